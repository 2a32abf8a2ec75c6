<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Masters_TA_UI_Master_ShiftModify" Title="Shift Timing" Culture="en-US" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <script type="text/javascript" src="../Scripts/shifts.js"></script>
    <h2><asp:Label ID="lbl_ShiftTiming" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <p><asp:Label ID="lbl_IndicatesMandatoryFields" runat="server" /></p>
    <asp:HiddenField ID="Hidden1" runat="server" />
    <asp:HiddenField ID="DefaultShiftCount" runat="server" />
    <fieldset>
        <legend><asp:Label ID="lbl_General" runat="server" /></legend>
        <table>
            <tr><td><asp:Label ID="lblCompany" runat="server" /> *</td>
                <td><asp:DropDownList ID="ddlCompany" runat="server" AppendDataBoundItems="true"><asp:ListItem Value="0" Text="-Select-" /></asp:DropDownList></td></tr>
            <tr><td><asp:Label ID="lbl_ShiftName" runat="server" /> *</td><td><asp:TextBox ID="txt_ShiftName" runat="server" MaxLength="100" /></td></tr>
            <tr><td><asp:Label ID="lbl_ShiftShortName" runat="server" /> *</td><td><asp:TextBox ID="txtShiftShortName" runat="server" MaxLength="20" /></td></tr>
            <tr><td><asp:Label ID="lbl_ShiftDescription" runat="server" /></td><td><asp:TextBox ID="txt_ShiftDescription" runat="server" TextMode="MultiLine" /></td></tr>
            <tr><td><asp:Label ID="lblDefaultShift" runat="server" /></td>
                <td><asp:RadioButton ID="rbtnYes" runat="server" GroupName="DefaultShift" /> <asp:RadioButton ID="rbtnNo" runat="server" GroupName="DefaultShift" /></td></tr>
            <tr><td><span id="lblshiftType" runat="server"><asp:Label ID="lblService" runat="server" /></span></td>
                <td><span id="lblshiftType1" runat="server"><asp:RadioButton ID="rbFreeScan" runat="server" GroupName="ShiftType" /> <asp:RadioButton ID="rbFunctionKey" runat="server" GroupName="ShiftType" /></span></td></tr>
            <tr><td><asp:Label ID="lbl24HrsShift" runat="server" /></td>
                <td><asp:RadioButton ID="rb24HrsShiftYes" runat="server" GroupName="Shift24" /> <asp:RadioButton ID="rb24HrsShiftNo" runat="server" GroupName="Shift24" /></td></tr>
        </table>
    </fieldset>
    <fieldset>
        <legend><asp:Label ID="lbl_ShiftTimings" runat="server" /></legend>
        <table>
            <tr><td><asp:Label ID="lbl_ShiftIn" runat="server" /> *</td><td><asp:TextBox ID="txt_ShiftInTime" runat="server" CssClass="shifttime" /></td>
                <td><asp:Label ID="lbl_ShiftOut" runat="server" /> *</td><td><asp:TextBox ID="txt_ShiftOuttime" runat="server" CssClass="shifttime" /></td></tr>
            <tr><td><asp:Label ID="lbl_FirstHalfStartTime" runat="server" /> *</td><td><asp:TextBox ID="txt_FirstHalfStartTime" runat="server" CssClass="shifttime" /></td>
                <td><asp:Label ID="lbl_FirstHalfEndTime" runat="server" /> *</td><td><asp:TextBox ID="txt_FirstHalfEndTime" runat="server" CssClass="shifttime" /></td></tr>
            <tr><td><asp:Label ID="lbl_SecondHalfStartTime" runat="server" /> *</td><td><asp:TextBox ID="txt_SecondHalfStartTime" runat="server" CssClass="shifttime" /></td>
                <td><asp:Label ID="lbl_SecondHalfEndTime" runat="server" /> *</td><td><asp:TextBox ID="txt_SecondHalfEndTime" runat="server" CssClass="shifttime" /></td></tr>
            <tr><td><asp:Label ID="lbl_GraceShiftIn" runat="server" /></td><td><asp:TextBox ID="txt_GraceShiftIn" runat="server" MaxLength="5" /></td>
                <td><asp:Label ID="lbl_GraceShiftOut" runat="server" /></td><td><asp:TextBox ID="txt_GraceShiftOut" runat="server" MaxLength="5" /></td></tr>
        </table>
    </fieldset>
    <fieldset>
        <legend><asp:Label ID="lbl_BreakTimings" runat="server" /></legend>
        <table>
            <tr><td><asp:Label ID="lbl_StartTime1" runat="server" /></td><td><asp:TextBox ID="txt_BreakStratTime1" runat="server" CssClass="shifttime" /></td>
                <td><asp:Label ID="lbl_EndTime1" runat="server" /></td><td><asp:TextBox ID="txt_BreakEndTime1" runat="server" CssClass="shifttime" /></td></tr>
            <tr><td><asp:Label ID="lbl_StartTime2" runat="server" /></td><td><asp:TextBox ID="txt_BreakStartTime2" runat="server" CssClass="shifttime" /></td>
                <td><asp:Label ID="lbl_EndTime2" runat="server" /></td><td><asp:TextBox ID="txt_BreakEndTime2" runat="server" CssClass="shifttime" /></td></tr>
            <tr><td><asp:Label ID="lbl_StartTime3" runat="server" /></td><td><asp:TextBox ID="txt_BreakStartTime3" runat="server" CssClass="shifttime" /></td>
                <td><asp:Label ID="lbl_EndTime3" runat="server" /></td><td><asp:TextBox ID="txt_BreakEndTime3" runat="server" CssClass="shifttime" /></td></tr>
        </table>
    </fieldset>
    <fieldset>
        <legend><asp:Label ID="lbl_OverTime" runat="server" /></legend>
        <table>
            <tr><td><asp:Label ID="lbl_MinimumExtraTimeforOT" runat="server" /></td><td><asp:TextBox ID="txt_MinOTtmie" runat="server" MaxLength="5" /></td></tr>
            <tr><td><asp:Label ID="lbl_MaximumExtraTimeforOT" runat="server" /></td><td><asp:TextBox ID="txt_MaxOTtime" runat="server" MaxLength="5" /></td></tr>
            <tr><td><asp:Label ID="lbl_OvertimeOnWorkingDays" runat="server" /></td><td><asp:TextBox ID="txt_OverTimeWorkingDays" runat="server" MaxLength="5" /></td></tr>
        </table>
    </fieldset>
    <table>
        <tr><td><asp:Label ID="lbl_TotalWorkingHours" runat="server" /></td><td><asp:TextBox ID="txt_TotalWorkingHourrs" runat="server" /> <asp:Label ID="lbl_hrs3" runat="server" /></td>
            <td><asp:LinkButton ID="btnCalculateHrs" runat="server" OnClientClick="CalculateShiftHours(); return false;" /></td></tr>
        <tr><td><asp:Label ID="lblFirstHalfWorkHrs" runat="server" /></td><td><asp:TextBox ID="txtFirstHalfWorkHrs" runat="server" /> <asp:Label ID="Label1" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblSecondHalfWorkHrs" runat="server" /></td><td><asp:TextBox ID="txtSecondHalfWorkHrs" runat="server" /> <asp:Label ID="Label2" runat="server" /></td></tr>
    </table>
    <p>
        <asp:LinkButton ID="btn_Save" runat="server" OnClick="btn_Save_Click" OnClientClick="return ShiftSaveConfirm(this);" />
        <asp:LinkButton ID="btn_Cancel" runat="server" OnClick="btn_Cancel_Click" />
    </p>
</asp:Content>
