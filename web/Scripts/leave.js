// Client script of the leave pages: the message tables the pages register, the leave policy form's helpers, and the
// leave application form's calls to NumberofDaysCount, AjaxLeaveOptions, AjaxRemainingNoOfBorrowLeaves and the
// employee search, which fill the hidden fields the page posts.
var leaveMsg = { max: '', common: [], ajax: [], dates: [], emp: [], selectEmp: '' };

function MaxLengthh(message) { leaveMsg.max = message; }
function SetAlertMessages() { leaveMsg.common = Array.prototype.slice.call(arguments); }
function SetAlertMessagesAjax_Leave() { leaveMsg.ajax = Array.prototype.slice.call(arguments); }
function SetAlertCheckDate() { leaveMsg.dates = Array.prototype.slice.call(arguments); }
function SelectEmployee(message) { leaveMsg.selectEmp = message; }
function Emp() { leaveMsg.emp = Array.prototype.slice.call(arguments); }

// A server control by its id (the rendered id ends with it).
function leaveEl(id) { return document.getElementById(id) || document.querySelector('[id$="_' + id + '"]'); }
function leaveValue(id) { var e = leaveEl(id); return e ? e.value : ''; }
function leaveSet(id, value) { var e = leaveEl(id); if (e) e.value = value; }
function leaveText(id, text) { var e = leaveEl(id); if (e) e.textContent = text; }

function leaveGet(url, done) {
    var request = new XMLHttpRequest();
    request.open('GET', url, true);
    request.onload = function () { done(request.status === 200 ? request.responseText : 'Error'); };
    request.send();
}

// Rows of the Details table of an XML reply, each as {column: text}.
function leaveRows(xml) {
    var doc = new DOMParser().parseFromString(xml, 'text/xml'), rows = [], nodes = doc.getElementsByTagName('Details');
    for (var i = 0; i < nodes.length; i++) {
        var row = {};
        for (var c = nodes[i].firstElementChild; c; c = c.nextElementSibling) row[c.tagName] = c.textContent;
        rows.push(row);
    }
    return rows;
}

// ---- leave policy ----
function chkPermission(message) { leaveMsg.hhmm = message; }
function FieldValidation(message) {
    if (leaveValue('txt_PolicyName').trim() === '') { alert(message); return false; }
    return true;
}
function number_only(e) { var k = e.which || e.keyCode; return k < 32 || (k >= 48 && k <= 57); }
function number_dot(e) { var k = e.which || e.keyCode; return k < 32 || k === 46 || (k >= 48 && k <= 57); }
function chkRadiobut(row, value) {
    var box = leaveEl('MaxLOP' + row);
    if (box) { box.disabled = value !== '1'; if (value !== '1') box.value = ''; }
    return true;
}
// Minimum days per spell left: the spells a year allows follow from the total days, where none are given yet.
function SpellsPerYear_fn(box, row) {
    var total = parseFloat(leaveValue('total' + row)), min = parseFloat(box.value), spell = leaveEl('Spell' + row);
    if (spell && spell.value === '' && total > 0 && min > 0) spell.value = Math.floor(total / min);
    return true;
}
function copyHoursPerInstance(box) { leaveSet('txt_MaxHrsInstanceHdn', box.value); }
function setOTType(kind) { leaveSet('hdfOTHourType', kind === '1' ? '1' : '0'); leaveSet('hdfOTDayType', kind === '2' ? '1' : '0'); }

// ---- leave application ----
var leaveOptions = {};

function hidedivBorrow() { var d = document.getElementById('divBorrow'); if (d) d.style.display = 'none'; }
function hidedivLeaveProcess() { var d = document.getElementById('divLeaveProcess'); if (d) d.style.display = 'none'; }
function leaveBusy(on) { var d = document.getElementById('divLeaveProcess'); if (d) d.style.display = on ? '' : 'none'; }
// The quota of the employee: the leave types and their remaining days once the type and dates are chosen.
function OpenWindowLeaveQuota(employeeId) { if (employeeId) leaveSet('hdnEmployeeId', employeeId); leaveLoadOptions(); }

