/*
 * Exposes a run of read-only static string properties on the partial Resource_AR class, and each
 * one maps one fixed resource key to its localized text. Every getter passes its own key literal
 * and the shared resourceCulture value to ResourceManager.GetString and returns the result
 * unchanged. None of them cache, format or fall back. Both ResourceManager and resourceCulture are
 * read without qualification, so any change to either one affects every property here at the same
 * time. Callers just read a property, for example Resource_AR.Alert_SureToLogout, and get the
 * entry for whatever culture resourceCulture holds at that moment.
 */
namespace Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resource_AR {

        /// <summary>
        /// Every property in this class follows this pattern. The string literal is the lookup key,
        /// and it matches the property name character for character. Renaming the property does not
        /// rename the key. To change one, change the literal and the resource entry together, or
        /// the lookup stops matching its entry.
        /// </summary>
        public static string Alert_ShiftPatternrestoredsuccessfully {
            get {
                // The lookup runs again on every read, because nothing here stores the returned
                // string. A caller that reads the same property twice makes two GetString calls,
                // and both use whatever resourceCulture holds at the time of each read.
                return ResourceManager.GetString("Alert_ShiftPatternrestoredsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has the same "Alert_ShiftPattern" prefix as the restored message above it, but
        /// it is a separate key with its own entry. Each outcome message therefore comes from its
        /// own lookup.
        /// </summary>
        public static string Alert_ShiftPatternsavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftPatternsavedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled "Shiftpattern" with a lowercase p, unlike the two keys above.
        /// GetString receives exactly this literal, so the resource entry has to carry the same
        /// spelling for this lookup to match it.
        /// </summary>
        public static string Alert_ShiftpatternSelectCompany {
            get {
                return ResourceManager.GetString("Alert_ShiftpatternSelectCompany", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the permanent-delete message for shifts. It has its own key, separate from the
        /// restored and saved keys for shifts further down.
        /// </summary>
        public static string Alert_ShiftPermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftPermanentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key literal keeps the spelling "Sucessfully" exactly as it stands. The resource
        /// entry must use that same spelling, because the lookup compares the key string as passed.
        /// </summary>
        public static string Alert_ShiftReAllocatedSucessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftReAllocatedSucessfully", resourceCulture);
            }
        }
        
        public static string Alert_Shiftrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Shiftrestoredsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two shift-roster allocation keys follow here, and they differ only in their suffix. This
        /// one is the plain success message. The next property asks for the longer
        /// "ExceptEmployeewithShiftOverLapping" key, so a caller chooses between the two by
        /// choosing the property.
        /// </summary>
        public static string Alert_ShiftRosterAllocatedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftRosterAllocatedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the longer of the two allocation keys. It is a distinct entry, not text built
        /// from the key above, so the two messages are localized independently.
        /// </summary>
        public static string Alert_ShiftRosterAllocatedSuccessfullyExceptEmployeewithShiftOverLapping {
            get {
                return ResourceManager.GetString("Alert_ShiftRosterAllocatedSuccessfullyExceptEmployeewithShiftOverLapping", resourceCulture);
            }
        }
        
        public static string Alert_Shiftrosteralreadyexists {
            get {
                return ResourceManager.GetString("Alert_Shiftrosteralreadyexists", resourceCulture);
            }
        }
        
        public static string Alert_Shiftrosterdeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Shiftrosterdeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key pairs with the "AllocatedSuccessfullyExcept..." key above. It shares the
        /// "EmployeewithShiftOverLapping" suffix, but its lookup is under
        /// "Alert_ShiftRosterNotAllocated...".
        /// </summary>
        public static string Alert_ShiftRosterNotAllocatedEmployeewithShiftOverLapping {
            get {
                return ResourceManager.GetString("Alert_ShiftRosterNotAllocatedEmployeewithShiftOverLapping", resourceCulture);
            }
        }
        
        public static string Alert_ShiftrosterPermanentdeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftrosterPermanentdeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Roster restore has two separate keys, one for failure (here) and one for success (the
        /// next property). A caller reports either outcome by reading the matching property.
        /// </summary>
        public static string Alert_ShiftrosterRestoreFailed {
            get {
                return ResourceManager.GetString("Alert_ShiftrosterRestoreFailed", resourceCulture);
            }
        }
        
        public static string Alert_ShiftrosterRestoresuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftrosterRestoresuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Shiftrostersavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Shiftrostersavedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Shiftsavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Shiftsavedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each "already exists" message in this class has its own key. This one covers shift short
        /// names. Terminal IDs, titles and years have their own properties further down.
        /// </summary>
        public static string Alert_Shiftshortnamealreadyexists {
            get {
                return ResourceManager.GetString("Alert_Shiftshortnamealreadyexists", resourceCulture);
            }
        }
        
        public static string Alert_ShiftStartTime {
            get {
                return ResourceManager.GetString("Alert_ShiftStartTime", resourceCulture);
            }
        }
        
        public static string Alert_Shifttobechangedshouldnotbesameastheselectedshift {
            get {
                return ResourceManager.GetString("Alert_Shifttobechangedshouldnotbesameastheselectedshift", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SMS group starts here. The gateway configuration message and the three template
        /// messages after it each return their own entry through the same GetString call shape.
        /// </summary>
        public static string Alert_SMSGatewayConfigurationSavedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_SMSGatewayConfigurationSavedSuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_SMSTemplatedisabledsuccessfully {
            get {
                return ResourceManager.GetString("Alert_SMSTemplatedisabledsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_SMSTemplateenabledsuccessfully {
            get {
                return ResourceManager.GetString("Alert_SMSTemplateenabledsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_SMSTemplateModifiedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_SMSTemplateModifiedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two "Sorry you are not ... authority" keys follow. They are separate entries, one for
        /// approval and one for forwarding for a selected user, and each needs its own translation
        /// in the resource data.
        /// </summary>
        public static string Alert_SorryyouarenotApprovalauthority {
            get {
                return ResourceManager.GetString("Alert_SorryyouarenotApprovalauthority", resourceCulture);
            }
        }
        
        public static string Alert_SorryyouarenotForwardingauthorityfortheselectedUser {
            get {
                return ResourceManager.GetString("Alert_SorryyouarenotForwardingauthorityfortheselectedUser", resourceCulture);
            }
        }
        
        /// <summary>
        /// Six keys from here on share the "Alert_Specified...isnotcorrectPleaseverify" shape and
        /// differ only in the middle word (CardNo, Flag, input, PunchType, ReaderNo, TableName,
        /// TransactionIdentifier). Each one is looked up on its own, so no shared text is composed
        /// from parts.
        /// </summary>
        public static string Alert_SpecifiedCardNoisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedCardNoisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        public static string Alert_SpecifiedFlagisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedFlagisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        public static string Alert_SpecifiedinputisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedinputisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        public static string Alert_SpecifiedPunchTypeisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedPunchTypeisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        public static string Alert_SpecifiedReaderNoisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedReaderNoisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        public static string Alert_SpecifiedTableNameisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedTableNameisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        public static string Alert_SpecifiedTransactionIdentifierisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedTransactionIdentifierisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three spell-related keys follow: empty or zero spells per year, spells per year lesser
        /// than application days, and spell year not empty. Each is a separate resource string.
        /// </summary>
        public static string Alert_SpellPerYearShouldNotBeEmptyorZero {
            get {
                return ResourceManager.GetString("Alert_SpellPerYearShouldNotBeEmptyorZero", resourceCulture);
            }
        }
        
        public static string Alert_SpellsPerYearLesserThanAppDays {
            get {
                return ResourceManager.GetString("Alert_SpellsPerYearLesserThanAppDays", resourceCulture);
            }
        }
        
        public static string Alert_SpellYearNotEmpty {
            get {
                return ResourceManager.GetString("Alert_SpellYearNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// The month and year range keys keep their underscores between words. The literal passed
        /// to GetString keeps them too, so the entry names in the resource data must match that
        /// underscore form.
        /// </summary>
        public static string Alert_Start_Month_should_not_be_greater_than_End_Month {
            get {
                return ResourceManager.GetString("Alert_Start_Month_should_not_be_greater_than_End_Month", resourceCulture);
            }
        }
        
        public static string Alert_Start_Year_should_not_be_greater_than_End_Year {
            get {
                return ResourceManager.GetString("Alert_Start_Year_should_not_be_greater_than_End_Year", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Alert_StartTime" and "Alert_ShiftStartTime" further up are different keys. Reading one
        /// never returns the other's entry.
        /// </summary>
        public static string Alert_StartTime {
            get {
                return ResourceManager.GetString("Alert_StartTime", resourceCulture);
            }
        }
        
        public static string Alert_StartTimeEndTime {
            get {
                return ResourceManager.GetString("Alert_StartTimeEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The State group covers deleted, modified, permanently deleted, restored and saved. Each
        /// outcome has its own key and its own lookup.
        /// </summary>
        public static string Alert_Statedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Statedeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Statemodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Statemodifiedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_StatePermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_StatePermanentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Staterestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Staterestoredsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Statesavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Statesavedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Stillyourlicenserequestisnotyetprocessed {
            get {
                return ResourceManager.GetString("Alert_Stillyourlicenserequestisnotyetprocessed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key starts "Alert_sure" in lowercase, while the four keys after it start
        /// "Alert_SureTo". The literal is passed exactly as written, so the entry has to match this
        /// casing.
        /// </summary>
        public static string Alert_sureresettheDatabase {
            get {
                return ResourceManager.GetString("Alert_sureresettheDatabase", resourceCulture);
            }
        }
        
        public static string Alert_SureToCancel {
            get {
                return ResourceManager.GetString("Alert_SureToCancel", resourceCulture);
            }
        }
        
        public static string Alert_SureToExit {
            get {
                return ResourceManager.GetString("Alert_SureToExit", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other "SureTo" properties, this one only supplies the text. The getter takes no
        /// action beyond returning the looked-up string.
        /// </summary>
        public static string Alert_SureToExportData {
            get {
                return ResourceManager.GetString("Alert_SureToExportData", resourceCulture);
            }
        }
        
        public static string Alert_SureToLogout {
            get {
                return ResourceManager.GetString("Alert_SureToLogout", resourceCulture);
            }
        }
        
        /// <summary>
        /// The swipe keys follow: an exists message for the swipe card number and an update message
        /// for the swipes flag.
        /// </summary>
        public static string Alert_SwipeCardNumberAlreadyExists {
            get {
                return ResourceManager.GetString("Alert_SwipeCardNumberAlreadyExists", resourceCulture);
            }
        }
        
        public static string Alert_SwipesflagUpdatedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_SwipesflagUpdatedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two template keys follow. One is for a template file that is not available in the source
        /// file, and one is for an empty template name.
        /// </summary>
        public static string Alert_Templatefileisnotavailedinthesourcefile {
            get {
                return ResourceManager.GetString("Alert_Templatefileisnotavailedinthesourcefile", resourceCulture);
            }
        }
        
        public static string Alert_Templatenameshouldnotbeempty {
            get {
                return ResourceManager.GetString("Alert_Templatenameshouldnotbeempty", resourceCulture);
            }
        }
        
        /// <summary>
        /// The temporary week day group has five keys. The first two use "WeekDay" with a capital
        /// D, and the last three use "Weekday". Each literal is passed exactly as shown, so the
        /// resource entries must follow the same mixed casing.
        /// </summary>
        public static string Alert_TemporaryWeekDaycannotbeadded {
            get {
                return ResourceManager.GetString("Alert_TemporaryWeekDaycannotbeadded", resourceCulture);
            }
        }
        
        public static string Alert_TemporaryWeekDaycannotbeModified {
            get {
                return ResourceManager.GetString("Alert_TemporaryWeekDaycannotbeModified", resourceCulture);
            }
        }
        
        public static string Alert_TemporaryWeekdayDeletedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_TemporaryWeekdayDeletedSuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_TemporaryWeekdayRestoredSuccessfully {
            get {
                return ResourceManager.GetString("Alert_TemporaryWeekdayRestoredSuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_TemporaryWeekdaySavedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_TemporaryWeekdaySavedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The terminal data type group covers deleted, modified, restored and saved. It is kept
        /// apart from the plain "Alert_Terminal..." keys below, which have their own entries.
        /// </summary>
        public static string Alert_TerminalDataTypedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_TerminalDataTypedeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_TerminalDataTypemodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_TerminalDataTypemodifiedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_TerminalDataTyperestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_TerminalDataTyperestoredsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_TerminalDataTypesavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_TerminalDataTypesavedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Terminaldeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Terminaldeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two near-identical exists keys follow, "TerminalIDAlreadyExists" and
        /// "TerminalIDNameAlreadyExists". They are separate entries, so a caller gets different
        /// text depending on which property it reads.
        /// </summary>
        public static string Alert_TerminalIDAlreadyExists {
            get {
                return ResourceManager.GetString("Alert_TerminalIDAlreadyExists", resourceCulture);
            }
        }
        
        public static string Alert_TerminalIDNameAlreadyExists {
            get {
                return ResourceManager.GetString("Alert_TerminalIDNameAlreadyExists", resourceCulture);
            }
        }
        
        public static string Alert_Terminalmodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Terminalmodifiedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key spells "Permanentdeleted" without "ly". This differs from the
        /// "Permanentlydeleted" form used for shifts and states, and the exact literal has to match
        /// the stored entry.
        /// </summary>
        public static string Alert_TerminalPermanentdeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_TerminalPermanentdeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Terminalrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Terminalrestoredsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Terminalsavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Terminalsavedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Theleavedurationcrossestheleavepolicy {
            get {
                return ResourceManager.GetString("Alert_Theleavedurationcrossestheleavepolicy", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four "There is no record" keys follow. The general one is here, and the others are for
        /// the file, the import file and this category. Each is a distinct lookup.
        /// </summary>
        public static string Alert_Thereisnorecord {
            get {
                return ResourceManager.GetString("Alert_Thereisnorecord", resourceCulture);
            }
        }
        
        public static string Alert_Thereisnorecordinthefile {
            get {
                return ResourceManager.GetString("Alert_Thereisnorecordinthefile", resourceCulture);
            }
        }
        
        public static string Alert_ThereisnorecordintheImportfile {
            get {
                return ResourceManager.GetString("Alert_ThereisnorecordintheImportfile", resourceCulture);
            }
        }
        
        public static string Alert_ThereIsNoRecordInThisCategory {
            get {
                return ResourceManager.GetString("Alert_ThereIsNoRecordInThisCategory", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key for a selected file that is not a license file is a single resource string and
        /// takes no arguments. Any file name shown to the user would have to be added by the
        /// caller.
        /// </summary>
        public static string Alert_Theselectedfileisnotlicensefile {
            get {
                return ResourceManager.GetString("Alert_Theselectedfileisnotlicensefile", resourceCulture);
            }
        }
        
        public static string Alert_Theselectedleveldoesnothaveemployeedetails {
            get {
                return ResourceManager.GetString("Alert_Theselectedleveldoesnothaveemployeedetails", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next one differ only by the trailing "1" in the key. Each reads
        /// its own resource entry, so the two texts can be set independently even if they currently
        /// read the same.
        /// </summary>
        public static string Alert_Theselectedleveldoesnothaveleavedetails {
            get {
                return ResourceManager.GetString("Alert_Theselectedleveldoesnothaveleavedetails", resourceCulture);
            }
        }
        
        public static string Alert_Theselectedleveldoesnothaveleavedetails1 {
            get {
                return ResourceManager.GetString("Alert_Theselectedleveldoesnothaveleavedetails1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing "1" works the same way here. "Alert_TheUploadedfileisnotCsvfile" and
        /// "Alert_TheUploadedfileisnotCsvfile1" are two lookups under two keys.
        /// </summary>
        public static string Alert_TheUploadedfileisnotCsvfile {
            get {
                return ResourceManager.GetString("Alert_TheUploadedfileisnotCsvfile", resourceCulture);
            }
        }
        
        public static string Alert_TheUploadedfileisnotCsvfile1 {
            get {
                return ResourceManager.GetString("Alert_TheUploadedfileisnotCsvfile1", resourceCulture);
            }
        }
        
        public static string Alert_TheUploadedfileisnotExcelfile {
            get {
                return ResourceManager.GetString("Alert_TheUploadedfileisnotExcelfile", resourceCulture);
            }
        }
        
        /// <summary>
        /// The number 12 here is part of the key text only. The getter checks no limit. It returns
        /// whatever string is stored under this key for the current culture.
        /// </summary>
        public static string Alert_Theyearcreationexceedsthelimitof12months {
            get {
                return ResourceManager.GetString("Alert_Theyearcreationexceedsthelimitof12months", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two demo-version keys follow, one for shift allocation periods and one for importing
        /// employees. Both are plain strings and take no parameters.
        /// </summary>
        public static string Alert_ThisisDemoVersionCannotcreateshiftallocationforthoseperiods {
            get {
                return ResourceManager.GetString("Alert_ThisisDemoVersionCannotcreateshiftallocationforthoseperiods", resourceCulture);
            }
        }
        
        public static string Alert_ThisisDemoVersionCannotImportmoreemployees {
            get {
                return ResourceManager.GetString("Alert_ThisisDemoVersionCannotImportmoreemployees", resourceCulture);
            }
        }
        
        public static string Alert_Thisuseraccounthasbeenlocked {
            get {
                return ResourceManager.GetString("Alert_Thisuseraccounthasbeenlocked", resourceCulture);
            }
        }
        
        public static string Alert_TitleNameAlreadyExits {
            get {
                return ResourceManager.GetString("Alert_TitleNameAlreadyExits", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "To Date should not be lesser than current date" key keeps its underscore form, like
        /// the Start Month and Start Year keys. The literal and the entry name must match exactly.
        /// </summary>
        public static string Alert_To_Date_Should_not_be_lesser_than_current_date {
            get {
                return ResourceManager.GetString("Alert_To_Date_Should_not_be_lesser_than_current_date", resourceCulture);
            }
        }
        
        public static string Alert_ToDate {
            get {
                return ResourceManager.GetString("Alert_ToDate", resourceCulture);
            }
        }
        
        public static string Alert_ToSession {
            get {
                return ResourceManager.GetString("Alert_ToSession", resourceCulture);
            }
        }
        
        public static string Alert_Totaldays {
            get {
                return ResourceManager.GetString("Alert_Totaldays", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with the 12-month key, the limits named in these total-hours and total-days keys
        /// (negative, 365, 23 hours) live only in the key and message text. These getters compare
        /// no values.
        /// </summary>
        public static string Alert_Totalhoursshouldnotbeinnegative {
            get {
                return ResourceManager.GetString("Alert_Totalhoursshouldnotbeinnegative", resourceCulture);
            }
        }
        
        public static string Alert_Totalleavedaysshouldnotbegreaterthan365 {
            get {
                return ResourceManager.GetString("Alert_Totalleavedaysshouldnotbegreaterthan365", resourceCulture);
            }
        }
        
        public static string Alert_Totalworkhoursshouldlessthan23Hrs {
            get {
                return ResourceManager.GetString("Alert_Totalworkhoursshouldlessthan23Hrs", resourceCulture);
            }
        }
        
        public static string Alert_Unabletodelete {
            get {
                return ResourceManager.GetString("Alert_Unabletodelete", resourceCulture);
            }
        }
        
        public static string Alert_Unabletosendlicenserequest {
            get {
                return ResourceManager.GetString("Alert_Unabletosendlicenserequest", resourceCulture);
            }
        }
        
        public static string Alert_UpdateAttendance {
            get {
                return ResourceManager.GetString("Alert_UpdateAttendance", resourceCulture);
            }
        }
        
        public static string Alert_UpdatetheOThoursandthenproceedwithapprovals {
            get {
                return ResourceManager.GetString("Alert_UpdatetheOThoursandthenproceedwithapprovals", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is another plain lookup. The wording in the key is taken character for
        /// character, so it cannot be corrected in the property name alone without breaking the
        /// match to its entry.
        /// </summary>
        public static string Alert_Useriscurrentlyloggedinananothersession {
            get {
                return ResourceManager.GetString("Alert_Useriscurrentlyloggedinananothersession", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key begins "Alert_Vaild_" rather than "Alert_Valid". GetString receives it exactly
        /// as written.
        /// </summary>
        public static string Alert_Vaild_HalfDayComoff {
            get {
                return ResourceManager.GetString("Alert_Vaild_HalfDayComoff", resourceCulture);
            }
        }
        
        /// <summary>
        /// The date-format keys from here to Alert_Validmonthdatefourdigit each name a pattern in
        /// their suffix (for example DDMMYYHHMM and MMDDYYHHMMTT). Each suffix is a separate key,
        /// so adding a format means adding both a property and an entry.
        /// </summary>
        public static string Alert_ValiddateDateDDMMYYHHMM {
            get {
                return ResourceManager.GetString("Alert_ValiddateDateDDMMYYHHMM", resourceCulture);
            }
        }
        
        public static string Alert_ValiddateDateDDMMYYHHMMTT {
            get {
                return ResourceManager.GetString("Alert_ValiddateDateDDMMYYHHMMTT", resourceCulture);
            }
        }
        
        public static string Alert_Validdatemonthfourdigit {
            get {
                return ResourceManager.GetString("Alert_Validdatemonthfourdigit", resourceCulture);
            }
        }
        
        /// <summary>
        /// "MMDDYYHHM" ends in a single M, and a later key ends "MMDDYYHHMMTTT". All of these are
        /// looked up exactly as spelled, so near-duplicate names still point to separate entries.
        /// </summary>
        public static string Alert_ValiddatemonthMMDDYYHHM {
            get {
                return ResourceManager.GetString("Alert_ValiddatemonthMMDDYYHHM", resourceCulture);
            }
        }
        
        public static string Alert_ValiddatemonthMMDDYYHHMM {
            get {
                return ResourceManager.GetString("Alert_ValiddatemonthMMDDYYHHMM", resourceCulture);
            }
        }
        
        public static string Alert_ValiddatemonthMMDDYYHHMMTT {
            get {
                return ResourceManager.GetString("Alert_ValiddatemonthMMDDYYHHMMTT", resourceCulture);
            }
        }
        
        public static string Alert_ValiddatemonthMMDDYYHHMMTTT {
            get {
                return ResourceManager.GetString("Alert_ValiddatemonthMMDDYYHHMMTTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is all lowercase after the "Alert_" prefix, unlike most keys here. It is
        /// matched as written.
        /// </summary>
        public static string Alert_validdatetime {
            get {
                return ResourceManager.GetString("Alert_validdatetime", resourceCulture);
            }
        }
        
        public static string Alert_Validmonthdatefourdigit {
            get {
                return ResourceManager.GetString("Alert_Validmonthdatefourdigit", resourceCulture);
            }
        }
        
        /// <summary>
        /// The vehicle group has deleted, modified and restored keys. Each returns its own
        /// localized entry.
        /// </summary>
        public static string Alert_Vehicledeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Vehicledeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Vehiclemodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Vehiclemodifiedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Vehiclerestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Vehiclerestoredsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key names visa expiry date against date of birth. It is only a message lookup, and
        /// the comparison between the dates is not made here.
        /// </summary>
        public static string Alert_VisaExpiryDategreaterthanDOB {
            get {
                return ResourceManager.GetString("Alert_VisaExpiryDategreaterthanDOB", resourceCulture);
            }
        }
        
        public static string Alert_WeekOffOTHours {
            get {
                return ResourceManager.GetString("Alert_WeekOffOTHours", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three weekly-off OT keys follow: "Alert_WeekOffOTHours", then the "WOOT" forms for
        /// incorrect and missed hours. They are different literals and therefore different entries.
        /// </summary>
        public static string Alert_WOOTHoursIncorrect {
            get {
                return ResourceManager.GetString("Alert_WOOTHoursIncorrect", resourceCulture);
            }
        }
        
        public static string Alert_WOOTHoursMissed {
            get {
                return ResourceManager.GetString("Alert_WOOTHoursMissed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The year setting group uses underscores in most of its keys (Already_Exists,
        /// cannot_be_deleted, Deleted_Successfully, has_been_changed, Saved_Successfully).
        /// "Alert_YearclosedSuccessfully" right after it does not. The entry names must follow each
        /// form exactly.
        /// </summary>
        public static string Alert_Year_Already_Exists {
            get {
                return ResourceManager.GetString("Alert_Year_Already_Exists", resourceCulture);
            }
        }
        
        public static string Alert_Year_Setting_cannot_be_deleted {
            get {
                return ResourceManager.GetString("Alert_Year_Setting_cannot_be_deleted", resourceCulture);
            }
        }
        
        public static string Alert_Year_Setting_Deleted_Successfully {
            get {
                return ResourceManager.GetString("Alert_Year_Setting_Deleted_Successfully", resourceCulture);
            }
        }
        
        public static string Alert_Year_setting_has_been_changed {
            get {
                return ResourceManager.GetString("Alert_Year_setting_has_been_changed", resourceCulture);
            }
        }
        
        public static string Alert_Year_Setting_Saved_Successfully {
            get {
                return ResourceManager.GetString("Alert_Year_Setting_Saved_Successfully", resourceCulture);
            }
        }
        
        public static string Alert_YearclosedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_YearclosedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four "You are selecting" keys follow, for a holiday, a weekly off, and a weekly off in
        /// the from date or to date. They are separate strings, so each case is phrased on its own.
        /// </summary>
        public static string Alert_YouareselectingHoliday {
            get {
                return ResourceManager.GetString("Alert_YouareselectingHoliday", resourceCulture);
            }
        }
        
        public static string Alert_YouareselectingWeeklyOff {
            get {
                return ResourceManager.GetString("Alert_YouareselectingWeeklyOff", resourceCulture);
            }
        }
        
        public static string Alert_YouareselectingWeeklyOffinFromdate {
            get {
                return ResourceManager.GetString("Alert_YouareselectingWeeklyOffinFromdate", resourceCulture);
            }
        }
        
        public static string Alert_YouareselectingWeeklyOffinTodate {
            get {
                return ResourceManager.GetString("Alert_YouareselectingWeeklyOffinTodate", resourceCulture);
            }
        }
        
        public static string Alert_YoudonothavesufficientrightsContactAdministrator {
            get {
                return ResourceManager.GetString("Alert_YoudonothavesufficientrightsContactAdministrator", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the next one form a before/after pair about a weekly off with one day
        /// added. The next key starts with "ALert_" in uppercase L, and that casing is what gets
        /// passed to GetString.
        /// </summary>
        public static string Alert_YouhavechoosedafterweeklyOffOneDayAdded {
            get {
                return ResourceManager.GetString("Alert_YouhavechoosedafterweeklyOffOneDayAdded", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key begins "ALert_" here. The literal matches the property name and must match the
        /// stored entry name character for character.
        /// </summary>
        public static string ALert_YouhavechoosedBeforeweeklyOffOneDayAdded {
            get {
                return ResourceManager.GetString("ALert_YouhavechoosedBeforeweeklyOffOneDayAdded", resourceCulture);
            }
        }
        
        public static string Alert_Youhavenotspecifiedafile {
            get {
                return ResourceManager.GetString("Alert_Youhavenotspecifiedafile", resourceCulture);
            }
        }
        
        public static string Alert_YouhaveselectedInterveningweeklyOffGlobalHoliday {
            get {
                return ResourceManager.GetString("Alert_YouhaveselectedInterveningweeklyOffGlobalHoliday", resourceCulture);
            }
        }
        
        /// <summary>
        /// The license-related keys in this class (not yet processed, unable to send, not a license
        /// file, expired) are plain strings. Reading one does not check a license. It only returns
        /// text.
        /// </summary>
        public static string Alert_YourSoftwareLicenseisexpired {
            get {
                return ResourceManager.GetString("Alert_YourSoftwareLicenseisexpired", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here on, several keys use the "Alert" prefix with no underscore after it. They are
        /// still ordinary lookups, and the key equals the property name.
        /// </summary>
        public static string AlertCheckalltheEmployeeswithinshifttiming {
            get {
                return ResourceManager.GetString("AlertCheckalltheEmployeeswithinshifttiming", resourceCulture);
            }
        }
        
        public static string AlertCompOffDayWise {
            get {
                return ResourceManager.GetString("AlertCompOffDayWise", resourceCulture);
            }
        }
        
        public static string AlertSelectedintimeandouttime {
            get {
                return ResourceManager.GetString("AlertSelectedintimeandouttime", resourceCulture);
            }
        }
        
        public static string AlertShiftnotallocated {
            get {
                return ResourceManager.GetString("AlertShiftnotallocated", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key begins "Alery_". GetString receives exactly this spelling, so its resource entry
        /// must be named the same way.
        /// </summary>
        public static string Alery_PermissionDay {
            get {
                return ResourceManager.GetString("Alery_PermissionDay", resourceCulture);
            }
        }
        
        /// <summary>
        /// After the alert keys come the label-style keys, such as AllSwipes, Application_Date and
        /// Approved_* fields. They use the same getter shape with their own literal keys.
        /// </summary>
        public static string AllSwipes_FromTime {
            get {
                return ResourceManager.GetString("AllSwipes_FromTime", resourceCulture);
            }
        }
        
        public static string AllSwipes_MatchedPunches {
            get {
                return ResourceManager.GetString("AllSwipes_MatchedPunches", resourceCulture);
            }
        }
        
        public static string AllSwipes_ToTime {
            get {
                return ResourceManager.GetString("AllSwipes_ToTime", resourceCulture);
            }
        }
        
        public static string Application_Date {
            get {
                return ResourceManager.GetString("Application_Date", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry is read from the resource data for the current culture like every other key,
        /// so its text can differ per culture.
        /// </summary>
        public static string ApplicationVersionName {
            get {
                return ResourceManager.GetString("ApplicationVersionName", resourceCulture);
            }
        }
        
        public static string Approved_HolidayOT {
            get {
                return ResourceManager.GetString("Approved_HolidayOT", resourceCulture);
            }
        }
        
        public static string Approved_OTSanction {
            get {
                return ResourceManager.GetString("Approved_OTSanction", resourceCulture);
            }
        }
        
        public static string Approved_WeeklyOffOT {
            get {
                return ResourceManager.GetString("Approved_WeeklyOffOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The month name keys, such as "April" and "August", are ordinary lookups under bare names
        /// with no prefix.
        /// </summary>
        public static string April {
            get {
                return ResourceManager.GetString("April", resourceCulture);
            }
        }
        
        public static string ArchiveandPurge_FromDate {
            get {
                return ResourceManager.GetString("ArchiveandPurge_FromDate", resourceCulture);
            }
        }
        
        public static string ArchiveandPurge_ToDate {
            get {
                return ResourceManager.GetString("ArchiveandPurge_ToDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Attandance" and "AttandanceCode" keep this spelling in both the property and the key.
        /// "AttendanceCode_Present" just below uses "Attendance". These are three distinct keys and
        /// must each match their entries exactly.
        /// </summary>
        public static string Attandance {
            get {
                return ResourceManager.GetString("Attandance", resourceCulture);
            }
        }
        
        public static string AttandanceCode {
            get {
                return ResourceManager.GetString("AttandanceCode", resourceCulture);
            }
        }
        
        public static string AttendanceCode_Present {
            get {
                return ResourceManager.GetString("AttendanceCode_Present", resourceCulture);
            }
        }
        
        public static string AuditTrail_AuditTrailConfiguration {
            get {
                return ResourceManager.GetString("AuditTrail_AuditTrailConfiguration", resourceCulture);
            }
        }
        
        public static string August {
            get {
                return ResourceManager.GetString("August", resourceCulture);
            }
        }
        
        public static string Authentication {
            get {
                return ResourceManager.GetString("Authentication", resourceCulture);
            }
        }
        
        /// <summary>
        /// The backup keys (FromDate, MaxLimit, TargetLocation, ToDate) return label text only.
        /// Nothing in these getters reads or validates a backup setting.
        /// </summary>
        public static string Backup_FromDate {
            get {
                return ResourceManager.GetString("Backup_FromDate", resourceCulture);
            }
        }
        
        public static string Backup_MaxLimit {
            get {
                return ResourceManager.GetString("Backup_MaxLimit", resourceCulture);
            }
        }
        
        public static string Backup_TargetLocation {
            get {
                return ResourceManager.GetString("Backup_TargetLocation", resourceCulture);
            }
        }
        
        public static string Backup_ToDate {
            get {
                return ResourceManager.GetString("Backup_ToDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// "BeforeNo", "BeforeShiftTime" and "BeforeYes" are three independent keys. The Yes and No
        /// texts are separate entries, not one string with a flag.
        /// </summary>
        public static string BeforeNo {
            get {
                return ResourceManager.GetString("BeforeNo", resourceCulture);
            }
        }
        
        public static string BeforeShiftTime {
            get {
                return ResourceManager.GetString("BeforeShiftTime", resourceCulture);
            }
        }
        
        public static string BeforeYes {
            get {
                return ResourceManager.GetString("BeforeYes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The bonus leave allocation labels for quota, available and taken each have their own key
        /// under the "BonusLeaveAllocation_" prefix.
        /// </summary>
        public static string BonusLeaveAllocation_BonusLeavequota {
            get {
                return ResourceManager.GetString("BonusLeaveAllocation_BonusLeavequota", resourceCulture);
            }
        }
        
        public static string BonusLeaveAllocation_LeaveAvailable {
            get {
                return ResourceManager.GetString("BonusLeaveAllocation_LeaveAvailable", resourceCulture);
            }
        }
        
        public static string BonusLeaveAllocation_LeaveTaken {
            get {
                return ResourceManager.GetString("BonusLeaveAllocation_LeaveTaken", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Branding keys from here to the end return label strings for color and font fields
        /// (body, button, footer, header, left menu). The getter returns only the localized label
        /// text, not a color or font value.
        /// </summary>
        public static string Branding_BodyBgColor {
            get {
                return ResourceManager.GetString("Branding_BodyBgColor", resourceCulture);
            }
        }
        
        public static string Branding_BodyFullBgColor {
            get {
                return ResourceManager.GetString("Branding_BodyFullBgColor", resourceCulture);
            }
        }
        
        /// <summary>
        /// The button start color and end color labels are separate keys. They are looked up
        /// independently even though they describe related fields.
        /// </summary>
        public static string Branding_BtnEndColor {
            get {
                return ResourceManager.GetString("Branding_BtnEndColor", resourceCulture);
            }
        }
        
        public static string Branding_BtnFont {
            get {
                return ResourceManager.GetString("Branding_BtnFont", resourceCulture);
            }
        }
        
        public static string Branding_BtnFontColor {
            get {
                return ResourceManager.GetString("Branding_BtnFontColor", resourceCulture);
            }
        }
        
        public static string Branding_BtnStartColor {
            get {
                return ResourceManager.GetString("Branding_BtnStartColor", resourceCulture);
            }
        }
        
        public static string Branding_FooterBgColor {
            get {
                return ResourceManager.GetString("Branding_FooterBgColor", resourceCulture);
            }
        }
        
        public static string Branding_FooterFont {
            get {
                return ResourceManager.GetString("Branding_FooterFont", resourceCulture);
            }
        }
        
        public static string Branding_FooterFontColor {
            get {
                return ResourceManager.GetString("Branding_FooterFontColor", resourceCulture);
            }
        }
        
        public static string Branding_HeaderBgColor {
            get {
                return ResourceManager.GetString("Branding_HeaderBgColor", resourceCulture);
            }
        }
        
        public static string Branding_LeftMenuBgColor {
            get {
                return ResourceManager.GetString("Branding_LeftMenuBgColor", resourceCulture);
            }
        }
        
        /// <summary>
        /// The left menu group uses header font, header font color, link color and link font keys.
        /// Each is a separate entry under the "Branding_LeftMenu" prefix.
        /// </summary>
        public static string Branding_LeftMenuHeaderFont {
            get {
                return ResourceManager.GetString("Branding_LeftMenuHeaderFont", resourceCulture);
            }
        }
        
        public static string Branding_LeftMenuHeaderFontColor {
            get {
                return ResourceManager.GetString("Branding_LeftMenuHeaderFontColor", resourceCulture);
            }
        }
        
        public static string Branding_LeftMenuLinkColor {
            get {
                return ResourceManager.GetString("Branding_LeftMenuLinkColor", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last lookup in this part of the partial class. It follows the same rule as
        /// all the others: the key literal equals the property name and is passed with
        /// resourceCulture.
        /// </summary>
        public static string Branding_LeftMenuLinkFont {
            get {
                return ResourceManager.GetString("Branding_LeftMenuLinkFont", resourceCulture);
            }
        }
    }
}
