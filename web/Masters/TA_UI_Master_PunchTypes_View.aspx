<%@ Page Language="C#" AutoEventWireup="true" Inherits="Master_TA_UI_Master_PunchTypes_View" %>
<!DOCTYPE html>
<html id="htmlPunchType" runat="server">
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Punch Types</title>
    <link id="stylebootstrap" runat="server" rel="stylesheet" />
    <link id="stylefontawesome" runat="server" rel="stylesheet" />
    <link id="styleAdminLTE" runat="server" rel="stylesheet" />
    <link id="stylecustom" runat="server" rel="stylesheet" />
    <link id="stylefonts" runat="server" rel="stylesheet" />
    <link rel="stylesheet" href="../Styles/site.css" />
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h2><asp:Label ID="lbl_Header" runat="server" /></h2>
        <table class="form">
            <tr><td><asp:Label ID="lbl_TerminalId_Main" runat="server" /></td><td><asp:Label ID="lbl_TerminalId" runat="server" /></td></tr>
            <tr><td><asp:Label ID="lbl_PunchType_Main" runat="server" /></td><td><asp:Label ID="lbl_PunchType" runat="server" /></td></tr>
            <tr><td><asp:Label ID="lbl_Value_Main" runat="server" /></td><td><asp:Label ID="lbl_Value" runat="server" /></td></tr>
            <tr><td><asp:Label ID="lbl_DeleteStatus_Main" runat="server" /></td><td><asp:Label ID="lbl_DeleteStatus" runat="server" /></td></tr>
        </table>
        <asp:LinkButton ID="btn_Modify" runat="server" OnClick="btn_Modify_Click" />
        <asp:LinkButton ID="btn_delete" runat="server" OnClick="btn_delete_Click" />
        <asp:LinkButton ID="btn_Restore" runat="server" OnClick="btn_Restore_Click" />
        <asp:LinkButton ID="btn_PermanentDelete" runat="server" OnClick="btn_PermanentDelete_Click" />
        <asp:LinkButton ID="btn_cancel" runat="server" OnClick="btn_cancel_Click" />
    </form>
</body>
</html>
