// Client script of the dashboard and the logged-in users list: alert texts the pages hand over, the check of the shift date
// before a search, the panels' tabs (Dash / Grid / Chart, remembered in a hidden field; jQuery and Bootstrap switch them), the tiles' export menus, and the
// selection of users to log out.
var dashAlerts = [];
var dashMaxLength = '';

function MaxLengthh(text) { dashMaxLength = text; }
function SetAlertMessages() { dashAlerts = Array.prototype.slice.call(arguments); }
function SetAlertCheckDate() { }

// Search: an empty shift date is refused with the page's text (the third of SetAlertMessages).
function dashCheckDate() {
    var date = document.querySelector('input[name$="txtFrom"]');
    if (date && date.value.trim() === '') {
        alert(dashAlerts[2] || '');
        date.focus();
        return false;
    }
    return true;
}

// A panel's tab (Bootstrap shows its pane): the choice, n (1-3), is kept in the panel's hidden field.
function dashTab(anchor, hiddenId, n) {
    var hidden = document.querySelector('input[type=hidden][name$="' + hiddenId + '"]');
    if (hidden) hidden.value = n;
    return false;
}

function dashMore(anchor) {
    var menu = anchor.nextElementSibling;
    if (menu) menu.style.display = menu.style.display === 'none' ? '' : 'none';
    return false;
}

// Logged-in users: the ids of the checked rows go to the hidden field hdnSelectRow before the logout post.
function loginListLogout() {
    var ids = [];
    var boxes = document.querySelectorAll('input[type=checkbox][name$="grv_LoginList$Select"]');
    for (var i = 0; i < boxes.length; i++) {
        if (boxes[i].checked) ids.push(boxes[i].value);
    }
    if (ids.length === 0) {
        alert(dashAlerts[1] || '');
        return false;
    }
    if (!confirm(dashAlerts[0] || '')) return false;
    document.querySelector('input[type=hidden][name$="hdnSelectRow"]').value = ids.join(',');
    return true;
}
