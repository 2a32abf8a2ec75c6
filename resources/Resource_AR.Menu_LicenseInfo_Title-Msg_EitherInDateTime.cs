#pragma warning disable 1591

namespace Resources {

  public partial class Resource_AR {
    
    public static string Menu_LicenseInfo_Title {
      get {
        return ResourceManager.GetString("Menu_LicenseInfo_Title", resourceCulture);
      }
    }
    
    public static string Menu_LicenseRequistion {
      get {
        return ResourceManager.GetString("Menu_LicenseRequistion", resourceCulture);
      }
    }
    
    public static string Menu_LicenseRequistion_Title {
      get {
        return ResourceManager.GetString("Menu_LicenseRequistion_Title", resourceCulture);
      }
    }
    
    public static string Menu_Licenseupdater {
      get {
        return ResourceManager.GetString("Menu_Licenseupdater", resourceCulture);
      }
    }
    
    public static string Menu_Licenseupdater_Title {
      get {
        return ResourceManager.GetString("Menu_Licenseupdater_Title", resourceCulture);
      }
    }
    
    public static string Menu_Master_Dashboard {
      get {
        return ResourceManager.GetString("Menu_Master_Dashboard", resourceCulture);
      }
    }
    
    public static string Menu_Master_Dashboard_Icon {
      get {
        return ResourceManager.GetString("Menu_Master_Dashboard_Icon", resourceCulture);
      }
    }
    
    public static string Menu_Master_Dashboard_Title {
      get {
        return ResourceManager.GetString("Menu_Master_Dashboard_Title", resourceCulture);
      }
    }
    
    public static string Menu_Master_MyCalendar {
      get {
        return ResourceManager.GetString("Menu_Master_MyCalendar", resourceCulture);
      }
    }
    
    public static string Menu_Master_MyCalendar_Icon {
      get {
        return ResourceManager.GetString("Menu_Master_MyCalendar_Icon", resourceCulture);
      }
    }
    
    public static string Menu_Master_MyCalendar_Title {
      get {
        return ResourceManager.GetString("Menu_Master_MyCalendar_Title", resourceCulture);
      }
    }
    
    public static string Menu_Masters {
      get {
        return ResourceManager.GetString("Menu_Masters", resourceCulture);
      }
    }
    
    public static string Menu_Masters_Designation {
      get {
        return ResourceManager.GetString("Menu_Masters_Designation", resourceCulture);
      }
    }
    
    public static string Menu_Masters_Employee {
      get {
        return ResourceManager.GetString("Menu_Masters_Employee", resourceCulture);
      }
    }
    
    public static string Menu_Masters_Entrance {
      get {
        return ResourceManager.GetString("Menu_Masters_Entrance", resourceCulture);
      }
    }
    
    public static string Menu_Masters_Generic {
      get {
        return ResourceManager.GetString("Menu_Masters_Generic", resourceCulture);
      }
    }
    
    public static string Menu_Masters_Holidays {
      get {
        return ResourceManager.GetString("Menu_Masters_Holidays", resourceCulture);
      }
    }
    
    public static string Menu_Masters_Leave {
      get {
        return ResourceManager.GetString("Menu_Masters_Leave", resourceCulture);
      }
    }
    
    public static string Menu_Masters_Masters {
      get {
        return ResourceManager.GetString("Menu_Masters_Masters", resourceCulture);
      }
    }
    
    public static string Menu_Masters_OrgLevels {
      get {
        return ResourceManager.GetString("Menu_Masters_OrgLevels", resourceCulture);
      }
    }
    
    public static string Menu_Masters_Shift {
      get {
        return ResourceManager.GetString("Menu_Masters_Shift", resourceCulture);
      }
    }
    
    public static string Menu_Masters_ShiftPattern {
      get {
        return ResourceManager.GetString("Menu_Masters_ShiftPattern", resourceCulture);
      }
    }
    
    public static string Menu_Masters_ShiftRoster {
      get {
        return ResourceManager.GetString("Menu_Masters_ShiftRoster", resourceCulture);
      }
    }
    
    public static string Menu_Masters_Terminal {
      get {
        return ResourceManager.GetString("Menu_Masters_Terminal", resourceCulture);
      }
    }
    
