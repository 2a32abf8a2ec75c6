<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Async="true" Inherits="Masters_TA_UI_Master_ShiftPatternAdd" Title="Shift Pattern" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" Runat="Server">
<script type="text/javascript" src="../Scripts/shifts.js"></script>
<asp:Label ID="lbl_HeaderShiftPattern" runat="server" 
        meta:resourcekey="lbl_HeaderShiftPatternResource2" Text="Shift Pattern"></asp:Label>
         <asp:SiteMapPath ID="site" runat="server" Font-Names="Verdana" 
        Font-Size="0.8em" PathSeparator=" : " meta:resourcekey="siteResource1">
        <PathSeparatorStyle Font-Bold="True" ForeColor="#5D7B9D" />
        <CurrentNodeStyle ForeColor="#333333" />
        <NodeStyle Font-Bold="True" ForeColor="#7C6F57" />
        <RootNodeStyle Font-Bold="True" ForeColor="#5D7B9D" />
    </asp:SiteMapPath>
<!-- Progress Bar -->
<asp:Label ID="lblLoading" runat="server" meta:resourcekey="lblLoadingResource2" 
        Text="Loading..."></asp:Label>
<asp:Panel ID="pnlLoading" runat="server" BackColor="Transparent" 
        ForeColor="#3333FF" Height="50px" 
        HorizontalAlign="Center" meta:resourcekey="pnlLoadingResource1">
        <asp:Image runat="server" 
            ImageUrl="~/Images/Grid/loading2.gif" />
    </asp:Panel>
    <asp:Panel ID="pnlProgress" runat="server" BackColor="White" Height="50px" 
        Width="300px" meta:resourcekey="pnlProgressResource1">
        <asp:ImageButton runat="server" Height="25px" BorderColor="White" meta:resourcekey="ImageButton1Resource1"/>
        <br />
        <asp:Label runat="server" meta:resourcekey="lblWaitResource2" 
            Text="Please Wait..."></asp:Label>
    </asp:Panel>
    <asp:HiddenField ID="hdnProgress" runat="server" />
    <asp:ModalPopupExtender ID="popupProgress" runat="server" 
        PopupControlID="pnlLoading" TargetControlID="hdnProgress" BackgroundCssClass="modalBackground" BehaviorID="programmaticModalPopupBehavior" meta:resourcekey="popupProgressResource1">
    </asp:ModalPopupExtender>
