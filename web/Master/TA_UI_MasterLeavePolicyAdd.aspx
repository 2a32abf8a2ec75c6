<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Master_TA_UI_MasterLeavePolicyAdd" Title="Leave Permission Policy" %>
<%@ Register Assembly="Site" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <script type="text/javascript" src="../Scripts/leave.js"></script>
    <h2><asp:Label ID="lbl_HeaderLeavePolicy" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <asp:UpdatePanel ID="upLeave" runat="server">
        <ContentTemplate>
            <p><asp:Label ID="lbl_IndicatesMandatoryFields" runat="server" /></p>
            <table>
                <tr><td><asp:Label ID="lbl_PolicyName" runat="server" /> *</td>
                    <td><asp:TextBox ID="txt_PolicyName" runat="server" MaxLength="100" /></td></tr>
                <tr><td><asp:Label ID="lblEmpCategory" runat="server" /></td>
                    <td><asp:DropDownList ID="ddlEmpCatagory" runat="server" OnDataBound="ddlEmpCatagory_DataBound"><asp:ListItem Value="0" Text="Select" /></asp:DropDownList></td></tr>
                <tr><td><asp:Label ID="lblEmpType" runat="server" /></td>
                    <td><asp:DropDownList ID="ddlEmpType" runat="server" OnDataBound="ddlEmpType_DataBound"><asp:ListItem Value="0" Text="Select" /></asp:DropDownList></td></tr>
                <tr><td><asp:Label ID="lblGender" runat="server" /></td>
                    <td><asp:DropDownList ID="ddlGender" runat="server">
                            <asp:ListItem Value="0" Text="Both" />
                            <asp:ListItem Value="1" Text="Male" />
                            <asp:ListItem Value="2" Text="Female" />
                        </asp:DropDownList></td></tr>
                <tr><td><asp:Label ID="lblReligion" runat="server" /></td>
                    <td><asp:DropDownList ID="ddlReligion" runat="server" OnDataBound="ddlReligion_DataBound"><asp:ListItem Value="0" Text="Select" /></asp:DropDownList>
                        <asp:LinkButton ID="btn_View" runat="server" OnClick="btn_View_Click" /></td></tr>
            </table>
            <asp:HiddenField ID="hdfFilter" runat="server" />
            <asp:HiddenField ID="hdnLeaveCount" runat="server" />
            <div id="PH_DynmCtrlDiv" runat="server">
                <h3><asp:Label ID="lbl_LeaveConfi" runat="server" /></h3>
                <asp:Panel ID="PH_DynmCtrl" runat="server" />
            </div>
            <p><asp:CheckBox ID="chkPermission" runat="server" /></p>
            <table>
                <tr><td><asp:Label ID="lbl_MaxPermissionHoursPerMonth" runat="server" /></td>
                    <td><asp:TextBox ID="txt_MaxHrsMonth" runat="server" />
                        <cc1:MaskedEditExtender ID="MaxHrsPerMonth" runat="server" TargetControlID="txt_MaxHrsMonth" Mask="99:99" /></td></tr>
                <tr><td><asp:Label ID="lbl_MaxNoOfInstancesPerMonth" runat="server" /></td>
                    <td><asp:TextBox ID="txt_MaxInstances" runat="server" MaxLength="3" /></td></tr>
                <tr><td><asp:Label ID="lbl_MaxPermissionHoursPerInstance" runat="server" /></td>
                    <td><asp:TextBox ID="txt_MaxHrsInstance" runat="server" onchange="copyHoursPerInstance(this)" />
                        <asp:HiddenField ID="txt_MaxHrsInstanceHdn" runat="server" /></td></tr>
                <tr><td colspan="2"><asp:CheckBox ID="chkBeforeLeave" runat="server" /> <asp:CheckBox ID="chkAfterLeave" runat="server" /></td></tr>
            </table>
            <p><asp:CheckBox ID="chkOverTimeType" runat="server" />
                <asp:RadioButton ID="rbt_HourWise" runat="server" GroupName="OTType" onclick="setOTType('1')" />
                <asp:RadioButton ID="rbt_DayWise" runat="server" GroupName="OTType" onclick="setOTType('2')" />
                <asp:HiddenField ID="hdfOTHourType" runat="server" />
                <asp:HiddenField ID="hdfOTDayType" runat="server" /></p>
            <table>
                <tr><td><asp:Label ID="lblValidsDays" runat="server" /></td><td><asp:TextBox ID="txtValidsDays" runat="server" /></td></tr>
                <tr><td><asp:Label ID="lblHalfDayComoff" runat="server" /></td><td><asp:TextBox ID="txtHalfDayComoff" runat="server" /></td></tr>
                <tr><td><asp:Label ID="lblFullDayComoff" runat="server" /></td><td><asp:TextBox ID="txtFullDayComoff" runat="server" /></td></tr>
            </table>
            <p><asp:LinkButton ID="btn_save" runat="server" OnClick="btn_save_Click" />
               <asp:LinkButton ID="btn_cancel" runat="server" OnClick="btn_cancel_Click" /></p>
            <asp:HiddenField ID="hdnProgress" runat="server" />
            <asp:Panel ID="pnlProgress" runat="server" style="display:none">
                <asp:Panel ID="pnlLoading" runat="server"><asp:Label ID="lblLoading" runat="server" /></asp:Panel>
            </asp:Panel>
            <cc1:ModalPopupExtender ID="popupProgress" runat="server" TargetControlID="hdnProgress" PopupControlID="pnlProgress" />
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
