<%@ Page Language="C#" AutoEventWireup="true" Inherits="Index" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Login</title>
    <link rel="stylesheet" href="Styles/site.css" />
</head>
<body>
    <form id="form1" runat="server" defaultbutton="btnLogin">
        <div class="login">
            <h2>Time and Attendance</h2>
            <label for="txtUserId">User ID</label>
            <asp:TextBox ID="txtUserId" runat="server" />
            <label for="txtPassword">Password</label>
            <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" />
            <asp:Button ID="btnLogin" runat="server" Text="Login" OnClick="btnLogin_Click" />
            <p class="error"><asp:Label ID="lblMessage" runat="server" /></p>
        </div>
    </form>
</body>
</html>
