<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Organization_Settings_Organization_EmployeeFlexiEligible" Title="Flexible Timings Eligibility" %>
<%@ Register Src="~/UserControls/TA_uc_OrganizationLevels.ascx" TagName="OrgLevels" TagPrefix="uc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <script type="text/javascript" src="<%= ResolveUrl("~/Scripts/orgsettings.js") %>"></script>
    <h2><asp:Label ID="lblEmployeeDetailsReport" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <asp:HiddenField ID="Hidden1" runat="server" />
    <div class="row"><uc:OrgLevels ID="ucOrganizationLevel" runat="server" /></div>
    <div class="row"><asp:Label ID="lblEmployeeName" runat="server" /> <asp:TextBox ID="txtEmployeeName" runat="server" MaxLength="100" /></div>
    <div class="row"><asp:Label ID="lblEmployeeId" runat="server" /> <asp:TextBox ID="txtEmployeeId" runat="server" MaxLength="50" /></div>
    <div class="row"><asp:Label ID="lblEmpCategory" runat="server" /> <asp:DropDownList ID="ddlEmpCatagory" runat="server" AppendDataBoundItems="true"><asp:ListItem Value="0" /></asp:DropDownList></div>
    <div class="row"><asp:Label ID="lblEmpType" runat="server" /> <asp:DropDownList ID="ddlEmpType" runat="server" AppendDataBoundItems="true"><asp:ListItem Value="0" /></asp:DropDownList></div>
    <h3><asp:Label ID="lblTimePeriod" runat="server" /></h3>
    <div class="row"><asp:Label ID="lblFrom" runat="server" /> <asp:TextBox ID="txtFromDate" runat="server" MaxLength="11" />
        <asp:CustomValidator ID="cus_FromDate" runat="server" ControlToValidate="txtFromDate" OnServerValidate="ValidateFromDate" Display="Dynamic" />
        <asp:Label ID="lblTo" runat="server" /> <asp:TextBox ID="txtToDate" runat="server" MaxLength="11" />
        <asp:CustomValidator ID="cus_ToDate" runat="server" ControlToValidate="txtToDate" OnServerValidate="ValidateToDate" Display="Dynamic" />
        <asp:CustomValidator ID="cus_ComToDate" runat="server" ControlToValidate="txtToDate" OnServerValidate="CompareDate" Display="Dynamic" /></div>
    <h3><asp:Label ID="lblFilter" runat="server" /></h3>
    <div class="row"><asp:Label ID="lbl_FlexibleHours" runat="server" /> <asp:Label ID="lblSelect" runat="server" />
        <asp:RadioButton ID="rdby2n" runat="server" GroupName="Flexible" /><asp:RadioButton ID="rdbn2y" runat="server" GroupName="Flexible" /><asp:RadioButton ID="rdbAll" runat="server" GroupName="Flexible" Checked="true" /></div>
    <asp:LinkButton ID="btn_View" runat="server" OnClick="btn_View_Click" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPH" runat="Server">
    <div id="myModal" class="modal fade" tabindex="-1" role="dialog">
        <div class="modal-dialog modal-lg"><div class="modal-content">
            <div class="modal-header"><button type="button" class="close" data-dismiss="modal">&times;</button></div>
            <div class="modal-body"><iframe id="iframePopup" runat="server" width="100%" height="400" frameborder="0"></iframe></div>
        </div></div>
    </div>
</asp:Content>
