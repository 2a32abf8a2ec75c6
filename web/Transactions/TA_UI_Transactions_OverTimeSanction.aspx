<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Transactions_TA_UI_Transactions_OverTimeSanction" Title="Over Time Sanction" %>
<%@ Register Src="~/UserControls/TA_uc_OrganizationLevels.ascx" TagName="OrgLevels" TagPrefix="uc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <script type="text/javascript" src="../Scripts/approvals.js"></script>
    <h2><asp:Label ID="lblOverTimeSanction" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <asp:HiddenField ID="Hidden1" runat="server" />
    <p><uc:OrgLevels ID="ucOrganizationLevel" runat="server" /></p>
    <p><asp:Label ID="lblSanctionType" runat="server" />:
        <asp:RadioButton ID="rbtnOverTime" runat="server" GroupName="OTSanctionType" Checked="true" />
        <asp:RadioButton ID="rbtnCompoff" runat="server" GroupName="OTSanctionType" />
        <asp:RadioButton ID="rbtnOTCompOff" runat="server" GroupName="OTSanctionType" /></p>
    <p><asp:Label ID="lblFilter" runat="server" /></p>
    <table>
        <tr>
            <td><asp:Label ID="lblEmployeeName" runat="server" /></td><td><input type="text" id="txtOTEmployeeName" maxlength="100" /></td>
            <td><asp:Label ID="lblEmployeeId" runat="server" /></td><td><input type="text" id="txtOTEmployeeId" maxlength="50" /></td>
            <td><asp:Label ID="lblEmpSwipe" runat="server" /></td><td><input type="text" id="txtOTSwipeCard" maxlength="50" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblEmpCategory" runat="server" /></td>
            <td><asp:DropDownList ID="ddlEmpCatagory" runat="server" AppendDataBoundItems="true"><asp:ListItem Value="0" /></asp:DropDownList></td>
            <td><asp:Label ID="lblEmpType" runat="server" /></td>
            <td><asp:DropDownList ID="ddlEmpType" runat="server" AppendDataBoundItems="true"><asp:ListItem Value="0" /></asp:DropDownList></td>
            <td><asp:Label ID="lblStatus" runat="server" /></td>
            <td><asp:DropDownList ID="ddlOTStatus" runat="server">
                    <asp:ListItem Value="All" /><asp:ListItem Value="Approved" /><asp:ListItem Value="Forwarded" /><asp:ListItem Value="Pending" Selected="True" /><asp:ListItem Value="Rejected" />
                </asp:DropDownList></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblFrom" runat="server" /> *</td>
            <td><asp:TextBox ID="txtFromDate" runat="server" MaxLength="10" />
                <asp:RequiredFieldValidator ID="rfvFromDate" runat="server" ControlToValidate="txtFromDate" Display="Dynamic" CssClass="error" EnableClientScript="false" />
                <asp:CustomValidator ID="cvrFromDate" runat="server" ControlToValidate="txtFromDate" OnServerValidate="ValidateFromDate" Display="Dynamic" CssClass="error" /></td>
            <td><asp:Label ID="lblTo" runat="server" /> *</td>
            <td><asp:TextBox ID="txtToDate" runat="server" MaxLength="10" />
                <asp:RequiredFieldValidator ID="rfvToDate" runat="server" ControlToValidate="txtToDate" Display="Dynamic" CssClass="error" EnableClientScript="false" />
                <asp:CustomValidator ID="cvrToDate" runat="server" ControlToValidate="txtToDate" OnServerValidate="ValidateToDate" Display="Dynamic" CssClass="error" />
                <asp:CustomValidator ID="cvrComToDate" runat="server" ControlToValidate="txtToDate" OnServerValidate="CompareDate" Display="Dynamic" CssClass="error" /></td>
        </tr>
    </table>
    <p><asp:LinkButton ID="btnView" runat="server" OnClientClick="return approvalsOpenOT();" /> <asp:Label ID="lbl_IndicatesMandatoryFields" runat="server" /></p>
    <div id="myModal" class="modal fade" tabindex="-1" role="dialog">
        <div class="modal-dialog modal-lg"><div class="modal-content">
            <div class="modal-header"><button type="button" class="close" data-dismiss="modal">&times;</button><asp:Label ID="lbl_OT_Comp" runat="server" CssClass="modal-title" /></div>
            <div class="modal-body"><iframe id="frameOT" style="width:100%; height:480px; border:0;"></iframe></div>
        </div></div>
    </div>
</asp:Content>