    public static string Menu_Masters_Transportation {
      get {
        return ResourceManager.GetString("Menu_Masters_Transportation", resourceCulture);
      }
    }
    
    public static string Menu_Masters_UserGroups {
      get {
        return ResourceManager.GetString("Menu_Masters_UserGroups", resourceCulture);
      }
    }
    
    public static string Menu_ME_Discrepancy {
      get {
        return ResourceManager.GetString("Menu_ME_Discrepancy", resourceCulture);
      }
    }
    
    public static string Menu_ME_Discrepancy_Title {
      get {
        return ResourceManager.GetString("Menu_ME_Discrepancy_Title", resourceCulture);
      }
    }
    
    public static string Menu_ME_Export {
      get {
        return ResourceManager.GetString("Menu_ME_Export", resourceCulture);
      }
    }
    
    public static string Menu_ME_Export_Title {
      get {
        return ResourceManager.GetString("Menu_ME_Export_Title", resourceCulture);
      }
    }
    
    public static string Menu_ME_Import {
      get {
        return ResourceManager.GetString("Menu_ME_Import", resourceCulture);
      }
    }
    
    public static string Menu_ME_Import_Title {
      get {
        return ResourceManager.GetString("Menu_ME_Import_Title", resourceCulture);
      }
    }
    
    public static string Menu_ME_Reports {
      get {
        return ResourceManager.GetString("Menu_ME_Reports", resourceCulture);
      }
    }
    
    public static string Menu_ME_Reports_Title {
      get {
        return ResourceManager.GetString("Menu_ME_Reports_Title", resourceCulture);
      }
    }
    
    public static string Menu_ME_Transaction {
      get {
        return ResourceManager.GetString("Menu_ME_Transaction", resourceCulture);
      }
    }
    
    public static string Menu_ME_Transaction_Title {
      get {
        return ResourceManager.GetString("Menu_ME_Transaction_Title", resourceCulture);
      }
    }
    
    public static string Menu_OnDuty {
      get {
        return ResourceManager.GetString("Menu_OnDuty", resourceCulture);
      }
    }
    
    public static string Menu_OnDuty_Icon {
      get {
        return ResourceManager.GetString("Menu_OnDuty_Icon", resourceCulture);
      }
    }
    
    public static string Menu_OnDuty_Title {
      get {
        return ResourceManager.GetString("Menu_OnDuty_Title", resourceCulture);
      }
    }
    
    public static string Menu_Org_Settings {
      get {
        return ResourceManager.GetString("Menu_Org_Settings", resourceCulture);
      }
    }
    
    public static string Menu_OrganizationSettings_AdditionalWeeklyOff {
      get {
        return ResourceManager.GetString("Menu_OrganizationSettings_AdditionalWeeklyOff", resourceCulture);
      }
    }
    
    public static string Menu_OrganizationSettings_HolidaySetting {
      get {
        return ResourceManager.GetString("Menu_OrganizationSettings_HolidaySetting", resourceCulture);
      }
    }
    
    public static string Menu_OrganizationSettings_LevelSetting {
      get {
        return ResourceManager.GetString("Menu_OrganizationSettings_LevelSetting", resourceCulture);
      }
    }
    
    public static string Menu_OrganizationSettings_NewsEvents {
      get {
        return ResourceManager.GetString("Menu_OrganizationSettings_NewsEvents", resourceCulture);
      }
    }
    
    public static string Menu_OrganizationSettings_ShiftSetting {
      get {
        return ResourceManager.GetString("Menu_OrganizationSettings_ShiftSetting", resourceCulture);
      }
    }
    
    public static string Menu_OrganizationSettings_TemporaryWeekDay {
      get {
        return ResourceManager.GetString("Menu_OrganizationSettings_TemporaryWeekDay", resourceCulture);
      }
    }
    
    public static string Menu_OrganizationSettings_YearSetting {
      get {
        return ResourceManager.GetString("Menu_OrganizationSettings_YearSetting", resourceCulture);
      }
    }
    
    public static string Menu_OrgSettings {
      get {
        return ResourceManager.GetString("Menu_OrgSettings", resourceCulture);
      }
    }
    
    public static string Menu_OTCOMPOff {
      get {
        return ResourceManager.GetString("Menu_OTCOMPOff", resourceCulture);
      }
    }
    
