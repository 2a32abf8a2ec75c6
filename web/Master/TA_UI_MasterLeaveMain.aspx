<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Master_TA_UI_MasterLeaveMain" Title="Leave" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <h2><asp:Label ID="lbl_Leave" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <div>
        <span class="tile"><asp:Label ID="lbl_LeaveType" runat="server" /></span>
        <a class="tile" href="TA_UI_MasterLeavePolicyAdd.aspx"><asp:Label ID="lbl_Policy" runat="server" /></a>
    </div>
</asp:Content>
