#pragma warning disable 1591

namespace Resources {
    public partial class Resource_AR {

        /// <summary>
        ///   Looks up a localized string similar to Employee code does not exists.
        /// </summary>
        public static string Validator_ManualTimeEntry_EmployeeId {
            get {
                return ResourceManager.GetString("Validator_ManualTimeEntry_EmployeeId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select entrance .
        /// </summary>
        public static string Validator_ManualTimeEntry_EntranceName {
            get {
                return ResourceManager.GetString("Validator_ManualTimeEntry_EntranceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select In Date.
        /// </summary>
        public static string Validator_ManualTimeEntry_InDate {
            get {
                return ResourceManager.GetString("Validator_ManualTimeEntry_InDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select Out Date.
        /// </summary>
        public static string Validator_ManualTimeEntry_OutDate {
            get {
                return ResourceManager.GetString("Validator_ManualTimeEntry_OutDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter reason .
        /// </summary>
        public static string Validator_ManualTimeEntry_Reason {
            get {
                return ResourceManager.GetString("Validator_ManualTimeEntry_Reason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select Month.
        /// </summary>
        public static string Validator_MonthClosure_Month {
            get {
                return ResourceManager.GetString("Validator_MonthClosure_Month", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select Year.
        /// </summary>
        public static string Validator_MonthClosure_Year {
            get {
                return ResourceManager.GetString("Validator_MonthClosure_Year", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter On duty from Date.
        /// </summary>
        public static string Validator_OnDuty_From {
            get {
                return ResourceManager.GetString("Validator_OnDuty_From", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter On duty to Date.
        /// </summary>
        public static string Validator_OnDuty_To1 {
            get {
                return ResourceManager.GetString("Validator_OnDuty_To1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On duty from Date should not be greater than On duty to Date.
        /// </summary>
        public static string Validator_OnDuty_To2 {
            get {
                return ResourceManager.GetString("Validator_OnDuty_To2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select from date.
        /// </summary>
        public static string Validator_PleaseselectFromDate {
            get {
                return ResourceManager.GetString("Validator_PleaseselectFromDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To date cannot be less than from date.
        /// </summary>
        public static string Validator_PleaseselectToDate {
            get {
                return ResourceManager.GetString("Validator_PleaseselectToDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global holiday count cannot be greater than 30.
        /// </summary>
        public static string Validator_rngValidateGlobalHoliday {
            get {
                return ResourceManager.GetString("Validator_rngValidateGlobalHoliday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restricted holiday count cannot be greater than 30.
        /// </summary>
        public static string Validator_rngValidateRestrictedHoliday {
            get {
                return ResourceManager.GetString("Validator_rngValidateRestrictedHoliday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter RouteName.
        /// </summary>
        public static string Validator_Route_RouteName {
            get {
                return ResourceManager.GetString("Validator_Route_RouteName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RouteName is already exists.
        /// </summary>
        public static string Validator_Route_RouteName_Already_Exists {
            get {
                return ResourceManager.GetString("Validator_Route_RouteName_Already_Exists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select Vehicle .
        /// </summary>
        public static string Validator_Route_VehicleNo {
            get {
                return ResourceManager.GetString("Validator_Route_VehicleNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of hours should be greater than 0.
        /// </summary>
        public static string Validator_SelectNumberOfDays {
            get {
                return ResourceManager.GetString("Validator_SelectNumberOfDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select shift.
        /// </summary>
        public static string Validator_SelectShift {
            get {
                return ResourceManager.GetString("Validator_SelectShift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select schedule from date.
        /// </summary>
        public static string Validator_ShiftAllocation_ScheduleFrom {
            get {
                return ResourceManager.GetString("Validator_ShiftAllocation_ScheduleFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select schedule to date.
        /// </summary>
        public static string Validator_ShiftAllocation_ScheduleTo {
            get {
                return ResourceManager.GetString("Validator_ShiftAllocation_ScheduleTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select name of shift pattern .
        /// </summary>
        public static string Validator_ShiftAllocation_ShiftPattern {
            get {
                return ResourceManager.GetString("Validator_ShiftAllocation_ShiftPattern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select start day.
        /// </summary>
        public static string Validator_ShiftAllocation_StartDay {
            get {
                return ResourceManager.GetString("Validator_ShiftAllocation_StartDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employee code does not exists.
        /// </summary>
        public static string Validator_ShiftExchange_Employee2Code {
            get {
                return ResourceManager.GetString("Validator_ShiftExchange_Employee2Code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter name of shift pattern .
        /// </summary>
        public static string Validator_ShiftPattern_PatternName {
            get {
                return ResourceManager.GetString("Validator_ShiftPattern_PatternName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select country name .
        /// </summary>
        public static string Validator_State_CountryName {
            get {
                return ResourceManager.GetString("Validator_State_CountryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter state name.
        /// </summary>
        public static string Validator_State_StateName {
            get {
                return ResourceManager.GetString("Validator_State_StateName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select schedule from date.
        /// </summary>
        public static string Validator_TemporaryShiftAllocation_ScheduleFrom {
            get {
                return ResourceManager.GetString("Validator_TemporaryShiftAllocation_ScheduleFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select schedule to date.
        /// </summary>
        public static string Validator_TemporaryShiftAllocation_ScheduleTo {
            get {
                return ResourceManager.GetString("Validator_TemporaryShiftAllocation_ScheduleTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter punch.
        /// </summary>
        public static string Validator_Terminal_Punch {
            get {
                return ResourceManager.GetString("Validator_Terminal_Punch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter Raw Data Format.
        /// </summary>
        public static string Validator_Terminal_RawDataFormat {
            get {
                return ResourceManager.GetString("Validator_Terminal_RawDataFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter Terminal ID .
        /// </summary>
        public static string Validator_Terminal_TerminalId {
            get {
                return ResourceManager.GetString("Validator_Terminal_TerminalId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter terminal name.
        /// </summary>
        public static string Validator_Terminal_TerminalName {
            get {
                return ResourceManager.GetString("Validator_Terminal_TerminalName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter vehicle no .
        /// </summary>
        public static string Validator_Vehicle_VehicleNo {
            get {
                return ResourceManager.GetString("Validator_Vehicle_VehicleNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string Vehicle_Master_Vehicle_Desc {
            get {
                return ResourceManager.GetString("Vehicle_Master_Vehicle_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle No .
        /// </summary>
        public static string Vehicle_Master_Vehicle_No {
            get {
                return ResourceManager.GetString("Vehicle_Master_Vehicle_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle No  is already exits.
        /// </summary>
        public static string Vehicle_Master_Vehicle_No_Already_Exits {
            get {
                return ResourceManager.GetString("Vehicle_Master_Vehicle_No_Already_Exits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle saved successfully.
        /// </summary>
        public static string Vehicle_savedsuccessfully {
            get {
                return ResourceManager.GetString("Vehicle_savedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Four Wheeler.
        /// </summary>
        public static string VehicleType_FourWheeler {
            get {
                return ResourceManager.GetString("VehicleType_FourWheeler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Two Wheeler.
        /// </summary>
        public static string VehicleType_TwoWheeler {
            get {
                return ResourceManager.GetString("VehicleType_TwoWheeler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to v6.0.0.0.
        /// </summary>
        public static string VersionName {
            get {
                return ResourceManager.GetString("VersionName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View License Info.
        /// </summary>
        public static string View_License_Info {
            get {
                return ResourceManager.GetString("View_License_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الأربعاء.
        /// </summary>
        public static string Wednesday {
            get {
                return ResourceManager.GetString("Wednesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekly Off Start Hours.
        /// </summary>
        public static string Weekly_Off_Start_Hours {
            get {
                return ResourceManager.GetString("Weekly_Off_Start_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekly Off Start Hours Setting.
        /// </summary>
        public static string Weekly_Off_Start_Hours_Setting {
            get {
                return ResourceManager.GetString("Weekly_Off_Start_Hours_Setting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekly Working Hours.
        /// </summary>
        public static string WeeklyWorkHours {
            get {
                return ResourceManager.GetString("WeeklyWorkHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekly Working Hours Summary Report.
        /// </summary>
        public static string WeeklyWorkHoursSummary {
            get {
                return ResourceManager.GetString("WeeklyWorkHoursSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to غير يوم العمل.
        /// </summary>
        public static string WkDayNo {
            get {
                return ResourceManager.GetString("WkDayNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يوم العمل.
        /// </summary>
        public static string WkDayYes {
            get {
                return ResourceManager.GetString("WkDayYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to غير اليوم الاجازة الاسبوعية.
        /// </summary>
        public static string WkOffNo {
            get {
                return ResourceManager.GetString("WkOffNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اليوم الاجازة الاسبوعية.
        /// </summary>
        public static string WkOffYes {
            get {
                return ResourceManager.GetString("WkOffYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Worked Days report.
        /// </summary>
        public static string WorkedDaysReport {
            get {
                return ResourceManager.GetString("WorkedDaysReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Year.
        /// </summary>
        public static string Year {
            get {
                return ResourceManager.GetString("Year", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current year is already exists.
        /// </summary>
        public static string YearClosure_Already_Exists {
            get {
                return ResourceManager.GetString("YearClosure_Already_Exists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Borrow Next Year.
        /// </summary>
        public static string YearClosure_BorrowNextYear {
            get {
                return ResourceManager.GetString("YearClosure_BorrowNextYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carry Prev Year.
        /// </summary>
        public static string YearClosure_CarryPrevYear {
            get {
                return ResourceManager.GetString("YearClosure_CarryPrevYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carry Prev Year Compoff.
        /// </summary>
        public static string YearClosure_CarryPrevYearCompOff {
            get {
                return ResourceManager.GetString("YearClosure_CarryPrevYearCompOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Year Closed Date.
        /// </summary>
        public static string YearClosure_ClosedDate {
            get {
                return ResourceManager.GetString("YearClosure_ClosedDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Quota.
        /// </summary>
        public static string YearClosure_CurrentQuota {
            get {
                return ResourceManager.GetString("YearClosure_CurrentQuota", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next Year.
        /// </summary>
        public static string YearClosure_SuccessiveYear {
            get {
                return ResourceManager.GetString("YearClosure_SuccessiveYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Year.
        /// </summary>
        public static string YearClosure_Year {
            get {
                return ResourceManager.GetString("YearClosure_Year", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Holiday year.
        /// </summary>
        public static string YearSetting_CurrentYear {
            get {
                return ResourceManager.GetString("YearSetting_CurrentYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End Month and Year.
        /// </summary>
        public static string YearSetting_EndMonthAndYear {
            get {
                return ResourceManager.GetString("YearSetting_EndMonthAndYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Month and Year.
        /// </summary>
        public static string YearSetting_StartMonthAndYear {
            get {
                return ResourceManager.GetString("YearSetting_StartMonthAndYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Month should not be greater end Month.
        /// </summary>
        public static string YearSetting_StartMonthGreaterThanEndMonth {
            get {
                return ResourceManager.GetString("YearSetting_StartMonthGreaterThanEndMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Year should not be greater than End Year.
        /// </summary>
        public static string YearSetting_StartYearGreaterThanEndYear {
            get {
                return ResourceManager.GetString("YearSetting_StartYearGreaterThanEndYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نعم.
        /// </summary>
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zip Code.
        /// </summary>
        public static string Zip_Code {
            get {
                return ResourceManager.GetString("Zip_Code", resourceCulture);
            }
        }

	}
	
}
