<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Masters_TA_UI_BulkEmployeeConfiguration" Title="Bulk Configuration" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <h2><asp:Label ID="lbl_Header" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <p>* <asp:Label ID="lblMandatoryFields" runat="server" /></p>
    <table>
        <tr>
            <td><asp:Label ID="lblImportFilePath" runat="server" /> *</td>
            <td><asp:FileUpload ID="fup_BulkImport" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblEligible" runat="server" /> *</td>
            <td><asp:DropDownList ID="ddlchange" runat="server">
                <asp:ListItem Value="0" Text="Select" />
                <asp:ListItem Value="1" Text="CompOff Eligible" />
                <asp:ListItem Value="2" Text="OT Eligible" />
                <asp:ListItem Value="3" Text="ESI Eligible" />
                <asp:ListItem Value="4" Text="Flexi Eligible" />
                <asp:ListItem Value="5" Text="Report Exclude" />
            </asp:DropDownList></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblChange" runat="server" /> *</td>
            <td>Yes &rarr; No <asp:RadioButton ID="rdby2n" runat="server" GroupName="change" />
                No &rarr; Yes <asp:RadioButton ID="rdbn2y" runat="server" GroupName="change" /></td>
        </tr>
        <tr>
            <td colspan="2">
                <asp:LinkButton ID="btn_Template" runat="server" OnClick="btn_Template_Click" />
                <asp:LinkButton ID="btn_Upload" runat="server" OnClick="btn_Upload_Click" />
                <asp:LinkButton ID="btnBack" runat="server" OnClick="btnBack_Click" />
            </td>
        </tr>
    </table>
</asp:Content>