    public static string Menu_OTCOMPOff_Icon {
      get {
        return ResourceManager.GetString("Menu_OTCOMPOff_Icon", resourceCulture);
      }
    }
    
    public static string Menu_OTCOMPOff_Title {
      get {
        return ResourceManager.GetString("Menu_OTCOMPOff_Title", resourceCulture);
      }
    }
    
    public static string Menu_Permission_Reports {
      get {
        return ResourceManager.GetString("Menu_Permission_Reports", resourceCulture);
      }
    }
    
    public static string Menu_Permission_Transaction {
      get {
        return ResourceManager.GetString("Menu_Permission_Transaction", resourceCulture);
      }
    }
    
    public static string Menu_Permission_Transaction_Title {
      get {
        return ResourceManager.GetString("Menu_Permission_Transaction_Title", resourceCulture);
      }
    }
    
    public static string Menu_Preferences {
      get {
        return ResourceManager.GetString("Menu_Preferences", resourceCulture);
      }
    }
    
    public static string Menu_Preferences_Icon {
      get {
        return ResourceManager.GetString("Menu_Preferences_Icon", resourceCulture);
      }
    }
    
    public static string Menu_Region {
      get {
        return ResourceManager.GetString("Menu_Region", resourceCulture);
      }
    }
    
    public static string Menu_Region_Title {
      get {
        return ResourceManager.GetString("Menu_Region_Title", resourceCulture);
      }
    }
    
    public static string Menu_Report_Attendace {
      get {
        return ResourceManager.GetString("Menu_Report_Attendace", resourceCulture);
      }
    }
    
    public static string Menu_Report_Attendace_Title {
      get {
        return ResourceManager.GetString("Menu_Report_Attendace_Title", resourceCulture);
      }
    }
    
    public static string Menu_Reports {
      get {
        return ResourceManager.GetString("Menu_Reports", resourceCulture);
      }
    }
    
    public static string Menu_Reports_Absent {
      get {
        return ResourceManager.GetString("Menu_Reports_Absent", resourceCulture);
      }
    }
    
    public static string Menu_Reports_AllSwipes {
      get {
        return ResourceManager.GetString("Menu_Reports_AllSwipes", resourceCulture);
      }
    }
    
    public static string Menu_Reports_DetailedAttendance {
      get {
        return ResourceManager.GetString("Menu_Reports_DetailedAttendance", resourceCulture);
      }
    }
    
    public static string Menu_Reports_Discrepancy {
      get {
        return ResourceManager.GetString("Menu_Reports_Discrepancy", resourceCulture);
      }
    }
    
    public static string Menu_Reports_DocumentExpiry {
      get {
        return ResourceManager.GetString("Menu_Reports_DocumentExpiry", resourceCulture);
      }
    }
    
    public static string Menu_Reports_EarlyExit {
      get {
        return ResourceManager.GetString("Menu_Reports_EarlyExit", resourceCulture);
      }
    }
    
    public static string Menu_Reports_Employee {
      get {
        return ResourceManager.GetString("Menu_Reports_Employee", resourceCulture);
      }
    }
    
    public static string Menu_Reports_EmployeeShiftAllocation {
      get {
        return ResourceManager.GetString("Menu_Reports_EmployeeShiftAllocation", resourceCulture);
      }
    }
    
    public static string Menu_Reports_Entries {
      get {
        return ResourceManager.GetString("Menu_Reports_Entries", resourceCulture);
      }
    }
    
    public static string Menu_Reports_Entries_Title {
      get {
        return ResourceManager.GetString("Menu_Reports_Entries_Title", resourceCulture);
      }
    }
    
    public static string Menu_Reports_Icon {
      get {
        return ResourceManager.GetString("Menu_Reports_Icon", resourceCulture);
      }
    }
    
    public static string Menu_Reports_LateEntry {
      get {
        return ResourceManager.GetString("Menu_Reports_LateEntry", resourceCulture);
      }
    }
    
    public static string Menu_Reports_LateExit {
      get {
        return ResourceManager.GetString("Menu_Reports_LateExit", resourceCulture);
      }
    }
    
    public static string Menu_Reports_Leave {
      get {
        return ResourceManager.GetString("Menu_Reports_Leave", resourceCulture);
      }
    }
    
