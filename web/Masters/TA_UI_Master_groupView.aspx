<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Masters_TA_UI_Master_groupView" Title="User Groups" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <script type="text/javascript" src="../Scripts/masters.js"></script>
    <h2><asp:Label ID="lbl_HeaderUserGroups" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <fieldset>
        <legend><asp:Label ID="lblFilter" runat="server" /></legend>
        <asp:Label ID="lbl_GroupName" runat="server" />
        <asp:TextBox ID="txt_GroupName" runat="server" MaxLength="100" />
        <asp:LinkButton ID="btn_Search" runat="server" OnClick="btn_Search_Click" />
        <asp:LinkButton ID="btn_Clear" runat="server" OnClick="btn_Clear_Click" />
    </fieldset>
    <asp:LinkButton ID="btn_add" runat="server" OnClick="btn_add_Click" />
    <asp:GridView ID="grdViewUserGroup" runat="server" AutoGenerateColumns="false" CssClass="grid" DataSourceID="ObjectDataSource1" DataKeyNames="UserGroup_Id"
        OnRowDataBound="grdViewUserGroup_RowDataBound" OnRowCreated="grdViewUserGroup_RowCreated">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate>
                    <asp:Label ID="lblID" runat="server" Visible="false" Text='<%# Eval("UserGroup_Id") %>' />
                    <span class="groupname"><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("GroupName"))) %></span>
                    <span class="rowlinks">
                        <a href='TA_UI_Master_groupRights.aspx?gid=<%# Eval("UserGroup_Id") %>'><asp:Label ID="lblEdit" runat="server" /></a> |
                        <asp:Label ID="lblHId" runat="server"><a href='TA_UI_Master_groupLevelRights.aspx?gid=<%# Eval("UserGroup_Id") %>'><asp:Label ID="lblEditLevel" runat="server" /></a></asp:Label>
                        <asp:Label ID="lblslash" runat="server" Text=" | " />
                        <asp:Label ID="Label1" runat="server"><a href='TA_UI_Master_groupDashboardRights.aspx?gid=<%# Eval("UserGroup_Id") %>'><asp:Label ID="lblDashboard" runat="server" /></a></asp:Label>
                        <asp:Label ID="lblSep" runat="server" Text=" | " />
                        <asp:LinkButton ID="lnkDelete" runat="server" CommandName="Delete" OnClientClick="return confirm(deleteAlert);"><asp:Label ID="lblDele" runat="server" /></asp:LinkButton>
                    </span>
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
        <EmptyDataTemplate><asp:Label ID="lblEmpty" runat="server" OnLoad="GetEmptyText" /></EmptyDataTemplate>
    </asp:GridView>
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="userRightsEventData" SelectMethod="SelectUserGroups" DeleteMethod="DeleteUserGroup">
        <SelectParameters>
            <asp:ControlParameter Name="groupName" ControlID="txt_GroupName" PropertyName="Text" Type="String" ConvertEmptyStringToNull="false" />
        </SelectParameters>
        <DeleteParameters>
            <asp:Parameter Name="UserGroup_Id" Type="Int32" />
        </DeleteParameters>
    </asp:ObjectDataSource>
</asp:Content>
