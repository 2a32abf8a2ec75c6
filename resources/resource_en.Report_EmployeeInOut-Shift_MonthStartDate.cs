namespace Resources {
    public partial class resource_en {

        public static string Report_EmployeeInOut {
            get {
                return ResourceManager.GetString("Report_EmployeeInOut", resourceCulture);
            }
        }

        public static string Report_Exists {
            get {
                return ResourceManager.GetString("Report_Exists", resourceCulture);
            }
        }

        public static string Report_FirstInPunchDifference {
            get {
                return ResourceManager.GetString("Report_FirstInPunchDifference", resourceCulture);
            }
        }

        public static string Report_FirstInPunchDifference_Title {
            get {
                return ResourceManager.GetString("Report_FirstInPunchDifference_Title", resourceCulture);
            }
        }

        public static string Report_Form25 {
            get {
                return ResourceManager.GetString("Report_Form25", resourceCulture);
            }
        }

        public static string Report_GeneralMonthly_Attendance {
            get {
                return ResourceManager.GetString("Report_GeneralMonthly_Attendance", resourceCulture);
            }
        }

        public static string Report_GeneralMonthly_Attendance_Title {
            get {
                return ResourceManager.GetString("Report_GeneralMonthly_Attendance_Title", resourceCulture);
            }
        }

        public static string Report_GeneralMonthlyAttendanceHeader {
            get {
                return ResourceManager.GetString("Report_GeneralMonthlyAttendanceHeader", resourceCulture);
            }
        }

        public static string Report_Intimation_Type {
            get {
                return ResourceManager.GetString("Report_Intimation_Type", resourceCulture);
            }
        }

        public static string Report_Late_Entry {
            get {
                return ResourceManager.GetString("Report_Late_Entry", resourceCulture);
            }
        }

        public static string Report_Late_Entry_Title {
            get {
                return ResourceManager.GetString("Report_Late_Entry_Title", resourceCulture);
            }
        }

        public static string Report_Late_Exit {
            get {
                return ResourceManager.GetString("Report_Late_Exit", resourceCulture);
            }
        }

        public static string Report_Leave {
            get {
                return ResourceManager.GetString("Report_Leave", resourceCulture);
            }
        }

        public static string Report_Leave_Title {
            get {
                return ResourceManager.GetString("Report_Leave_Title", resourceCulture);
            }
        }

        public static string Report_LeaveAnalysis {
            get {
                return ResourceManager.GetString("Report_LeaveAnalysis", resourceCulture);
            }
        }

        public static string Report_LeaveAnalysis_Title {
            get {
                return ResourceManager.GetString("Report_LeaveAnalysis_Title", resourceCulture);
            }
        }

        public static string Report_LeavePolicyNotAllocated {
            get {
                return ResourceManager.GetString("Report_LeavePolicyNotAllocated", resourceCulture);
            }
        }

        public static string Report_LeavePolicyNotAllocated_Header {
            get {
                return ResourceManager.GetString("Report_LeavePolicyNotAllocated_Header", resourceCulture);
            }
        }

        public static string Report_LeavePolicyNotAllocated_Title {
            get {
                return ResourceManager.GetString("Report_LeavePolicyNotAllocated_Title", resourceCulture);
            }
        }

        public static string Report_LessHoursWorked {
            get {
                return ResourceManager.GetString("Report_LessHoursWorked", resourceCulture);
            }
        }

        public static string Report_LessHoursWorked_Title {
            get {
                return ResourceManager.GetString("Report_LessHoursWorked_Title", resourceCulture);
            }
        }

        public static string Report_ManualTimeEntry {
            get {
                return ResourceManager.GetString("Report_ManualTimeEntry", resourceCulture);
            }
        }

        public static string Report_ManualTimeEntry_Title {
            get {
                return ResourceManager.GetString("Report_ManualTimeEntry_Title", resourceCulture);
            }
        }

        public static string Report_ManualTimeEntrys {
            get {
                return ResourceManager.GetString("Report_ManualTimeEntrys", resourceCulture);
            }
        }

        public static string Report_Minimum_Work_Hours {
            get {
                return ResourceManager.GetString("Report_Minimum_Work_Hours", resourceCulture);
            }
        }

        public static string Report_Monthly_Attendance {
            get {
                return ResourceManager.GetString("Report_Monthly_Attendance", resourceCulture);
            }
        }

        public static string Report_Monthly_Attendance_Title {
            get {
                return ResourceManager.GetString("Report_Monthly_Attendance_Title", resourceCulture);
            }
        }

        public static string Report_No_of_Days {
            get {
                return ResourceManager.GetString("Report_No_of_Days", resourceCulture);
            }
        }

        public static string Report_NotExists {
            get {
                return ResourceManager.GetString("Report_NotExists", resourceCulture);
            }
        }

        public static string Report_OnDuty {
            get {
                return ResourceManager.GetString("Report_OnDuty", resourceCulture);
            }
        }

        public static string Report_OnDutyEntry {
            get {
                return ResourceManager.GetString("Report_OnDutyEntry", resourceCulture);
            }
        }

        public static string Report_OnDutyEntry_Title {
            get {
                return ResourceManager.GetString("Report_OnDutyEntry_Title", resourceCulture);
            }
        }

        public static string Report_Operation {
            get {
                return ResourceManager.GetString("Report_Operation", resourceCulture);
            }
        }

        public static string Report_OrganizationSettings {
            get {
                return ResourceManager.GetString("Report_OrganizationSettings", resourceCulture);
            }
        }

        public static string Report_Overtime {
            get {
                return ResourceManager.GetString("Report_Overtime", resourceCulture);
            }
        }

        public static string Report_Overtime_Title {
            get {
                return ResourceManager.GetString("Report_Overtime_Title", resourceCulture);
            }
        }

        public static string Report_PageName {
            get {
                return ResourceManager.GetString("Report_PageName", resourceCulture);
            }
        }

        public static string Report_Payroll {
            get {
                return ResourceManager.GetString("Report_Payroll", resourceCulture);
            }
        }

        public static string Report_Payroll_Header {
            get {
                return ResourceManager.GetString("Report_Payroll_Header", resourceCulture);
            }
        }

        public static string Report_Payroll_Title {
            get {
                return ResourceManager.GetString("Report_Payroll_Title", resourceCulture);
            }
        }

        public static string Report_Permission {
            get {
                return ResourceManager.GetString("Report_Permission", resourceCulture);
            }
        }

        public static string Report_Permission_Title {
            get {
                return ResourceManager.GetString("Report_Permission_Title", resourceCulture);
            }
        }

        public static string Report_PlannedLeave {
            get {
                return ResourceManager.GetString("Report_PlannedLeave", resourceCulture);
            }
        }

        public static string Report_Punctuality {
            get {
                return ResourceManager.GetString("Report_Punctuality", resourceCulture);
            }
        }

        public static string Report_Punctuality_Title {
            get {
                return ResourceManager.GetString("Report_Punctuality_Title", resourceCulture);
            }
        }

        public static string Report_RawData {
            get {
                return ResourceManager.GetString("Report_RawData", resourceCulture);
            }
        }

        public static string Report_RawData_Title {
            get {
                return ResourceManager.GetString("Report_RawData_Title", resourceCulture);
            }
        }

        public static string Report_Shift {
            get {
                return ResourceManager.GetString("Report_Shift", resourceCulture);
            }
        }

        public static string Report_Shift_Title {
            get {
                return ResourceManager.GetString("Report_Shift_Title", resourceCulture);
            }
        }

        public static string Report_ShiftNotAllocated {
            get {
                return ResourceManager.GetString("Report_ShiftNotAllocated", resourceCulture);
            }
        }

        public static string Report_ShiftWiseAttendance {
            get {
                return ResourceManager.GetString("Report_ShiftWiseAttendance", resourceCulture);
            }
        }

        public static string Report_SummaryReport {
            get {
                return ResourceManager.GetString("Report_SummaryReport", resourceCulture);
            }
        }

        public static string Report_SummaryReport_Title {
            get {
                return ResourceManager.GetString("Report_SummaryReport_Title", resourceCulture);
            }
        }

        public static string Report_Total_Days {
            get {
                return ResourceManager.GetString("Report_Total_Days", resourceCulture);
            }
        }

        public static string Report_Total_Days_Title {
            get {
                return ResourceManager.GetString("Report_Total_Days_Title", resourceCulture);
            }
        }

        public static string Report_UnplannedWI {
            get {
                return ResourceManager.GetString("Report_UnplannedWI", resourceCulture);
            }
        }

        public static string Report_UnplannedWOI {
            get {
                return ResourceManager.GetString("Report_UnplannedWOI", resourceCulture);
            }
        }

        public static string Report_WeeklyWorkHours {
            get {
                return ResourceManager.GetString("Report_WeeklyWorkHours", resourceCulture);
            }
        }

        public static string Report_WeeklyWorkHours_Title {
            get {
                return ResourceManager.GetString("Report_WeeklyWorkHours_Title", resourceCulture);
            }
        }

        public static string Report_XtraGrid {
            get {
                return ResourceManager.GetString("Report_XtraGrid", resourceCulture);
            }
        }

        public static string Report_XtraGrid_AllSwipes {
            get {
                return ResourceManager.GetString("Report_XtraGrid_AllSwipes", resourceCulture);
            }
        }

        public static string Report_XtraGrid_Attendance {
            get {
                return ResourceManager.GetString("Report_XtraGrid_Attendance", resourceCulture);
            }
        }

        public static string Report_XtraGrid_EmployeeDetail {
            get {
                return ResourceManager.GetString("Report_XtraGrid_EmployeeDetail", resourceCulture);
            }
        }

        public static string Report_XtraGrid_ModuleTitle {
            get {
                return ResourceManager.GetString("Report_XtraGrid_ModuleTitle", resourceCulture);
            }
        }

        public static string Report_XtraGrid_Title {
            get {
                return ResourceManager.GetString("Report_XtraGrid_Title", resourceCulture);
            }
        }

        public static string Report_Year_Closure {
            get {
                return ResourceManager.GetString("Report_Year_Closure", resourceCulture);
            }
        }

        public static string Report_Year_Closure_Header {
            get {
                return ResourceManager.GetString("Report_Year_Closure_Header", resourceCulture);
            }
        }

        public static string Report_Year_Closure_Title {
            get {
                return ResourceManager.GetString("Report_Year_Closure_Title", resourceCulture);
            }
        }

        public static string ReportFile_Earlyentry {
            get {
                return ResourceManager.GetString("ReportFile_Earlyentry", resourceCulture);
            }
        }

        public static string ReportFile_RawData {
            get {
                return ResourceManager.GetString("ReportFile_RawData", resourceCulture);
            }
        }

        public static string ReportFile_RawDataLatest {
            get {
                return ResourceManager.GetString("ReportFile_RawDataLatest", resourceCulture);
            }
        }

        public static string ReportFile_RptRawDataDashboard {
            get {
                return ResourceManager.GetString("ReportFile_RptRawDataDashboard", resourceCulture);
            }
        }

        public static string Reports {
            get {
                return ResourceManager.GetString("Reports", resourceCulture);
            }
        }

        public static string Reports_Absent_AbsentReport {
            get {
                return ResourceManager.GetString("Reports_Absent_AbsentReport", resourceCulture);
            }
        }

        public static string Reports_AllSwipes_AllSwipesReport {
            get {
                return ResourceManager.GetString("Reports_AllSwipes_AllSwipesReport", resourceCulture);
            }
        }

        public static string Reports_Branch {
            get {
                return ResourceManager.GetString("Reports_Branch", resourceCulture);
            }
        }

        public static string Reports_Company {
            get {
                return ResourceManager.GetString("Reports_Company", resourceCulture);
            }
        }

        public static string Reports_DailyDeviation_DailyDeviationReport {
            get {
                return ResourceManager.GetString("Reports_DailyDeviation_DailyDeviationReport", resourceCulture);
            }
        }

        public static string Reports_DailyDeviation_DailyDeviationReport_Title {
            get {
                return ResourceManager.GetString("Reports_DailyDeviation_DailyDeviationReport_Title", resourceCulture);
            }
        }

        public static string Reports_Date {
            get {
                return ResourceManager.GetString("Reports_Date", resourceCulture);
            }
        }

        public static string Reports_Department {
            get {
                return ResourceManager.GetString("Reports_Department", resourceCulture);
            }
        }

        public static string Reports_DetailedAttendance_DetailedAttendanceReport {
            get {
                return ResourceManager.GetString("Reports_DetailedAttendance_DetailedAttendanceReport", resourceCulture);
            }
        }

        public static string Reports_Discrepancy_DiscrepancyReport {
            get {
                return ResourceManager.GetString("Reports_Discrepancy_DiscrepancyReport", resourceCulture);
            }
        }

        public static string Reports_DocumentExpiry_DocumentExpiryReport {
            get {
                return ResourceManager.GetString("Reports_DocumentExpiry_DocumentExpiryReport", resourceCulture);
            }
        }

        public static string Reports_EarlyExit {
            get {
                return ResourceManager.GetString("Reports_EarlyExit", resourceCulture);
            }
        }

        public static string Reports_EmployeeName {
            get {
                return ResourceManager.GetString("Reports_EmployeeName", resourceCulture);
            }
        }

        public static string Reports_EmployeeShiftAllocation_EmployeeShiftAllocationReport {
            get {
                return ResourceManager.GetString("Reports_EmployeeShiftAllocation_EmployeeShiftAllocationReport", resourceCulture);
            }
        }

        public static string Reports_EmployeeShiftAllocation_EmployeeShiftNotAllocatedReport {
            get {
                return ResourceManager.GetString("Reports_EmployeeShiftAllocation_EmployeeShiftNotAllocatedReport", resourceCulture);
            }
        }

        public static string Reports_From {
            get {
                return ResourceManager.GetString("Reports_From", resourceCulture);
            }
        }

        public static string Reports_LateEntry_LateINstanceReport {
            get {
                return ResourceManager.GetString("Reports_LateEntry_LateINstanceReport", resourceCulture);
            }
        }

        public static string Reports_LateEntry_Report {
            get {
                return ResourceManager.GetString("Reports_LateEntry_Report", resourceCulture);
            }
        }

        public static string Reports_LateExit_LateExitReport {
            get {
                return ResourceManager.GetString("Reports_LateExit_LateExitReport", resourceCulture);
            }
        }

        public static string Reports_Leave_LeaveReport {
            get {
                return ResourceManager.GetString("Reports_Leave_LeaveReport", resourceCulture);
            }
        }

        public static string Reports_LeaveType {
            get {
                return ResourceManager.GetString("Reports_LeaveType", resourceCulture);
            }
        }

        public static string Reports_MonthlyAttendance_MonthlyAttendanceReport {
            get {
                return ResourceManager.GetString("Reports_MonthlyAttendance_MonthlyAttendanceReport", resourceCulture);
            }
        }

        public static string Reports_OverTime_OverTimeReport {
            get {
                return ResourceManager.GetString("Reports_OverTime_OverTimeReport", resourceCulture);
            }
        }

        public static string Reports_Punctuality_PunctualityReport {
            get {
                return ResourceManager.GetString("Reports_Punctuality_PunctualityReport", resourceCulture);
            }
        }

        public static string Reports_Region {
            get {
                return ResourceManager.GetString("Reports_Region", resourceCulture);
            }
        }

        public static string Reports_Section {
            get {
                return ResourceManager.GetString("Reports_Section", resourceCulture);
            }
        }

        public static string Reports_Shift {
            get {
                return ResourceManager.GetString("Reports_Shift", resourceCulture);
            }
        }

        public static string Reports_Shift_ShiftReport {
            get {
                return ResourceManager.GetString("Reports_Shift_ShiftReport", resourceCulture);
            }
        }

        public static string Reports_Status {
            get {
                return ResourceManager.GetString("Reports_Status", resourceCulture);
            }
        }

        public static string Reports_TimePeriod {
            get {
                return ResourceManager.GetString("Reports_TimePeriod", resourceCulture);
            }
        }

        public static string Reports_To {
            get {
                return ResourceManager.GetString("Reports_To", resourceCulture);
            }
        }

        public static string Reports_TotalDays_TotalDaysReport {
            get {
                return ResourceManager.GetString("Reports_TotalDays_TotalDaysReport", resourceCulture);
            }
        }

        public static string Req_confirmpassword {
            get {
                return ResourceManager.GetString("Req_confirmpassword", resourceCulture);
            }
        }

        public static string Req_FileUpload {
            get {
                return ResourceManager.GetString("Req_FileUpload", resourceCulture);
            }
        }

        public static string Req_Levelname {
            get {
                return ResourceManager.GetString("Req_Levelname", resourceCulture);
            }
        }

        public static string Req_Nodaysapplied {
            get {
                return ResourceManager.GetString("Req_Nodaysapplied", resourceCulture);
            }
        }

        public static string Req_NumberofPatterns {
            get {
                return ResourceManager.GetString("Req_NumberofPatterns", resourceCulture);
            }
        }

        public static string Req_ShiftRoasterName {
            get {
                return ResourceManager.GetString("Req_ShiftRoasterName", resourceCulture);
            }
        }

        public static string Reqfield_Aftershiftmax {
            get {
                return ResourceManager.GetString("Reqfield_Aftershiftmax", resourceCulture);
            }
        }

        public static string Reqfield_Beforeshiftmax {
            get {
                return ResourceManager.GetString("Reqfield_Beforeshiftmax", resourceCulture);
            }
        }

        public static string ReqField_Confirmpassword {
            get {
                return ResourceManager.GetString("ReqField_Confirmpassword", resourceCulture);
            }
        }

        public static string Reqfield_Date {
            get {
                return ResourceManager.GetString("Reqfield_Date", resourceCulture);
            }
        }

        public static string Reqfield_Des {
            get {
                return ResourceManager.GetString("Reqfield_Des", resourceCulture);
            }
        }

        public static string ReqField_EmpIds {
            get {
                return ResourceManager.GetString("ReqField_EmpIds", resourceCulture);
            }
        }

        public static string Reqfield_GlobalHoliday {
            get {
                return ResourceManager.GetString("Reqfield_GlobalHoliday", resourceCulture);
            }
        }

        public static string ReqField_GlobalHoliday_HolidaySettings {
            get {
                return ResourceManager.GetString("ReqField_GlobalHoliday_HolidaySettings", resourceCulture);
            }
        }

        public static string Reqfield_MonthlyWorkinghrs {
            get {
                return ResourceManager.GetString("Reqfield_MonthlyWorkinghrs", resourceCulture);
            }
        }

        public static string ReqField_Newpassword {
            get {
                return ResourceManager.GetString("ReqField_Newpassword", resourceCulture);
            }
        }

        public static string ReqField_Oldpassword {
            get {
                return ResourceManager.GetString("ReqField_Oldpassword", resourceCulture);
            }
        }

        public static string ReqField_PunchType {
            get {
                return ResourceManager.GetString("ReqField_PunchType", resourceCulture);
            }
        }

        public static string ReqField_PunchTypeValue {
            get {
                return ResourceManager.GetString("ReqField_PunchTypeValue", resourceCulture);
            }
        }

        public static string ReqField_PwdChanged {
            get {
                return ResourceManager.GetString("ReqField_PwdChanged", resourceCulture);
            }
        }

        public static string ReqField_RawDataFile {
            get {
                return ResourceManager.GetString("ReqField_RawDataFile", resourceCulture);
            }
        }

        public static string ReqField_RestrictedHoliday_HolidaySettings {
            get {
                return ResourceManager.GetString("ReqField_RestrictedHoliday_HolidaySettings", resourceCulture);
            }
        }

        public static string ReqField_SelectDay {
            get {
                return ResourceManager.GetString("ReqField_SelectDay", resourceCulture);
            }
        }

        public static string ReqField_Selectmonth {
            get {
                return ResourceManager.GetString("ReqField_Selectmonth", resourceCulture);
            }
        }

        public static string ReqField_SelectWeek {
            get {
                return ResourceManager.GetString("ReqField_SelectWeek", resourceCulture);
            }
        }

        public static string ReqField_Selectyear {
            get {
                return ResourceManager.GetString("ReqField_Selectyear", resourceCulture);
            }
        }

        public static string Reqfield_Shiftbreak {
            get {
                return ResourceManager.GetString("Reqfield_Shiftbreak", resourceCulture);
            }
        }

        public static string Reqfield_ShiftMaxbreak {
            get {
                return ResourceManager.GetString("Reqfield_ShiftMaxbreak", resourceCulture);
            }
        }

        public static string Reqfield_WeeklyWorkinghrs {
            get {
                return ResourceManager.GetString("Reqfield_WeeklyWorkinghrs", resourceCulture);
            }
        }

        public static string Reqfield_YearlyHoliday {
            get {
                return ResourceManager.GetString("Reqfield_YearlyHoliday", resourceCulture);
            }
        }

        public static string Reqfiled_Title {
            get {
                return ResourceManager.GetString("Reqfiled_Title", resourceCulture);
            }
        }

        public static string Reset_ToDefault {
            get {
                return ResourceManager.GetString("Reset_ToDefault", resourceCulture);
            }
        }

        public static string ResetPassword_EmployeeID {
            get {
                return ResourceManager.GetString("ResetPassword_EmployeeID", resourceCulture);
            }
        }

        public static string Restore_FromDate {
            get {
                return ResourceManager.GetString("Restore_FromDate", resourceCulture);
            }
        }

        public static string Restore_TargetLocation {
            get {
                return ResourceManager.GetString("Restore_TargetLocation", resourceCulture);
            }
        }

        public static string Restore_ToDate {
            get {
                return ResourceManager.GetString("Restore_ToDate", resourceCulture);
            }
        }

        public static string rfv_EnterDescription {
            get {
                return ResourceManager.GetString("rfv_EnterDescription", resourceCulture);
            }
        }

        public static string Rfv_EnterTitle {
            get {
                return ResourceManager.GetString("Rfv_EnterTitle", resourceCulture);
            }
        }

        public static string rfv_Selectimage {
            get {
                return ResourceManager.GetString("rfv_Selectimage", resourceCulture);
            }
        }

        public static string rng_ValidateGlobalHoliday {
            get {
                return ResourceManager.GetString("rng_ValidateGlobalHoliday", resourceCulture);
            }
        }

        public static string RngOver_TimeOnHolidays {
            get {
                return ResourceManager.GetString("RngOver_TimeOnHolidays", resourceCulture);
            }
        }

        public static string RngOver_TimeOnWeeklyOff {
            get {
                return ResourceManager.GetString("RngOver_TimeOnWeeklyOff", resourceCulture);
            }
        }

        public static string rpt_Multiple {
            get {
                return ResourceManager.GetString("rpt_Multiple", resourceCulture);
            }
        }

        public static string rpt_Single {
            get {
                return ResourceManager.GetString("rpt_Single", resourceCulture);
            }
        }

        public static string rptAbsentGraph {
            get {
                return ResourceManager.GetString("rptAbsentGraph", resourceCulture);
            }
        }

        public static string rptAllSwipes {
            get {
                return ResourceManager.GetString("rptAllSwipes", resourceCulture);
            }
        }

        public static string rptAllSwipesFirstAndLast {
            get {
                return ResourceManager.GetString("rptAllSwipesFirstAndLast", resourceCulture);
            }
        }

        public static string rptAllSwipesWithOutMatched {
            get {
                return ResourceManager.GetString("rptAllSwipesWithOutMatched", resourceCulture);
            }
        }

        public static string rptAuditTrail {
            get {
                return ResourceManager.GetString("rptAuditTrail", resourceCulture);
            }
        }

        public static string rptCountfactorWorkingDays {
            get {
                return ResourceManager.GetString("rptCountfactorWorkingDays", resourceCulture);
            }
        }

        public static string rptDailyDeviation {
            get {
                return ResourceManager.GetString("rptDailyDeviation", resourceCulture);
            }
        }

        public static string rptDetailedAttendanceGraph {
            get {
                return ResourceManager.GetString("rptDetailedAttendanceGraph", resourceCulture);
            }
        }

        public static string rptDocExpiry {
            get {
                return ResourceManager.GetString("rptDocExpiry", resourceCulture);
            }
        }

        public static string rptEarlyExit {
            get {
                return ResourceManager.GetString("rptEarlyExit", resourceCulture);
            }
        }

        public static string rptEarlyExitGraph {
            get {
                return ResourceManager.GetString("rptEarlyExitGraph", resourceCulture);
            }
        }

        public static string rptEmployee {
            get {
                return ResourceManager.GetString("rptEmployee", resourceCulture);
            }
        }

        public static string rptEmployeeHistory {
            get {
                return ResourceManager.GetString("rptEmployeeHistory", resourceCulture);
            }
        }

        public static string rptEmployeeInOut {
            get {
                return ResourceManager.GetString("rptEmployeeInOut", resourceCulture);
            }
        }

        public static string rptEmployeeInOutSummary {
            get {
                return ResourceManager.GetString("rptEmployeeInOutSummary", resourceCulture);
            }
        }

        public static string rptExceptionReport {
            get {
                return ResourceManager.GetString("rptExceptionReport", resourceCulture);
            }
        }

        public static string rptGeneralMonthlyAttendance {
            get {
                return ResourceManager.GetString("rptGeneralMonthlyAttendance", resourceCulture);
            }
        }

        public static string rptLateEntry {
            get {
                return ResourceManager.GetString("rptLateEntry", resourceCulture);
            }
        }

        public static string rptLateEntryGraph {
            get {
                return ResourceManager.GetString("rptLateEntryGraph", resourceCulture);
            }
        }

        public static string rptLateExit {
            get {
                return ResourceManager.GetString("rptLateExit", resourceCulture);
            }
        }

        public static string RptLeave_SummaryReport {
            get {
                return ResourceManager.GetString("RptLeave_SummaryReport", resourceCulture);
            }
        }

        public static string rptLeaveGraph {
            get {
                return ResourceManager.GetString("rptLeaveGraph", resourceCulture);
            }
        }

        public static string rptLessHoursWorked {
            get {
                return ResourceManager.GetString("rptLessHoursWorked", resourceCulture);
            }
        }

        public static string rptLessHoursWorked_Summary {
            get {
                return ResourceManager.GetString("rptLessHoursWorked_Summary", resourceCulture);
            }
        }

        public static string rptManualTimeEntry {
            get {
                return ResourceManager.GetString("rptManualTimeEntry", resourceCulture);
            }
        }

        public static string RptMatchedMovementsEntry {
            get {
                return ResourceManager.GetString("RptMatchedMovementsEntry", resourceCulture);
            }
        }

        public static string rptMonthlyAttendance {
            get {
                return ResourceManager.GetString("rptMonthlyAttendance", resourceCulture);
            }
        }

        public static string rptMonthlyAttendance_Angler {
            get {
                return ResourceManager.GetString("rptMonthlyAttendance_Angler", resourceCulture);
            }
        }

        public static string rptMonthlyAttendanceDetail {
            get {
                return ResourceManager.GetString("rptMonthlyAttendanceDetail", resourceCulture);
            }
        }

        public static string rptOnDutyEntry {
            get {
                return ResourceManager.GetString("rptOnDutyEntry", resourceCulture);
            }
        }

        public static string RptOtherMovementsEntry {
            get {
                return ResourceManager.GetString("RptOtherMovementsEntry", resourceCulture);
            }
        }

        public static string rptPunctuality {
            get {
                return ResourceManager.GetString("rptPunctuality", resourceCulture);
            }
        }

        public static string rptShift {
            get {
                return ResourceManager.GetString("rptShift", resourceCulture);
            }
        }

        public static string rptShiftWiseAttendance {
            get {
                return ResourceManager.GetString("rptShiftWiseAttendance", resourceCulture);
            }
        }

        public static string rptTotalDays {
            get {
                return ResourceManager.GetString("rptTotalDays", resourceCulture);
            }
        }

        public static string rptYearClosure {
            get {
                return ResourceManager.GetString("rptYearClosure", resourceCulture);
            }
        }

        public static string Sanction_Approve {
            get {
                return ResourceManager.GetString("Sanction_Approve", resourceCulture);
            }
        }

        public static string Sanction_Approved {
            get {
                return ResourceManager.GetString("Sanction_Approved", resourceCulture);
            }
        }

        public static string Sanction_Forward {
            get {
                return ResourceManager.GetString("Sanction_Forward", resourceCulture);
            }
        }

        public static string Sanction_Forwarded {
            get {
                return ResourceManager.GetString("Sanction_Forwarded", resourceCulture);
            }
        }

        public static string Sanction_Pending {
            get {
                return ResourceManager.GetString("Sanction_Pending", resourceCulture);
            }
        }

        public static string Sanction_Rejected {
            get {
                return ResourceManager.GetString("Sanction_Rejected", resourceCulture);
            }
        }

        public static string Saturday {
            get {
                return ResourceManager.GetString("Saturday", resourceCulture);
            }
        }

        public static string SecondWeek {
            get {
                return ResourceManager.GetString("SecondWeek", resourceCulture);
            }
        }

        public static string Select {
            get {
                return ResourceManager.GetString("Select", resourceCulture);
            }
        }

        public static string Select_leavefrom_and_todate {
            get {
                return ResourceManager.GetString("Select_leavefrom_and_todate", resourceCulture);
            }
        }

        public static string Select_License_File {
            get {
                return ResourceManager.GetString("Select_License_File", resourceCulture);
            }
        }

        public static string SelectCompanyPattern {
            get {
                return ResourceManager.GetString("SelectCompanyPattern", resourceCulture);
            }
        }

        public static string SelectFile {
            get {
                return ResourceManager.GetString("SelectFile", resourceCulture);
            }
        }

        public static string SelectFileImport {
            get {
                return ResourceManager.GetString("SelectFileImport", resourceCulture);
            }
        }

        public static string September {
            get {
                return ResourceManager.GetString("September", resourceCulture);
            }
        }

        public static string Server_Name {
            get {
                return ResourceManager.GetString("Server_Name", resourceCulture);
            }
        }

        public static string ServerIP_HostName {
            get {
                return ResourceManager.GetString("ServerIP_HostName", resourceCulture);
            }
        }

        public static string ServiceURL {
            get {
                return ResourceManager.GetString("ServiceURL", resourceCulture);
            }
        }

        public static string Shift_24Hrs {
            get {
                return ResourceManager.GetString("Shift_24Hrs", resourceCulture);
            }
        }

        public static string Shift_Allocation_Add {
            get {
                return ResourceManager.GetString("Shift_Allocation_Add", resourceCulture);
            }
        }

        public static string Shift_Approval {
            get {
                return ResourceManager.GetString("Shift_Approval", resourceCulture);
            }
        }

        public static string Shift_CompanyDetails {
            get {
                return ResourceManager.GetString("Shift_CompanyDetails", resourceCulture);
            }
        }

        public static string Shift_ExceptionDet {
            get {
                return ResourceManager.GetString("Shift_ExceptionDet", resourceCulture);
            }
        }

        public static string Shift_General {
            get {
                return ResourceManager.GetString("Shift_General", resourceCulture);
            }
        }

        public static string Shift_Leave_On_Successive_Year {
            get {
                return ResourceManager.GetString("Shift_Leave_On_Successive_Year", resourceCulture);
            }
        }

        public static string Shift_MailConfig {
            get {
                return ResourceManager.GetString("Shift_MailConfig", resourceCulture);
            }
        }

        public static string Shift_Management {
            get {
                return ResourceManager.GetString("Shift_Management", resourceCulture);
            }
        }

        public static string Shift_Management_Icon {
            get {
                return ResourceManager.GetString("Shift_Management_Icon", resourceCulture);
            }
        }

        public static string Shift_Management_Title {
            get {
                return ResourceManager.GetString("Shift_Management_Title", resourceCulture);
            }
        }

        public static string Shift_Max24hrs {
            get {
                return ResourceManager.GetString("Shift_Max24hrs", resourceCulture);
            }
        }

        public static string Shift_MonthEndDate {
            get {
                return ResourceManager.GetString("Shift_MonthEndDate", resourceCulture);
            }
        }

        public static string Shift_MonthStartDate {
            get {
                return ResourceManager.GetString("Shift_MonthStartDate", resourceCulture);
            }
        }
    }
}
