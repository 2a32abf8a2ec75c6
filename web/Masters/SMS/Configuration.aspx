<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Masters_SMS_Configuration" Title="SMS Gateway Configuration" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <script type="text/javascript" src="../../Scripts/masters.js"></script>
    <h2><asp:Label ID="lbl_Header" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <table class="form">
        <tr><td><asp:Label ID="lbl_Url" runat="server" /></td><td><asp:TextBox ID="txt_Gateway" runat="server" MaxLength="2000" Width="40em" /></td></tr>
        <tr><td><asp:Label ID="lbl_Des" runat="server" /></td><td><asp:TextBox ID="txtDesignation" runat="server" MaxLength="100" /></td></tr>
        <tr><td><asp:Label ID="lblmsgKey" runat="server" /></td><td><asp:TextBox ID="txtMsgkey" runat="server" MaxLength="100" /></td></tr>
        <tr><td><asp:Label ID="lblphNO" runat="server" /></td><td><asp:TextBox ID="txtphNo" runat="server" MaxLength="30" /></td></tr>
    </table>
    <asp:LinkButton ID="btn_save" runat="server" OnClick="btn_save_Click" OnClientClick="return gatewaySave(this);" />
</asp:Content>
