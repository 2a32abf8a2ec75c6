namespace Resources {
    public partial class resource_en {
        
        public static string Alert_Religionsavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Religionsavedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_RemainingNoOfdaysShouldNotBeEmptyZero {
            get {
                return ResourceManager.GetString("Alert_RemainingNoOfdaysShouldNotBeEmptyZero", resourceCulture);
            }
        }
        
        public static string Alert_RemainingZero {
            get {
                return ResourceManager.GetString("Alert_RemainingZero", resourceCulture);
            }
        }
        
        public static string Alert_RemainingZero1 {
            get {
                return ResourceManager.GetString("Alert_RemainingZero1", resourceCulture);
            }
        }
        
        public static string Alert_Report_Settings_saved_successfully {
            get {
                return ResourceManager.GetString("Alert_Report_Settings_saved_successfully", resourceCulture);
            }
        }
        
        public static string Alert_RestrictedHolidaynotdefined {
            get {
                return ResourceManager.GetString("Alert_RestrictedHolidaynotdefined", resourceCulture);
            }
        }
        
        public static string Alert_Route {
            get {
                return ResourceManager.GetString("Alert_Route", resourceCulture);
            }
        }
        
        public static string Alert_Routedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Routedeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Routemodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Routemodifiedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_RouteName {
            get {
                return ResourceManager.GetString("Alert_RouteName", resourceCulture);
            }
        }
        
        public static string Alert_Routerestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Routerestoredsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Save {
            get {
                return ResourceManager.GetString("Alert_Save", resourceCulture);
            }
        }
        
        public static string Alert_SavedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_SavedSuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_SaveEmployeeInformation {
            get {
                return ResourceManager.GetString("Alert_SaveEmployeeInformation", resourceCulture);
            }
        }
        
        public static string Alert_SaveMyReferences {
            get {
                return ResourceManager.GetString("Alert_SaveMyReferences", resourceCulture);
            }
        }
        
        public static string Alert_ScheduleFromcannotbeEmpty {
            get {
                return ResourceManager.GetString("Alert_ScheduleFromcannotbeEmpty", resourceCulture);
            }
        }
        
        public static string Alert_ScheduleNamealreadyexists {
            get {
                return ResourceManager.GetString("Alert_ScheduleNamealreadyexists", resourceCulture);
            }
        }
        
        public static string Alert_SecondBreakTimeNotEqualToThirdBreakTime {
            get {
                return ResourceManager.GetString("Alert_SecondBreakTimeNotEqualToThirdBreakTime", resourceCulture);
            }
        }
        
        public static string Alert_SecondHalfStartTimeandShiftOutTimeshouldnotbeequal {
            get {
                return ResourceManager.GetString("Alert_SecondHalfStartTimeandShiftOutTimeshouldnotbeequal", resourceCulture);
            }
        }
        
        public static string Alert_SecondHalfStartTimeGreaterthanOrEqualToFirstHalfEndTime {
            get {
                return ResourceManager.GetString("Alert_SecondHalfStartTimeGreaterthanOrEqualToFirstHalfEndTime", resourceCulture);
            }
        }
        
        public static string Alert_SecondHalfStartTimeShouldbelessthanSecondHalfEndTime {
            get {
                return ResourceManager.GetString("Alert_SecondHalfStartTimeShouldbelessthanSecondHalfEndTime", resourceCulture);
            }
        }
        
        public static string Alert_Select_a_Company_to_Save_Approval_Settings {
            get {
                return ResourceManager.GetString("Alert_Select_a_Company_to_Save_Approval_Settings", resourceCulture);
            }
        }
        
        public static string Alert_Select_a_Company_to_view_Approval_Settings {
            get {
                return ResourceManager.GetString("Alert_Select_a_Company_to_view_Approval_Settings", resourceCulture);
            }
        }
        
        public static string Alert_Select_a_Year_to_Delete {
            get {
                return ResourceManager.GetString("Alert_Select_a_Year_to_Delete", resourceCulture);
            }
        }
        
        public static string Alert_Select_Company {
            get {
                return ResourceManager.GetString("Alert_Select_Company", resourceCulture);
            }
        }
        
        public static string Alert_Select_End_Month {
            get {
                return ResourceManager.GetString("Alert_Select_End_Month", resourceCulture);
            }
        }
        
        public static string Alert_Select_End_Year {
            get {
                return ResourceManager.GetString("Alert_Select_End_Year", resourceCulture);
            }
        }
        
        public static string Alert_Select_MonthEndDay {
            get {
                return ResourceManager.GetString("Alert_Select_MonthEndDay", resourceCulture);
            }
        }
        
        public static string Alert_Select_MonthStartDay {
            get {
                return ResourceManager.GetString("Alert_Select_MonthStartDay", resourceCulture);
            }
        }
        
        public static string Alert_Select_Start_Month {
            get {
                return ResourceManager.GetString("Alert_Select_Start_Month", resourceCulture);
            }
        }
        
        public static string Alert_Select_Start_Year {
            get {
                return ResourceManager.GetString("Alert_Select_Start_Year", resourceCulture);
            }
        }
        
        public static string Alert_Select_WeekEndDay {
            get {
                return ResourceManager.GetString("Alert_Select_WeekEndDay", resourceCulture);
            }
        }
        
        public static string Alert_Select_WeekStartDay {
            get {
                return ResourceManager.GetString("Alert_Select_WeekStartDay", resourceCulture);
            }
        }
        
        public static string Alert_Selectallorganizationlevels {
            get {
                return ResourceManager.GetString("Alert_Selectallorganizationlevels", resourceCulture);
            }
        }
        
        public static string Alert_Selectallthedropdowns {
            get {
                return ResourceManager.GetString("Alert_Selectallthedropdowns", resourceCulture);
            }
        }
        
        public static string Alert_Selectallthevaluesforallthedates {
            get {
                return ResourceManager.GetString("Alert_Selectallthevaluesforallthedates", resourceCulture);
            }
        }
        
        public static string Alert_SelectanEmployee {
            get {
                return ResourceManager.GetString("Alert_SelectanEmployee", resourceCulture);
            }
        }
        
        public static string Alert_SelectanImageFile {
            get {
                return ResourceManager.GetString("Alert_SelectanImageFile", resourceCulture);
            }
        }
        
        public static string Alert_Selectanyentrytochangestatus {
            get {
                return ResourceManager.GetString("Alert_Selectanyentrytochangestatus", resourceCulture);
            }
        }
        
        public static string Alert_SelectAnyOneApplication {
            get {
                return ResourceManager.GetString("Alert_SelectAnyOneApplication", resourceCulture);
            }
        }
        
        public static string Alert_Selectanyonedisplayoption {
            get {
                return ResourceManager.GetString("Alert_Selectanyonedisplayoption", resourceCulture);
            }
        }
        
        public static string Alert_SelectanyoneOptiontomove {
            get {
                return ResourceManager.GetString("Alert_SelectanyoneOptiontomove", resourceCulture);
            }
        }
        
        public static string Alert_SelectAnyOtherOption {
            get {
                return ResourceManager.GetString("Alert_SelectAnyOtherOption", resourceCulture);
            }
        }
        
        public static string Alert_SelectAnyRecord {
            get {
                return ResourceManager.GetString("Alert_SelectAnyRecord", resourceCulture);
            }
        }
        
        public static string Alert_Selectappropriatecompanyandpattern {
            get {
                return ResourceManager.GetString("Alert_Selectappropriatecompanyandpattern", resourceCulture);
            }
        }
        
        public static string Alert_SelectAttandance {
            get {
                return ResourceManager.GetString("Alert_SelectAttandance", resourceCulture);
            }
        }
        
        public static string Alert_SelectBasicSalaryEffectiveDate {
            get {
                return ResourceManager.GetString("Alert_SelectBasicSalaryEffectiveDate", resourceCulture);
            }
        }
        
        public static string Alert_SelectBrandType {
            get {
                return ResourceManager.GetString("Alert_SelectBrandType", resourceCulture);
            }
        }
        
        public static string Alert_SelectBreakEndTime1 {
            get {
                return ResourceManager.GetString("Alert_SelectBreakEndTime1", resourceCulture);
            }
        }
        
        public static string Alert_SelectBreakEndTime2 {
            get {
                return ResourceManager.GetString("Alert_SelectBreakEndTime2", resourceCulture);
            }
        }
        
        public static string Alert_SelectBreakEndTime3 {
            get {
                return ResourceManager.GetString("Alert_SelectBreakEndTime3", resourceCulture);
            }
        }
        
        public static string Alert_SelectBreakStartTime1 {
            get {
                return ResourceManager.GetString("Alert_SelectBreakStartTime1", resourceCulture);
            }
        }
        
        public static string Alert_SelectBreakStartTime2 {
            get {
                return ResourceManager.GetString("Alert_SelectBreakStartTime2", resourceCulture);
            }
        }
        
        public static string Alert_SelectBreakStartTime3 {
            get {
                return ResourceManager.GetString("Alert_SelectBreakStartTime3", resourceCulture);
            }
        }
        
        public static string ALert_SelectCardNumber {
            get {
                return ResourceManager.GetString("ALert_SelectCardNumber", resourceCulture);
            }
        }
        
        public static string Alert_SelectCategory {
            get {
                return ResourceManager.GetString("Alert_SelectCategory", resourceCulture);
            }
        }
        
        public static string Alert_Selectchangethestatusfromoption {
            get {
                return ResourceManager.GetString("Alert_Selectchangethestatusfromoption", resourceCulture);
            }
        }
        
        public static string Alert_SelectChooseFilters {
            get {
                return ResourceManager.GetString("Alert_SelectChooseFilters", resourceCulture);
            }
        }
        
        public static string Alert_SelectClosedDate {
            get {
                return ResourceManager.GetString("Alert_SelectClosedDate", resourceCulture);
            }
        }
        
        public static string Alert_SelectCompany {
            get {
                return ResourceManager.GetString("Alert_SelectCompany", resourceCulture);
            }
        }
        
        public static string Alert_SelectCorrectMonthinEnddate {
            get {
                return ResourceManager.GetString("Alert_SelectCorrectMonthinEnddate", resourceCulture);
            }
        }
        
        public static string Alert_SelectCorrectMonthinStartdate {
            get {
                return ResourceManager.GetString("Alert_SelectCorrectMonthinStartdate", resourceCulture);
            }
        }
        
        public static string Alert_SelectCorrectYearinEnddate {
            get {
                return ResourceManager.GetString("Alert_SelectCorrectYearinEnddate", resourceCulture);
            }
        }
        
        public static string Alert_SelectCorrectYearinStartdate {
            get {
                return ResourceManager.GetString("Alert_SelectCorrectYearinStartdate", resourceCulture);
            }
        }
        
        public static string Alert_SelectCurrentShift {
            get {
                return ResourceManager.GetString("Alert_SelectCurrentShift", resourceCulture);
            }
        }
        
        public static string Alert_SelectCustomerLogo {
            get {
                return ResourceManager.GetString("Alert_SelectCustomerLogo", resourceCulture);
            }
        }
        
        public static string Alert_Selectdatatorestore {
            get {
                return ResourceManager.GetString("Alert_Selectdatatorestore", resourceCulture);
            }
        }
        
        public static string ALert_SelectDate {
            get {
                return ResourceManager.GetString("ALert_SelectDate", resourceCulture);
            }
        }
        
        public static string Alert_SelectDateTime {
            get {
                return ResourceManager.GetString("Alert_SelectDateTime", resourceCulture);
            }
        }
        
        public static string Alert_SelectDayTo {
            get {
                return ResourceManager.GetString("Alert_SelectDayTo", resourceCulture);
            }
        }
        
        public static string Alert_SelectDesignation {
            get {
                return ResourceManager.GetString("Alert_SelectDesignation", resourceCulture);
            }
        }
        
        public static string Alert_SelectDesignationEffectiveDate {
            get {
                return ResourceManager.GetString("Alert_SelectDesignationEffectiveDate", resourceCulture);
            }
        }
        
        public static string ALert_SelectdifferentFieldNamesintheDropdownLists {
            get {
                return ResourceManager.GetString("ALert_SelectdifferentFieldNamesintheDropdownLists", resourceCulture);
            }
        }
        
        public static string Alert_SelectDOB {
            get {
                return ResourceManager.GetString("Alert_SelectDOB", resourceCulture);
            }
        }
        
        public static string Alert_SelectDOJ {
            get {
                return ResourceManager.GetString("Alert_SelectDOJ", resourceCulture);
            }
        }
        
        public static string Alert_SelectDOJs {
            get {
                return ResourceManager.GetString("Alert_SelectDOJs", resourceCulture);
            }
        }
        
        public static string Alert_SelectDuration {
            get {
                return ResourceManager.GetString("Alert_SelectDuration", resourceCulture);
            }
        }
        
        public static string Alert_SelectDuration1 {
            get {
                return ResourceManager.GetString("Alert_SelectDuration1", resourceCulture);
            }
        }
        
        public static string Alert_Selected_year_already_set_as_current_year {
            get {
                return ResourceManager.GetString("Alert_Selected_year_already_set_as_current_year", resourceCulture);
            }
        }
        
        public static string Alert_Selecteddataisnotindeletedstatus {
            get {
                return ResourceManager.GetString("Alert_Selecteddataisnotindeletedstatus", resourceCulture);
            }
        }
        
        public static string Alert_Selectedlanguagealreadycurrentlanguage {
            get {
                return ResourceManager.GetString("Alert_Selectedlanguagealreadycurrentlanguage", resourceCulture);
            }
        }
        
        public static string Alert_SelectedTemporaryWeekDaymodifiedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_SelectedTemporaryWeekDaymodifiedSuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_SelectEffectiveDateforCategory {
            get {
                return ResourceManager.GetString("Alert_SelectEffectiveDateforCategory", resourceCulture);
            }
        }
        
        public static string Alert_SelectEffectiveDateforEmployeeType {
            get {
                return ResourceManager.GetString("Alert_SelectEffectiveDateforEmployeeType", resourceCulture);
            }
        }
        
        public static string Alert_SelectEffectiveDateforLevel {
            get {
                return ResourceManager.GetString("Alert_SelectEffectiveDateforLevel", resourceCulture);
            }
        }
        
        public static string Alert_SelectEmployee {
            get {
                return ResourceManager.GetString("Alert_SelectEmployee", resourceCulture);
            }
        }
        
        public static string Alert_SelectEmployeeCategory {
            get {
                return ResourceManager.GetString("Alert_SelectEmployeeCategory", resourceCulture);
            }
        }
        
        public static string Alert_SelectEmployeeType {
            get {
                return ResourceManager.GetString("Alert_SelectEmployeeType", resourceCulture);
            }
        }
        
        public static string Alert_SelectEndDate {
            get {
                return ResourceManager.GetString("Alert_SelectEndDate", resourceCulture);
            }
        }
        
        public static string Alert_SelectEndTime {
            get {
                return ResourceManager.GetString("Alert_SelectEndTime", resourceCulture);
            }
        }
        
        public static string Alert_SelectEntranceID {
            get {
                return ResourceManager.GetString("Alert_SelectEntranceID", resourceCulture);
            }
        }
        
        public static string Alert_SelectFieldsfromthefieldlist {
            get {
                return ResourceManager.GetString("Alert_SelectFieldsfromthefieldlist", resourceCulture);
            }
        }
        
        public static string Alert_SelectFileType {
            get {
                return ResourceManager.GetString("Alert_SelectFileType", resourceCulture);
            }
        }
        
        public static string Alert_Selectfirsthalfendtime {
            get {
                return ResourceManager.GetString("Alert_Selectfirsthalfendtime", resourceCulture);
            }
        }
        
        public static string Alert_Selectfirsthalfstarttime {
            get {
                return ResourceManager.GetString("Alert_Selectfirsthalfstarttime", resourceCulture);
            }
        }
        
        public static string Alert_SelectFromDate {
            get {
                return ResourceManager.GetString("Alert_SelectFromDate", resourceCulture);
            }
        }
        
        public static string Alert_SelectInActiveDateinOfficalTab {
            get {
                return ResourceManager.GetString("Alert_SelectInActiveDateinOfficalTab", resourceCulture);
            }
        }
        
        public static string Alert_SelectInDate {
            get {
                return ResourceManager.GetString("Alert_SelectInDate", resourceCulture);
            }
        }
        
        public static string Alert_SelectInPunchorOutPunchType {
            get {
                return ResourceManager.GetString("Alert_SelectInPunchorOutPunchType", resourceCulture);
            }
        }
        
        public static string Alert_SelectInPunchType {
            get {
                return ResourceManager.GetString("Alert_SelectInPunchType", resourceCulture);
            }
        }
        
        public static string Alert_SelectInPunchTypes {
            get {
                return ResourceManager.GetString("Alert_SelectInPunchTypes", resourceCulture);
            }
        }
        
        public static string Alert_SelectInTerminal {
            get {
                return ResourceManager.GetString("Alert_SelectInTerminal", resourceCulture);
            }
        }
        
        public static string Alert_SelectItemsToDelete {
            get {
                return ResourceManager.GetString("Alert_SelectItemsToDelete", resourceCulture);
            }
        }
        
        public static string Alert_SelectItemsToRestore {
            get {
                return ResourceManager.GetString("Alert_SelectItemsToRestore", resourceCulture);
            }
        }
        
        public static string Alert_SelectItemToApproved {
            get {
                return ResourceManager.GetString("Alert_SelectItemToApproved", resourceCulture);
            }
        }
        
        public static string Alert_SelectItemToForwarded {
            get {
                return ResourceManager.GetString("Alert_SelectItemToForwarded", resourceCulture);
            }
        }
        
        public static string Alert_SelectLanguage {
            get {
                return ResourceManager.GetString("Alert_SelectLanguage", resourceCulture);
            }
        }
        
        public static string Alert_SelectLeaveandLeaveTypeId {
            get {
                return ResourceManager.GetString("Alert_SelectLeaveandLeaveTypeId", resourceCulture);
            }
        }
        
        public static string Alert_Selectleavefromdate {
            get {
                return ResourceManager.GetString("Alert_Selectleavefromdate", resourceCulture);
            }
        }
        
        public static string Alert_SelectLeavePolicy {
            get {
                return ResourceManager.GetString("Alert_SelectLeavePolicy", resourceCulture);
            }
        }
        
        public static string Alert_Selectleavetodate {
            get {
                return ResourceManager.GetString("Alert_Selectleavetodate", resourceCulture);
            }
        }
        
        public static string Alert_SelectLessHoursLimitation {
            get {
                return ResourceManager.GetString("Alert_SelectLessHoursLimitation", resourceCulture);
            }
        }
        
        public static string Alert_SelectLevels_TempWeekday {
            get {
                return ResourceManager.GetString("Alert_SelectLevels_TempWeekday", resourceCulture);
            }
        }
        
        public static string Alert_SelectMonth {
            get {
                return ResourceManager.GetString("Alert_SelectMonth", resourceCulture);
            }
        }
        
        public static string Alert_SelectNotificationtriggeraftervalue {
            get {
                return ResourceManager.GetString("Alert_SelectNotificationtriggeraftervalue", resourceCulture);
            }
        }
        
        public static string Alert_SelectNotificationtriggereveryvalue {
            get {
                return ResourceManager.GetString("Alert_SelectNotificationtriggereveryvalue", resourceCulture);
            }
        }
        
        public static string Alert_SelectOrganizationlevel {
            get {
                return ResourceManager.GetString("Alert_SelectOrganizationlevel", resourceCulture);
            }
        }
        
        public static string Alert_SelectOrganizationlevel1 {
            get {
                return ResourceManager.GetString("Alert_SelectOrganizationlevel1", resourceCulture);
            }
        }
        
        public static string Alert_Selectorganizationlevels {
            get {
                return ResourceManager.GetString("Alert_Selectorganizationlevels", resourceCulture);
            }
        }
        
        public static string Alert_SelectorganizationlevelsEmployeeMaster {
            get {
                return ResourceManager.GetString("Alert_SelectorganizationlevelsEmployeeMaster", resourceCulture);
            }
        }
        
        public static string Alert_SelectOTCompOff {
            get {
                return ResourceManager.GetString("Alert_SelectOTCompOff", resourceCulture);
            }
        }
        
        public static string Alert_SelectOutPunchType {
            get {
                return ResourceManager.GetString("Alert_SelectOutPunchType", resourceCulture);
            }
        }
        
        public static string Alert_SelectOutPunchType1 {
            get {
                return ResourceManager.GetString("Alert_SelectOutPunchType1", resourceCulture);
            }
        }
        
        public static string Alert_SelectOutPunchTypes {
            get {
                return ResourceManager.GetString("Alert_SelectOutPunchTypes", resourceCulture);
            }
        }
        
        public static string Alert_SelectOutTerminal {
            get {
                return ResourceManager.GetString("Alert_SelectOutTerminal", resourceCulture);
            }
        }
        
        public static string Alert_SelectOverTimeCategory {
            get {
                return ResourceManager.GetString("Alert_SelectOverTimeCategory", resourceCulture);
            }
        }
        
        public static string Alert_SelectOvertimetype {
            get {
                return ResourceManager.GetString("Alert_SelectOvertimetype", resourceCulture);
            }
        }
        
        public static string Alert_SelectPunchType {
            get {
                return ResourceManager.GetString("Alert_SelectPunchType", resourceCulture);
            }
        }
        
        public static string ALert_SelectReaderNumber {
            get {
                return ResourceManager.GetString("ALert_SelectReaderNumber", resourceCulture);
            }
        }
        
        public static string Alert_SelectReligions {
            get {
                return ResourceManager.GetString("Alert_SelectReligions", resourceCulture);
            }
        }
        
        public static string Alert_Selectreportname {
            get {
                return ResourceManager.GetString("Alert_Selectreportname", resourceCulture);
            }
        }
        
        public static string Alert_Selectreportnamefirst {
            get {
                return ResourceManager.GetString("Alert_Selectreportnamefirst", resourceCulture);
            }
        }
        
        public static string Alert_Selectsecondhalfendtime {
            get {
                return ResourceManager.GetString("Alert_Selectsecondhalfendtime", resourceCulture);
            }
        }
        
        public static string Alert_Selectsecondhalfstarttime {
            get {
                return ResourceManager.GetString("Alert_Selectsecondhalfstarttime", resourceCulture);
            }
        }
        
        public static string Alert_SelectSheduleFrom {
            get {
                return ResourceManager.GetString("Alert_SelectSheduleFrom", resourceCulture);
            }
        }
        
        public static string Alert_SelectSheduleTo {
            get {
                return ResourceManager.GetString("Alert_SelectSheduleTo", resourceCulture);
            }
        }
        
        public static string Alert_SelectShift {
            get {
                return ResourceManager.GetString("Alert_SelectShift", resourceCulture);
            }
        }
        
        public static string Alert_SelectShift_TempWeekDay {
            get {
                return ResourceManager.GetString("Alert_SelectShift_TempWeekDay", resourceCulture);
            }
        }
        
        public static string Alert_Selectshiftdate {
            get {
                return ResourceManager.GetString("Alert_Selectshiftdate", resourceCulture);
            }
        }
        
        public static string Alert_SelectShiftPattern {
            get {
                return ResourceManager.GetString("Alert_SelectShiftPattern", resourceCulture);
            }
        }
        
        public static string Alert_SelectShiftRoaster {
            get {
                return ResourceManager.GetString("Alert_SelectShiftRoaster", resourceCulture);
            }
        }
        
        public static string Alert_SelectShiftToBeChanged {
            get {
                return ResourceManager.GetString("Alert_SelectShiftToBeChanged", resourceCulture);
            }
        }
        
        public static string Alert_SelectStartDate {
            get {
                return ResourceManager.GetString("Alert_SelectStartDate", resourceCulture);
            }
        }
        
        public static string Alert_SelectStartday {
            get {
                return ResourceManager.GetString("Alert_SelectStartday", resourceCulture);
            }
        }
        
        public static string Alert_SelectStartTime {
            get {
                return ResourceManager.GetString("Alert_SelectStartTime", resourceCulture);
            }
        }
        
        public static string Alert_SelectStatus {
            get {
                return ResourceManager.GetString("Alert_SelectStatus", resourceCulture);
            }
        }
        
        public static string Alert_SelectSuccessiveYear {
            get {
                return ResourceManager.GetString("Alert_SelectSuccessiveYear", resourceCulture);
            }
        }
        
        public static string Alert_SelectTags {
            get {
                return ResourceManager.GetString("Alert_SelectTags", resourceCulture);
            }
        }
        
        public static string Alert_SelecttheRouteName {
            get {
                return ResourceManager.GetString("Alert_SelecttheRouteName", resourceCulture);
            }
        }
        
        public static string Alert_SelectTime {
            get {
                return ResourceManager.GetString("Alert_SelectTime", resourceCulture);
            }
        }
        
        public static string Alert_SelectToDate {
            get {
                return ResourceManager.GetString("Alert_SelectToDate", resourceCulture);
            }
        }
        
        public static string Alert_SelectTransactionIdentifier {
            get {
                return ResourceManager.GetString("Alert_SelectTransactionIdentifier", resourceCulture);
            }
        }
        
        public static string Alert_SelectUserIdsToLogout {
            get {
                return ResourceManager.GetString("Alert_SelectUserIdsToLogout", resourceCulture);
            }
        }
        
        public static string Alert_SelectVaildLeavePolicy {
            get {
                return ResourceManager.GetString("Alert_SelectVaildLeavePolicy", resourceCulture);
            }
        }
        
        public static string Alert_SelectvaliddatecomparewithFromdate {
            get {
                return ResourceManager.GetString("Alert_SelectvaliddatecomparewithFromdate", resourceCulture);
            }
        }
        
        public static string Alert_SelectvalidFromDate {
            get {
                return ResourceManager.GetString("Alert_SelectvalidFromDate", resourceCulture);
            }
        }
        
        public static string ALert_SelectValidFromDateandToDate {
            get {
                return ResourceManager.GetString("ALert_SelectValidFromDateandToDate", resourceCulture);
            }
        }
        
        public static string Alert_Selectvalidfromsessionandtosession {
            get {
                return ResourceManager.GetString("Alert_Selectvalidfromsessionandtosession", resourceCulture);
            }
        }
        
        public static string Alert_SelectValidOptioninabove {
            get {
                return ResourceManager.GetString("Alert_SelectValidOptioninabove", resourceCulture);
            }
        }
        
        public static string Alert_SelectValidOptionThenClickSave {
            get {
                return ResourceManager.GetString("Alert_SelectValidOptionThenClickSave", resourceCulture);
            }
        }
        
        public static string Alert_SelectvalidPermissionDate {
            get {
                return ResourceManager.GetString("Alert_SelectvalidPermissionDate", resourceCulture);
            }
        }
        
        public static string Alert_SelectvalidPermissionFromDateandTime {
            get {
                return ResourceManager.GetString("Alert_SelectvalidPermissionFromDateandTime", resourceCulture);
            }
        }
        
        public static string Alert_SelectValidPermissionHours {
            get {
                return ResourceManager.GetString("Alert_SelectValidPermissionHours", resourceCulture);
            }
        }
        
        public static string ALert_SelectvalidPermissionToDateandTime {
            get {
                return ResourceManager.GetString("ALert_SelectvalidPermissionToDateandTime", resourceCulture);
            }
        }
        
        public static string Alert_SelectvalidToDate {
            get {
                return ResourceManager.GetString("Alert_SelectvalidToDate", resourceCulture);
            }
        }
        
        public static string Alert_SelectWeeklyoffDay {
            get {
                return ResourceManager.GetString("Alert_SelectWeeklyoffDay", resourceCulture);
            }
        }
        
        public static string Alert_SelectYear {
            get {
                return ResourceManager.GetString("Alert_SelectYear", resourceCulture);
            }
        }
        
        public static string Alert_SelPunchType {
            get {
                return ResourceManager.GetString("Alert_SelPunchType", resourceCulture);
            }
        }
        
        public static string Alert_SessionExpired {
            get {
                return ResourceManager.GetString("Alert_SessionExpired", resourceCulture);
            }
        }
        
        public static string Alert_Shift_Settings_saved_successfully {
            get {
                return ResourceManager.GetString("Alert_Shift_Settings_saved_successfully", resourceCulture);
            }
        }
        
        public static string Alert_ShiftAllocatedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftAllocatedSuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_ShiftAllocatedSuccessfullyExceptEmployeewithShiftOverLapping {
            get {
                return ResourceManager.GetString("Alert_ShiftAllocatedSuccessfullyExceptEmployeewithShiftOverLapping", resourceCulture);
            }
        }
        
        public static string Alert_ShiftAllocationhasbeendeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftAllocationhasbeendeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_ShiftAllocationhasbeendeletedsuccessfullyexceptforthoseshifthasnotallocated {
            get {
                return ResourceManager.GetString("Alert_ShiftAllocationhasbeendeletedsuccessfullyexceptforthoseshifthasnotallocated", resourceCulture);
            }
        }
        
        public static string Alert_ShiftallocationisnotallowedforPreviousyearsetting {
            get {
                return ResourceManager.GetString("Alert_ShiftallocationisnotallowedforPreviousyearsetting", resourceCulture);
            }
        }
        
        public static string Alert_Shiftcannotbeallocatedformorethanyears {
            get {
                return ResourceManager.GetString("Alert_Shiftcannotbeallocatedformorethanyears", resourceCulture);
            }
        }
        
        public static string Alert_Shiftcannotbeexchangedforpastdays {
            get {
                return ResourceManager.GetString("Alert_Shiftcannotbeexchangedforpastdays", resourceCulture);
            }
        }
        
        public static string Alert_Shiftdeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Shiftdeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_ShiftEndTime {
            get {
                return ResourceManager.GetString("Alert_ShiftEndTime", resourceCulture);
            }
        }
        
        public static string Alert_ShiftExchangedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftExchangedSuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_ShiftInDateTime {
            get {
                return ResourceManager.GetString("Alert_ShiftInDateTime", resourceCulture);
            }
        }
        
        public static string Alert_ShiftInTimeShouldbelessthanShiftOutTime {
            get {
                return ResourceManager.GetString("Alert_ShiftInTimeShouldbelessthanShiftOutTime", resourceCulture);
            }
        }
        
        public static string Alert_Shiftnamealreadyexists {
            get {
                return ResourceManager.GetString("Alert_Shiftnamealreadyexists", resourceCulture);
            }
        }
        
        public static string Alert_Shiftnotallocated {
            get {
                return ResourceManager.GetString("Alert_Shiftnotallocated", resourceCulture);
            }
        }
        
        public static string Alert_ShiftnotallocatedforemployeewithShiftOverLapping {
            get {
                return ResourceManager.GetString("Alert_ShiftnotallocatedforemployeewithShiftOverLapping", resourceCulture);
            }
        }
        
        public static string Alert_ShiftnotFound {
            get {
                return ResourceManager.GetString("Alert_ShiftnotFound", resourceCulture);
            }
        }
        
        public static string Alert_ShiftPatterndeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftPatterndeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_ShiftPatternPermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftPatternPermanentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_ShiftPatternrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftPatternrestoredsuccessfully", resourceCulture);
            }
        }
    }
}
