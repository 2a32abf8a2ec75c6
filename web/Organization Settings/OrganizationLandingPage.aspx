<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Organization_Settings_OrganizationLandingPage" Title="Organization Settings" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <h2>Organization Settings</h2>
    <div>
        <a class="tile" href="Organization_ShiftSetting.aspx">Configuration</a>
        <a class="tile" href="Organization_LeaveSettingsDepartment.aspx">Department Mail Ids</a>
        <a class="tile" href="Organization_EmployeeFlexiEligible.aspx">Flexi Eligibility</a>
        <a class="tile" href="LoginList.aspx">Login List</a>
    </div>
</asp:Content>
