#pragma warning disable 1591

namespace Resources {
    
    
    public partial class resource_en {
        
        /// <summary>
        /// Every property here has the same shape: a getter with no setter and a literal key
        /// spelled exactly like the property name. The lookup uses only the literal, not the
        /// property name. Renaming the property alone changes what callers write but keeps finding
        /// the same entry. Editing only the literal breaks the link to the stored entry.
        /// </summary>
        public static string Msg_BorrowLeavesareavailabletodelete {
            get {
                // The second argument decides which culture's entry comes back. With the standard
                // .NET ResourceManager, a null resourceCulture means the thread's current UI
                // culture is used. A specific culture such as fr-FR is tried first, then its
                // parent fr, then the neutral resources, and the first set that holds the key
                // wins.
                return ResourceManager.GetString("Msg_BorrowLeavesareavailabletodelete", resourceCulture);
            }
        }
        
        public static string Msg_CannotModifyPermission {
            get {
                // GetString compares keys case-sensitively unless the manager's IgnoreCase flag is
                // set. So the capitalisation of this literal, including the lower-case letters
                // inside it, must match the entry name in the resource data exactly.
                return ResourceManager.GetString("Msg_CannotModifyPermission", resourceCulture);
            }
        }
        
        public static string Msg_CannotReProcessClickProcessButtontotheprocesstheData {
            get {
                // If no culture in the fallback chain holds this key, the standard manager returns
                // null instead of throwing. A caller that then uses the result, for example by
                // reading Length or calling Replace on it, fails at that point rather than inside
                // this getter.
                return ResourceManager.GetString("Msg_CannotReProcessClickProcessButtontotheprocesstheData", resourceCulture);
            }
        }
        
        public static string Msg_Chooseanoption {
            get {
                // Msg_Chooseanoption and the next property, Msg_ChooseOption, are two separate
                // keys that differ in case and wording. Reading one never yields the other's
                // entry, and each must exist in the resource data on its own.
                return ResourceManager.GetString("Msg_Chooseanoption", resourceCulture);
            }
        }
        
        public static string Msg_ChooseOption {
            get {
                // Because the match is exact, Msg_ChooseOption is found only if the entry name has
                // the same capital O. An entry named with a lower-case o would leave this getter
                // returning null under the default settings.
                return ResourceManager.GetString("Msg_ChooseOption", resourceCulture);
            }
        }
        
        public static string Msg_ClickAddButtontoselectEmployeestoDeleteAllocatedShift {
            get {
                // Each access repeats the whole lookup, including the walk through the culture
                // fallback chain. Code that reads the same property many times, for instance once
                // per row of a grid, can keep the returned string in a local variable.
                return ResourceManager.GetString("Msg_ClickAddButtontoselectEmployeestoDeleteAllocatedShift", resourceCulture);
            }
        }
        
