<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="Organization_Settings_Organization_ShiftSetting" Title="Shift Setting" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <script type="text/javascript" src="<%= ResolveUrl("~/Scripts/orgsettings.js") %>"></script>
    <style type="text/css">
        .tabs li { display: inline-block; margin-right: 8px; }
        .tabs li.active a { font-weight: bold; }
        .tab-pane { display: none; border: 1px solid #9ab; padding: 10px; }
        .tab-pane.active { display: block; }
        .row { margin: 4px 0; }
        .row > span:first-child { display: inline-block; min-width: 260px; }
        .roundoff .col-md-3 { display: inline-block; margin-right: 6px; }
    </style>
    <h2><asp:Label ID="lbl_Header" runat="server" /></h2>
    <asp:SiteMapPath ID="site" runat="server" PathSeparator=" : " />
    <asp:HiddenField ID="Hidden1" runat="server" />
    <asp:HiddenField ID="Hidden2" runat="server" />
    <asp:HiddenField ID="hdf_controlID" runat="server" />
    <asp:HiddenField ID="hdf_OTRoundoff" runat="server" />
    <asp:Label ID="lbl_Error" runat="server" CssClass="error" />
    <ul class="tabs">
        <li id="liGeneral" runat="server"><a href="#" onclick="return showTab(1);"><asp:Label ID="lblGeneralTab" runat="server" /></a></li>
        <li id="liOTCompoff" runat="server"><a href="#" onclick="return showTab(2);"><asp:Label ID="lblOTCompTab" runat="server" /></a></li>
        <li id="lirepConfig" runat="server"><a href="#" onclick="return showTab(3);"><asp:Label ID="lblReportConfigTab" runat="server" /></a></li>
        <li id="liApproval" runat="server"><a href="#" onclick="return showTab(4);"><asp:Label ID="lblApprovalTab" runat="server" /></a></li>
        <li id="liMyPref" runat="server"><a href="#" onclick="return showTab(5);"><asp:Label ID="lblMyPrefTab" runat="server" /></a></li>
        <li id="liMailConfig" runat="server"><a href="#" onclick="return showTab(6);"><asp:Label ID="lblMailTab" runat="server" /></a></li>
    </ul>

    <%-- General --%>
    <div id="tab1" runat="server" class="tab-pane">
        <asp:Label ID="lbl_IndicatesMandatoryFields" runat="server" />
        <h3><asp:Label ID="lbl_CompanyDetails" runat="server" /></h3>
        <div class="row"><asp:Label ID="lblCompany" runat="server" />
            <asp:DropDownList ID="ddlCompany" runat="server" AppendDataBoundItems="true" onchange="loadCompanySettings(this);"><asp:ListItem Value="0" /></asp:DropDownList></div>
        <div class="row"><asp:Label ID="lbl_ShiftMax" runat="server" /><asp:TextBox ID="txtBeforeShiftMax" runat="server" MaxLength="5" /> <asp:Label ID="Label1" runat="server" /></div>
        <div class="row"><asp:Label ID="lbl_AfterShiftmax" runat="server" /><asp:TextBox ID="txtAfterShiftMax" runat="server" MaxLength="5" /> <asp:Label ID="Label2" runat="server" /></div>
        <div class="row"><asp:Label ID="lbl_ShiftBreak" runat="server" /><asp:TextBox ID="txtShiftBreak" runat="server" MaxLength="5" /> <asp:Label ID="Label3" runat="server" /></div>
        <div class="row"><asp:Label ID="lbl_ShitMaxbreak" runat="server" /><asp:TextBox ID="txtShiftMaxBreak" runat="server" MaxLength="5" /></div>
        <div class="row"><asp:Label ID="lbl_WeeklyWorkinghrs" runat="server" /><asp:TextBox ID="txtWorkingHoursWeek" runat="server" MaxLength="6" /></div>
        <div class="row"><asp:Label ID="lbl_MonthlyWorkinghrs" runat="server" /><asp:TextBox ID="txtWorkingHoursMonth" runat="server" MaxLength="6" /></div>
        <div class="row"><asp:Label ID="lbl_ShiftMax_24HrsShift" runat="server" /><asp:TextBox ID="txtBeforeShiftMax_24HrsShift" runat="server" MaxLength="5" /></div>
        <div class="row"><asp:Label ID="lblWeekOffStartHours_24HrsShift" runat="server" /><asp:TextBox ID="txtWeekOffStartHours_24HrsShift" runat="server" MaxLength="5" /></div>
        <div class="row"><asp:Label ID="lbl_MonthClosureDate" runat="server" /><asp:TextBox ID="txtMonthClosureDate" runat="server" MaxLength="11" />
            <asp:CustomValidator ID="CVMonthClosureDate" runat="server" ControlToValidate="txtMonthClosureDate" OnServerValidate="CompareTodate" Display="Dynamic" /></div>
        <h3><asp:Label ID="lblFlexibleHours" runat="server" /></h3>
        <div class="row"><asp:Label ID="lblFlexible" runat="server" />
            <asp:RadioButton ID="rbtnYes" runat="server" GroupName="Flexible" /><asp:RadioButton ID="rbtnNo" runat="server" GroupName="Flexible" Checked="true" /></div>
        <div id="divFlexibleParameter" runat="server" class="row">
            <asp:RadioButton ID="rbtnOrganization" runat="server" GroupName="FlexibleFor" Checked="true" /><asp:RadioButton ID="rbtnIndividualEmployee" runat="server" GroupName="FlexibleFor" />
            <div class="row"><asp:Label ID="lblFullDay" runat="server" /><asp:RadioButton ID="rbFullDayYes" runat="server" GroupName="FullDay" Checked="true" /><asp:RadioButton ID="rbFullDayNo" runat="server" GroupName="FullDay" /></div>
            <div class="row"><asp:Label ID="lblHalfDay" runat="server" /><asp:RadioButton ID="rbHalfDayYes" runat="server" GroupName="HalfDay" /><asp:RadioButton ID="rbHalfDayNo" runat="server" GroupName="HalfDay" Checked="true" /></div>
        </div>
        <h3><asp:Label ID="lblWeeklyOffStartHours" runat="server" /></h3>
        <div class="row"><asp:Label ID="lblWeekOffStartHours" runat="server" /><asp:TextBox ID="txtWeekOffStartHours" runat="server" MaxLength="5" /></div>
        <h3><asp:Label ID="lblDataProcess" runat="server" /></h3>
        <div class="row"><asp:Label ID="lblIgnoreDuplicatePunches" runat="server" />
            <asp:RadioButton ID="rbtIgnoreDuplicatesYes" runat="server" GroupName="IgnoreDuplicates" /><asp:RadioButton ID="rbtIgnoreDuplicatesNo" runat="server" GroupName="IgnoreDuplicates" Checked="true" /></div>
        <div class="row"><asp:Label ID="lblTimeInterval" runat="server" /><asp:TextBox ID="txtTimeInterval" runat="server" MaxLength="5" /></div>
        <h3><asp:Label ID="lbl_LeaveOnSuc" runat="server" /></h3>
        <div class="row"><asp:Label ID="lblNoOfSuccessiveDays" runat="server" /><asp:TextBox ID="txtNoOfSuccessiveDays" runat="server" MaxLength="3" /></div>
        <h3><asp:Label ID="lblLuchDeductionSettings" runat="server" /></h3>
        <div class="row"><asp:Label ID="lblisLunchDeduct" runat="server" />
            <asp:RadioButton ID="rbtnYesLunch" runat="server" GroupName="Lunch" /><asp:RadioButton ID="rbtnNoLunch" runat="server" GroupName="Lunch" Checked="true" /></div>
        <div class="row"><asp:Label ID="lblDeductionHours" runat="server" /><asp:TextBox ID="txtDeductionHours" runat="server" MaxLength="5" /></div>
        <div id="divDefaultlunch" runat="server">
            <div class="row"><span>Default Lunch (hh:mm)</span><asp:TextBox ID="txtDefaultLunch" runat="server" MaxLength="5" /></div>
            <div class="row"><span>Max Lunch (hh:mm)</span><asp:TextBox ID="txtLunchHrs" runat="server" MaxLength="5" /></div>
        </div>
        <div id="trException" runat="server">
            <h3><asp:Label ID="lblExceptionDetails" runat="server" /></h3>
            <asp:CheckBoxList ID="chkboxExceptionDetails" runat="server" RepeatDirection="Horizontal">
                <asp:ListItem Value="LateEntry" /><asp:ListItem Value="EarlyEntry" /><asp:ListItem Value="EarlyExit" /><asp:ListItem Value="LateExit" />
            </asp:CheckBoxList>
            <div class="row"><span>Exception Hours (hh:mm)</span><asp:TextBox ID="txtExceptionHours" runat="server" MaxLength="5" /></div>
            <div class="row"><asp:Label ID="lblExceptionHrs" runat="server" Text="Exception Hrs" /><asp:TextBox ID="txtExceptionHrs" runat="server" MaxLength="5" /></div>
        </div>
        <div class="row"><asp:Label ID="lbl_Note" runat="server" />: <asp:Label ID="lblMandat" runat="server" /></div>
        <asp:LinkButton ID="btnSaveShiftSetting" runat="server" OnClick="btn_Add_Click" OnClientClick="return joinRoundoff();" />
    </div>

    <%-- Overtime and comp off --%>
    <div id="tab2" runat="server" class="tab-pane">
        <asp:Label ID="lbl_IndicatesMandatoryFields2" runat="server" />
        <h3><asp:Label ID="lbl_CompanyDetails1" runat="server" /></h3>
        <div class="row"><asp:Label ID="lblCompany2" runat="server" />
            <asp:DropDownList ID="ddlCompanyOT" runat="server" AppendDataBoundItems="true" onchange="loadCompanySettings(this);"><asp:ListItem Value="0" Text="Select" /></asp:DropDownList></div>
        <div id="trOvertimehead" runat="server"><h3><asp:Label ID="lblOverTimeSettings" runat="server" /></h3></div>
        <div id="trOverTime" runat="server">
            <div class="row"><asp:Label ID="lbl_OverTimeOnHolidays" runat="server" /><asp:TextBox ID="txt_OvertmeOnholidays" runat="server" MaxLength="4" />
                <asp:RangeValidator ID="RngOverTimeOnHolidays" runat="server" ControlToValidate="txt_OvertmeOnholidays" Type="Integer" MinimumValue="0" MaximumValue="1440" Display="Dynamic" /></div>
            <div class="row"><asp:Label ID="lbl_OverTimeOnWeeklyOff" runat="server" /><asp:TextBox ID="txt_OvertimeOnWeeklyOff" runat="server" MaxLength="4" />
                <asp:RangeValidator ID="RngOverTimeOnWeeklyOff" runat="server" ControlToValidate="txt_OvertimeOnWeeklyOff" Type="Integer" MinimumValue="0" MaximumValue="1440" Display="Dynamic" /></div>
        </div>
        <div id="trHoliWkOff" runat="server"><h3><asp:Label ID="lblHoliWeek" runat="server" /></h3></div>
        <div id="trWkOff" runat="server" class="row"><asp:Label ID="lblOption" runat="server" />
            <asp:RadioButton ID="rbtnHoliday" runat="server" GroupName="WeekOffType" Checked="true" /><asp:RadioButton ID="rbtnWeekoff" runat="server" GroupName="WeekOffType" /></div>
        <div id="NonFlexiSettings" runat="server">
            <h3><asp:Label ID="lblNonFlexiSettings" runat="server" /></h3>
            <div class="row"><asp:Label ID="lblAfterShiftTime" runat="server" /><asp:CheckBox ID="chkboxAfterShiftTime" runat="server" /></div>
            <div class="row"><asp:Label ID="lblBeforeShiftTime" runat="server" /><asp:CheckBox ID="chkboxBeforeShiftTime" runat="server" /></div>
            <div class="row"><asp:Label ID="lblConsiderDefinedWorkHours" runat="server" />
                <asp:RadioButton ID="rbtnDefinedWorkHoursYes" runat="server" GroupName="DefinedWorkHours" /><asp:RadioButton ID="rbtnDefinedWorkHoursNo" runat="server" GroupName="DefinedWorkHours" Checked="true" /></div>
        </div>
        <div id="trFlexiOverTime" runat="server">
            <h3><asp:Label ID="lblFlexSettings" runat="server" /></h3>
            <div class="row"><asp:Label ID="lblflexAfter" runat="server" /><asp:CheckBox ID="chkflexAfter" runat="server" /></div>
            <div class="row"><asp:Label ID="lblflexBefore" runat="server" /><asp:CheckBox ID="chkflexBefore" runat="server" /></div>
        </div>
        <div id="trOTRoundOff" runat="server">
            <div class="row"><asp:Label ID="lblOTRoundOff" runat="server" />
                <asp:RadioButton ID="rbtnOTEnable" runat="server" GroupName="OTRoundoff" /><asp:RadioButton ID="rbtnOTDisable" runat="server" GroupName="OTRoundoff" Checked="true" /></div>
            <div class="roundoff">
                <div class="col-md-3"><asp:Label ID="lblStartTime" runat="server" /></div><div class="col-md-3"><asp:Label ID="lblEndTime" runat="server" /></div><div class="col-md-3"><asp:Label ID="lblRoundedAs" runat="server" /></div>
                <div id="divOTRoundoffRows"></div>
            </div>
            <asp:LinkButton ID="btnAdd" runat="server" OnClientClick="addRowOT(); return false;" />
        </div>
        <div id="Compoff" runat="server" class="row"><asp:Label ID="lblCompensation" runat="server" /><asp:TextBox ID="txtCompensationDays" runat="server" MaxLength="3" /></div>
        <div id="trOTCompOffSettings" runat="server"><h3><asp:Label ID="lblOTCompOffSettings" runat="server" /></h3></div>
        <div id="trHalfDayComoff" runat="server" class="row"><asp:Label ID="lblHalfDayComoff" runat="server" /><asp:TextBox ID="txtHalfDayComoff" runat="server" MaxLength="5" /></div>
        <div id="trFullDayComoff" runat="server" class="row"><asp:Label ID="lblFullDayComoff" runat="server" /><asp:TextBox ID="txtFullDayComoff" runat="server" MaxLength="5" /></div>
        <div class="row"><asp:Label ID="lblValidsDays" runat="server" /><asp:TextBox ID="txtValidsDays" runat="server" MaxLength="3" /></div>
        <asp:LinkButton ID="btn_Add" runat="server" OnClick="btn_Add_Click" OnClientClick="return joinRoundoff();" />
    </div>

    <%-- Report configuration --%>
    <div id="tab3" runat="server" class="tab-pane">
        <asp:Label ID="lbl_IndicatesMandatoryFields3" runat="server" />
        <h3><asp:Label ID="lbl_ReportCon" runat="server" /></h3>
        <div class="row"><asp:Label ID="lbl_WeekStartDay" runat="server" /><asp:DropDownList ID="ddlWeekStartDay" runat="server" onchange="GetWeekCount();">
            <asp:ListItem Value="1">Sunday</asp:ListItem><asp:ListItem Value="2">Monday</asp:ListItem><asp:ListItem Value="3">Tuesday</asp:ListItem><asp:ListItem Value="4">Wednesday</asp:ListItem><asp:ListItem Value="5">Thursday</asp:ListItem><asp:ListItem Value="6">Friday</asp:ListItem><asp:ListItem Value="7">Saturday</asp:ListItem>
        </asp:DropDownList></div>
        <div class="row"><asp:Label ID="lbl_WeekEndDay" runat="server" /><asp:DropDownList ID="ddlWeekEndDay" runat="server" onchange="GetWeekCount();">
            <asp:ListItem Value="1">Sunday</asp:ListItem><asp:ListItem Value="2">Monday</asp:ListItem><asp:ListItem Value="3">Tuesday</asp:ListItem><asp:ListItem Value="4">Wednesday</asp:ListItem><asp:ListItem Value="5">Thursday</asp:ListItem><asp:ListItem Value="6">Friday</asp:ListItem><asp:ListItem Value="7">Saturday</asp:ListItem>
        </asp:DropDownList></div>
        <div class="row"><asp:Label ID="lbl_DayCount1" runat="server" />: <span id="spnWeekCount"></span></div>
        <h3><asp:Label ID="lbl_ReportCon1" runat="server" /></h3>
        <div class="row"><asp:Label ID="lblMonthStartDate" runat="server" /><asp:DropDownList ID="ddlMonthStrDate" runat="server" onchange="GetMonthCount();">
            <asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem><asp:ListItem>4</asp:ListItem><asp:ListItem>5</asp:ListItem><asp:ListItem>6</asp:ListItem><asp:ListItem>7</asp:ListItem><asp:ListItem>8</asp:ListItem><asp:ListItem>9</asp:ListItem><asp:ListItem>10</asp:ListItem><asp:ListItem>11</asp:ListItem><asp:ListItem>12</asp:ListItem><asp:ListItem>13</asp:ListItem><asp:ListItem>14</asp:ListItem><asp:ListItem>15</asp:ListItem><asp:ListItem>16</asp:ListItem><asp:ListItem>17</asp:ListItem><asp:ListItem>18</asp:ListItem><asp:ListItem>19</asp:ListItem><asp:ListItem>20</asp:ListItem><asp:ListItem>21</asp:ListItem><asp:ListItem>22</asp:ListItem><asp:ListItem>23</asp:ListItem><asp:ListItem>24</asp:ListItem><asp:ListItem>25</asp:ListItem><asp:ListItem>26</asp:ListItem><asp:ListItem>27</asp:ListItem><asp:ListItem>28</asp:ListItem><asp:ListItem>29</asp:ListItem><asp:ListItem>30</asp:ListItem><asp:ListItem>31</asp:ListItem>
        </asp:DropDownList></div>
        <div class="row"><asp:Label ID="lblMonthEndDate" runat="server" /><asp:DropDownList ID="ddlMonthEndDate" runat="server" onchange="GetMonthCount();">
            <asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem><asp:ListItem>4</asp:ListItem><asp:ListItem>5</asp:ListItem><asp:ListItem>6</asp:ListItem><asp:ListItem>7</asp:ListItem><asp:ListItem>8</asp:ListItem><asp:ListItem>9</asp:ListItem><asp:ListItem>10</asp:ListItem><asp:ListItem>11</asp:ListItem><asp:ListItem>12</asp:ListItem><asp:ListItem>13</asp:ListItem><asp:ListItem>14</asp:ListItem><asp:ListItem>15</asp:ListItem><asp:ListItem>16</asp:ListItem><asp:ListItem>17</asp:ListItem><asp:ListItem>18</asp:ListItem><asp:ListItem>19</asp:ListItem><asp:ListItem>20</asp:ListItem><asp:ListItem>21</asp:ListItem><asp:ListItem>22</asp:ListItem><asp:ListItem>23</asp:ListItem><asp:ListItem>24</asp:ListItem><asp:ListItem>25</asp:ListItem><asp:ListItem>26</asp:ListItem><asp:ListItem>27</asp:ListItem><asp:ListItem>28</asp:ListItem><asp:ListItem>29</asp:ListItem><asp:ListItem>30</asp:ListItem><asp:ListItem>31</asp:ListItem>
        </asp:DropDownList></div>
        <div class="row"><asp:Label ID="lbl_DayCount2" runat="server" />: <span id="spnMonthCount"></span></div>
        <asp:LinkButton ID="btn_Save" runat="server" OnClick="btn_Save_Click" CausesValidation="false" />
    </div>

    <%-- Approval settings --%>
    <div id="tab4" runat="server" class="tab-pane">
        <asp:Label ID="lbl_IndicatesMandatoryFields4" runat="server" /> <asp:Label ID="lbl_Man" runat="server" />
        <div class="row"><asp:Label ID="lblApprovalCompany" runat="server" />
            <asp:DropDownList ID="ddlApprovalCompany" runat="server" AppendDataBoundItems="true"><asp:ListItem Value="0" /></asp:DropDownList></div>
        <div id="trPattern" runat="server" class="row"><asp:Label ID="lbl_Pattern" runat="server" /><asp:RadioButton ID="rbtnYesPattern" runat="server" GroupName="Pattern" /><asp:RadioButton ID="rbtnNoPattern" runat="server" GroupName="Pattern" Checked="true" /></div>
        <div id="trRoster" runat="server" class="row"><asp:Label ID="lbl_Roster" runat="server" /><asp:RadioButton ID="rbtnYesRoster" runat="server" GroupName="Roster" /><asp:RadioButton ID="rbtnNoRoster" runat="server" GroupName="Roster" Checked="true" /></div>
        <div id="trOTApproval" runat="server" class="row"><asp:Label ID="lbl_OTApproval" runat="server" /><asp:RadioButton ID="rbtnYesOTApproval" runat="server" GroupName="OTApproval" /><asp:RadioButton ID="rbtnNoOTApproval" runat="server" GroupName="OTApproval" Checked="true" /></div>
        <div id="trLeaveSanction" runat="server" class="row"><asp:Label ID="lbl_LeaveSanction" runat="server" /><asp:RadioButton ID="rbtnYesLeaveSanction" runat="server" GroupName="LeaveSanction" /><asp:RadioButton ID="rbtnNoLeaveSanction" runat="server" GroupName="LeaveSanction" Checked="true" /></div>
        <div id="trPermissionSanction" runat="server" class="row"><asp:Label ID="lbl_PermissionSanction" runat="server" /><asp:RadioButton ID="rbtnYesPermissionSanction" runat="server" GroupName="PermissionSanction" /><asp:RadioButton ID="rbtnNoPermissionSanction" runat="server" GroupName="PermissionSanction" Checked="true" /></div>
        <div id="trManualEntry" runat="server" class="row"><asp:Label ID="lbl_ManualEntry" runat="server" /><asp:RadioButton ID="rbtnYesManualEntry" runat="server" GroupName="ManualEntry" /><asp:RadioButton ID="rbtnNoManualEntry" runat="server" GroupName="ManualEntry" Checked="true" /></div>
        <div id="trOnDutyEntry" runat="server" class="row"><asp:Label ID="lbl_OnDutyEntry" runat="server" /><asp:RadioButton ID="rbtnYesOnDutyEntry" runat="server" GroupName="OnDutyEntry" /><asp:RadioButton ID="rbtnNoOnDutyEntry" runat="server" GroupName="OnDutyEntry" Checked="true" /></div>
        <div id="trApproval" runat="server" class="row"><asp:Label ID="lblApproval" runat="server" /><asp:RadioButton ID="rbtnYesApproval" runat="server" GroupName="Approval" /><asp:RadioButton ID="rbtnNoApproval" runat="server" GroupName="Approval" Checked="true" /></div>
        <asp:LinkButton ID="btnSaveApprovalSet" runat="server" OnClick="btnSaveApprovalSet_Click" CausesValidation="false" />
    </div>

    <%-- My preferences --%>
    <div id="tab5" runat="server" class="tab-pane">
        <asp:Label ID="lbl_IndicatesMandatoryFields5" runat="server" />
        <h3><asp:Label ID="lbl_HeaderDateandTimeFormat" runat="server" /></h3>
        <div class="row"><asp:RadioButton ID="rbtnddmmyyyy" runat="server" GroupName="DateFormat" Text="dd/MM/yyyy" /><asp:RadioButton ID="rbtnmmddyyyy" runat="server" GroupName="DateFormat" Text="MM/dd/yyyy" /><asp:RadioButton ID="rbtnddmmmyy" runat="server" GroupName="DateFormat" Text="dd-MMM-yy" /></div>
        <div class="row"><asp:RadioButton ID="rbtnhhmmsstt" runat="server" GroupName="TimeFormat" Text="hh:mm tt" /><asp:RadioButton ID="rbtnHHmmss" runat="server" GroupName="TimeFormat" Text="HH:mm" /></div>
        <h3><asp:Label ID="lbl_Branding" runat="server" /></h3>
        <div class="row"><asp:Label ID="lbl_CusLogo" runat="server" /><asp:FileUpload ID="fp_Upload" runat="server" /></div>
        <asp:LinkButton ID="lnkbtnmyReferences" runat="server" OnClick="lnkbtnmyReferences_Click" ValidationGroup="MyPreferences" />
        <asp:LinkButton ID="btn_Delete" runat="server" OnClick="btn_Delete_Click" CausesValidation="false" />
    </div>

    <%-- Mail configuration --%>
    <div id="tab6" runat="server" class="tab-pane">
        <asp:Label ID="lbl_IndicatesMandatoryFields6" runat="server" />
        <div class="row"><asp:Label ID="lblMailId" runat="server" /><asp:TextBox ID="txtMailId" runat="server" MaxLength="200" /></div>
        <div class="row"><asp:Label ID="lblServerIP" runat="server" /><asp:TextBox ID="txtIPAddress" runat="server" MaxLength="200" /></div>
        <div class="row"><asp:Label ID="lblSMTPPort" runat="server" /><asp:TextBox ID="txtSMTPPort" runat="server" MaxLength="6" /></div>
        <div class="row"><asp:Label ID="lblSSLEnable" runat="server" /><asp:RadioButton ID="rbtnSSLYes" runat="server" GroupName="SSL" /><asp:RadioButton ID="rbtnSSLNo" runat="server" GroupName="SSL" /></div>
        <div class="row"><asp:Label ID="lblAuthentication" runat="server" />
            <asp:RadioButton ID="rbtnAuthenticationYes" runat="server" GroupName="Authentication" onclick="AuthenticateUserEnableDisable(1);" /><asp:RadioButton ID="rbtnAuthenticationNo" runat="server" GroupName="Authentication" onclick="AuthenticateUserEnableDisable(0);" /></div>
        <div class="row"><asp:Label ID="lblUserName" runat="server" /><asp:TextBox ID="txtUserName" runat="server" MaxLength="200" /></div>
        <div class="row"><asp:Label ID="lblPassword" runat="server" /><asp:TextBox ID="txtPassword" runat="server" TextMode="Password" MaxLength="100" /></div>
        <asp:LinkButton ID="lnkMailConfig" runat="server" OnClick="lnkMailConfig_Click" ValidationGroup="Mail" />
    </div>
</asp:Content>
