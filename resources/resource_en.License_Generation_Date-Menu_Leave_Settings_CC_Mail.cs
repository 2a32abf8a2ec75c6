#pragma warning disable 1591

namespace Resources {
    public partial class resource_en {
        
        public static string License_Generation_Date {
            get {
                return ResourceManager.GetString("License_Generation_Date", resourceCulture);
            }
        }
        
        public static string License_Info {
            get {
                return ResourceManager.GetString("License_Info", resourceCulture);
            }
        }
        
        public static string License_Request_Generation {
            get {
                return ResourceManager.GetString("License_Request_Generation", resourceCulture);
            }
        }
        
        public static string License_Requisition {
            get {
                return ResourceManager.GetString("License_Requisition", resourceCulture);
            }
        }
        
        public static string License_Updater {
            get {
                return ResourceManager.GetString("License_Updater", resourceCulture);
            }
        }
        
        public static string LicensingUpdate_SelectYourLicenseFile {
            get {
                return ResourceManager.GetString("LicensingUpdate_SelectYourLicenseFile", resourceCulture);
            }
        }
        
        public static string List_Item_Week_Off {
            get {
                return ResourceManager.GetString("List_Item_Week_Off", resourceCulture);
            }
        }
        
        public static string lnkbtnChooseFilter {
            get {
                return ResourceManager.GetString("lnkbtnChooseFilter", resourceCulture);
            }
        }
        
        public static string lnkbtnSaveTags {
            get {
                return ResourceManager.GetString("lnkbtnSaveTags", resourceCulture);
            }
        }
        
        public static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }
        
        public static string Login_Time {
            get {
                return ResourceManager.GetString("Login_Time", resourceCulture);
            }
        }
        
        public static string LoginListStatus {
            get {
                return ResourceManager.GetString("LoginListStatus", resourceCulture);
            }
        }
        
        public static string Logout {
            get {
                return ResourceManager.GetString("Logout", resourceCulture);
            }
        }
        
        public static string Lunch_StartTime {
            get {
                return ResourceManager.GetString("Lunch_StartTime", resourceCulture);
            }
        }
        
        public static string Manual_AlreadyExists {
            get {
                return ResourceManager.GetString("Manual_AlreadyExists", resourceCulture);
            }
        }
        
        public static string Manual_ImportantNotes {
            get {
                return ResourceManager.GetString("Manual_ImportantNotes", resourceCulture);
            }
        }
        
        public static string Manual_ShiftNotAllocated {
            get {
                return ResourceManager.GetString("Manual_ShiftNotAllocated", resourceCulture);
            }
        }
        
        public static string ManualEntry_InTime {
            get {
                return ResourceManager.GetString("ManualEntry_InTime", resourceCulture);
            }
        }
        
        public static string ManualEntry_InTime1 {
            get {
                return ResourceManager.GetString("ManualEntry_InTime1", resourceCulture);
            }
        }
        
        public static string ManualEntry_OutTime {
            get {
                return ResourceManager.GetString("ManualEntry_OutTime", resourceCulture);
            }
        }
        
        public static string ManualEntry_OutTime1 {
            get {
                return ResourceManager.GetString("ManualEntry_OutTime1", resourceCulture);
            }
        }
        
