<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Transactions_TA_UI_Transaction_Sanctions" Title="Approvals" %>
<%@ Register Assembly="Site" Namespace="DevExpress.Web" TagPrefix="dx" %>
<%@ Register Src="~/UserControls/TA_uc_OrganizationLevels.ascx" TagName="OrgLevels" TagPrefix="uc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <script type="text/javascript" src="../Scripts/approvals.js"></script>
    <h2><asp:Label ID="lbl_Header" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <asp:HiddenField ID="Hidden1" runat="server" />
    <asp:HiddenField ID="hdnSelectRow" runat="server" />
    <p><uc:OrgLevels ID="ucOrganizationLevel" runat="server" /></p>
    <p>
        <asp:RadioButton ID="rbLeaveApplication" runat="server" GroupName="SanctionType" Checked="true" />
        <asp:RadioButton ID="rbPermission" runat="server" GroupName="SanctionType" />
        <asp:RadioButton ID="rbOnduty" runat="server" GroupName="SanctionType" />
    </p>
    <p><asp:Label ID="lblFilter" runat="server" /></p>
    <table>
        <tr>
            <td><asp:Label ID="lbl_EmployeeName" runat="server" /></td><td><asp:TextBox ID="txt_EmpName" runat="server" MaxLength="100" /></td>
            <td><asp:Label ID="lbl_EmployeeId" runat="server" /></td><td><asp:TextBox ID="txtEmployeeId" runat="server" MaxLength="50" /></td>
            <td><asp:Label ID="lblEmpSwipe" runat="server" /></td><td><asp:TextBox ID="txtSwipeCard" runat="server" MaxLength="50" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblEmpCategory" runat="server" /></td>
            <td><asp:DropDownList ID="ddlEmpCatagory" runat="server" AppendDataBoundItems="true"><asp:ListItem Text="All" Value="0" /></asp:DropDownList></td>
            <td><asp:Label ID="lblEmpType" runat="server" /></td>
            <td><asp:DropDownList ID="ddlEmpType" runat="server" AppendDataBoundItems="true"><asp:ListItem Text="All" Value="0" /></asp:DropDownList></td>
            <td><asp:Label ID="lbl_Status" runat="server" /> *</td>
            <td><asp:DropDownList ID="ddlStatus" runat="server">
                    <asp:ListItem Value="All" /><asp:ListItem Value="Approved" /><asp:ListItem Value="Forwarded" /><asp:ListItem Value="Pending" Selected="True" /><asp:ListItem Value="Rejected" />
                </asp:DropDownList></td>
        </tr>
        <tr>
            <td><asp:Label ID="lbl_From" runat="server" /> *</td><td><asp:TextBox ID="txtFromDate" runat="server" MaxLength="10" /></td>
            <td><asp:Label ID="lbl_To" runat="server" /> *</td><td><asp:TextBox ID="txtToDate" runat="server" MaxLength="10" /></td>
            <td colspan="2"><asp:CustomValidator ID="cus_ComDate" runat="server" OnServerValidate="CompareDate" Display="Dynamic" CssClass="error" /></td>
        </tr>
    </table>
    <p><asp:LinkButton ID="btn_View" runat="server" OnClick="btn_View_Click" /> <asp:Label ID="lbl_IndicatesMandatoryFields" runat="server" /></p>

    <div id="divLeaveSanction" runat="server">
        <dx:ASPxGridView ID="gdLeaveSanctionView" runat="server" KeyFieldName="LeaveApplication_Id" CssClass="grid" OnHtmlRowCreated="gdLeaveSanctionView_HtmlRowCreated" OnPageIndexChanged="gdLeaveSanctionView_PageIndexChanged">
            <Columns>
                <dx:GridViewDataTextColumn FieldName="Employee_Code_Id" VisibleIndex="0">
                    <DataItemTemplate><a href='TA_UI_Transactions_LeaveSanctionModify.aspx?LeaveApplication_Id=<%# Eval("LeaveApplication_Id") %>&amp;Status=<%# Eval("Status") %>&amp;LevelId=<%# Eval("LevelId") %>'><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("Employee_Code_Id"))) %></a></DataItemTemplate>
                </dx:GridViewDataTextColumn>
                <dx:GridViewDataTextColumn FieldName="Employee_Name" VisibleIndex="3" />
                <dx:GridViewDataTextColumn FieldName="Leave_ApplicationDate" VisibleIndex="1">
                    <DataItemTemplate><asp:Label ID="Label1" runat="server" Text='<%# Eval("Leave_ApplicationDate") %>' /></DataItemTemplate>
                </dx:GridViewDataTextColumn>
                <dx:GridViewDataTextColumn FieldName="Duration" VisibleIndex="2">
                    <DataItemTemplate><asp:Label ID="Label3" runat="server" Text='<%# Eval("Duration") %>' /></DataItemTemplate>
                </dx:GridViewDataTextColumn>
                <dx:GridViewDataTextColumn FieldName="Status" VisibleIndex="4">
                    <DataItemTemplate><asp:Label ID="Label2" runat="server" Text='<%# Eval("Status") %>' /></DataItemTemplate>
                </dx:GridViewDataTextColumn>
            </Columns>
            <SettingsPager PageSize="20" />
        </dx:ASPxGridView>
    </div>
    <div id="divLeaveSanctionBulk" runat="server">
        <dx:ASPxGridView ID="gdLeaveSanctionViewBulk" runat="server" KeyFieldName="LeaveApplication_Id" CssClass="grid" OnHtmlRowCreated="gdLeaveSanctionViewBulk_HtmlRowCreated" OnPageIndexChanged="gdLeaveSanctionViewBulk_PageIndexChanged">
            <Columns>
                <dx:GridViewCommandColumn ShowSelectCheckbox="true" />
                <dx:GridViewDataTextColumn FieldName="Employee_Code_Id">
                    <DataItemTemplate><a href='TA_UI_Transactions_LeaveSanctionModify.aspx?LeaveApplication_Id=<%# Eval("LeaveApplication_Id") %>&amp;Status=<%# Eval("Status") %>&amp;LevelId=<%# Eval("LevelId") %>'><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("Employee_Code_Id"))) %></a></DataItemTemplate>
                </dx:GridViewDataTextColumn>
                <dx:GridViewDataTextColumn FieldName="Employee_Name" />
                <dx:GridViewDataTextColumn FieldName="Leave_ApplicationDate">
                    <DataItemTemplate><asp:Label ID="Label1" runat="server" Text='<%# Eval("Leave_ApplicationDate") %>' /></DataItemTemplate>
                </dx:GridViewDataTextColumn>
                <dx:GridViewDataTextColumn FieldName="Duration" />
                <dx:GridViewDataTextColumn FieldName="LeaveType" />
                <dx:GridViewDataTextColumn FieldName="Status">
                    <DataItemTemplate><asp:Label ID="Label2" runat="server" Text='<%# Eval("Status") %>' /></DataItemTemplate>
                </dx:GridViewDataTextColumn>
            </Columns>
            <SettingsPager PageSize="20" />
        </dx:ASPxGridView>
        <p><asp:LinkButton ID="btnSaveLeaveSanction" runat="server" OnClick="btnSaveLeaveSanction_Click" OnClientClick="return approvalsSelect(this, 'gdLeaveSanctionViewBulk');" /></p>
    </div>
    <div id="divPermissionSanction" runat="server">
        <dx:ASPxGridView ID="gdPermissionSanctionView" runat="server" KeyFieldName="Permission_Id" CssClass="grid" OnHtmlRowCreated="gdPermissionSanctionView_HtmlRowCreated" OnPageIndexChanged="gdPermissionSanctionView_PageIndexChanged">
            <Columns>
                <dx:GridViewDataTextColumn FieldName="Employee_Code_Id" />
                <dx:GridViewDataTextColumn FieldName="Employee_Name" />
                <dx:GridViewDataTextColumn FieldName="Permission_AppliedDate" />
                <dx:GridViewDataTextColumn FieldName="Permission_FromTime" />
                <dx:GridViewDataTextColumn FieldName="Permission_Status">
                    <DataItemTemplate><asp:Label ID="lblPermissionStatus" runat="server" Text='<%# Eval("Permission_Status") %>' /></DataItemTemplate>
                </dx:GridViewDataTextColumn>
            </Columns>
            <SettingsPager PageSize="20" />
        </dx:ASPxGridView>
    </div>
    <div id="divPermissionSanctionBulk" runat="server">
        <dx:ASPxGridView ID="gdPermissionSanctionViewBulk" runat="server" KeyFieldName="Permission_Id" CssClass="grid" OnHtmlRowCreated="gdPermissionSanctionViewBulk_HtmlRowCreated" OnPageIndexChanged="gdPermissionSanctionViewBulk_PageIndexChanged">
            <Columns>
                <dx:GridViewCommandColumn ShowSelectCheckbox="true" />
                <dx:GridViewDataTextColumn FieldName="Employee_Code_Id" />
                <dx:GridViewDataTextColumn FieldName="Employee_Name" />
                <dx:GridViewDataTextColumn FieldName="Permission_AppliedDate" />
                <dx:GridViewDataTextColumn FieldName="Permission_FromTime" />
                <dx:GridViewDataTextColumn FieldName="Permission_Status">
                    <DataItemTemplate><asp:Label ID="lblPermissionStatus" runat="server" Text='<%# Eval("Permission_Status") %>' /></DataItemTemplate>
                </dx:GridViewDataTextColumn>
            </Columns>
            <SettingsPager PageSize="20" />
        </dx:ASPxGridView>
        <p><asp:LinkButton ID="btnSavePermission" runat="server" OnClick="btnSavePermission_Click" OnClientClick="return approvalsSelect(this, 'gdPermissionSanctionViewBulk');" /></p>
    </div>
    <div id="divOndutySanction" runat="server">
        <dx:ASPxGridView ID="gdOndutySanctionView" runat="server" KeyFieldName="Onduty_Id" CssClass="grid">
            <Columns>
                <dx:GridViewDataTextColumn FieldName="Onduty_Id" Visible="false" />
                <dx:GridViewDataTextColumn FieldName="Employee_Code_Id" />
                <dx:GridViewDataTextColumn FieldName="Employee_Name" />
                <dx:GridViewDataTextColumn FieldName="Onduty_EntryDate" />
                <dx:GridViewDataTextColumn FieldName="Onduty_FromDate" />
                <dx:GridViewDataTextColumn FieldName="Onduty_FromTime" />
                <dx:GridViewDataTextColumn FieldName="Onduty_ToDate" />
                <dx:GridViewDataTextColumn FieldName="Onduty_ToTime" />
                <dx:GridViewDataTextColumn FieldName="Onduty_Reason" />
                <dx:GridViewDataTextColumn FieldName="Onduty_Status" />
            </Columns>
            <SettingsPager PageSize="20" />
        </dx:ASPxGridView>
    </div>
    <div id="divOndutySanctionBulk" runat="server">
        <dx:ASPxGridView ID="gdOndutySanctionViewBulk" runat="server" KeyFieldName="Onduty_Id" CssClass="grid">
            <Columns>
                <dx:GridViewCommandColumn ShowSelectCheckbox="true" />
                <dx:GridViewDataTextColumn FieldName="Employee_Code_Id" />
                <dx:GridViewDataTextColumn FieldName="Employee_Name" />
                <dx:GridViewDataTextColumn FieldName="Onduty_EntryDate" />
                <dx:GridViewDataTextColumn FieldName="Onduty_FromDate" />
                <dx:GridViewDataTextColumn FieldName="Onduty_FromTime" />
                <dx:GridViewDataTextColumn FieldName="Onduty_ToDate" />
                <dx:GridViewDataTextColumn FieldName="Onduty_ToTime" />
                <dx:GridViewDataTextColumn FieldName="Onduty_Reason" />
                <dx:GridViewDataTextColumn FieldName="Onduty_Status" />
            </Columns>
            <SettingsPager PageSize="20" />
        </dx:ASPxGridView>
        <p><asp:LinkButton ID="btnSaveOnduty" runat="server" OnClick="btnSaveOndutySanction_Click" OnClientClick="return approvalsSelect(this, 'gdOndutySanctionViewBulk');" /></p>
    </div>
</asp:Content>
