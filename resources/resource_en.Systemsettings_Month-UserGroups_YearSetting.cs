namespace Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class resource_en {
        
        public static string Systemsettings_Month {
            get {
                return ResourceManager.GetString("Systemsettings_Month", resourceCulture);
            }
        }

        public static string SystemSettings_MultiLanguageSelection_MultiLanguageSelection {
            get {
                return ResourceManager.GetString("SystemSettings_MultiLanguageSelection_MultiLanguageSelection", resourceCulture);
            }
        }

        public static string SystemSettings_MultiLingual_Language {
            get {
                return ResourceManager.GetString("SystemSettings_MultiLingual_Language", resourceCulture);
            }
        }

        public static string SystemSettings_MultiLingualSelection {
            get {
                return ResourceManager.GetString("SystemSettings_MultiLingualSelection", resourceCulture);
            }
        }

        public static string SystemSettings_ResetPassword_Language {
            get {
                return ResourceManager.GetString("SystemSettings_ResetPassword_Language", resourceCulture);
            }
        }

        public static string SystemSettings_ResetPassword_MultiLingualSelection {
            get {
                return ResourceManager.GetString("SystemSettings_ResetPassword_MultiLingualSelection", resourceCulture);
            }
        }

        public static string SystemSettings_ResetPassword_ResetPassword {
            get {
                return ResourceManager.GetString("SystemSettings_ResetPassword_ResetPassword", resourceCulture);
            }
        }

        public static string SystemSettings_Restore_Restore {
            get {
                return ResourceManager.GetString("SystemSettings_Restore_Restore", resourceCulture);
            }
        }

        public static string SystemSettings_Year {
            get {
                return ResourceManager.GetString("SystemSettings_Year", resourceCulture);
            }
        }

        public static string Telephone_No {
            get {
                return ResourceManager.GetString("Telephone_No", resourceCulture);
            }
        }

        public static string TemporaryWeekDaySetting_ActiveYear {
            get {
                return ResourceManager.GetString("TemporaryWeekDaySetting_ActiveYear", resourceCulture);
            }
        }

        public static string TemporaryWeekDaySetting_Already_Exists {
            get {
                return ResourceManager.GetString("TemporaryWeekDaySetting_Already_Exists", resourceCulture);
            }
        }

        public static string TemporaryWeekDaySetting_ClosingTime {
            get {
                return ResourceManager.GetString("TemporaryWeekDaySetting_ClosingTime", resourceCulture);
            }
        }

        public static string TemporaryWeekDaySetting_FromDateToDate {
            get {
                return ResourceManager.GetString("TemporaryWeekDaySetting_FromDateToDate", resourceCulture);
            }
        }

        public static string TemporaryWeekDaySetting_HolidayExists {
            get {
                return ResourceManager.GetString("TemporaryWeekDaySetting_HolidayExists", resourceCulture);
            }
        }

        public static string TemporaryWeekDaySetting_PastDate {
            get {
                return ResourceManager.GetString("TemporaryWeekDaySetting_PastDate", resourceCulture);
            }
        }

        public static string TemporaryWeekDaySetting_Reason {
            get {
                return ResourceManager.GetString("TemporaryWeekDaySetting_Reason", resourceCulture);
            }
        }

        public static string TemporaryWeekDaySetting_TemporaryWeekDayDate {
            get {
                return ResourceManager.GetString("TemporaryWeekDaySetting_TemporaryWeekDayDate", resourceCulture);
            }
        }

        public static string TemporaryWeekDaySettingRestore_HolidayExists {
            get {
                return ResourceManager.GetString("TemporaryWeekDaySettingRestore_HolidayExists", resourceCulture);
            }
        }

        public static string Terminal_PermanentDelete {
            get {
                return ResourceManager.GetString("Terminal_PermanentDelete", resourceCulture);
            }
        }

        public static string TerminalDataType_BackupType {
            get {
                return ResourceManager.GetString("TerminalDataType_BackupType", resourceCulture);
            }
        }

        public static string TerminalDataType_Card_No {
            get {
                return ResourceManager.GetString("TerminalDataType_Card_No", resourceCulture);
            }
        }

        public static string TerminalDataType_Con_string {
            get {
                return ResourceManager.GetString("TerminalDataType_Con_string", resourceCulture);
            }
        }

        public static string TerminalDataType_Date {
            get {
                return ResourceManager.GetString("TerminalDataType_Date", resourceCulture);
            }
        }

        public static string TerminalDataType_Date_And_Time {
            get {
                return ResourceManager.GetString("TerminalDataType_Date_And_Time", resourceCulture);
            }
        }

        public static string TerminalDataType_DateFormat {
            get {
                return ResourceManager.GetString("TerminalDataType_DateFormat", resourceCulture);
            }
        }

        public static string TerminalDataType_DateTimeFormat {
            get {
                return ResourceManager.GetString("TerminalDataType_DateTimeFormat", resourceCulture);
            }
        }

        public static string TerminalDataType_Delimiter {
            get {
                return ResourceManager.GetString("TerminalDataType_Delimiter", resourceCulture);
            }
        }

        public static string TerminalDataType_EmployeeId {
            get {
                return ResourceManager.GetString("TerminalDataType_EmployeeId", resourceCulture);
            }
        }

        public static string TerminalDataType_File_Backup_Path {
            get {
                return ResourceManager.GetString("TerminalDataType_File_Backup_Path", resourceCulture);
            }
        }

        public static string TerminalDataType_File_Src_Path {
            get {
                return ResourceManager.GetString("TerminalDataType_File_Src_Path", resourceCulture);
            }
        }

        public static string TerminalDataType_FileType {
            get {
                return ResourceManager.GetString("TerminalDataType_FileType", resourceCulture);
            }
        }

        public static string TerminalDatatype_FlagField {
            get {
                return ResourceManager.GetString("TerminalDatatype_FlagField", resourceCulture);
            }
        }

        public static string TerminalDataType_From {
            get {
                return ResourceManager.GetString("TerminalDataType_From", resourceCulture);
            }
        }

        public static string TerminalDataType_No_Of_Fields {
            get {
                return ResourceManager.GetString("TerminalDataType_No_Of_Fields", resourceCulture);
            }
        }

        public static string TerminalDataType_OurFormat {
            get {
                return ResourceManager.GetString("TerminalDataType_OurFormat", resourceCulture);
            }
        }

        public static string TerminalDataType_RawDataFormat {
            get {
                return ResourceManager.GetString("TerminalDataType_RawDataFormat", resourceCulture);
            }
        }

        public static string TerminalDataType_RawFileFields {
            get {
                return ResourceManager.GetString("TerminalDataType_RawFileFields", resourceCulture);
            }
        }

        public static string TerminalDataType_Reader_No {
            get {
                return ResourceManager.GetString("TerminalDataType_Reader_No", resourceCulture);
            }
        }

        public static string TerminalDataType_Str_Enclosed_By {
            get {
                return ResourceManager.GetString("TerminalDataType_Str_Enclosed_By", resourceCulture);
            }
        }

        public static string TerminalDataType_Table_Name {
            get {
                return ResourceManager.GetString("TerminalDataType_Table_Name", resourceCulture);
            }
        }

        public static string TerminalDataType_Time {
            get {
                return ResourceManager.GetString("TerminalDataType_Time", resourceCulture);
            }
        }

        public static string TerminalDataType_TimeFormat {
            get {
                return ResourceManager.GetString("TerminalDataType_TimeFormat", resourceCulture);
            }
        }

        public static string TerminalDataType_To {
            get {
                return ResourceManager.GetString("TerminalDataType_To", resourceCulture);
            }
        }

        public static string TerminalDataType_TransactionIdentifier {
            get {
                return ResourceManager.GetString("TerminalDataType_TransactionIdentifier", resourceCulture);
            }
        }

        public static string TerminalDataType_TransactionIdentifier_Value {
            get {
                return ResourceManager.GetString("TerminalDataType_TransactionIdentifier_Value", resourceCulture);
            }
        }

        public static string TerminalDataType_Type {
            get {
                return ResourceManager.GetString("TerminalDataType_Type", resourceCulture);
            }
        }

        public static string TerminalMaster_Terminal_Desc {
            get {
                return ResourceManager.GetString("TerminalMaster_Terminal_Desc", resourceCulture);
            }
        }

        public static string TerminalMaster_Terminal_Id {
            get {
                return ResourceManager.GetString("TerminalMaster_Terminal_Id", resourceCulture);
            }
        }

        public static string TerminalMaster_Terminal_Name {
            get {
                return ResourceManager.GetString("TerminalMaster_Terminal_Name", resourceCulture);
            }
        }

        public static string ThirdWeek {
            get {
                return ResourceManager.GetString("ThirdWeek", resourceCulture);
            }
        }

        public static string Thursday {
            get {
                return ResourceManager.GetString("Thursday", resourceCulture);
            }
        }

        public static string TimeInterval_ShiftSettings {
            get {
                return ResourceManager.GetString("TimeInterval_ShiftSettings", resourceCulture);
            }
        }

        public static string TotalDays {
            get {
                return ResourceManager.GetString("TotalDays", resourceCulture);
            }
        }

        public static string Tranaction_Temporary_Shift {
            get {
                return ResourceManager.GetString("Tranaction_Temporary_Shift", resourceCulture);
            }
        }

        public static string Tranaction_Temporary_Shift_Title {
            get {
                return ResourceManager.GetString("Tranaction_Temporary_Shift_Title", resourceCulture);
            }
        }

        public static string Transaction_Approvals {
            get {
                return ResourceManager.GetString("Transaction_Approvals", resourceCulture);
            }
        }

        public static string Transaction_Approvals_Icon {
            get {
                return ResourceManager.GetString("Transaction_Approvals_Icon", resourceCulture);
            }
        }

        public static string Transaction_Approvals_Title {
            get {
                return ResourceManager.GetString("Transaction_Approvals_Title", resourceCulture);
            }
        }

        public static string Transaction_BonusLeave {
            get {
                return ResourceManager.GetString("Transaction_BonusLeave", resourceCulture);
            }
        }

        public static string Transaction_BonusLeave_Approval {
            get {
                return ResourceManager.GetString("Transaction_BonusLeave_Approval", resourceCulture);
            }
        }

        public static string Transaction_BonusLeave_Title {
            get {
                return ResourceManager.GetString("Transaction_BonusLeave_Title", resourceCulture);
            }
        }

        public static string Transaction_BonusLeaveAllocation {
            get {
                return ResourceManager.GetString("Transaction_BonusLeaveAllocation", resourceCulture);
            }
        }

        public static string Transaction_CurrentYear {
            get {
                return ResourceManager.GetString("Transaction_CurrentYear", resourceCulture);
            }
        }

        public static string Transaction_Encashment {
            get {
                return ResourceManager.GetString("Transaction_Encashment", resourceCulture);
            }
        }

        public static string Transaction_Encashment_Title {
            get {
                return ResourceManager.GetString("Transaction_Encashment_Title", resourceCulture);
            }
        }

        public static string Transaction_Leave_Application {
            get {
                return ResourceManager.GetString("Transaction_Leave_Application", resourceCulture);
            }
        }

        public static string Transaction_Leave_Application_Title {
            get {
                return ResourceManager.GetString("Transaction_Leave_Application_Title", resourceCulture);
            }
        }

        public static string Transaction_Leave_Sanction {
            get {
                return ResourceManager.GetString("Transaction_Leave_Sanction", resourceCulture);
            }
        }

        public static string Transaction_Leave_Sanction_Title {
            get {
                return ResourceManager.GetString("Transaction_Leave_Sanction_Title", resourceCulture);
            }
        }

        public static string Transaction_LeavePolicyAllocation {
            get {
                return ResourceManager.GetString("Transaction_LeavePolicyAllocation", resourceCulture);
            }
        }

        public static string Transaction_LeavePolicyAllocation_Header {
            get {
                return ResourceManager.GetString("Transaction_LeavePolicyAllocation_Header", resourceCulture);
            }
        }

        public static string Transaction_LeavePolicyAllocation_Title {
            get {
                return ResourceManager.GetString("Transaction_LeavePolicyAllocation_Title", resourceCulture);
            }
        }

        public static string Transaction_LeaveSanction_LeaveSanction {
            get {
                return ResourceManager.GetString("Transaction_LeaveSanction_LeaveSanction", resourceCulture);
            }
        }

        public static string Transaction_ManualTimeEntry_ManualTimeEntry {
            get {
                return ResourceManager.GetString("Transaction_ManualTimeEntry_ManualTimeEntry", resourceCulture);
            }
        }

        public static string Transaction_ManualTimeEntry_Sanction {
            get {
                return ResourceManager.GetString("Transaction_ManualTimeEntry_Sanction", resourceCulture);
            }
        }

        public static string Transaction_ManualTimeEntryExport {
            get {
                return ResourceManager.GetString("Transaction_ManualTimeEntryExport", resourceCulture);
            }
        }

        public static string Transaction_ManualTimeEntryImport {
            get {
                return ResourceManager.GetString("Transaction_ManualTimeEntryImport", resourceCulture);
            }
        }

        public static string Transaction_OnDuty {
            get {
                return ResourceManager.GetString("Transaction_OnDuty", resourceCulture);
            }
        }

        public static string Transaction_OnDuty_Application {
            get {
                return ResourceManager.GetString("Transaction_OnDuty_Application", resourceCulture);
            }
        }

        public static string Transaction_OnDuty_Approval {
            get {
                return ResourceManager.GetString("Transaction_OnDuty_Approval", resourceCulture);
            }
        }

        public static string Transaction_OnDuty_Approval_Title {
            get {
                return ResourceManager.GetString("Transaction_OnDuty_Approval_Title", resourceCulture);
            }
        }

        public static string Transaction_OnDuty_From {
            get {
                return ResourceManager.GetString("Transaction_OnDuty_From", resourceCulture);
            }
        }

        public static string Transaction_OnDuty_Sanction {
            get {
                return ResourceManager.GetString("Transaction_OnDuty_Sanction", resourceCulture);
            }
        }

        public static string Transaction_OnDuty_Status {
            get {
                return ResourceManager.GetString("Transaction_OnDuty_Status", resourceCulture);
            }
        }

        public static string Transaction_OnDuty_Title {
            get {
                return ResourceManager.GetString("Transaction_OnDuty_Title", resourceCulture);
            }
        }

        public static string Transaction_OnDuty_To {
            get {
                return ResourceManager.GetString("Transaction_OnDuty_To", resourceCulture);
            }
        }

        public static string Transaction_OverTime_Sanction {
            get {
                return ResourceManager.GetString("Transaction_OverTime_Sanction", resourceCulture);
            }
        }

        public static string Transaction_OverTime_Sanction_Title {
            get {
                return ResourceManager.GetString("Transaction_OverTime_Sanction_Title", resourceCulture);
            }
        }

        public static string Transaction_PayrollProcess_PayrollProcess {
            get {
                return ResourceManager.GetString("Transaction_PayrollProcess_PayrollProcess", resourceCulture);
            }
        }

        public static string Transaction_Permission {
            get {
                return ResourceManager.GetString("Transaction_Permission", resourceCulture);
            }
        }

        public static string Transaction_Permission_Permission {
            get {
                return ResourceManager.GetString("Transaction_Permission_Permission", resourceCulture);
            }
        }

        public static string Transaction_Permission_Sanction {
            get {
                return ResourceManager.GetString("Transaction_Permission_Sanction", resourceCulture);
            }
        }

        public static string Transaction_Permission_Sanction_Title {
            get {
                return ResourceManager.GetString("Transaction_Permission_Sanction_Title", resourceCulture);
            }
        }

        public static string Transaction_Permission_Title {
            get {
                return ResourceManager.GetString("Transaction_Permission_Title", resourceCulture);
            }
        }

        public static string Transaction_PermissionSanction_PermissionSanction {
            get {
                return ResourceManager.GetString("Transaction_PermissionSanction_PermissionSanction", resourceCulture);
            }
        }

        public static string Transaction_Shift_Allocation {
            get {
                return ResourceManager.GetString("Transaction_Shift_Allocation", resourceCulture);
            }
        }

        public static string Transaction_Shift_Allocation_Del {
            get {
                return ResourceManager.GetString("Transaction_Shift_Allocation_Del", resourceCulture);
            }
        }

        public static string Transaction_Shift_Allocation_Title {
            get {
                return ResourceManager.GetString("Transaction_Shift_Allocation_Title", resourceCulture);
            }
        }

        public static string Transaction_Shift_Exchange {
            get {
                return ResourceManager.GetString("Transaction_Shift_Exchange", resourceCulture);
            }
        }

        public static string Transaction_Shift_Exchange_Title {
            get {
                return ResourceManager.GetString("Transaction_Shift_Exchange_Title", resourceCulture);
            }
        }

        public static string Transaction_Shift_Export {
            get {
                return ResourceManager.GetString("Transaction_Shift_Export", resourceCulture);
            }
        }

        public static string Transaction_Shift_Import {
            get {
                return ResourceManager.GetString("Transaction_Shift_Import", resourceCulture);
            }
        }

        public static string Transaction_Shift_Import1 {
            get {
                return ResourceManager.GetString("Transaction_Shift_Import1", resourceCulture);
            }
        }

        public static string Transaction_ShiftAllocation_ShiftAllocation {
            get {
                return ResourceManager.GetString("Transaction_ShiftAllocation_ShiftAllocation", resourceCulture);
            }
        }

        public static string Transaction_ShiftExchange_ShiftExchange {
            get {
                return ResourceManager.GetString("Transaction_ShiftExchange_ShiftExchange", resourceCulture);
            }
        }

        public static string Transaction_SucessiveYear {
            get {
                return ResourceManager.GetString("Transaction_SucessiveYear", resourceCulture);
            }
        }

        public static string Transaction_SwipesHandling {
            get {
                return ResourceManager.GetString("Transaction_SwipesHandling", resourceCulture);
            }
        }

        public static string Transaction_SwipesHandling_Title {
            get {
                return ResourceManager.GetString("Transaction_SwipesHandling_Title", resourceCulture);
            }
        }

        public static string Transaction_TemporaryShiftAllocation_TemporaryShiftAllocation {
            get {
                return ResourceManager.GetString("Transaction_TemporaryShiftAllocation_TemporaryShiftAllocation", resourceCulture);
            }
        }

        public static string Transaction_Year_Closure {
            get {
                return ResourceManager.GetString("Transaction_Year_Closure", resourceCulture);
            }
        }

        public static string Transaction_Year_Closure_Title {
            get {
                return ResourceManager.GetString("Transaction_Year_Closure_Title", resourceCulture);
            }
        }

        public static string Transactions_FromSession {
            get {
                return ResourceManager.GetString("Transactions_FromSession", resourceCulture);
            }
        }

        public static string Transactions_LeaveApplication {
            get {
                return ResourceManager.GetString("Transactions_LeaveApplication", resourceCulture);
            }
        }

        public static string Transactions_LeaveApplicationYear {
            get {
                return ResourceManager.GetString("Transactions_LeaveApplicationYear", resourceCulture);
            }
        }

        public static string Transactions_LeaveBorrow {
            get {
                return ResourceManager.GetString("Transactions_LeaveBorrow", resourceCulture);
            }
        }

        public static string Transactions_OracleInterface {
            get {
                return ResourceManager.GetString("Transactions_OracleInterface", resourceCulture);
            }
        }

        public static string Transactions_ToSession {
            get {
                return ResourceManager.GetString("Transactions_ToSession", resourceCulture);
            }
        }

        public static string Transcation_Manual_Time {
            get {
                return ResourceManager.GetString("Transcation_Manual_Time", resourceCulture);
            }
        }

        public static string Transcation_Manual_Time_Title {
            get {
                return ResourceManager.GetString("Transcation_Manual_Time_Title", resourceCulture);
            }
        }

        public static string Transcation_ManualTimeEntry_Approval {
            get {
                return ResourceManager.GetString("Transcation_ManualTimeEntry_Approval", resourceCulture);
            }
        }

        public static string Transcation_ManualTimeEntry_Approval_Title {
            get {
                return ResourceManager.GetString("Transcation_ManualTimeEntry_Approval_Title", resourceCulture);
            }
        }

        public static string Transcation_Payroll {
            get {
                return ResourceManager.GetString("Transcation_Payroll", resourceCulture);
            }
        }

        public static string Transcation_Payroll_Title {
            get {
                return ResourceManager.GetString("Transcation_Payroll_Title", resourceCulture);
            }
        }

        public static string Transportation_Route_RouteDesc {
            get {
                return ResourceManager.GetString("Transportation_Route_RouteDesc", resourceCulture);
            }
        }

        public static string Transportation_Route_RouteName {
            get {
                return ResourceManager.GetString("Transportation_Route_RouteName", resourceCulture);
            }
        }

        public static string Transportation_Routesavedsuccessfully {
            get {
                return ResourceManager.GetString("Transportation_Routesavedsuccessfully", resourceCulture);
            }
        }

        public static string Transportation_Routesavedsuccessfully1 {
            get {
                return ResourceManager.GetString("Transportation_Routesavedsuccessfully1", resourceCulture);
            }
        }

        public static string Tuesday {
            get {
                return ResourceManager.GetString("Tuesday", resourceCulture);
            }
        }

        public static string Type_Of_Leave {
            get {
                return ResourceManager.GetString("Type_Of_Leave", resourceCulture);
            }
        }

        public static string Type_of_Swipes {
            get {
                return ResourceManager.GetString("Type_of_Swipes", resourceCulture);
            }
        }

        public static string UnPlanedLeaveReport {
            get {
                return ResourceManager.GetString("UnPlanedLeaveReport", resourceCulture);
            }
        }

        public static string User_Id {
            get {
                return ResourceManager.GetString("User_Id", resourceCulture);
            }
        }

        public static string UserGroups_Absent {
            get {
                return ResourceManager.GetString("UserGroups_Absent", resourceCulture);
            }
        }

        public static string UserGroups_Add {
            get {
                return ResourceManager.GetString("UserGroups_Add", resourceCulture);
            }
        }

        public static string UserGroups_AdditionalWeeklyOff {
            get {
                return ResourceManager.GetString("UserGroups_AdditionalWeeklyOff", resourceCulture);
            }
        }

        public static string UserGroups_AllSwipes {
            get {
                return ResourceManager.GetString("UserGroups_AllSwipes", resourceCulture);
            }
        }

        public static string UserGroups_ArchivePurge {
            get {
                return ResourceManager.GetString("UserGroups_ArchivePurge", resourceCulture);
            }
        }

        public static string UserGroups_Backup {
            get {
                return ResourceManager.GetString("UserGroups_Backup", resourceCulture);
            }
        }

        public static string UserGroups_ChangePassword {
            get {
                return ResourceManager.GetString("UserGroups_ChangePassword", resourceCulture);
            }
        }

        public static string UserGroups_Delete {
            get {
                return ResourceManager.GetString("UserGroups_Delete", resourceCulture);
            }
        }

        public static string UserGroups_Designation {
            get {
                return ResourceManager.GetString("UserGroups_Designation", resourceCulture);
            }
        }

        public static string UserGroups_DetailedAttendance {
            get {
                return ResourceManager.GetString("UserGroups_DetailedAttendance", resourceCulture);
            }
        }

        public static string UserGroups_Discrepancy {
            get {
                return ResourceManager.GetString("UserGroups_Discrepancy", resourceCulture);
            }
        }

        public static string UserGroups_DocumentExpiry {
            get {
                return ResourceManager.GetString("UserGroups_DocumentExpiry", resourceCulture);
            }
        }

        public static string UserGroups_EarlyExit {
            get {
                return ResourceManager.GetString("UserGroups_EarlyExit", resourceCulture);
            }
        }

        public static string UserGroups_Employee {
            get {
                return ResourceManager.GetString("UserGroups_Employee", resourceCulture);
            }
        }

        public static string UserGroups_EmployeeDetails {
            get {
                return ResourceManager.GetString("UserGroups_EmployeeDetails", resourceCulture);
            }
        }

        public static string UserGroups_EmployeeSchedule {
            get {
                return ResourceManager.GetString("UserGroups_EmployeeSchedule", resourceCulture);
            }
        }

        public static string UserGroups_EmployeeShiftAllocation {
            get {
                return ResourceManager.GetString("UserGroups_EmployeeShiftAllocation", resourceCulture);
            }
        }

        public static string UserGroups_Encashment {
            get {
                return ResourceManager.GetString("UserGroups_Encashment", resourceCulture);
            }
        }

        public static string UserGroups_Entrance {
            get {
                return ResourceManager.GetString("UserGroups_Entrance", resourceCulture);
            }
        }

        public static string UserGroups_Generic {
            get {
                return ResourceManager.GetString("UserGroups_Generic", resourceCulture);
            }
        }

        public static string UserGroups_Holidays {
            get {
                return ResourceManager.GetString("UserGroups_Holidays", resourceCulture);
            }
        }

        public static string UserGroups_HolidaySetting {
            get {
                return ResourceManager.GetString("UserGroups_HolidaySetting", resourceCulture);
            }
        }

        public static string UserGroups_LateEntry {
            get {
                return ResourceManager.GetString("UserGroups_LateEntry", resourceCulture);
            }
        }

        public static string UserGroups_LateExit {
            get {
                return ResourceManager.GetString("UserGroups_LateExit", resourceCulture);
            }
        }

        public static string UserGroups_Leave {
            get {
                return ResourceManager.GetString("UserGroups_Leave", resourceCulture);
            }
        }

        public static string UserGroups_LeaveApplication {
            get {
                return ResourceManager.GetString("UserGroups_LeaveApplication", resourceCulture);
            }
        }

        public static string UserGroups_LeavePolicy {
            get {
                return ResourceManager.GetString("UserGroups_LeavePolicy", resourceCulture);
            }
        }

        public static string UserGroups_LeaveSanction {
            get {
                return ResourceManager.GetString("UserGroups_LeaveSanction", resourceCulture);
            }
        }

        public static string UserGroups_LeaveType {
            get {
                return ResourceManager.GetString("UserGroups_LeaveType", resourceCulture);
            }
        }

        public static string UserGroups_LevelSettings {
            get {
                return ResourceManager.GetString("UserGroups_LevelSettings", resourceCulture);
            }
        }

        public static string UserGroups_ManualODEntry {
            get {
                return ResourceManager.GetString("UserGroups_ManualODEntry", resourceCulture);
            }
        }

        public static string UserGroups_ManualODEntrySanction {
            get {
                return ResourceManager.GetString("UserGroups_ManualODEntrySanction", resourceCulture);
            }
        }

        public static string UserGroups_ManualTimeEntry {
            get {
                return ResourceManager.GetString("UserGroups_ManualTimeEntry", resourceCulture);
            }
        }

        public static string UserGroups_ManualTimeEntryExport {
            get {
                return ResourceManager.GetString("UserGroups_ManualTimeEntryExport", resourceCulture);
            }
        }

        public static string UserGroups_ManualTimeEntryImport {
            get {
                return ResourceManager.GetString("UserGroups_ManualTimeEntryImport", resourceCulture);
            }
        }

        public static string UserGroups_ManualTimeEntrySanction {
            get {
                return ResourceManager.GetString("UserGroups_ManualTimeEntrySanction", resourceCulture);
            }
        }

        public static string UserGroups_Modify {
            get {
                return ResourceManager.GetString("UserGroups_Modify", resourceCulture);
            }
        }

        public static string UserGroups_Modules {
            get {
                return ResourceManager.GetString("UserGroups_Modules", resourceCulture);
            }
        }

        public static string UserGroups_MonthClosure {
            get {
                return ResourceManager.GetString("UserGroups_MonthClosure", resourceCulture);
            }
        }

        public static string UserGroups_MonthlyAttendance {
            get {
                return ResourceManager.GetString("UserGroups_MonthlyAttendance", resourceCulture);
            }
        }

        public static string UserGroups_NewsEvents {
            get {
                return ResourceManager.GetString("UserGroups_NewsEvents", resourceCulture);
            }
        }

        public static string UserGroups_OnDutySanction {
            get {
                return ResourceManager.GetString("UserGroups_OnDutySanction", resourceCulture);
            }
        }

        public static string UserGroups_OrganizationLevel {
            get {
                return ResourceManager.GetString("UserGroups_OrganizationLevel", resourceCulture);
            }
        }

        public static string UserGroups_OverTime {
            get {
                return ResourceManager.GetString("UserGroups_OverTime", resourceCulture);
            }
        }

        public static string UserGroups_Permission {
            get {
                return ResourceManager.GetString("UserGroups_Permission", resourceCulture);
            }
        }

        public static string UserGroups_PermissionSanction {
            get {
                return ResourceManager.GetString("UserGroups_PermissionSanction", resourceCulture);
            }
        }

        public static string UserGroups_Program {
            get {
                return ResourceManager.GetString("UserGroups_Program", resourceCulture);
            }
        }

        public static string UserGroups_Punctuality {
            get {
                return ResourceManager.GetString("UserGroups_Punctuality", resourceCulture);
            }
        }

        public static string UserGroups_RawDataCollection {
            get {
                return ResourceManager.GetString("UserGroups_RawDataCollection", resourceCulture);
            }
        }

        public static string UserGroups_ResetPassword {
            get {
                return ResourceManager.GetString("UserGroups_ResetPassword", resourceCulture);
            }
        }

        public static string UserGroups_Restore {
            get {
                return ResourceManager.GetString("UserGroups_Restore", resourceCulture);
            }
        }

        public static string UserGroups_RouteMaster {
            get {
                return ResourceManager.GetString("UserGroups_RouteMaster", resourceCulture);
            }
        }

        public static string UserGroups_Shift {
            get {
                return ResourceManager.GetString("UserGroups_Shift", resourceCulture);
            }
        }

        public static string UserGroups_ShiftAllocation {
            get {
                return ResourceManager.GetString("UserGroups_ShiftAllocation", resourceCulture);
            }
        }

        public static string UserGroups_ShiftAllocationDelete {
            get {
                return ResourceManager.GetString("UserGroups_ShiftAllocationDelete", resourceCulture);
            }
        }

        public static string UserGroups_ShiftExchange {
            get {
                return ResourceManager.GetString("UserGroups_ShiftExchange", resourceCulture);
            }
        }

        public static string UserGroups_ShiftPattern {
            get {
                return ResourceManager.GetString("UserGroups_ShiftPattern", resourceCulture);
            }
        }

        public static string UserGroups_ShiftRoaster {
            get {
                return ResourceManager.GetString("UserGroups_ShiftRoaster", resourceCulture);
            }
        }

        public static string UserGroups_ShiftSetting {
            get {
                return ResourceManager.GetString("UserGroups_ShiftSetting", resourceCulture);
            }
        }

        public static string UserGroups_TemporaryShiftAllocation {
            get {
                return ResourceManager.GetString("UserGroups_TemporaryShiftAllocation", resourceCulture);
            }
        }

        public static string UserGroups_TemporaryWeekDay {
            get {
                return ResourceManager.GetString("UserGroups_TemporaryWeekDay", resourceCulture);
            }
        }

        public static string UserGroups_Terminal {
            get {
                return ResourceManager.GetString("UserGroups_Terminal", resourceCulture);
            }
        }

        public static string UserGroups_TerminalDataType {
            get {
                return ResourceManager.GetString("UserGroups_TerminalDataType", resourceCulture);
            }
        }

        public static string UserGroups_TotalDays {
            get {
                return ResourceManager.GetString("UserGroups_TotalDays", resourceCulture);
            }
        }

        public static string UserGroups_UserGroupName {
            get {
                return ResourceManager.GetString("UserGroups_UserGroupName", resourceCulture);
            }
        }

        public static string UserGroups_VehicleMaster {
            get {
                return ResourceManager.GetString("UserGroups_VehicleMaster", resourceCulture);
            }
        }

        public static string UserGroups_View {
            get {
                return ResourceManager.GetString("UserGroups_View", resourceCulture);
            }
        }

        public static string UserGroups_YearClosure {
            get {
                return ResourceManager.GetString("UserGroups_YearClosure", resourceCulture);
            }
        }

        public static string UserGroups_YearSetting {
            get {
                return ResourceManager.GetString("UserGroups_YearSetting", resourceCulture);
            }
        }
    }
}
