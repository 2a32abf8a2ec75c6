// Client script of the organisation-settings pages: tabs, round-off rows (added, loaded, joined into hdf_OTRoundoff),
// company settings loaded from OTRoundoffModify_Remote, day counts, the date check, and the alert texts the server hands over.
var osAlerts = [], osDateAlerts = [], osPrefAlerts = [];
function SetAlertMessages() { osAlerts = arguments; }
function SetAlertCheckDate() { osDateAlerts = arguments; }
function SetMyreferencesAlertMessages() { osPrefAlerts = arguments; }

// a server control by its own id (client ids carry the naming-container prefix)
function osEl(id) { return document.getElementById(id) || document.querySelector('[id$="_' + id + '"]'); }
function osGet(url, done) {
    var x = new XMLHttpRequest();
    x.onreadystatechange = function () { if (x.readyState === 4 && x.status === 200) done(x.responseText); };
    x.open('GET', url, true);
    x.send();
}

function showTab(n) {
    var names = ['liGeneral', 'liOTCompoff', 'lirepConfig', 'liApproval', 'liMyPref', 'liMailConfig'];
    for (var i = 1; i <= 6; i++) {
        osEl('tab' + i).className = i === n ? 'tab-pane active' : 'tab-pane';
        osEl(names[i - 1]).className = i === n ? 'active' : '';
    }
    return false;
}

function GetWeekCount() {
    var s = +osEl('ddlWeekStartDay').value, e = +osEl('ddlWeekEndDay').value;
    document.getElementById('spnWeekCount').innerHTML = e >= s ? e - s + 1 : 7 - s + e + 1;
}
function GetMonthCount() {
    var s = +osEl('ddlMonthStrDate').value, e = +osEl('ddlMonthEndDate').value;
    document.getElementById('spnMonthCount').innerHTML = e >= s ? e - s + 1 : 31 - s + e + 1;
}

function AuthenticateUserEnableDisable(on) {
    osEl('txtUserName').disabled = osEl('txtPassword').disabled = !on;
    if (on) osEl('rbtnAuthenticationYes').checked = true;
}

// round-off rows: txt_FromN, txt_ToN, txt_RoundedAsN inside tbl_LeavePolicyN
function otRowCount() { var n = 0; while (document.getElementById('txt_From' + (n + 1))) n++; return n; }
function addRowOT() {
    var n = otRowCount();
    if (n > 0 && !checkRowOT(n)) { alert(osAlerts[10]); return; }
    osGet('OTRoundoff_Remote.aspx?controlID=' + (n + 1), function (html) {
        document.getElementById('divOTRoundoffRows').insertAdjacentHTML('beforeend', html);
    });
}
function removeRowOT(n, button, message) {
    if (n !== otRowCount()) { alert(message); return false; }
    var row = document.getElementById('tbl_LeavePolicy' + n);
    row.parentNode.removeChild(row);
    return false;
}
function osMinutes(t) { var m = /^(\d{1,2}):(\d{2})$/.exec(t); return m && +m[2] < 60 ? +m[1] * 60 + +m[2] : -1; }
function checkRowOT(n) {
    return osMinutes(document.getElementById('txt_From' + n).value) >= 0 && osMinutes(document.getElementById('txt_To' + n).value) >= 0
        && osMinutes(document.getElementById('txt_RoundedAs' + n).value) >= 0;
}
// onblur of a round-off box: hh:mm, and the end after the start
function RoundoffValidation(box, n) {
    if (box.value === '') return true;
    if (osMinutes(box.value) < 0) { alert(box.id.indexOf('txt_To') === 0 ? arguments[7] : box.id.indexOf('txt_From') === 0 ? arguments[3] : arguments[13]); box.value = ''; return false; }
    var from = osMinutes(document.getElementById('txt_From' + n).value), to = osMinutes(document.getElementById('txt_To' + n).value);
    if (from >= 0 && to >= 0 && to <= from) { alert(arguments[9]); box.value = ''; return false; }
    return true;
}
// a date typed in the picker format of Hidden1 (dd/mm/yyyy, mm/dd/yyyy, dd-mmm-yyyy ...), with the texts of SetAlertCheckDate:
// 0/1 the layout (month or date first), 5 the DD-MON-YYYY layout, 2 the year, 3 the month, 4 the date; true when empty or valid
function osCheckDate(box) {
    var text = box.value.trim(), format = (osEl('Hidden1').value || 'dd/mm/yyyy').toLowerCase();
    if (text === '') return true;
    var order = format.split(/[^a-z]+/), parts = text.split(/[^0-9a-z]+/i), named = format.indexOf('mmm') >= 0, d, m, y;
    var months = ['jan', 'feb', 'mar', 'apr', 'may', 'jun', 'jul', 'aug', 'sep', 'oct', 'nov', 'dec'];
    for (var i = 0; i < order.length; i++) {
        if (order[i].charAt(0) === 'd') d = parts[i];
        if (order[i].charAt(0) === 'm') m = named ? months.indexOf(String(parts[i]).toLowerCase()) + 1 : parts[i];
        if (order[i].charAt(0) === 'y') y = parts[i];
    }
    var message = -1;
    if (parts.length !== order.length || !/^\d{1,2}$/.test(d) || !/^\d{1,2}$/.test(m) || !/^\d{4}$/.test(y)) message = named ? 5 : order[0].charAt(0) === 'm' ? 0 : 1;
    else if (+y < 1900) message = 2;
    else if (+m < 1 || +m > 12) message = 3;
    else if (+d < 1 || +d > new Date(+y, +m, 0).getDate()) message = 4;
    if (message < 0) return true;
    alert(osDateAlerts[message]);
    box.focus();
    return false;
}
// before a save: the month-closure date checked, then the rows as "start,end,roundedAs" joined by '*'
function joinRoundoff() {
    if (!osCheckDate(osEl('txtMonthClosureDate'))) return false;
    var rows = [], n = otRowCount();
    for (var i = 1; i <= n; i++) {
        if (!checkRowOT(i)) { alert(osAlerts[10]); return false; }
        rows.push([document.getElementById('txt_From' + i).value, document.getElementById('txt_To' + i).value, document.getElementById('txt_RoundedAs' + i).value].join(','));
    }
    if (osEl('rbtnOTEnable').checked && rows.length === 0) { alert(osAlerts[11]); return false; }
    osEl('hdf_OTRoundoff').value = rows.join('*');
    return true;
}

