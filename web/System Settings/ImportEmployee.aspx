<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="System_Settings_ImportEmployee" Title="Data Import" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <h2><asp:Label ID="lbl_ImportEmployeeHeader" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <p>* <asp:Label ID="lbl_IndicatesMandatoryFields" runat="server" /></p>
    <table>
        <tr>
            <td><asp:Label ID="lbl_Type" runat="server" /></td>
            <td><asp:RadioButtonList ID="rblType" runat="server" RepeatDirection="Horizontal">
                <asp:ListItem Value="0" Selected="True" /><asp:ListItem Value="1" />
            </asp:RadioButtonList></td>
        </tr>
        <tr>
            <td><asp:Label ID="lbl_ImportFilePath" runat="server" /> *</td>
            <td><asp:FileUpload ID="fp_ImportFilePath" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="2">
                <asp:LinkButton ID="btn_Upload" runat="server" OnClick="btn_Upload_Click" />
                <asp:LinkButton ID="btnTemplate" runat="server" OnClick="btnTemplate_Click" />
            </td>
        </tr>
    </table>
</asp:Content>
