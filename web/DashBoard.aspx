<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Master/ESSTHRMaster.master" Inherits="DashBoard" Title="Dashboard" %>
<%@ Register Src="~/UserControls/TA_uc_OrganizationLevels.ascx" TagName="OrgLevels" TagPrefix="uc" %>
<%@ Register Assembly="Site" Namespace="DevExpress.XtraCharts.Web" TagPrefix="dxc" %>
<%@ Register Assembly="Site" Namespace="DevExpress.XtraCharts" TagPrefix="dxc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="Server">
    <script type="text/javascript" src="Scripts/dashboard.js"></script>
    <h2><asp:Label ID="lbl_DashHeader" runat="server" /></h2>
    <div class="toolbar">
        <asp:LinkButton ID="btnGridView" runat="server" OnClick="btnGridView_Click" Text="Grid view" />
        <asp:LinkButton ID="btnDashBoard" runat="server" OnClick="btnDashBoard_Click" Text="Tile view" />
        <asp:LinkButton ID="lbtn_logout" runat="server" OnClick="lbtn_logout_Click" Text="Logout" />
    </div>
    <asp:Label ID="lblDemo" runat="server" />
    <asp:HiddenField ID="Hidden1" runat="server" />
    <asp:HiddenField ID="hdAttendance" runat="server" />
    <asp:HiddenField ID="hdApproval" runat="server" />
    <asp:HiddenField ID="hdException" runat="server" />
    <div id="News" runat="server" class="news">
        <asp:Literal ID="litLeftNews" runat="server" />
        <asp:LinkButton ID="btnCloseNews" runat="server" OnClick="btnCloseNews_Click" Text="&times;" />
    </div>
    <div id="trFilterShowHide" runat="server" class="filter">
        <asp:Label ID="lbl_Filter" runat="server" CssClass="title" />
        <asp:Label ID="lblShiftDate" runat="server" AssociatedControlID="txtFrom" />
        <asp:TextBox ID="txtFrom" runat="server" MaxLength="10" />
        <asp:TextBox ID="txtTo" runat="server" MaxLength="10" style="display:none" />
        <asp:Label ID="lbl_ShiftName" runat="server" AssociatedControlID="ddlShift" />
        <asp:DropDownList ID="ddlShift" runat="server" />
        <div id="OrgFilter" runat="server" style="display:inline"><uc:OrgLevels ID="ucOrganizationLevel" runat="server" /></div>
        <asp:LinkButton ID="btnGo" runat="server" OnClick="imgbtnSearch_Click" OnClientClick="return dashCheckDate();" />
    </div>
    <div id="trFiller" runat="server">
        <h3><asp:Label ID="lblAttData" runat="server" /></h3>
        <div class="tabpane">
            <div class="tile">
                <asp:LinkButton ID="lnkPresent" runat="server" OnClick="Present_Click"><asp:Label ID="lblCountPresent" runat="server" CssClass="count" /><br /><asp:Label ID="lblPresent" runat="server" /></asp:LinkButton>
                <a id="A1" runat="server" href="#" onclick="return dashMore(this);"></a>
                <span class="more" style="display:none">
                    <asp:ImageButton ID="imgPresentExcel" runat="server" CommandArgument="MonthlyAttendance" OnClick="ImgAbsentExcel_Click" AlternateText="Excel" />
                    <asp:ImageButton ID="imgPresentPDF" runat="server" CommandArgument="MonthlyAttendance" OnClick="ImgAbsentPDF_Click" AlternateText="PDF" />
                </span>
            </div>
            <div class="tile">
                <asp:LinkButton ID="lnkAbsent" runat="server" OnClick="Absent_Click"><asp:Label ID="lblCountAbsent" runat="server" CssClass="count" /><br /><asp:Label ID="lblAbsent" runat="server" /></asp:LinkButton>
                <a id="A2" runat="server" href="#" onclick="return dashMore(this);"></a>
                <span class="more" style="display:none">
                    <asp:ImageButton ID="ImgAbsentExcel" runat="server" CommandArgument="Absentees" OnClick="ImgAbsentExcel_Click" AlternateText="Excel" />
                    <asp:ImageButton ID="ImgAbsentPDF" runat="server" CommandArgument="Absentees" OnClick="ImgAbsentPDF_Click" AlternateText="PDF" />
                </span>
            </div>
            <div class="tile">
                <asp:LinkButton ID="lnkLeave" runat="server" OnClick="Leave_Click"><asp:Label ID="lblCountLeaveTaken" runat="server" CssClass="count" /><br /><asp:Label ID="lblAppLeave" runat="server" /></asp:LinkButton>
                <a id="A3" runat="server" href="#" onclick="return dashMore(this);"></a>
                <span class="more" style="display:none">
                    <asp:ImageButton ID="ImgLeaveExcel" runat="server" CommandArgument="Leave" OnClick="ImgAbsentExcel_Click" AlternateText="Excel" />
                    <asp:ImageButton ID="ImgLeavePDF" runat="server" CommandArgument="Leave" OnClick="ImgAbsentPDF_Click" AlternateText="PDF" />
                </span>
            </div>
            <div class="tile">
                <asp:LinkButton ID="lnkOnDutyEntry" runat="server" OnClick="OnDutyEntry_Click"><asp:Label ID="lblCountOnduty" runat="server" CssClass="count" /><br /><asp:Label ID="lblAppOnduty" runat="server" /></asp:LinkButton>
                <a id="A4" runat="server" href="#" onclick="return dashMore(this);"></a>
                <span class="more" style="display:none">
                    <asp:ImageButton ID="ImgOndutyExcel" runat="server" CommandArgument="OnDutyEntry" OnClick="ImgAbsentExcel_Click" AlternateText="Excel" />
                    <asp:ImageButton ID="ImgOndutyPDF" runat="server" CommandArgument="OnDutyEntry" OnClick="ImgAbsentPDF_Click" AlternateText="PDF" />
                </span>
            </div>
            <div class="tile">
                <asp:LinkButton ID="lnkPunctuality" runat="server" OnClick="Punctuality_Click"><asp:Label ID="lblCountPunctuality" runat="server" CssClass="count" /><br /><asp:Label ID="lblPunctuality" runat="server" /></asp:LinkButton>
                <a id="A5" runat="server" href="#" onclick="return dashMore(this);"></a>
                <span class="more" style="display:none">
                    <asp:ImageButton ID="ImgPunctualityExcel" runat="server" CommandArgument="Punctuality" OnClick="ImgAbsentExcel_Click" AlternateText="Excel" />
                    <asp:ImageButton ID="ImgPunctualityPDF" runat="server" CommandArgument="Punctuality" OnClick="ImgAbsentPDF_Click" AlternateText="PDF" />
                </span>
            </div>
            <div class="tile">
                <asp:LinkButton ID="lnkAttendanceSummary" runat="server" OnClick="AttendanceSummary_Click"><asp:Label ID="lblAttendanceSummary" runat="server" CssClass="count" /><br /><asp:Label ID="lblAttSummary" runat="server" /></asp:LinkButton>
                <a id="A6" runat="server" href="#" onclick="return dashMore(this);"></a>
                <span class="more" style="display:none">
                    <asp:ImageButton ID="ImgPermissionExcel" runat="server" CommandArgument="AttendanceSummary" OnClick="ImgAbsentExcel_Click" AlternateText="Excel" />
                    <asp:ImageButton ID="ImgPermissionPDF" runat="server" CommandArgument="AttendanceSummary" OnClick="ImgAbsentPDF_Click" AlternateText="PDF" />
                </span>
            </div>
        </div>
        <h3><asp:Label ID="lblAppData" runat="server" /></h3>
        <div class="tabpane">
            <div class="tile"><asp:Label ID="lbl_Leave" runat="server" CssClass="title" />
                <div><asp:Label ID="lbl_Lev_Pending" runat="server" />: <asp:LinkButton ID="btnLeavePending" runat="server" CommandArgument="Pending" OnClick="btnLeaveApproved_Click" /></div>
                <div><asp:Label ID="lbl_Lev_Forwarded" runat="server" />: <asp:LinkButton ID="btnLeaveForwarded" runat="server" CommandArgument="Forwarded" OnClick="btnLeaveApproved_Click" /></div>
                <div><asp:Label ID="lbl_Lev_Approved" runat="server" />: <asp:LinkButton ID="btnLeaveApproved" runat="server" CommandArgument="Approved" OnClick="btnLeaveApproved_Click" /></div>
            </div>
            <div class="tile"><asp:Label ID="lbl_Onduty" runat="server" CssClass="title" />
                <div><asp:Label ID="lbl_OD_Pending" runat="server" />: <asp:LinkButton ID="btnOndutyPending" runat="server" CommandArgument="Pending" OnClick="btnOndutyApproved_Click" /></div>
                <div><asp:Label ID="lbl_OD_Forwarded" runat="server" />: <asp:LinkButton ID="btnOndutyForwarded" runat="server" CommandArgument="Forwarded" OnClick="btnOndutyApproved_Click" /></div>
                <div><asp:Label ID="lbl_OD_Approved" runat="server" />: <asp:LinkButton ID="btnOndutyApproved" runat="server" CommandArgument="Approved" OnClick="btnOndutyApproved_Click" /></div>
            </div>
            <div class="tile"><asp:Label ID="lbl_Permission" runat="server" CssClass="title" />
                <div><asp:Label ID="lbl_Per_Pending" runat="server" />: <asp:LinkButton ID="btnPermissionPending" runat="server" CommandArgument="Pending" OnClick="btnPermissionApproved_Click" /></div>
                <div><asp:Label ID="lbl_Per_Forwarded" runat="server" />: <asp:LinkButton ID="btnPermissionForwarded" runat="server" CommandArgument="Forwarded" OnClick="btnPermissionApproved_Click" /></div>
                <div><asp:Label ID="lbl_Per_Approved" runat="server" />: <asp:LinkButton ID="btnPermissionApproved" runat="server" CommandArgument="Approved" OnClick="btnPermissionApproved_Click" /></div>
            </div>
        </div>
        <h3><asp:Label ID="lblExcData" runat="server" /></h3>
        <div class="tabpane">
            <div class="tile">
                <asp:LinkButton ID="lnkLate" runat="server" OnClick="Late_Click"><asp:Label ID="lblCountLateEntry" runat="server" CssClass="count" /><br /><asp:Label ID="lblLateEntry" runat="server" /></asp:LinkButton>
                <a id="A7" runat="server" href="#" onclick="return dashMore(this);"></a>
                <span class="more" style="display:none">
                    <asp:ImageButton ID="ImgLateExcel" runat="server" CommandArgument="LateEntry" OnClick="ImgAbsentExcel_Click" AlternateText="Excel" />
                    <asp:ImageButton ID="ImgLatePDF" runat="server" CommandArgument="LateEntry" OnClick="ImgAbsentPDF_Click" AlternateText="PDF" />
                </span>
            </div>
            <div class="tile">
                <asp:LinkButton ID="lnkEarlyExit" runat="server" OnClick="EarlyExit_Click"><asp:Label ID="lblCountEarlyExit" runat="server" CssClass="count" /><br /><asp:Label ID="lblEarlyExit" runat="server" /></asp:LinkButton>
                <a id="A8" runat="server" href="#" onclick="return dashMore(this);"></a>
                <span class="more" style="display:none">
                    <asp:ImageButton ID="ImgEarlyExitExcel" runat="server" CommandArgument="EarlyExit" OnClick="ImgAbsentExcel_Click" AlternateText="Excel" />
                    <asp:ImageButton ID="ImgEarlyExitPDF" runat="server" CommandArgument="EarlyExit" OnClick="ImgAbsentPDF_Click" AlternateText="PDF" />
                </span>
            </div>
            <div class="tile">
                <asp:LinkButton ID="lnkLessHoursWorked" runat="server" OnClick="LessHoursWorked_Click"><asp:Label ID="lblCountLessHoursWorked" runat="server" CssClass="count" /><br /><asp:Label ID="lblLessWorked" runat="server" /></asp:LinkButton>
                <a id="A9" runat="server" href="#" onclick="return dashMore(this);"></a>
                <span class="more" style="display:none">
                    <asp:ImageButton ID="ImgLessHoursWorkedExcel" runat="server" CommandArgument="LessHoursWorked" OnClick="ImgAbsentExcel_Click" AlternateText="Excel" />
                    <asp:ImageButton ID="ImgLessHoursWorkedPDF" runat="server" CommandArgument="LessHoursWorked" OnClick="ImgAbsentPDF_Click" AlternateText="PDF" />
                </span>
            </div>
            <div class="tile">
                <asp:LinkButton ID="lnkOverTime" runat="server" OnClick="OverTime_Click"><asp:Label ID="lblCountOverTime" runat="server" CssClass="count" /><br /><asp:Label ID="lblAppOverTime" runat="server" /></asp:LinkButton>
                <a id="A10" runat="server" href="#" onclick="return dashMore(this);"></a>
                <span class="more" style="display:none">
                    <asp:ImageButton ID="ImgOverTimeExcel" runat="server" CommandArgument="OverTime" OnClick="ImgAbsentExcel_Click" AlternateText="Excel" />
                    <asp:ImageButton ID="ImgOverTimePDF" runat="server" CommandArgument="OverTime" OnClick="ImgAbsentPDF_Click" AlternateText="PDF" />
                </span>
            </div>
            <div class="tile">
                <asp:LinkButton ID="lnkDiscrepancy" runat="server" OnClick="Discrepancy_Click"><asp:Label ID="lblCountDiscrepancy" runat="server" CssClass="count" /><br /><asp:Label ID="lblDiscrepancy" runat="server" /></asp:LinkButton>
                <a id="A11" runat="server" href="#" onclick="return dashMore(this);"></a>
                <span class="more" style="display:none">
                    <asp:ImageButton ID="ImgDiscrepancyExcel" runat="server" CommandArgument="Discrepancy" OnClick="ImgAbsentExcel_Click" AlternateText="Excel" />
                    <asp:ImageButton ID="ImgDiscrepancyPDF" runat="server" CommandArgument="Discrepancy" OnClick="ImgAbsentPDF_Click" AlternateText="PDF" />
                </span>
            </div>
            <div class="tile">
                <asp:LinkButton ID="lnkNonProcessRecord" runat="server" OnClick="NonProcessRecord_Click"><asp:Label ID="lblCountNoProcessRecord" runat="server" CssClass="count" /><br /><asp:Label ID="lblNonProcess" runat="server" /></asp:LinkButton>
                <a id="A12" runat="server" href="#" onclick="return false;"></a>
            </div>
        </div>
    </div>
    <div id="trDashboard" runat="server">
        <div class="panel">
        <ul id="tablist1" class="nav nav-tabs" role="tablist">
            <li class="active"><a id="Att_Dash" runat="server" href="#tab1" data-toggle="tab" onclick="return dashTab(this, 'hdAttendance', 1);">&#9638;</a></li>
            <li><a id="Att_Grid" runat="server" href="#tab2" data-toggle="tab" onclick="return dashTab(this, 'hdAttendance', 2);">&#9776;</a></li>
            <li><a id="Att_Chart" runat="server" href="#tab3" data-toggle="tab" onclick="return dashTab(this, 'hdAttendance', 3);">&#9684;</a></li>
        </ul>
        <div class="tab-content">
        <div id="tab1" class="tab-pane active"></div>
        <div id="tab2" class="tab-pane">
            <asp:GridView ID="dgrdException" runat="server" AutoGenerateColumns="false" CssClass="grid" OnRowDeleting="dgrdException_RowDeleting" OnRowDataBound="dgrdException_RowDataBound">
                <Columns>
                    <asp:TemplateField>
                        <HeaderTemplate><asp:Label ID="lblHeaderName" runat="server" /></HeaderTemplate>
                        <ItemTemplate><asp:ImageButton ID="imgtips" runat="server" Enabled="false" AlternateText="" /> <asp:Label ID="lbltopic" runat="server" Text='<%# Eval("Topic") %>' />
                            <asp:HiddenField ID="hdfReportname" runat="server" Value='<%# Eval("ReportName") %>' /><asp:HiddenField ID="hdfCount" runat="server" Value='<%# Eval("Count") %>' /></ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField>
                        <HeaderTemplate><asp:Label ID="lblHeadCount" runat="server" /></HeaderTemplate>
                        <ItemTemplate><asp:LinkButton ID="lnkCount" runat="server" CommandName="Delete" Text='<%# Eval("Count") %>' /></ItemTemplate>
                    </asp:TemplateField>
                </Columns>
            </asp:GridView>
        </div>
        <div id="tab3" class="tab-pane">
            <div class="chart">
            <dxc:WebChartControl ID="devPieChartAssign" runat="server" OnCustomDrawSeriesPoint="devPieChartAssign_CustomDrawSeriesPoint" OnObjectSelected="devPieChartAssign_ObjectSelected">
                <Series><dxc1:Series ViewType="Pie3D" /></Series>
            </dxc:WebChartControl>
            </div>
        </div>
        </div>
        </div>
        <div class="panel">
        <ul id="tablist2" class="nav nav-tabs" role="tablist">
            <li class="active"><a id="App_Dash" runat="server" href="#tab4" data-toggle="tab" onclick="return dashTab(this, 'hdApproval', 1);">&#9638;</a></li>
            <li><a id="App_Grid" runat="server" href="#tab5" data-toggle="tab" onclick="return dashTab(this, 'hdApproval', 2);">&#9776;</a></li>
            <li><a id="App_Chart" runat="server" href="#tab6" data-toggle="tab" onclick="return dashTab(this, 'hdApproval', 3);">&#9684;</a></li>
        </ul>
        <div class="tab-content">
        <div id="tab4" class="tab-pane active"></div>
        <div id="tab5" class="tab-pane">
            <asp:GridView ID="gvBoardDetails" runat="server" AutoGenerateColumns="false" CssClass="grid" OnDataBound="OnDataBound" OnRowDataBound="gvBoardDetails_RowDataBound">
                <Columns>
                    <asp:TemplateField>
                        <HeaderTemplate><asp:Label ID="lblHeaderNameBoard" runat="server" /></HeaderTemplate>
                        <ItemTemplate><asp:ImageButton ID="imgbtn" runat="server" Enabled="false" AlternateText="" /> <asp:Label ID="lblHeading" runat="server" Text='<%# Eval("Heading") %>' /></ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField>
                        <HeaderTemplate><asp:Label ID="lblBoardCount1" runat="server" /></HeaderTemplate>
                        <ItemTemplate><asp:LinkButton ID="lnkPending" runat="server" CommandName='<%# Eval("Heading") %>' CommandArgument="Pending" Text='<%# Eval("Pending") %>' OnClick="btnBoardApproved_Click" /></ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField><ItemTemplate>&nbsp;</ItemTemplate></asp:TemplateField>
                    <asp:TemplateField>
                        <HeaderTemplate><asp:Label ID="lblBoardCount2" runat="server" /></HeaderTemplate>
                        <ItemTemplate><asp:LinkButton ID="lnkForwarded" runat="server" CommandName='<%# Eval("Heading") %>' CommandArgument="Forwarded" Text='<%# Eval("Forwarded") %>' OnClick="btnBoardApproved_Click" /></ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField><ItemTemplate>&nbsp;</ItemTemplate></asp:TemplateField>
                    <asp:TemplateField>
                        <HeaderTemplate><asp:Label ID="lblBoardCount3" runat="server" /></HeaderTemplate>
                        <ItemTemplate><asp:LinkButton ID="lnkApproved" runat="server" CommandName='<%# Eval("Heading") %>' CommandArgument="Approved" Text='<%# Eval("Approved") %>' OnClick="btnBoardApproved_Click" /></ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField><ItemTemplate>&nbsp;</ItemTemplate></asp:TemplateField>
                </Columns>
            </asp:GridView>
        </div>
        <div id="tab6" class="tab-pane">
            <div class="chart"><asp:Label ID="lbl_Leave1" runat="server" CssClass="title" />
            <dxc:WebChartControl ID="devWebChartLeave" runat="server" OnCustomDrawSeriesPoint="devWebChartLeave_CustomDrawSeriesPoint">
                <Series><dxc1:Series ViewType="Pie3D" /></Series>
            </dxc:WebChartControl>
            </div>
            <div class="chart"><asp:Label ID="lbl_Onduty1" runat="server" CssClass="title" />
            <dxc:WebChartControl ID="devWebChartOnduty" runat="server" OnCustomDrawSeriesPoint="devWebChartOnduty_CustomDrawSeriesPoint">
                <Series><dxc1:Series ViewType="Pie3D" /></Series>
            </dxc:WebChartControl>
            </div>
            <div class="chart"><asp:Label ID="lbl_Permission1" runat="server" CssClass="title" />
            <dxc:WebChartControl ID="devWebChartPermission" runat="server" OnCustomDrawSeriesPoint="devWebChartPermission_CustomDrawSeriesPoint">
                <Series><dxc1:Series ViewType="Pie3D" /></Series>
            </dxc:WebChartControl>
            </div>
            <div class="legend"><asp:Label ID="lbl_Leave2" runat="server" /> | <asp:Label ID="lbl_Onduty2" runat="server" /> | <asp:Label ID="lbl_Permission2" runat="server" /></div>
        </div>
        </div>
        </div>
        <div class="panel">
        <ul id="tablist3" class="nav nav-tabs" role="tablist">
            <li class="active"><a id="Exp_Dash" runat="server" href="#tab7" data-toggle="tab" onclick="return dashTab(this, 'hdException', 1);">&#9638;</a></li>
            <li><a id="Exp_Grid" runat="server" href="#tab8" data-toggle="tab" onclick="return dashTab(this, 'hdException', 2);">&#9776;</a></li>
            <li><a id="Exp_Chart" runat="server" href="#tab9" data-toggle="tab" onclick="return dashTab(this, 'hdException', 3);">&#9684;</a></li>
        </ul>
        <div class="tab-content">
        <div id="tab7" class="tab-pane active"></div>
        <div id="tab8" class="tab-pane">
            <asp:GridView ID="dgdLeaveDetails" runat="server" AutoGenerateColumns="false" CssClass="grid" OnRowDeleting="dgdLeaveDetails_RowDeleting" OnRowDataBound="dgdLeaveDetails_RowDataBound">
                <Columns>
                    <asp:TemplateField>
                        <HeaderTemplate><asp:Label ID="lblHeaderNameBoard" runat="server" /></HeaderTemplate>
                        <ItemTemplate><asp:ImageButton ID="imgbtn" runat="server" Enabled="false" AlternateText="" /> <asp:Label ID="lbltopic" runat="server" Text='<%# Eval("Topic") %>' />
                            <asp:HiddenField ID="hdfLeaveReportname" runat="server" Value='<%# Eval("ReportName") %>' /><asp:HiddenField ID="hdfCount" runat="server" Value='<%# Eval("Count") %>' /></ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField>
                        <HeaderTemplate><asp:Label ID="lblHeadCount" runat="server" /></HeaderTemplate>
                        <ItemTemplate><asp:LinkButton ID="lnkCount" runat="server" CommandName="Delete" Text='<%# Eval("Count") %>' /></ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField><ItemTemplate>&nbsp;</ItemTemplate></asp:TemplateField>
                    <asp:TemplateField><ItemTemplate><asp:ImageButton ID="btnImagExcel" runat="server" CommandArgument='<%# Eval("ReportName") %>' OnClick="ImgAbsentExcel_Click" AlternateText="Excel" /></ItemTemplate></asp:TemplateField>
                    <asp:TemplateField><ItemTemplate><asp:ImageButton ID="btnimgPDF" runat="server" CommandArgument='<%# Eval("ReportName") %>' OnClick="ImgAbsentPDF_Click" AlternateText="PDF" /></ItemTemplate></asp:TemplateField>
                </Columns>
            </asp:GridView>
        </div>
        <div id="tab9" class="tab-pane">
            <div class="chart">
            <dxc:WebChartControl ID="devxchartException" runat="server" OnCustomDrawSeriesPoint="devxchartException_CustomDrawSeriesPoint">
                <Series><dxc1:Series ViewType="Pie3D" /></Series>
            </dxc:WebChartControl>
            </div>
        </div>
        </div>
        </div>
    </div>
    <div id="trLanding" runat="server"></div>
    <iframe id="exportData" runat="server" style="display:none"></iframe>
</asp:Content>
