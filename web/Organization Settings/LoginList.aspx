<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Organization_Settings_LoginList" Title="Login List" %>
<%@ Register Assembly="Site" Namespace="DevExpress.Web" TagPrefix="dx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <script type="text/javascript" src="../Scripts/dashboard.js"></script>
    <h2><asp:Label ID="lbl_HeaderLoginList" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <asp:HiddenField ID="hdnSelectRow" runat="server" />
    <asp:HiddenField ID="hdnGetAllid" runat="server" />
    <dx:ASPxGridView ID="grv_LoginList" runat="server" KeyFieldName="UserId" OnHtmlRowCreated="grv_LoginList_HtmlRowCreated">
        <SettingsPager Mode="ShowAllRecords" />
        <Columns>
            <dx:GridViewCommandColumn ShowSelectCheckbox="true" />
            <dx:GridViewDataTextColumn FieldName="ConcurrentUserId" Caption="Concurrent User Id" />
            <dx:GridViewDataTextColumn FieldName="UserId" />
            <dx:GridViewDataTextColumn FieldName="IpAddress" />
            <dx:GridViewDataTextColumn FieldName="LoginTime">
                <DataItemTemplate><asp:Label ID="lblLoginTime" runat="server" Text='<%# Eval("LoginTime") %>' /></DataItemTemplate>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="Status" />
        </Columns>
    </dx:ASPxGridView>
    <asp:LinkButton ID="btn_Logout" runat="server" OnClick="btn_Logout_Click" OnClientClick="return loginListLogout();" />
</asp:Content>
