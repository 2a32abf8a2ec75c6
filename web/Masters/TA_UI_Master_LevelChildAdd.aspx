<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Masters_TA_UI_Master_LevelChildAdd" Title="Organization" %>
<%@ Register Src="~/UserControls/TA_uc_OrganizationLevels.ascx" TagName="OrgLevels" TagPrefix="uc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <script type="text/javascript" src="../Scripts/masters.js"></script>
    <h2><asp:Label ID="lblHead" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <p><asp:Label ID="lbl_Man" runat="server" /></p>
    <p><uc:OrgLevels ID="ucOrganizationLevel" runat="server" /></p>
    <table class="form">
        <tr><td><asp:Label ID="lbl_Name" runat="server" /> <span style="color: Red">|</span></td>
            <td><asp:TextBox ID="txtLevelName" runat="server" MaxLength="200" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtLevelName" Display="Dynamic" Text="*" /></td></tr>
        <tr><td><asp:Label ID="lbl_Description" runat="server" /></td><td><asp:TextBox ID="txtDescription" runat="server" TextMode="MultiLine" onkeyup="checkMaxLength(this, 500)" /></td></tr>
        <tr><td><asp:Label ID="lbl_City" runat="server" /></td><td><asp:TextBox ID="txtCity" runat="server" MaxLength="100" /></td></tr>
        <tr><td><asp:Label ID="lbl_State" runat="server" /></td><td><asp:TextBox ID="txtState" runat="server" MaxLength="100" /></td></tr>
        <tr><td><asp:Label ID="lbl_Country" runat="server" /></td><td><asp:TextBox ID="txtCountry" runat="server" MaxLength="100" /></td></tr>
        <tr><td><asp:Label ID="lbl_Zip" runat="server" /></td><td><asp:TextBox ID="txtZip" runat="server" MaxLength="20" /></td></tr>
        <tr><td><asp:Label ID="lbl_Phone1" runat="server" /></td><td><asp:TextBox ID="txtPhone1" runat="server" MaxLength="30" CssClass="phone" /></td></tr>
        <tr><td><asp:Label ID="lbl_Phone2" runat="server" /></td><td><asp:TextBox ID="txtPhone2" runat="server" MaxLength="30" CssClass="phone" /></td></tr>
        <tr><td><asp:Label ID="lbl_Fax" runat="server" /></td><td><asp:TextBox ID="txtFax" runat="server" MaxLength="30" CssClass="fax" /></td></tr>
        <tr><td><asp:Label ID="lbl_Mobile" runat="server" /></td><td><asp:TextBox ID="txtMobile" runat="server" MaxLength="30" CssClass="mobile" /></td></tr>
        <tr><td><asp:Label ID="lbl_Email" runat="server" /></td>
            <td><asp:TextBox ID="txtEmail" runat="server" MaxLength="200" />
                <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtEmail" Display="Dynamic" Text="*"
                    ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" /></td></tr>
        <tr><td><asp:Label ID="lbl_WebAdd" runat="server" /></td>
            <td><asp:TextBox ID="txtWeb" runat="server" MaxLength="200" />
                <asp:RegularExpressionValidator ID="RegularExpressionValidator2" runat="server" ControlToValidate="txtWeb" Display="Dynamic" Text="*"
                    ValidationExpression="(https?://)?([\w-]+\.)+[\w-]+(/[\w- ./?%&amp;=]*)?" /></td></tr>
        <tr id="LogoId" runat="server"><td><asp:Label ID="lbl_Logo" runat="server" /></td><td><asp:FileUpload ID="upLogo" runat="server" accept=".bmp" /></td></tr>
    </table>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" ShowMessageBox="true" ShowSummary="false" />
    <asp:LinkButton ID="btn_save" runat="server" OnClick="btn_save_Click" OnClientClick="return levelSave(this);" />
    <asp:LinkButton ID="btn_cancel" runat="server" OnClick="btn_cancel_Click" CausesValidation="false" />
</asp:Content>
