// Client helpers shared by the pages.

// The approval notifications of the header: the links GetNotification answers, "~<total>" after them,
// "*No" at the end when the user approves nobody.
function LoadNotifications(url) {
    var box = document.getElementById('notifications');
    if (!box) return;
    var request = new XMLHttpRequest();
    request.open('GET', url + '?pathname=' + encodeURIComponent(location.pathname.split('/').pop()), true);
    request.onload = function () {
        var text = request.responseText;
        if (request.status != 200 || text.indexOf('*No') >= 0) return;
        var parts = text.split('~');
        box.innerHTML = '<span class="count">' + (parts.length > 1 ? parts[1] : '0') + '</span><ul>' + parts[0] + '</ul>';
        box.style.display = '';
    };
    request.send();
}

// Mono writes __PREVIOUSPAGE URL-encoded ("%20") and compares it with the decoded path, so in a folder whose name has a
// space every validated or auto-posting postback counted as a cross-page one (IsPostBack false, no handler ran).
document.addEventListener('DOMContentLoaded', function () {
    var previous = document.getElementById('__PREVIOUSPAGE');
    if (previous) previous.value = decodeURIComponent(previous.value);
});
