<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Master_TA_UI_MasterTransportationVehicleAdd" Title="Transportation Vehicle Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <script type="text/javascript" src="../Scripts/masters.js"></script>
    <h2><asp:Label ID="lbl_TransportationVehicle" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <p><span style="color: Red">|</span><asp:Label ID="lbl_IndicatesMandatoryFields" runat="server" /></p>
    <table class="form">
        <tr><td><asp:Label ID="lbl_VehicleNo" runat="server" /> <span style="color: Red">|</span></td>
            <td><asp:TextBox ID="txtVehicleNo" runat="server" MaxLength="50" />
                <asp:RequiredFieldValidator ID="ReqVehNo" runat="server" ControlToValidate="txtVehicleNo" Display="Dynamic" Text="*" /></td></tr>
        <tr><td><asp:Label ID="lbl_VehicleDescription" runat="server" /></td>
            <td><asp:TextBox ID="txtVehicleDesc" runat="server" TextMode="MultiLine" onkeyup="checkMaxLength(this, 500)" /></td></tr>
    </table>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" ShowMessageBox="true" ShowSummary="false" />
    <asp:LinkButton ID="btn_save" runat="server" OnClick="btn_save_Click" />
    <asp:LinkButton ID="btn_Cancel" runat="server" OnClick="btn_Cancel_Click" CausesValidation="false" />
</asp:Content>
