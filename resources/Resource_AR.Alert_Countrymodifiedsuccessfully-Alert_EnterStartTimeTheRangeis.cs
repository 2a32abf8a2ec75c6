/*
 * Exposes a run of localized alert messages as static read-only string properties, each of which
 * fetches its text by a fixed key through the class's shared ResourceManager, using the shared
 * resourceCulture. Nothing is cached at property level: every read calls GetString again, so a
 * change to resourceCulture between two reads changes the text the second read returns. In every
 * accessor the quoted key is spelled exactly like the property name, and that string is the only
 * link to the resource data. No property takes arguments or formats its text, so any value shown
 * alongside a message has to be added by the caller.
 */
namespace Resources {
    public partial class Resource_AR {
        
        /// <summary>
        /// Every accessor below follows the same pattern. A read hands the key
        /// "Alert_Countrymodifiedsuccessfully" and resourceCulture to the shared ResourceManager
        /// and returns whatever string comes back, without storing it anywhere.
        /// </summary>
        public static string Alert_Countrymodifiedsuccessfully {
            get {
                // GetString walks the culture fallback chain, from the requested culture through
                // its parent cultures to the neutral resources. It returns null, rather than
                // throwing, when a resource set is found but none of them holds this key. Callers
                // that concatenate or measure the result should allow for null.
                return ResourceManager.GetString("Alert_Countrymodifiedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Permanent deletion, restoration, saving and modification of a country each have their
        /// own key. A caller must choose the accessor that matches the action it is reporting,
        /// because nothing here inspects the outcome of any operation.
        /// </summary>
        public static string Alert_CountryPermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_CountryPermanentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// If resourceCulture is null, GetString resolves against the current thread's UI culture.
        /// In that case two threads reading this same property can get different languages.
        /// </summary>
        public static string Alert_Countryrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Countryrestoredsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The quoted key is the only binding between this property and the resource data. Renaming
        /// the property leaves the lookup working, but editing the quoted key without also renaming
        /// the resource entry makes the getter return null.
        /// </summary>
        public static string Alert_Countrysavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Countrysavedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The logo delete and logo upload messages are separate entries. Editing the text of one
        /// leaves the other unchanged.
        /// </summary>
        public static string Alert_Customerlogodeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Customerlogodeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The first lookup for a culture makes ResourceManager load and cache that culture's
        /// resource set. Later reads of this or any sibling property reuse the cached set instead
        /// of reloading it.
        /// </summary>
        public static string Alert_Customerlogouploadedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Customerlogouploadedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 24-hour figure appears only in the key name; this getter checks no value. If a limit
        /// enforced elsewhere changes, the stored message text has to be edited separately or it
        /// will no longer match.
        /// </summary>
        public static string Alert_DailyMinimumWorkingHrsshouldbelesserthan24Hrs {
            get {
                return ResourceManager.GetString("Alert_DailyMinimumWorkingHrsshouldbelesserthan24Hrs", resourceCulture);
            }
        }
        
        public static string Alert_DashboardRightssavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_DashboardRightssavedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the localized message stored under this key, not any stored password. The value
        /// comes from the resource set like every other entry in the class.
        /// </summary>
        public static string Alert_DatabasePassword {
            get {
                return ResourceManager.GetString("Alert_DatabasePassword", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup path as the password entry above. The result is display text, and the getter
        /// reads no configuration.
        /// </summary>
        public static string Alert_DatabaseUserName {
            get {
                return ResourceManager.GetString("Alert_DatabaseUserName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The message is fetched on demand. Reading the property while reporting a missing path
        /// does no file-system work; it only performs the resource lookup.
        /// </summary>
        public static string Alert_DataProcessFilepathnotexists {
            get {
                return ResourceManager.GetString("Alert_DataProcessFilepathnotexists", resourceCulture);
            }
        }
        
        public static string Alert_DataReprocessingsavedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_DataReprocessingsavedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The stored text is returned verbatim, because GetString applies no composite formatting.
        /// If the resource contains placeholders such as {0}, the caller must run the result
        /// through string.Format with the matching arguments.
        /// </summary>
        public static string Alert_DateShouldNotExceed {
            get {
                return ResourceManager.GetString("Alert_DateShouldNotExceed", resourceCulture);
            }
        }
        
        /// <summary>
        /// Despite the name, this returns message text, not a format pattern. Passing the result to
        /// DateTime parsing or formatting would treat the message itself as a pattern.
        /// </summary>
        public static string Alert_DateTimeFormat {
            get {
                return ResourceManager.GetString("Alert_DateTimeFormat", resourceCulture);
            }
        }
        
        public static string Alert_DayDeducted {
            get {
                return ResourceManager.GetString("Alert_DayDeducted", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_DayEmpty and Alert_DayEmpty1 are independent keys that GetString does not relate
        /// to each other. Editing one resource entry leaves the other untouched, even where their
        /// texts match.
        /// </summary>
        public static string Alert_DayEmpty {
            get {
                return ResourceManager.GetString("Alert_DayEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// The numeric suffix is part of the key. Dropping it from the quoted string would silently
        /// return the unsuffixed entry's text instead of null, because that key also exists.
        /// </summary>
        public static string Alert_DayEmpty1 {
            get {
                return ResourceManager.GetString("Alert_DayEmpty1", resourceCulture);
            }
        }
        
        public static string Alert_Dayincluded {
            get {
                return ResourceManager.GetString("Alert_Dayincluded", resourceCulture);
            }
        }
        
        /// <summary>
        /// Forms a pair with Alert_DaysNotExceed1 below. Both are looked up by exact name, so the
        /// key a caller uses decides which stored sentence is shown.
        /// </summary>
        public static string Alert_DaysNotExceed {
            get {
                return ResourceManager.GetString("Alert_DaysNotExceed", resourceCulture);
            }
        }
        
        public static string Alert_DaysNotExceed1 {
            get {
                return ResourceManager.GetString("Alert_DaysNotExceed1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Another suffixed pair follows. As with the others, the accessor adds no check on any day
        /// count; it only supplies text.
        /// </summary>
        public static string Alert_DaysZero {
            get {
                return ResourceManager.GetString("Alert_DaysZero", resourceCulture);
            }
        }
        
        public static string Alert_DaysZero1 {
            get {
                return ResourceManager.GetString("Alert_DaysZero1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Organisation and Organization are spelled differently in this key and the next. Each
        /// quoted key must match its resource entry character for character for the lookup to
        /// succeed.
        /// </summary>
        public static string Alert_DefineHolidaysettingsinOrganisationSettings {
            get {
                return ResourceManager.GetString("Alert_DefineHolidaysettingsinOrganisationSettings", resourceCulture);
            }
        }
        
        public static string Alert_DefineYearSettinginOrganizationSettings {
            get {
                return ResourceManager.GetString("Alert_DefineYearSettinginOrganizationSettings", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup matches the resource name character for character. Any change to this key's
        /// spelling must be made in both the quoted string and the resource file.
        /// </summary>
        public static string Alert_Deleted_Sucessfully {
            get {
                return ResourceManager.GetString("Alert_Deleted_Sucessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// An entity-specific variant of the generic deletion message above. The two are unrelated
        /// entries, so changing the generic text does not change this one.
        /// </summary>
        public static string Alert_Deleted_Sucessfully_AdditionaWeeklyOff {
            get {
                return ResourceManager.GetString("Alert_Deleted_Sucessfully_AdditionaWeeklyOff", resourceCulture);
            }
        }
        
        public static string Alert_Deleteonebyonefromlastdata {
            get {
                return ResourceManager.GetString("Alert_Deleteonebyonefromlastdata", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three demo-version messages follow. Each is a plain lookup that reads no licence or
        /// expiry state; deciding when to show them is left to callers.
        /// </summary>
        public static string Alert_DemoVersionExpired {
            get {
                return ResourceManager.GetString("Alert_DemoVersionExpired", resourceCulture);
            }
        }
        
        public static string Alert_DemoVersionForEmployeeAdd {
            get {
                return ResourceManager.GetString("Alert_DemoVersionForEmployeeAdd", resourceCulture);
            }
        }
        
        public static string Alert_DemoVersionModifyEmployee {
            get {
                return ResourceManager.GetString("Alert_DemoVersionModifyEmployee", resourceCulture);
            }
        }
        
        /// <summary>
        /// Several keys use the same effective-date pattern, such as this one, the EmpCat and
        /// EmpType variants below. Each is its own entry, so a change to the wording of one does
        /// not carry over to the others.
        /// </summary>
        public static string Alert_DesigeffdateshouldbeequaltoDOJ {
            get {
                return ResourceManager.GetString("Alert_DesigeffdateshouldbeequaltoDOJ", resourceCulture);
            }
        }
        
        /// <summary>
        /// Paired with the success messages that follow. The getter cannot tell whether a deletion
        /// happened, so choosing between "cannot be deleted" and "deleted successfully" rests
        /// entirely on the caller.
        /// </summary>
        public static string Alert_DesignationCannotbeDeleted {
            get {
                return ResourceManager.GetString("Alert_DesignationCannotbeDeleted", resourceCulture);
            }
        }
        
        public static string Alert_DesignationDeletedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_DesignationDeletedSuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Designationmodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Designationmodifiedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_DesignationPermanentDelete {
            get {
                return ResourceManager.GetString("Alert_DesignationPermanentDelete", resourceCulture);
            }
        }
        
        public static string Alert_Designationrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Designationrestoredsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Designationsavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Designationsavedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps the exact spelling shown, and correcting it in only one place would break
        /// the lookup. Because GetString then returns null instead of throwing, that break would go
        /// unnoticed until the message is shown.
        /// </summary>
        public static string Alert_DesingationNameAlreadyExits {
            get {
                return ResourceManager.GetString("Alert_DesingationNameAlreadyExits", resourceCulture);
            }
        }
        
        /// <summary>
        /// A long key is matched like any other, with no prefix or partial matching. Truncating it
        /// to a shorter form would look up a different, probably absent, entry.
        /// </summary>
        public static string Alert_DifferencebetweenInDateTimeandOutDateTimeshouldnotExceed24Hoursfor {
            get {
                return ResourceManager.GetString("Alert_DifferencebetweenInDateTimeandOutDateTimeshouldnotExceed24Hoursfor", resourceCulture);
            }
        }
        
        public static string Alert_Differentdays {
            get {
                return ResourceManager.GetString("Alert_Differentdays", resourceCulture);
            }
        }
        
        public static string Alert_DiscrepancyEntrySavedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_DiscrepancyEntrySavedSuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_DiscrepancyType {
            get {
                return ResourceManager.GetString("Alert_DiscrepancyType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two similar keys sit next to each other here. Callers pick one by name, and swapping
        /// them changes only which stored sentence appears, never any date comparison.
        /// </summary>
        public static string Alert_DOJGreaterThanDOB {
            get {
                return ResourceManager.GetString("Alert_DOJGreaterThanDOB", resourceCulture);
            }
        }
        
        public static string Alert_DOJshouldbegreaterthanDOB {
            get {
                return ResourceManager.GetString("Alert_DOJshouldbegreaterthanDOB", resourceCulture);
            }
        }
        
        /// <summary>
        /// These two messages concern hardware presence. The accessor reads nothing from any
        /// device, and its cost is only the resource lookup.
        /// </summary>
        public static string Alert_DongledoesnotsupportthisSoftware {
            get {
                return ResourceManager.GetString("Alert_DongledoesnotsupportthisSoftware", resourceCulture);
            }
        }
        
        public static string Alert_Dongleisnotconnected {
            get {
                return ResourceManager.GetString("Alert_Dongleisnotconnected", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text for a duplicate-name condition. Whatever name is involved has to be appended by the
        /// caller, because the getter returns the stored string unchanged.
        /// </summary>
        public static string Alert_DuplicateFieldNameExistsFor {
            get {
                return ResourceManager.GetString("Alert_DuplicateFieldNameExistsFor", resourceCulture);
            }
        }
        
        public static string Alert_DuplicateTerminalDataType {
            get {
                return ResourceManager.GetString("Alert_DuplicateTerminalDataType", resourceCulture);
            }
        }
        
        public static string Alert_Emailnotsent {
            get {
                return ResourceManager.GetString("Alert_Emailnotsent", resourceCulture);
            }
        }
        
        /// <summary>
        /// Delete, disable, enable, save and update messages for the email schedule each have their
        /// own key. Two of them differ only in letter case and wording (EmailSchedulerSaved versus
        /// Emailschedulesaved), so they are distinct lookups.
        /// </summary>
        public static string Alert_Emailscheduledeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Emailscheduledeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Emailscheduledisabledsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Emailscheduledisabledsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Emailscheduleenabledsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Emailscheduleenabledsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// ResourceManager matches names case-sensitively unless its IgnoreCase property is set.
        /// This key and Alert_Emailschedulesavedsuccessfully therefore resolve to separate entries
        /// under the default setting.
        /// </summary>
        public static string Alert_EmailSchedulerSavedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmailSchedulerSavedSuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_EmailSchedulerUpdatedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmailSchedulerUpdatedSuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Emailschedulesavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Emailschedulesavedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_EmpCateffdateshouldbeequaltoDOJ {
            get {
                return ResourceManager.GetString("Alert_EmpCateffdateshouldbeequaltoDOJ", resourceCulture);
            }
        }
        
        /// <summary>
        /// Employee1 and Employee2 variants let a caller name which side of a paired entry is
        /// missing. Each is fetched independently, and each may fall back to neutral text on its
        /// own.
        /// </summary>
        public static string Alert_Employee1ActualShiftShouldnotbeempty {
            get {
                return ResourceManager.GetString("Alert_Employee1ActualShiftShouldnotbeempty", resourceCulture);
            }
        }
        
        public static string Alert_Employee2ActualShiftShouldnotbeempty {
            get {
                return ResourceManager.GetString("Alert_Employee2ActualShiftShouldnotbeempty", resourceCulture);
            }
        }
        
        /// <summary>
        /// Employee category messages come in a set covering exists, deleted, permanently deleted,
        /// restored and saved. Adding a new action means adding both a resource entry and a
        /// matching accessor with the identical key.
        /// </summary>
        public static string Alert_EmployeeCategoryalreadyexists {
            get {
                return ResourceManager.GetString("Alert_EmployeeCategoryalreadyexists", resourceCulture);
            }
        }
        
        public static string Alert_EmployeeCategorydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeeCategorydeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_EmployeeCategoryPermanentdeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeeCategoryPermanentdeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_EmployeeCategoryrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeeCategoryrestoredsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_EmployeeCategorysavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeeCategorysavedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Employeedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Employeedeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reports a duplicate identifier. No uniqueness check happens in this getter; it only
        /// returns the stored sentence.
        /// </summary>
        public static string Alert_EmployeeIDalreadyexists {
            get {
                return ResourceManager.GetString("Alert_EmployeeIDalreadyexists", resourceCulture);
            }
        }
        
        public static string Alert_EmployeeIdnotfound {
            get {
                return ResourceManager.GetString("Alert_EmployeeIdnotfound", resourceCulture);
            }
        }
        
        public static string Alert_EmployeeIdshouldnotbesame {
            get {
                return ResourceManager.GetString("Alert_EmployeeIdshouldnotbesame", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digit count is part of the key name only. Any length rule applied to identifiers is
        /// outside this accessor, so changing that rule also requires editing the resource text.
        /// </summary>
        public static string Alert_EmployeeIdshouldnotexceed15digits {
            get {
                return ResourceManager.GetString("Alert_EmployeeIdshouldnotexceed15digits", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps its spelling exactly as shown, and the resource entry must be spelled the
        /// same way for the lookup to find it.
        /// </summary>
        public static string Alert_Employeeinformaitonsavedsucessfully {
            get {
                return ResourceManager.GetString("Alert_Employeeinformaitonsavedsucessfully", resourceCulture);
            }
        }
        
        public static string Alert_EmployeeModifiedSucessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeeModifiedSucessfully", resourceCulture);
            }
        }
        
        public static string Alert_EmployeePermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeePermanentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Employeerestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Employeerestoredsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Employeesavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Employeesavedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Employee type messages mirror the category set above, with a modified entry added. Every
        /// one is a separate key that resolves through the same culture fallback.
        /// </summary>
        public static string Alert_EmployeeTypealreadyexists {
            get {
                return ResourceManager.GetString("Alert_EmployeeTypealreadyexists", resourceCulture);
            }
        }
        
        public static string Alert_EmployeeTypedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeeTypedeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_EmployeeTypemodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeeTypemodifiedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_EmployeeTypePermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeeTypePermanentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_EmployeeTypeRestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeeTypeRestoredsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_EmployeeTypesavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EmployeeTypesavedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_EmpTypeeffdateshouldbeequaltoDOJ {
            get {
                return ResourceManager.GetString("Alert_EmpTypeeffdateshouldbeequaltoDOJ", resourceCulture);
            }
        }
        
        /// <summary>
        /// A single updated-message entry. Reading it has no side effect beyond the ResourceManager
        /// loading and caching resource sets.
        /// </summary>
        public static string Alert_EncashmentApplicationUpdatedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_EncashmentApplicationUpdatedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_EndTiime and Alert_EndTime are different keys, one letter apart. A caller using
        /// one cannot rely on it returning the other's text.
        /// </summary>
        public static string Alert_EndTiime {
            get {
                return ResourceManager.GetString("Alert_EndTiime", resourceCulture);
            }
        }
        
        public static string Alert_EndTime {
            get {
                return ResourceManager.GetString("Alert_EndTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Carries the ordering rule as text only. Comparing start and end values is left to the
        /// code that shows the message.
        /// </summary>
        public static string Alert_EndTimeshouldbegreaterthanStartTime {
            get {
                return ResourceManager.GetString("Alert_EndTimeshouldbegreaterthanStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as written. Any text a caller adds, such as a limit, is
        /// concatenated by that caller.
        /// </summary>
        public static string Alert_EnteNoOfConcurrentUsers {
            get {
                return ResourceManager.GetString("Alert_EnteNoOfConcurrentUsers", resourceCulture);
            }
        }
        
        /// <summary>
        /// Max and Maximum variants exist for both the after-shift and before-shift messages. They
        /// are four distinct entries that callers address by name.
        /// </summary>
        public static string Alert_Enter_After_Shift_Max_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_After_Shift_Max_Hours", resourceCulture);
            }
        }
        
        public static string Alert_Enter_After_Shift_Maximum_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_After_Shift_Maximum_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        /// Underscored and compact spellings of this message both exist (compare
        /// Alert_EnterallthethreeOTRoundoffvalues below). GetString treats them as unrelated names.
        /// </summary>
        public static string Alert_Enter_all_the_three_OT_Roundoff_values {
            get {
                return ResourceManager.GetString("Alert_Enter_all_the_three_OT_Roundoff_values", resourceCulture);
            }
        }
        
        public static string Alert_Enter_Before_Shift_Max_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_Before_Shift_Max_Hours", resourceCulture);
            }
        }
        
        public static string Alert_Enter_Before_Shift_Maximum_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_Before_Shift_Maximum_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each Enter_ accessor returns a prompt-style message only. None reads or validates the
        /// field it mentions.
        /// </summary>
        public static string Alert_Enter_Default_Monthclosure_Date {
            get {
                return ResourceManager.GetString("Alert_Enter_Default_Monthclosure_Date", resourceCulture);
            }
        }
        
        public static string Alert_Enter_FullDayComoff {
            get {
                return ResourceManager.GetString("Alert_Enter_FullDayComoff", resourceCulture);
            }
        }
        
        public static string Alert_Enter_HalfDayComoff {
            get {
                return ResourceManager.GetString("Alert_Enter_HalfDayComoff", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three lunch-deduction keys follow in this group: plain, Valid and ValidRange. They are
        /// separate entries, so a caller can show a missing-value message and a range message
        /// independently.
        /// </summary>
        public static string Alert_Enter_Lunch_Deduction_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_Lunch_Deduction_Hours", resourceCulture);
            }
        }
        
        public static string Alert_Enter_No_of_Working_hours_Monthly {
            get {
                return ResourceManager.GetString("Alert_Enter_No_of_Working_hours_Monthly", resourceCulture);
            }
        }
        
        public static string Alert_Enter_No_of_Working_hours_Weekly {
            get {
                return ResourceManager.GetString("Alert_Enter_No_of_Working_hours_Weekly", resourceCulture);
            }
        }
        
        public static string Alert_Enter_Shift_Break {
            get {
                return ResourceManager.GetString("Alert_Enter_Shift_Break", resourceCulture);
            }
        }
        
        public static string Alert_Enter_Shift_Max_Break_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_Shift_Max_Break_Hours", resourceCulture);
            }
        }

        /// <summary>
        /// The Time_Interval pair (plain and valid) works like the lunch-deduction keys: one entry
        /// for an absent value, one for an unacceptable one, each chosen by the caller.
        /// </summary>
        public static string Alert_Enter_Time_Interval {
            get {
                return ResourceManager.GetString("Alert_Enter_Time_Interval", resourceCulture);
            }
        }
        
        public static string Alert_Enter_valid_After_Shift_Maximum_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_valid_After_Shift_Maximum_Hours", resourceCulture);
            }
        }
        
        public static string Alert_Enter_valid_Before_Shift_Maximum_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_valid_Before_Shift_Maximum_Hours", resourceCulture);
            }
        }
        
        public static string Alert_Enter_Valid_Lunch_Deduction_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_Valid_Lunch_Deduction_Hours", resourceCulture);
            }
        }
        
        public static string Alert_Enter_valid_Time_Interval {
            get {
                return ResourceManager.GetString("Alert_Enter_valid_Time_Interval", resourceCulture);
            }
        }
        
        public static string Alert_Enter_valid_Weekly_Off_Shift_Start_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_valid_Weekly_Off_Shift_Start_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        /// Any range mentioned in the stored text is fixed in the resource. The getter builds
        /// nothing from live limits, so a changed limit needs a matching text edit.
        /// </summary>
        public static string Alert_Enter_ValidRange_Lunch_Deduction_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_ValidRange_Lunch_Deduction_Hours", resourceCulture);
            }
        }
        
        public static string Alert_Enter_ValidsDays {
            get {
                return ResourceManager.GetString("Alert_Enter_ValidsDays", resourceCulture);
            }
        }
        
        public static string Alert_Enter_Weekly_Off_Shift_Start_Hours {
            get {
                return ResourceManager.GetString("Alert_Enter_Weekly_Off_Shift_Start_Hours", resourceCulture);
            }
        }
        
        public static string Alert_EnterAddress1 {
            get {
                return ResourceManager.GetString("Alert_EnterAddress1", resourceCulture);
            }
        }
        
        public static string Alert_EnterAdminEmailId {
            get {
                return ResourceManager.GetString("Alert_EnterAdminEmailId", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four near-identical keys start here, differing by a trailing s and/or a 1. Because
        /// lookup is by exact name, each maps to its own resource entry, and removing any of them
        /// breaks only the callers that use that exact name.
        /// </summary>
        public static string Alert_EnterallthethreeOTRoundoffvalues {
            get {
                return ResourceManager.GetString("Alert_EnterallthethreeOTRoundoffvalues", resourceCulture);
            }
        }
        
        public static string Alert_EnterallthethreeOTRoundoffvalues1 {
            get {
                return ResourceManager.GetString("Alert_EnterallthethreeOTRoundoffvalues1", resourceCulture);
            }
        }
        
        public static string Alert_EnterallthethreeOTRoundoffvaluess {
            get {
                return ResourceManager.GetString("Alert_EnterallthethreeOTRoundoffvaluess", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last of that group. If its resource entry is absent from both the requested culture
        /// and the neutral resources, this property returns null.
        /// </summary>
        public static string Alert_EnterallthethreeOTRoundoffvaluess1 {
            get {
                return ResourceManager.GetString("Alert_EnterallthethreeOTRoundoffvaluess1", resourceCulture);
            }
        }
        
        public static string Alert_EnterAttandanceCode {
            get {
                return ResourceManager.GetString("Alert_EnterAttandanceCode", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 24-hour wording lives only in the name and the stored text. No shift length is
        /// examined here.
        /// </summary>
        public static string Alert_EnterBeforeShiftMaxHrsfor24HrsShift {
            get {
                return ResourceManager.GetString("Alert_EnterBeforeShiftMaxHrsfor24HrsShift", resourceCulture);
            }
        }
        
        public static string Alert_EnterCardNo {
            get {
                return ResourceManager.GetString("Alert_EnterCardNo", resourceCulture);
            }
        }
        
        public static string Alert_Enterchildrendetails {
            get {
                return ResourceManager.GetString("Alert_Enterchildrendetails", resourceCulture);
            }
        }
        
        public static string Alert_EnterCity {
            get {
                return ResourceManager.GetString("Alert_EnterCity", resourceCulture);
            }
        }
        
        public static string Alert_EnterClosedDate {
            get {
                return ResourceManager.GetString("Alert_EnterClosedDate", resourceCulture);
            }
        }
        
        public static string Alert_EnterConfirmPassword {
            get {
                return ResourceManager.GetString("Alert_EnterConfirmPassword", resourceCulture);
            }
        }
        
        public static string Alert_EnterContactAddress {
            get {
                return ResourceManager.GetString("Alert_EnterContactAddress", resourceCulture);
            }
        }
        
        public static string Alert_EnterDailyMinimumWorkingHrs {
            get {
                return ResourceManager.GetString("Alert_EnterDailyMinimumWorkingHrs", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_EnterDate and Alert_EnterDatee are distinct names. Reading the wrong one yields
        /// whatever that entry holds, or null if only the other exists.
        /// </summary>
        public static string Alert_EnterDate {
            get {
                return ResourceManager.GetString("Alert_EnterDate", resourceCulture);
            }
        }
        
        public static string Alert_EnterDatee {
            get {
                return ResourceManager.GetString("Alert_EnterDatee", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like Alert_DateTimeFormat, this returns a message and not a pattern string, so it must
        /// not be fed to date formatting or parsing APIs.
        /// </summary>
        public static string Alert_EnterDateFormat {
            get {
                return ResourceManager.GetString("Alert_EnterDateFormat", resourceCulture);
            }
        }
        
        public static string Alert_EnterDateTimeFormat {
            get {
                return ResourceManager.GetString("Alert_EnterDateTimeFormat", resourceCulture);
            }
        }
        
        public static string Alert_EnterDestinationKey {
            get {
                return ResourceManager.GetString("Alert_EnterDestinationKey", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_EnterEmail and Alert_EnterEMailId differ in both case and suffix, and resolve to
        /// separate entries.
        /// </summary>
        public static string Alert_EnterEmail {
            get {
                return ResourceManager.GetString("Alert_EnterEmail", resourceCulture);
            }
        }
        
        public static string Alert_EnterEMailId {
            get {
                return ResourceManager.GetString("Alert_EnterEMailId", resourceCulture);
            }
        }
        
        public static string Alert_EnterEmployeeBasicSalary {
            get {
                return ResourceManager.GetString("Alert_EnterEmployeeBasicSalary", resourceCulture);
            }
        }
        
        public static string Alert_EnterEmployeeFirstName {
            get {
                return ResourceManager.GetString("Alert_EnterEmployeeFirstName", resourceCulture);
            }
        }
        
        public static string Alert_EnterEmployeeID {
            get {
                return ResourceManager.GetString("Alert_EnterEmployeeID", resourceCulture);
            }
        }
        
        public static string Alert_EnterEmployeeLastName {
            get {
                return ResourceManager.GetString("Alert_EnterEmployeeLastName", resourceCulture);
            }
        }
        
        public static string Alert_EnterEndDate {
            get {
                return ResourceManager.GetString("Alert_EnterEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// A shorter and a longer variant of this message exist. The longer key's name ends
        /// mid-phrase, and the getter appends nothing to complete it; any trailing value comes from
        /// the caller.
        /// </summary>
        public static string Alert_EnterEndTimewhichshouldbegreaterthanStartTime {
            get {
                return ResourceManager.GetString("Alert_EnterEndTimewhichshouldbegreaterthanStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned verbatim. If callers append a maximum value, they control the spacing and any
        /// number formatting between the stored text and that value.
        /// </summary>
        public static string Alert_EnterEndTimewhichshouldbegreaterthanStartTimeandmaximumof {
            get {
                return ResourceManager.GetString("Alert_EnterEndTimewhichshouldbegreaterthanStartTimeandmaximumof", resourceCulture);
            }
        }
        
        public static string Alert_EnterFlagFieldName {
            get {
                return ResourceManager.GetString("Alert_EnterFlagFieldName", resourceCulture);
            }
        }
        
        public static string Alert_EnterFromDate {
            get {
                return ResourceManager.GetString("Alert_EnterFromDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Suffixed duplicates such as this one, Alert_EnterFromTime1 and Alert_Enterinhhmmformat1
        /// are looked up independently of their unsuffixed partners.
        /// </summary>
        public static string Alert_EnterFromDate1 {
            get {
                return ResourceManager.GetString("Alert_EnterFromDate1", resourceCulture);
            }
        }
        
        public static string Alert_EnterFromTime {
            get {
                return ResourceManager.GetString("Alert_EnterFromTime", resourceCulture);
            }
        }
        
        public static string Alert_EnterFromTime1 {
            get {
                return ResourceManager.GetString("Alert_EnterFromTime1", resourceCulture);
            }
        }
        
        public static string Alert_EnterInDate {
            get {
                return ResourceManager.GetString("Alert_EnterInDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Combines four fields into one message entry. The getter does not say which field is
        /// empty; a caller needing that detail must use a more specific key.
        /// </summary>
        public static string Alert_EnterInDateInTimeOutDateandOutTime {
            get {
                return ResourceManager.GetString("Alert_EnterInDateInTimeOutDateandOutTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Names a time format in its key, but the value is message text only. Parsing hh:mm input
        /// is not done by this accessor.
        /// </summary>
        public static string Alert_Enterinhhmmformat {
            get {
                return ResourceManager.GetString("Alert_Enterinhhmmformat", resourceCulture);
            }
        }
        
        public static string Alert_Enterinhhmmformat1 {
            get {
                return ResourceManager.GetString("Alert_Enterinhhmmformat1", resourceCulture);
            }
        }
        
        public static string Alert_EnterIPAddressHostName {
            get {
                return ResourceManager.GetString("Alert_EnterIPAddressHostName", resourceCulture);
            }
        }
        
        public static string Alert_EnterMaximumExtraTimeForOT {
            get {
                return ResourceManager.GetString("Alert_EnterMaximumExtraTimeForOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps the spelling shown, and the matching resource entry must use exactly the
        /// same spelling.
        /// </summary>
        public static string Alert_EnterMaximunNoOfInstance {
            get {
                return ResourceManager.GetString("Alert_EnterMaximunNoOfInstance", resourceCulture);
            }
        }
        
        public static string Alert_EnterMaximunPermissionHrs {
            get {
                return ResourceManager.GetString("Alert_EnterMaximunPermissionHrs", resourceCulture);
            }
        }
        
        public static string Alert_EnterMaximunPermissionHrsPerInstance {
            get {
                return ResourceManager.GetString("Alert_EnterMaximunPermissionHrsPerInstance", resourceCulture);
            }
        }
        
        public static string Alert_EnterMessage {
            get {
                return ResourceManager.GetString("Alert_EnterMessage", resourceCulture);
            }
        }
        
        public static string Alert_EnterMessageKey {
            get {
                return ResourceManager.GetString("Alert_EnterMessageKey", resourceCulture);
            }
        }
        
        public static string Alert_EnterMinimumExtraTimeForOT {
            get {
                return ResourceManager.GetString("Alert_EnterMinimumExtraTimeForOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every read repeats the lookup, so calling this property repeatedly in a loop repeats the
        /// culture resolution each time, although the underlying resource set is already cached
        /// after the first load.
        /// </summary>
        public static string Alert_EnterMinimumMandatoryCumulative {
            get {
                return ResourceManager.GetString("Alert_EnterMinimumMandatoryCumulative", resourceCulture);
            }
        }
        
        public static string Alert_EnterMinimumOTHours {
            get {
                return ResourceManager.GetString("Alert_EnterMinimumOTHours", resourceCulture);
            }
        }
        
        /// <summary>
        /// Suffixed twin of Alert_EnterMinimumOTHours. The two are maintained as separate
        /// translations.
        /// </summary>
        public static string Alert_EnterMinimumOTHours1 {
            get {
                return ResourceManager.GetString("Alert_EnterMinimumOTHours1", resourceCulture);
            }
        }
        
        public static string Alert_EnterMobileNo {
            get {
                return ResourceManager.GetString("Alert_EnterMobileNo", resourceCulture);
            }
        }
        
        public static string Alert_EnterName {
            get {
                return ResourceManager.GetString("Alert_EnterName", resourceCulture);
            }
        }
        
        public static string Alert_EnterNoOfEmployees {
            get {
                return ResourceManager.GetString("Alert_EnterNoOfEmployees", resourceCulture);
            }
        }
        
        public static string Alert_EnterNoOfTerminals {
            get {
                return ResourceManager.GetString("Alert_EnterNoOfTerminals", resourceCulture);
            }
        }
        
        public static string Alert_EnterNumberofdaysfieldvalue {
            get {
                return ResourceManager.GetString("Alert_EnterNumberofdaysfieldvalue", resourceCulture);
            }
        }
        
        public static string Alert_EnterOverTimeOnWorkingDays {
            get {
                return ResourceManager.GetString("Alert_EnterOverTimeOnWorkingDays", resourceCulture);
            }
        }
        
        public static string Alert_EnterPassword {
            get {
                return ResourceManager.GetString("Alert_EnterPassword", resourceCulture);
            }
        }
        
        public static string Alert_EnterPermissionHours {
            get {
                return ResourceManager.GetString("Alert_EnterPermissionHours", resourceCulture);
            }
        }
        
        public static string Alert_EnterPhone1 {
            get {
                return ResourceManager.GetString("Alert_EnterPhone1", resourceCulture);
            }
        }
        
        public static string Alert_EnterPhoneNumber {
            get {
                return ResourceManager.GetString("Alert_EnterPhoneNumber", resourceCulture);
            }
        }
        
        public static string Alert_EnterPolicyName {
            get {
                return ResourceManager.GetString("Alert_EnterPolicyName", resourceCulture);
            }
        }
        
        public static string Alert_EnterPortNumber {
            get {
                return ResourceManager.GetString("Alert_EnterPortNumber", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three RangeIs keys follow, distinguished by a trailing s and a 1. Any range values the
        /// text refers to are not supplied by the getter.
        /// </summary>
        public static string Alert_EnterRoundedAsTheRangeis {
            get {
                return ResourceManager.GetString("Alert_EnterRoundedAsTheRangeis", resourceCulture);
            }
        }
        
        public static string Alert_EnterRoundedAsTheRangeiss {
            get {
                return ResourceManager.GetString("Alert_EnterRoundedAsTheRangeiss", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the requested culture lacks this entry, GetString falls back to the parent culture's
        /// or neutral text. A missing translation therefore shows up as text in another language
        /// rather than as an error.
        /// </summary>
        public static string Alert_EnterRoundedAsTheRangeiss1 {
            get {
                return ResourceManager.GetString("Alert_EnterRoundedAsTheRangeiss1", resourceCulture);
            }
        }
        
        public static string Alert_EnterScheduleName {
            get {
                return ResourceManager.GetString("Alert_EnterScheduleName", resourceCulture);
            }
        }
        
        /// <summary>
        /// A message about entering a service URL. The accessor reads no URL and performs no
        /// network access; it only looks up text.
        /// </summary>
        public static string Alert_EnterServiceURLName {
            get {
                return ResourceManager.GetString("Alert_EnterServiceURLName", resourceCulture);
            }
        }
        
        public static string Alert_EnterShiftIntime {
            get {
                return ResourceManager.GetString("Alert_EnterShiftIntime", resourceCulture);
            }
        }
        
        public static string Alert_EnterShiftName {
            get {
                return ResourceManager.GetString("Alert_EnterShiftName", resourceCulture);
            }
        }
        
        public static string Alert_EnterShiftOuttime {
            get {
                return ResourceManager.GetString("Alert_EnterShiftOuttime", resourceCulture);
            }
        }
        
        public static string Alert_EnterShiftShortName {
            get {
                return ResourceManager.GetString("Alert_EnterShiftShortName", resourceCulture);
            }
        }
        
        public static string Alert_Enterspousedetails {
            get {
                return ResourceManager.GetString("Alert_Enterspousedetails", resourceCulture);
            }
        }
        
        /// <summary>
        /// Start-date and start-time prompts are separate keys. This one and
        /// Alert_EnterStartTimeTheRangeis below are unrelated lookups.
        /// </summary>
        public static string Alert_EnterStartDate {
            get {
                return ResourceManager.GetString("Alert_EnterStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Final accessor in this run. Its key ends with "TheRangeis", and since the getter appends
        /// nothing, any range the user must see has to be concatenated by the caller.
        /// </summary>
        public static string Alert_EnterStartTimeTheRangeis {
            get {
                // Uses the same shared ResourceManager and resourceCulture as every property
                // above, so switching resourceCulture affects this message and all its siblings
                // together on their next reads.
                return ResourceManager.GetString("Alert_EnterStartTimeTheRangeis", resourceCulture);
            }
        }
    }
}