function leaveSearchEmployees(text) {
    var list = document.getElementById('ddlEmployeeList');
    list.innerHTML = '';
    leaveGet('AjaxLeaveEmployees.aspx?q=' + encodeURIComponent(text), function (reply) {
        if (reply === 'Error') { alert(leaveMsg.emp[1]); return; }
        var rows = reply === 'Fail' ? [] : leaveRows(reply);
        if (rows.length === 0) { alert(leaveMsg.emp[0]); return; }
        list.add(new Option(leaveMsg.emp[2] || 'Select', ''));
        rows.forEach(function (r) {
            var o = new Option(r.Employee_Code_Id + ' - ' + r.Employee_Name, r.Employee_Id);
            o.setAttribute('data-code', r.Employee_Code_Id);
            list.add(o);
        });
    });
}

function leaveChooseEmployee(list) {
    var o = list.options[list.selectedIndex];
    leaveSet('hdnEmployeeId', o.value);
    leaveSet('hfEmployeeCode', o.getAttribute('data-code') || '');
    leaveLoadOptions();
}

function leaveYear() { var s = leaveEl('rbtnSuccessiveYear'); return s && s.checked ? leaveValue('hdnSuccessiveYear') : leaveValue('hdnApplicationYear'); }

function leaveResetType() {
    leaveSet('hdnTxtLeaveTypeId', ''); leaveSet('hdnleaveRemaining', ''); leaveText('spnRemaining', '');
    var list = leaveEl('ddl_LeaveType');
    while (list.options.length > 1) list.remove(1);
    leaveOptions = {};
    var borrow = leaveEl('chkBorrowLeave'); if (borrow) borrow.checked = false;
    hidedivBorrow();
}

// Fills the leave type list for the kind, employee and dates (AjaxLeaveOptions).
function leaveLoadOptions() {
    var kind = leaveValue('ddl_Type'), employee = leaveValue('hdnEmployeeId'), from = leaveValue('txtFromDate'), to = leaveValue('txtToDate');
    leaveResetType();
    if (kind === 'Comp Off' || kind === 'ESI') { leaveCountDays(); return; }
    if (kind === '-Select-') return;
    if (!employee) { alert(leaveMsg.ajax[20] || leaveMsg.selectEmp); return; }
    if (kind !== 'Restricted Holiday' && (!from || !to)) return;
    var url = 'AjaxLeaveOptions.aspx?leaveSource=' + encodeURIComponent(kind) + '&EmpId=' + employee + '&LeaveFromDate=' + encodeURIComponent(from) +
        '&LeaveToDate=' + encodeURIComponent(to) + '&ApplicationYearsetting=' + leaveYear();
    leaveBusy(true);
    leaveGet(url, function (reply) {
        leaveBusy(false);
        if (reply === 'CrossLeavePolicy') { alert(leaveMsg.ajax[27]); return; }
        if (reply === 'Fail' || reply === 'Error') { alert(kind === 'LOP' ? leaveMsg.ajax[21] : kind === 'Leave' ? leaveMsg.ajax[23] : leaveMsg.ajax[22]); return; }
        var list = leaveEl('ddl_LeaveType');
        leaveRows(reply).forEach(function (r) {
            leaveOptions[r.LeaveType_Id] = r;
            list.add(new Option(r.LeaveType, r.LeaveType_Id));
        });
    });
}

function leaveChooseType(list) {
    var r = leaveOptions[list.value];
    leaveSet('hdnTxtLeaveTypeId', r ? r.LeaveType_Id : '');
    leaveSet('hdnleaveRemaining', r ? r.RemainingNoOfLeaves : '');
    leaveText('spnRemaining', r ? r.RemainingNoOfLeaves : '');
    var borrow = leaveEl('chkBorrowLeave'); if (borrow) borrow.checked = false;
    document.getElementById('divBorrow').style.display = r && r.Borrow === 'true' ? '' : 'none';
    leaveCountDays();
}

// Borrowing takes the days still to be borrowed from next year's quota as the remaining days (AjaxRemainingNoOfBorrowLeaves).
function leaveBorrow(box) {
    var r = leaveOptions[leaveValue('hdnTxtLeaveTypeId')];
    if (!box.checked) { leaveSet('hdnleaveRemaining', r ? r.RemainingNoOfLeaves : ''); leaveText('spnRemaining', leaveValue('hdnleaveRemaining')); return; }
    leaveGet('AjaxRemainingNoOfBorrowLeaves.aspx?EmpId=' + leaveValue('hdnEmployeeId') + '&leaveTypeId=' + leaveValue('hdnTxtLeaveTypeId'), function (reply) {
        var rows = reply === 'Fail' || reply === 'Error' ? [] : leaveRows(reply);
        var remaining = rows.length ? rows[0].RemainingNoOfBorrowLeaves : '0';
        leaveSet('hdnleaveRemaining', remaining);
        leaveText('spnRemaining', remaining);
    });
}

