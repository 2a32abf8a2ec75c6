<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Masters_TA_UI_Master_TerminalNew" Title="Terminal" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <h2><asp:Label ID="lbl_HeaderTerminal1" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <div>
        <span class="tile"><asp:Label ID="lbl_TerminalMaster" runat="server" /></span>
        <span class="tile"><asp:Label ID="lbl_TerminalDataType" runat="server" /></span>
    </div>
</asp:Content>
