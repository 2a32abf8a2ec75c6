<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Transactions_TA_UI_Transactions_ManualCompensationEntry" Title="Compensation Entry" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <h2><asp:Label ID="lbl_Header" runat="server" /></h2>
    <asp:HiddenField ID="Hidden1" runat="server" />
    <table>
        <tr>
            <td>Employee Name</td><td><asp:TextBox ID="txt_EmpName" runat="server" MaxLength="100" /></td>
            <td>Employee ID</td><td><asp:TextBox ID="txtEmployeeId" runat="server" MaxLength="50" /></td>
            <td>Card No</td><td><asp:TextBox ID="txtSwipeCard" runat="server" MaxLength="50" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblStartDate" runat="server" /></td><td><asp:TextBox ID="txtStartDate" runat="server" MaxLength="10" /></td>
            <td><asp:Label ID="lblEndDate" runat="server" /></td><td><asp:TextBox ID="txtEndDate" runat="server" MaxLength="10" /></td>
        </tr>
    </table>
    <p><asp:LinkButton ID="btn_Search" runat="server" OnClick="btn_Search_Click" />
       <asp:LinkButton ID="btn_Clear" runat="server" OnClick="btn_Clear_Click" />
       <asp:LinkButton ID="btn_Add" runat="server" OnClick="btn_Add_Click" />
       <asp:LinkButton ID="btn_Cancel" runat="server" OnClientClick="history.back(); return false;" /></p>
    <asp:GridView ID="gvCompensationList" runat="server" AutoGenerateColumns="false" CssClass="grid" AllowPaging="true" PageSize="20" AllowSorting="true"
        OnPageIndexChanging="gvCompensationList_PageIndexChanging" OnSorting="gvCompensationList_Sorting" OnRowDataBound="gvCompensationList_RowDataBound">
        <Columns>
            <asp:TemplateField HeaderText="Employee" SortExpression="Employee_Name">
                <ItemTemplate><asp:HiddenField ID="hdnCompId" runat="server" Value='<%# Eval("Compensation_Id") %>' />
                    <a id="ancEmpName" runat="server" href="TA_UI_Transactions_ManualCompensationEntry_Add.aspx"><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("Employee_Code_Id")) + " - " + Convert.ToString(Eval("Employee_Name"))) %></a></ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="Worked On" SortExpression="InDate">
                <ItemTemplate><asp:Label ID="lbl_InDate" runat="server" Text='<%# Eval("InDate") %>' /></ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="From" SortExpression="FromDate">
                <ItemTemplate><asp:Label ID="lbl_FromDate" runat="server" Text='<%# Eval("FromDate") %>' /></ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField HeaderText="Days" DataField="CompensationInHr" SortExpression="CompensationInHr" />
            <asp:BoundField HeaderText="Status" DataField="Comp_Status" SortExpression="Comp_Status" />
        </Columns>
        <EmptyDataTemplate>No records found</EmptyDataTemplate>
    </asp:GridView>
</asp:Content>