        public static string Msg_ClosedDateshouldnotbelessthantheEndDate {
            get {
                // Worked case: resourceCulture is null and the thread's UI culture is de-DE.
                // Reading this property asks for the de-DE entry, then de, then the neutral set.
                // If only the neutral set defines Msg_ClosedDateshouldnotbelessthantheEndDate,
                // that neutral text is returned unchanged.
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
                // The getter returns the stored text as-is and does no validation of its own.
                // Whatever check the message describes has to be carried out by the caller before
                // it reads the property.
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
                // The properties are static, so all callers share one lookup path and one
                // resourceCulture value. Changing that field for one screen changes the language
                // every other reader gets from then on.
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
        
        /// <summary>
        /// Msg_Employee1notexistinthiscompany and Msg_Employee2notexistinthiscompany differ only in
        /// the digit, and the digit is part of the key. Each resolves to its own entry, and
        /// removing either entry affects only that property.
        /// </summary>
        public static string Msg_Employee1notexistinthiscompany {
            get {
                return ResourceManager.GetString("Msg_Employee1notexistinthiscompany", resourceCulture);
            }
        }
        
        public static string Msg_Employee2notexistinthiscompany {
            get {
                return ResourceManager.GetString("Msg_Employee2notexistinthiscompany", resourceCulture);
            }
        }
        
        public static string Msg_Encashmentsavedsuccessfully {
            get {
                return ResourceManager.GetString("Msg_Encashmentsavedsuccessfully", resourceCulture);
            }
        }
        
        public static string Msg_EndDateshouldnotbegreaterthanCurrentDate {
            get {
                return ResourceManager.GetString("Msg_EndDateshouldnotbegreaterthanCurrentDate", resourceCulture);
            }
        }
        
        public static string Msg_EndDateshouldnotbelessthantheStartDate {
            get {
                return ResourceManager.GetString("Msg_EndDateshouldnotbelessthantheStartDate", resourceCulture);
            }
        }
        
        public static string Msg_ExceddNoOfinstance {
            get {
                return ResourceManager.GetString("Msg_ExceddNoOfinstance", resourceCulture);
            }
        }
        
        public static string Msg_exceedLeave {
            get {
                return ResourceManager.GetString("Msg_exceedLeave", resourceCulture);
            }
        }
        
        public static string Msg_ExceedPermissionHour {
            get {
                return ResourceManager.GetString("Msg_ExceedPermissionHour", resourceCulture);
            }
        }
        
        public static string Msg_exceedRestrictHoliday {
            get {
                return ResourceManager.GetString("Msg_exceedRestrictHoliday", resourceCulture);
            }
        }
        
        public static string Msg_exceedSpell {
            get {
                return ResourceManager.GetString("Msg_exceedSpell", resourceCulture);
            }
        }
        
        public static string Msg_FillEmployee {
            get {
                return ResourceManager.GetString("Msg_FillEmployee", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key starts with a lower-case msg_, unlike most keys here, which start with Msg_. A
        /// case-sensitive text search for Msg_ will not find it. Its literal also uses the
        /// lower-case form, so that is how the entry must be named.
        /// </summary>
        public static string msg_FromDateEmpty {
            get {
                return ResourceManager.GetString("msg_FromDateEmpty", resourceCulture);
            }
        }
        
        public static string Msg_FromDateShouldGreaterthanToDate {
            get {
                return ResourceManager.GetString("Msg_FromDateShouldGreaterthanToDate", resourceCulture);
            }
        }
        
        public static string Msg_GrearterThanFrmDate {
            get {
                return ResourceManager.GetString("Msg_GrearterThanFrmDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Msg_groupMannual and the following Msg_groupManual are distinct keys with different
        /// spellings. A caller that picks one gets only that entry. Editing the text under one key
        /// leaves the other unchanged.
        /// </summary>
        public static string Msg_groupMannual {
            get {
                return ResourceManager.GetString("Msg_groupMannual", resourceCulture);
            }
        }
        
        public static string Msg_groupManual {
            get {
                return ResourceManager.GetString("Msg_groupManual", resourceCulture);
            }
        }
        
        public static string Msg_InDate {
            get {
                return ResourceManager.GetString("Msg_InDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read returns a new result of the lookup. Comparing the returned string with a
        /// stored copy by reference is not reliable, so compare by value when checking which
        /// message was shown.
        /// </summary>
        public static string Msg_IndateDOJShiftNotAllocated {
            get {
                return ResourceManager.GetString("Msg_IndateDOJShiftNotAllocated", resourceCulture);
            }
        }
        
        public static string Msg_InDategreater {
            get {
                return ResourceManager.GetString("Msg_InDategreater", resourceCulture);
            }
        }
        
        public static string Msg_IndateGreaterThanEmpDOJ {
            get {
                return ResourceManager.GetString("Msg_IndateGreaterThanEmpDOJ", resourceCulture);
            }
        }
        
        public static string Msg_InDateProcessed {
            get {
                return ResourceManager.GetString("Msg_InDateProcessed", resourceCulture);
            }
        }
        
        public static string Msg_InDatetimeGreater {
            get {
                return ResourceManager.GetString("Msg_InDatetimeGreater", resourceCulture);
            }
        }
        
        public static string Msg_InOutDateLessDOJ {
            get {
                return ResourceManager.GetString("Msg_InOutDateLessDOJ", resourceCulture);
            }
        }
        
        public static string Msg_InOutLessPermissionEntry {
            get {
                return ResourceManager.GetString("Msg_InOutLessPermissionEntry", resourceCulture);
            }
        }
        
        /// <summary>
        /// Msg_InTimeEmpty and the following Msg_InTimeEmpty_New are separate keys. The _New suffix
        /// is part of the name, not a version the manager picks automatically, so callers must
        /// choose which one they read.
        /// </summary>
        public static string Msg_InTimeEmpty {
            get {
                return ResourceManager.GetString("Msg_InTimeEmpty", resourceCulture);
            }
        }
        
        public static string Msg_InTimeEmpty_New {
            get {
                return ResourceManager.GetString("Msg_InTimeEmpty_New", resourceCulture);
            }
        }
        
        /// <summary>
        /// When one culture's resources hold this key and another's do not, the fallback chain
        /// fills the gap. With resourceCulture set to es-MX and only the neutral set defining
        /// Msg_InvalidPayroll, the neutral text is returned rather than null.
        /// </summary>
        public static string Msg_InvalidPayroll {
            get {
                return ResourceManager.GetString("Msg_InvalidPayroll", resourceCulture);
            }
        }
        
        public static string Msg_InvalidPolicyFromDate {
            get {
                return ResourceManager.GetString("Msg_InvalidPolicyFromDate", resourceCulture);
            }
        }
        
        public static string Msg_InvalidPolicyToDate {
            get {
                return ResourceManager.GetString("Msg_InvalidPolicyToDate", resourceCulture);
            }
        }
        
        public static string Msg_LeaveAfterPermission {
            get {
                return ResourceManager.GetString("Msg_LeaveAfterPermission", resourceCulture);
            }
        }
        
        public static string Msg_LeaveBeforePermission {
            get {
                return ResourceManager.GetString("Msg_LeaveBeforePermission", resourceCulture);
            }
        }
        
        /// <summary>
        /// A new message needs both a property like this one and an entry with the same key in the
        /// resource data. A property added without its entry compiles fine but reads null at run
        /// time under the standard manager.
        /// </summary>
        public static string Msg_limitexceed {
            get {
                return ResourceManager.GetString("Msg_limitexceed", resourceCulture);
            }
        }
        
        public static string Msg_MannualODDateOFJoining {
            get {
                return ResourceManager.GetString("Msg_MannualODDateOFJoining", resourceCulture);
            }
        }
        
        public static string Msg_MannualODEntryAdded {
            get {
                return ResourceManager.GetString("Msg_MannualODEntryAdded", resourceCulture);
            }
        }
        
        public static string Msg_ManualEntryAddedAlready {
            get {
                return ResourceManager.GetString("Msg_ManualEntryAddedAlready", resourceCulture);
            }
        }
        
        public static string Msg_ManualEntryAlreadyhavebeenAddedforthisday {
            get {
                return ResourceManager.GetString("Msg_ManualEntryAlreadyhavebeenAddedforthisday", resourceCulture);
            }
        }
        
        public static string Msg_ManualODEntryModifiedSucessfully {
            get {
                return ResourceManager.GetString("Msg_ManualODEntryModifiedSucessfully", resourceCulture);
            }
        }
        
        public static string Msg_ManualTimeEntry {
            get {
                return ResourceManager.GetString("Msg_ManualTimeEntry", resourceCulture);
            }
        }
        
        /// <summary>
        /// Long keys such as this one are matched in full, with no shortening or prefix match.
        /// Every character between the quotes has to match the stored entry name.
        /// </summary>
        public static string Msg_ManualTimeEntrycannotbemodifiedasshifthasnotbeenallocatedforthisdate {
            get {
                return ResourceManager.GetString("Msg_ManualTimeEntrycannotbemodifiedasshifthasnotbeenallocatedforthisdate", resourceCulture);
            }
        }
        
        public static string Msg_ManualTimeEntryModifiedSucessfully {
            get {
                return ResourceManager.GetString("Msg_ManualTimeEntryModifiedSucessfully", resourceCulture);
            }
        }
        
        public static string Msg_ManualTimeEntrySuccessfull {
            get {
                return ResourceManager.GetString("Msg_ManualTimeEntrySuccessfull", resourceCulture);
            }
        }
        
        public static string Msg_Maxdaysexceed {
            get {
                return ResourceManager.GetString("Msg_Maxdaysexceed", resourceCulture);
            }
        }
        
        public static string Msg_MaxNoOfHrsInstance {
            get {
                return ResourceManager.GetString("Msg_MaxNoOfHrsInstance", resourceCulture);
            }
        }
        
        public static string Msg_MinDayslimit {
            get {
                return ResourceManager.GetString("Msg_MinDayslimit", resourceCulture);
            }
        }
        
        public static string Msg_MonthClosureAddedSuccessfully {
            get {
                return ResourceManager.GetString("Msg_MonthClosureAddedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Deleting an entry from the resource data does not cause a compile error, because the key
        /// is only a string literal. The loss shows up at run time, when this getter returns null.
        /// </summary>
        public static string Msg_MonthClosureDurationAlreadyExists {
            get {
                return ResourceManager.GetString("Msg_MonthClosureDurationAlreadyExists", resourceCulture);
            }
        }
        
        public static string Msg_NoCompOff {
            get {
                return ResourceManager.GetString("Msg_NoCompOff", resourceCulture);
            }
        }
        
        public static string Msg_NoEmployeeRoute {
            get {
                return ResourceManager.GetString("Msg_NoEmployeeRoute", resourceCulture);
            }
        }
        
        /// <summary>
        /// The name is used exactly as it stands for both the property and the key. It resolves
        /// like every other entry, through the same ResourceManager and resourceCulture.
        /// </summary>
        public static string Msg_NoESI {
            get {
                return ResourceManager.GetString("Msg_NoESI", resourceCulture);
            }
        }
        
        public static string Msg_NoOfdayslessToRemining {
            get {
                return ResourceManager.GetString("Msg_NoOfdayslessToRemining", resourceCulture);
            }
        }
        
        public static string Msg_NoPolicyLeave {
            get {
                return ResourceManager.GetString("Msg_NoPolicyLeave", resourceCulture);
            }
        }
        
        public static string Msg_NumberofDaysappliedshouldbegreaterthanzero {
            get {
                return ResourceManager.GetString("Msg_NumberofDaysappliedshouldbegreaterthanzero", resourceCulture);
            }
        }
        
        public static string Msg_ODAlreadyhavebeenAddedforthisday {
            get {
                return ResourceManager.GetString("Msg_ODAlreadyhavebeenAddedforthisday", resourceCulture);
            }
        }
        
        public static string Msg_ODEntrycannotbemodifiedasshifthasnotbeenallocatedforthisdate {
            get {
                return ResourceManager.GetString("Msg_ODEntrycannotbemodifiedasshifthasnotbeenallocatedforthisdate", resourceCulture);
            }
        }
        
        public static string Msg_OutDateEmpty {
            get {
                return ResourceManager.GetString("Msg_OutDateEmpty", resourceCulture);
            }
        }
        
        public static string Msg_OutDategreater {
            get {
                return ResourceManager.GetString("Msg_OutDategreater", resourceCulture);
            }
        }
        
        public static string Msg_OutdategreaterthanEmpDOJ {
            get {
                return ResourceManager.GetString("Msg_OutdategreaterthanEmpDOJ", resourceCulture);
            }
        }
        
        public static string Msg_OutdateSetting {
            get {
                return ResourceManager.GetString("Msg_OutdateSetting", resourceCulture);
            }
        }
        
        public static string Msg_OutTimeEmpty {
            get {
                return ResourceManager.GetString("Msg_OutTimeEmpty", resourceCulture);
            }
        }
        
        public static string Msg_PermissionAfterLeave {
            get {
                return ResourceManager.GetString("Msg_PermissionAfterLeave", resourceCulture);
            }
        }
        
        /// <summary>
        /// Msg_PermissionApplied, Msg_PermissionappliedDates and Msg_permissionAppliedforDay share
        /// a stem but differ in case and suffix. Each is a separate exact-match lookup that returns
        /// only its own entry.
        /// </summary>
        public static string Msg_PermissionApplied {
            get {
                return ResourceManager.GetString("Msg_PermissionApplied", resourceCulture);
            }
        }
        
        public static string Msg_PermissionappliedDates {
            get {
                return ResourceManager.GetString("Msg_PermissionappliedDates", resourceCulture);
            }
        }
        
        public static string Msg_permissionAppliedforDay {
            get {
                return ResourceManager.GetString("Msg_permissionAppliedforDay", resourceCulture);
            }
        }
        
        public static string Msg_PermissionBeforeLeave {
            get {
                return ResourceManager.GetString("Msg_PermissionBeforeLeave", resourceCulture);
            }
        }
        
        public static string Msg_PermissionEntryDuration {
            get {
                return ResourceManager.GetString("Msg_PermissionEntryDuration", resourceCulture);
            }
        }
        
        public static string Msg_PermissionEntryPresent {
            get {
                return ResourceManager.GetString("Msg_PermissionEntryPresent", resourceCulture);
            }
        }
        
        public static string Msg_PleaseEnterFromDateandToDate {
            get {
                return ResourceManager.GetString("Msg_PleaseEnterFromDateandToDate", resourceCulture);
            }
        }
        
        public static string Msg_PolicyFromDateshouldbelesserthanthePolicyToDate {
            get {
                return ResourceManager.GetString("Msg_PolicyFromDateshouldbelesserthanthePolicyToDate", resourceCulture);
            }
        }
        
        public static string Msg_PolicyToDatecannotbeEmpty {
            get {
                return ResourceManager.GetString("Msg_PolicyToDatecannotbeEmpty", resourceCulture);
            }
        }
        
        public static string Msg_PolicyToDatecannotbemorethanyearend {
            get {
                return ResourceManager.GetString("Msg_PolicyToDatecannotbemorethanyearend", resourceCulture);
            }
        }
        
        public static string Msg_PresentShiftNotAllocated {
            get {
                return ResourceManager.GetString("Msg_PresentShiftNotAllocated", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter does not check the returned text for content. If the entry exists but holds
        /// an empty string, that empty string is returned as is, which is different from the null
        /// returned for a missing key.
        /// </summary>
        public static string Msg_RestirctHolidays {
            get {
                return ResourceManager.GetString("Msg_RestirctHolidays", resourceCulture);
            }
        }
        
        public static string Msg_ScheduleFromDateshouldbelesserthantheScheduleToDate {
            get {
                return ResourceManager.GetString("Msg_ScheduleFromDateshouldbelesserthantheScheduleToDate", resourceCulture);
            }
        }
        
        public static string Msg_SchedulerName {
            get {
                return ResourceManager.GetString("Msg_SchedulerName", resourceCulture);
            }
        }
        
        public static string Msg_ScheduleTocannotbeEmpty {
            get {
                return ResourceManager.GetString("Msg_ScheduleTocannotbeEmpty", resourceCulture);
            }
        }
        
        public static string Msg_SelBusRoute {
            get {
                return ResourceManager.GetString("Msg_SelBusRoute", resourceCulture);
            }
        }
        
        public static string Msg_SelectedSuccessiveYeariswrong {
            get {
                return ResourceManager.GetString("Msg_SelectedSuccessiveYeariswrong", resourceCulture);
            }
        }
        
        public static string Msg_SelectHolidayToDate {
            get {
                return ResourceManager.GetString("Msg_SelectHolidayToDate", resourceCulture);
            }
        }
        
        public static string Msg_SelectvaliddatecomparewithFromdate {
            get {
                return ResourceManager.GetString("Msg_SelectvaliddatecomparewithFromdate", resourceCulture);
            }
        }
        
        public static string Msg_SelectValidHoliday {
            get {
                return ResourceManager.GetString("Msg_SelectValidHoliday", resourceCulture);
            }
        }
        
        /// <summary>
        /// Short keys like this one behave the same as long ones. The key must be unique among the
        /// entries the manager reads, because the resource store holds one value per name.
        /// </summary>
        public static string Msg_SelfEmp {
            get {
                return ResourceManager.GetString("Msg_SelfEmp", resourceCulture);
            }
        }
        
        public static string Msg_SelLeaveType {
            get {
                return ResourceManager.GetString("Msg_SelLeaveType", resourceCulture);
            }
        }
        
        public static string Msg_SelOutPunch {
            get {
                return ResourceManager.GetString("Msg_SelOutPunch", resourceCulture);
            }
        }
        
        public static string Msg_SelPunchType {
            get {
                return ResourceManager.GetString("Msg_SelPunchType", resourceCulture);
            }
        }
        
        public static string Msg_ShiftDategreater {
            get {
                return ResourceManager.GetString("Msg_ShiftDategreater", resourceCulture);
            }
        }
        
        public static string Msg_ShiftNotAllocated {
            get {
                return ResourceManager.GetString("Msg_ShiftNotAllocated", resourceCulture);
            }
        }
        
        /// <summary>
        /// Msg_ShiftOverLappedforEmployee1, ...11, ...2 and ...21 are four distinct keys. The match
        /// is exact, not by prefix, so asking for the key ending in 1 never returns the entry
        /// ending in 11.
        /// </summary>
        public static string Msg_ShiftOverLappedforEmployee1 {
            get {
                return ResourceManager.GetString("Msg_ShiftOverLappedforEmployee1", resourceCulture);
            }
        }
        
        public static string Msg_ShiftOverLappedforEmployee11 {
            get {
                return ResourceManager.GetString("Msg_ShiftOverLappedforEmployee11", resourceCulture);
            }
        }
        
        public static string Msg_ShiftOverLappedforEmployee2 {
            get {
                return ResourceManager.GetString("Msg_ShiftOverLappedforEmployee2", resourceCulture);
            }
        }
        
        public static string Msg_ShiftOverLappedforEmployee21 {
            get {
                return ResourceManager.GetString("Msg_ShiftOverLappedforEmployee21", resourceCulture);
            }
        }
        
        public static string Msg_Shiftpatterncannotbeappliedformorethanyears {
            get {
                return ResourceManager.GetString("Msg_Shiftpatterncannotbeappliedformorethanyears", resourceCulture);
            }
        }
        
        public static string Msg_Shiftrostercannotbeappliedformorethanyears {
            get {
                return ResourceManager.GetString("Msg_Shiftrostercannotbeappliedformorethanyears", resourceCulture);
            }
        }
        
        public static string Msg_StartDateshouldnotbegreaterthanCurrentDate {
            get {
                return ResourceManager.GetString("Msg_StartDateshouldnotbegreaterthanCurrentDate", resourceCulture);
            }
        }
        
        public static string Msg_SuccessiveYearshouldbegreaterthanCurrentYear {
            get {
                return ResourceManager.GetString("Msg_SuccessiveYearshouldbegreaterthanCurrentYear", resourceCulture);
            }
        }
        
        public static string Msg_TheRecordhasbeenalreadyprocessedCannotModifytheStatus {
            get {
                return ResourceManager.GetString("Msg_TheRecordhasbeenalreadyprocessedCannotModifytheStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the lower-case msg_ counterpart of msg_FromDateEmpty above. Both keys have to
        /// keep the lower-case prefix in the resource data for these getters to find them.
        /// </summary>
        public static string msg_ToDateEmpty {
            get {
                return ResourceManager.GetString("msg_ToDateEmpty", resourceCulture);
            }
        }
        
        public static string Msg_ValidHour {
            get {
                return ResourceManager.GetString("Msg_ValidHour", resourceCulture);
            }
        }
        
        public static string MultiLanguageSelection_Language {
            get {
                return ResourceManager.GetString("MultiLanguageSelection_Language", resourceCulture);
            }
        }
        
        /// <summary>
        /// Mustor_roll, MustoRollReport and MustoRollReport_Title are three independent keys. The
        /// shared stem and the _Title suffix have no meaning to the lookup, which treats each name
        /// as one opaque string.
        /// </summary>
        public static string Mustor_roll {
            get {
                return ResourceManager.GetString("Mustor_roll", resourceCulture);
            }
        }
        
        public static string MustoRollReport {
            get {
                return ResourceManager.GetString("MustoRollReport", resourceCulture);
            }
        }
        
        public static string MustoRollReport_Title {
            get {
                return ResourceManager.GetString("MustoRollReport_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MyCalendar_ prefix only groups the names for people reading them. The manager keeps
        /// a flat set of names, so these keys share no lookup path or fallback with one another.
        /// </summary>
        public static string MyCalendar_Absent {
            get {
                return ResourceManager.GetString("MyCalendar_Absent", resourceCulture);
            }
        }
        
        public static string MyCalendar_EHlegend {
            get {
                return ResourceManager.GetString("MyCalendar_EHlegend", resourceCulture);
            }
        }
        
        public static string MyCalendar_EHrs {
            get {
                return ResourceManager.GetString("MyCalendar_EHrs", resourceCulture);
            }
        }
        
        public static string MyCalendar_Holiday {
            get {
                return ResourceManager.GetString("MyCalendar_Holiday", resourceCulture);
            }
        }
        
        /// <summary>
        /// MyCalendar_Hw is read like any other key. The returned text comes only from the resource
        /// entry stored under that exact name.
        /// </summary>
        public static string MyCalendar_Hw {
            get {
                return ResourceManager.GetString("MyCalendar_Hw", resourceCulture);
            }
        }
        
        public static string MyCalendar_Leave {
            get {
                return ResourceManager.GetString("MyCalendar_Leave", resourceCulture);
            }
        }
        
        public static string MyCalendar_WeekOff {
            get {
                return ResourceManager.GetString("MyCalendar_WeekOff", resourceCulture);
            }
        }
        
        public static string NearestShiftReport {
            get {
                return ResourceManager.GetString("NearestShiftReport", resourceCulture);
            }
        }
        
        public static string NewsEvents_Active {
            get {
                return ResourceManager.GetString("NewsEvents_Active", resourceCulture);
            }
        }
        
        public static string NewsEvents_Banner {
            get {
                return ResourceManager.GetString("NewsEvents_Banner", resourceCulture);
            }
        }
        
        public static string NewsEvents_Date {
            get {
                return ResourceManager.GetString("NewsEvents_Date", resourceCulture);
            }
        }
        
        public static string NewsEvents_Description {
            get {
                return ResourceManager.GetString("NewsEvents_Description", resourceCulture);
            }
        }
        
        public static string NewsEvents_Image {
            get {
                return ResourceManager.GetString("NewsEvents_Image", resourceCulture);
            }
        }
        
        public static string NewsEvents_News {
            get {
                return ResourceManager.GetString("NewsEvents_News", resourceCulture);
            }
        }
        
        public static string NewsEvents_NewsBanner {
            get {
                return ResourceManager.GetString("NewsEvents_NewsBanner", resourceCulture);
            }
        }
        
        public static string NewsEvents_Position {
            get {
                return ResourceManager.GetString("NewsEvents_Position", resourceCulture);
            }
        }
        
        public static string NewsEvents_Title {
            get {
                return ResourceManager.GetString("NewsEvents_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property named No returns the text of the No entry. Because it is static, callers
        /// write resource_en.No, and it does not clash with any local variable named No inside a
        /// method.
        /// </summary>
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        public static string No_Of_Concurrent_Users {
            get {
                return ResourceManager.GetString("No_Of_Concurrent_Users", resourceCulture);
            }
        }
        
        public static string No_Of_Employees {
            get {
                return ResourceManager.GetString("No_Of_Employees", resourceCulture);
            }
        }
        
        public static string No_Of_Terminals {
            get {
                return ResourceManager.GetString("No_Of_Terminals", resourceCulture);
            }
        }
        
        public static string Non_Flexible_Over_Time_Settings {
            get {
                return ResourceManager.GetString("Non_Flexible_Over_Time_Settings", resourceCulture);
            }
        }
        
        public static string NonFlexible {
            get {
                return ResourceManager.GetString("NonFlexible", resourceCulture);
            }
        }
        
        public static string NonProcessedData {
            get {
                return ResourceManager.GetString("NonProcessedData", resourceCulture);
            }
        }
        
        public static string NoOfSuccessiveDays {
            get {
                return ResourceManager.GetString("NoOfSuccessiveDays", resourceCulture);
            }
        }
        
        public static string NormalOT {
            get {
                return ResourceManager.GetString("NormalOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The name not works as a C# identifier because not is only a contextual keyword, used in
        /// patterns. Callers reach it as resource_en.not, and the key literal is the same three
        /// lower-case letters.
        /// </summary>
        public static string not {
            get {
                return ResourceManager.GetString("not", resourceCulture);
            }
        }
        
        public static string Notification_LeaveApplication {
            get {
                return ResourceManager.GetString("Notification_LeaveApplication", resourceCulture);
            }
        }
        
        public static string Notification_OndutyApplication {
            get {
                return ResourceManager.GetString("Notification_OndutyApplication", resourceCulture);
            }
        }
        
        public static string Notification_PermissionApplication {
            get {
                return ResourceManager.GetString("Notification_PermissionApplication", resourceCulture);
            }
        }
        
        /// <summary>
        /// The month text returned here comes from the resource entry, not from the culture's own
        /// calendar month names. Translations depend entirely on what each culture's resource set
        /// stores under November.
        /// </summary>
        public static string November {
            get {
                return ResourceManager.GetString("November", resourceCulture);
            }
        }
        
        public static string October {
            get {
                return ResourceManager.GetString("October", resourceCulture);
            }
        }
        
        public static string ODEntry_ODEntryDate {
            get {
                return ResourceManager.GetString("ODEntry_ODEntryDate", resourceCulture);
            }
        }
        
        public static string ODEntrySanction_InEntry {
            get {
                return ResourceManager.GetString("ODEntrySanction_InEntry", resourceCulture);
            }
        }
        
        public static string Off {
            get {
                return ResourceManager.GetString("Off", resourceCulture);
            }
        }
        
        public static string OnDuty_InDate {
            get {
                return ResourceManager.GetString("OnDuty_InDate", resourceCulture);
            }
        }
        
        public static string OnDuty_InTime {
            get {
                return ResourceManager.GetString("OnDuty_InTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// OnDuty_InTime1 and OnDuty_InTime above, like OnDuty_OutTime1 and OnDuty_OutTime below,
        /// are separate entries. The trailing digit is part of the key, so the getters with and
        /// without it can return different text.
        /// </summary>
        public static string OnDuty_InTime1 {
            get {
                return ResourceManager.GetString("OnDuty_InTime1", resourceCulture);
            }
        }
        
        public static string OnDuty_OutDate {
            get {
                return ResourceManager.GetString("OnDuty_OutDate", resourceCulture);
            }
        }
        
        public static string OnDuty_OutTime {
            get {
                return ResourceManager.GetString("OnDuty_OutTime", resourceCulture);
            }
        }
        
        public static string OnDuty_OutTime1 {
            get {
                return ResourceManager.GetString("OnDuty_OutTime1", resourceCulture);
            }
        }
        
        public static string OnDutyApproval_Header {
            get {
                return ResourceManager.GetString("OnDutyApproval_Header", resourceCulture);
            }
        }
        
        public static string OnDutyDate {
            get {
                return ResourceManager.GetString("OnDutyDate", resourceCulture);
            }
        }
        
        public static string OnDutyEntry_Report {
            get {
                return ResourceManager.GetString("OnDutyEntry_Report", resourceCulture);
            }
        }
        
        public static string OnDutyEntrySanction_OutEntry {
            get {
                return ResourceManager.GetString("OnDutyEntrySanction_OutEntry", resourceCulture);
            }
        }
        
        public static string OnDutyReport {
            get {
                return ResourceManager.GetString("OnDutyReport", resourceCulture);
            }
        }
        
        public static string Option {
            get {
                return ResourceManager.GetString("Option", resourceCulture);
            }
        }
        
        public static string Org_Additional_Weeklyoff {
            get {
                return ResourceManager.GetString("Org_Additional_Weeklyoff", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each _Title key, such as Org_Additional_Weeklyoff_Title, is looked up separately from
        /// the matching key without the suffix. One can exist in a culture's resources while the
        /// other falls back to the neutral set.
        /// </summary>
        public static string Org_Additional_Weeklyoff_Title {
            get {
                return ResourceManager.GetString("Org_Additional_Weeklyoff_Title", resourceCulture);
            }
        }
        
        public static string Org_AddNew {
            get {
                return ResourceManager.GetString("Org_AddNew", resourceCulture);
            }
        }
        
        public static string Org_Holiday_Setting {
            get {
                return ResourceManager.GetString("Org_Holiday_Setting", resourceCulture);
            }
        }
        
        public static string Org_Holiday_Setting_Title {
            get {
                return ResourceManager.GetString("Org_Holiday_Setting_Title", resourceCulture);
            }
        }
        
        public static string Org_LeaveSettings {
            get {
                return ResourceManager.GetString("Org_LeaveSettings", resourceCulture);
            }
        }
        
        public static string Org_LeaveSettings_Title {
            get {
                return ResourceManager.GetString("Org_LeaveSettings_Title", resourceCulture);
            }
        }
        
        public static string Org_Level_Settings {
            get {
                return ResourceManager.GetString("Org_Level_Settings", resourceCulture);
            }
        }
        
        public static string Org_Level_Settings_Title {
            get {
                return ResourceManager.GetString("Org_Level_Settings_Title", resourceCulture);
            }
        }
        
        public static string Org_Login_List {
            get {
                return ResourceManager.GetString("Org_Login_List", resourceCulture);
            }
        }
        
        public static string Org_Login_List_Title {
            get {
                return ResourceManager.GetString("Org_Login_List_Title", resourceCulture);
            }
        }
        
        public static string Org_News {
            get {
                return ResourceManager.GetString("Org_News", resourceCulture);
            }
        }
        
        public static string Org_News_Title {
            get {
                return ResourceManager.GetString("Org_News_Title", resourceCulture);
            }
        }
        
        public static string Org_Shift_Settings {
            get {
                return ResourceManager.GetString("Org_Shift_Settings", resourceCulture);
            }
        }
        
        public static string Org_Shift_Settings_Title {
            get {
                return ResourceManager.GetString("Org_Shift_Settings_Title", resourceCulture);
            }
        }
        
        public static string Org_Temporary_Weekday {
            get {
                return ResourceManager.GetString("Org_Temporary_Weekday", resourceCulture);
            }
        }
        
        public static string Org_Temporary_Weekday_Title {
            get {
                return ResourceManager.GetString("Org_Temporary_Weekday_Title", resourceCulture);
            }
        }
        
        public static string Org_Year_Setting {
            get {
                return ResourceManager.GetString("Org_Year_Setting", resourceCulture);
            }
        }
        
        public static string Org_Year_Setting_Title {
            get {
                return ResourceManager.GetString("Org_Year_Setting_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys starting with OrganisationSettings_ and keys starting with Organization_ below use
        /// different spellings as they stand. A search for one spelling does not find the other,
        /// and each key must match its own entry exactly.
        /// </summary>
        public static string OrganisationSettings_ApprovalSettings {
            get {
                return ResourceManager.GetString("OrganisationSettings_ApprovalSettings", resourceCulture);
            }
        }
        
        public static string OrganisationSettings_ApprovalSettings_Approval {
            get {
                return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_Approval", resourceCulture);
            }
        }
        
        public static string OrganisationSettings_ApprovalSettings_LeaveSanction {
            get {
                return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_LeaveSanction", resourceCulture);
            }
        }
        
        public static string OrganisationSettings_ApprovalSettings_ManualEntry {
            get {
                return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_ManualEntry", resourceCulture);
            }
        }
        
        public static string OrganisationSettings_ApprovalSettings_OnDutyEntry {
            get {
                return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_OnDutyEntry", resourceCulture);
            }
        }
        
        public static string OrganisationSettings_ApprovalSettings_OTApproval {
            get {
                return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_OTApproval", resourceCulture);
            }
        }
        
        public static string OrganisationSettings_ApprovalSettings_Pattern {
            get {
                return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_Pattern", resourceCulture);
            }
        }
        
        public static string OrganisationSettings_ApprovalSettings_PermissionSanction {
            get {
                return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_PermissionSanction", resourceCulture);
            }
        }
        
        public static string OrganisationSettings_ApprovalSettings_Roster {
            get {
                return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_Roster", resourceCulture);
            }
        }
        
        public static string OrganisationSettings_ApprovalSettings_Title {
            get {
                return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_Title", resourceCulture);
            }
        }
        
        public static string Organization_Creation {
            get {
                return ResourceManager.GetString("Organization_Creation", resourceCulture);
            }
        }
        
        public static string Organization_Report {
            get {
                return ResourceManager.GetString("Organization_Report", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the properties before it, this getter returns null under the standard manager if no
        /// resource set in the fallback chain holds Organization_Settings. The exact name and case
        /// of the key literal must be kept.
        /// </summary>
        public static string Organization_Settings {
            get {
                return ResourceManager.GetString("Organization_Settings", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