    public static string Menu_Reports_LessHrsWorked {
      get {
        return ResourceManager.GetString("Menu_Reports_LessHrsWorked", resourceCulture);
      }
    }
    
    public static string Menu_Reports_MonthlyAttendance {
      get {
        return ResourceManager.GetString("Menu_Reports_MonthlyAttendance", resourceCulture);
      }
    }
    
    public static string Menu_Reports_OverTime {
      get {
        return ResourceManager.GetString("Menu_Reports_OverTime", resourceCulture);
      }
    }
    
    public static string Menu_Reports_Punctuality {
      get {
        return ResourceManager.GetString("Menu_Reports_Punctuality", resourceCulture);
      }
    }
    
    public static string Menu_Reports_Reports {
      get {
        return ResourceManager.GetString("Menu_Reports_Reports", resourceCulture);
      }
    }
    
    public static string Menu_Reports_Shift {
      get {
        return ResourceManager.GetString("Menu_Reports_Shift", resourceCulture);
      }
    }
    
    public static string Menu_Reports_Shifts {
      get {
        return ResourceManager.GetString("Menu_Reports_Shifts", resourceCulture);
      }
    }
    
    public static string Menu_Reports_Shifts_Title {
      get {
        return ResourceManager.GetString("Menu_Reports_Shifts_Title", resourceCulture);
      }
    }
    
    public static string Menu_Reports_Title {
      get {
        return ResourceManager.GetString("Menu_Reports_Title", resourceCulture);
      }
    }
    
    public static string Menu_Reports_TotalDays {
      get {
        return ResourceManager.GetString("Menu_Reports_TotalDays", resourceCulture);
      }
    }
    
    public static string Menu_Reports_WeeklyWorkHours {
      get {
        return ResourceManager.GetString("Menu_Reports_WeeklyWorkHours", resourceCulture);
      }
    }
    
    public static string Menu_Reports_WeeklyWorkHoursLabel {
      get {
        return ResourceManager.GetString("Menu_Reports_WeeklyWorkHoursLabel", resourceCulture);
      }
    }
    
    public static string Menu_Reports_WorkedDays {
      get {
        return ResourceManager.GetString("Menu_Reports_WorkedDays", resourceCulture);
      }
    }
    
    public static string Menu_Reports_WorkedDays_Title {
      get {
        return ResourceManager.GetString("Menu_Reports_WorkedDays_Title", resourceCulture);
      }
    }
    
    public static string Menu_Route {
      get {
        return ResourceManager.GetString("Menu_Route", resourceCulture);
      }
    }

    public static string Menu_Route_Title {
      get {
        return ResourceManager.GetString("Menu_Route_Title", resourceCulture);
      }
    }

    public static string Menu_Shift_Master {
      get {
        return ResourceManager.GetString("Menu_Shift_Master", resourceCulture);
      }
    }
    
    public static string Menu_Shift_Master_Title {
      get {
        return ResourceManager.GetString("Menu_Shift_Master_Title", resourceCulture);
      }
    }
    
    public static string Menu_Shift_Reports {
      get {
        return ResourceManager.GetString("Menu_Shift_Reports", resourceCulture);
      }
    }
    
    public static string Menu_Shift_Reports_Title {
      get {
        return ResourceManager.GetString("Menu_Shift_Reports_Title", resourceCulture);
      }
    }
    
    public static string Menu_Shift_Transaction {
      get {
        return ResourceManager.GetString("Menu_Shift_Transaction", resourceCulture);
      }
    }
    
    public static string Menu_Shift_Transaction_Title {
      get {
        return ResourceManager.GetString("Menu_Shift_Transaction_Title", resourceCulture);
      }
    }
    
    public static string Menu_SMSConfiguration {
      get {
        return ResourceManager.GetString("Menu_SMSConfiguration", resourceCulture);
      }
    }
    
    public static string Menu_SMSLogDetails {
      get {
        return ResourceManager.GetString("Menu_SMSLogDetails", resourceCulture);
      }
    }
    
    public static string Menu_SMSTemplate {
      get {
        return ResourceManager.GetString("Menu_SMSTemplate", resourceCulture);
      }
    }
    
    public static string Menu_State {
      get {
        return ResourceManager.GetString("Menu_State", resourceCulture);
      }
    }
    
