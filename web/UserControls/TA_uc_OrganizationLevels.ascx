<%@ Control Language="C#" AutoEventWireup="true" Inherits="UserControls_TA_uc_OrganizationLevels" %>
<span class="orglevel">Organization Level
    <asp:DropDownList ID="ddlOrgLevel" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlOrgLevel_SelectedIndexChanged" />
</span>