<!-- End Progress -->

     <!-- Add/Edit Form -->
      <asp:UpdatePanel ID="upLeave" runat="server">
 
  <ContentTemplate>
      
     <div class="innerLR"> 
         <asp:Label ID="lbl_IndicatesMandatoryFields" runat="server" 
             CssClass="radmLabel" Text="Indicates Mandatory Fields" 
             meta:resourcekey="lbl_IndicatesMandatoryFieldsResource1"></asp:Label>
      </div>

       <div class="innerLR">
         <label class="radmLabel">
             <asp:Label ID="lblCompany" runat="server" CssClass="csLabel" 
                 meta:resourcekey="lblCompanyResource1" Text="Company"></asp:Label>
             <span class="mandatoryStyle">*</span>
         </label>
         <div class="dropdown">
        <asp:DropDownList ID="ddlCompany" runat="server" 
                 CssClass="form-control select2 input-lg" TabIndex="1" AppendDataBoundItems="true"
                 meta:resourcekey="ddlCompanyResource1">
           <asp:ListItem Value="0" meta:resourcekey="ListItemResource1">-Select-</asp:ListItem>
            </asp:DropDownList> 
        <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" 
                 ControlToValidate="ddlCompany" Display="None" InitialValue="0" 
                 SetFocusOnError="True" CssClass="errStyle" ErrorMessage="Select Company" 
                 meta:resourcekey="RequiredFieldValidator3Resource1"></asp:RequiredFieldValidator>
         </div>
     </div>
     
   
    <div class="innerLR">
            <label class="radmLabel">
                <asp:Label ID="lbl_PatternName" runat="server" 
                    CssClass="styleReqFieldLabel" Text="Pattern Name" 
                    meta:resourcekey="lbl_PatternNameResource1"></asp:Label>
                            <span class="mandatoryStyle">*</span>
            </label>
            
            <div class="input">
            <asp:TextBox ID="txt_PatternName" runat="server" CssClass="form-control input-sm" 
                    MaxLength="50" meta:resourcekey="txt_PatternNameResource1"></asp:TextBox>
                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" 
                    ControlToValidate="txt_PatternName" CssClass="errStyle" Display="None" 
                    ErrorMessage="Validator_ShiftPattern_PatternName" SetFocusOnError="True" 
                    meta:resourcekey="RequiredFieldValidator1Resource1"></asp:RequiredFieldValidator>
            </div>
    </div>
    
       <div class="innerLR">
         <label class="radmLabel">
             <asp:Label ID="lbl_NumberOfDays" runat="server" CssClass="csLabel" 
                 meta:resourcekey="lbl_NumberOfDaysResource1" Text="Number Of Days"></asp:Label>
             <span class="mandatoryStyle">*</span>
         </label>
         <div class="dropdown">
             <asp:DropDownList ID="ddl_NoDays" runat="server" 
                 CssClass="form-control select2 input-lg" TabIndex="1" 
                   meta:resourcekey="ddl_NoDaysResource1">
                 <asp:ListItem meta:resourcekey="ListItemResource2">-Select-</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource3">1</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource4">2</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource5">3</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource6">4</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource7">5</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource8">6</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource9">7</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource10">8</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource11">9</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource12">10</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource13">11</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource14">12</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource15">13</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource16">14</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource17">15</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource18">16</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource19">17</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource20">18</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource21">19</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource22">20</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource23">21</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource24">22</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource25">23</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource26">24</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource27">25</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource28">26</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource29">27</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource30">28</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource31">29</asp:ListItem>
                    <asp:ListItem meta:resourcekey="ListItemResource32">30</asp:ListItem>
            </asp:DropDownList> 
            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" 
                 ControlToValidate="ddl_NoDays" Display="Dynamic" 
                 InitialValue="-Select-" 
                 SetFocusOnError="True" CssClass="errStyle" ErrorMessage="Select Number Of Days" 
                 meta:resourcekey="RequiredFieldValidator2Resource1"></asp:RequiredFieldValidator>
         </div>
         
         </div>
               
         <div class="innerLR">
                        <asp:HiddenField ID="hid" runat="server" />
                        <asp:LinkButton ID="butSelect" CssClass="btn btn-primary" runat="server" 
                    Font-Underline="False" ForeColor="White" Height="25px" OnClick="butSelect_Click" 
                    Width="70px" ValidationGroup="Save" meta:resourcekey="butSelectResource1"> <i class="fa fa-search"></i>&nbsp;&nbsp;Go</asp:LinkButton>
        </div>
         <asp:Panel ID="Table1" CssClass="innerLR Mastersdays" runat="server" 
             meta:resourcekey="Table1Resource1">
         
          </asp:Panel>
          
            <div class="innerLR">
             <span> 
                 <asp:LinkButton ID="btn_Add" runat="server" CssClass="btn btn-primary" 
                    Font-Underline="False" ForeColor="White" onclick="btn_Add_Click" 
                     TabIndex="1" ValidationGroup="Save" onclientclick="return SaveConfirm();" 
                     meta:resourcekey="btn_AddResource1"> <i class="fa fa-plus"></i>&nbsp;&nbsp;Save</asp:LinkButton>
                 <asp:LinkButton ID="btn_Cancel" runat="server" CssClass="btn bluebtn"  
                    Font-Underline="False" ForeColor="White" 
                    TabIndex="2" onclick="btn_Cancel_Click" meta:resourcekey="btn_CancelResource1"> <i class="fa fa-arrow-left"></i>&nbsp;&nbsp;Back</asp:LinkButton>
             </span>
        </div>
        
           <div class="innerLR">
                <asp:ValidationSummary ID="ValidationSummary1" CssClass="errorStyle" 
                 runat="server" DisplayMode="List" ShowMessageBox="True" 
                 ShowSummary="False" Width="323px" ValidationGroup="Save" 
                    meta:resourcekey="ValidationSummary1Resource1"/>
           </div>
     </ContentTemplate>

      </asp:UpdatePanel>
</asp:Content>
