/*
 * Exposes a fixed set of alert and validation texts as read-only static string properties, so any
 * page can read a message without creating an instance. Every getter passes a literal key and the
 * shared resourceCulture to ResourceManager.GetString, so each read runs a fresh lookup and
 * nothing is cached here. The only state involved is those two class-level members. A change to
 * resourceCulture therefore affects the next read of every property, and no call order is
 * required. Each key literal repeats its property name character for character, including casing,
 * underscores and numeric suffixes, so a rename has to change the literal and the resource entry
 * together.
 */
namespace Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resource_AR {
        
        /// <summary>
        /// Begins the religion messages. Like every property below, it is static and has no setter,
        /// so callers can only read the stored text and can never change it through this class.
        /// </summary>
        public static string Alert_ReligionAlreadyExists {
            get {
                // The culture argument is the shared resourceCulture rather than a value local to
                // this getter, so reassigning that member changes what this and every other
                // property returns on its next read.
                return ResourceManager.GetString("Alert_ReligionAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        /// Deleted, modified, permanently deleted, restored and saved each have their own religion
        /// key, so editing the text of one entry leaves the other four unchanged.
        /// </summary>
        public static string Alert_Religiondeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Religiondeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal must match the resource entry exactly. Renaming only the property leaves the
        /// lookup as it is, while renaming only the literal points the getter at whatever entry
        /// carries the new name.
        /// </summary>
        public static string Alert_Religionmodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Religionmodifiedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a different key from Alert_Religiondeletedsuccessfully. Reading this property
        /// never returns the plain delete text, because it asks for its own longer key.
        /// </summary>
        public static string Alert_Religionpermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Religionpermanentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The restore text is a separate entry. Nothing here builds it from the delete or save
        /// messages.
        /// </summary>
        public static string Alert_Religionrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Religionrestoredsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last of the religion group. As with its siblings, the result is whatever string the
        /// resource set holds for this key under resourceCulture.
        /// </summary>
        public static string Alert_Religionsavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Religionsavedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The mixed casing in NoOfdays is part of the key and has to match the resource entry as
        /// written; the getter does no normalisation of its own.
        /// </summary>
        public static string Alert_RemainingNoOfdaysShouldNotBeEmptyZero {
            get {
                return ResourceManager.GetString("Alert_RemainingNoOfdaysShouldNotBeEmptyZero", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_RemainingZero and Alert_RemainingZero1 are two keys. Reading this property sends
        /// exactly "Alert_RemainingZero", so it never picks up the text stored under the suffixed
        /// key.
        /// </summary>
        public static string Alert_RemainingZero {
            get {
                return ResourceManager.GetString("Alert_RemainingZero", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing 1 makes this a distinct key. For example, editing the entry for
        /// Alert_RemainingZero leaves what this getter returns unchanged.
        /// </summary>
        public static string Alert_RemainingZero1 {
            get {
                return ResourceManager.GetString("Alert_RemainingZero1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Underscores separate the words in this key, unlike most keys here. They are part of the
        /// name passed to GetString and cannot be dropped from the resource entry.
        /// </summary>
        public static string Alert_Report_Settings_saved_successfully {
            get {
                return ResourceManager.GetString("Alert_Report_Settings_saved_successfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter performs no check of its own. It only returns the stored text, and the
        /// reading code decides when to show it.
        /// </summary>
        public static string Alert_RestrictedHolidaynotdefined {
            get {
                return ResourceManager.GetString("Alert_RestrictedHolidaynotdefined", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_Route and Alert_RouteName are separate keys even though one is a prefix of the
        /// other. GetString matches whole names, so this lookup never resolves to the longer entry.
        /// </summary>
        public static string Alert_Route {
            get {
                return ResourceManager.GetString("Alert_Route", resourceCulture);
            }
        }
        
        /// <summary>
        /// The route delete, modify and restore messages each use their own key, so they can be
        /// reworded one at a time.
        /// </summary>
        public static string Alert_Routedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Routedeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Stands beside the deleted and restored route keys and, like them, is looked up by its
        /// complete name only.
        /// </summary>
        public static string Alert_Routemodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Routemodifiedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shares the Alert_Route prefix but is its own entry. Reading it never falls back to the
        /// Alert_Route text.
        /// </summary>
        public static string Alert_RouteName {
            get {
                return ResourceManager.GetString("Alert_RouteName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Restore message for routes. It is independent of the religion restore key above even
        /// though the wording pattern of the two names is the same.
        /// </summary>
        public static string Alert_Routerestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Routerestoredsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_Save and Alert_SavedSuccessfully are unrelated lookups. A caller wanting the
        /// success text has to read the longer key, because this one asks only for "Alert_Save".
        /// </summary>
        public static string Alert_Save {
            get {
                return ResourceManager.GetString("Alert_Save", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a generic success key, separate from the subject-specific saved keys such as
        /// Alert_Religionsavedsuccessfully.
        /// </summary>
        public static string Alert_SavedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_SavedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each save prompt has its own key, so this text can differ from Alert_SaveMyReferences
        /// and the plain Alert_Save.
        /// </summary>
        public static string Alert_SaveEmployeeInformation {
            get {
                return ResourceManager.GetString("Alert_SaveEmployeeInformation", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read like every other property: one GetString call per access, with no value kept
        /// between calls.
        /// </summary>
        public static string Alert_SaveMyReferences {
            get {
                return ResourceManager.GetString("Alert_SaveMyReferences", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_ScheduleFromcannotbeEmpty and Alert_SelectSheduleFrom spell the schedule word
        /// differently. Each literal must match its own resource entry as written.
        /// </summary>
        public static string Alert_ScheduleFromcannotbeEmpty {
            get {
                return ResourceManager.GetString("Alert_ScheduleFromcannotbeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the only schedule-name duplicate message in this set. Its key is unrelated to
        /// Alert_Shiftnamealreadyexists further down.
        /// </summary>
        public static string Alert_ScheduleNamealreadyexists {
            get {
                return ResourceManager.GetString("Alert_ScheduleNamealreadyexists", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the second and third break times are paired in this key. The break start and end
        /// prompts further down use their own numbered keys for slots 1 to 3.
        /// </summary>
        public static string Alert_SecondBreakTimeNotEqualToThirdBreakTime {
            get {
                return ResourceManager.GetString("Alert_SecondBreakTimeNotEqualToThirdBreakTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three Alert_SecondHalfStartTime keys differ only in their endings. Each resolves to
        /// its own entry, so reordering or merging them changes which text appears.
        /// </summary>
        public static string Alert_SecondHalfStartTimeandShiftOutTimeshouldnotbeequal {
            get {
                return ResourceManager.GetString("Alert_SecondHalfStartTimeandShiftOutTimeshouldnotbeequal", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key carries the full comparison phrase in its name. It must be kept verbatim in the
        /// resource entry, because GetString receives the whole string.
        /// </summary>
        public static string Alert_SecondHalfStartTimeGreaterthanOrEqualToFirstHalfEndTime {
            get {
                return ResourceManager.GetString("Alert_SecondHalfStartTimeGreaterthanOrEqualToFirstHalfEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last of the second-half start-time keys. Its text is independent of
        /// Alert_Selectsecondhalfstarttime, which is a shorter separate key.
        /// </summary>
        public static string Alert_SecondHalfStartTimeShouldbelessthanSecondHalfEndTime {
            get {
                return ResourceManager.GetString("Alert_SecondHalfStartTimeShouldbelessthanSecondHalfEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Save and view prompts for approval settings are two keys that differ only in Save versus
        /// view. Each resolves on its own.
        /// </summary>
        public static string Alert_Select_a_Company_to_Save_Approval_Settings {
            get {
                return ResourceManager.GetString("Alert_Select_a_Company_to_Save_Approval_Settings", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up independently of the save variant above, so the two texts may be worded
        /// differently.
        /// </summary>
        public static string Alert_Select_a_Company_to_view_Approval_Settings {
            get {
                return ResourceManager.GetString("Alert_Select_a_Company_to_view_Approval_Settings", resourceCulture);
            }
        }
        
        /// <summary>
        /// Uses underscore-separated words like the approval-settings keys. The underscores are
        /// part of the name passed to GetString.
        /// </summary>
        public static string Alert_Select_a_Year_to_Delete {
            get {
                return ResourceManager.GetString("Alert_Select_a_Year_to_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_Select_Company and Alert_SelectCompany differ only by an underscore. They are
        /// distinct keys, each with its own entry, and reading one never returns the other's text.
        /// </summary>
        public static string Alert_Select_Company {
            get {
                return ResourceManager.GetString("Alert_Select_Company", resourceCulture);
            }
        }
        
        /// <summary>
        /// Start month, start year, end month and end year each have their own key. The four
        /// prompts are fetched separately, not formatted from one template.
        /// </summary>
        public static string Alert_Select_End_Month {
            get {
                return ResourceManager.GetString("Alert_Select_End_Month", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same underscore style as Alert_Select_End_Month. The year and month prompts resolve
        /// independently.
        /// </summary>
        public static string Alert_Select_End_Year {
            get {
                return ResourceManager.GetString("Alert_Select_End_Year", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a separate entry from Alert_SelectCorrectMonthinStartdate further down, which
        /// uses a different naming style and its own text.
        /// </summary>
        public static string Alert_Select_Start_Month {
            get {
                return ResourceManager.GetString("Alert_Select_Start_Month", resourceCulture);
            }
        }
        
        /// <summary>
        /// Fourth key in the start/end month/year group, read through the same shared culture as
        /// all the others.
        /// </summary>
        public static string Alert_Select_Start_Year {
            get {
                return ResourceManager.GetString("Alert_Select_Start_Year", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_Selectallorganizationlevels, Alert_Selectorganizationlevels,
        /// Alert_SelectOrganizationlevel, Alert_SelectOrganizationlevel1 and
        /// Alert_SelectorganizationlevelsEmployeeMaster are five separate keys. Editing one entry
        /// affects only the property that names it.
        /// </summary>
        public static string Alert_Selectallorganizationlevels {
            get {
                return ResourceManager.GetString("Alert_Selectallorganizationlevels", resourceCulture);
            }
        }
        
        /// <summary>
        /// A general prompt with its own key. No other getter reads this entry.
        /// </summary>
        public static string Alert_Selectallthedropdowns {
            get {
                return ResourceManager.GetString("Alert_Selectallthedropdowns", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key runs all of its words together in lower case after Select. The resource entry
        /// has to use the same run-together spelling.
        /// </summary>
        public static string Alert_Selectallthevaluesforallthedates {
            get {
                return ResourceManager.GetString("Alert_Selectallthevaluesforallthedates", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_SelectanEmployee and Alert_SelectEmployee are distinct keys. This one includes the
        /// article "an" and returns its own entry's text.
        /// </summary>
        public static string Alert_SelectanEmployee {
            get {
                return ResourceManager.GetString("Alert_SelectanEmployee", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns only the message text. Nothing in this getter inspects a file or its type.
        /// </summary>
        public static string Alert_SelectanImageFile {
            get {
                return ResourceManager.GetString("Alert_SelectanImageFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, it has no parameters. Any entry name or count the message refers
        /// to is not supplied by this class.
        /// </summary>
        public static string Alert_Selectanyentrytochangestatus {
            get {
                return ResourceManager.GetString("Alert_Selectanyentrytochangestatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// AnyOne in this key and anyone in Alert_Selectanyonedisplayoption differ in casing. Each
        /// key is kept exactly as its property is named.
        /// </summary>
        public static string Alert_SelectAnyOneApplication {
            get {
                return ResourceManager.GetString("Alert_SelectAnyOneApplication", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a separate entry from Alert_SelectanyoneOptiontomove despite the shared prefix,
        /// because lookups compare whole keys.
        /// </summary>
        public static string Alert_Selectanyonedisplayoption {
            get {
                return ResourceManager.GetString("Alert_Selectanyonedisplayoption", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shares the Alert_Selectanyone prefix with the previous key but resolves to its own
        /// entry.
        /// </summary>
        public static string Alert_SelectanyoneOptiontomove {
            get {
                return ResourceManager.GetString("Alert_SelectanyoneOptiontomove", resourceCulture);
            }
        }
        
        /// <summary>
        /// A standalone prompt with its own key and no numbered variants.
        /// </summary>
        public static string Alert_SelectAnyOtherOption {
            get {
                return ResourceManager.GetString("Alert_SelectAnyOtherOption", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unrelated to Alert_Selectanyentrytochangestatus. Each key fetches its own text.
        /// </summary>
        public static string Alert_SelectAnyRecord {
            get {
                return ResourceManager.GetString("Alert_SelectAnyRecord", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key mentions company and pattern together in one entry. It is distinct from
        /// Alert_SelectCompany and Alert_SelectShiftPattern.
        /// </summary>
        public static string Alert_Selectappropriatecompanyandpattern {
            get {
                return ResourceManager.GetString("Alert_Selectappropriatecompanyandpattern", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled SelectAttandance as written, and the resource entry must carry that
        /// exact spelling for the lookup to match.
        /// </summary>
        public static string Alert_SelectAttandance {
            get {
                return ResourceManager.GetString("Alert_SelectAttandance", resourceCulture);
            }
        }
        
        /// <summary>
        /// One of several effective-date prompts, each with its own key. This one is separate from
        /// the designation, category, employee type and level variants below.
        /// </summary>
        public static string Alert_SelectBasicSalaryEffectiveDate {
            get {
                return ResourceManager.GetString("Alert_SelectBasicSalaryEffectiveDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// A standalone key, read through the shared resourceCulture like the rest.
        /// </summary>
        public static string Alert_SelectBrandType {
            get {
                return ResourceManager.GetString("Alert_SelectBrandType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The break end prompts are numbered 1 to 3, one key per break slot. For example,
        /// Alert_SelectBreakEndTime2 never returns the text stored for slot 1 or 3.
        /// </summary>
        public static string Alert_SelectBreakEndTime1 {
            get {
                return ResourceManager.GetString("Alert_SelectBreakEndTime1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Slot 2 of the break end prompts, resolved independently of slots 1 and 3.
        /// </summary>
        public static string Alert_SelectBreakEndTime2 {
            get {
                return ResourceManager.GetString("Alert_SelectBreakEndTime2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Slot 3 of the break end prompts. A fourth slot would need a new key and a new property,
        /// since the numbering is fixed in each literal.
        /// </summary>
        public static string Alert_SelectBreakEndTime3 {
            get {
                return ResourceManager.GetString("Alert_SelectBreakEndTime3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The break start prompts mirror the end prompts with their own three keys. Start and end
        /// texts for the same slot are still separate entries.
        /// </summary>
        public static string Alert_SelectBreakStartTime1 {
            get {
                return ResourceManager.GetString("Alert_SelectBreakStartTime1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Slot 2 of the break start prompts. Its key differs from Alert_SelectBreakEndTime2 only
        /// in Start versus End.
        /// </summary>
        public static string Alert_SelectBreakStartTime2 {
            get {
                return ResourceManager.GetString("Alert_SelectBreakStartTime2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Slot 3 of the break start prompts, last of the six numbered break keys.
        /// </summary>
        public static string Alert_SelectBreakStartTime3 {
            get {
                return ResourceManager.GetString("Alert_SelectBreakStartTime3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key begins with ALert, with a capital L, exactly as written. It sits among the
        /// Alert_SelectC keys because the properties are ordered by key without regard to case.
        /// </summary>
        public static string ALert_SelectCardNumber {
            get {
                return ResourceManager.GetString("ALert_SelectCardNumber", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a distinct key from Alert_SelectEmployeeCategory and
        /// Alert_SelectOverTimeCategory. Each resolves to its own entry.
        /// </summary>
        public static string Alert_SelectCategory {
            get {
                return ResourceManager.GetString("Alert_SelectCategory", resourceCulture);
            }
        }
        
        /// <summary>
        /// A standalone status-change prompt, separate from Alert_SelectStatus and
        /// Alert_Selectanyentrytochangestatus.
        /// </summary>
        public static string Alert_Selectchangethestatusfromoption {
            get {
                return ResourceManager.GetString("Alert_Selectchangethestatusfromoption", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read on each access through GetString. The string is not stored in a field of this
        /// class.
        /// </summary>
        public static string Alert_SelectChooseFilters {
            get {
                return ResourceManager.GetString("Alert_SelectChooseFilters", resourceCulture);
            }
        }
        
        /// <summary>
        /// One of many date prompts, each with its own key. This one is not shared with the from,
        /// to, start or end date prompts.
        /// </summary>
        public static string Alert_SelectClosedDate {
            get {
                return ResourceManager.GetString("Alert_SelectClosedDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the run-together spelling. Alert_Select_Company earlier in the class is a
        /// different key with possibly different text.
        /// </summary>
        public static string Alert_SelectCompany {
            get {
                return ResourceManager.GetString("Alert_SelectCompany", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four keys cover correcting the month or year of the start or end date. Each combination
        /// is its own entry rather than one formatted message.
        /// </summary>
        public static string Alert_SelectCorrectMonthinEnddate {
            get {
                return ResourceManager.GetString("Alert_SelectCorrectMonthinEnddate", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the start-date month variant, independent of the end-date month text above.
        /// </summary>
        public static string Alert_SelectCorrectMonthinStartdate {
            get {
                return ResourceManager.GetString("Alert_SelectCorrectMonthinStartdate", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the end-date year variant. It differs from the month variant only in Month
        /// versus Year in the key.
        /// </summary>
        public static string Alert_SelectCorrectYearinEnddate {
            get {
                return ResourceManager.GetString("Alert_SelectCorrectYearinEnddate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last of the four correct month/year keys, resolved on its own like the others.
        /// </summary>
        public static string Alert_SelectCorrectYearinStartdate {
            get {
                return ResourceManager.GetString("Alert_SelectCorrectYearinStartdate", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is separate from Alert_SelectShift and Alert_SelectShiftToBeChanged. All three are
        /// whole-key lookups.
        /// </summary>
        public static string Alert_SelectCurrentShift {
            get {
                return ResourceManager.GetString("Alert_SelectCurrentShift", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns only text. Nothing here touches an image or a file.
        /// </summary>
        public static string Alert_SelectCustomerLogo {
            get {
                return ResourceManager.GetString("Alert_SelectCustomerLogo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from Alert_SelectItemsToRestore below, so the two restore prompts can be worded
        /// differently.
        /// </summary>
        public static string Alert_Selectdatatorestore {
            get {
                return ResourceManager.GetString("Alert_Selectdatatorestore", resourceCulture);
            }
        }
        
        /// <summary>
        /// Another ALert-prefixed key. Its ordering after Alert_Selectdatatorestore follows from
        /// comparing the keys without regard to case ("selectdata" sorts before "selectdate").
        /// </summary>
        public static string ALert_SelectDate {
            get {
                return ResourceManager.GetString("ALert_SelectDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is separate from ALert_SelectDate and Alert_SelectTime. There is no combination of
        /// those two entries here.
        /// </summary>
        public static string Alert_SelectDateTime {
            get {
                return ResourceManager.GetString("Alert_SelectDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The only day-to prompt in this set, paired in name with Alert_SelectStartday but looked
        /// up separately.
        /// </summary>
        public static string Alert_SelectDayTo {
            get {
                return ResourceManager.GetString("Alert_SelectDayTo", resourceCulture);
            }
        }
        
        /// <summary>
        /// The designation prompt and the designation effective-date prompt are two keys that
        /// resolve independently.
        /// </summary>
        public static string Alert_SelectDesignation {
            get {
                return ResourceManager.GetString("Alert_SelectDesignation", resourceCulture);
            }
        }
        
        /// <summary>
        /// Another effective-date variant with its own entry. It shares no text with the
        /// basic-salary or category variants.
        /// </summary>
        public static string Alert_SelectDesignationEffectiveDate {
            get {
                return ResourceManager.GetString("Alert_SelectDesignationEffectiveDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key starts with ALert and carries the whole message phrase. It must match the
        /// resource name character for character.
        /// </summary>
        public static string ALert_SelectdifferentFieldNamesintheDropdownLists {
            get {
                return ResourceManager.GetString("ALert_SelectdifferentFieldNamesintheDropdownLists", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a separate key from the DOJ prompts. Each short abbreviation in the name is part
        /// of its own literal.
        /// </summary>
        public static string Alert_SelectDOB {
            get {
                return ResourceManager.GetString("Alert_SelectDOB", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_SelectDOJ and Alert_SelectDOJs differ only by a trailing s. They are two entries,
        /// and reading this one never returns the plural key's text.
        /// </summary>
        public static string Alert_SelectDOJ {
            get {
                return ResourceManager.GetString("Alert_SelectDOJ", resourceCulture);
            }
        }
        
        /// <summary>
        /// Plural variant of the DOJ key, fetched independently.
        /// </summary>
        public static string Alert_SelectDOJs {
            get {
                return ResourceManager.GetString("Alert_SelectDOJs", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_SelectDuration and Alert_SelectDuration1 are distinct keys. The suffix selects a
        /// different entry, not a formatting option.
        /// </summary>
        public static string Alert_SelectDuration {
            get {
                return ResourceManager.GetString("Alert_SelectDuration", resourceCulture);
            }
        }
        
        /// <summary>
        /// The numeric suffix belongs to the key. Reading this property sends
        /// "Alert_SelectDuration1" exactly.
        /// </summary>
        public static string Alert_SelectDuration1 {
            get {
                return ResourceManager.GetString("Alert_SelectDuration1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore-separated words are part of the key, and the lookup needs the resource
        /// entry spelled the same way.
        /// </summary>
        public static string Alert_Selected_year_already_set_as_current_year {
            get {
                return ResourceManager.GetString("Alert_Selected_year_already_set_as_current_year", resourceCulture);
            }
        }
        
        /// <summary>
        /// A status-check message. This getter performs no status check and only returns the stored
        /// text.
        /// </summary>
        public static string Alert_Selecteddataisnotindeletedstatus {
            get {
                return ResourceManager.GetString("Alert_Selecteddataisnotindeletedstatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// The message is read through resourceCulture. If that member is changed to another
        /// culture, the text of this entry follows on the next read.
        /// </summary>
        public static string Alert_Selectedlanguagealreadycurrentlanguage {
            get {
                return ResourceManager.GetString("Alert_Selectedlanguagealreadycurrentlanguage", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a success message for temporary weekdays. It is separate from
        /// Alert_SelectLevels_TempWeekday and Alert_SelectShift_TempWeekDay, whose keys use a
        /// different casing of the weekday word.
        /// </summary>
        public static string Alert_SelectedTemporaryWeekDaymodifiedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_SelectedTemporaryWeekDaymodifiedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The category effective-date prompt has its own entry, distinct from the employee type
        /// and level variants that follow.
        /// </summary>
        public static string Alert_SelectEffectiveDateforCategory {
            get {
                return ResourceManager.GetString("Alert_SelectEffectiveDateforCategory", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the employee type variant of the effective-date prompts, resolved independently.
        /// </summary>
        public static string Alert_SelectEffectiveDateforEmployeeType {
            get {
                return ResourceManager.GetString("Alert_SelectEffectiveDateforEmployeeType", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the level variant, last of this effective-date trio.
        /// </summary>
        public static string Alert_SelectEffectiveDateforLevel {
            get {
                return ResourceManager.GetString("Alert_SelectEffectiveDateforLevel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Without the article, this is a different key from Alert_SelectanEmployee above, so the
        /// two texts may differ.
        /// </summary>
        public static string Alert_SelectEmployee {
            get {
                return ResourceManager.GetString("Alert_SelectEmployee", resourceCulture);
            }
        }
        
        /// <summary>
        /// Its key is distinct from Alert_SelectCategory. Adding Employee to the name makes it a
        /// separate entry.
        /// </summary>
        public static string Alert_SelectEmployeeCategory {
            get {
                return ResourceManager.GetString("Alert_SelectEmployeeCategory", resourceCulture);
            }
        }
        
        /// <summary>
        /// A separate entry from Alert_SelectEffectiveDateforEmployeeType, even though both names
        /// mention employee type.
        /// </summary>
        public static string Alert_SelectEmployeeType {
            get {
                return ResourceManager.GetString("Alert_SelectEmployeeType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The end-date prompt is distinct from Alert_SelectToDate and Alert_SelectvalidToDate.
        /// Each is its own resource entry.
        /// </summary>
        public static string Alert_SelectEndDate {
            get {
                return ResourceManager.GetString("Alert_SelectEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The time prompts for start and end are separate keys, neither derived from
        /// Alert_SelectTime.
        /// </summary>
        public static string Alert_SelectEndTime {
            get {
                return ResourceManager.GetString("Alert_SelectEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// A standalone key read on demand, like every other property in the class.
        /// </summary>
        public static string Alert_SelectEntranceID {
            get {
                return ResourceManager.GetString("Alert_SelectEntranceID", resourceCulture);
            }
        }
        
        /// <summary>
        /// The field-list prompt has its own entry, separate from
        /// ALert_SelectdifferentFieldNamesintheDropdownLists.
        /// </summary>
        public static string Alert_SelectFieldsfromthefieldlist {
            get {
                return ResourceManager.GetString("Alert_SelectFieldsfromthefieldlist", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns text only. The getter does not look at any file.
        /// </summary>
        public static string Alert_SelectFileType {
            get {
                return ResourceManager.GetString("Alert_SelectFileType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The first-half start and end prompts are two lowercase-run keys. They sit apart from the
        /// second-half time keys and resolve independently.
        /// </summary>
        public static string Alert_Selectfirsthalfendtime {
            get {
                return ResourceManager.GetString("Alert_Selectfirsthalfendtime", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the first-half start variant. Its key differs from the end variant only in start
        /// versus end.
        /// </summary>
        public static string Alert_Selectfirsthalfstarttime {
            get {
                return ResourceManager.GetString("Alert_Selectfirsthalfstarttime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The from-date prompt differs from Alert_SelectvalidFromDate, which is a separate entry
        /// for the valid-date case.
        /// </summary>
        public static string Alert_SelectFromDate {
            get {
                return ResourceManager.GetString("Alert_SelectFromDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps the spelling OfficalTab as written, and the resource entry must match it
        /// exactly.
        /// </summary>
        public static string Alert_SelectInActiveDateinOfficalTab {
            get {
                return ResourceManager.GetString("Alert_SelectInActiveDateinOfficalTab", resourceCulture);
            }
        }
        
        /// <summary>
        /// A standalone in-date prompt, independent of the from-date and shift-date keys.
        /// </summary>
        public static string Alert_SelectInDate {
            get {
                return ResourceManager.GetString("Alert_SelectInDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_SelectInPunchorOutPunchType, Alert_SelectInPunchType, Alert_SelectInPunchTypes,
        /// Alert_SelectPunchType and Alert_SelPunchType are five separate keys. Each property reads
        /// only its own entry.
        /// </summary>
        public static string Alert_SelectInPunchorOutPunchType {
            get {
                return ResourceManager.GetString("Alert_SelectInPunchorOutPunchType", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the singular in-punch key. The plural Alert_SelectInPunchTypes just below is a
        /// different entry.
        /// </summary>
        public static string Alert_SelectInPunchType {
            get {
                return ResourceManager.GetString("Alert_SelectInPunchType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing s makes this a distinct key from Alert_SelectInPunchType.
        /// </summary>
        public static string Alert_SelectInPunchTypes {
            get {
                return ResourceManager.GetString("Alert_SelectInPunchTypes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The in and out terminal prompts are two separate keys.
        /// </summary>
        public static string Alert_SelectInTerminal {
            get {
                return ResourceManager.GetString("Alert_SelectInTerminal", resourceCulture);
            }
        }
        
        /// <summary>
        /// The delete and restore item prompts are separate entries, so the two messages can be
        /// worded independently.
        /// </summary>
        public static string Alert_SelectItemsToDelete {
            get {
                return ResourceManager.GetString("Alert_SelectItemsToDelete", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is distinct from Alert_Selectdatatorestore above, despite the similar purpose
        /// suggested by the names.
        /// </summary>
        public static string Alert_SelectItemsToRestore {
            get {
                return ResourceManager.GetString("Alert_SelectItemsToRestore", resourceCulture);
            }
        }
        
        /// <summary>
        /// The approve and forward item prompts are two keys differing only in their last word.
        /// </summary>
        public static string Alert_SelectItemToApproved {
            get {
                return ResourceManager.GetString("Alert_SelectItemToApproved", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the forwarded variant, looked up on its own.
        /// </summary>
        public static string Alert_SelectItemToForwarded {
            get {
                return ResourceManager.GetString("Alert_SelectItemToForwarded", resourceCulture);
            }
        }
        
        /// <summary>
        /// It has its own entry, separate from Alert_Selectedlanguagealreadycurrentlanguage.
        /// </summary>
        public static string Alert_SelectLanguage {
            get {
                return ResourceManager.GetString("Alert_SelectLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The leave prompts use several separate keys. This one names leave and leave type
        /// together in a single entry.
        /// </summary>
        public static string Alert_SelectLeaveandLeaveTypeId {
            get {
                return ResourceManager.GetString("Alert_SelectLeaveandLeaveTypeId", resourceCulture);
            }
        }
        
        /// <summary>
        /// The leave from-date and to-date prompts are separate keys written in lower case after
        /// Select.
        /// </summary>
        public static string Alert_Selectleavefromdate {
            get {
                return ResourceManager.GetString("Alert_Selectleavefromdate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_SelectLeavePolicy and Alert_SelectVaildLeavePolicy are distinct keys. The second
        /// is spelled Vaild, and its resource entry must be spelled the same way.
        /// </summary>
        public static string Alert_SelectLeavePolicy {
            get {
                return ResourceManager.GetString("Alert_SelectLeavePolicy", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the to-date counterpart of Alert_Selectleavefromdate, resolved independently.
        /// </summary>
        public static string Alert_Selectleavetodate {
            get {
                return ResourceManager.GetString("Alert_Selectleavetodate", resourceCulture);
            }
        }
        
        /// <summary>
        /// A standalone key with no numbered variants.
        /// </summary>
        public static string Alert_SelectLessHoursLimitation {
            get {
                return ResourceManager.GetString("Alert_SelectLessHoursLimitation", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _TempWeekday suffix is part of the key. Its casing differs from
        /// Alert_SelectShift_TempWeekDay, and each literal must match its own entry.
        /// </summary>
        public static string Alert_SelectLevels_TempWeekday {
            get {
                return ResourceManager.GetString("Alert_SelectLevels_TempWeekday", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is distinct from Alert_Select_Start_Month and Alert_Select_End_Month. Those are
        /// separate entries.
        /// </summary>
        public static string Alert_SelectMonth {
            get {
                return ResourceManager.GetString("Alert_SelectMonth", resourceCulture);
            }
        }
        
        /// <summary>
        /// The after and every notification trigger prompts are two keys differing only in their
        /// last word.
        /// </summary>
        public static string Alert_SelectNotificationtriggeraftervalue {
            get {
                return ResourceManager.GetString("Alert_SelectNotificationtriggeraftervalue", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the every variant, resolved separately from the after variant.
        /// </summary>
        public static string Alert_SelectNotificationtriggereveryvalue {
            get {
                return ResourceManager.GetString("Alert_SelectNotificationtriggereveryvalue", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_SelectOrganizationlevel and Alert_SelectOrganizationlevel1 are two entries. The
        /// suffix selects the second one and does not change the first.
        /// </summary>
        public static string Alert_SelectOrganizationlevel {
            get {
                return ResourceManager.GetString("Alert_SelectOrganizationlevel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing 1 makes this its own key. Reading it never returns the unsuffixed entry's
        /// text.
        /// </summary>
        public static string Alert_SelectOrganizationlevel1 {
            get {
                return ResourceManager.GetString("Alert_SelectOrganizationlevel1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The plural lowercase key is separate from both singular keys above and from the
        /// EmployeeMaster variant below.
        /// </summary>
        public static string Alert_Selectorganizationlevels {
            get {
                return ResourceManager.GetString("Alert_Selectorganizationlevels", resourceCulture);
            }
        }
        
        /// <summary>
        /// The EmployeeMaster suffix makes this a fifth distinct organization-level key.
        /// </summary>
        public static string Alert_SelectorganizationlevelsEmployeeMaster {
            get {
                return ResourceManager.GetString("Alert_SelectorganizationlevelsEmployeeMaster", resourceCulture);
            }
        }
        
        /// <summary>
        /// A standalone key. The OT and CompOff parts are kept in the literal exactly as written.
        /// </summary>
        public static string Alert_SelectOTCompOff {
            get {
                return ResourceManager.GetString("Alert_SelectOTCompOff", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_SelectOutPunchType, Alert_SelectOutPunchType1 and Alert_SelectOutPunchTypes are
        /// three separate out-punch entries.
        /// </summary>
        public static string Alert_SelectOutPunchType {
            get {
                return ResourceManager.GetString("Alert_SelectOutPunchType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The numeric suffix selects a different entry from Alert_SelectOutPunchType.
        /// </summary>
        public static string Alert_SelectOutPunchType1 {
            get {
                return ResourceManager.GetString("Alert_SelectOutPunchType1", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the plural out-punch key, independent of the singular and suffixed ones.
        /// </summary>
        public static string Alert_SelectOutPunchTypes {
            get {
                return ResourceManager.GetString("Alert_SelectOutPunchTypes", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the out counterpart of Alert_SelectInTerminal, with its own entry.
        /// </summary>
        public static string Alert_SelectOutTerminal {
            get {
                return ResourceManager.GetString("Alert_SelectOutTerminal", resourceCulture);
            }
        }
        
        /// <summary>
        /// The overtime category and overtime type prompts are separate keys. Their casing of
        /// OverTime and Overtime also differs.
        /// </summary>
        public static string Alert_SelectOverTimeCategory {
            get {
                return ResourceManager.GetString("Alert_SelectOverTimeCategory", resourceCulture);
            }
        }
        
        /// <summary>
        /// Its key spells Overtimetype in lower case after Select, and the lookup needs that
        /// spelling.
        /// </summary>
        public static string Alert_SelectOvertimetype {
            get {
                return ResourceManager.GetString("Alert_SelectOvertimetype", resourceCulture);
            }
        }
        
        /// <summary>
        /// One of the five punch-type keys. This is the general form without In or Out.
        /// </summary>
        public static string Alert_SelectPunchType {
            get {
                return ResourceManager.GetString("Alert_SelectPunchType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Another ALert-prefixed key, ordered among the Alert_SelectR keys by comparing keys
        /// without regard to case.
        /// </summary>
        public static string ALert_SelectReaderNumber {
            get {
                return ResourceManager.GetString("ALert_SelectReaderNumber", resourceCulture);
            }
        }
        
        /// <summary>
        /// The plural Religions key is separate from all the religion status messages at the start
        /// of the class.
        /// </summary>
        public static string Alert_SelectReligions {
            get {
                return ResourceManager.GetString("Alert_SelectReligions", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_Selectreportname and Alert_Selectreportnamefirst are distinct keys. The longer one
        /// is not a suffix option on the shorter.
        /// </summary>
        public static string Alert_Selectreportname {
            get {
                return ResourceManager.GetString("Alert_Selectreportname", resourceCulture);
            }
        }
        
        /// <summary>
        /// The first suffix is part of this key and selects its own entry.
        /// </summary>
        public static string Alert_Selectreportnamefirst {
            get {
                return ResourceManager.GetString("Alert_Selectreportnamefirst", resourceCulture);
            }
        }
        
        /// <summary>
        /// The second-half end and start prompts are lowercase-run keys, separate from the
        /// Alert_SecondHalf comparison messages above.
        /// </summary>
        public static string Alert_Selectsecondhalfendtime {
            get {
                return ResourceManager.GetString("Alert_Selectsecondhalfendtime", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the start variant of the second-half prompts, resolved on its own.
        /// </summary>
        public static string Alert_Selectsecondhalfstarttime {
            get {
                return ResourceManager.GetString("Alert_Selectsecondhalfstarttime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Schedule from and to prompts spelled Shedule. These literals must match their resource
        /// entries exactly and differ from Alert_ScheduleFromcannotbeEmpty.
        /// </summary>
        public static string Alert_SelectSheduleFrom {
            get {
                return ResourceManager.GetString("Alert_SelectSheduleFrom", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the to counterpart of Alert_SelectSheduleFrom, looked up independently.
        /// </summary>
        public static string Alert_SelectSheduleTo {
            get {
                return ResourceManager.GetString("Alert_SelectSheduleTo", resourceCulture);
            }
        }
        
        /// <summary>
        /// The general shift prompt is distinct from Alert_SelectShift_TempWeekDay,
        /// Alert_SelectCurrentShift and Alert_SelectShiftToBeChanged.
        /// </summary>
        public static string Alert_SelectShift {
            get {
                return ResourceManager.GetString("Alert_SelectShift", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _TempWeekDay suffix, with a capital D, is part of this key.
        /// </summary>
        public static string Alert_SelectShift_TempWeekDay {
            get {
                return ResourceManager.GetString("Alert_SelectShift_TempWeekDay", resourceCulture);
            }
        }
        
        /// <summary>
        /// The shift-date prompt has its own key, separate from the in-date and from-date prompts.
        /// </summary>
        public static string Alert_Selectshiftdate {
            get {
                return ResourceManager.GetString("Alert_Selectshiftdate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The shift pattern prompt is separate from Alert_Selectappropriatecompanyandpattern
        /// above.
        /// </summary>
        public static string Alert_SelectShiftPattern {
            get {
                return ResourceManager.GetString("Alert_SelectShiftPattern", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled ShiftRoaster as written, and the resource entry must carry the same
        /// name.
        /// </summary>
        public static string Alert_SelectShiftRoaster {
            get {
                return ResourceManager.GetString("Alert_SelectShiftRoaster", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is separate from Alert_SelectCurrentShift. Each key yields its own text.
        /// </summary>
        public static string Alert_SelectShiftToBeChanged {
            get {
                return ResourceManager.GetString("Alert_SelectShiftToBeChanged", resourceCulture);
            }
        }
        
        /// <summary>
        /// The start-date prompt is distinct from Alert_SelectFromDate and Alert_Select_Start_Year.
        /// They are not one shared entry.
        /// </summary>
        public static string Alert_SelectStartDate {
            get {
                return ResourceManager.GetString("Alert_SelectStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Its key uses a lowercase d in Startday, and the lookup needs that exact casing.
        /// </summary>
        public static string Alert_SelectStartday {
            get {
                return ResourceManager.GetString("Alert_SelectStartday", resourceCulture);
            }
        }
        
        /// <summary>
        /// The start-time prompt is separate from the break and first-half start-time keys.
        /// </summary>
        public static string Alert_SelectStartTime {
            get {
                return ResourceManager.GetString("Alert_SelectStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The general status prompt is distinct from Alert_Selectchangethestatusfromoption.
        /// </summary>
        public static string Alert_SelectStatus {
            get {
                return ResourceManager.GetString("Alert_SelectStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// A standalone year prompt, separate from Alert_SelectYear and Alert_Select_Start_Year.
        /// </summary>
        public static string Alert_SelectSuccessiveYear {
            get {
                return ResourceManager.GetString("Alert_SelectSuccessiveYear", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read on every access through GetString. No value is held between reads.
        /// </summary>
        public static string Alert_SelectTags {
            get {
                return ResourceManager.GetString("Alert_SelectTags", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the select-route prompt, separate from Alert_RouteName and Alert_Route.
        /// </summary>
        public static string Alert_SelecttheRouteName {
            get {
                return ResourceManager.GetString("Alert_SelecttheRouteName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The plain time prompt is distinct from Alert_SelectDateTime, which has its own entry.
        /// </summary>
        public static string Alert_SelectTime {
            get {
                return ResourceManager.GetString("Alert_SelectTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The to-date prompt is separate from Alert_SelectvalidToDate and Alert_SelectEndDate.
        /// </summary>
        public static string Alert_SelectToDate {
            get {
                return ResourceManager.GetString("Alert_SelectToDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// A standalone key with no numbered variants.
        /// </summary>
        public static string Alert_SelectTransactionIdentifier {
            get {
                return ResourceManager.GetString("Alert_SelectTransactionIdentifier", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns message text only. The getter acts on no users or sessions.
        /// </summary>
        public static string Alert_SelectUserIdsToLogout {
            get {
                return ResourceManager.GetString("Alert_SelectUserIdsToLogout", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled Vaild as written. It is a different entry from
        /// Alert_SelectLeavePolicy.
        /// </summary>
        public static string Alert_SelectVaildLeavePolicy {
            get {
                return ResourceManager.GetString("Alert_SelectVaildLeavePolicy", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is one of several valid-date prompts, each with its own key, so the from, to,
        /// session and permission variants can each be reworded separately.
        /// </summary>
        public static string Alert_SelectvaliddatecomparewithFromdate {
            get {
                return ResourceManager.GetString("Alert_SelectvaliddatecomparewithFromdate", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the valid from-date key, separate from Alert_SelectFromDate.
        /// </summary>
        public static string Alert_SelectvalidFromDate {
            get {
                return ResourceManager.GetString("Alert_SelectvalidFromDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key begins with ALert and names both dates in one entry. It is distinct from the
        /// separate from-date and to-date keys.
        /// </summary>
        public static string ALert_SelectValidFromDateandToDate {
            get {
                return ResourceManager.GetString("ALert_SelectValidFromDateandToDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The session prompt keeps its own entry, unrelated to the date prompts around it.
        /// </summary>
        public static string Alert_Selectvalidfromsessionandtosession {
            get {
                return ResourceManager.GetString("Alert_Selectvalidfromsessionandtosession", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two valid-option prompts differ only in their endings, and each resolves on its own.
        /// </summary>
        public static string Alert_SelectValidOptioninabove {
            get {
                return ResourceManager.GetString("Alert_SelectValidOptioninabove", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the save-click variant of the valid-option prompts, with its own entry.
        /// </summary>
        public static string Alert_SelectValidOptionThenClickSave {
            get {
                return ResourceManager.GetString("Alert_SelectValidOptionThenClickSave", resourceCulture);
            }
        }
        
        /// <summary>
        /// The permission keys cover date, from date and time, hours, and to date and time, each
        /// with a separate entry.
        /// </summary>
        public static string Alert_SelectvalidPermissionDate {
            get {
                return ResourceManager.GetString("Alert_SelectvalidPermissionDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the from variant of the permission date-and-time prompts. It is independent of
        /// the to variant below.
        /// </summary>
        public static string Alert_SelectvalidPermissionFromDateandTime {
            get {
                return ResourceManager.GetString("Alert_SelectvalidPermissionFromDateandTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The hours variant of the permission prompts, looked up separately from the date
        /// variants.
        /// </summary>
        public static string Alert_SelectValidPermissionHours {
            get {
                return ResourceManager.GetString("Alert_SelectValidPermissionHours", resourceCulture);
            }
        }
        
        /// <summary>
        /// The to variant begins with ALert rather than Alert, unlike its from counterpart. Each
        /// literal must match its own resource entry as written.
        /// </summary>
        public static string ALert_SelectvalidPermissionToDateandTime {
            get {
                return ResourceManager.GetString("ALert_SelectvalidPermissionToDateandTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last of the valid-date prompts, distinct from Alert_SelectToDate.
        /// </summary>
        public static string Alert_SelectvalidToDate {
            get {
                return ResourceManager.GetString("Alert_SelectvalidToDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// A standalone weekly-off prompt, separate from the temporary weekday keys.
        /// </summary>
        public static string Alert_SelectWeeklyoffDay {
            get {
                return ResourceManager.GetString("Alert_SelectWeeklyoffDay", resourceCulture);
            }
        }
        
        /// <summary>
        /// The plain year prompt, distinct from Alert_SelectSuccessiveYear and the start/end year
        /// keys.
        /// </summary>
        public static string Alert_SelectYear {
            get {
                return ResourceManager.GetString("Alert_SelectYear", resourceCulture);
            }
        }
        
        /// <summary>
        /// Its key uses the shortened Sel prefix as written. It is a separate entry from
        /// Alert_SelectPunchType.
        /// </summary>
        public static string Alert_SelPunchType {
            get {
                return ResourceManager.GetString("Alert_SelPunchType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the stored text only. Nothing in this getter inspects a session.
        /// </summary>
        public static string Alert_SessionExpired {
            get {
                return ResourceManager.GetString("Alert_SessionExpired", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shift settings use the underscore-separated style. The key is separate from
        /// Alert_Report_Settings_saved_successfully.
        /// </summary>
        public static string Alert_Shift_Settings_saved_successfully {
            get {
                return ResourceManager.GetString("Alert_Shift_Settings_saved_successfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_ShiftAllocatedSuccessfully and the longer ExceptEmployeewithShiftOverLapping key
        /// are two entries. Reading this one never returns the overlap wording.
        /// </summary>
        public static string Alert_ShiftAllocatedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftAllocatedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key carries the whole overlap phrase. It is distinct from
        /// Alert_ShiftnotallocatedforemployeewithShiftOverLapping further down.
        /// </summary>
        public static string Alert_ShiftAllocatedSuccessfullyExceptEmployeewithShiftOverLapping {
            get {
                return ResourceManager.GetString("Alert_ShiftAllocatedSuccessfullyExceptEmployeewithShiftOverLapping", resourceCulture);
            }
        }
        
        /// <summary>
        /// The plain deletion key and its longer except-variant below are separate entries, fetched
        /// independently.
        /// </summary>
        public static string Alert_ShiftAllocationhasbeendeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftAllocationhasbeendeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The long key must be kept exactly, including its run-together lower-case words, for the
        /// lookup to match.
        /// </summary>
        public static string Alert_ShiftAllocationhasbeendeletedsuccessfullyexceptforthoseshifthasnotallocated {
            get {
                return ResourceManager.GetString("Alert_ShiftAllocationhasbeendeletedsuccessfullyexceptforthoseshifthasnotallocated", resourceCulture);
            }
        }
        
        /// <summary>
        /// A standalone allocation message. This getter performs no year comparison and only
        /// returns text.
        /// </summary>
        public static string Alert_ShiftallocationisnotallowedforPreviousyearsetting {
            get {
                return ResourceManager.GetString("Alert_ShiftallocationisnotallowedforPreviousyearsetting", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key contains no number. Any count of years the text refers to comes entirely from
        /// the stored resource string.
        /// </summary>
        public static string Alert_Shiftcannotbeallocatedformorethanyears {
            get {
                return ResourceManager.GetString("Alert_Shiftcannotbeallocatedformorethanyears", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is separate from Alert_ShiftExchangedSuccessfully. The two exchange messages use
        /// different keys.
        /// </summary>
        public static string Alert_Shiftcannotbeexchangedforpastdays {
            get {
                return ResourceManager.GetString("Alert_Shiftcannotbeexchangedforpastdays", resourceCulture);
            }
        }
        
        /// <summary>
        /// The shift deletion key is distinct from Alert_ShiftAllocationhasbeendeletedsuccessfully
        /// and Alert_ShiftPatterndeletedsuccessfully.
        /// </summary>
        public static string Alert_Shiftdeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Shiftdeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is separate from Alert_SelectEndTime. The two end-time messages each have their own
        /// entry.
        /// </summary>
        public static string Alert_ShiftEndTime {
            get {
                return ResourceManager.GetString("Alert_ShiftEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the success counterpart to Alert_Shiftcannotbeexchangedforpastdays, looked up on
        /// its own.
        /// </summary>
        public static string Alert_ShiftExchangedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftExchangedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// A standalone key, read through the shared resourceCulture like the rest.
        /// </summary>
        public static string Alert_ShiftInDateTime {
            get {
                return ResourceManager.GetString("Alert_ShiftInDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// This in-versus-out time rule message is distinct from the second-half comparison keys
        /// above.
        /// </summary>
        public static string Alert_ShiftInTimeShouldbelessthanShiftOutTime {
            get {
                return ResourceManager.GetString("Alert_ShiftInTimeShouldbelessthanShiftOutTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lower-case "namealreadyexists" is part of this key. It is unrelated to
        /// Alert_ScheduleNamealreadyexists.
        /// </summary>
        public static string Alert_Shiftnamealreadyexists {
            get {
                return ResourceManager.GetString("Alert_Shiftnamealreadyexists", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_Shiftnotallocated and the overlap-specific key below are separate entries.
        /// </summary>
        public static string Alert_Shiftnotallocated {
            get {
                return ResourceManager.GetString("Alert_Shiftnotallocated", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the not-allocated overlap variant, independent of the allocated-with-exception
        /// key above.
        /// </summary>
        public static string Alert_ShiftnotallocatedforemployeewithShiftOverLapping {
            get {
                return ResourceManager.GetString("Alert_ShiftnotallocatedforemployeewithShiftOverLapping", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns only text. The getter does no shift lookup of its own.
        /// </summary>
        public static string Alert_ShiftnotFound {
            get {
                return ResourceManager.GetString("Alert_ShiftnotFound", resourceCulture);
            }
        }
        
        /// <summary>
        /// The shift pattern delete and permanent-delete messages are two keys, so each can be
        /// worded separately.
        /// </summary>
        public static string Alert_ShiftPatterndeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftPatterndeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The permanent-delete pattern key, last property here. Like every other getter, it
        /// returns whatever GetString finds for this exact key under resourceCulture.
        /// </summary>
        public static string Alert_ShiftPatternPermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftPatternPermanentlydeletedsuccessfully", resourceCulture);
            }
        }
    }
}