    public static string Menu_State_Title {
      get {
        return ResourceManager.GetString("Menu_State_Title", resourceCulture);
      }
    }
    
    public static string Menu_SysSettings {
      get {
        return ResourceManager.GetString("Menu_SysSettings", resourceCulture);
      }
    }
    
    public static string Menu_System_Settings {
      get {
        return ResourceManager.GetString("Menu_System_Settings", resourceCulture);
      }
    }
    
    public static string Menu_SystemSettings_ArchivePurge {
      get {
        return ResourceManager.GetString("Menu_SystemSettings_ArchivePurge", resourceCulture);
      }
    }
    
    public static string Menu_SystemSettings_Backup {
      get {
        return ResourceManager.GetString("Menu_SystemSettings_Backup", resourceCulture);
      }
    }
    
    public static string Menu_SystemSettings_ChangePassword {
      get {
        return ResourceManager.GetString("Menu_SystemSettings_ChangePassword", resourceCulture);
      }
    }
    
    public static string Menu_SystemSettings_DateandTimeFormat {
      get {
        return ResourceManager.GetString("Menu_SystemSettings_DateandTimeFormat", resourceCulture);
      }
    }
    
    public static string Menu_SystemSettings_LicensingUpdate {
      get {
        return ResourceManager.GetString("Menu_SystemSettings_LicensingUpdate", resourceCulture);
      }
    }
    
    public static string Menu_SystemSettings_MultiLanguageSelection {
      get {
        return ResourceManager.GetString("Menu_SystemSettings_MultiLanguageSelection", resourceCulture);
      }
    }
    
    public static string Menu_SystemSettings_ResetPassword {
      get {
        return ResourceManager.GetString("Menu_SystemSettings_ResetPassword", resourceCulture);
      }
    }
    
    public static string Menu_SystemSettings_Restore {
      get {
        return ResourceManager.GetString("Menu_SystemSettings_Restore", resourceCulture);
      }
    }
    
    public static string Menu_SystemSettings_SystemSettings {
      get {
        return ResourceManager.GetString("Menu_SystemSettings_SystemSettings", resourceCulture);
      }
    }
    
    public static string Menu_TerminalDB {
      get {
        return ResourceManager.GetString("Menu_TerminalDB", resourceCulture);
      }
    }
    
    public static string Menu_TerminalDB_Title {
      get {
        return ResourceManager.GetString("Menu_TerminalDB_Title", resourceCulture);
      }
    }
    
    public static string Menu_TerminalMaster {
      get {
        return ResourceManager.GetString("Menu_TerminalMaster", resourceCulture);
      }
    }
    
    public static string Menu_TerminalMaster_Title {
      get {
        return ResourceManager.GetString("Menu_TerminalMaster_Title", resourceCulture);
      }
    }
    
    public static string Menu_Transactions {
      get {
        return ResourceManager.GetString("Menu_Transactions", resourceCulture);
      }
    }
    
    public static string Menu_Transactions_Leave {
      get {
        return ResourceManager.GetString("Menu_Transactions_Leave", resourceCulture);
      }
    }
    
    public static string Menu_Transactions_LeaveApplication {
      get {
        return ResourceManager.GetString("Menu_Transactions_LeaveApplication", resourceCulture);
      }
    }
    
    public static string Menu_Transactions_LeaveSanction {
      get {
        return ResourceManager.GetString("Menu_Transactions_LeaveSanction", resourceCulture);
      }
    }
    
    public static string Menu_Transactions_ManualTimeEntry {
      get {
        return ResourceManager.GetString("Menu_Transactions_ManualTimeEntry", resourceCulture);
      }
    }
    
    public static string Menu_Transactions_NotProcessed {
      get {
        return ResourceManager.GetString("Menu_Transactions_NotProcessed", resourceCulture);
      }
    }
    
    public static string Menu_Transactions_PayrollProcess {
      get {
        return ResourceManager.GetString("Menu_Transactions_PayrollProcess", resourceCulture);
      }
    }
    
    public static string Menu_Transactions_Permission {
      get {
        return ResourceManager.GetString("Menu_Transactions_Permission", resourceCulture);
      }
    }
    
    public static string Menu_Transactions_PermissionSanction {
      get {
        return ResourceManager.GetString("Menu_Transactions_PermissionSanction", resourceCulture);
      }
    }
    
