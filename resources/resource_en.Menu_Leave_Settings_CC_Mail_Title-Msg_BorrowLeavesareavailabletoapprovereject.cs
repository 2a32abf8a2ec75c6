/*
 * Exposes named text entries as read-only static string properties. Each property hands a fixed
 * key and the shared resourceCulture value to ResourceManager.GetString and returns the result. No
 * property keeps state of its own, so every read does a fresh lookup, and the text reflects
 * whatever ResourceManager and resourceCulture supply at that moment. Callers use property names
 * instead of typing key strings, so the compiler catches a misspelled property name. The key
 * literal inside each getter is the only link to the stored entry. The properties do not depend on
 * one another and can be read in any order.
 */
namespace Resources {
    public partial class resource_en {
        
        /// <summary>
        /// Every getter has the same shape: it passes its literal key and resourceCulture to
        /// ResourceManager.GetString and returns the string unchanged. It adds no trimming,
        /// formatting, caching or fallback text. Each key literal matches its property name, so
        /// searching for a property name also finds its resource entry. If a literal is changed to
        /// differ from its property, callers still compile but receive the text of whatever key the
        /// literal now names.
        /// </summary>
        public static string Menu_Leave_Settings_CC_Mail_Title {
            get {
                return ResourceManager.GetString("Menu_Leave_Settings_CC_Mail_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Menu_Leave_Settings_Company and Menu_Leave_Settings_Company_Title are two separate keys,
        /// each fetched by its own GetString call. Neither is built from the other, so editing one
        /// entry's text never changes the other, and a label and its title can drift apart if only
        /// one is updated.
        /// </summary>
        public static string Menu_Leave_Settings_Company {
            get {
                return ResourceManager.GetString("Menu_Leave_Settings_Company", resourceCulture);
            }
        }
        
        /// <summary>
        /// Worked trace: reading resource_en.Menu_Leave_Settings_Company_Title evaluates
        /// ResourceManager.GetString("Menu_Leave_Settings_Company_Title", resourceCulture) and
        /// returns exactly that string. A second read repeats the whole lookup because nothing here
        /// stores the first result.
        /// </summary>
        public static string Menu_Leave_Settings_Company_Title {
            get {
                return ResourceManager.GetString("Menu_Leave_Settings_Company_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The departments base key and its _Title companion follow the same pairing as the company
        /// entries above. They are two independent lookups, and nothing in the getters ties them
        /// together.
        /// </summary>
        public static string Menu_Leave_Settings_Departments {
            get {
                return ResourceManager.GetString("Menu_Leave_Settings_Departments", resourceCulture);
            }
        }
        
        /// <summary>
        /// resourceCulture is read at the moment of each call, not when the class is first touched.
        /// If the value it holds changes between two reads of this property, the two reads pass
        /// different culture values to GetString.
        /// </summary>
        public static string Menu_Leave_Settings_Departments_Title {
            get {
                return ResourceManager.GetString("Menu_Leave_Settings_Departments_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Menu_Leave_Transaction is a different key from Menu_Transactions_Leave further down,
        /// even though both names combine the same two words. Picking the wrong property returns
        /// the other entry's text with no error at compile time or run time.
        /// </summary>
        public static string Menu_Leave_Transaction {
            get {
                return ResourceManager.GetString("Menu_Leave_Transaction", resourceCulture);
            }
        }
        
        public static string Menu_Leave_Transaction_Title {
            get {
                return ResourceManager.GetString("Menu_Leave_Transaction_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Menu_LeavePolicy has no underscore between Leave and Policy, in both the property name
        /// and the key. Code that groups entries by testing for the prefix "Menu_Leave_" would
        /// therefore not match it.
        /// </summary>
        public static string Menu_LeavePolicy {
            get {
                return ResourceManager.GetString("Menu_LeavePolicy", resourceCulture);
            }
        }
        
        public static string Menu_LeavePolicy_Title {
            get {
                return ResourceManager.GetString("Menu_LeavePolicy_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The leave-type base key and its _Title companion are separate entries. Each must exist
        /// in the resource set on its own, because this getter never derives one from the other.
        /// </summary>
        public static string Menu_LeaveType {
            get {
                return ResourceManager.GetString("Menu_LeaveType", resourceCulture);
            }
        }
        
        public static string Menu_LeaveType_Title {
            get {
                return ResourceManager.GetString("Menu_LeaveType_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The licensing entries form four pairs, each a base key with a _Title companion:
        /// Activation, Info, Requistion and updater. Every member of every pair makes its own
        /// GetString call.
        /// </summary>
        public static string Menu_LicenseActivation {
            get {
                return ResourceManager.GetString("Menu_LicenseActivation", resourceCulture);
            }
        }
        
        public static string Menu_LicenseActivation_Title {
            get {
                return ResourceManager.GetString("Menu_LicenseActivation_Title", resourceCulture);
            }
        }
        
        public static string Menu_LicenseInfo {
            get {
                return ResourceManager.GetString("Menu_LicenseInfo", resourceCulture);
            }
        }
        
        public static string Menu_LicenseInfo_Title {
            get {
                return ResourceManager.GetString("Menu_LicenseInfo_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key literal must be kept spelled exactly as written, character for character.
        /// Changing the literal alone changes which entry is fetched, while the property name that
        /// callers use stays the same.
        /// </summary>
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
        
        /// <summary>
        /// The lowercase u in Menu_Licenseupdater is part of both the property and the key literal.
        /// Changing the casing in the literal changes the key string that is passed to GetString.
        /// </summary>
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
        
        /// <summary>
        /// The dashboard entry adds a third companion, _Icon, next to the base and _Title keys. All
        /// three are plain strings from separate lookups, and this class does not interpret the
        /// icon value at all.
        /// </summary>
        public static string Menu_Master_Dashboard {
            get {
                return ResourceManager.GetString("Menu_Master_Dashboard", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _Icon value comes back as an ordinary string, like any text label. Whatever a caller
        /// does with it, such as building markup, happens outside these getters.
        /// </summary>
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
        
        /// <summary>
        /// MyCalendar mirrors the dashboard group with base, _Icon and _Title keys. They are three
        /// independent reads with no shared caching between them.
        /// </summary>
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
        
        /// <summary>
        /// Menu_Masters is a standalone key. The Menu_Masters_ entries below share its prefix only
        /// in name, and none of their getters reads Menu_Masters, so removing this entry affects
        /// only callers of this property.
        /// </summary>
        public static string Menu_Masters {
            get {
                return ResourceManager.GetString("Menu_Masters", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every Menu_Masters_ getter from here to UserGroups returns a bare label with no _Title
        /// or _Icon companion. This differs from the leave and licensing groups above, where each
        /// label has a paired title.
        /// </summary>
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
        
        /// <summary>
        /// Menu_Masters_Masters is a different key from Menu_Masters, so the two can hold different
        /// text. Swapping one property for the other in a caller changes the displayed wording with
        /// no warning.
        /// </summary>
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
        
        /// <summary>
        /// Menu_Masters_Shift, Menu_Masters_ShiftPattern and Menu_Masters_ShiftRoster are three
        /// distinct keys, even though the last two begin with the first. No getter builds a key by
        /// adding to another key.
        /// </summary>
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
        
        /// <summary>
        /// Properties in this class appear in alphabetical order of their keys, ignoring case,
        /// which is why Menu_ME_ entries come after Menu_Masters_UserGroups. The order has no
        /// effect on lookup; it only makes a given key easy to find.
        /// </summary>
        public static string Menu_Masters_UserGroups {
            get {
                return ResourceManager.GetString("Menu_Masters_UserGroups", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Menu_ME_ group holds five base keys, Discrepancy, Export, Import, Reports and
        /// Transaction, each with its own _Title companion. All ten are fetched independently.
        /// </summary>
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
        
        /// <summary>
        /// Menu_ME_Reports is separate from Menu_Reports and Menu_Shift_Reports. Keys that share a
        /// trailing word do not share stored text.
        /// </summary>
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
        
        /// <summary>
        /// OnDuty follows the three-key pattern of base, _Icon and _Title. Each of the three reads
        /// is a separate GetString call with the same resourceCulture argument.
        /// </summary>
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
        
        /// <summary>
        /// Menu_Org_Settings and Menu_OrgSettings are two different keys whose names differ only by
        /// an underscore. Choosing the wrong property returns the other entry's text without any
        /// error.
        /// </summary>
        public static string Menu_Org_Settings {
            get {
                return ResourceManager.GetString("Menu_Org_Settings", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Menu_OrganizationSettings_ group has seven entries: AdditionalWeeklyOff,
        /// HolidaySetting, LevelSetting, NewsEvents, ShiftSetting, TemporaryWeekDay and
        /// YearSetting. None of them has a _Title or _Icon companion.
        /// </summary>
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
        
        /// <summary>
        /// Menu_OrgSettings sorts after the OrganizationSettings entries because the comparison
        /// ignores case and "S" follows "a". Its place in the list has nothing to do with how it is
        /// looked up.
        /// </summary>
        public static string Menu_OrgSettings {
            get {
                return ResourceManager.GetString("Menu_OrgSettings", resourceCulture);
            }
        }
        
        /// <summary>
        /// The OTCOMPOff keys keep the mixed casing of the property names exactly. The base, _Icon
        /// and _Title entries are three separate lookups.
        /// </summary>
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
        
        /// <summary>
        /// Menu_Permission_Reports has no _Title companion, while Menu_Permission_Transaction just
        /// below has one. Code that builds a title property name by appending _Title would
        /// therefore find nothing for the reports entry.
        /// </summary>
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
        
        /// <summary>
        /// This title pairs with Menu_Permission_Transaction. It is a different key from both
        /// Menu_Transactions_Permission and Menu_Transactions_PermissionSanction.
        /// </summary>
        public static string Menu_Permission_Transaction_Title {
            get {
                return ResourceManager.GetString("Menu_Permission_Transaction_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Menu_Preferences has an _Icon companion but no _Title. It is the reverse of entries such
        /// as Menu_Region, which has a title but no icon.
        /// </summary>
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
        
        /// <summary>
        /// The region base key and its _Title are fetched separately. Like every getter here,
        /// neither one checks the returned value before handing it back.
        /// </summary>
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
        
        /// <summary>
        /// Menu_Report_Attendace uses the singular "Report" and is not part of the Menu_Reports_
        /// group. Its key literal keeps the spelling exactly as written, and it has its own _Title
        /// companion.
        /// </summary>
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
        
        /// <summary>
        /// Menu_Reports, Menu_Reports_Reports, Menu_Reports_Title and Menu_Reports_Icon are four
        /// separate keys. None of them is computed from another.
        /// </summary>
        public static string Menu_Reports {
            get {
                return ResourceManager.GetString("Menu_Reports", resourceCulture);
            }
        }
        
        /// <summary>
        /// From Absent to WorkedDays, the Menu_Reports_ entries are mostly bare labels. Only
        /// Entries, Shifts and WorkedDays carry a _Title companion.
        /// </summary>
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
        
        /// <summary>
        /// Menu_Reports_Entries and Menu_Reports_Entries_Title form one of the few titled pairs
        /// inside the reports group. Each reads its own key with no fallback between them.
        /// </summary>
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
        
        /// <summary>
        /// Menu_Reports_Icon sits in alphabetical position among the report names rather than
        /// beside Menu_Reports. It still returns a separate entry that this class does not
        /// interpret.
        /// </summary>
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
        
        /// <summary>
        /// Menu_Reports_Shift and Menu_Reports_Shifts are distinct keys that differ only by a
        /// trailing s. Only the plural one has a _Title companion.
        /// </summary>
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
        
        /// <summary>
        /// Menu_Reports_Title belongs to the standalone Menu_Reports key, not to any single report
        /// entry. A caller that needs the title for a specific report must use that report's own
        /// _Title property, where one exists.
        /// </summary>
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
        
        /// <summary>
        /// Menu_Reports_WeeklyWorkHours and Menu_Reports_WeeklyWorkHoursLabel are two entries. The
        /// Label suffix is part of the key literal, not a variant chosen at run time.
        /// </summary>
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
        
        /// <summary>
        /// The WorkedDays base and _Title keys are the last titled pair in the reports group. Both
        /// are independent reads.
        /// </summary>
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
        
        /// <summary>
        /// The route base key and its _Title are fetched separately, in the same way as the vehicle
        /// pair near the end of this list.
        /// </summary>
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
        
        /// <summary>
        /// Menu_Shift_Master, Menu_Shift_Reports and Menu_Shift_Transaction each have a _Title
        /// companion. They are all distinct from Menu_Masters_Shift and Menu_Reports_Shift, which
        /// share words but not keys.
        /// </summary>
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
        
        /// <summary>
        /// The SMS entries form three pairs, Configuration, LogDetails and Template, each a base
        /// key with a _Title. Each pair is a self-contained set of two lookups.
        /// </summary>
        public static string Menu_SMSConfiguration {
            get {
                return ResourceManager.GetString("Menu_SMSConfiguration", resourceCulture);
            }
        }
        
        public static string Menu_SMSConfiguration_Title {
            get {
                return ResourceManager.GetString("Menu_SMSConfiguration_Title", resourceCulture);
            }
        }
        
        public static string Menu_SMSLogDetails {
            get {
                return ResourceManager.GetString("Menu_SMSLogDetails", resourceCulture);
            }
        }
        
        public static string Menu_SMSLogDetails_Title {
            get {
                return ResourceManager.GetString("Menu_SMSLogDetails_Title", resourceCulture);
            }
        }
        
        public static string Menu_SMSTemplate {
            get {
                return ResourceManager.GetString("Menu_SMSTemplate", resourceCulture);
            }
        }
        
        public static string Menu_SMSTemplate_Title {
            get {
                return ResourceManager.GetString("Menu_SMSTemplate_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The state base key and its _Title companion are read independently of the region pair,
        /// even though the two appear side by side in callers' menus only if those callers put them
        /// there.
        /// </summary>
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
        
        /// <summary>
        /// Menu_SysSettings, Menu_System_Settings and Menu_SystemSettings_SystemSettings are three
        /// different keys with similar names. Each returns its own entry, so swapping one property
        /// for another changes the text silently.
        /// </summary>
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
        
        /// <summary>
        /// The Menu_SystemSettings_ entries from ArchivePurge to SystemSettings are all bare labels
        /// with no title or icon companions. The order of these getters follows key spelling only.
        /// </summary>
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
        
        /// <summary>
        /// Menu_TerminalDB and Menu_TerminalMaster each have a _Title. Both are separate from
        /// Menu_Masters_Terminal, so changing the terminal wording in one place does not change it
        /// in the others.
        /// </summary>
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
        
        /// <summary>
        /// Menu_Transactions is a standalone key, and Menu_Transactions_Transactions is a different
        /// one. Like the masters and reports groups, the prefix and the child entries are fetched
        /// independently.
        /// </summary>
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
        
        /// <summary>
        /// Menu_Transactions_LeaveApplication and Menu_Transactions_LeaveSanction are separate from
        /// Menu_Transactions_Leave. No getter joins a base key with a suffix at run time.
        /// </summary>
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
        
        /// <summary>
        /// Menu_Transactions_Permission and Menu_Transactions_PermissionSanction are two different
        /// keys. The Sanction suffix is part of the literal itself.
        /// </summary>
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
        
        /// <summary>
        /// ShiftAllocation, ShiftExchange and TemporaryShiftAllocation are three separate keys
        /// under the transactions prefix. Each is distinct from Menu_Shift_Transaction and its
        /// title.
        /// </summary>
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
        
        /// <summary>
        /// The vehicle base key and its _Title are the last menu pair in this class. From here on,
        /// the getters return message and field-label texts rather than menu entries.
        /// </summary>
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
        
        /// <summary>
        /// Message_Cannot_Delete and Message_Cannot_Deleted differ only by a final d and are
        /// separate entries. A caller must pick the exact property whose text it wants, because
        /// neither falls back to the other.
        /// </summary>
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
        
        /// <summary>
        /// Four restore messages follow. Message_Cannot_Restore,
        /// Message_Cannot_Restore_LeavePolicy, Message_Cannot_Restore_MorethanOneActive and
        /// Message_Cannot_Restore1 are each their own key.
        /// </summary>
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
        
        /// <summary>
        /// The trailing 1 is part of the key literal. It is not an index, an overload or a count,
        /// and reading this property never reads Message_Cannot_Restore.
        /// </summary>
        public static string Message_Cannot_Restore1 {
            get {
                return ResourceManager.GetString("Message_Cannot_Restore1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Message_Grade_Cannot_Deleted is separate from Message_Cannot_Deleted, so the two can
        /// carry different wording even though their names overlap.
        /// </summary>
        public static string Message_Grade_Cannot_Deleted {
            get {
                return ResourceManager.GetString("Message_Grade_Cannot_Deleted", resourceCulture);
            }
        }
        
        /// <summary>
        /// The session-expired text is returned like any other entry. This getter does not check or
        /// change any session state; it only performs the lookup.
        /// </summary>
        public static string Message_SessionExpired {
            get {
                return ResourceManager.GetString("Message_SessionExpired", resourceCulture);
            }
        }
        
        /// <summary>
        /// MessageKey is itself just another resource key. Its value is returned as text, and
        /// nothing in this class passes it back into GetString for a second lookup.
        /// </summary>
        public static string MessageKey {
            get {
                return ResourceManager.GetString("MessageKey", resourceCulture);
            }
        }
        
        /// <summary>
        /// Min_Hrs_FullDay_Comoff and Min_Hrs_HalfDay_Comoff are returned as strings. This class
        /// does no numeric conversion, so any caller that needs a number or duration must parse the
        /// text itself and handle text that does not parse.
        /// </summary>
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
        
        /// <summary>
        /// Minimum_OT_Hours, like the two entries above, yields whatever string the resource holds.
        /// Treating it as a threshold is up to the caller, and nothing here checks its range.
        /// </summary>
        public static string Minimum_OT_Hours {
            get {
                return ResourceManager.GetString("Minimum_OT_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        /// Mobile_No, ModuleRights and Monday are single labels with no companions. Each is a plain
        /// lookup by its own key.
        /// </summary>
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
        
        /// <summary>
        /// The MonthClose_ group has fifteen keys, from Absent to WeeklyOffOT. Several of them
        /// overlap by name with the MonthClosure_ group below, but every entry is looked up
        /// separately.
        /// </summary>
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
        
        /// <summary>
        /// MonthClose_ExtraHours, MonthClose_Holidays, MonthClose_LessHoursWorked and
        /// MonthClose_WeeklyOffDays have no MonthClosure_ counterpart. Code that maps one group
        /// onto the other by swapping prefixes would find no property for these four.
        /// </summary>
        public static string MonthClose_ExtraHours {
            get {
                return ResourceManager.GetString("MonthClose_ExtraHours", resourceCulture);
            }
        }
        
        /// <summary>
        /// MonthClose_HolidayOT and MonthClosure_HolidayOT are two keys. Updating the wording of
        /// one does not change the other, so screens that use different groups can show different
        /// text for the same figure.
        /// </summary>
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
        
        /// <summary>
        /// MonthClose_Present is paired by name with MonthClosure_PresentDays, not with a
        /// MonthClosure_Present key. The suffixes differ between the two groups, so the names
        /// cannot be mapped by prefix alone.
        /// </summary>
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
        
        /// <summary>
        /// The MonthClosure_ group has eleven keys, including MonthClosure_Date, which has no
        /// MonthClose_ equivalent. It is still a plain string lookup like the rest.
        /// </summary>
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
        
        /// <summary>
        /// MonthClosurePermissionHours has no underscore after MonthClosure, so it falls outside
        /// the MonthClosure_ prefix. It is also separate from MonthClose_PermissionHours.
        /// </summary>
        public static string MonthClosurePermissionHours {
            get {
                return ResourceManager.GetString("MonthClosurePermissionHours", resourceCulture);
            }
        }
        
        /// <summary>
        /// MonthlyAttendanceReportType returns a single string entry. Any list of report types a
        /// caller needs would have to come from splitting or interpreting that text outside this
        /// class.
        /// </summary>
        public static string MonthlyAttendanceReportType {
            get {
                return ResourceManager.GetString("MonthlyAttendanceReportType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Msg_ entries are the message texts used for leave, approval and time-entry checks.
        /// Each getter only fetches text, and showing it when a check fails is left to the caller.
        /// </summary>
        public static string Msg_ActiveYear {
            get {
                return ResourceManager.GetString("Msg_ActiveYear", resourceCulture);
            }
        }
        
        /// <summary>
        /// Msg_AlreadyApplied and Msg_AppliedAlready hold the same words in a different order and
        /// are different keys. Using the wrong property silently returns the other message.
        /// </summary>
        public static string Msg_AlreadyApplied {
            get {
                return ResourceManager.GetString("Msg_AlreadyApplied", resourceCulture);
            }
        }
        
        /// <summary>
        /// This long key must be matched character for character by its literal. Because it runs
        /// words together without separators, a single dropped letter would pass a different key to
        /// GetString.
        /// </summary>
        public static string Msg_Alreadycurrentyearleaveapplicationsareavailabletoapprovereject {
            get {
                return ResourceManager.GetString("Msg_Alreadycurrentyearleaveapplicationsareavailabletoapprovereject", resourceCulture);
            }
        }
        
        /// <summary>
        /// Msg_AlreadyProcessed is independent of the two "applied" messages above. Nothing here
        /// picks among them; the caller chooses which property to read.
        /// </summary>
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
        
        /// <summary>
        /// Msg_ApprovalSettings is a single text entry. It holds no settings values itself; it is
        /// returned as a string like every other property.
        /// </summary>
        public static string Msg_ApprovalSettings {
            get {
                return ResourceManager.GetString("Msg_ApprovalSettings", resourceCulture);
            }
        }
        
        /// <summary>
        /// The manual-time-entry and on-duty messages combine an entry kind with an action,
        /// modified or deleted. Each combination is its own key, so a caller must read the property
        /// that matches both the kind and the action.
        /// </summary>
        public static string Msg_ApprovedManualTimeEntryCannotbemodified {
            get {
                return ResourceManager.GetString("Msg_ApprovedManualTimeEntryCannotbemodified", resourceCulture);
            }
        }
        
        /// <summary>
        /// For on-duty entries, separate keys exist for "deleted" and "modified", while the
        /// manual-time-entry message above covers only "modified".
        /// </summary>
        public static string Msg_ApprovedOnDutyEntryCannotbeDeleted {
            get {
                return ResourceManager.GetString("Msg_ApprovedOnDutyEntryCannotbeDeleted", resourceCulture);
            }
        }
        
        public static string Msg_ApprovedOnDutyEntryCannotbemodified {
            get {
                return ResourceManager.GetString("Msg_ApprovedOnDutyEntryCannotbemodified", resourceCulture);
            }
        }
        
        /// <summary>
        /// Msg_BorrowLeavesareavailabletoapprovereject follows the same run-together naming as the
        /// long message at the top of this group. Its literal must stay identical for the lookup to
        /// find the entry.
        /// </summary>
        public static string Msg_BorrowLeavesareavailabletoapprovereject {
            get {
                return ResourceManager.GetString("Msg_BorrowLeavesareavailabletoapprovereject", resourceCulture);
            }
        }
    }
}