// The replies of NumberofDaysCount and the message each one shows.
var leaveDayReplies = {
    FromToDates: ['ajax', 3], InvalidYear: ['ajax', 2], InvalidDate: ['ajax', 14], ApplicableAfterDays: ['ajax', 6], DateOfJoining: ['ajax', 4],
    NoLeaveTypeId: ['ajax', 12], InvalidApplicationDate: ['common', 11], NoLeavePolicyDates: ['ajax', 5], ExceedSuccessiveDays: ['dates', 2],
    ShiftNotAllocated: ['ajax', 13], WeeklyOffFromDate: ['ajax', 8], WeeklyOffToDate: ['ajax', 9], Holiday: ['ajax', 7], WeeklyOff: ['ajax', 10],
    HolidayWeeklyOff: ['ajax', 11]
};
var leaveDayNotes = { 1: 15, 2: 16, 3: 18, 4: 17, 5: 19, 6: 19 };

// Counts the days applied for (NumberofDaysCount) into hdnNumberofDaysApplied and Intervening.
function leaveCountDays() {
    var kind = leaveValue('ddl_Type'), from = leaveValue('txtFromDate'), to = leaveValue('txtToDate');
    var sFrom = leaveValue('ddl_SessionFrom'), sTo = leaveValue('ddl_SessionTo'), employee = leaveValue('hdnEmployeeId');
    var typeId = kind === 'Comp Off' || kind === 'ESI' ? 'Others' : leaveValue('hdnTxtLeaveTypeId');
    leaveSet('hdnNumberofDaysApplied', ''); leaveSet('Intervening', ''); leaveText('spnNumberOfDays', ''); leaveText('spnDayNote', '');
    if (!employee || !from || !to || !typeId || kind === '-Select-' || sFrom === '-Select-' || sTo === '-Select-') return;
    var url = 'NumberofDaysCount.aspx?FromDate=' + encodeURIComponent(from) + '&ToDate=' + encodeURIComponent(to) + '&Fromsession=' + encodeURIComponent(sFrom) +
        '&Tosession=' + encodeURIComponent(sTo) + '&LeaveTypeId=' + encodeURIComponent(typeId) + '&EmployeeId=' + employee + '&leavetypename=' +
        encodeURIComponent(kind) + '&ApplicationYear=' + leaveYear();
    leaveBusy(true);
    leaveGet(url, function (reply) {
        leaveBusy(false);
        var parts = reply.split(',');
        if (parts.length < 2 || isNaN(parseFloat(parts[0]))) {
            var m = leaveDayReplies[reply];
            alert(m ? leaveMsg[m[0]][m[1]] : reply);
            return;
        }
        leaveSet('hdnNumberofDaysApplied', parts[0]);
        leaveSet('Intervening', parts.length > 2 ? parts[2] : '');
        leaveText('spnNumberOfDays', parts[0]);
        if (leaveDayNotes[parts[1]]) leaveText('spnDayNote', leaveMsg.ajax[leaveDayNotes[parts[1]]]);
    });
}

function leaveValidate() {
    var m = leaveMsg.common;
    if (!leaveValue('hdnEmployeeId')) { alert(leaveMsg.selectEmp); return false; }
    if (leaveValue('ddl_Type') === '-Select-') { alert(m[0]); return false; }
    if (!leaveValue('txtFromDate')) { alert(m[2]); return false; }
    if (!leaveValue('txtToDate')) { alert(m[3]); return false; }
    if (leaveValue('ddl_SessionFrom') === '-Select-') { alert(m[4]); return false; }
    if (leaveValue('ddl_SessionTo') === '-Select-') { alert(m[5]); return false; }
    if (leaveValue('txtReason').trim() === '') { alert(m[6]); return false; }
    if (!leaveValue('hdnNumberofDaysApplied')) { alert(m[7]); return false; }
    return confirm(m[12]);
}