    public static string Menu_Transactions_ShiftAllocation {
      get {
        return ResourceManager.GetString("Menu_Transactions_ShiftAllocation", resourceCulture);
      }
    }
    
    public static string Menu_Transactions_ShiftExchange {
      get {
        return ResourceManager.GetString("Menu_Transactions_ShiftExchange", resourceCulture);
      }
    }
    
    public static string Menu_Transactions_TemporaryShiftAllocation {
      get {
        return ResourceManager.GetString("Menu_Transactions_TemporaryShiftAllocation", resourceCulture);
      }
    }
    
    public static string Menu_Transactions_Transactions {
      get {
        return ResourceManager.GetString("Menu_Transactions_Transactions", resourceCulture);
      }
    }
    
    public static string Menu_Vehicle {
      get {
        return ResourceManager.GetString("Menu_Vehicle", resourceCulture);
      }
    }
    
    public static string Menu_Vehicle_Title {
      get {
        return ResourceManager.GetString("Menu_Vehicle_Title", resourceCulture);
      }
    }
    
    public static string Message_Cannot_Delete {
      get {
        return ResourceManager.GetString("Message_Cannot_Delete", resourceCulture);
      }
    }
    
    public static string Message_Cannot_Deleted {
      get {
        return ResourceManager.GetString("Message_Cannot_Deleted", resourceCulture);
      }
    }
    
    public static string Message_Cannot_Restore {
      get {
        return ResourceManager.GetString("Message_Cannot_Restore", resourceCulture);
      }
    }
    
    public static string Message_Cannot_Restore_LeavePolicy {
      get {
        return ResourceManager.GetString("Message_Cannot_Restore_LeavePolicy", resourceCulture);
      }
    }
    
    public static string Message_Cannot_Restore_MorethanOneActive {
      get {
        return ResourceManager.GetString("Message_Cannot_Restore_MorethanOneActive", resourceCulture);
      }
    }
    
    public static string Message_Cannot_Restore1 {
      get {
        return ResourceManager.GetString("Message_Cannot_Restore1", resourceCulture);
      }
    }
    
    public static string Message_Grade_Cannot_Deleted {
      get {
        return ResourceManager.GetString("Message_Grade_Cannot_Deleted", resourceCulture);
      }
    }
    
    public static string Message_SessionExpired {
      get {
        return ResourceManager.GetString("Message_SessionExpired", resourceCulture);
      }
    }
    
    public static string Min_Hrs_FullDay_Comoff {
      get {
        return ResourceManager.GetString("Min_Hrs_FullDay_Comoff", resourceCulture);
      }
    }
    
    public static string Min_Hrs_HalfDay_Comoff {
      get {
        return ResourceManager.GetString("Min_Hrs_HalfDay_Comoff", resourceCulture);
      }
    }
    
    public static string Minimum_OT_Hours {
      get {
        return ResourceManager.GetString("Minimum_OT_Hours", resourceCulture);
      }
    }
    
    public static string Mobile_No {
      get {
        return ResourceManager.GetString("Mobile_No", resourceCulture);
      }
    }
    
    public static string ModuleRights {
      get {
        return ResourceManager.GetString("ModuleRights", resourceCulture);
      }
    }
    
    public static string Monday {
      get {
        return ResourceManager.GetString("Monday", resourceCulture);
      }
    }

    public static string MonthClose_Absent {
      get {
        return ResourceManager.GetString("MonthClose_Absent", resourceCulture);
      }
    }

    public static string MonthClose_EarlyOutHours {
      get {
        return ResourceManager.GetString("MonthClose_EarlyOutHours", resourceCulture);
      }
    }

    public static string MonthClose_ExtraHours {
      get {
        return ResourceManager.GetString("MonthClose_ExtraHours", resourceCulture);
      }
    }

    public static string MonthClose_HolidayOT {
      get {
        return ResourceManager.GetString("MonthClose_HolidayOT", resourceCulture);
      }
    }

    public static string MonthClose_Holidays {
      get {
        return ResourceManager.GetString("MonthClose_Holidays", resourceCulture);
      }
    }

    public static string MonthClose_HoursWorked {
      get {
        return ResourceManager.GetString("MonthClose_HoursWorked", resourceCulture);
      }
    }

