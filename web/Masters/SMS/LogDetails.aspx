<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Masters_SMS_LogDetails" Title="SMS Log Details" %>
<%@ Register Src="~/UserControls/TA_uc_OrganizationLevels.ascx" TagName="OrgLevels" TagPrefix="uc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <h2><asp:Label ID="lbl_Header" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <asp:HiddenField ID="hdnDateTime" runat="server" />
    <p><uc:OrgLevels ID="ucOrganizationLevel" runat="server" /></p>
    <table class="form">
        <tr><td><asp:Label ID="lblTemplate" runat="server" /></td>
            <td><asp:DropDownList ID="ddlTemplate" runat="server" AppendDataBoundItems="true"><asp:ListItem Value="0">All</asp:ListItem></asp:DropDownList></td>
            <td><asp:Label ID="lblReceivers" runat="server" /></td><td><asp:TextBox ID="txtReceivers" runat="server" MaxLength="100" /></td></tr>
        <tr><td><asp:Label ID="lblFromDate" runat="server" /></td>
            <td><asp:TextBox ID="txtFromdate" runat="server" /><asp:RequiredFieldValidator ID="reqFromdate" runat="server" ControlToValidate="txtFromdate" Display="Dynamic" Text="*" /></td>
            <td><asp:Label ID="lblToDate" runat="server" /></td>
            <td><asp:TextBox ID="txtTodate" runat="server" /><asp:RequiredFieldValidator ID="reqTodate" runat="server" ControlToValidate="txtTodate" Display="Dynamic" Text="*" /></td></tr>
        <tr><td><asp:Label ID="lblStatus" runat="server" /></td>
            <td><asp:DropDownList ID="ddlStatus" runat="server">
                <asp:ListItem Value="2">All</asp:ListItem>
                <asp:ListItem Value="1">Sent</asp:ListItem>
                <asp:ListItem Value="0">Failed</asp:ListItem>
            </asp:DropDownList></td></tr>
    </table>
    <asp:LinkButton ID="btn_Search" runat="server" OnClick="btn_Search_Click" />
    <asp:LinkButton ID="btn_Clear" runat="server" CausesValidation="false" OnClientClick="this.form.reset(); return false;" />
    <span class="exports">
        <asp:LinkButton ID="lnkbtnExcel" runat="server" OnClick="lnkbtnExcel_Click" CausesValidation="false" />
        <asp:LinkButton ID="lnkbtnCSV" runat="server" OnClick="lnkbtnCSV_Click" CausesValidation="false" />
        <asp:LinkButton ID="lnkbtnPdf" runat="server" OnClick="lnkbtnPdf_Click" CausesValidation="false" />
    </span>
    <asp:GridView ID="grdSmslog" runat="server" AutoGenerateColumns="false" CssClass="grid">
        <Columns>
            <asp:BoundField DataField="TemplateName" HeaderText="Template Name" />
            <asp:BoundField DataField="Message" HeaderText="Message" />
            <asp:BoundField DataField="TriggeredTimings" HeaderText="Triggered Time" />
            <asp:BoundField DataField="Receivers" HeaderText="Receivers" />
            <asp:BoundField DataField="Status" HeaderText="Status" />
        </Columns>
    </asp:GridView>
</asp:Content>
