<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Transactions_TA_UI_Transactions_LeaveSanctionModify" Title="Leave Sanction" Culture="en-US" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <script type="text/javascript" src="../Scripts/approvals.js"></script>
    <h2><asp:Label ID="lbl_Header" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <table>
        <tr><td><asp:Label ID="lbl_Empid" runat="server" /></td><td><asp:Label ID="lblEmpid" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lbl_EmpName" runat="server" /></td><td><asp:Label ID="lbl_EmployeeName" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lbl_LeaveType" runat="server" /></td><td><asp:Label ID="lblLeaveType" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lbl_FromDate" runat="server" /></td><td><asp:Label ID="lblFromDate" runat="server" /> <asp:Label ID="lblSessionFrom" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lbl_Todate" runat="server" /></td><td><asp:Label ID="lblToDate" runat="server" /> <asp:Label ID="lblSessionTo" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lbl_NoOfDays" runat="server" /></td><td><asp:Label ID="lblNoOfDaysValue" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lbl_Reason" runat="server" /></td><td><asp:Label ID="lblReason" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lbl_Status" runat="server" /> *</td>
            <td><asp:RadioButton ID="rbApproved" runat="server" AutoPostBack="true" OnCheckedChanged="rbApproved_OnCheckedChanged" />
                <asp:RadioButton ID="rbForwarded" runat="server" AutoPostBack="true" OnCheckedChanged="rbForwarded_OnCheckedChanged" />
                <asp:RadioButton ID="rbPending" runat="server" AutoPostBack="true" OnCheckedChanged="rbPending_OnCheckedChanged" />
                <asp:RadioButton ID="rbRejected" runat="server" AutoPostBack="true" OnCheckedChanged="rbRejected_OnCheckedChanged" /></td></tr>
        <tr><td><asp:Label ID="lbl_Remarks" runat="server" /></td><td><asp:TextBox ID="txtRemarks" runat="server" TextMode="MultiLine" Rows="3" Columns="50" /></td></tr>
    </table>
    <p><asp:LinkButton ID="btn_Save" runat="server" OnClick="btn_Save_Click" OnClientClick="return confirm(approvalsMsg.common[5]);" />
       <asp:LinkButton ID="btn_Cancel" runat="server" OnClick="btn_Cancel_Click" />
       <asp:Label ID="lbl_IndicatesMandatoryFields" runat="server" /> <asp:Label ID="lblLoading" runat="server" Style="display:none" /></p>
</asp:Content>
