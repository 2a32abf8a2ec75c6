<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Reports_TA_UI_Report_EmployeeInOut" Title="Muster Roll" %>
<%@ Register Src="~/UserControls/TA_uc_OrganizationLevels.ascx" TagName="OrgLevels" TagPrefix="uc" %>
<%@ Register Assembly="Site" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPH" runat="Server">
    <script type="text/javascript" src="<%= ResolveUrl("~/Scripts/reports.js") %>"></script>
    <div id="conHeader" runat="server">
        <h2><asp:Label ID="lblReport" runat="server" /></h2>
        <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    </div>
    <h3><asp:Label ID="lblFilter" runat="server" /></h3>
    <div class="filters">
        <asp:Label ID="lblReportType" runat="server" />
        <asp:RadioButtonList ID="rbReportType" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow" AutoPostBack="true" OnSelectedIndexChanged="rbReportType_SelectedIndexChanged" CausesValidation="false"><asp:ListItem Value="0" Selected="True">Summary</asp:ListItem><asp:ListItem Value="1">Details</asp:ListItem></asp:RadioButtonList>
        <asp:Label ID="lblreportby" runat="server" Visible="false" Text="Report by" />
        <asp:DropDownList ID="ddlReportBy" runat="server" Visible="false"><asp:ListItem Value="0">All days</asp:ListItem><asp:ListItem Value="1">Days 1 - 15</asp:ListItem><asp:ListItem Value="2">Days 16 - 31</asp:ListItem></asp:DropDownList>
        Month <asp:DropDownList ID="ddlMonth" runat="server"><asp:ListItem Value="1">January</asp:ListItem><asp:ListItem Value="2">February</asp:ListItem><asp:ListItem Value="3">March</asp:ListItem><asp:ListItem Value="4">April</asp:ListItem><asp:ListItem Value="5">May</asp:ListItem><asp:ListItem Value="6">June</asp:ListItem><asp:ListItem Value="7">July</asp:ListItem><asp:ListItem Value="8">August</asp:ListItem><asp:ListItem Value="9">September</asp:ListItem><asp:ListItem Value="10">October</asp:ListItem><asp:ListItem Value="11">November</asp:ListItem><asp:ListItem Value="12">December</asp:ListItem></asp:DropDownList>
        Year <asp:DropDownList ID="ddlYear" runat="server" />
    </div>
    <div id="divEmployeeDetails" runat="server" class="filters">
        <asp:Label ID="lblEmployeeName" runat="server" AssociatedControlID="txtEmployeeName" /> <asp:TextBox ID="txtEmployeeName" runat="server" MaxLength="100" />
        <asp:Label ID="lblEmployeeId" runat="server" AssociatedControlID="txtEmployeeId" /> <asp:TextBox ID="txtEmployeeId" runat="server" MaxLength="50" />
        <asp:Label ID="lblEmpSwipe" runat="server" AssociatedControlID="txtSwipeCard" /> <asp:TextBox ID="txtSwipeCard" runat="server" MaxLength="50" /><br />
        <asp:Label ID="lblEmpCategory" runat="server" /> <asp:DropDownList ID="ddlEmpCatagory" runat="server" AppendDataBoundItems="true"><asp:ListItem Value="0">Select</asp:ListItem></asp:DropDownList>
        <asp:Label ID="lblEmpType" runat="server" /> <asp:DropDownList ID="ddlEmpType" runat="server" AppendDataBoundItems="true"><asp:ListItem Value="0">Select</asp:ListItem></asp:DropDownList>
        <asp:Label ID="lblDesignation" runat="server" /> <asp:DropDownList ID="ddlDesignation" runat="server" AppendDataBoundItems="true"><asp:ListItem Value="0">All</asp:ListItem></asp:DropDownList>
        <asp:Label ID="lblGender" runat="server" /> <asp:DropDownList ID="ddlGender" runat="server"><asp:ListItem Value="Both">Both</asp:ListItem><asp:ListItem Value="Male">Male</asp:ListItem><asp:ListItem Value="Female">Female</asp:ListItem></asp:DropDownList>
    </div>
    <div id="Modifylevel" runat="server"></div>
    <asp:UpdatePanel ID="upOrgLevel" runat="server"><ContentTemplate>
        <asp:PlaceHolder ID="PlaceHolderDetailedAttendance" runat="server"><uc:OrgLevels ID="ucOrganizationLevel" runat="server" /></asp:PlaceHolder>
    </ContentTemplate></asp:UpdatePanel>
    <div id="divdateTime" runat="server" class="filters">
        <asp:Label ID="lblDateFilter" runat="server" />
        <asp:RadioButton ID="rbCustom" runat="server" GroupName="DateFilter" Checked="true" onclick="reportDates('custom')" />
        <asp:RadioButton ID="rbpreviousweek" runat="server" GroupName="DateFilter" onclick="reportDates('previousweek')" />
        <asp:RadioButton ID="rbThisweek" runat="server" GroupName="DateFilter" onclick="reportDates('thisweek')" />
        <asp:RadioButton ID="rbpreviousMonth" runat="server" GroupName="DateFilter" onclick="reportDates('previousmonth')" />
        <asp:RadioButton ID="rbThisMonth" runat="server" GroupName="DateFilter" onclick="reportDates('thismonth')" />
        <asp:HiddenField ID="Hidden1" runat="server" /><br />
        <asp:Label ID="lblTimePeriod" runat="server" />
        <asp:Label ID="lblFrom" runat="server" AssociatedControlID="txtFromDate" /> <asp:TextBox ID="txtFromDate" runat="server" CssClass="reportFrom" />
        <asp:CustomValidator ID="cus_FromDate" runat="server" ControlToValidate="txtFromDate" OnServerValidate="ValidateFromDate" Display="None" />
        <asp:Label ID="lblTo" runat="server" AssociatedControlID="txtToDate" /> <asp:TextBox ID="txtToDate" runat="server" CssClass="reportTo" />
        <asp:CustomValidator ID="cus_ToDate" runat="server" ControlToValidate="txtToDate" OnServerValidate="ValidateToDate" Display="None" />
        <asp:CustomValidator ID="cus_ComToDate" runat="server" ControlToValidate="txtToDate" OnServerValidate="CompareDate" Display="None" />
    </div>
    <div id="trView" runat="server" class="buttons">
        <asp:LinkButton ID="btn_View" runat="server" OnClick="btn_View_Click" OnClientClick="return reportCheckDates();" />
        <asp:LinkButton ID="btn_Export" runat="server" OnClick="btn_Export_Click" OnClientClick="return reportCheckDates();" />
        <asp:LinkButton ID="IDTest1" runat="server" OnClick="IDTest1_Click" CausesValidation="false" Style="display:none" />
    </div>
    <div id="trSave" runat="server" class="buttons">
        <asp:HiddenField ID="hdnReportFilters" runat="server" />
        <asp:HiddenField ID="hdnCompanyId1" runat="server" />
        <asp:LinkButton ID="btnSave" runat="server" OnClick="btnSave_Click" />
        <asp:LinkButton ID="btnBack" runat="server" OnClick="btnBack_Click" CausesValidation="false" />
    </div>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" ShowSummary="true" />
</asp:Content>