// a company chosen: its saved settings and round-off rows into the form
function loadCompanySettings(ddl) {
    osEl('ddlCompany').value = osEl('ddlCompanyOT').value = ddl.value;
    document.getElementById('divOTRoundoffRows').innerHTML = '';
    if (ddl.value === '0') return;
    osGet('OTRoundoffModify_Remote.aspx?CompanyID=' + ddl.value, function (text) {
        if (text === 'Fail') return;
        var v = text.split('$');
        document.getElementById('divOTRoundoffRows').innerHTML = v[0];
        var set = function (id, value) { osEl(id).value = value === '0' && id !== 'txtValidsDays' ? '' : value; };
        var pick = function (yes, no, on) { osEl(on ? yes : no).checked = true; };
        set('txtBeforeShiftMax', v[1]); set('txtAfterShiftMax', v[2]);
        set('txt_OvertmeOnholidays', v[3]); set('txt_OvertimeOnWeeklyOff', v[4]);
        pick('rbFullDayYes', 'rbFullDayNo', v[5] === '1'); pick('rbHalfDayYes', 'rbHalfDayNo', v[6] === '1');
        set('txtMonthClosureDate', v[7]);
        pick('rbtnYes', 'rbtnNo', v[8] === '1'); pick('rbtnIndividualEmployee', 'rbtnOrganization', v[9] === '2');
        pick('rbtnWeekoff', 'rbtnHoliday', v[10] === 'WeeklyOff'); pick('rbtnOTEnable', 'rbtnOTDisable', v[11] === '1');
        set('txtWeekOffStartHours', v[12]); pick('rbtIgnoreDuplicatesYes', 'rbtIgnoreDuplicatesNo', v[13] === '1');
        set('txtTimeInterval', v[14]);
        osEl('chkboxAfterShiftTime').checked = v[15] === '1'; osEl('chkboxBeforeShiftTime').checked = v[16] === '1';
        pick('rbtnDefinedWorkHoursYes', 'rbtnDefinedWorkHoursNo', v[17] === '1');
        set('txtNoOfSuccessiveDays', v[18]); set('txtCompensationDays', v[20]);
        set('txtHalfDayComoff', v[22]); set('txtFullDayComoff', v[23]); set('txtValidsDays', v[24]);
        for (var i = 0; i < 4; i++) osEl('chkboxExceptionDetails_' + i).checked = v[25 + i] === '1';
        pick('rbtnYesLunch', 'rbtnNoLunch', v[29] === 'True'); set('txtDeductionHours', v[30]);
        osEl('chkflexAfter').checked = v[31] === '1'; osEl('chkflexBefore').checked = v[32] === '1';
        set('txtBeforeShiftMax_24HrsShift', v[34]); set('txtWeekOffStartHours_24HrsShift', v[35]);
        set('txtDefaultLunch', v[38]); set('txtLunchHrs', v[39]);
    });
}

function Loaddropdown() { }