    public static string MonthClose_LateInHours {
      get {
        return ResourceManager.GetString("MonthClose_LateInHours", resourceCulture);
      }
    }

    public static string MonthClose_LeaveDays {
      get {
        return ResourceManager.GetString("MonthClose_LeaveDays", resourceCulture);
      }
    }

    public static string MonthClose_LessHoursWorked {
      get {
        return ResourceManager.GetString("MonthClose_LessHoursWorked", resourceCulture);
      }
    }

    public static string MonthClose_LOPDays {
      get {
        return ResourceManager.GetString("MonthClose_LOPDays", resourceCulture);
      }
    }

    public static string MonthClose_NormalOT {
      get {
        return ResourceManager.GetString("MonthClose_NormalOT", resourceCulture);
      }
    }

    public static string MonthClose_PermissionHours {
      get {
        return ResourceManager.GetString("MonthClose_PermissionHours", resourceCulture);
      }
    }

    public static string MonthClose_Present {
      get {
        return ResourceManager.GetString("MonthClose_Present", resourceCulture);
      }
    }

    public static string MonthClose_WeeklyOffDays {
      get {
        return ResourceManager.GetString("MonthClose_WeeklyOffDays", resourceCulture);
      }
    }

    public static string MonthClose_WeeklyOffOT {
      get {
        return ResourceManager.GetString("MonthClose_WeeklyOffOT", resourceCulture);
      }
    }

    public static string MonthClosure_AbsentDays {
      get {
        return ResourceManager.GetString("MonthClosure_AbsentDays", resourceCulture);
      }
    }
    
    public static string MonthClosure_Date {
      get {
        return ResourceManager.GetString("MonthClosure_Date", resourceCulture);
      }
    }

    public static string MonthClosure_EarlyOutHours {
      get {
        return ResourceManager.GetString("MonthClosure_EarlyOutHours", resourceCulture);
      }
    }

    public static string MonthClosure_HolidayOT {
      get {
        return ResourceManager.GetString("MonthClosure_HolidayOT", resourceCulture);
      }
    }

    public static string MonthClosure_HoursWorked {
      get {
        return ResourceManager.GetString("MonthClosure_HoursWorked", resourceCulture);
      }
    }

    public static string MonthClosure_LateInHours {
      get {
        return ResourceManager.GetString("MonthClosure_LateInHours", resourceCulture);
      }
    }

    public static string MonthClosure_LeaveDays {
      get {
        return ResourceManager.GetString("MonthClosure_LeaveDays", resourceCulture);
      }
    }

    public static string MonthClosure_LOPDays {
      get {
        return ResourceManager.GetString("MonthClosure_LOPDays", resourceCulture);
      }
    }

    public static string MonthClosure_NormalOT {
      get {
        return ResourceManager.GetString("MonthClosure_NormalOT", resourceCulture);
      }
    }

    public static string MonthClosure_PresentDays {
      get {
        return ResourceManager.GetString("MonthClosure_PresentDays", resourceCulture);
      }
    }

    public static string MonthClosure_WeeklyOffOT {
      get {
        return ResourceManager.GetString("MonthClosure_WeeklyOffOT", resourceCulture);
      }
    }
    
    public static string MonthClosurePermissionHours {
      get {
        return ResourceManager.GetString("MonthClosurePermissionHours", resourceCulture);
      }
    }
    
    public static string MonthlyAttendanceReportType {
      get {
        return ResourceManager.GetString("MonthlyAttendanceReportType", resourceCulture);
      }
    }
    
    public static string Msg_ActiveYear {
      get {
        return ResourceManager.GetString("Msg_ActiveYear", resourceCulture);
      }
    }
    
    public static string Msg_AlreadyApplied {
      get {
        return ResourceManager.GetString("Msg_AlreadyApplied", resourceCulture);
      }
    }
    
    public static string Msg_Alreadycurrentyearleaveapplicationsareavailabletoapprovereject {
      get {
        return ResourceManager.GetString("Msg_Alreadycurrentyearleaveapplicationsareavailabletoapprovereject", resourceCulture);
      }
    }

    public static string Msg_AlreadyProcessed {
      get {
        return ResourceManager.GetString("Msg_AlreadyProcessed", resourceCulture);
      }
    }

