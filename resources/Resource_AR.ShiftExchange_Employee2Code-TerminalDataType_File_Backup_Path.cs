namespace Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resource_AR {
        
        public static string ShiftExchange_Employee2Code {
            get {
                return ResourceManager.GetString("ShiftExchange_Employee2Code", resourceCulture);
            }
        }
        
        public static string ShiftExchange_Empoyee1Code {
            get {
                return ResourceManager.GetString("ShiftExchange_Empoyee1Code", resourceCulture);
            }
        }
        
        public static string ShiftExchange_Empoyee2Name {
            get {
                return ResourceManager.GetString("ShiftExchange_Empoyee2Name", resourceCulture);
            }
        }
        
        public static string ShiftHrs {
            get {
                return ResourceManager.GetString("ShiftHrs", resourceCulture);
            }
        }
        
        public static string shiftNotAllocatedReport {
            get {
                return ResourceManager.GetString("shiftNotAllocatedReport", resourceCulture);
            }
        }
        
        public static string ShiftPattern {
            get {
                return ResourceManager.GetString("ShiftPattern", resourceCulture);
            }
        }
        
        public static string ShiftPattern_Day {
            get {
                return ResourceManager.GetString("ShiftPattern_Day", resourceCulture);
            }
        }

        public static string ShiftPattern_Day1 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day1", resourceCulture);
            }
        }

        public static string ShiftPattern_Day10 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day10", resourceCulture);
            }
        }

        public static string ShiftPattern_Day11 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day11", resourceCulture);
            }
        }

        public static string ShiftPattern_Day12 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day12", resourceCulture);
            }
        }

        public static string ShiftPattern_Day13 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day13", resourceCulture);
            }
        }

        public static string ShiftPattern_Day14 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day14", resourceCulture);
            }
        }

        public static string ShiftPattern_Day15 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day15", resourceCulture);
            }
        }

        public static string ShiftPattern_Day16 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day16", resourceCulture);
            }
        }

        public static string ShiftPattern_Day17 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day17", resourceCulture);
            }
        }

        public static string ShiftPattern_Day18 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day18", resourceCulture);
            }
        }

        public static string ShiftPattern_Day19 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day19", resourceCulture);
            }
        }

        public static string ShiftPattern_Day2 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day2", resourceCulture);
            }
        }

        public static string ShiftPattern_Day20 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day20", resourceCulture);
            }
        }

        public static string ShiftPattern_Day21 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day21", resourceCulture);
            }
        }

        public static string ShiftPattern_Day22 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day22", resourceCulture);
            }
        }

        public static string ShiftPattern_Day23 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day23", resourceCulture);
            }
        }

        public static string ShiftPattern_Day24 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day24", resourceCulture);
            }
        }

        public static string ShiftPattern_Day25 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day25", resourceCulture);
            }
        }

        public static string ShiftPattern_Day26 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day26", resourceCulture);
            }
        }

        public static string ShiftPattern_Day27 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day27", resourceCulture);
            }
        }

        public static string ShiftPattern_Day28 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day28", resourceCulture);
            }
        }

        public static string ShiftPattern_Day29 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day29", resourceCulture);
            }
        }

        public static string ShiftPattern_Day3 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day3", resourceCulture);
            }
        }

        public static string ShiftPattern_Day30 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day30", resourceCulture);
            }
        }

        public static string ShiftPattern_Day31 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day31", resourceCulture);
            }
        }

        public static string ShiftPattern_Day4 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day4", resourceCulture);
            }
        }

        public static string ShiftPattern_Day5 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day5", resourceCulture);
            }
        }

        public static string ShiftPattern_Day6 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day6", resourceCulture);
            }
        }

        public static string ShiftPattern_Day7 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day7", resourceCulture);
            }
        }

        public static string ShiftPattern_Day8 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day8", resourceCulture);
            }
        }

        public static string ShiftPattern_Day9 {
            get {
                return ResourceManager.GetString("ShiftPattern_Day9", resourceCulture);
            }
        }
        
        public static string ShiftPattern_NumberOfDays {
            get {
                return ResourceManager.GetString("ShiftPattern_NumberOfDays", resourceCulture);
            }
        }
        
        public static string ShiftPattern_PatternName {
            get {
                return ResourceManager.GetString("ShiftPattern_PatternName", resourceCulture);
            }
        }
        
        public static string ShiftReAlloc_Check_Leave {
            get {
                return ResourceManager.GetString("ShiftReAlloc_Check_Leave", resourceCulture);
            }
        }
        
        public static string ShiftReAlloc_Check_Permission {
            get {
                return ResourceManager.GetString("ShiftReAlloc_Check_Permission", resourceCulture);
            }
        }
        
        public static string ShiftReallocation_CurrentShift {
            get {
                return ResourceManager.GetString("ShiftReallocation_CurrentShift", resourceCulture);
            }
        }
        
        public static string ShiftReallocation_SelectedDateRange {
            get {
                return ResourceManager.GetString("ShiftReallocation_SelectedDateRange", resourceCulture);
            }
        }
        
        public static string ShiftReallocation_SelectedShift {
            get {
                return ResourceManager.GetString("ShiftReallocation_SelectedShift", resourceCulture);
            }
        }
        
        public static string ShiftReallocation_ShiftTransfer {
            get {
                return ResourceManager.GetString("ShiftReallocation_ShiftTransfer", resourceCulture);
            }
        }
        
        public static string ShiftReportReportType1 {
            get {
                return ResourceManager.GetString("ShiftReportReportType1", resourceCulture);
            }
        }
        
        public static string ShiftReportReportType2 {
            get {
                return ResourceManager.GetString("ShiftReportReportType2", resourceCulture);
            }
        }
        
        public static string ShiftRoaster_1 {
            get {
                return ResourceManager.GetString("ShiftRoaster_1", resourceCulture);
            }
        }
        
        public static string ShiftRoaster_10 {
            get {
                return ResourceManager.GetString("ShiftRoaster_10", resourceCulture);
            }
        }
        
        public static string ShiftRoaster_2 {
            get {
                return ResourceManager.GetString("ShiftRoaster_2", resourceCulture);
            }
        }
        
        public static string ShiftRoaster_3 {
            get {
                return ResourceManager.GetString("ShiftRoaster_3", resourceCulture);
            }
        }
        
        public static string ShiftRoaster_4 {
            get {
                return ResourceManager.GetString("ShiftRoaster_4", resourceCulture);
            }
        }
        
        public static string ShiftRoaster_5 {
            get {
                return ResourceManager.GetString("ShiftRoaster_5", resourceCulture);
            }
        }
        
        public static string ShiftRoaster_6 {
            get {
                return ResourceManager.GetString("ShiftRoaster_6", resourceCulture);
            }
        }
        
        public static string ShiftRoaster_7 {
            get {
                return ResourceManager.GetString("ShiftRoaster_7", resourceCulture);
            }
        }
        
        public static string ShiftRoaster_8 {
            get {
                return ResourceManager.GetString("ShiftRoaster_8", resourceCulture);
            }
        }
        
        public static string ShiftRoaster_9 {
            get {
                return ResourceManager.GetString("ShiftRoaster_9", resourceCulture);
            }
        }
        
        public static string ShiftRoaster_Name {
            get {
                return ResourceManager.GetString("ShiftRoaster_Name", resourceCulture);
            }
        }
        
        public static string ShiftRoaster_NofPatterns {
            get {
                return ResourceManager.GetString("ShiftRoaster_NofPatterns", resourceCulture);
            }
        }
        
        public static string ShiftRoaster_NumberOfPatterns {
            get {
                return ResourceManager.GetString("ShiftRoaster_NumberOfPatterns", resourceCulture);
            }
        }
        
        public static string ShiftRoaster_RoasterName {
            get {
                return ResourceManager.GetString("ShiftRoaster_RoasterName", resourceCulture);
            }
        }
        
        public static string ShiftRoster_Name {
            get {
                return ResourceManager.GetString("ShiftRoster_Name", resourceCulture);
            }
        }
        
        public static string ShiftRoster_NofPatterns {
            get {
                return ResourceManager.GetString("ShiftRoster_NofPatterns", resourceCulture);
            }
        }
        
        public static string ShiftSetting_AfterShiftMaxHrs {
            get {
                return ResourceManager.GetString("ShiftSetting_AfterShiftMaxHrs", resourceCulture);
            }
        }
        
        public static string ShiftSetting_BeforeShiftMaxHrs {
            get {
                return ResourceManager.GetString("ShiftSetting_BeforeShiftMaxHrs", resourceCulture);
            }
        }
        
        public static string ShiftSetting_Compensation {
            get {
                return ResourceManager.GetString("ShiftSetting_Compensation", resourceCulture);
            }
        }
        
        public static string ShiftSetting_Disable {
            get {
                return ResourceManager.GetString("ShiftSetting_Disable", resourceCulture);
            }
        }
        
        public static string ShiftSetting_Enable {
            get {
                return ResourceManager.GetString("ShiftSetting_Enable", resourceCulture);
            }
        }
        
        public static string ShiftSetting_hhmm {
            get {
                return ResourceManager.GetString("ShiftSetting_hhmm", resourceCulture);
            }
        }
        
        public static string ShiftSetting_Holiday {
            get {
                return ResourceManager.GetString("ShiftSetting_Holiday", resourceCulture);
            }
        }
        
        public static string ShiftSetting_IndividualEmployee {
            get {
                return ResourceManager.GetString("ShiftSetting_IndividualEmployee", resourceCulture);
            }
        }
        
        public static string ShiftSetting_No {
            get {
                return ResourceManager.GetString("ShiftSetting_No", resourceCulture);
            }
        }
        
        public static string ShiftSetting_NoOfWorkingHrsMonthly {
            get {
                return ResourceManager.GetString("ShiftSetting_NoOfWorkingHrsMonthly", resourceCulture);
            }
        }
        
        public static string ShiftSetting_NoOfWorkingHrsWeekly {
            get {
                return ResourceManager.GetString("ShiftSetting_NoOfWorkingHrsWeekly", resourceCulture);
            }
        }
        
        public static string ShiftSetting_Organization {
            get {
                return ResourceManager.GetString("ShiftSetting_Organization", resourceCulture);
            }
        }
        
        public static string ShiftSetting_RegExAfterShiftMax {
            get {
                return ResourceManager.GetString("ShiftSetting_RegExAfterShiftMax", resourceCulture);
            }
        }
        
        public static string ShiftSetting_RegExBeforeShiftMax {
            get {
                return ResourceManager.GetString("ShiftSetting_RegExBeforeShiftMax", resourceCulture);
            }
        }
        
        public static string ShiftSetting_RegExMonthlyWorkingHours {
            get {
                return ResourceManager.GetString("ShiftSetting_RegExMonthlyWorkingHours", resourceCulture);
            }
        }
        
        public static string ShiftSetting_RegExShiftBreak {
            get {
                return ResourceManager.GetString("ShiftSetting_RegExShiftBreak", resourceCulture);
            }
        }
        
        public static string ShiftSetting_RegExShiftMaxBreak {
            get {
                return ResourceManager.GetString("ShiftSetting_RegExShiftMaxBreak", resourceCulture);
            }
        }
        
        public static string ShiftSetting_RegExWeeklyWorkingHours {
            get {
                return ResourceManager.GetString("ShiftSetting_RegExWeeklyWorkingHours", resourceCulture);
            }
        }
        
        public static string ShiftSetting_RoundedAs {
            get {
                return ResourceManager.GetString("ShiftSetting_RoundedAs", resourceCulture);
            }
        }
        
        public static string ShiftSetting_ShiftBreak {
            get {
                return ResourceManager.GetString("ShiftSetting_ShiftBreak", resourceCulture);
            }
        }
        
        public static string ShiftSetting_ShiftMaxBreakHrs {
            get {
                return ResourceManager.GetString("ShiftSetting_ShiftMaxBreakHrs", resourceCulture);
            }
        }
        
        public static string ShiftSetting_WeeklyOff {
            get {
                return ResourceManager.GetString("ShiftSetting_WeeklyOff", resourceCulture);
            }
        }
        
        public static string ShiftSetting_Yes {
            get {
                return ResourceManager.GetString("ShiftSetting_Yes", resourceCulture);
            }
        }
        
        public static string ShiftTiming_BreakTimings {
            get {
                return ResourceManager.GetString("ShiftTiming_BreakTimings", resourceCulture);
            }
        }
        
        public static string ShiftTiming_DataProcessSetting {
            get {
                return ResourceManager.GetString("ShiftTiming_DataProcessSetting", resourceCulture);
            }
        }
        
        public static string ShiftTiming_EndTime {
            get {
                return ResourceManager.GetString("ShiftTiming_EndTime", resourceCulture);
            }
        }
        
        public static string ShiftTiming_FirstHalfEndTime {
            get {
                return ResourceManager.GetString("ShiftTiming_FirstHalfEndTime", resourceCulture);
            }
        }
        
        public static string ShiftTiming_FirstHalfStartTime {
            get {
                return ResourceManager.GetString("ShiftTiming_FirstHalfStartTime", resourceCulture);
            }
        }
        
        public static string ShiftTiming_FirstHalfTimings {
            get {
                return ResourceManager.GetString("ShiftTiming_FirstHalfTimings", resourceCulture);
            }
        }
        
        public static string ShiftTiming_FlexibleShiftTimingsSetting {
            get {
                return ResourceManager.GetString("ShiftTiming_FlexibleShiftTimingsSetting", resourceCulture);
            }
        }
        
        public static string ShiftTiming_GraceShiftIn {
            get {
                return ResourceManager.GetString("ShiftTiming_GraceShiftIn", resourceCulture);
            }
        }
        
        public static string ShiftTiming_GraceShiftOut {
            get {
                return ResourceManager.GetString("ShiftTiming_GraceShiftOut", resourceCulture);
            }
        }
        
        public static string ShiftTiming_Hrs {
            get {
                return ResourceManager.GetString("ShiftTiming_Hrs", resourceCulture);
            }
        }
        
        public static string ShiftTiming_LunchDeductionSettings {
            get {
                return ResourceManager.GetString("ShiftTiming_LunchDeductionSettings", resourceCulture);
            }
        }
        
        public static string ShiftTiming_LunchDeductionSettings_Hours {
            get {
                return ResourceManager.GetString("ShiftTiming_LunchDeductionSettings_Hours", resourceCulture);
            }
        }
        
        public static string ShiftTiming_LunchDeductionSettings_rbtnNoLunch {
            get {
                return ResourceManager.GetString("ShiftTiming_LunchDeductionSettings_rbtnNoLunch", resourceCulture);
            }
        }
        
        public static string ShiftTiming_LunchDeductionSettings_rbtnYesLunch {
            get {
                return ResourceManager.GetString("ShiftTiming_LunchDeductionSettings_rbtnYesLunch", resourceCulture);
            }
        }
        
        public static string ShiftTiming_LunchDeductionSettingsOnWeeklyOffHoliday {
            get {
                return ResourceManager.GetString("ShiftTiming_LunchDeductionSettingsOnWeeklyOffHoliday", resourceCulture);
            }
        }
        
        public static string ShiftTiming_MaximumExtraTimeForOT {
            get {
                return ResourceManager.GetString("ShiftTiming_MaximumExtraTimeForOT", resourceCulture);
            }
        }
        
        public static string ShiftTiming_Min {
            get {
                return ResourceManager.GetString("ShiftTiming_Min", resourceCulture);
            }
        }
        
        public static string ShiftTiming_MinimumExtraTimeForOT {
            get {
                return ResourceManager.GetString("ShiftTiming_MinimumExtraTimeForOT", resourceCulture);
            }
        }
        
        public static string ShiftTiming_OverTimeOnHolidays {
            get {
                return ResourceManager.GetString("ShiftTiming_OverTimeOnHolidays", resourceCulture);
            }
        }
        
        public static string ShiftTiming_OverTimeOnWeeklyOff {
            get {
                return ResourceManager.GetString("ShiftTiming_OverTimeOnWeeklyOff", resourceCulture);
            }
        }
        
        public static string ShiftTiming_OverTimeOnWorkingDays {
            get {
                return ResourceManager.GetString("ShiftTiming_OverTimeOnWorkingDays", resourceCulture);
            }
        }
        
        public static string ShiftTiming_OverTimeSetting {
            get {
                return ResourceManager.GetString("ShiftTiming_OverTimeSetting", resourceCulture);
            }
        }
        
        public static string ShiftTiming_SecondHalfEndTime {
            get {
                return ResourceManager.GetString("ShiftTiming_SecondHalfEndTime", resourceCulture);
            }
        }
        
        public static string ShiftTiming_SecondHalfStartTime {
            get {
                return ResourceManager.GetString("ShiftTiming_SecondHalfStartTime", resourceCulture);
            }
        }
        
        public static string ShiftTiming_SecondHalfTimings {
            get {
                return ResourceManager.GetString("ShiftTiming_SecondHalfTimings", resourceCulture);
            }
        }
        
        public static string ShiftTiming_ShiftDescription {
            get {
                return ResourceManager.GetString("ShiftTiming_ShiftDescription", resourceCulture);
            }
        }
        
        public static string ShiftTiming_ShiftIn {
            get {
                return ResourceManager.GetString("ShiftTiming_ShiftIn", resourceCulture);
            }
        }
        
        public static string ShiftTiming_ShiftName {
            get {
                return ResourceManager.GetString("ShiftTiming_ShiftName", resourceCulture);
            }
        }
        
        public static string ShiftTiming_ShiftOut {
            get {
                return ResourceManager.GetString("ShiftTiming_ShiftOut", resourceCulture);
            }
        }
        
        public static string ShiftTiming_ShiftShortName {
            get {
                return ResourceManager.GetString("ShiftTiming_ShiftShortName", resourceCulture);
            }
        }
        
        public static string ShiftTiming_ShiftTimings {
            get {
                return ResourceManager.GetString("ShiftTiming_ShiftTimings", resourceCulture);
            }
        }
        
        public static string ShiftTiming_StartTime {
            get {
                return ResourceManager.GetString("ShiftTiming_StartTime", resourceCulture);
            }
        }
        
        public static string ShiftTiming_TotalWorkingHours {
            get {
                return ResourceManager.GetString("ShiftTiming_TotalWorkingHours", resourceCulture);
            }
        }
        
        public static string ShiftType {
            get {
                return ResourceManager.GetString("ShiftType", resourceCulture);
            }
        }
        
        public static string smsbtn_save {
            get {
                return ResourceManager.GetString("smsbtn_save", resourceCulture);
            }
        }
        
        public static string smsbtnBack {
            get {
                return ResourceManager.GetString("smsbtnBack", resourceCulture);
            }
        }
        
        public static string SMSLogDetails {
            get {
                return ResourceManager.GetString("SMSLogDetails", resourceCulture);
            }
        }
        
        public static string SMSTemplateList_btnDisable {
            get {
                return ResourceManager.GetString("SMSTemplateList_btnDisable", resourceCulture);
            }
        }
        
        public static string SMSTemplateList_btnEnable {
            get {
                return ResourceManager.GetString("SMSTemplateList_btnEnable", resourceCulture);
            }
        }
        
        public static string SMSTemplateList_Header {
            get {
                return ResourceManager.GetString("SMSTemplateList_Header", resourceCulture);
            }
        }
        
        public static string SMSTemplateList_LastModified {
            get {
                return ResourceManager.GetString("SMSTemplateList_LastModified", resourceCulture);
            }
        }
        
        public static string SMSTemplateList_Message {
            get {
                return ResourceManager.GetString("SMSTemplateList_Message", resourceCulture);
            }
        }
        
        public static string SMSTemplateList_Status {
            get {
                return ResourceManager.GetString("SMSTemplateList_Status", resourceCulture);
            }
        }
        
        public static string SMSTemplateList_TemplateName {
            get {
                return ResourceManager.GetString("SMSTemplateList_TemplateName", resourceCulture);
            }
        }
        
        public static string SMTP_Port {
            get {
                return ResourceManager.GetString("SMTP_Port", resourceCulture);
            }
        }
        
        public static string Special_Rights {
            get {
                return ResourceManager.GetString("Special_Rights", resourceCulture);
            }
        }
        
        public static string SSL_Enable {
            get {
                return ResourceManager.GetString("SSL_Enable", resourceCulture);
            }
        }
        
        public static string State_Name {
            get {
                return ResourceManager.GetString("State_Name", resourceCulture);
            }
        }
        
        public static string State_Region {
            get {
                return ResourceManager.GetString("State_Region", resourceCulture);
            }
        }
        
        public static string strDownloadTemplate {
            get {
                return ResourceManager.GetString("strDownloadTemplate", resourceCulture);
            }
        }
        
        public static string SummaryReport {
            get {
                return ResourceManager.GetString("SummaryReport", resourceCulture);
            }
        }
        
        public static string Sunday {
            get {
                return ResourceManager.GetString("Sunday", resourceCulture);
            }
        }
        
        public static string SwipesHandling_IgnorePunches {
            get {
                return ResourceManager.GetString("SwipesHandling_IgnorePunches", resourceCulture);
            }
        }
        
        public static string System_Audit_Trail {
            get {
                return ResourceManager.GetString("System_Audit_Trail", resourceCulture);
            }
        }
        
        public static string System_Audit_Trail_Title {
            get {
                return ResourceManager.GetString("System_Audit_Trail_Title", resourceCulture);
            }
        }
        
        public static string System_Branding {
            get {
                return ResourceManager.GetString("System_Branding", resourceCulture);
            }
        }
        
        public static string System_Branding_Title {
            get {
                return ResourceManager.GetString("System_Branding_Title", resourceCulture);
            }
        }
        
        public static string System_Change_Password {
            get {
                return ResourceManager.GetString("System_Change_Password", resourceCulture);
            }
        }
        
        public static string System_Change_Password_Title {
            get {
                return ResourceManager.GetString("System_Change_Password_Title", resourceCulture);
            }
        }
        
        public static string System_Change_Password_Title1 {
            get {
                return ResourceManager.GetString("System_Change_Password_Title1", resourceCulture);
            }
        }
        
        public static string System_CorporateUser {
            get {
                return ResourceManager.GetString("System_CorporateUser", resourceCulture);
            }
        }
        
        public static string System_DatabaseInformation {
            get {
                return ResourceManager.GetString("System_DatabaseInformation", resourceCulture);
            }
        }
        
        public static string System_DatabaseInformation_Title {
            get {
                return ResourceManager.GetString("System_DatabaseInformation_Title", resourceCulture);
            }
        }
        
        public static string System_Date_Time {
            get {
                return ResourceManager.GetString("System_Date_Time", resourceCulture);
            }
        }
        
        public static string System_Date_Time_Title {
            get {
                return ResourceManager.GetString("System_Date_Time_Title", resourceCulture);
            }
        }
        
        public static string System_Export_Data {
            get {
                return ResourceManager.GetString("System_Export_Data", resourceCulture);
            }
        }
        
        public static string System_Export_Data_Title {
            get {
                return ResourceManager.GetString("System_Export_Data_Title", resourceCulture);
            }
        }
        
        public static string System_Export_DataForORCL {
            get {
                return ResourceManager.GetString("System_Export_DataForORCL", resourceCulture);
            }
        }
        
        public static string System_LicenseManager {
            get {
                return ResourceManager.GetString("System_LicenseManager", resourceCulture);
            }
        }
        
        public static string System_LicenseManager_Title {
            get {
                return ResourceManager.GetString("System_LicenseManager_Title", resourceCulture);
            }
        }
        
        public static string System_MailConfiguration {
            get {
                return ResourceManager.GetString("System_MailConfiguration", resourceCulture);
            }
        }
        
        public static string System_MailConfiguration_Title {
            get {
                return ResourceManager.GetString("System_MailConfiguration_Title", resourceCulture);
            }
        }
        
        public static string System_MultiLingual {
            get {
                return ResourceManager.GetString("System_MultiLingual", resourceCulture);
            }
        }
        
        public static string System_MultiLingual_Title {
            get {
                return ResourceManager.GetString("System_MultiLingual_Title", resourceCulture);
            }
        }
        
        public static string System_Reset_Password {
            get {
                return ResourceManager.GetString("System_Reset_Password", resourceCulture);
            }
        }
        
        public static string System_Reset_Password_Title {
            get {
                return ResourceManager.GetString("System_Reset_Password_Title", resourceCulture);
            }
        }
        
        public static string SystemSettings_ArchivePurge_ArchiveandPurge {
            get {
                return ResourceManager.GetString("SystemSettings_ArchivePurge_ArchiveandPurge", resourceCulture);
            }
        }
        
        public static string SystemSettings_Backup_Backup {
            get {
                return ResourceManager.GetString("SystemSettings_Backup_Backup", resourceCulture);
            }
        }
        
        public static string SystemSettings_BrandingandPersonalization {
            get {
                return ResourceManager.GetString("SystemSettings_BrandingandPersonalization", resourceCulture);
            }
        }
        
        public static string SystemSettings_ChangePassword_ChangePassword {
            get {
                return ResourceManager.GetString("SystemSettings_ChangePassword_ChangePassword", resourceCulture);
            }
        }
        
        public static string SystemSettings_DateandTimeFormat_DateandTimeFormat {
            get {
                return ResourceManager.GetString("SystemSettings_DateandTimeFormat_DateandTimeFormat", resourceCulture);
            }
        }
        
        public static string SystemSettings_Exportdata {
            get {
                return ResourceManager.GetString("SystemSettings_Exportdata", resourceCulture);
            }
        }
        
        public static string SystemSettings_LicensingUpdate_LicensingUpdate {
            get {
                return ResourceManager.GetString("SystemSettings_LicensingUpdate_LicensingUpdate", resourceCulture);
            }
        }
        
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
    }
}
