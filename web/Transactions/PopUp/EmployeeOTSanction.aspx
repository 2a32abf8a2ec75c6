<%@ Page Language="C#" AutoEventWireup="true" Inherits="Transactions_PopUp_EmployeeOTSanction" %>
<!DOCTYPE html>
<html id="htmlOTpop" runat="server">
<head runat="server">
    <meta charset="utf-8" />
    <title>Over Time Approval</title>
    <link id="stylebootstrap" runat="server" rel="stylesheet" type="text/css" />
    <link id="stylefontawesome" runat="server" rel="stylesheet" type="text/css" />
    <link id="styleAdminLTE" runat="server" rel="stylesheet" type="text/css" />
    <link id="stylecustom" runat="server" rel="stylesheet" type="text/css" />
    <link id="styledatepicker3" runat="server" rel="stylesheet" type="text/css" />
    <link id="styledaterangepicker" runat="server" rel="stylesheet" type="text/css" />
    <link rel="stylesheet" type="text/css" href="../../Styles/site.css" />
    <script type="text/javascript" src="../../Scripts/approvals.js"></script>
</head>
<body>
    <form id="aspnetForm" runat="server">
        <div id="Div1" runat="server" class="content">
            <h3><asp:Label ID="lblheader" runat="server" /></h3>
            <asp:GridView ID="grv_EmployeeOTSanction" runat="server" AutoGenerateColumns="false" CssClass="grid" AllowPaging="true" PageSize="20" AllowSorting="true"
                DataKeyNames="Process_Rec_ID" OnPageIndexChanging="grv_OTSanction_PageIndexChanging" OnSorting="grv_OTSanctionSorting"
                OnRowDataBound="grv_EmployeeOTSanction_RowDataBound" OnRowEditing="grv_EmployeeOTSanction_RowEditing"
                OnRowUpdating="grv_EmployeeOTSanction_RowUpdating" OnRowCancelingEdit="grv_EmployeeOTSanction_RowCancelingEdit">
                <Columns>
                    <asp:TemplateField>
                        <HeaderTemplate><asp:CheckBox ID="checkall" runat="server" AutoPostBack="true" OnCheckedChanged="grv_CheckAll_CheckedChanged" /></HeaderTemplate>
                        <ItemTemplate><asp:CheckBox ID="deletethis" runat="server" AutoPostBack="true" OnCheckedChanged="grv_Check_CheckedChanged" Checked='<%# Convert.ToString(Eval("SelectedRecords")) == "1" %>' />
                            <asp:Label ID="lblProc_RecordId" runat="server" Text='<%# Eval("Process_Rec_ID") %>' Style="display:none" /></ItemTemplate>
                    </asp:TemplateField>
                    <asp:CommandField ShowEditButton="true" />
                    <asp:TemplateField SortExpression="date">
                        <ItemTemplate><asp:Label ID="lblOTDate" runat="server" Text='<%# Eval("date") %>' /></ItemTemplate>
                    </asp:TemplateField>
                    <asp:BoundField DataField="Employee_Code_Id" SortExpression="Employee_Code_Id" ReadOnly="true" />
                    <asp:BoundField DataField="Employee_FirstName" SortExpression="Employee_FirstName" ReadOnly="true" />
                    <asp:BoundField DataField="Level Name" ReadOnly="true" />
                    <asp:TemplateField>
                        <ItemTemplate><asp:Label ID="lblHoursOT" runat="server" Text='<%# Eval("HrsOT") %>' /></ItemTemplate>
                        <EditItemTemplate><asp:Label ID="lblHoursOT" runat="server" Text='<%# Eval("HrsOT") %>' /></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField>
                        <ItemTemplate><asp:Label ID="lblHoursOT1" runat="server" Text='<%# Eval("SanctionedNormOT") %>' /></ItemTemplate>
                        <EditItemTemplate><asp:TextBox ID="txtHoursOT" runat="server" MaxLength="5" Width="50" Text='<%# Eval("SanctionedNormOT") %>' /></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField>
                        <ItemTemplate><asp:Label ID="lblWeeklyoffOT" runat="server" Text='<%# Eval("OffOT") %>' /></ItemTemplate>
                        <EditItemTemplate><asp:Label ID="lblWeeklyoffOT" runat="server" Text='<%# Eval("OffOT") %>' /></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField>
                        <ItemTemplate><asp:Label ID="lblWeeklyoffOT1" runat="server" Text='<%# Eval("SanctionedOffOT") %>' /></ItemTemplate>
                        <EditItemTemplate><asp:TextBox ID="txtWeeklyoffOT" runat="server" MaxLength="5" Width="50" Text='<%# Eval("SanctionedOffOT") %>' /></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField>
                        <ItemTemplate><asp:Label ID="lblHolidayOT" runat="server" Text='<%# Eval("HolOT") %>' /></ItemTemplate>
                        <EditItemTemplate><asp:Label ID="lblHolidayOT" runat="server" Text='<%# Eval("HolOT") %>' /></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField>
                        <ItemTemplate><asp:Label ID="lblHoliday1" runat="server" Text='<%# Eval("SanctionedHolOT") %>' /></ItemTemplate>
                        <EditItemTemplate><asp:TextBox ID="txtHolidayOT" runat="server" MaxLength="5" Width="50" Text='<%# Eval("SanctionedHolOT") %>' /></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField SortExpression="OverTimeStatus">
                        <ItemTemplate><asp:Label ID="lblOTStatus" runat="server" Text='<%# Eval("OverTimeStatus") %>' /></ItemTemplate>
                        <EditItemTemplate><asp:Label ID="lblOTStatus" runat="server" Text='<%# Eval("OverTimeStatus") %>' /></EditItemTemplate>
                    </asp:TemplateField>
                </Columns>
                <EmptyDataTemplate><asp:Label ID="lblEmpty" runat="server" OnLoad="GetEmptyText" /></EmptyDataTemplate>
            </asp:GridView>
            <p><asp:Label ID="lblle1" runat="server" Style="color:#F00" /></p>
            <p><asp:LinkButton ID="btn_Pending" runat="server" OnClick="btn_Pending_Click" />
               <asp:LinkButton ID="btn_Approved" runat="server" OnClick="btn_Approved_Click" />
               <asp:LinkButton ID="btn_Forwarded" runat="server" OnClick="btn_Forwarded_Click" />
               <asp:LinkButton ID="btn_Reject" runat="server" OnClick="btn_Reject_Click" /></p>
        </div>
    </form>
</body>
</html>
