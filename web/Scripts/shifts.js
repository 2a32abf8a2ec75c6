// Client script of the shift pages: list selection, alert texts the pages register, the shift modify form's
// hours calculation and save checks, and the shift pattern form's save checks and day changes.
var ShiftAlerts = { messages: [], maxLength: '', maxLength250: '', invalidBreak: '', restore: [] };

function shiftField(id) { return document.querySelector('[id$="' + id + '"]'); }
function shiftValue(id) { var f = shiftField(id); return f ? f.value.trim() : ''; }

function RestoreAlert(noRecords, confirmRestore, notDeleted, selectToRestore, noDeleted) {
    ShiftAlerts.restore = [noRecords, confirmRestore, notDeleted, selectToRestore, noDeleted];
}

// The checked rows of the shift list go to hdnSelectRow for the bulk buttons.
function ShiftsSelected() {
    var ids = [], boxes = document.querySelectorAll('input.shiftselect');
    for (var i = 0; i < boxes.length; i++) if (boxes[i].checked && !boxes[i].disabled) ids.push(boxes[i].value);
    shiftField('hdnSelectRow').value = ids.join(',');
    return true;
}

function MaxLengthh(message) { ShiftAlerts.maxLength = message; }
function ChMaxLengthh(message) { ShiftAlerts.maxLength250 = message; }
function InvalidFun(message) { ShiftAlerts.invalidBreak = message; }
function SetAlertMessages() { ShiftAlerts.messages = Array.prototype.slice.call(arguments); }

// "hh:mm AM" or "HH:mm" to minutes after midnight; null when not a time.
function shiftMinutes(text) {
    var m = /^(\d{1,2}):(\d{2})\s*([AaPp][Mm])?$/.exec(text);
    if (!m) return null;
    var h = parseInt(m[1], 10) % (m[3] ? 12 : 24), min = parseInt(m[2], 10);
    if (m[3] && m[3].toUpperCase() === 'PM') h += 12;
    return h * 60 + min;
}

function shiftSpan(startId, endId) {
    var s = shiftMinutes(shiftValue(startId)), e = shiftMinutes(shiftValue(endId));
    if (s === null || e === null) return 0;
    return e >= s ? e - s : e - s + 1440;
}

function shiftHours(minutes) {
    var h = Math.floor(minutes / 60), m = minutes % 60;
    return (h < 10 ? '0' : '') + h + ':' + (m < 10 ? '0' : '') + m;
}

// Total = shift in to shift out less the breaks; the halves from their own start and end.
function CalculateShiftHours() {
    var total = shiftSpan('txt_ShiftInTime', 'txt_ShiftOuttime')
        - shiftSpan('txt_BreakStratTime1', 'txt_BreakEndTime1') - shiftSpan('txt_BreakStartTime2', 'txt_BreakEndTime2')
        - shiftSpan('txt_BreakStartTime3', 'txt_BreakEndTime3');
    shiftField('txt_TotalWorkingHourrs').value = shiftHours(Math.max(total, 0));
    shiftField('txtFirstHalfWorkHrs').value = shiftHours(shiftSpan('txt_FirstHalfStartTime', 'txt_FirstHalfEndTime'));
    shiftField('txtSecondHalfWorkHrs').value = shiftHours(shiftSpan('txt_SecondHalfStartTime', 'txt_SecondHalfEndTime'));
}

// Shift modify: the mandatory fields (messages 0-8 of SetAlertMessages), the calculated hours (15), then the confirm (16).
function ShiftSaveConfirm() {
    var msg = ShiftAlerts.messages;
    if (shiftValue('ddlCompany') === '0') { alert(msg[0]); return false; }
    var required = ['txt_ShiftName', 'txtShiftShortName', 'txt_ShiftInTime', 'txt_ShiftOuttime', 'txt_FirstHalfStartTime',
        'txt_FirstHalfEndTime', 'txt_SecondHalfStartTime', 'txt_SecondHalfEndTime'];
    for (var i = 0; i < required.length; i++) if (shiftValue(required[i]) === '') { alert(msg[i + 1]); return false; }
    if (shiftValue('txt_TotalWorkingHourrs').indexOf(':') < 0) { alert(msg[15]); return false; }
    if (shiftValue('DefaultShiftCount') !== '') return true;
    return confirm(msg[16]);
}

// Shift pattern: messages are (click Go, select a day, confirm save, select company, enter pattern name).
function SaveConfirm() {
    var msg = ShiftAlerts.messages;
    if (shiftValue('ddlCompany') === '0') { alert(msg[3]); return false; }
    if (shiftValue('txt_PatternName') === '') { alert(msg[4]); return false; }
    var days = document.querySelectorAll('select[id*="ddl_Pattern"]');
    if (days.length === 0) { alert(msg[0]); return false; }
    for (var i = 0; i < days.length; i++) if (days[i].value === '-Select-') { alert(msg[1]); days[i].focus(); return false; }
    return confirm(msg[2]);
}

// A day's shift chosen: ShiftPatternServer.aspx sets it in the in-session pattern that Go started ("-Select-" is no shift).
function CheckShift(ddl, day, total) {
    if (isNaN(parseInt(ddl.value, 10))) return;
    var request = new XMLHttpRequest();
    request.open('GET', 'ShiftPatternServer.aspx?ddlno=' + day + '&newvalue=' + encodeURIComponent(ddl.value), true);
    request.send();
}
