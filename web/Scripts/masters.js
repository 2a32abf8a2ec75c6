// Client helpers of the Masters pages: the alert texts the pages hand over, a length check and the save confirmations.
var mastersAlerts = [], maxLengthAlert = '', deleteAlert = '';

function MaxLengthh(message, deleteMessage) { maxLengthAlert = message; deleteAlert = deleteMessage || ''; }
function SetAlertMessages() { mastersAlerts = Array.prototype.slice.call(arguments); }

function checkMaxLength(box, max) {
    if (box.value.length > max) { alert(maxLengthAlert + ' ' + max); box.value = box.value.substring(0, max); }
}

function field(form, id) {
    form = form || document.forms[0]; // a LinkButton (<a>) has no .form
    for (var i = 0; i < form.elements.length; i++) {
        var e = form.elements[i];
        if (e.id == id || e.id.slice(-id.length - 1) == '_' + id) return e;
    }
    return null;
}

// Level add: phone, fax and mobile hold digits (with + - and spaces); then the save confirmation.
function levelSave(button) {
    if (typeof Page_ClientValidate == 'function' && !Page_ClientValidate()) return false;
    var checks = [['txtPhone1', 3], ['txtPhone2', 3], ['txtFax', 4], ['txtMobile', 5]];
    for (var i = 0; i < checks.length; i++) {
        var box = field(button.form, checks[i][0]);
        if (box && box.value != '' && !/^[0-9+\- ]+$/.test(box.value)) { alert(mastersAlerts[checks[i][1]]); box.focus(); return false; }
    }
    return confirm(mastersAlerts[6]);
}

// SMS gateway: every field filled; then the save confirmation.
function gatewaySave(button) {
    var ids = ['txt_Gateway', 'txtDesignation', 'txtMsgkey', 'txtphNo'];
    for (var i = 0; i < ids.length; i++) {
        var box = field(button.form, ids[i]);
        if (box.value.replace(/\s/g, '') == '') { alert(mastersAlerts[i]); box.focus(); return false; }
    }
    return confirm(mastersAlerts[4]);
}
