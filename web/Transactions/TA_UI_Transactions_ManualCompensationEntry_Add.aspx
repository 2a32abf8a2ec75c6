<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Transactions_TA_UI_Transactions_ManualCompensationEntry_Add" Title="Compensation Entry" Culture="en-US" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <h2>Compensation Entry</h2>
    <asp:HiddenField ID="hdnDateFormat" runat="server" />
    <table>
        <tr><td>Entry Date</td><td><asp:Label ID="lblLeaveApplicationDateData" runat="server" /></td></tr>
        <tr><td>Employee ID *</td><td><asp:TextBox ID="txt_EmployeeId" runat="server" MaxLength="50" /></td></tr>
        <tr><td>Worked On *</td><td><asp:TextBox ID="TextBox1" runat="server" MaxLength="10" onchange="document.getElementById(this.id.replace('TextBox1', 'txtFromDate')).value = this.value;" />
            <asp:TextBox ID="txtFromDate" runat="server" Style="display:none" />
            <asp:CustomValidator ID="cvrCurrentDate" runat="server" OnServerValidate="CompareCurrentdate" />
            <asp:CustomValidator ID="cvrFromDate" runat="server" OnServerValidate="CompareDate" /></td></tr>
        <tr><td>To *</td><td><asp:TextBox ID="txtToDate" runat="server" MaxLength="10" />
            <asp:CustomValidator ID="cvrToDate" runat="server" OnServerValidate="CompareTodate" /></td></tr>
    </table>
    <p><asp:Button ID="btnAdd" runat="server" Text="Add" OnClick="btnAdd_Click" />
       <asp:Button ID="btnCancel" runat="server" Text="Back" OnClick="btnCancel_Click" CausesValidation="false" /></p>
</asp:Content>
