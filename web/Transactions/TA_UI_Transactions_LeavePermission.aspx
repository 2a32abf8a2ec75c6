<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Transactions_TA_UI_Transactions_LeavePermission" Title="Permission" %>
<%@ Register Assembly="Site" Namespace="DevExpress.Web" TagPrefix="dx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <script type="text/javascript" src="../Scripts/leave.js"></script>
    <h2><asp:Label ID="lbl_Header" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <asp:HiddenField ID="Hidden1" runat="server" />
    <p><asp:Label ID="lblFilter" runat="server" /></p>
    <table>
        <tr id="trEmployeeDetails" runat="server">
            <td><asp:Label ID="lbl_EmployeeName" runat="server" /></td><td><asp:TextBox ID="txt_EmpName" runat="server" MaxLength="100" /></td>
            <td><asp:Label ID="lbl_EmployeeId" runat="server" /></td><td><asp:TextBox ID="txtEmployeeId" runat="server" MaxLength="50" /></td>
        </tr>
        <tr id="trSwipeCardNo" runat="server">
            <td><asp:Label ID="lblEmpSwipe" runat="server" /></td><td><asp:TextBox ID="txtSwipeCard" runat="server" MaxLength="50" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblTimePeriod" runat="server" /></td>
            <td><asp:Label ID="lblPermissionStartDate" runat="server" /> <asp:TextBox ID="txtPermissionStartDate" runat="server" MaxLength="10" /></td>
            <td><asp:Label ID="lblPermissionEndDate" runat="server" /></td><td><asp:TextBox ID="txtPermissionEndDate" runat="server" MaxLength="10" /></td>
        </tr>
    </table>
    <p><asp:LinkButton ID="btn_Search" runat="server" OnClick="btn_Search_Click" />
       <asp:LinkButton ID="btn_Clear" runat="server" OnClick="btn_Clear_Click" />
       <asp:LinkButton ID="btn_Add" runat="server" OnClick="btn_Add_Click" />
       <asp:Label ID="lbl_Error" runat="server" CssClass="error" /></p>
    <dx:ASPxGridView ID="grv_Permission" runat="server" KeyFieldName="Permission_Id" OnHtmlRowCreated="grv_Permission_HtmlRowCreated" CssClass="grid">
        <Columns>
            <dx:GridViewDataTextColumn FieldName="Permission_Id" Visible="false" />
            <dx:GridViewDataTextColumn FieldName="Permission_AppliedDate">
                <DataItemTemplate><asp:Label ID="AppDate" runat="server" Text='<%# Convert.ToDateTime(Eval("Permission_AppliedDate")).ToString(Convert.ToString(Session["MDateFormat"])) %>' /></DataItemTemplate>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="Employee_Code_Id" />
            <dx:GridViewDataTextColumn FieldName="Employee_Name" />
            <dx:GridViewDataTextColumn FieldName="Level_Name" />
            <dx:GridViewDataTextColumn Caption="Duration" />
            <dx:GridViewDataTextColumn FieldName="Permission_Status">
                <DataItemTemplate><asp:Label ID="lbl_Status" runat="server" Text='<%# Eval("Permission_Status") %>' /></DataItemTemplate>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="Permission_Reason" />
            <dx:GridViewDataTextColumn FieldName="Remarks" />
            <dx:GridViewDataTextColumn FieldName="Permission_Date" Visible="false" />
            <dx:GridViewDataTextColumn FieldName="Employee_Id" Visible="false" />
            <dx:GridViewDataTextColumn Caption="Edit">
                <DataItemTemplate><a href='TA_UI_Transactions_LeavePermissionAdd.aspx?Permission_Id=<%# Eval("Permission_Id") %>'>Edit</a></DataItemTemplate>
            </dx:GridViewDataTextColumn>
        </Columns>
        <Templates>
            <EmptyDataRow><asp:Label ID="lblEmpty" runat="server" OnLoad="GetEmptyText" /></EmptyDataRow>
        </Templates>
    </dx:ASPxGridView>
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="PermissionEventData" SelectMethod="SelectPermissionApplications">
        <SelectParameters>
            <asp:SessionParameter Name="employeeId" SessionField="EmpAutoId" Type="Int32" />
            <asp:ControlParameter Name="employeeName" ControlID="txt_EmpName" PropertyName="Text" Type="String" />
            <asp:ControlParameter Name="employeeCode" ControlID="txtEmployeeId" PropertyName="Text" Type="String" />
            <asp:ControlParameter Name="fromDate" ControlID="txtPermissionStartDate" PropertyName="Text" Type="String" />
            <asp:ControlParameter Name="toDate" ControlID="txtPermissionEndDate" PropertyName="Text" Type="String" />
            <asp:ControlParameter Name="swipeCardNo" ControlID="txtSwipeCard" PropertyName="Text" Type="String" />
        </SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="ObjectDataSource2" runat="server" TypeName="PermissionEventData" SelectMethod="SelectPermissionApplications">
        <SelectParameters>
            <asp:Parameter Name="employeeId" DefaultValue="0" Type="Int32" />
            <asp:ControlParameter Name="employeeName" ControlID="txt_EmpName" PropertyName="Text" Type="String" />
            <asp:ControlParameter Name="employeeCode" ControlID="txtEmployeeId" PropertyName="Text" Type="String" />
            <asp:ControlParameter Name="fromDate" ControlID="txtPermissionStartDate" PropertyName="Text" Type="String" />
            <asp:ControlParameter Name="toDate" ControlID="txtPermissionEndDate" PropertyName="Text" Type="String" />
            <asp:ControlParameter Name="swipeCardNo" ControlID="txtSwipeCard" PropertyName="Text" Type="String" />
        </SelectParameters>
    </asp:ObjectDataSource>
</asp:Content>
