<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="ASP.Transactions_TA_UI_Transaction_ShiftAllocation" Title="Shift Allocation" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <h2><asp:Label ID="lbl_HeaderTerminal" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <div>
        <span class="tile" id="TerminalDataType" runat="server"><asp:Label ID="lbl_TerminalDataType" runat="server" /></span>
        <span class="tile" id="TerminalMaster" runat="server"><asp:Label ID="lbl_TerminalMaster" runat="server" /></span>
    </div>
</asp:Content>
