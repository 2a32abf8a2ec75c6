public partial class Reports_ReportViewer : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    
    
    /// <summary>
    /// Runs before the page loads and does all of the viewer's work. It sets up localization, fills
    /// filter fields from the query string or from a stored email schedule, and then dispatches on
    /// ReportName to a loader and LoadReport. Loaders run only on the first request (IsPostBack
    /// false). LoadReport runs on every request where blnCheckDataExits is true, so on postbacks it
    /// runs without the loader being called again.
    /// </summary>
    protected void Page_Init(object sender, System.EventArgs e) {
        string strCulture;
        // The active language stored in session is used as the resource base name and is loaded
        // from the App_GlobalResources assembly. ci takes the thread's current culture. The export
        // formats are set only in this branch; without a session language the viewer's setting is
        // left unchanged.
        if ((this.Session["Session_ActiveLanguage"] != null)) {
            strCulture = System.Convert.ToString(this.Session["Session_ActiveLanguage"]);
            this.rm = new System.Resources.ResourceManager(strCulture, System.Reflection.Assembly.Load("App_GlobalResources"));
            this.ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            int intValue = 131;
            this.rptViewer.AllowedExportFormats = intValue;
        }
        // The tool panel is hidden on every request.
        this.rptViewer.ToolPanelView = CrystalDecisions.Web.ToolPanelViewType.None;
        // Interactive requests without ScheduleId: each filter field is overwritten only when its
        // query key is present, so a missing key leaves the field at its prior value. Numeric keys
        // are parsed with Convert, which throws FormatException on non-numeric text.
        if ((this.Request.QueryString["ScheduleId"] == null)) {
            if ((this.Request.QueryString["Level"] != null)) {
                this.Level = this.Request.QueryString["Level"];
            }
            if ((this.Request.QueryString["EmpName"] != null)) {
                this.employeeName = this.Request.QueryString["EmpName"];
                // In the employee name, each percent sign becomes a space and each doubled
                // apostrophe becomes a single one, so a''b%c reads as a'b c.
                this.employeeName = this.employeeName.Replace("%", " ");
                this.employeeName = this.employeeName.Replace("\'\'", "\'");
            }
            if ((this.Request.QueryString["empid"] != null)) {
                this.empId = this.Request.QueryString["empid"];
            }
            if ((this.Request.QueryString["dtFrom"] != null)) {
                this.dtFrom = this.Request.QueryString["dtFrom"];
            }
            if ((this.Request.QueryString["dtTo"] != null)) {
                this.dtTo = this.Request.QueryString["dtTo"];
            }
            if ((this.Request.QueryString["EmpCategory"] != null)) {
                this.EmployeeCategory = System.Convert.ToInt32(this.Request.QueryString["EmpCategory"]);
            }
            if ((this.Request.QueryString["EmpType"] != null)) {
                this.EmployeeType = System.Convert.ToInt32(this.Request.QueryString["EmpType"]);
            }
            // An empty ParentLevelId means no parent level and gives 0. Any other value is parsed
            // as Int16: text throws FormatException, and a value above 32767 throws
            // OverflowException.
            if ((this.Request.QueryString["ParentLevelId"] != null)) {
                string temp = System.Convert.ToString(this.Request.QueryString["ParentLevelId"]);
                if ((temp == "") 
                            || (temp == string.Empty)) {
                    this.ParentLevelid = 0;
                }
                else {
                    this.ParentLevelid = System.Convert.ToInt16(temp);
                }
            }
            if ((this.Request.QueryString["UserGroupName"] != null)) {
                this.UserGroupName = this.Request.QueryString["UserGroupName"];
            }
            if ((this.Request.QueryString["GradeLevel"] != null)) {
                this.GradeLevel = this.Request.QueryString["GradeLevel"];
            }
            if ((this.Request.QueryString["ReportName"] != null)) {
                this.ReportName = this.Request.QueryString["ReportName"];
            }
            if ((this.Request.QueryString["TotalDays"] != null)) {
                this.TotalDays = this.Request.QueryString["TotalDays"];
            }
            if ((this.Request.QueryString["MaxDeviationHrs"] != null)) {
                this.strMaxDeviationHrs = System.Convert.ToString(this.Request.QueryString["MaxDeviationHrs"]);
            }
            if ((this.Request.QueryString["PunchType"] != null)) {
                this.strPunchType = System.Convert.ToString(this.Request.QueryString["PunchType"]);
            }
            if ((this.Request.QueryString["absentType"] != null)) {
                this.absentType = System.Convert.ToInt16(this.Request.QueryString["absentType"]);
            }
            // strEmpAutoId is 0 when the session's ReportsBasedOn reads False; otherwise it is the
            // session's EmpAutoID. With no ReportsBasedOn entry it stays as it was, and the
            // loaders' Convert.ToInt64 or Convert.ToInt32 turn a null string into 0.
            if ((this.Session["ReportsBasedOn"] != null)) {
                if ((System.Convert.ToString(this.Session["ReportsBasedOn"]) == "False")) {
                    this.strEmpAutoId = "0";
                }
                else {
                    this.strEmpAutoId = System.Convert.ToString(this.Session["EmpAutoID"]);
                }
            }
            if ((this.Request.QueryString["ProcessType"] != null)) {
                this.ProcessType = System.Convert.ToInt16(this.Request.QueryString["ProcessType"]);
            }
            if ((this.Request.QueryString["Planned"] != null)) {
                this.chkunplan = System.Convert.ToInt32(this.Request.QueryString["Planned"]);
            }
            if ((this.Request.QueryString["SanctionType"] != null)) {
                this.SanctionType = System.Convert.ToString(this.Request.QueryString["SanctionType"]);
            }
            if ((this.Request.QueryString["ReportType"] != null)) {
                this.ReportType = System.Convert.ToString(this.Request.QueryString["ReportType"]);
            }
            if ((this.Request.QueryString["AllSwipesReportType"] != null)) {
                this.AllSwipesReportType = System.Convert.ToInt32(this.Request.QueryString["AllSwipesReportType"]);
            }
            if ((this.Request.QueryString["OverTimeReportType"] != null)) {
                this.OverTimeReportType = System.Convert.ToString(this.Request.QueryString["OverTimeReportType"]);
            }
            if ((this.Request.QueryString["LeaveReportType"] != null)) {
                this.LeaveReportType = System.Convert.ToString(this.Request.QueryString["LeaveReportType"]);
            }
            if ((this.Request.QueryString["OutTime"] != null)) {
                this.dtOutTime = this.Request.QueryString["OutTime"];
            }
            if ((this.Request.QueryString["InTime"] != null)) {
                this.dtIntime = this.Request.QueryString["InTime"];
            }
            if ((this.Request.QueryString["Gender"] != null)) {
                this.Gender = this.Request.QueryString["Gender"];
            }
            if ((this.Request.QueryString["Designation"] != null)) {
                this.Designation = System.Convert.ToInt32(this.Request.QueryString["Designation"]);
            }
            if ((this.Request.QueryString["SwipOpt"] != null)) {
                this.strSwipOpt = System.Convert.ToString(this.Request.QueryString["SwipOpt"]);
            }
            if ((this.Request.QueryString["SwipeCard"] != null)) {
                this.strSwipeCard = System.Convert.ToString(this.Request.QueryString["SwipeCard"]);
            }
            if ((this.Request.QueryString["MonthlydataLoadingVer"] != null)) {
                this.MonthlydataLoading = System.Convert.ToInt32(this.Request.QueryString["MonthlydataLoadingVer"]);
            }
            if ((this.Request.QueryString["punchTypeValue"] != null)) {
                this.punchTypeValue = System.Convert.ToString(this.Request.QueryString["punchTypeValue"]);
            }
            if ((this.Request.QueryString["RawDataDashboard"] != null)) {
                this.RawDataDashboard = System.Convert.ToInt16(this.Request.QueryString["RawDataDashboard"]);
            }
            // Level is always replaced here by the node list that rptcommon.getNodes builds from
            // the parent level and the session LevelRights. The Level query value read above
            // therefore never reaches the loaders on this path.
            this.Level = this.rptcommon.getNodes(((int)(System.Convert.ToInt16(this.ParentLevelid))), System.Convert.ToString(this.Session["LevelRights"]));
        }
        else {
            // Scheduled requests carry their own encrypted settings. A decrypted Language of
            // English_US selects Resources.Resource_EN, and any other value selects
            // Resources.Resource_AR. ci is still the thread's culture.
            if ((this.Request.QueryString["Language"] != null)) {
                string language = string.Empty;
                if ((Encryption.Decrypt(System.Convert.ToString(this.Request.QueryString["Language"]), "") == "English_US")) {
                    language = "Resources.Resource_EN";
                }
                else {
                    language = "Resources.Resource_AR";
                }
                strCulture = language;
                this.rm = new System.Resources.ResourceManager(strCulture, System.Reflection.Assembly.Load("App_GlobalResources"));
                this.ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            }
            // The decrypted date and time formats replace the session's MDateFormat and
            // MTimeFormat only when they decrypt to non-empty text; otherwise the session keeps
            // its earlier formats. Each value is decrypted twice, once for the test and once to
            // store it.
            if (((this.Request.QueryString["DateFormat"] != null) 
                        && (Encryption.Decrypt(System.Convert.ToString(this.Request.QueryString["DateFormat"]), "") != string.Empty))) {
                this.Session["MDateFormat"] = Encryption.Decrypt(System.Convert.ToString(this.Request.QueryString["DateFormat"]), "");
            }
            if (((this.Request.QueryString["TimeFormat"] != null) 
                        && (Encryption.Decrypt(System.Convert.ToString(this.Request.QueryString["TimeFormat"]), "") != string.Empty))) {
                this.Session["MTimeFormat"] = Encryption.Decrypt(System.Convert.ToString(this.Request.QueryString["TimeFormat"]), "");
            }
        }
        // 
        // * 
        // * Added code to include email scheduler based on schedule to read the vlaue form schedule table.
        // 
        if ((this.Request.QueryString["ScheduleId"] != null)) {
            // The decrypted ScheduleId selects a schedule row. Its Filters, CompanyId, displayName
            // and ReportType replace the query-string settings, with CompanyId becoming
            // ParentLevelid. With no matching row none of these are set, ReportName keeps its
            // prior value, and if that matches no case nothing is loaded.
            System.Data.DataSet dsSchudule = new System.Data.DataSet();
            dsSchudule = this.objEmailConfiguration.SelectEmailScheduleBasedOnId(System.Convert.ToInt32(Encryption.Decrypt(this.Request.QueryString["ScheduleId"], "")));
            if ((dsSchudule.Tables[0].Rows.Count > 0)) {
                this.Filters = System.Convert.ToString(dsSchudule.Tables[0].Rows[0]["Filters"]);
                this.ParentLevelid = System.Convert.ToInt16(dsSchudule.Tables[0].Rows[0]["CompanyId"]);
                this.ReportName = System.Convert.ToString(dsSchudule.Tables[0].Rows[0]["displayName"]);
                // FromDate and ToDate are decrypted and then reformatted by DateConvertion using
                // the session date format. The DateFormat step just above may have set that
                // format, so the order matters.
                this.dtFrom = Encryption.Decrypt(System.Convert.ToString(this.Request.QueryString["FromDate"]), "");
                this.dtFrom = this.objCommon.DateConvertion(System.Convert.ToString(this.Session["MDateFormat"]), this.dtFrom);
                this.dtTo = Encryption.Decrypt(System.Convert.ToString(this.Request.QueryString["ToDate"]), "");
                this.dtTo = this.objCommon.DateConvertion(System.Convert.ToString(this.Session["MDateFormat"]), this.dtTo);
                // The placeholders are matched together with one space on each side, and those
                // spaces are consumed. For example, a Duration_From b becomes a, then the from
                // date, then b, with no spaces in between.
                this.Filters = this.Filters.Replace(" Duration_From ", this.dtFrom);
                this.Filters = this.Filters.Replace(" Duration_To ", this.dtTo);
                this.ReportType = System.Convert.ToString(dsSchudule.Tables[0].Rows[0]["ReportType"]);
                // A schedule stored as Report_Late_Entry covers four report types, and its
                // ReportType renames it to the case label of the matching report. EarlyEntry maps
                // to Report_EarltEntry, spelled as in the switch. Any other ReportType keeps
                // Report_Late_Entry. Report_RawData with ReportType 0 is renamed so that it
                // reaches the RawData case instead of RawData_Latest.
                if ((this.ReportName == "Report_Late_Entry")) {
                    if ((this.ReportType == "LateEntry")) {
                        this.ReportName = "Report_Late_Entry";
                    }
                    else {
                        if ((this.ReportType == "EarlyExit")) {
                            this.ReportName = "Report_Early_Exit";
                        }
                        else {
                            if ((this.ReportType == "EarlyEntry")) {
                                this.ReportName = "Report_EarltEntry";
                            }
                            else {
                                if ((this.ReportType == "LateExit")) {
                                    this.ReportName = "Report_Late_Exit";
                                }
                            }
                        }
                    }
                }
                else {
                    if (((this.ReportName == "Report_RawData") 
                                && (this.ReportType == "0"))) {
                        this.ReportName = "RawDataDetailed";
                    }
                }
            }
        }
        // 
        // * 
        // * Load Reports
        // 
        switch (this.ReportName)
        {
            // Every case follows one pattern. It reads its own query values, calls the loader on
            // the first request only, and calls LoadReport and sets the page title when
            // blnCheckDataExits is still true. Some cases then export when isPDFExcel is present.
            // A loader that finds no rows clears the flag, so LoadReport is skipped. A ReportName
            // that matches no case, including null, loads nothing.
            case "NearestShift":
                // 
                // * Near Shift Allocation
                // 
                if ((this.IsPostBack == false)) {
                    this.NearestShiftDetails();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("NearestShift");
                    this.Page.Header.Title = "NearestShift";
                }
                break;
            case "DeviationWorkHours":
                // 
                // * Deviation Work Hours
                // 
                if ((this.IsPostBack == false)) {
                    this.LoadDeviationWorkHours();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("DeviationWorkHours");
                    this.Page.Header.Title = "ARMIS & Cumulative Work Hours Deviation Report";
                }
                break;
            case "ForPayroll":
                // 
                // * For Payroll
                // 
                if ((this.IsPostBack == false)) {
                    this.LoadWorkedDaysDetails();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("ForPayroll");
                    this.Page.Header.Title = "Worked Days Report";
                }
                // When isPDFExcel is present, the report is exported and Response.End stops the
                // request, so nothing more of the viewer page is rendered. The same ending follows
                // export in the InPunchDeviationHrs, Absentees, Leave_Angler and LeaveAnalysis
                // cases. The other exporting cases let the page continue after ExportMethod.
                if ((this.Request.QueryString["isPDFExcel"] != null)) {
                    this.ExportMethod(this.ReportName, this.Request.QueryString["isPDFExcel"]);
                    this.Response.End();
                }
                break;
            case "InPunchDeviationHrs":
                // 
                // * Inpunch Deviation Hours
                // 
                if ((this.IsPostBack == false)) {
                    this.LoadInPunchDeviationHrs();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("InPunchDeviationHrs");
                    this.Page.Header.Title = "In Punch Deviation Hours Report";
                }
                if ((this.Request.QueryString["isPDFExcel"] != null)) {
                    this.ExportMethod(this.ReportName, this.Request.QueryString["isPDFExcel"]);
                    this.Response.End();
                }
                break;
            case "DailyDeviation":
                // 
                // * Daily Deviation
                // 
                if ((this.IsPostBack == false)) {
                    this.LoadDailyDeviationReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("DailyDeviation");
                    this.Page.Header.Title = "Daily Minimum Work Hours Deviation Report";
                }
                break;
            case "GeneralMonthlyAttendance":
            case "Report_GeneralMonthly_Attendance":
                // 
                // * General Monthly Attendance 
                // 
                if ((this.IsPostBack == false)) {
                    // shft is read only on the first request, right before the loader that uses
                    // it. Convert.ToInt32 turns a missing shft into 0.
                    this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                    this.LoadGeneralMonthlyAttendanceReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("GeneralMonthlyAttendance");
                    this.Page.Header.Title = "General Monthly Attendance Report";
                }
                break;
            case "CountfactorWorkingdays":
            case "Report_CountFactor_WorkingDays":
                // 
                // * Count Factor Working Days 
                // 
                if ((this.IsPostBack == false)) {
                    this.LoadCountfactorWorkingdays();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("CountfactorWorkingdays");
                    this.Page.Header.Title = "CountfactorWorkingdays";
                }
                break;
            case "LessHoursWorked":
            case "Report_LessHoursWorked":
                // 
                // * LessHoursWorked 
                // 
                if ((this.Request.QueryString["shft"] == null)) {
                    if ((this.ReportType == "0")) {
                        this.SummaryOrDetail = "D";
                    }
                    else {
                        this.SummaryOrDetail = "s";
                    }
                }
                else {
                    this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                    this.SummaryOrDetail = this.Request.QueryString["LessHoursWorked_SummaryOrDetail"];
                }
                
                if ((this.IsPostBack == false)) {
                    this.LoadLessHoursWorkedReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("LessHoursWorked");
                    this.Page.Header.Title = "LessHoursWorked";
                }
                if ((this.Request.QueryString["isPDFExcel"] != null)) {
                    this.ExportMethod(this.ReportName, this.Request.QueryString["isPDFExcel"]);
                }
                break;
            case "EarlyEntry":
            case "Report_EarltEntry":
                // 
                // * 	Early Entry 
                // 
                if ((this.IsPostBack == false)) {
                    this.LoadEarlyEntryReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("EarlyEntry");
                    this.Page.Header.Title = "Early Entry Report";
                }
                break;
            case "EmployeeInOut_Old":
                // 
                // * *Employee In Out Report
                // 
                if ((this.IsPostBack == false)) {
                    // strReportType is taken from the query only on the first request. The Csheet
                    // paper size is applied just before LoadReport whenever data exists.
                    this.strReportType = System.Convert.ToString(this.Request.QueryString["ReportType"]);
                    this.LoadEmployeeInOutReportNew();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.rptDoc.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperCsheet;
                    this.LoadReport("EmployeeInOut");
                    this.Page.Header.Title = "Mustor Report";
                }
                break;
            case "EmployeeInOut":
            case "MustoRollReport":
                // 
                // * *Employee In Out Report
                // 
                if ((this.Request.QueryString["ReportType"] != null)) {
                    this.strReportType = System.Convert.ToString(this.Request.QueryString["ReportType"]);
                }
                else {
                    if ((this.ReportType == "0")) {
                        this.strReportType = "Summary";
                    }
                    else {
                        this.strReportType = "Details";
                    }
                }
                if ((this.strReportType == "Summary")) {
                    this.rptDoc.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperCsheet;
                }
                else {
                    this.rptDoc.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.DefaultPaperSize;
                }
                if ((this.IsPostBack == false)) {
                    if ((this.Request.QueryString["ReportType"] != null)) {
                        this.strReportType = System.Convert.ToString(this.Request.QueryString["ReportType"]);
                    }
                    this.LoadEmployeeInOutReportNew();
                }
                if ((this.blnCheckDataExits == true)) {
                    // For Summary, the Csheet size is applied once more right before LoadReport,
                    // after the loader has run.
                    if ((this.strReportType == "Summary")) {
                        this.rptDoc.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperCsheet;
                    }
                    this.LoadReport("EmployeeInOut");
                    this.Page.Header.Title = "Muster Report";
                }
                break;
            case "InOutReport":
                // 
                // *Employee In Out Report Slider
                // 
                if ((this.IsPostBack == false)) {
                    this.LoadInOutReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("InOutReport");
                    this.Page.Header.Title = "Employee In Out Report";
                }
                break;
            case "EmployeeHistory":
                // 
                // * * Employee History Report
                // 
                if ((this.IsPostBack == false)) {
                    this.LoadEmployeeHistoryReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    // A4 paper is set only when data exists, just before LoadReport.
                    this.rptDoc.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperA4;
                    this.LoadReport("EmployeeHistory");
                    this.Page.Header.Title = "Employee History Report";
                }
                break;
            case "AllSwipes":
            case "Report_All_Swipes":
                // 
                // * * 	 All Swipes
                // 
                if ((this.Request.QueryString["shft"] != null)) {
                    this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                }
                if ((this.IsPostBack == false)) {
                    this.LoadAllSwipesReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("AllSwipes");
                    this.Page.Header.Title = "All Swipes Report";
                }
                break;
            case "MatchedAllSwipes":
                // 
                // * * 	 Matched All Swipes
                // 
                this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                if ((this.IsPostBack == false)) {
                    this.LoadMatchedAllSwipesReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("MatchedAllSwipes");
                    this.Page.Header.Title = "All Swipes Report";
                }
                break;
            case "Absentees":
            case "Report_Absent":
                // 
                // * *  	Absentees
                // 
                if ((this.Request.QueryString["ScheduleId"] == null)) {
                    this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                    this.Normal = System.Convert.ToString(this.Request.QueryString["Normal"]);
                }
                if ((this.IsPostBack == false)) {
                    this.LoadAbsentReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("Absentees");
                    this.Page.Header.Title = "Absent Report";
                }
                if ((this.Request.QueryString["isPDFExcel"] != null)) {
                    this.ExportMethod(this.ReportName, this.Request.QueryString["isPDFExcel"]);
                    this.Response.End();
                }
                break;
            case "LateEntry":
            case "Report_Late_Entry":
                // 
                // * *Late Entry
                // 
                if ((this.Request.QueryString["Normal"] != null)) {
                    this.Normal = System.Convert.ToString(this.Request.QueryString["Normal"]);
                }
                if ((this.Request.QueryString["shft"] != null)) {
                    this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                }
                if ((this.IsPostBack == false)) {
                    this.LoadLateEntryReport();
                }
                // Unlike most cases, LoadReport and the title are not guarded by
                // blnCheckDataExits, so they run whatever the loader found. EarlyExit below
                // follows the same pattern.
                this.LoadReport("LateEntry");
                this.Page.Header.Title = "Late Entry Report";
                if ((this.Request.QueryString["isPDFExcel"] != null)) {
                    this.ExportMethod(this.ReportName, this.Request.QueryString["isPDFExcel"]);
                }
                break;
            case "Exception":
                // 
                // * *  	Exception
                // 
                if ((this.Request.QueryString["shft"] != null)) {
                    this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                }
                if ((this.IsPostBack == false)) {
                    this.LoadExceptionReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("Exception");
                }
                break;
            case "EarlyExit":
            case "Report_Early_Exit":
                // 
                // * *Early Exit
                // 
                if ((this.Request.QueryString["Normal"] != null)) {
                    this.Normal = System.Convert.ToString(this.Request.QueryString["Normal"]);
                }
                if ((this.Request.QueryString["shft"] != null)) {
                    this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                }
                if ((this.IsPostBack == false)) {
                    this.LoadEarlyExitReport();
                }
                this.LoadReport("EarlyExit");
                this.Page.Header.Title = "Early Exit Report";
                if ((this.Request.QueryString["isPDFExcel"] != null)) {
                    this.ExportMethod(this.ReportName, this.Request.QueryString["isPDFExcel"]);
                }
                break;
            case "LateExit":
            case "Report_Late_Exit":
                // 
                // * *Late Exit
                // 
                if ((this.Request.QueryString["shft"] != null)) {
                    this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                }
                if ((this.IsPostBack == false)) {
                    this.LoadLateExitReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("LateExit");
                    this.Page.Header.Title = "Late Exit Report";
                }
                break;
            case "OverTime":
            case "Report_Overtime":
                // 
                // * * OverTime 
                // 
                if ((this.Request.QueryString["shft"] != null)) {
                    this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                }
                // A Status in the query sets Status. Without it, SanctionType is taken from
                // ReportType, which on a scheduled request comes from the schedule row.
                if ((this.Request.QueryString["Status"] != null)) {
                    this.Status = System.Convert.ToString(this.Request.QueryString["Status"]);
                }
                else {
                    this.SanctionType = this.ReportType;
                }
                if ((this.IsPostBack == false)) {
                    this.LoadOverTimeReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("OverTime");
                    this.Page.Header.Title = "Overtime Report";
                }
                if ((this.Request.QueryString["isPDFExcel"] != null)) {
                    this.ExportMethod(this.ReportName, this.Request.QueryString["isPDFExcel"]);
                }
                break;
            case "OverTimewithAmount":
                // 
                // * * 	OverTimewithAmount
                // 
                this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                this.Status = System.Convert.ToString(this.Request.QueryString["Status"]);
                if ((this.IsPostBack == false)) {
                    this.LoadOverTimewithAmountReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("OverTimewithAmount");
                    this.Page.Header.Title = "Overtime with Amount Report";
                }
                break;
            case "Leave_Angler":
                // 
                // * * 	Leave_Angler
                // 
                this.LeaveType = this.Request.QueryString["LeaveType"].ToString();
                this.Status = this.Request.QueryString["Status"].ToString();
                // The placeholder -Select Status- and All both mean no status filter, so Status
                // becomes null. Any other value has apostrophes doubled and each comma turned into
                // ',' so A,B becomes A','B and O'K becomes O''K.
                if ((this.Status == "-Select Status-")) {
                    this.Status = null;
                }
                else {
                    if ((this.Status == "All")) {
                        this.Status = null;
                    }
                }
                if (((this.Status != null) 
                            && (this.Status != ""))) {
                    this.Status = this.Status.Replace("\'", "\'\'").Replace(",", "\',\'");
                }
                this.Normal = this.Request.QueryString["Normal"].ToString();
                this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                if ((this.IsPostBack == false)) {
                    this.LoadLeaveReport_Angler();
                }
                if ((this.blnCheckDataExits == true)) {
                    // This variant renders through the Leave layout but uses its own title.
                    this.LoadReport("Leave");
                    this.Page.Header.Title = "Unplanned (WI & WOI) Leave Report";
                }
                if ((this.Request.QueryString["isPDFExcel"] != null)) {
                    this.ExportMethod(this.ReportName, this.Request.QueryString["isPDFExcel"]);
                    this.Response.End();
                }
                break;
            case "Leave":
            case "Report_Leave":
                // 
                // * *Leave
                // 
                if ((this.Request.QueryString["LeaveType"] != null)) {
                    this.LeaveType = System.Convert.ToString(this.Request.QueryString["LeaveType"]);
                }
                if ((this.Request.QueryString["Status"] != null)) {
                    this.Status = System.Convert.ToString(this.Request.QueryString["Status"]);
                }
                if ((this.Request.QueryString["Normal"] != null)) {
                    this.Normal = System.Convert.ToString(this.Request.QueryString["Normal"]);
                }
                if ((this.Request.QueryString["shft"] != null)) {
                    this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                }
                if ((this.IsPostBack == false)) {
                    this.LoadLeaveReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("Leave");
                    this.Page.Header.Title = "Leave Report";
                }
                if ((this.Request.QueryString["isPDFExcel"] != null)) {
                    this.ExportMethod(this.ReportName, this.Request.QueryString["isPDFExcel"]);
                }
                break;
            case "DetailedAttendance":
            case "Report_Detailed_Attendance":
                // 
                // * *  	Detailed Attendance
                // 
                if ((this.Request.QueryString["Normal"] == null)) {
                    this.Normal = "True";
                }
                else {
                    this.Normal = System.Convert.ToString(this.Request.QueryString["Normal"]);
                }
                if ((this.IsPostBack == false)) {
                    this.LoadDetailedAttendanceReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("DetailedAttendance");
                    this.Page.Header.Title = "Detailed Attendance Report";
                }
                break;
            case "Report_Monthly_Attendance":
                // 
                // * Monthly Attendance 
                // 
                if ((this.ReportType == "1")) {
                    if ((this.Request.QueryString["MinWorkHours"] != null)) {
                        this.MinWorkHours = System.Convert.ToString(this.Request.QueryString["MinWorkHours"]);
                    }
                    this.rptDoc.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperA3;
                    if ((this.Request.QueryString["shft"] != null)) {
                        this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                    }
                    if ((this.IsPostBack == false)) {
                        this.LoadMonthlyAttendanceReportDetail();
                    }
                    if ((this.blnCheckDataExits == true)) {
                        this.LoadReport("MonthlyAttendanceDetail");
                        this.Page.Header.Title = "Monthly Attendance Detail Report";
                    }
                }
                else {
                    if ((this.Request.QueryString["MinWorkHours"] != null)) {
                        this.MinWorkHours = System.Convert.ToString(this.Request.QueryString["MinWorkHours"]);
                    }
                    this.rptDoc.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperA3;
                    if ((this.Request.QueryString["shft"] != null)) {
                        this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                    }
                    if ((this.Request.QueryString["Dashboard"] != null)) {
                        this.Dashboard = System.Convert.ToString(this.Request.QueryString["Dashboard"]);
                    }
                    if ((this.IsPostBack == false)) {
                        this.LoadMonthlyAttendanceReport();
                    }
                    if ((this.blnCheckDataExits == true)) {
                        this.LoadReport("MonthlyAttendance");
                        this.Page.Header.Title = "Monthly Attendance Report";
                    }
                    if ((this.Request.QueryString["isPDFExcel"] != null)) {
                        this.ExportMethod(this.ReportName, this.Request.QueryString["isPDFExcel"]);
                    }
                }
                break;
            case "MonthlyAttendance":
                // 
                // * Monthly Attendance 
                // 
                if ((this.Request.QueryString["ScheduleId"] == null)) {
                    this.MinWorkHours = System.Convert.ToString(this.Request.QueryString["MinWorkHours"]);
                }
                this.rptDoc.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperA3;
                if ((this.Request.QueryString["shft"] != null)) {
                    this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                }
                if ((this.Request.QueryString["Dashboard"] != null)) {
                    this.Dashboard = System.Convert.ToString(this.Request.QueryString["Dashboard"]);
                }
                if ((this.IsPostBack == false)) {
                    this.LoadMonthlyAttendanceReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("MonthlyAttendance");
                    this.Page.Header.Title = "Monthly Attendance Report";
                }
                if ((this.Request.QueryString["isPDFExcel"] != null)) {
                    this.ExportMethod(this.ReportName, this.Request.QueryString["isPDFExcel"]);
                }
                break;
            case "MonthlyAttendanceDetail":
                // 
                // * Monthly Attendance Detail 
                // 
                this.MinWorkHours = System.Convert.ToString(this.Request.QueryString["MinWorkHours"]);
                this.rptDoc.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperA3;
                this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                if ((this.IsPostBack == false)) {
                    this.LoadMonthlyAttendanceReportDetail();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("MonthlyAttendanceDetail");
                    this.Page.Header.Title = "Monthly Attendance Detail Report";
                }
                break;
            case "TotalDays":
                // 
                // * Total Days 
                // 
                this.NoOfDays = System.Convert.ToInt32(this.Request.QueryString["NoOfDays"]);
                if ((this.IsPostBack == false)) {
                    this.LoadTotalDaysReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("TotalDays");
                    this.Page.Header.Title = "Total Days Report";
                }
                break;
            case "Punctuality":
            case "Report_Punctuality":
                // 
                // * *  	Punctuality
                // 
                if ((this.Request.QueryString["Normal"] == null)) {
                    this.Normal = "True";
                }
                else {
                    this.Normal = System.Convert.ToString(this.Request.QueryString["Normal"]);
                }
                if ((this.Request.QueryString["shft"] != null)) {
                    this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                }
                if ((this.IsPostBack == false)) {
                    this.LoadPunctualityReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("Punctuality");
                    this.Page.Header.Title = "Punctuality Report";
                }
                if ((this.Request.QueryString["isPDFExcel"] != null)) {
                    this.ExportMethod(this.ReportName, this.Request.QueryString["isPDFExcel"]);
                }
                break;
            case "Discrepancy":
            case "Report_Discrepancy":
                // 
                // * *  	Discrepancy
                // 
                this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                if ((this.IsPostBack == false)) {
                    this.LoadDiscrepancyReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("Discrepancy");
                    this.Page.Header.Title = "Discrepancy Report";
                }
                if ((this.Request.QueryString["isPDFExcel"] != null)) {
                    this.ExportMethod(this.ReportName, this.Request.QueryString["isPDFExcel"]);
                }
                break;
            case "Shift":
                // 
                // * 	 Shift Report
                // 
                this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                if ((this.IsPostBack == false)) {
                    this.LoadShiftReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("Shift");
                    this.Page.Header.Title = "Shift Report";
                }
                break;
            case "EmployeeShiftAllocation":
            case "Report_Employee_Shift_Allocation":
                // 
                // * 	 Shift Allocation Report
                // 
                if ((this.ReportName == "Report_Employee_Shift_Allocation")) {
                    if ((this.ReportType == "1")) {
                        if ((this.IsPostBack == false)) {
                            this.LoadShiftNotAllocatedReport();
                        }
                        if ((this.blnCheckDataExits == true)) {
                            this.LoadReport("ShiftNotAllocated");
                            this.Page.Header.Title = "Shift Not Allocated Report";
                        }
                    }
                    else {
                        if ((this.IsPostBack == false)) {
                            this.LoadEmployeeShiftAllocationReport();
                        }
                        if ((this.blnCheckDataExits == true)) {
                            this.LoadReport("EmployeeShiftAllocation");
                            this.Page.Header.Title = "Shift Allocation Report";
                        }
                    }
                }
                else {
                    if ((this.IsPostBack == false)) {
                        this.LoadEmployeeShiftAllocationReport();
                    }
                    if ((this.blnCheckDataExits == true)) {
                        this.LoadReport("EmployeeShiftAllocation");
                        this.Page.Header.Title = "Shift Allocation Report";
                    }
                }
                break;
            case "EmployeeDetails":
                // 
                // * * Employee Details
                // 
                this.EmpStatus = System.Convert.ToString(this.Request.QueryString["EmpStatus"]);
                if ((this.IsPostBack == false)) {
                    this.LoadEmployeeDetailsReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("EmployeeDetails");
                    this.Page.Header.Title = "Employee Details Report";
                }
                break;
            case "DocumentExpiry":
                // 
                // * * Document Expiry
                // 
                if ((this.IsPostBack == false)) {
                    this.LoadDocumentExpiryReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("DocumentExpiry");
                    this.Page.Header.Title = "Document Expiry Report";
                }
                break;
            case "AuditTrail":
                // 
                // * * Audit Trail Report
                // 
                this.TableDescription = System.Convert.ToString(this.Request.QueryString["TableDescription"]);
                this.Operation = System.Convert.ToString(this.Request.QueryString["Operation"]);
                if ((this.IsPostBack == false)) {
                    this.LoadAuditTrailReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("AuditTrail");
                    this.Page.Header.Title = "Audit Trail Report";
                }
                break;
            case "MonthClosure":
                // 
                // * * Month Closure Report
                // 
                this.MonthClosureId = System.Convert.ToString(this.Request.QueryString["MonthClosureId"]);
                if ((this.IsPostBack == false)) {
                    this.LoadMonthClosureReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("MonthClosure");
                    this.Page.Header.Title = "Month Closure Report";
                }
                break;
            case "YearClosure":
                // 
                // * * Year Closure Report
                // 
                this.YearSettingsId = System.Convert.ToString(this.Request.QueryString["YearSettingsId"]);
                if ((this.IsPostBack == false)) {
                    this.LoadYearClosureReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("YearClosure");
                    this.Page.Header.Title = "Year Closure Report";
                }
                break;
            case "Permission":
            case "Report_Permission":
                // 
                // * Permission Report 
                // 
                if ((this.Request.QueryString["Status"] != null)) {
                    this.Status = System.Convert.ToString(this.Request.QueryString["Status"]);
                }
                if ((this.IsPostBack == false)) {
                    this.LoadPermissionReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("Permission");
                    this.Page.Header.Title = "Permission Report";
                }
                if ((this.Request.QueryString["isPDFExcel"] != null)) {
                    this.ExportMethod(this.ReportName, this.Request.QueryString["isPDFExcel"]);
                }
                break;
            case "ManualTimeEntry":
            case "Report_ManualTimeEntry":
                // 
                // * Manual Time Entry Report 
                // 
                if ((this.Request.QueryString["Status"] != null)) {
                    this.Status = System.Convert.ToString(this.Request.QueryString["Status"]);
                }
                if ((this.IsPostBack == false)) {
                    this.LoadManualTimeEntryReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("ManualTimeEntry");
                    this.Page.Header.Title = "Manual Time Entry Report";
                }
                break;
            case "OnDutyEntry":
            case "Report_OnDutyEntry":
                // 
                // * OnDuty Entry Report 
                // 
                if ((this.Request.QueryString["Status"] != null)) {
                    this.Status = System.Convert.ToString(this.Request.QueryString["Status"]);
                }
                if ((this.IsPostBack == false)) {
                    this.LoadOnDutyEntryReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("OnDutyEntry");
                    this.Page.Header.Title = "OnDuty Entry Report";
                }
                if ((this.Request.QueryString["isPDFExcel"] != null)) {
                    this.ExportMethod(this.ReportName, this.Request.QueryString["isPDFExcel"]);
                }
                break;
            case "ShiftNotAllocated":
                // 
                // * Shift Not Allocated Report 
                // 
                if ((this.IsPostBack == false)) {
                    this.LoadShiftNotAllocatedReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("ShiftNotAllocated");
                    this.Page.Header.Title = "Shift Not Allocated Report";
                }
                break;
            case "LeavePolicyNotAllocated":
                // 
                // * Leave Policy Not Allocated Report 
                // 
                if ((this.IsPostBack == false)) {
                    this.LoadLeavePolicyNotAllocatedReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("LeavePolicyNotAllocated");
                    this.Page.Header.Title = "Leave Policy Not Allocated Report";
                }
                break;
            case "SummaryReport":
            case "Report_SummaryReport":
                // 
                // * * Summary Report
                // 
                if ((this.Request.QueryString["Shft"] != null)) {
                    this.shft = System.Convert.ToInt32(this.Request.QueryString["Shft"]);
                }
                if ((this.IsPostBack == false)) {
                    this.LoadSummaryReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("SummaryReport");
                    this.Page.Header.Title = "Summary Report";
                }
                break;
            case "RawData":
            case "RawDataDetailed":
                // 
                // * * Raw Data
                // 
                if ((this.IsPostBack == false)) {
                    this.RawData();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("RawData");
                    this.Page.Header.Title = "Raw Data Report";
                }
                if ((this.Request.QueryString["isPDFExcel"] != null)) {
                    this.ExportMethod(this.ReportName, this.Request.QueryString["isPDFExcel"]);
                }
                break;
            case "RawData_Latest":
            case "Report_RawData":
                // 
                // * * Raw Data
                // 
                if ((this.IsPostBack == false)) {
                    this.RawData_Latest();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("RawData_Latest");
                    this.Page.Header.Title = "Raw Data Report";
                }
                if ((this.Request.QueryString["isPDFExcel"] != null)) {
                    this.ExportMethod(this.ReportName, this.Request.QueryString["isPDFExcel"]);
                }
                break;
            case "WeeklyWorkHours":
            case "Report_WeeklyWorkHours":
                // 
                // * * Cumulative Weekly Work Hours
                // 
                this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                if ((this.IsPostBack == false)) {
                    this.LoadWeeklyWorkHours();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("WeeklyWorkHours");
                    this.Page.Header.Title = "Cumulative Weekly Work Hours";
                }
                break;
            case "LeaveAnalysis":
                // 
                // * * Leave analysis report
                // 
                this.strLeavePlanned = this.Request.QueryString["strLeavePlanned"].Replace(" ", "+").ToString();
                this.strLeaveWI = this.Request.QueryString["strLeaveWI"].Replace(" ", "+").ToString();
                this.strLeaveWOI = this.Request.QueryString["strLeaveWOI"].Replace(" ", "+").ToString();
                if ((this.IsPostBack == false)) {
                    this.LoadLeaveAnalysisReport();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("LeaveAnalysis");
                    this.Page.Header.Title = "Leave Analysis Report";
                }
                if ((this.Request.QueryString["isPDFExcel"] != null)) {
                    this.ExportMethod(this.ReportName, this.Request.QueryString["isPDFExcel"]);
                    this.Response.End();
                }
                break;
            case "WeeklyWorkHours_Angler":
                // 
                // * * Cumulative Weekly Work Hours
                // 
                this.shft = System.Convert.ToInt32(this.Request.QueryString["shft"]);
                if ((this.IsPostBack == false)) {
                    this.LoadWeeklyWorkHours_Angler();
                }
                if ((this.blnCheckDataExits == true)) {
                    this.LoadReport("WeeklyWorkHours_Angler");
                    this.Page.Header.Title = "Cumulative Weekly Work Hours";
                }
                break;

        }
    }
}
