<%@ Page Language="C#" AutoEventWireup="true" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        Exception exception = Session["Exception"] as Exception;
        lblPage.Text = HttpUtility.HtmlEncode(Convert.ToString(Session["PageName"]));
        lblMessage.Text = exception == null ? "" : HttpUtility.HtmlEncode((exception.InnerException ?? exception).Message);
    }
</script>
<!DOCTYPE html>
<html>
<head><title>Error</title></head>
<body>
    <h2>An error occurred</h2>
    <p>Page: <asp:Label ID="lblPage" runat="server" /></p>
    <p class="error"><asp:Label ID="lblMessage" runat="server" /></p>
    <p><a href="../DashBoard.aspx">Home</a> | <a href="../Index.aspx">Login</a></p>
</body>
</html>
