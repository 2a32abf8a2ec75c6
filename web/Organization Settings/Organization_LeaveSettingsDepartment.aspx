<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Organization_Settings_Organization_LeaveSettingsDepartment" Title="Department Mail Ids" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <h2>Department Mail Ids</h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <asp:Label ID="lblError" runat="server" CssClass="error" />
    <asp:GridView ID="grv_Departments" runat="server" AutoGenerateColumns="false" CssClass="grid"
        OnRowEditing="grv_Departments_RowEditing" OnRowUpdating="grv_Departments_RowUpdating"
        OnRowCancelingEdit="grv_Departments_RowCancelingEdit" OnRowDataBound="grv_Departments_RowDataBound">
        <Columns>
            <asp:TemplateField HeaderText="Id">
                <ItemTemplate><asp:Label ID="lblLevelId" runat="server" Text='<%# Eval("LevelId") %>' /></ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="DepartmentName" HeaderText="Department" ReadOnly="true" />
            <asp:TemplateField HeaderText="To Mail Ids">
                <ItemTemplate><%# Eval("ToMailIds") %></ItemTemplate>
                <EditItemTemplate><asp:TextBox ID="txt_ToMaildIds" runat="server" Text='<%# Eval("ToMailIds") %>' TextMode="MultiLine" /></EditItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="CC Mail Ids">
                <ItemTemplate><%# Eval("CCMailIds") %></ItemTemplate>
                <EditItemTemplate><asp:TextBox ID="txt_CCMaildIds" runat="server" Text='<%# Eval("CCMailIds") %>' TextMode="MultiLine" /></EditItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField>
                <ItemTemplate><asp:Button ID="btnEdit" runat="server" CommandName="Edit" Text="Edit" /></ItemTemplate>
                <EditItemTemplate><asp:Button ID="btnUpdate" runat="server" CommandName="Update" Text="Update" /> <asp:Button ID="btnCancelEdit" runat="server" CommandName="Cancel" Text="Cancel" /></EditItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="btn_Cancel" runat="server" Text="Back" OnClick="btn_Cancel_Click" />
</asp:Content>
