<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Masters_TA_UI_Master_Employee" Title="Employee Master" %>
<%@ Register Assembly="Site" Namespace="DevExpress.Web" TagPrefix="dx" %>
<%@ Register Src="~/UserControls/TA_uc_OrganizationLevels.ascx" TagName="OrgLevels" TagPrefix="uc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <script type="text/javascript" src="../Scripts/employees.js"></script>
    <h2><asp:Label ID="lbl_HeaderEmployeeMaster" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <fieldset>
        <legend><asp:Label ID="lblFilter" runat="server" /></legend>
        <table>
            <tr>
                <td><asp:Label ID="lbl_EmployeeName" runat="server" /></td><td><asp:TextBox ID="txt_EmpName" runat="server" MaxLength="100" /></td>
                <td><asp:Label ID="lbl_EmployeeId" runat="server" /></td><td><asp:TextBox ID="txtEmployeeId" runat="server" MaxLength="50" /></td>
            </tr>
            <tr id="trSwipeCardNo" runat="server">
                <td><asp:Label ID="lblEmpSwipe" runat="server" /></td>
                <td><asp:DropDownList ID="ddlSwipeOpt" runat="server">
                    <asp:ListItem Value="Select" /><asp:ListItem Value="All" /><asp:ListItem Value="Exists" /><asp:ListItem Value="NotExists" />
                </asp:DropDownList></td>
                <td><asp:Label ID="lblEmpSwipeCard" runat="server" /></td><td><asp:TextBox ID="txtSwipeCard" runat="server" MaxLength="50" /></td>
            </tr>
            <tr id="trOrgLevel" runat="server"><td colspan="4"><uc:OrgLevels ID="ucOrganizationLevel" runat="server" /></td></tr>
            <tr id="Search1" runat="server">
                <td><asp:Label ID="lblDataView" runat="server" /></td><td><asp:Label ID="lblAdvanced" runat="server" /></td>
                <td colspan="2"><asp:DropDownList ID="ddlAdvanced" runat="server">
                    <asp:ListItem Value="0" Text="All" /><asp:ListItem Value="1" Text="Active" /><asp:ListItem Value="2" Text="Inactive" /><asp:ListItem Value="3" Text="Deleted" />
                </asp:DropDownList></td>
            </tr>
            <tr id="Search2" runat="server">
                <td><asp:Label ID="lblEmpCategory" runat="server" /></td>
                <td><asp:DropDownList ID="ddlEmpCatagory" runat="server" AppendDataBoundItems="true"><asp:ListItem Value="0" Text="All" /></asp:DropDownList></td>
                <td><asp:Label ID="lblEmpType" runat="server" /></td>
                <td><asp:DropDownList ID="ddlEmpType" runat="server" AppendDataBoundItems="true"><asp:ListItem Value="0" Text="All" /></asp:DropDownList></td>
            </tr>
            <tr id="Search3" runat="server">
                <td><asp:Label ID="lblGender" runat="server" /></td>
                <td colspan="3"><asp:DropDownList ID="ddlGender" runat="server">
                    <asp:ListItem Value="Both" Text="Both" /><asp:ListItem Value="Male" Text="Male" /><asp:ListItem Value="Female" Text="Female" />
                </asp:DropDownList></td>
            </tr>
            <tr id="trSearchButton" runat="server">
                <td colspan="4">
                    <asp:LinkButton ID="btn_Search" runat="server" OnClick="btn_Search_Click" />
                    <asp:LinkButton ID="btn_Clear" runat="server" OnClick="btn_Clear_Click" />
                </td>
            </tr>
        </table>
    </fieldset>
    <table>
        <tr id="trSaveButton" runat="server">
            <td>
                <asp:LinkButton ID="btn_Add" runat="server" OnClick="btn_Add_Click" />
                <asp:LinkButton ID="btn_Delete" runat="server" OnClick="btn_Delete_Click" OnClientClick="return DeleteSelected();" />
                <asp:LinkButton ID="btn_PermanentDelete" runat="server" OnClick="btn_PermanentDelete_Click" OnClientClick="return DeleteSelected();" />
                <asp:LinkButton ID="btn_Restore" runat="server" OnClick="btn_Restore_Click" OnClientClick="return RestoreSelected();" />
                <asp:HyperLink ID="hlbulk" runat="server" NavigateUrl="TA_UI_BulkEmployeeConfiguration.aspx" />
            </td>
        </tr>
    </table>
    <asp:HiddenField ID="hdnSelectRow" runat="server" />
    <asp:HiddenField ID="hdnDeletedData" runat="server" />
    <dx:ASPxGridView ID="grv_EmpDetails" runat="server" KeyFieldName="Employee_Id" OnHtmlRowCreated="grv_EmpDetails_HtmlRowCreated">
        <Columns>
            <dx:GridViewDataTextColumn Caption=" ">
                <DataItemTemplate><input type="checkbox" id="chkSelect" runat="server" class="empselect" value='<%# Eval("Employee_Id") %>' /></DataItemTemplate>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="SwipeCardNo" Caption="Card No" />
            <dx:GridViewDataTextColumn FieldName="EmployeeName" />
            <dx:GridViewDataTextColumn FieldName="Employee_Code_Id" />
            <dx:GridViewDataTextColumn FieldName="Designation" />
            <dx:GridViewDataTextColumn Caption="Deleted">
                <DataItemTemplate><asp:Label ID="lblIsDeleted" runat="server" Text='<%# Eval("IsDeleted") %>' /></DataItemTemplate>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="Employee_Status" />
            <dx:GridViewDataTextColumn Caption="Leave Policy">
                <DataItemTemplate><a href="#" onclick="return ShowLeavePolicy(<%# Eval("Employee_Id") %>);">View</a></DataItemTemplate>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn Caption="Edit">
                <DataItemTemplate><asp:LinkButton ID="EditLinkButton" runat="server" Text="Edit" CommandName='<%# Eval("Employee_Id") %>' OnClick="EditLinkButton_Click" /></DataItemTemplate>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn Caption="Delete">
                <DataItemTemplate><asp:LinkButton ID="btnDelete" runat="server" Text="Delete" CommandName='<%# Eval("Employee_Id") %>' OnClick="btn_delete_Click_1" /></DataItemTemplate>
            </dx:GridViewDataTextColumn>
        </Columns>
    </dx:ASPxGridView>
    <div id="divLeavePolicy"></div>
</asp:Content>
