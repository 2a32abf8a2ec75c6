<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Transactions_TA_UI_Transactions_LeaveApplicationAdd" Title="Leave Application" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <script type="text/javascript" src="../Scripts/leave.js"></script>
    <h2><asp:Label ID="lbl_HeaderLeaveApplication" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <p><asp:Label ID="lblIndicatesMandatoryFields" runat="server" /></p>
    <div id="divAdmin" runat="server">
        <asp:Label ID="lblSelectEmployee" runat="server" /> *:
        <asp:Label ID="lblEmpId" runat="server" /> / <asp:Label ID="lblempname" runat="server" />
        <input type="text" id="txtEmployeeSearch" onchange="leaveSearchEmployees(this.value)" />
        <select id="ddlEmployeeList" onchange="leaveChooseEmployee(this)"></select>
    </div>
    <div id="divEmployees" runat="server">
        <asp:Label ID="lblEmployeeId" runat="server" />: <asp:Label ID="lblEmployeeIdData" runat="server" /><br />
        <asp:Label ID="lblEmployeeName" runat="server" />: <asp:Label ID="lblEmployeeNameData" runat="server" />
        <asp:Button ID="btnQuota" runat="server" CausesValidation="false" OnClientClick="OpenWindowLeaveQuota(leaveValue('hdnEmployeeId')); return false;" />
    </div>
    <table>
        <tr><td><asp:Label ID="lblLeaveApplicationDate" runat="server" /></td><td><asp:Label ID="lblLeaveApplicationDateData" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblApplicationYear" runat="server" /></td>
            <td><asp:RadioButton ID="rbtnCurrentYear" runat="server" GroupName="ApplicationYear" Checked="true" onclick="leaveLoadOptions()" />
                <asp:RadioButton ID="rbtnSuccessiveYear" runat="server" GroupName="ApplicationYear" onclick="leaveLoadOptions()" /></td></tr>
        <tr><td><asp:Label ID="lblLeaveRestrictedHoliday" runat="server" /> *</td>
            <td><asp:DropDownList ID="ddl_Type" runat="server" onchange="leaveLoadOptions()">
                    <asp:ListItem Value="-Select-" />
                    <asp:ListItem Value="Leave" />
                    <asp:ListItem Value="Restricted Holiday" />
                    <asp:ListItem Value="Comp Off" />
                    <asp:ListItem Value="LOP" />
                    <asp:ListItem Value="ESI" Text="ESI" />
                </asp:DropDownList></td></tr>
        <tr><td><asp:Label ID="lblLeaveType" runat="server" /> *</td>
            <td><asp:DropDownList ID="ddl_LeaveType" runat="server" onchange="leaveChooseType(this)"><asp:ListItem Value="-Select-" /></asp:DropDownList></td></tr>
        <tr><td><asp:Label ID="lblRemainingNumberofLeave" runat="server" /></td>
            <td><span id="spnRemaining"></span> <asp:Label ID="lblLeave" runat="server" />
                <span id="divBorrow"><asp:CheckBox ID="chkBorrowLeave" runat="server" onclick="leaveBorrow(this)" /></span></td></tr>
        <tr><td><asp:Label ID="lblFromDate" runat="server" /> *</td>
            <td><asp:TextBox ID="txtFromDate" runat="server" MaxLength="10" onchange="leaveLoadOptions()" />
                <asp:CustomValidator ID="CustomValidator1" runat="server" ControlToValidate="txtFromDate" OnServerValidate="CompareCurrentdate" Display="Dynamic" /></td></tr>
        <tr><td><asp:Label ID="lblToDate" runat="server" /> *</td>
            <td><asp:TextBox ID="txtToDate" runat="server" MaxLength="10" onchange="leaveLoadOptions()" />
                <asp:CustomValidator ID="cus_ComDate" runat="server" ControlToValidate="txtToDate" OnServerValidate="CompareDate" Display="Dynamic" />
                <asp:CustomValidator ID="CustomValidator2" runat="server" ControlToValidate="txtToDate" OnServerValidate="CompareTodate" Display="Dynamic" /></td></tr>
        <tr><td><asp:Label ID="lblSession" runat="server" /> *</td>
            <td><asp:DropDownList ID="ddl_SessionFrom" runat="server" onchange="leaveCountDays()">
                    <asp:ListItem Value="-Select-" /><asp:ListItem Value="First half" /><asp:ListItem Value="Second half" />
                </asp:DropDownList>
                <asp:DropDownList ID="ddl_SessionTo" runat="server" onchange="leaveCountDays()">
                    <asp:ListItem Value="-Select-" /><asp:ListItem Value="First half" /><asp:ListItem Value="Second half" />
                </asp:DropDownList></td></tr>
        <tr><td><asp:Label ID="lblNumberofdaysapplied" runat="server" /></td>
            <td><span id="spnNumberOfDays"></span> <span id="spnDayNote"></span>
                <span id="divLeaveProcess"><asp:Label ID="lblLoading" runat="server" /></span></td></tr>
        <tr><td><asp:Label ID="lblReason" runat="server" /> *</td>
            <td><asp:TextBox ID="txtReason" runat="server" TextMode="MultiLine" Rows="3" Columns="40" /></td></tr>
    </table>
    <asp:HiddenField ID="Hidden1" runat="server" />
    <asp:HiddenField ID="hdnSuccessiveYear" runat="server" />
    <asp:HiddenField ID="hdnApplicationYear" runat="server" />
    <asp:HiddenField ID="hdnEmployeeId" runat="server" />
    <asp:HiddenField ID="hfEmployeeCode" runat="server" />
    <asp:HiddenField ID="hdnTxtLeaveTypeId" runat="server" />
    <asp:HiddenField ID="hdnNumberofDaysApplied" runat="server" />
    <asp:HiddenField ID="hdnleaveRemaining" runat="server" />
    <asp:HiddenField ID="Intervening" runat="server" />
    <p><asp:LinkButton ID="btnAdd" runat="server" OnClick="btn_add_Click" OnClientClick="return leaveValidate();" />
       <asp:LinkButton ID="btnCancel" runat="server" OnClick="btn_cancel_Click" CausesValidation="false" /></p>
</asp:Content>
