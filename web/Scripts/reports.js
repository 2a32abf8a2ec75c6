// Client helpers of the report filter pages: alert texts the pages hand over, the check of the dates before a view or
// an export, the date-range radios and the e-mail scheduler's filter hand-over.
var reportMessages = {};

function MaxLengthh(message) { reportMessages.maxLength = message; }

function SetAlertMessages(fromDate, toDate, other) {
    reportMessages.fromDate = fromDate;
    reportMessages.toDate = toDate;
    reportMessages.other = other;
}

function SetAlertCheckDate() { reportMessages.checkDate = Array.prototype.slice.call(arguments); }

// View / Export: an empty From or To date is refused with the page's texts (SetAlertMessages).
function reportCheckDates() {
    var from = reportField('reportFrom'), to = reportField('reportTo');
    if (from && from.value.trim() === '') {
        alert(reportMessages.fromDate);
        from.focus();
        return false;
    }
    if (to && to.value.trim() === '') {
        alert(reportMessages.toDate);
        to.focus();
        return false;
    }
    return true;
}

function reportField(cssClass) {
    var inputs = document.getElementsByTagName('input');
    for (var i = 0; i < inputs.length; i++) {
        if ((' ' + inputs[i].className + ' ').indexOf(' ' + cssClass + ' ') >= 0) return inputs[i];
    }
    return null;
}

// The picker format of Hidden1 (dd/mm/yyyy, mm/dd/yyyy ...): dd, mm and yyyy are replaced.
function reportFormat(date) {
    var hidden = null, inputs = document.getElementsByTagName('input');
    for (var i = 0; i < inputs.length; i++) {
        if (/Hidden1$/.test(inputs[i].id)) hidden = inputs[i];
    }
    var format = (hidden && hidden.value) ? hidden.value.toLowerCase() : 'dd/mm/yyyy';
    var two = function (n) { return (n < 10 ? '0' : '') + n; };
    return format.replace('yyyy', date.getFullYear()).replace('mm', two(date.getMonth() + 1)).replace('dd', two(date.getDate()));
}

// Fills From / To with the chosen range; weeks start on Monday.
function reportDates(kind) {
    var today = new Date(), from = null, to = null;
    var monday = new Date(today.getFullYear(), today.getMonth(), today.getDate() - ((today.getDay() + 6) % 7));
    if (kind === 'thisweek') { from = monday; to = today; }
    if (kind === 'previousweek') { from = new Date(monday.getFullYear(), monday.getMonth(), monday.getDate() - 7); to = new Date(monday.getFullYear(), monday.getMonth(), monday.getDate() - 1); }
    if (kind === 'thismonth') { from = new Date(today.getFullYear(), today.getMonth(), 1); to = today; }
    if (kind === 'previousmonth') { from = new Date(today.getFullYear(), today.getMonth() - 1, 1); to = new Date(today.getFullYear(), today.getMonth(), 0); }
    if (from === null) return;
    reportField('reportFrom').value = reportFormat(from);
    reportField('reportTo').value = reportFormat(to);
}

// E-mail scheduler: takes the filters of the parent page into this page and lets the page load them.
function GethiddenValue() {
    try {
        var parentFilters = window.parent.document.getElementById('ctl00_BodyContentPH_hdnFilters');
        var filters = document.getElementById('ctl00_BodyContentPH_hdnReportFilters');
        if (parentFilters && filters) filters.value = parentFilters.value;
        var load = document.getElementById('ctl00_BodyContentPH_IDTest1');
        if (load && filters && filters.value !== '') __doPostBack('ctl00$BodyContentPH$IDTest1', '');
    } catch (e) { }
}
