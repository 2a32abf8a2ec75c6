// Client script of the employee pages: row selection for delete/restore, the alerts the list registers, the leave-policy view.
var EmpAlerts = { maxLength: '', noRecords: '', confirmRestore: '', notDeleted: '', selectToRestore: '', noDeleted: '' };

function empField(id) { return document.querySelector('input[id$="' + id + '"]'); }

function MaxLengthh(message) {
    EmpAlerts.maxLength = message;
    var inputs = document.querySelectorAll('input[maxlength]');
    for (var i = 0; i < inputs.length; i++) {
        inputs[i].addEventListener('keypress', function (e) {
            if (this.value.length >= this.maxLength && e.key.length === 1) alert(EmpAlerts.maxLength + ' ' + this.maxLength);
        });
    }
}

function RestoreAlert(noRecords, confirmRestore, notDeleted, selectToRestore, noDeleted) {
    EmpAlerts.noRecords = noRecords; EmpAlerts.confirmRestore = confirmRestore; EmpAlerts.notDeleted = notDeleted;
    EmpAlerts.selectToRestore = selectToRestore; EmpAlerts.noDeleted = noDeleted;
}

// The plain layout needs no resizing of the grid.
function AdjustSize() { }

// The organisation-level picker has already posted its choice (Session parentLevelId); the next search uses it.
function Loaddropdown() { }

function empSelected() {
    var ids = [], boxes = document.querySelectorAll('input.empselect');
    for (var i = 0; i < boxes.length; i++) if (boxes[i].checked) ids.push(boxes[i].value);
    empField('hdnSelectRow').value = ids.join(',');
    return ids;
}

function DeleteSelected() { empSelected(); return true; }

function RestoreSelected() {
    if (document.querySelectorAll('input.empselect').length === 0) { alert(EmpAlerts.noRecords); return false; }
    var deleted = empField('hdnDeletedData').value;
    if (deleted === '') { alert(EmpAlerts.noDeleted); return false; }
    var ids = empSelected();
    if (ids.length === 0) { alert(EmpAlerts.selectToRestore); return false; }
    var list = ',' + deleted + ',';
    for (var i = 0; i < ids.length; i++) if (list.indexOf(',' + ids[i] + ',') < 0) { alert(EmpAlerts.notDeleted); return false; }
    return confirm(EmpAlerts.confirmRestore);
}

function ShowLeavePolicy(employeeId) {
    var request = new XMLHttpRequest();
    request.open('GET', 'LeavePolicy/RemoteView.aspx?EmpID=' + encodeURIComponent(employeeId));
    request.onload = function () { document.getElementById('divLeavePolicy').innerHTML = request.responseText; };
    request.send();
    return false;
}