        public static string ManualImport_Cont {
            get {
                return ResourceManager.GetString("ManualImport_Cont", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry {
            get {
                return ResourceManager.GetString("ManualTimeEntry", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry_EmployeeID {
            get {
                return ResourceManager.GetString("ManualTimeEntry_EmployeeID", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry_EmployeeName {
            get {
                return ResourceManager.GetString("ManualTimeEntry_EmployeeName", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry_EmployeesAdd {
            get {
                return ResourceManager.GetString("ManualTimeEntry_EmployeesAdd", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry_EntranceName {
            get {
                return ResourceManager.GetString("ManualTimeEntry_EntranceName", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry_GroupEntryType {
            get {
                return ResourceManager.GetString("ManualTimeEntry_GroupEntryType", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry_Icon {
            get {
                return ResourceManager.GetString("ManualTimeEntry_Icon", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry_In_Time {
            get {
                return ResourceManager.GetString("ManualTimeEntry_In_Time", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry_InDate {
            get {
                return ResourceManager.GetString("ManualTimeEntry_InDate", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry_InPunchType {
            get {
                return ResourceManager.GetString("ManualTimeEntry_InPunchType", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry_InTime {
            get {
                return ResourceManager.GetString("ManualTimeEntry_InTime", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry_ManualTimeEntryDate {
            get {
                return ResourceManager.GetString("ManualTimeEntry_ManualTimeEntryDate", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry_OnDutyEntryDate {
            get {
                return ResourceManager.GetString("ManualTimeEntry_OnDutyEntryDate", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry_Out_Time {
            get {
                return ResourceManager.GetString("ManualTimeEntry_Out_Time", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry_OutDate {
            get {
                return ResourceManager.GetString("ManualTimeEntry_OutDate", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry_OutPunchType {
            get {
                return ResourceManager.GetString("ManualTimeEntry_OutPunchType", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry_OutTime {
            get {
                return ResourceManager.GetString("ManualTimeEntry_OutTime", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry_Reason {
            get {
                return ResourceManager.GetString("ManualTimeEntry_Reason", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry_RouteName {
            get {
                return ResourceManager.GetString("ManualTimeEntry_RouteName", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry_Title {
            get {
                return ResourceManager.GetString("ManualTimeEntry_Title", resourceCulture);
            }
        }
        
        public static string ManualTimeEntry_TypeOfManualEntry {
            get {
                return ResourceManager.GetString("ManualTimeEntry_TypeOfManualEntry", resourceCulture);
            }
        }
        
        public static string ManualTimeEntrySanction_InEntry {
            get {
                return ResourceManager.GetString("ManualTimeEntrySanction_InEntry", resourceCulture);
            }
        }
        
        public static string ManualTimeEntrySanction_OutEntry {
            get {
                return ResourceManager.GetString("ManualTimeEntrySanction_OutEntry", resourceCulture);
            }
        }
        
        public static string ManualTimeEntryType {
            get {
                return ResourceManager.GetString("ManualTimeEntryType", resourceCulture);
            }
        }
        
        public static string March {
            get {
                return ResourceManager.GetString("March", resourceCulture);
            }
        }
        
        public static string Master_AttandanceCode {
            get {
                return ResourceManager.GetString("Master_AttandanceCode", resourceCulture);
            }
        }
        
        public static string Master_AttandanceCode_Title {
            get {
                return ResourceManager.GetString("Master_AttandanceCode_Title", resourceCulture);
            }
        }
        
        public static string Master_Category {
            get {
                return ResourceManager.GetString("Master_Category", resourceCulture);
            }
        }
        
        public static string Master_Category_ArmisMinWorkHrs {
            get {
                return ResourceManager.GetString("Master_Category_ArmisMinWorkHrs", resourceCulture);
            }
        }
        
        public static string Master_Category_ArmisMinWorkHrs1 {
            get {
                return ResourceManager.GetString("Master_Category_ArmisMinWorkHrs1", resourceCulture);
            }
        }
        
        public static string Master_Category_MondayToSaturday {
            get {
                return ResourceManager.GetString("Master_Category_MondayToSaturday", resourceCulture);
            }
        }
        
        public static string Master_Category_MondayToSaturday_Angler {
            get {
                return ResourceManager.GetString("Master_Category_MondayToSaturday_Angler", resourceCulture);
            }
        }
        
        public static string Master_Category_Saturday {
            get {
                return ResourceManager.GetString("Master_Category_Saturday", resourceCulture);
            }
        }
        
        public static string Master_Category_Saturday1 {
            get {
                return ResourceManager.GetString("Master_Category_Saturday1", resourceCulture);
            }
        }
        
        public static string Master_Category_Title {
            get {
                return ResourceManager.GetString("Master_Category_Title", resourceCulture);
            }
        }
        
        public static string Master_Category_WeekDay {
            get {
                return ResourceManager.GetString("Master_Category_WeekDay", resourceCulture);
            }
        }
        
        public static string Master_City_Cannot_Delete {
            get {
                return ResourceManager.GetString("Master_City_Cannot_Delete", resourceCulture);
            }
        }
        
        public static string Master_Country_Cannot_Delete {
            get {
                return ResourceManager.GetString("Master_Country_Cannot_Delete", resourceCulture);
            }
        }
        
        public static string Master_Designation {
            get {
                return ResourceManager.GetString("Master_Designation", resourceCulture);
            }
        }
        
        public static string Master_Designation_Title {
            get {
                return ResourceManager.GetString("Master_Designation_Title", resourceCulture);
            }
        }
        
        public static string Master_Employee {
            get {
                return ResourceManager.GetString("Master_Employee", resourceCulture);
            }
        }
        
        public static string Master_Employee_Cannot_Delete {
            get {
                return ResourceManager.GetString("Master_Employee_Cannot_Delete", resourceCulture);
            }
        }
        
        public static string Master_Employee_LeaveType {
            get {
                return ResourceManager.GetString("Master_Employee_LeaveType", resourceCulture);
            }
        }
        
        public static string Master_Employee_NoOffLeaveTaken {
            get {
                return ResourceManager.GetString("Master_Employee_NoOffLeaveTaken", resourceCulture);
            }
        }
        
        public static string Master_Employee_NoOffLeaveTaken_ToolTip {
            get {
                return ResourceManager.GetString("Master_Employee_NoOffLeaveTaken_ToolTip", resourceCulture);
            }
        }
        
        public static string Master_Employee_PreviousYearBalance {
            get {
                return ResourceManager.GetString("Master_Employee_PreviousYearBalance", resourceCulture);
            }
        }
        
        public static string Master_Employee_Title {
            get {
                return ResourceManager.GetString("Master_Employee_Title", resourceCulture);
            }
        }
        
        public static string Master_Entrance {
            get {
                return ResourceManager.GetString("Master_Entrance", resourceCulture);
            }
        }
        
        public static string Master_Entrance_Title {
            get {
                return ResourceManager.GetString("Master_Entrance_Title", resourceCulture);
            }
        }
        
        public static string Master_Generic {
            get {
                return ResourceManager.GetString("Master_Generic", resourceCulture);
            }
        }
        
        public static string Master_Generic_Title {
            get {
                return ResourceManager.GetString("Master_Generic_Title", resourceCulture);
            }
        }
        
        public static string Master_Grade_Cannot_Delete {
            get {
                return ResourceManager.GetString("Master_Grade_Cannot_Delete", resourceCulture);
            }
        }
        
        public static string Master_Holiday_Already_Declared {
            get {
                return ResourceManager.GetString("Master_Holiday_Already_Declared", resourceCulture);
            }
        }
        
        public static string Master_Holiday_Cannot_Delete {
            get {
                return ResourceManager.GetString("Master_Holiday_Cannot_Delete", resourceCulture);
            }
        }
        
        public static string Master_Holiday_Cannot_Delete1 {
            get {
                return ResourceManager.GetString("Master_Holiday_Cannot_Delete1", resourceCulture);
            }
        }
        
        public static string Master_Holiday_Global_Reaches_Max_Nos {
            get {
                return ResourceManager.GetString("Master_Holiday_Global_Reaches_Max_Nos", resourceCulture);
            }
        }
        
        public static string Master_Holiday_Select_Holiday_Type {
            get {
                return ResourceManager.GetString("Master_Holiday_Select_Holiday_Type", resourceCulture);
            }
        }
        
        public static string Master_Holiday_Select_Valid_Year {
            get {
                return ResourceManager.GetString("Master_Holiday_Select_Valid_Year", resourceCulture);
            }
        }
        
        public static string Master_Holidays {
            get {
                return ResourceManager.GetString("Master_Holidays", resourceCulture);
            }
        }
        
        public static string Master_Holidays_Title {
            get {
                return ResourceManager.GetString("Master_Holidays_Title", resourceCulture);
            }
        }
        
        public static string Master_HolidaysWeeklyOff {
            get {
                return ResourceManager.GetString("Master_HolidaysWeeklyOff", resourceCulture);
            }
        }
        
        public static string Master_Leave {
            get {
                return ResourceManager.GetString("Master_Leave", resourceCulture);
            }
        }
        
        public static string Master_Leave_Policy_Cannot_Delete {
            get {
                return ResourceManager.GetString("Master_Leave_Policy_Cannot_Delete", resourceCulture);
            }
        }
        
        public static string Master_Leave_Title {
            get {
                return ResourceManager.GetString("Master_Leave_Title", resourceCulture);
            }
        }
        
        public static string Master_Leave_Type_Cannot_Delete {
            get {
                return ResourceManager.GetString("Master_Leave_Type_Cannot_Delete", resourceCulture);
            }
        }
        
        public static string Master_Leave_Type_Cannot_Modify {
            get {
                return ResourceManager.GetString("Master_Leave_Type_Cannot_Modify", resourceCulture);
            }
        }
        
        public static string Master_MessTerminal {
            get {
                return ResourceManager.GetString("Master_MessTerminal", resourceCulture);
            }
        }
        
        public static string Master_Organization {
            get {
                return ResourceManager.GetString("Master_Organization", resourceCulture);
            }
        }
        
        public static string Master_Organization_Title {
            get {
                return ResourceManager.GetString("Master_Organization_Title", resourceCulture);
            }
        }
        
        public static string Master_OverTimeType {
            get {
                return ResourceManager.GetString("Master_OverTimeType", resourceCulture);
            }
        }
        
        public static string Master_OverTimeType_Title {
            get {
                return ResourceManager.GetString("Master_OverTimeType_Title", resourceCulture);
            }
        }
        
        public static string Master_PayrollConfiguration {
            get {
                return ResourceManager.GetString("Master_PayrollConfiguration", resourceCulture);
            }
        }
        
        public static string Master_PayrollConfiguration_Title {
            get {
                return ResourceManager.GetString("Master_PayrollConfiguration_Title", resourceCulture);
            }
        }
        
        public static string Master_Punch {
            get {
                return ResourceManager.GetString("Master_Punch", resourceCulture);
            }
        }
        
        public static string Master_Punch_Title {
            get {
                return ResourceManager.GetString("Master_Punch_Title", resourceCulture);
            }
        }
        
        public static string Master_Religion {
            get {
                return ResourceManager.GetString("Master_Religion", resourceCulture);
            }
        }
        
        public static string Master_Select_Org_Level {
            get {
                return ResourceManager.GetString("Master_Select_Org_Level", resourceCulture);
            }
        }
        
        public static string Master_Shift {
            get {
                return ResourceManager.GetString("Master_Shift", resourceCulture);
            }
        }
        
        public static string Master_Shift_Cannot_delete {
            get {
                return ResourceManager.GetString("Master_Shift_Cannot_delete", resourceCulture);
            }
        }
        
        public static string Master_Shift_Cannot_Modified {
            get {
                return ResourceManager.GetString("Master_Shift_Cannot_Modified", resourceCulture);
            }
        }
        
        public static string Master_Shift_Pattern {
            get {
                return ResourceManager.GetString("Master_Shift_Pattern", resourceCulture);
            }
        }
        
        public static string Master_Shift_Pattern_Title {
            get {
                return ResourceManager.GetString("Master_Shift_Pattern_Title", resourceCulture);
            }
        }
        
        public static string Master_Shift_Roster {
            get {
                return ResourceManager.GetString("Master_Shift_Roster", resourceCulture);
            }
        }
        
        public static string Master_Shift_Roster_Title {
            get {
                return ResourceManager.GetString("Master_Shift_Roster_Title", resourceCulture);
            }
        }
        
        public static string Master_Shift_Title {
            get {
                return ResourceManager.GetString("Master_Shift_Title", resourceCulture);
            }
        }
        
        public static string Master_State_Cannot_Delete {
            get {
                return ResourceManager.GetString("Master_State_Cannot_Delete", resourceCulture);
            }
        }
        
        public static string Master_Terminal {
            get {
                return ResourceManager.GetString("Master_Terminal", resourceCulture);
            }
        }
        
        public static string Master_Terminal_DataType_Delete {
            get {
                return ResourceManager.GetString("Master_Terminal_DataType_Delete", resourceCulture);
            }
        }
        
        public static string Master_Terminal_Reader_Delete {
            get {
                return ResourceManager.GetString("Master_Terminal_Reader_Delete", resourceCulture);
            }
        }
        
        public static string Master_Terminal_Title {
            get {
                return ResourceManager.GetString("Master_Terminal_Title", resourceCulture);
            }
        }
        
        public static string Master_Transport_Route_Cannot_Delete {
            get {
                return ResourceManager.GetString("Master_Transport_Route_Cannot_Delete", resourceCulture);
            }
        }
        
        public static string Master_Transportation {
            get {
                return ResourceManager.GetString("Master_Transportation", resourceCulture);
            }
        }
        
        public static string Master_Transportation_Title {
            get {
                return ResourceManager.GetString("Master_Transportation_Title", resourceCulture);
            }
        }
        
        public static string Master_Type {
            get {
                return ResourceManager.GetString("Master_Type", resourceCulture);
            }
        }
        
        public static string Master_Type_Title {
            get {
                return ResourceManager.GetString("Master_Type_Title", resourceCulture);
            }
        }
        
        public static string Master_User_Groups {
            get {
                return ResourceManager.GetString("Master_User_Groups", resourceCulture);
            }
        }
        
        public static string Master_User_Groups_Title {
            get {
                return ResourceManager.GetString("Master_User_Groups_Title", resourceCulture);
            }
        }
        
        public static string Master_Vehicle {
            get {
                return ResourceManager.GetString("Master_Vehicle", resourceCulture);
            }
        }
        
        public static string Master_Vehicle_Cannot_Delete {
            get {
                return ResourceManager.GetString("Master_Vehicle_Cannot_Delete", resourceCulture);
            }
        }
        
        public static string Masters_Designation_Designation {
            get {
                return ResourceManager.GetString("Masters_Designation_Designation", resourceCulture);
            }
        }
        
        public static string Masters_EmailConfiguration {
            get {
                return ResourceManager.GetString("Masters_EmailConfiguration", resourceCulture);
            }
        }
        
        public static string Masters_EmailConfiguration_Icon {
            get {
                return ResourceManager.GetString("Masters_EmailConfiguration_Icon", resourceCulture);
            }
        }
        
        public static string Masters_EmailConfiguration_Title {
            get {
                return ResourceManager.GetString("Masters_EmailConfiguration_Title", resourceCulture);
            }
        }
        
        public static string Masters_Employee_EmployeeMaster {
            get {
                return ResourceManager.GetString("Masters_Employee_EmployeeMaster", resourceCulture);
            }
        }
        
        public static string Masters_Entrance_Cannot_Delete {
            get {
                return ResourceManager.GetString("Masters_Entrance_Cannot_Delete", resourceCulture);
            }
        }
        
        public static string Masters_Entrance_EntranceMaster {
            get {
                return ResourceManager.GetString("Masters_Entrance_EntranceMaster", resourceCulture);
            }
        }
        
        public static string Masters_Generic_City {
            get {
                return ResourceManager.GetString("Masters_Generic_City", resourceCulture);
            }
        }
        
        public static string Masters_Generic_City_Already_Declared {
            get {
                return ResourceManager.GetString("Masters_Generic_City_Already_Declared", resourceCulture);
            }
        }
        
        public static string Masters_Generic_CityMaster {
            get {
                return ResourceManager.GetString("Masters_Generic_CityMaster", resourceCulture);
            }
        }
        
        public static string Masters_Generic_Country {
            get {
                return ResourceManager.GetString("Masters_Generic_Country", resourceCulture);
            }
        }
        
        public static string Masters_Generic_Country_Already_Declared {
            get {
                return ResourceManager.GetString("Masters_Generic_Country_Already_Declared", resourceCulture);
            }
        }
        
        public static string Masters_Generic_CountryMaster {
            get {
                return ResourceManager.GetString("Masters_Generic_CountryMaster", resourceCulture);
            }
        }
        
        public static string Masters_Generic_Generic {
            get {
                return ResourceManager.GetString("Masters_Generic_Generic", resourceCulture);
            }
        }
        
        public static string Masters_Generic_Grade {
            get {
                return ResourceManager.GetString("Masters_Generic_Grade", resourceCulture);
            }
        }
        
        public static string Masters_Generic_Grade_Already_Declared {
            get {
                return ResourceManager.GetString("Masters_Generic_Grade_Already_Declared", resourceCulture);
            }
        }
        
        public static string Masters_Generic_Grade_Title {
            get {
                return ResourceManager.GetString("Masters_Generic_Grade_Title", resourceCulture);
            }
        }
        
        public static string Masters_Generic_GradeMaster {
            get {
                return ResourceManager.GetString("Masters_Generic_GradeMaster", resourceCulture);
            }
        }
        
        public static string Masters_Generic_State {
            get {
                return ResourceManager.GetString("Masters_Generic_State", resourceCulture);
            }
        }
        
        public static string Masters_Generic_State_Already_Declared {
            get {
                return ResourceManager.GetString("Masters_Generic_State_Already_Declared", resourceCulture);
            }
        }
        
        public static string Masters_Generic_StateMaster {
            get {
                return ResourceManager.GetString("Masters_Generic_StateMaster", resourceCulture);
            }
        }
        
        public static string Masters_Holidays_Holidays {
            get {
                return ResourceManager.GetString("Masters_Holidays_Holidays", resourceCulture);
            }
        }
        
        public static string Masters_Leave_LeavePermissionPolicy {
            get {
                return ResourceManager.GetString("Masters_Leave_LeavePermissionPolicy", resourceCulture);
            }
        }
        
        public static string Masters_Leave_LeaveType {
            get {
                return ResourceManager.GetString("Masters_Leave_LeaveType", resourceCulture);
            }
        }
        
        public static string Masters_OrgLevels_Branch {
            get {
                return ResourceManager.GetString("Masters_OrgLevels_Branch", resourceCulture);
            }
        }
        
        public static string Masters_OrgLevels_CompDetails {
            get {
                return ResourceManager.GetString("Masters_OrgLevels_CompDetails", resourceCulture);
            }
        }
        
        public static string Masters_OrgLevels_Department {
            get {
                return ResourceManager.GetString("Masters_OrgLevels_Department", resourceCulture);
            }
        }
        
        public static string Masters_OrgLevels_Region {
            get {
                return ResourceManager.GetString("Masters_OrgLevels_Region", resourceCulture);
            }
        }
        
        public static string Masters_PunchType_Cannot_Delete {
            get {
                return ResourceManager.GetString("Masters_PunchType_Cannot_Delete", resourceCulture);
            }
        }
        
        public static string Masters_PunchType_Cannot_Modified {
            get {
                return ResourceManager.GetString("Masters_PunchType_Cannot_Modified", resourceCulture);
            }
        }
        
        public static string Masters_Religion {
            get {
                return ResourceManager.GetString("Masters_Religion", resourceCulture);
            }
        }
        
        public static string Masters_Shift {
            get {
                return ResourceManager.GetString("Masters_Shift", resourceCulture);
            }
        }
        
        public static string Masters_Shift_DefaultShift {
            get {
                return ResourceManager.GetString("Masters_Shift_DefaultShift", resourceCulture);
            }
        }
        
        public static string Masters_Shift_FirstHalfWorkHours {
            get {
                return ResourceManager.GetString("Masters_Shift_FirstHalfWorkHours", resourceCulture);
            }
        }
        
        public static string Masters_Shift_SecondHalfWorkHours {
            get {
                return ResourceManager.GetString("Masters_Shift_SecondHalfWorkHours", resourceCulture);
            }
        }
        
        public static string Masters_Shift_ShiftTiming {
            get {
                return ResourceManager.GetString("Masters_Shift_ShiftTiming", resourceCulture);
            }
        }
        
        public static string Masters_ShiftPattern {
            get {
                return ResourceManager.GetString("Masters_ShiftPattern", resourceCulture);
            }
        }
        
        public static string Masters_ShiftPattern_Cannot_Delete {
            get {
                return ResourceManager.GetString("Masters_ShiftPattern_Cannot_Delete", resourceCulture);
            }
        }
        
        public static string Masters_ShiftPattern_Cannot_Modified {
            get {
                return ResourceManager.GetString("Masters_ShiftPattern_Cannot_Modified", resourceCulture);
            }
        }
        
        public static string Masters_ShiftPattern_Name_Already_Exits {
            get {
                return ResourceManager.GetString("Masters_ShiftPattern_Name_Already_Exits", resourceCulture);
            }
        }
        
        public static string Masters_ShiftRoster {
            get {
                return ResourceManager.GetString("Masters_ShiftRoster", resourceCulture);
            }
        }
        
        public static string Masters_Terminal_TerminalDataType {
            get {
                return ResourceManager.GetString("Masters_Terminal_TerminalDataType", resourceCulture);
            }
        }
        
        public static string Masters_Terminal_TerminalMaster {
            get {
                return ResourceManager.GetString("Masters_Terminal_TerminalMaster", resourceCulture);
            }
        }
        
        public static string Masters_Transportation_Route_Master {
            get {
                return ResourceManager.GetString("Masters_Transportation_Route_Master", resourceCulture);
            }
        }
        
        public static string Masters_Transportation_Transportation_Route {
            get {
                return ResourceManager.GetString("Masters_Transportation_Transportation_Route", resourceCulture);
            }
        }
        
        public static string Masters_Transportation_Transportation_Vehicle {
            get {
                return ResourceManager.GetString("Masters_Transportation_Transportation_Vehicle", resourceCulture);
            }
        }
        
        public static string Masters_Transportation_Transportatipn {
            get {
                return ResourceManager.GetString("Masters_Transportation_Transportatipn", resourceCulture);
            }
        }
        
        public static string Masters_Transportation_Vehicle_Master {
            get {
                return ResourceManager.GetString("Masters_Transportation_Vehicle_Master", resourceCulture);
            }
        }
        
        public static string Masters_UserGroups_AddGroups {
            get {
                return ResourceManager.GetString("Masters_UserGroups_AddGroups", resourceCulture);
            }
        }
        
        public static string Masters_UserGroups_EditGroups {
            get {
                return ResourceManager.GetString("Masters_UserGroups_EditGroups", resourceCulture);
            }
        }
        
        public static string Masters_UserGroups_UserGroups {
            get {
                return ResourceManager.GetString("Masters_UserGroups_UserGroups", resourceCulture);
            }
        }
        
        public static string May {
            get {
                return ResourceManager.GetString("May", resourceCulture);
            }
        }
        
        public static string MDBDataSource {
            get {
                return ResourceManager.GetString("MDBDataSource", resourceCulture);
            }
        }
        
        public static string Menu_City {
            get {
                return ResourceManager.GetString("Menu_City", resourceCulture);
            }
        }
        
        public static string Menu_City_Title {
            get {
                return ResourceManager.GetString("Menu_City_Title", resourceCulture);
            }
        }
        
        public static string Menu_Configuration {
            get {
                return ResourceManager.GetString("Menu_Configuration", resourceCulture);
            }
        }
        
        public static string Menu_Configuration_Icon {
            get {
                return ResourceManager.GetString("Menu_Configuration_Icon", resourceCulture);
            }
        }
        
        public static string Menu_Configuration_Title {
            get {
                return ResourceManager.GetString("Menu_Configuration_Title", resourceCulture);
            }
        }
        
        public static string Menu_Country {
            get {
                return ResourceManager.GetString("Menu_Country", resourceCulture);
            }
        }
        
        public static string Menu_Country_Title {
            get {
                return ResourceManager.GetString("Menu_Country_Title", resourceCulture);
            }
        }
        
        public static string Menu_Dev_AllSwipes {
            get {
                return ResourceManager.GetString("Menu_Dev_AllSwipes", resourceCulture);
            }
        }
        
        public static string Menu_Dev_AllSwipes_Title {
            get {
                return ResourceManager.GetString("Menu_Dev_AllSwipes_Title", resourceCulture);
            }
        }
        
        public static string Menu_Dev_Attendance {
            get {
                return ResourceManager.GetString("Menu_Dev_Attendance", resourceCulture);
            }
        }
        
        public static string Menu_Dev_Attendance_Title {
            get {
                return ResourceManager.GetString("Menu_Dev_Attendance_Title", resourceCulture);
            }
        }
        
        public static string Menu_Dev_EmpDetails {
            get {
                return ResourceManager.GetString("Menu_Dev_EmpDetails", resourceCulture);
            }
        }
        
        public static string Menu_Dev_EmpDetails_Title {
            get {
                return ResourceManager.GetString("Menu_Dev_EmpDetails_Title", resourceCulture);
            }
        }
        
        public static string Menu_ED_Reports {
            get {
                return ResourceManager.GetString("Menu_ED_Reports", resourceCulture);
            }
        }
        
        public static string Menu_ED_Reports_Title {
            get {
                return ResourceManager.GetString("Menu_ED_Reports_Title", resourceCulture);
            }
        }
        
        public static string Menu_ED_Transaction {
            get {
                return ResourceManager.GetString("Menu_ED_Transaction", resourceCulture);
            }
        }
        
        public static string Menu_ED_Transaction_Title {
            get {
                return ResourceManager.GetString("Menu_ED_Transaction_Title", resourceCulture);
            }
        }
        
        public static string Menu_EMp_Master {
            get {
                return ResourceManager.GetString("Menu_EMp_Master", resourceCulture);
            }
        }
        
        public static string Menu_EMp_Master_Title {
            get {
                return ResourceManager.GetString("Menu_EMp_Master_Title", resourceCulture);
            }
        }
        
        public static string Menu_EMp_Report {
            get {
                return ResourceManager.GetString("Menu_EMp_Report", resourceCulture);
            }
        }
        
        public static string Menu_EMp_Report_Title {
            get {
                return ResourceManager.GetString("Menu_EMp_Report_Title", resourceCulture);
            }
        }
        
        public static string Menu_ExportData {
            get {
                return ResourceManager.GetString("Menu_ExportData", resourceCulture);
            }
        }
        
        public static string Menu_ExportData_Icon {
            get {
                return ResourceManager.GetString("Menu_ExportData_Icon", resourceCulture);
            }
        }
        
        public static string Menu_ExportData_Title {
            get {
                return ResourceManager.GetString("Menu_ExportData_Title", resourceCulture);
            }
        }
        
        public static string Menu_FirstInPunchDifference {
            get {
                return ResourceManager.GetString("Menu_FirstInPunchDifference", resourceCulture);
            }
        }
        
        public static string Menu_Grade {
            get {
                return ResourceManager.GetString("Menu_Grade", resourceCulture);
            }
        }
        
        public static string Menu_Grade_Title {
            get {
                return ResourceManager.GetString("Menu_Grade_Title", resourceCulture);
            }
        }
        
        public static string Menu_help {
            get {
                return ResourceManager.GetString("Menu_help", resourceCulture);
            }
        }
        
        public static string Menu_help_Icon {
            get {
                return ResourceManager.GetString("Menu_help_Icon", resourceCulture);
            }
        }
        
        public static string Menu_help_Title {
            get {
                return ResourceManager.GetString("Menu_help_Title", resourceCulture);
            }
        }
        
        public static string Menu_Leave_Master {
            get {
                return ResourceManager.GetString("Menu_Leave_Master", resourceCulture);
            }
        }
        
        public static string Menu_Leave_Master_Title {
            get {
                return ResourceManager.GetString("Menu_Leave_Master_Title", resourceCulture);
            }
        }
        
        public static string Menu_Leave_Reports {
            get {
                return ResourceManager.GetString("Menu_Leave_Reports", resourceCulture);
            }
        }
        
        public static string Menu_Leave_Reports_Title {
            get {
                return ResourceManager.GetString("Menu_Leave_Reports_Title", resourceCulture);
            }
        }
        
        public static string Menu_Leave_Settings_CC_Mail {
            get {
                return ResourceManager.GetString("Menu_Leave_Settings_CC_Mail", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