    public static string Msg_AppliedAlready {
      get {
        return ResourceManager.GetString("Msg_AppliedAlready", resourceCulture);
      }
    }

    public static string Msg_ApprovalSettings {
      get {
        return ResourceManager.GetString("Msg_ApprovalSettings", resourceCulture);
      }
    }

    public static string Msg_ApprovedManualTimeEntryCannotbemodified {
      get {
        return ResourceManager.GetString("Msg_ApprovedManualTimeEntryCannotbemodified", resourceCulture);
      }
    }

    public static string Msg_ApprovedOnDutyEntryCannotbemodified {
      get {
        return ResourceManager.GetString("Msg_ApprovedOnDutyEntryCannotbemodified", resourceCulture);
      }
    }
    
    public static string Msg_BorrowLeavesareavailabletoapprovereject {
      get {
        return ResourceManager.GetString("Msg_BorrowLeavesareavailabletoapprovereject", resourceCulture);
      }
    }
    
    public static string Msg_BorrowLeavesareavailabletodelete {
      get {
        return ResourceManager.GetString("Msg_BorrowLeavesareavailabletodelete", resourceCulture);
      }
    }

    public static string Msg_CannotModifyPermission {
      get {
        return ResourceManager.GetString("Msg_CannotModifyPermission", resourceCulture);
      }
    }

    public static string Msg_CannotReProcessClickProcessButtontotheprocesstheData {
      get {
        return ResourceManager.GetString("Msg_CannotReProcessClickProcessButtontotheprocesstheData", resourceCulture);
      }
    }

    public static string Msg_Chooseanoption {
      get {
        return ResourceManager.GetString("Msg_Chooseanoption", resourceCulture);
      }
    }
    
    public static string Msg_ChooseOption {
      get {
        return ResourceManager.GetString("Msg_ChooseOption", resourceCulture);
      }
    }
    
    public static string Msg_ClickAddButtontoselectEmployeestoDeleteAllocatedShift {
      get {
        return ResourceManager.GetString("Msg_ClickAddButtontoselectEmployeestoDeleteAllocatedShift", resourceCulture);
      }
    }

    public static string Msg_ClosedDateshouldnotbelessthantheEndDate {
      get {
        return ResourceManager.GetString("Msg_ClosedDateshouldnotbelessthantheEndDate", resourceCulture);
      }
    }
    
    public static string Msg_Currentyearquotaavailableforthisleavetype {
      get {
        return ResourceManager.GetString("Msg_Currentyearquotaavailableforthisleavetype", resourceCulture);
      }
    }
    
    public static string Msg_CurrentYearSuccessiveYearshouldnotbesame {
      get {
        return ResourceManager.GetString("Msg_CurrentYearSuccessiveYearshouldnotbesame", resourceCulture);
      }
    }

    public static string Msg_DatahasalreadybeenProcessed {
      get {
        return ResourceManager.GetString("Msg_DatahasalreadybeenProcessed", resourceCulture);
      }
    }

    public static string Msg_DatahasbeenProcessedforPayroll {
      get {
        return ResourceManager.GetString("Msg_DatahasbeenProcessedforPayroll", resourceCulture);
      }
    }

    public static string Msg_DatahasbeensuccessfullyReprocessed {
      get {
        return ResourceManager.GetString("Msg_DatahasbeensuccessfullyReprocessed", resourceCulture);
      }
    }

    public static string Msg_DatashasbeenProcessed {
      get {
        return ResourceManager.GetString("Msg_DatashasbeenProcessed", resourceCulture);
      }
    }
    
    public static string Msg_DaysShouldGreater {
      get {
        return ResourceManager.GetString("Msg_DaysShouldGreater", resourceCulture);
      }
    }
    
    public static string Msg_DefineYearSettinginOrganizationSettings {
      get {
        return ResourceManager.GetString("Msg_DefineYearSettinginOrganizationSettings", resourceCulture);
      }
    }
    
    public static string Msg_DiffBetInandOutTime {
      get {
        return ResourceManager.GetString("Msg_DiffBetInandOutTime", resourceCulture);
      }
    }
    
    public static string Msg_EitherInDateTime {
      get {
        return ResourceManager.GetString("Msg_EitherInDateTime", resourceCulture);
      }
    }
  }
}
#pragma warning restore 1591
