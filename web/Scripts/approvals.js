// Client script of the approval pages: the message tables the pages register, the selection of the bulk approval
// grids, and the overtime filter form that opens the overtime popup in its Bootstrap dialog ($('#myModal').modal).
var approvalsMsg = { max: '', common: [], dates: [], deleteRestore: [] };

function MaxLengthh(message) { approvalsMsg.max = message; }
function SetAlertMessages() { approvalsMsg.common = Array.prototype.slice.call(arguments); }
function SetAlertCheckDate() { approvalsMsg.dates = Array.prototype.slice.call(arguments); }
function SetAlertMessages_DeleteRestore() { approvalsMsg.deleteRestore = Array.prototype.slice.call(arguments); }

// A server control by its id (the rendered id ends with it).
function approvalsEl(id) { return document.getElementById(id) || document.querySelector('[id$="_' + id + '"]'); }
function approvalsValue(id) { var e = approvalsEl(id); return e ? e.value : ''; }

// Bulk approval: the keys of the rows ticked in the grid go to hdnSelectRow as a comma list.
function approvalsSelect(button, grid) {
    var keys = [], boxes = document.querySelectorAll('input[type=checkbox][name$="' + grid + '$Select"]');
    for (var i = 0; i < boxes.length; i++) if (boxes[i].checked) keys.push(boxes[i].value);
    approvalsEl('hdnSelectRow').value = keys.join(',');
    return true;
}

// Overtime: checks the dates and opens EmployeeOTSanction with the filters of the form.
function approvalsOpenOT() {
    var from = approvalsValue('txtFromDate'), to = approvalsValue('txtToDate');
    if (from === '') { alert(approvalsMsg.common[0]); return false; }
    if (to === '') { alert(approvalsMsg.common[1]); return false; }
    var type = approvalsEl('rbtnCompoff').checked ? 'CompOff' : approvalsEl('rbtnOTCompOff').checked ? 'OverTimeCompOff' : 'OverTime';
    var query = { EmpId: approvalsValue('txtOTEmployeeId'), EmpName: approvalsValue('txtOTEmployeeName'), EmpCategory: approvalsValue('ddlEmpCatagory'),
        EmpType: approvalsValue('ddlEmpType'), FromDate: from, ToDate: to, SanctionType: type, SwipeCard: approvalsValue('txtOTSwipeCard'), Status: approvalsValue('ddlOTStatus') };
    var parts = [];
    for (var key in query) parts.push(key + '=' + encodeURIComponent(query[key]));
    document.getElementById('frameOT').src = 'PopUp/EmployeeOTSanction.aspx?' + parts.join('&');
    $('#myModal').modal('show');
    return false;
}
