/*
 * Supplies named message texts as static read-only string properties, so callers use a
 * compile-checked member name instead of a raw key. Each getter passes its own name, as a literal,
 * to the class's ResourceManager.GetString together with resourceCulture, and returns what that
 * lookup gives. These properties neither cache nor store anything: every read runs a new lookup,
 * so a change to resourceCulture or to the resource entries shows on the next read. The properties
 * share only those two class members and do not depend on one another or on any call order.
 */
namespace Resources
{
    public partial class resource_en {
        /// <summary>
        /// Static and get-only, so callers read resource_en.Alert_InTimeCorrectFormat without an
        /// instance, and the text can be changed only in the resource entry, never through this
        /// property.
        /// </summary>
        public static string Alert_InTimeCorrectFormat {
            get {
                // The key is a literal copy of the property name. Renaming the property alone
                // leaves this key unchanged, while renaming the resource entry alone makes this
                // lookup miss.
                return ResourceManager.GetString("Alert_InTimeCorrectFormat", resourceCulture);
            }
        }
        public static string Alert_InTimeShouldbeActiveYear {
            get {
                // The result depends on resourceCulture at the moment of the call, not on the
                // class name, so two reads on either side of a culture change can return different
                // text.
                return ResourceManager.GetString("Alert_InTimeShouldbeActiveYear", resourceCulture);
            }
        }
        /// <summary>
        /// The underscores between words belong to the key itself, so Alert_Invalid_Year_Setting
        /// and a spelling without them would name two different entries.
        /// </summary>
        public static string Alert_Invalid_Year_Setting {
            get {
                return ResourceManager.GetString("Alert_Invalid_Year_Setting", resourceCulture);
            }
        }
        public static string Alert_InvalidAnniversaryDate {
            get {
                return ResourceManager.GetString("Alert_InvalidAnniversaryDate", resourceCulture);
            }
        }
        public static string Alert_InvalidAppAfterDays {
            get {
                // Alert_InvalidAppAfterDays and Alert_InvalidAppDays differ only by the word
                // After. Each getter sends its own key, so swapping them at a call site shows the
                // other message with no compile error.
                return ResourceManager.GetString("Alert_InvalidAppAfterDays", resourceCulture);
            }
        }
        public static string Alert_InvalidAppDays {
            get {
                return ResourceManager.GetString("Alert_InvalidAppDays", resourceCulture);
            }
        }
        public static string Alert_InvalidBreakTimings {
            get {
                return ResourceManager.GetString("Alert_InvalidBreakTimings", resourceCulture);
            }
        }
        /// <summary>
        /// The key keeps the name exactly as written, Brea included. Changing the spelling here
        /// without the same change to the resource entry makes the lookup miss.
        /// </summary>
        public static string Alert_InvalidBreaTime {
            get {
                return ResourceManager.GetString("Alert_InvalidBreaTime", resourceCulture);
            }
        }
        /// <summary>
        /// Alert_InvalidBreaTime1 is a separate key from Alert_InvalidBreaTime. The trailing 1 is
        /// part of the name, and no code here links the two texts.
        /// </summary>
        public static string Alert_InvalidBreaTime1 {
            get {
                return ResourceManager.GetString("Alert_InvalidBreaTime1", resourceCulture);
            }
        }
        public static string Alert_InvalidCalcFactor {
            get {
                // Only the text is returned; no calculation factor is parsed or tested in this
                // getter, so the range check belongs to whatever caller shows this message.
                return ResourceManager.GetString("Alert_InvalidCalcFactor", resourceCulture);
            }
        }
        public static string Alert_InvalidChildDOB {
            get {
                return ResourceManager.GetString("Alert_InvalidChildDOB", resourceCulture);
            }
        }
        /// <summary>
        /// Nothing in this getter opens or checks a connection string; it returns the message text,
        /// and the caller decides when to show it.
        /// </summary>
        public static string Alert_InvalidConnectionStringPleaseverify {
            get {
                return ResourceManager.GetString("Alert_InvalidConnectionStringPleaseverify", resourceCulture);
            }
        }
        public static string Alert_InValidDate {
            get {
                // Alert_InValidDate, with a capital V, is its own key, separate from
                // Alert_InvalidInDate and from Alert_Invaliddateentry, which differ in more than
                // letter case.
                return ResourceManager.GetString("Alert_InValidDate", resourceCulture);
            }
        }
        public static string Alert_Invaliddateentry {
            get {
                return ResourceManager.GetString("Alert_Invaliddateentry", resourceCulture);
            }
        }
        /// <summary>
        /// Alert_Invaliddateentry1 and Alert_Invaliddateentry are two separate lookups, so a change
        /// to one resource entry leaves the other text as it was.
        /// </summary>
        public static string Alert_Invaliddateentry1 {
            get {
                return ResourceManager.GetString("Alert_Invaliddateentry1", resourceCulture);
            }
        }
        public static string Alert_InvalidDOB {
            get {
                return ResourceManager.GetString("Alert_InvalidDOB", resourceCulture);
            }
        }
        public static string Alert_InvalidDOBRecord {
            get {
                // Alert_InvalidDOBRecord reads an entry apart from Alert_InvalidDOB, so the two
                // messages can be worded differently even though their names overlap.
                return ResourceManager.GetString("Alert_InvalidDOBRecord", resourceCulture);
            }
        }
        public static string Alert_InvalidDOJ {
            get {
                return ResourceManager.GetString("Alert_InvalidDOJ", resourceCulture);
            }
        }
        public static string Alert_InvalidEmail {
            get {
                // Returns the message only; no e-mail format is tested in this getter.
                return ResourceManager.GetString("Alert_InvalidEmail", resourceCulture);
            }
        }
        public static string Alert_InvalidEmployeeCode {
            get {
                return ResourceManager.GetString("Alert_InvalidEmployeeCode", resourceCulture);
            }
        }
        public static string Alert_Invalidentry {
            get {
                return ResourceManager.GetString("Alert_Invalidentry", resourceCulture);
            }
        }
        public static string Alert_InvalidFileBackupPath {
            get {
                return ResourceManager.GetString("Alert_InvalidFileBackupPath", resourceCulture);
            }
        }
        /// <summary>
        /// The FileSourcePath and FileBackupPath properties sit side by side with parallel names
        /// but read two distinct keys, so each message can be worded on its own.
        /// </summary>
        public static string Alert_InvalidFileSourcePath {
            get {
                return ResourceManager.GetString("Alert_InvalidFileSourcePath", resourceCulture);
            }
        }
        public static string Alert_InvalidInDate {
            get {
                return ResourceManager.GetString("Alert_InvalidInDate", resourceCulture);
            }
        }
        public static string Alert_InvalidInDateandTimeforEmpID {
            get {
                // The getter appends no employee ID or date; any such values shown with this
                // message are added by the caller.
                return ResourceManager.GetString("Alert_InvalidInDateandTimeforEmpID", resourceCulture);
            }
        }
        public static string Alert_InvalidMaxAccDays {
            get {
                return ResourceManager.GetString("Alert_InvalidMaxAccDays", resourceCulture);
            }
        }
        public static string Alert_InvalidMaxDaysPerSpell {
            get {
                return ResourceManager.GetString("Alert_InvalidMaxDaysPerSpell", resourceCulture);
            }
        }
        /// <summary>
        /// This key starts with ALert, with a capital L, and the getter passes it exactly so. The
        /// same holds for the other ALert_ properties, so renaming them to Alert_ must be matched
        /// in the resource entries.
        /// </summary>
        public static string ALert_InvalidMaxLOP {
            get {
                return ResourceManager.GetString("ALert_InvalidMaxLOP", resourceCulture);
            }
        }
        public static string Alert_InvalidMinDaysPerSpell {
            get {
                return ResourceManager.GetString("Alert_InvalidMinDaysPerSpell", resourceCulture);
            }
        }
        public static string ALert_InvalidMinWorkDays {
            get {
                return ResourceManager.GetString("ALert_InvalidMinWorkDays", resourceCulture);
            }
        }
        public static string Alert_Invalidmonthentry {
            get {
                return ResourceManager.GetString("Alert_Invalidmonthentry", resourceCulture);
            }
        }
        /// <summary>
        /// Alert_Invalidmonthentry1 repeats the name of Alert_Invalidmonthentry with a 1 added. The
        /// two may hold the same or different text, since each is looked up on its own.
        /// </summary>
        public static string Alert_Invalidmonthentry1 {
            get {
                return ResourceManager.GetString("Alert_Invalidmonthentry1", resourceCulture);
            }
        }
        public static string Alert_InvalidPassportExpiryDate {
            get {
                return ResourceManager.GetString("Alert_InvalidPassportExpiryDate", resourceCulture);
            }
        }
        public static string Alert_InvalidScheduleFromDate {
            get {
                return ResourceManager.GetString("Alert_InvalidScheduleFromDate", resourceCulture);
            }
        }
        /// <summary>
        /// The ScheduleFromDate and ScheduleToDate messages are two keys; neither getter compares
        /// the dates, so the order check lives with the caller.
        /// </summary>
        public static string Alert_InvalidScheduleToDate {
            get {
                return ResourceManager.GetString("Alert_InvalidScheduleToDate", resourceCulture);
            }
        }
        public static string Alert_InvalidShiftandShiftHalfTimes {
            get {
                // Returns text only; no shift or half time is compared here.
                return ResourceManager.GetString("Alert_InvalidShiftandShiftHalfTimes", resourceCulture);
            }
        }
        public static string Alert_InvalidSpouseDOB {
            get {
                return ResourceManager.GetString("Alert_InvalidSpouseDOB", resourceCulture);
            }
        }
        public static string Alert_InValidTime {
            get {
                // Alert_InValidTime and Alert_InValidTimeFormat share a prefix but are separate
                // keys, so each getter finds only its own entry.
                return ResourceManager.GetString("Alert_InValidTime", resourceCulture);
            }
        }
        public static string Alert_InValidTimeFormat {
            get {
                return ResourceManager.GetString("Alert_InValidTimeFormat", resourceCulture);
            }
        }
        public static string Alert_Invalidtimeformat1 {
            get {
                return ResourceManager.GetString("Alert_Invalidtimeformat1", resourceCulture);
            }
        }
        /// <summary>
        /// Alert_Invalidtimeformat11 is a further key in the family, apart from
        /// Alert_Invalidtimeformat1 and Alert_InvalidTimeFormat2. The digits are not used by the
        /// code; they only tell the keys apart.
        /// </summary>
        public static string Alert_Invalidtimeformat11 {
            get {
                return ResourceManager.GetString("Alert_Invalidtimeformat11", resourceCulture);
            }
        }
        public static string Alert_InvalidTimeFormat2 {
            get {
                return ResourceManager.GetString("Alert_InvalidTimeFormat2", resourceCulture);
            }
        }
        /// <summary>
        /// Alert_InValidTimeFormats ends in s and reads its own entry, separate from
        /// Alert_InValidTimeFormat.
        /// </summary>
        public static string Alert_InValidTimeFormats {
            get {
                return ResourceManager.GetString("Alert_InValidTimeFormats", resourceCulture);
            }
        }
        public static string Alert_InvalidTimeMoreThan24 {
            get {
                // The 24 and 59 in these two names are part of the keys. Neither getter compares
                // any time value, so the limits they name are checked, if at all, by the caller.
                return ResourceManager.GetString("Alert_InvalidTimeMoreThan24", resourceCulture);
            }
        }
        public static string Alert_InvalidTimeMoreThan59 {
            get {
                return ResourceManager.GetString("Alert_InvalidTimeMoreThan59", resourceCulture);
            }
        }
        public static string Alert_InvalidUserNameOrPassword {
            get {
                // Returns the message only; no user name or password passes through this getter.
                return ResourceManager.GetString("Alert_InvalidUserNameOrPassword", resourceCulture);
            }
        }
        public static string Alert_Invalidvalueforhours {
            get {
                return ResourceManager.GetString("Alert_Invalidvalueforhours", resourceCulture);
            }
        }
        /// <summary>
        /// Alert_Invalidvalueforhours1 and Alert_Invalidvalueforhours are two keys, so both entries
        /// must exist for both lookups to find text.
        /// </summary>
        public static string Alert_Invalidvalueforhours1 {
            get {
                return ResourceManager.GetString("Alert_Invalidvalueforhours1", resourceCulture);
            }
        }
        public static string Alert_Invalidvalueforminites {
            get {
                // Alert_Invalidvalueforminites and Alert_Invalidvalueforminutes differ by one
                // letter yet are two keys, each sending its own literal. A call site using either
                // one gets only that entry's text.
                return ResourceManager.GetString("Alert_Invalidvalueforminites", resourceCulture);
            }
        }
        public static string Alert_Invalidvalueforminutes {
            get {
                return ResourceManager.GetString("Alert_Invalidvalueforminutes", resourceCulture);
            }
        }
        public static string Alert_InvalidVisaExpiryDate {
            get {
                return ResourceManager.GetString("Alert_InvalidVisaExpiryDate", resourceCulture);
            }
        }
        public static string Alert_Invalidyearentry {
            get {
                // No year is parsed here; the getter returns the stored message for the current
                // resourceCulture.
                return ResourceManager.GetString("Alert_Invalidyearentry", resourceCulture);
            }
        }
        public static string Alert_KilltheSessionPressProceed {
            get {
                // The text is only returned; ending the session is left to the caller that shows
                // it.
                return ResourceManager.GetString("Alert_KilltheSessionPressProceed", resourceCulture);
            }
        }
        public static string Alert_LeaveApplicationcannotberaisedduringWeeklyOffGlobalHoliday {
            get {
                // No weekly off or holiday is looked up here; the getter fetches text only, and
                // the date test is made by the caller.
                return ResourceManager.GetString("Alert_LeaveApplicationcannotberaisedduringWeeklyOffGlobalHoliday", resourceCulture);
            }
        }
        public static string Alert_LeaveApplicationDeleted {
            get {
                return ResourceManager.GetString("Alert_LeaveApplicationDeleted", resourceCulture);
            }
        }
        public static string Alert_LeaveApplicationSanctionByReportingtoPerson {
            get {
                return ResourceManager.GetString("Alert_LeaveApplicationSanctionByReportingtoPerson", resourceCulture);
            }
        }
        public static string Alert_LeaveApplicationSaved {
            get {
                // Alert_LeaveApplicationSaved is the base key of a family whose other members add
                // suffixes, and each member reads a separate entry.
                return ResourceManager.GetString("Alert_LeaveApplicationSaved", resourceCulture);
            }
        }
        public static string Alert_LeaveApplicationSavedbutEmailSMSisNotSend_Bulk {
            get {
                return ResourceManager.GetString("Alert_LeaveApplicationSavedbutEmailSMSisNotSend_Bulk", resourceCulture);
            }
        }
        public static string Alert_LeaveApplicationSavedbutSMSisnottriggered {
            get {
                return ResourceManager.GetString("Alert_LeaveApplicationSavedbutSMSisnottriggered", resourceCulture);
            }
        }
        public static string Alert_LeaveApplicationSavedbutSMSisnotTriggered1 {
            get {
                return ResourceManager.GetString("Alert_LeaveApplicationSavedbutSMSisnotTriggered1", resourceCulture);
            }
        }
        /// <summary>
        /// The _Bulk suffix is part of the key, so the bulk and single variants of this message can
        /// carry different text while using the same getter pattern.
        /// </summary>
        public static string Alert_LeaveApplicationSavedbutSMSisnotTriggered1_Bulk {
            get {
                return ResourceManager.GetString("Alert_LeaveApplicationSavedbutSMSisnotTriggered1_Bulk", resourceCulture);
            }
        }
        public static string Alert_LeaveApplicationSavedbutSMSisnottriggeredSanction {
            get {
                return ResourceManager.GetString("Alert_LeaveApplicationSavedbutSMSisnottriggeredSanction", resourceCulture);
            }
        }
        /// <summary>
        /// This key and Alert_LeaveApplicationSavedbutSMSisnottriggeredSanction differ in the case
        /// of Triggered as well as the trailing 1; each getter passes its own spelling unchanged.
        /// </summary>
        public static string Alert_LeaveApplicationSavedbutSMSisnotTriggeredSanction1 {
            get {
                return ResourceManager.GetString("Alert_LeaveApplicationSavedbutSMSisnotTriggeredSanction1", resourceCulture);
            }
        }
        public static string Alert_LeaveApplicationSavedEmailnotsent {
            get {
                // No mail is sent or checked here; the getter only returns the message for the
                // caller to show.
                return ResourceManager.GetString("Alert_LeaveApplicationSavedEmailnotsent", resourceCulture);
            }
        }
        public static string Alert_LeaveFromDateshouldnotbegreaterthanLeaveToDate {
            get {
                // Returns text only; this getter does not compare any leave dates.
                return ResourceManager.GetString("Alert_LeaveFromDateshouldnotbegreaterthanLeaveToDate", resourceCulture);
            }
        }
        public static string Alert_LeavePolicyassignedsucessfully {
            get {
                return ResourceManager.GetString("Alert_LeavePolicyassignedsucessfully", resourceCulture);
            }
        }
        public static string Alert_LeavePolicydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_LeavePolicydeletedsuccessfully", resourceCulture);
            }
        }
        public static string Alert_Leavepolicydurationshouldnotbeempty {
            get {
                // The getter does not inspect any duration field; deciding that one is empty is
                // the caller's job.
                return ResourceManager.GetString("Alert_Leavepolicydurationshouldnotbeempty", resourceCulture);
            }
        }
        public static string Alert_LeavePolicyErrorinretrivingdetails {
            get {
                // The name is kept exactly as spelled, retriving included, since the key must
                // match the resource entry letter for letter.
                return ResourceManager.GetString("Alert_LeavePolicyErrorinretrivingdetails", resourceCulture);
            }
        }
        public static string Alert_LeavePolicymodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_LeavePolicymodifiedsuccessfully", resourceCulture);
            }
        }
        public static string Alert_LeavePolicyNoDetailsfoundinEmpLeave {
            get {
                return ResourceManager.GetString("Alert_LeavePolicyNoDetailsfoundinEmpLeave", resourceCulture);
            }
        }
        public static string Alert_LeavePolicynotdefined {
            get {
                // Alert_LeavePolicynotdefined is read apart from the NoDetailsfound keys, so a
                // caller choosing between them picks which text is shown.
                return ResourceManager.GetString("Alert_LeavePolicynotdefined", resourceCulture);
            }
        }
        public static string Alert_LeavePolicyPermanent {
            get {
                return ResourceManager.GetString("Alert_LeavePolicyPermanent", resourceCulture);
            }
        }
        public static string Alert_LeavePolicyrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_LeavePolicyrestoredsuccessfully", resourceCulture);
            }
        }
        public static string Alert_LeavePolicysavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_LeavePolicysavedsuccessfully", resourceCulture);
            }
        }
        public static string Alert_LeaveRestictHoliday {
            get {
                // The key keeps Restict as written; the resource entry must use the same spelling
                // for the lookup to find it.
                return ResourceManager.GetString("Alert_LeaveRestictHoliday", resourceCulture);
            }
        }
        public static string Alert_LeaveSanctionApplicationSaved {
            get {
                return ResourceManager.GetString("Alert_LeaveSanctionApplicationSaved", resourceCulture);
            }
        }
        public static string Alert_LeaveSanctionApplicationSavedEmailnotsent {
            get {
                return ResourceManager.GetString("Alert_LeaveSanctionApplicationSavedEmailnotsent", resourceCulture);
            }
        }
        public static string Alert_LeaveSanctionApplicationSavedEmailnotsent_Bulk {
            get {
                // The _Bulk suffix separates this entry from
                // Alert_LeaveSanctionApplicationSavedEmailnotsent, so a caller handling a batch
                // can show different wording.
                return ResourceManager.GetString("Alert_LeaveSanctionApplicationSavedEmailnotsent_Bulk", resourceCulture);
            }
        }
        public static string Alert_LeaveSanctionForBulkApproval {
            get {
                return ResourceManager.GetString("Alert_LeaveSanctionForBulkApproval", resourceCulture);
            }
        }
        public static string Alert_Leaveshouldbeappliedapplicableafterdays {
            get {
                return ResourceManager.GetString("Alert_Leaveshouldbeappliedapplicableafterdays", resourceCulture);
            }
        }
        public static string Alert_Leaveshouldnotbeappliedbeforedateofjoining {
            get {
                // No date of joining is compared here; the getter only looks up the message.
                return ResourceManager.GetString("Alert_Leaveshouldnotbeappliedbeforedateofjoining", resourceCulture);
            }
        }
        public static string Alert_LeaveType {
            get {
                return ResourceManager.GetString("Alert_LeaveType", resourceCulture);
            }
        }
        public static string Alert_LeaveTypeAlreadyExists {
            get {
                // Returns the message only; this getter does not search for duplicate leave types.
                return ResourceManager.GetString("Alert_LeaveTypeAlreadyExists", resourceCulture);
            }
        }
        public static string Alert_LeaveTypedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_LeaveTypedeletedsuccessfully", resourceCulture);
            }
        }
        public static string Alert_LeaveTypemodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_LeaveTypemodifiedsuccessfully", resourceCulture);
            }
        }
        public static string Alert_LeaveTypePermanent {
            get {
                // Alert_LeaveTypePermanent reads its own entry, apart from the deleted and
                // restored messages around it.
                return ResourceManager.GetString("Alert_LeaveTypePermanent", resourceCulture);
            }
        }
        public static string Alert_LeaveTyperestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_LeaveTyperestoredsuccessfully", resourceCulture);
            }
        }
        public static string Alert_LeaveTypesavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_LeaveTypesavedsuccessfully", resourceCulture);
            }
        }
        public static string Alert_Level_Name_Already_Exists {
            get {
                return ResourceManager.GetString("Alert_Level_Name_Already_Exists", resourceCulture);
            }
        }
        public static string Alert_Level_Settings_Deleted_Successfully {
            get {
                return ResourceManager.GetString("Alert_Level_Settings_Deleted_Successfully", resourceCulture);
            }
        }
        public static string Alert_Level_Settings_Saved_Successfully {
            get {
                return ResourceManager.GetString("Alert_Level_Settings_Saved_Successfully", resourceCulture);
            }
        }
        public static string Alert_Leveldeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Leveldeletedsuccessfully", resourceCulture);
            }
        }
        /// <summary>
        /// Alert_Levelnamealreadyexits and Alert_Level_Name_Already_Exists name alike messages yet
        /// are two keys, so choosing between them picks which resource entry is shown.
        /// </summary>
        public static string Alert_Levelnamealreadyexits {
            get {
                return ResourceManager.GetString("Alert_Levelnamealreadyexits", resourceCulture);
            }
        }
        public static string Alert_LevelpermanentlydeletedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_LevelpermanentlydeletedSuccessfully", resourceCulture);
            }
        }
        public static string Alert_Levelrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Levelrestoredsuccessfully", resourceCulture);
            }
        }
        public static string Alert_Levelsavedsuccessful {
            get {
                return ResourceManager.GetString("Alert_Levelsavedsuccessful", resourceCulture);
            }
        }
        /// <summary>
        /// Alert_LevelSavedSuccessfully and Alert_Levelsavedsuccessful are distinct keys with
        /// distinct entries, so the resource file needs both for both lookups to find text.
        /// </summary>
        public static string Alert_LevelSavedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_LevelSavedSuccessfully", resourceCulture);
            }
        }
        public static string Alert_LevelwiseRightssavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_LevelwiseRightssavedsuccessfully", resourceCulture);
            }
        }
        public static string Alert_LevelwiseRightssavedsuccessfully1 {
            get {
                // The trailing 1 makes this a separate key from
                // Alert_LevelwiseRightssavedsuccessfully, so the two texts can diverge.
                return ResourceManager.GetString("Alert_LevelwiseRightssavedsuccessfully1", resourceCulture);
            }
        }
        public static string Alert_License_information_are_not_correct {
            get {
                return ResourceManager.GetString("Alert_License_information_are_not_correct", resourceCulture);
            }
        }
        public static string Alert_Licensecannotsupportothissystem {
            get {
                return ResourceManager.GetString("Alert_Licensecannotsupportothissystem", resourceCulture);
            }
        }
        public static string Alert_Licenseinformationarenotcorrect {
            get {
                // Alert_Licenseinformationarenotcorrect, its 1 variant and
                // Alert_License_information_are_not_correct are three separate keys, and each
                // getter reads only its own.
                return ResourceManager.GetString("Alert_Licenseinformationarenotcorrect", resourceCulture);
            }
        }
        public static string Alert_Licenseinformationarenotcorrect1 {
            get {
                return ResourceManager.GetString("Alert_Licenseinformationarenotcorrect1", resourceCulture);
            }
        }
        public static string Alert_LicenseInformationupdatedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_LicenseInformationupdatedsuccessfully", resourceCulture);
            }
        }
        public static string Alert_LicensenotallowtoAddmoreEmployee {
            get {
                // No license count is checked in this getter; it only returns the message that the
                // caller shows when its own check fails.
                return ResourceManager.GetString("Alert_LicensenotallowtoAddmoreEmployee", resourceCulture);
            }
        }
        public static string Alert_LicensenotallowtoAddmoreTerminal {
            get {
                return ResourceManager.GetString("Alert_LicensenotallowtoAddmoreTerminal", resourceCulture);
            }
        }
        public static string Alert_LicensenotallowtoImportmoreEmployees {
            get {
                // Alert_LicensenotallowtoImportmoreEmployees is a key apart from the
                // AddmoreEmployee one, so import and single add can show different text.
                return ResourceManager.GetString("Alert_LicensenotallowtoImportmoreEmployees", resourceCulture);
            }
        }
        public static string Alert_LicensenotallowtomodifyEmployee {
            get {
                return ResourceManager.GetString("Alert_LicensenotallowtomodifyEmployee", resourceCulture);
            }
        }
        public static string Alert_LicensenotallowtoRestoreEmployee {
            get {
                return ResourceManager.GetString("Alert_LicensenotallowtoRestoreEmployee", resourceCulture);
            }
        }
        public static string Alert_LicensenotallowtoRestoreTerminal {
            get {
                // The Terminal and Employee restore messages are two keys, each fetched on its
                // own.
                return ResourceManager.GetString("Alert_LicensenotallowtoRestoreTerminal", resourceCulture);
            }
        }
        public static string Alert_LicenseRequestSendSuccessfully {
            get {
                return ResourceManager.GetString("Alert_LicenseRequestSendSuccessfully", resourceCulture);
            }
        }
        public static string Alert_Licfilealreadygenerated {
            get {
                // Returns text only; nothing here tests whether any license file exists.
                return ResourceManager.GetString("Alert_Licfilealreadygenerated", resourceCulture);
            }
        }
        public static string Alert_Logged_Out_Successfully {
            get {
                return ResourceManager.GetString("Alert_Logged_Out_Successfully", resourceCulture);
            }
        }
        public static string Alert_Logout {
            get {
                return ResourceManager.GetString("Alert_Logout", resourceCulture);
            }
        }
        public static string Alert_Logout1 {
            get {
                // Alert_Logout1 is read apart from Alert_Logout and Alert_Logged_Out_Successfully,
                // so each of the three can be worded on its own.
                return ResourceManager.GetString("Alert_Logout1", resourceCulture);
            }
        }
        public static string Alert_LOPnotdefined {
            get {
                return ResourceManager.GetString("Alert_LOPnotdefined", resourceCulture);
            }
        }
        public static string Alert_MailConfigurationSavedSuccessfully {
            get {
                // No mail settings are saved here; the getter returns the message for the caller
                // to show after its own save.
                return ResourceManager.GetString("Alert_MailConfigurationSavedSuccessfully", resourceCulture);
            }
        }
        public static string Alert_ManualEntryAlreadyhavebeenAddedforthisdurationfor {
            get {
                // The name ends in for, yet this getter appends nothing; any text that follows the
                // message is joined by the caller.
                return ResourceManager.GetString("Alert_ManualEntryAlreadyhavebeenAddedforthisdurationfor", resourceCulture);
            }
        }
        public static string Alert_ManualTimeEntryhasbeendeletedsucessfully {
            get {
                return ResourceManager.GetString("Alert_ManualTimeEntryhasbeendeletedsucessfully", resourceCulture);
            }
        }
        public static string Alert_ManualTimeEntrySanctionApplicationSaved {
            get {
                return ResourceManager.GetString("Alert_ManualTimeEntrySanctionApplicationSaved", resourceCulture);
            }
        }
        public static string Alert_MaxAccDaysNotZero {
            get {
                // Returns the message only; no accumulated-days value is tested for zero in this
                // getter.
                return ResourceManager.GetString("Alert_MaxAccDaysNotZero", resourceCulture);
            }
        }
        public static string ALert_MaxDaysLesserThanAppDays {
            get {
                return ResourceManager.GetString("ALert_MaxDaysLesserThanAppDays", resourceCulture);
            }
        }
        public static string Alert_MaxDaysPerSpellNotEmpty {
            get {
                return ResourceManager.GetString("Alert_MaxDaysPerSpellNotEmpty", resourceCulture);
            }
        }
        public static string Alert_MaxDaysPerSpellNotZero {
            get {
                return ResourceManager.GetString("Alert_MaxDaysPerSpellNotZero", resourceCulture);
            }
        }
        /// <summary>
        /// This key and the NotEmpty and NotZero keys before it are three separate entries; the
        /// getters do not combine them.
        /// </summary>
        public static string Alert_MaxDaysPerSpellShouldNotBeEmptyorZero {
            get {
                return ResourceManager.GetString("Alert_MaxDaysPerSpellShouldNotBeEmptyorZero", resourceCulture);
            }
        }
        public static string Alert_MaxHoursBeforeShift {
            get {
                return ResourceManager.GetString("Alert_MaxHoursBeforeShift", resourceCulture);
            }
        }
        public static string Alert_MaximumExtraTimeForOT {
            get {
                return ResourceManager.GetString("Alert_MaximumExtraTimeForOT", resourceCulture);
            }
        }
        public static string Alert_MaximumExtraTimeForOTMinimum {
            get {
                // Alert_MaximumExtraTimeForOTMinimum and Alert_MaximumExtraTimeForOT are two keys,
                // so each message can be changed without the other.
                return ResourceManager.GetString("Alert_MaximumExtraTimeForOTMinimum", resourceCulture);
            }
        }
        public static string Alert_MaximumLengthis {
            get {
                // Alert_MaximumLengthis carries no number in its key, so any length figure shown
                // with it comes from the entry text or from the caller.
                return ResourceManager.GetString("Alert_MaximumLengthis", resourceCulture);
            }
        }
        public static string Alert_Maximumlengthis250 {
            get {
                // The 250 is part of the key only. This getter checks no length, so changing a
                // field's limit means changing the entry text, and the key stays as it is unless
                // both sides are renamed.
                return ResourceManager.GetString("Alert_Maximumlengthis250", resourceCulture);
            }
        }
        public static string Alert_Maximumlengthis500 {
            get {
                return ResourceManager.GetString("Alert_Maximumlengthis500", resourceCulture);
            }
        }
        public static string Alert_MaximumValueis365 {
            get {
                return ResourceManager.GetString("Alert_MaximumValueis365", resourceCulture);
            }
        }
        public static string ALert_MaxLOPNotEmpty {
            get {
                return ResourceManager.GetString("ALert_MaxLOPNotEmpty", resourceCulture);
            }
        }
        public static string Alert_MaxLOPNotZero {
            get {
                return ResourceManager.GetString("Alert_MaxLOPNotZero", resourceCulture);
            }
        }
        public static string Alert_MaxNumberofInstancespermonthExceeds {
            get {
                return ResourceManager.GetString("Alert_MaxNumberofInstancespermonthExceeds", resourceCulture);
            }
        }
        public static string Alert_MaxValue_AppAfterDays_365 {
            get {
                // The _365 suffix is part of each of these MaxValue keys, and no getter in the
                // group compares any value against 365.
                return ResourceManager.GetString("Alert_MaxValue_AppAfterDays_365", resourceCulture);
            }
        }
        public static string Alert_MaxValue_AppDays_365 {
            get {
                return ResourceManager.GetString("Alert_MaxValue_AppDays_365", resourceCulture);
            }
        }
        public static string Alert_MaxValue_CalcFactor_365 {
            get {
                return ResourceManager.GetString("Alert_MaxValue_CalcFactor_365", resourceCulture);
            }
        }
        public static string Alert_MaxValue_MaxAccDays_365 {
            get {
                return ResourceManager.GetString("Alert_MaxValue_MaxAccDays_365", resourceCulture);
            }
        }
        public static string Alert_MaxValue_MaxDaysPerSpell_365 {
            get {
                return ResourceManager.GetString("Alert_MaxValue_MaxDaysPerSpell_365", resourceCulture);
            }
        }
        public static string ALert_MaxValue_MaxLOP_365 {
            get {
                // This MaxValue key begins with ALert, unlike its neighbours, and is passed
                // exactly so.
                return ResourceManager.GetString("ALert_MaxValue_MaxLOP_365", resourceCulture);
            }
        }
        public static string Alert_MaxValue_MinDaysPerSpell_365 {
            get {
                return ResourceManager.GetString("Alert_MaxValue_MinDaysPerSpell_365", resourceCulture);
            }
        }
        public static string Alert_MaxValue_WorkDay_365 {
            get {
                return ResourceManager.GetString("Alert_MaxValue_WorkDay_365", resourceCulture);
            }
        }
        public static string Alert_Mentioned_Spells {
            get {
                return ResourceManager.GetString("Alert_Mentioned_Spells", resourceCulture);
            }
        }
        public static string Alert_MinDaysLesserThanAppDays {
            get {
                return ResourceManager.GetString("Alert_MinDaysLesserThanAppDays", resourceCulture);
            }
        }
        public static string Alert_MinDaysLesserThanMaxDays {
            get {
                // Alert_MinDaysLesserThanMaxDays and Alert_MinDaysLesserThanAppDays read two
                // entries; neither getter compares any day counts.
                return ResourceManager.GetString("Alert_MinDaysLesserThanMaxDays", resourceCulture);
            }
        }
        public static string Alert_MinDaysPerSpellNotEmpty {
            get {
                return ResourceManager.GetString("Alert_MinDaysPerSpellNotEmpty", resourceCulture);
            }
        }
        public static string Alert_MinDaysPerSpellNotZero {
            get {
                return ResourceManager.GetString("Alert_MinDaysPerSpellNotZero", resourceCulture);
            }
        }
        public static string Alert_MinDaysPerSpellShouldNotBeEmptyorZero {
            get {
                return ResourceManager.GetString("Alert_MinDaysPerSpellShouldNotBeEmptyorZero", resourceCulture);
            }
        }
        public static string Alert_MinExtraTimeForOTNotGreaterthanMaxExtraTimeForOt {
            get {
                // Returns the message only; which overtime limit is greater is decided by the
                // caller.
                return ResourceManager.GetString("Alert_MinExtraTimeForOTNotGreaterthanMaxExtraTimeForOt", resourceCulture);
            }
        }
        public static string Alert_MinimumMandatoryCumulativeWorkHrs {
            get {
                return ResourceManager.GetString("Alert_MinimumMandatoryCumulativeWorkHrs", resourceCulture);
            }
        }
        public static string Alert_MinimumMandatoryCumulativeWorkHrs168 {
            get {
                // The trailing 168 makes this a separate key from
                // Alert_MinimumMandatoryCumulativeWorkHrs, and neither getter tests any hour
                // count.
                return ResourceManager.GetString("Alert_MinimumMandatoryCumulativeWorkHrs168", resourceCulture);
            }
        }
        public static string Alert_MinimumWorkedDaysShouldNotBeEmptyorZero {
            get {
                return ResourceManager.GetString("Alert_MinimumWorkedDaysShouldNotBeEmptyorZero", resourceCulture);
            }
        }
        public static string Alert_MinWorkDaysNotEmpty {
            get {
                return ResourceManager.GetString("Alert_MinWorkDaysNotEmpty", resourceCulture);
            }
        }
        public static string Alert_MinWorkDaysNotZero {
            get {
                // The NotEmpty and NotZero keys for minimum work days are separate entries, so a
                // caller can report the two cases with different text.
                return ResourceManager.GetString("Alert_MinWorkDaysNotZero", resourceCulture);
            }
        }
        public static string Alert_ModifiedMissed {
            get {
                return ResourceManager.GetString("Alert_ModifiedMissed", resourceCulture);
            }
        }
        public static string Alert_MonthClosureDatahasbeendeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_MonthClosureDatahasbeendeletedsuccessfully", resourceCulture);
            }
        }
        public static string Alert_MonthClosureDatahasbeendeletedsuccessfully1 {
            get {
                // The trailing 1 gives this its own entry, apart from
                // Alert_MonthClosureDatahasbeendeletedsuccessfully, although the names otherwise
                // match.
                return ResourceManager.GetString("Alert_MonthClosureDatahasbeendeletedsuccessfully1", resourceCulture);
            }
        }
        public static string Alert_MyPreferences {
            get {
                return ResourceManager.GetString("Alert_MyPreferences", resourceCulture);
            }
        }
        public static string Alert_NewpasswordforTimecheckhasbeen {
            get {
                // The name ends in hasbeen and nothing is appended here; any completion of the
                // sentence comes from the entry text or from the caller.
                return ResourceManager.GetString("Alert_NewpasswordforTimecheckhasbeen", resourceCulture);
            }
        }
        public static string Alert_NewSessionCreated {
            get {
                // No session is created by this getter; it returns the message for a caller that
                // has done so.
                return ResourceManager.GetString("Alert_NewSessionCreated", resourceCulture);
            }
        }
        public static string Alert_NewsEvents_Deleted_Successfully {
            get {
                return ResourceManager.GetString("Alert_NewsEvents_Deleted_Successfully", resourceCulture);
            }
        }
        public static string Alert_NewsEvents_Saved_Successfully {
            get {
                return ResourceManager.GetString("Alert_NewsEvents_Saved_Successfully", resourceCulture);
            }
        }
        public static string Alert_No_Employees_Found {
            get {
                return ResourceManager.GetString("Alert_No_Employees_Found", resourceCulture);
            }
        }
        public static string Alert_Nodeletedrecordsavailable {
            get {
                // Returns text only; no deleted records are counted here.
                return ResourceManager.GetString("Alert_Nodeletedrecordsavailable", resourceCulture);
            }
        }
        public static string Alert_NoDetailsfound {
            get {
                return ResourceManager.GetString("Alert_NoDetailsfound", resourceCulture);
            }
        }
        public static string Alert_NoDetailsfoundd {
            get {
                return ResourceManager.GetString("Alert_NoDetailsfoundd", resourceCulture);
            }
        }
        public static string Alert_NoDetailsfoundd1 {
            get {
                // Alert_NoDetailsfoundd1 and Alert_NoDetailsfoundd, with the doubled d, are keys
                // of their own, apart from Alert_NoDetailsfound; they share nothing but the lookup
                // call.
                return ResourceManager.GetString("Alert_NoDetailsfoundd1", resourceCulture);
            }
        }
        public static string Alert_NoDetailsfoundinChild {
            get {
                return ResourceManager.GetString("Alert_NoDetailsfoundinChild", resourceCulture);
            }
        }
        public static string Alert_NoDetailsfoundinEmpLeave {
            get {
                return ResourceManager.GetString("Alert_NoDetailsfoundinEmpLeave", resourceCulture);
            }
        }
        public static string Alert_NoDetailsfoundinEmpLeavePolicyView {
            get {
                // Alert_NoDetailsfoundinEmpLeavePolicyView is a separate key from
                // Alert_NoDetailsfoundinEmpLeave and from the LeavePolicy variant before it.
                return ResourceManager.GetString("Alert_NoDetailsfoundinEmpLeavePolicyView", resourceCulture);
            }
        }
        public static string Alert_NoDetailsfoundinLeavePolicy {
            get {
                return ResourceManager.GetString("Alert_NoDetailsfoundinLeavePolicy", resourceCulture);
            }
        }
        public static string Alert_NoDetailsfoundinspouse {
            get {
                return ResourceManager.GetString("Alert_NoDetailsfoundinspouse", resourceCulture);
            }
        }
        public static string Alert_NoEmailIdfound {
            get {
                // No e-mail address is searched for here; the getter only looks up the text.
                return ResourceManager.GetString("Alert_NoEmailIdfound", resourceCulture);
            }
        }
        /// <summary>
        /// As with the rest, the getter only returns text; it deletes nothing and checks for no
        /// image.
        /// </summary>
        public static string Alert_Noimagefoundunabletodelete {
            get {
                // Because the value is fetched on each read, a caller that stores it keeps the
                // text for the culture in force when it read it, not any later change.
                return ResourceManager.GetString("Alert_Noimagefoundunabletodelete", resourceCulture);
            }
        }
    }
}
