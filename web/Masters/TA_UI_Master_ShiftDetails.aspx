<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Masters_TA_UI_MasterShiftDetails" Title="Shift Timing" %>
<%@ Register Assembly="Site" Namespace="DevExpress.Web" TagPrefix="dx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <script type="text/javascript" src="../Scripts/shifts.js"></script>
    <h2><asp:Label ID="lbl_HeaderShift" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <fieldset>
        <legend><asp:Label ID="lblDataView" runat="server" /></legend>
        <table>
            <tr>
                <td>Company</td>
                <td><asp:DropDownList ID="ddlCompany" runat="server" AutoPostBack="true" AppendDataBoundItems="true" DataSourceID="odsCompany"
                    DataTextField="CompanyName" DataValueField="CompanyId" OnSelectedIndexChanged="ddlCompany_SelectedIndexChanged">
                    <asp:ListItem Value="0" Text="-Select-" /></asp:DropDownList></td>
                <td>Shift</td>
                <td><asp:DropDownList ID="ddlShift" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlShift_SelectedIndexChanged">
                    <asp:ListItem Value="0" Text="-Select-" /></asp:DropDownList></td>
            </tr>
            <tr>
                <td>Short Name</td>
                <td><asp:TextBox ID="txtSearchShort" runat="server" MaxLength="20" /></td>
                <td colspan="2">
                    <asp:LinkButton ID="btnSearch" runat="server" Text="Search" OnClick="btnSearch_Click" />
                    <asp:LinkButton ID="btn_Clear" runat="server" Text="Clear" OnClick="btn_Clear_Click" />
                </td>
            </tr>
        </table>
    </fieldset>
    <p>
        <asp:LinkButton ID="btn_Add" runat="server" OnClick="btn_Add_Click" />
        <asp:LinkButton ID="btn_Delete" runat="server" OnClick="btn_Delete_Click" OnClientClick="return ShiftsSelected();" />
        <asp:LinkButton ID="btn_PermanentDelete" runat="server" OnClick="btn_PermanentDelete_Click" OnClientClick="return ShiftsSelected();" />
        <asp:LinkButton ID="btn_Restore" runat="server" OnClick="btn_Restore_Click" OnClientClick="return ShiftsSelected();" />
    </p>
    <asp:HiddenField ID="hdnSelectRow" runat="server" />
    <asp:HiddenField ID="hdnDeletedData" runat="server" />
    <dx:ASPxGridView ID="GridView1" runat="server" DataSourceID="ObjectDataSource1" KeyFieldName="Shift_Id" OnHtmlRowCreated="GridView1_HtmlRowCreated">
        <Columns>
            <dx:GridViewDataTextColumn Caption=" ">
                <DataItemTemplate><input type="checkbox" id="chkSelect" runat="server" class="shiftselect" value='<%# Eval("Shift_Id") %>' /></DataItemTemplate>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn Caption="Deleted" Visible="false">
                <DataItemTemplate><asp:Label ID="lblIsDeleted" runat="server" Text='<%# Eval("IsDeleted") %>' /></DataItemTemplate>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn>
                <DataItemTemplate><asp:Label ID="lbl_ShiftName" runat="server" Text='<%# Eval("Shift_Name") %>' /></DataItemTemplate>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="ShiftTime" />
            <dx:GridViewDataTextColumn>
                <DataItemTemplate><asp:Label ID="lblShortName" runat="server" Text='<%# Eval("Shift_ShortName") %>' /></DataItemTemplate>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="CompanyName" />
            <dx:GridViewDataTextColumn FieldName="Shift_Description" Caption="Description" />
            <dx:GridViewDataTextColumn Caption="Edit">
                <DataItemTemplate><asp:LinkButton ID="EditLinkButton" runat="server" Text="Edit" CommandName='<%# Eval("Shift_Id") %>' OnClick="EditLinkButton_Click" /></DataItemTemplate>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn Caption="Delete">
                <DataItemTemplate><asp:LinkButton ID="btnDelete" runat="server" Text="Delete" CommandName='<%# Eval("Shift_Id") %>' OnClick="btn_delete_Click_1" /></DataItemTemplate>
            </dx:GridViewDataTextColumn>
        </Columns>
    </dx:ASPxGridView>
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="ShiftEvenData" SelectMethod="SearchShift">
        <SelectParameters>
            <asp:Parameter Name="shiftId" Type="Int32" DefaultValue="0" />
            <asp:Parameter Name="companyId" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsCompany" runat="server" TypeName="ShiftEvenData" SelectMethod="SelectCompany">
        <SelectParameters>
            <asp:SessionParameter Name="userGroupName" SessionField="UserGroupName" Type="String" />
            <asp:SessionParameter Name="levelRights" SessionField="LevelRights" Type="String" />
            <asp:Parameter Name="unused" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:ObjectDataSource>
    <%-- The search handlers hide GridView1; the result of their search shows here: by short name when one is typed,
         else by the chosen company and shift. --%>
    <% if (!GridView1.Visible) { %>
    <div id="searchResult">
    <% if (txtSearchShort.Text.Trim() != "") { %>
    <dx:ASPxGridView ID="grdSearchShortName" runat="server" DataSourceID="odsSearchShortName" KeyFieldName="Shift_Id">
        <Columns>
            <dx:GridViewDataTextColumn FieldName="Shift_Name" Caption="Shift Name" />
            <dx:GridViewDataTextColumn FieldName="ShiftTime" Caption="Shift Time" />
            <dx:GridViewDataTextColumn FieldName="Shift_ShortName" Caption="Short Name" />
            <dx:GridViewDataTextColumn FieldName="CompanyName" Caption="Company" />
            <dx:GridViewDataTextColumn Caption="Edit">
                <DataItemTemplate><asp:LinkButton ID="EditLinkButton" runat="server" Text="Edit" Visible='<%# GridView1.Columns[7].Visible %>' CommandName='<%# Eval("Shift_Id") %>' OnClick="EditLinkButton_Click" /></DataItemTemplate>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn Caption="Delete">
                <DataItemTemplate><asp:LinkButton ID="btnDelete" runat="server" Text="Delete" Visible='<%# GridView1.Columns[8].Visible %>' CommandName='<%# Eval("Shift_Id") %>' OnClick="btn_delete_Click_1" /></DataItemTemplate>
            </dx:GridViewDataTextColumn>
        </Columns>
    </dx:ASPxGridView>
    <% } else { %>
    <dx:ASPxGridView ID="grdSearchShift" runat="server" DataSourceID="odsSearchShift" KeyFieldName="Shift_Id">
        <Columns>
            <dx:GridViewDataTextColumn FieldName="Shift_Name" Caption="Shift Name" />
            <dx:GridViewDataTextColumn FieldName="ShiftTime" Caption="Shift Time" />
            <dx:GridViewDataTextColumn FieldName="Shift_ShortName" Caption="Short Name" />
            <dx:GridViewDataTextColumn FieldName="CompanyName" Caption="Company" />
            <dx:GridViewDataTextColumn Caption="Edit">
                <DataItemTemplate><asp:LinkButton ID="EditLinkButton" runat="server" Text="Edit" Visible='<%# GridView1.Columns[7].Visible %>' CommandName='<%# Eval("Shift_Id") %>' OnClick="EditLinkButton_Click" /></DataItemTemplate>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn Caption="Delete">
                <DataItemTemplate><asp:LinkButton ID="btnDelete" runat="server" Text="Delete" Visible='<%# GridView1.Columns[8].Visible %>' CommandName='<%# Eval("Shift_Id") %>' OnClick="btn_delete_Click_1" /></DataItemTemplate>
            </dx:GridViewDataTextColumn>
        </Columns>
    </dx:ASPxGridView>
    <% } %>
    </div>
    <% } %>
    <asp:ObjectDataSource ID="odsSearchShortName" runat="server" TypeName="ShiftEvenData" SelectMethod="SearchShiftByShortName">
        <SelectParameters>
            <asp:ControlParameter Name="shortName" ControlID="txtSearchShort" PropertyName="Text" Type="String" ConvertEmptyStringToNull="false" DefaultValue="" />
            <asp:ControlParameter Name="companyId" ControlID="ddlCompany" PropertyName="SelectedValue" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsSearchShift" runat="server" TypeName="ShiftEvenData" SelectMethod="SearchShift">
        <SelectParameters>
            <asp:ControlParameter Name="shiftId" ControlID="ddlShift" PropertyName="SelectedValue" Type="Int32" DefaultValue="0" />
            <asp:ControlParameter Name="companyId" ControlID="ddlCompany" PropertyName="SelectedValue" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:ObjectDataSource>
</asp:Content>
