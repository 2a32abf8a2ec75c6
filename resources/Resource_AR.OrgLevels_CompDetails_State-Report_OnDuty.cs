/*
 * Exposes localized text as static, read-only string properties of the Resource_AR partial class.
 * Each getter passes a string literal equal to its own property name, together with
 * resourceCulture, to ResourceManager.GetString, and returns the result unchanged. The properties
 * share only those two members and hold no state of their own, so they can be read in any order
 * and need no setup call. Every read runs a new lookup, so a change to resourceCulture affects the
 * next read of any property. The keys cover organisation levels, overtime, payroll, permission
 * requests, punch types, option-button labels and report titles.
 */
namespace Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resource_AR {

        /// <summary>
        /// The getter's only input is the key literal, and it must match the entry name in the
        /// resource data character for character. If the property is renamed and the literal is
        /// not, or the other way round, the property goes on compiling but asks for a different
        /// entry. The only check is the lookup itself at run time, because no compile-time link
        /// ties the literal to the resource data.
        /// </summary>
        public static string OrgLevels_CompDetails_State
        {
            // This getter passes resourceCulture on each call and does not capture it when the
            // class loads. Changing that value changes which localized entry this property returns
            // from then on. Whatever GetString yields for an absent key or culture is handed to
            // the caller as is, with no fallback text added here.
            get { return ResourceManager.GetString("OrgLevels_CompDetails_State", resourceCulture);}
        }

        /// <summary>
        /// This is a separate lookup from the other company-detail keys near it. Each getter
        /// fetches its own entry, and reading one property never fills in or caches another.
        /// </summary>
        public static string OrgLevels_CompDetails_WebAddr
        {
            get { return ResourceManager.GetString("OrgLevels_CompDetails_WebAddr", resourceCulture);}
        }

        public static string OrgLevels_CompDetails_Zip
        {
            get { return ResourceManager.GetString("OrgLevels_CompDetails_Zip", resourceCulture);}
        }

        /// <summary>
        /// The Department and Region properties below follow the same key-equals-name rule. Each
        /// getter always runs a fresh dictionary lookup, because this class keeps no field to hold
        /// a result between reads.
        /// </summary>
        public static string OrgLevels_Department_DeptDesc
        {
            get { return ResourceManager.GetString("OrgLevels_Department_DeptDesc", resourceCulture);}
        }

        public static string OrgLevels_Department_DeptName
        {
            get { return ResourceManager.GetString("OrgLevels_Department_DeptName", resourceCulture);}
        }

        public static string OrgLevels_Region_BranchDesc
        {
            get { return ResourceManager.GetString("OrgLevels_Region_BranchDesc", resourceCulture);}
        }

        /// <summary>
        /// BranchName and BranchDesc sit under the Region prefix, and that prefix is part of the
        /// key. Looking up the text under a different prefix, such as Department, would ask for a
        /// different entry and would not return this one.
        /// </summary>
        public static string OrgLevels_Region_BranchName
        {
            get { return ResourceManager.GetString("OrgLevels_Region_BranchName", resourceCulture);}
        }

        public static string OrgLevels_Region_RegionDesc
        {
            get { return ResourceManager.GetString("OrgLevels_Region_RegionDesc", resourceCulture);}
        }

        public static string OrgLevels_Region_RegionName
        {
            get { return ResourceManager.GetString("OrgLevels_Region_RegionName", resourceCulture);}
        }

        /// <summary>
        /// The overtime group starts here. The key casing varies between OT_, OTSanction_, OverTime
        /// and overTime, and each spelling is a separate key. A caller must use the property whose
        /// name matches the entry wanted, because the getter does no normalization.
        /// </summary>
        public static string OT_Approved
        {
            get { return ResourceManager.GetString("OT_Approved", resourceCulture);}
        }

        public static string OT_CompOff_Settings
        {
            get { return ResourceManager.GetString("OT_CompOff_Settings", resourceCulture);}
        }

        public static string OT_Hours_Got_Modified
        {
            get { return ResourceManager.GetString("OT_Hours_Got_Modified", resourceCulture);}
        }

        /// <summary>
        /// Only the label text is returned here. The getter does no numeric rounding, whatever the
        /// name suggests, and any rounding logic is the caller's job.
        /// </summary>
        public static string OT_Roundoff
        {
            get { return ResourceManager.GetString("OT_Roundoff", resourceCulture);}
        }

        public static string OTCompensationReport
        {
            get { return ResourceManager.GetString("OTCompensationReport", resourceCulture);}
        }

        /// <summary>
        /// Other_useful_features, its _Icon variant and its _Title variant are three separate keys,
        /// and each read costs its own lookup. A caller that shows all three runs three GetString
        /// calls, which may return different cultures' text if resourceCulture changes between
        /// reads.
        /// </summary>
        public static string Other_useful_features
        {
            get { return ResourceManager.GetString("Other_useful_features", resourceCulture);}
        }

        /// <summary>
        /// The _Icon suffix is only part of the key. The getter returns the string stored under
        /// that key and does not load, check or resolve an image.
        /// </summary>
        public static string Other_useful_features_Icon
        {
            get { return ResourceManager.GetString("Other_useful_features_Icon", resourceCulture);}
        }

        public static string Other_useful_features_Title
        {
            get { return ResourceManager.GetString("Other_useful_features_Title", resourceCulture);}
        }

        /// <summary>
        /// The four OTSanction properties each map one-to-one to an entry with the same name.
        /// Adding a new sanction label means adding both an entry and a getter whose literal
        /// matches the entry's name exactly.
        /// </summary>
        public static string OTSanction_ExtraHoursWorked
        {
            get { return ResourceManager.GetString("OTSanction_ExtraHoursWorked", resourceCulture);}
        }

        public static string OTSanction_HolidayOt
        {
            get { return ResourceManager.GetString("OTSanction_HolidayOt", resourceCulture);}
        }

        public static string OTSanction_HoursOt
        {
            get { return ResourceManager.GetString("OTSanction_HoursOt", resourceCulture);}
        }

        public static string OTSanction_WeeklyoffOt
        {
            get { return ResourceManager.GetString("OTSanction_WeeklyoffOt", resourceCulture);}
        }

        public static string Over_TimeWithAmount
        {
            get { return ResourceManager.GetString("Over_TimeWithAmount", resourceCulture);}
        }

        /// <summary>
        /// OverTime_Type and OverTimeType differ by one underscore, and they are separate keys with
        /// possibly different text. Swapping one for the other compiles cleanly but reads the other
        /// entry.
        /// </summary>
        public static string OverTime_Type
        {
            get { return ResourceManager.GetString("OverTime_Type", resourceCulture);}
        }

        public static string OverTime_withAmount_SummaryReport
        {
            get { return ResourceManager.GetString("OverTime_withAmount_SummaryReport", resourceCulture);}
        }

        public static string OverTimeCategory
        {
            get { return ResourceManager.GetString("OverTimeCategory", resourceCulture);}
        }

        /// <summary>
        /// The property name starts in lower case because it copies the key verbatim. Renaming it
        /// to PascalCase without also changing the literal would still look up overTimeReport, and
        /// changing only the literal would break the lookup.
        /// </summary>
        public static string overTimeReport
        {
            get { return ResourceManager.GetString("overTimeReport", resourceCulture);}
        }

        public static string OverTimeType
        {
            get { return ResourceManager.GetString("OverTimeType", resourceCulture);}
        }

        /// <summary>
        /// The _WorkingDay suffix makes this key distinct from the plain OverTimeType key above.
        /// Each is fetched on its own.
        /// </summary>
        public static string OverTimeType_WorkingDay
        {
            get { return ResourceManager.GetString("OverTimeType_WorkingDay", resourceCulture);}
        }

        public static string OverTimewithAmount_DetailsReport
        {
            get { return ResourceManager.GetString("OverTimewithAmount_DetailsReport", resourceCulture);}
        }

        public static string PackageAssignment
        {
            get { return ResourceManager.GetString("PackageAssignment", resourceCulture);}
        }

        public static string PackageCreation
        {
            get { return ResourceManager.GetString("PackageCreation", resourceCulture);}
        }

        /// <summary>
        /// Parent_Id and Parent_Level return label text only. No identifier or level number is
        /// computed or read from data here.
        /// </summary>
        public static string Parent_Id
        {
            get { return ResourceManager.GetString("Parent_Id", resourceCulture);}
        }

        public static string Parent_Level
        {
            get { return ResourceManager.GetString("Parent_Level", resourceCulture);}
        }

        public static string PatternName_Enter
        {
            get { return ResourceManager.GetString("PatternName_Enter", resourceCulture);}
        }

        /// <summary>
        /// PayRollNonProcess uses a capital R while the PayrollProcess_ keys below use a lowercase
        /// r. Because each literal copies its property name, callers must keep that exact casing to
        /// reach the intended entry.
        /// </summary>
        public static string PayRollNonProcess
        {
            get { return ResourceManager.GetString("PayRollNonProcess", resourceCulture);}
        }

        /// <summary>
        /// The PayrollProcess_ group gives one label for each field: branch, closed date, company,
        /// discrepancies, end date, month, region, start date, status and year. Each is an
        /// independent lookup with no link between them in this class.
        /// </summary>
        public static string PayrollProcess_Branch
        {
            get { return ResourceManager.GetString("PayrollProcess_Branch", resourceCulture);}
        }

        public static string PayrollProcess_ClosedDate
        {
            get { return ResourceManager.GetString("PayrollProcess_ClosedDate", resourceCulture);}
        }

        public static string PayrollProcess_Company
        {
            get { return ResourceManager.GetString("PayrollProcess_Company", resourceCulture);}
        }

        public static string PayrollProcess_Discrepancies
        {
            get { return ResourceManager.GetString("PayrollProcess_Discrepancies", resourceCulture);}
        }

        /// <summary>
        /// The date-named payroll keys return text and not DateTime values. Any date formatting for
        /// that culture happens outside these getters.
        /// </summary>
        public static string PayrollProcess_EndDate
        {
            get { return ResourceManager.GetString("PayrollProcess_EndDate", resourceCulture);}
        }

        public static string PayrollProcess_Month
        {
            get { return ResourceManager.GetString("PayrollProcess_Month", resourceCulture);}
        }

        public static string PayrollProcess_Region
        {
            get { return ResourceManager.GetString("PayrollProcess_Region", resourceCulture);}
        }

        public static string PayrollProcess_StartDate
        {
            get { return ResourceManager.GetString("PayrollProcess_StartDate", resourceCulture);}
        }

        public static string PayrollProcess_Status
        {
            get { return ResourceManager.GetString("PayrollProcess_Status", resourceCulture);}
        }

        public static string PayrollProcess_Year
        {
            get { return ResourceManager.GetString("PayrollProcess_Year", resourceCulture);}
        }

        public static string PayRollrpt
        {
            get { return ResourceManager.GetString("PayRollrpt", resourceCulture);}
        }

        /// <summary>
        /// The Permission_ group below maps form labels and messages to their own keys.
        /// Permission_After_Leave and Permission_Before_Leave are two separate entries, not one
        /// entry with a parameter.
        /// </summary>
        public static string Permission_After_Leave
        {
            get { return ResourceManager.GetString("Permission_After_Leave", resourceCulture);}
        }

        public static string Permission_Before_Leave
        {
            get { return ResourceManager.GetString("Permission_Before_Leave", resourceCulture);}
        }

        public static string Permission_EmployeeID
        {
            get { return ResourceManager.GetString("Permission_EmployeeID", resourceCulture);}
        }

        public static string Permission_EmployeeName
        {
            get { return ResourceManager.GetString("Permission_EmployeeName", resourceCulture);}
        }

        public static string Permission_From
        {
            get { return ResourceManager.GetString("Permission_From", resourceCulture);}
        }

        /// <summary>
        /// Only the caption is returned. The getter computes no hour count, and the value depends
        /// only on the key and resourceCulture.
        /// </summary>
        public static string Permission_NumberOfHoursApplied
        {
            get { return ResourceManager.GetString("Permission_NumberOfHoursApplied", resourceCulture);}
        }

        public static string Permission_PastDate
        {
            get { return ResourceManager.GetString("Permission_PastDate", resourceCulture);}
        }

        public static string Permission_PermissionApplicationDate
        {
            get { return ResourceManager.GetString("Permission_PermissionApplicationDate", resourceCulture);}
        }

        public static string Permission_PermissionDate
        {
            get { return ResourceManager.GetString("Permission_PermissionDate", resourceCulture);}
        }

        public static string Permission_PermissionTime
        {
            get { return ResourceManager.GetString("Permission_PermissionTime", resourceCulture);}
        }

        public static string Permission_PermissionType
        {
            get { return ResourceManager.GetString("Permission_PermissionType", resourceCulture);}
        }

        public static string Permission_Reason
        {
            get { return ResourceManager.GetString("Permission_Reason", resourceCulture);}
        }

        /// <summary>
        /// The literal copies the property name exactly, including the spelling Remaininig.
        /// Correcting the spelling in only one of the name or the literal would make the two
        /// disagree, and the lookup would miss unless an entry under the new spelling exists.
        /// </summary>
        public static string Permission_RemaininigNumberOfHours
        {
            get { return ResourceManager.GetString("Permission_RemaininigNumberOfHours", resourceCulture);}
        }

        /// <summary>
        /// This key and Permission_PastDate hold message text. Deciding when to show them is up to
        /// callers, since these getters do no date validation.
        /// </summary>
        public static string Permission_SelectValidPermissionDate
        {
            get { return ResourceManager.GetString("Permission_SelectValidPermissionDate", resourceCulture);}
        }

        public static string Permission_To
        {
            get { return ResourceManager.GetString("Permission_To", resourceCulture);}
        }

        public static string PermissionReport
        {
            get { return ResourceManager.GetString("PermissionReport", resourceCulture);}
        }

        /// <summary>
        /// The PermissionSanction_ keys are a separate family from Permission_, even where the
        /// suffixes match, for example EmployeeName. Each family can hold different text for the
        /// same field.
        /// </summary>
        public static string PermissionSanction_EmployeeName
        {
            get { return ResourceManager.GetString("PermissionSanction_EmployeeName", resourceCulture);}
        }

        public static string PermissionSanction_PermissionDate
        {
            get { return ResourceManager.GetString("PermissionSanction_PermissionDate", resourceCulture);}
        }

        public static string PermissionSanction_PermissionFromTime
        {
            get { return ResourceManager.GetString("PermissionSanction_PermissionFromTime", resourceCulture);}
        }

        public static string PermissionSanction_PermissionToTime
        {
            get { return ResourceManager.GetString("PermissionSanction_PermissionToTime", resourceCulture);}
        }

        public static string PermissionSanction_Reason
        {
            get { return ResourceManager.GetString("PermissionSanction_Reason", resourceCulture);}
        }

        public static string PermissionSanction_Remarks
        {
            get { return ResourceManager.GetString("PermissionSanction_Remarks", resourceCulture);}
        }

        /// <summary>
        /// This key reads as a prompt. The getter only supplies its text and does nothing with any
        /// selection state.
        /// </summary>
        public static string PleaseSelectAnyOneLeaveApplication
        {
            get { return ResourceManager.GetString("PleaseSelectAnyOneLeaveApplication", resourceCulture);}
        }

        /// <summary>
        /// Privilege_Management follows the same three-key pattern as Other_useful_features: a base
        /// key plus _Icon and _Title. Each is fetched on its own, with no shared cache between the
        /// three.
        /// </summary>
        public static string Privilege_Management
        {
            get { return ResourceManager.GetString("Privilege_Management", resourceCulture);}
        }

        public static string Privilege_Management_Icon
        {
            get { return ResourceManager.GetString("Privilege_Management_Icon", resourceCulture);}
        }

        public static string Privilege_Management_Title
        {
            get { return ResourceManager.GetString("Privilege_Management_Title", resourceCulture);}
        }

        /// <summary>
        /// ProgressBarText is returned as one string. If it contains placeholders, filling them in
        /// is the caller's job, because this getter formats nothing.
        /// </summary>
        public static string ProgressBarText
        {
            get { return ResourceManager.GetString("ProgressBarText", resourceCulture);}
        }

        /// <summary>
        /// The PunchType_ keys label punch kinds: break, lunch, shift, official, duty, plain in and
        /// out, and modified. Each property gives the display text for one kind, and the getter
        /// itself has no link to punch data or codes.
        /// </summary>
        public static string PunchType_BreakIn
        {
            get { return ResourceManager.GetString("PunchType_BreakIn", resourceCulture);}
        }

        public static string PunchType_BreakOut
        {
            get { return ResourceManager.GetString("PunchType_BreakOut", resourceCulture);}
        }

        public static string PunchType_In
        {
            get { return ResourceManager.GetString("PunchType_In", resourceCulture);}
        }

        public static string PunchType_InDuty
        {
            get { return ResourceManager.GetString("PunchType_InDuty", resourceCulture);}
        }

        public static string PunchType_LunchIn
        {
            get { return ResourceManager.GetString("PunchType_LunchIn", resourceCulture);}
        }

        public static string PunchType_LunchOut
        {
            get { return ResourceManager.GetString("PunchType_LunchOut", resourceCulture);}
        }

        /// <summary>
        /// PunchType_modified and PunchType_modified1 are two separate keys whose names differ only
        /// by the trailing digit. Each getter fetches its own entry, so the two can return
        /// different text.
        /// </summary>
        public static string PunchType_modified
        {
            get { return ResourceManager.GetString("PunchType_modified", resourceCulture);}
        }

        public static string PunchType_modified1
        {
            get { return ResourceManager.GetString("PunchType_modified1", resourceCulture);}
        }

        public static string PunchType_OfficialIn
        {
            get { return ResourceManager.GetString("PunchType_OfficialIn", resourceCulture);}
        }

        public static string PunchType_OfficialOut
        {
            get { return ResourceManager.GetString("PunchType_OfficialOut", resourceCulture);}
        }

        public static string PunchType_Out
        {
            get { return ResourceManager.GetString("PunchType_Out", resourceCulture);}
        }

        public static string PunchType_OutDuty
        {
            get { return ResourceManager.GetString("PunchType_OutDuty", resourceCulture);}
        }

        public static string PunchType_ShiftIn
        {
            get { return ResourceManager.GetString("PunchType_ShiftIn", resourceCulture);}
        }

        public static string PunchType_ShiftOut
        {
            get { return ResourceManager.GetString("PunchType_ShiftOut", resourceCulture);}
        }

        /// <summary>
        /// The PunchTypes_ keys, with a plural prefix, are a separate family from the singular
        /// PunchType_ keys above. The getter does no duplicate detection, and it only returns the
        /// entry's text.
        /// </summary>
        public static string PunchTypes_Duplicates
        {
            get { return ResourceManager.GetString("PunchTypes_Duplicates", resourceCulture);}
        }

        public static string PunchTypes_PunchTypes
        {
            get { return ResourceManager.GetString("PunchTypes_PunchTypes", resourceCulture);}
        }

        public static string PunchTypes_PunchTypesHeader
        {
            get { return ResourceManager.GetString("PunchTypes_PunchTypesHeader", resourceCulture);}
        }

        /// <summary>
        /// Only the label is returned. No terminal identifier is read or checked.
        /// </summary>
        public static string PunchTypes_TerminalId
        {
            get { return ResourceManager.GetString("PunchTypes_TerminalId", resourceCulture);}
        }

        public static string PunchTypes_Value
        {
            get { return ResourceManager.GetString("PunchTypes_Value", resourceCulture);}
        }

        /// <summary>
        /// The keys from here on with rb_, rbt_ and rbtn_ prefixes are named after option-button
        /// captions. The prefix is part of each key, so rb_Custom and an rbtn_Custom would be
        /// separate entries.
        /// </summary>
        public static string rb_Custom
        {
            get { return ResourceManager.GetString("rb_Custom", resourceCulture);}
        }

        /// <summary>
        /// The period options return captions only. No date range is worked out here, and the
        /// current culture's calendar is not consulted.
        /// </summary>
        public static string rb_PreviousMonth
        {
            get { return ResourceManager.GetString("rb_PreviousMonth", resourceCulture);}
        }

        public static string rb_PreviousWeek
        {
            get { return ResourceManager.GetString("rb_PreviousWeek", resourceCulture);}
        }

        public static string rb_ThisMonth
        {
            get { return ResourceManager.GetString("rb_ThisMonth", resourceCulture);}
        }

        public static string rb_ThisWeek
        {
            get { return ResourceManager.GetString("rb_ThisWeek", resourceCulture);}
        }

        public static string rbLeave
        {
            get { return ResourceManager.GetString("rbLeave", resourceCulture);}
        }

        /// <summary>
        /// RblLeftNewsEvents and RblRightNewsEvents are two separate entries that differ only in
        /// Left and Right. Each is looked up on its own.
        /// </summary>
        public static string RblLeftNewsEvents
        {
            get { return ResourceManager.GetString("RblLeftNewsEvents", resourceCulture);}
        }

        public static string RblRightNewsEvents
        {
            get { return ResourceManager.GetString("RblRightNewsEvents", resourceCulture);}
        }

        public static string rbOnduty
        {
            get { return ResourceManager.GetString("rbOnduty", resourceCulture);}
        }

        public static string rbPermission
        {
            get { return ResourceManager.GetString("rbPermission", resourceCulture);}
        }

        /// <summary>
        /// rbSingleDayNo and rbSingleDayYes are separate keys. Neither getter returns a boolean,
        /// and each returns text that a caller shows beside its option.
        /// </summary>
        public static string rbSingleDayNo
        {
            get { return ResourceManager.GetString("rbSingleDayNo", resourceCulture);}
        }

        public static string rbSingleDayYes
        {
            get { return ResourceManager.GetString("rbSingleDayYes", resourceCulture);}
        }

        /// <summary>
        /// The four rbt_Ab_ session keys each return their own caption. No session logic is coded
        /// here, and each key is independent of the others.
        /// </summary>
        public static string rbt_Ab_AnyoneSession
        {
            get { return ResourceManager.GetString("rbt_Ab_AnyoneSession", resourceCulture);}
        }

        public static string rbt_Ab_BothSession
        {
            get { return ResourceManager.GetString("rbt_Ab_BothSession", resourceCulture);}
        }

        public static string rbt_Ab_FirstSession
        {
            get { return ResourceManager.GetString("rbt_Ab_FirstSession", resourceCulture);}
        }

        public static string rbt_Ab_SecondSession
        {
            get { return ResourceManager.GetString("rbt_Ab_SecondSession", resourceCulture);}
        }

        public static string rbt_Advanced
        {
            get { return ResourceManager.GetString("rbt_Advanced", resourceCulture);}
        }

        public static string rbt_All
        {
            get { return ResourceManager.GetString("rbt_All", resourceCulture);}
        }

        /// <summary>
        /// The processing and raw-punch rbt_ keys each provide one option caption. The getters are
        /// read-only, so callers cannot change the text at run time through this class.
        /// </summary>
        public static string rbt_DetailedRawPunches
        {
            get { return ResourceManager.GetString("rbt_DetailedRawPunches", resourceCulture);}
        }

        public static string rbt_NonProcessed
        {
            get { return ResourceManager.GetString("rbt_NonProcessed", resourceCulture);}
        }

        public static string rbt_Processed
        {
            get { return ResourceManager.GetString("rbt_Processed", resourceCulture);}
        }

        public static string rbt_RecentRawPunches
        {
            get { return ResourceManager.GetString("rbt_RecentRawPunches", resourceCulture);}
        }

        public static string rbt_Simple
        {
            get { return ResourceManager.GetString("rbt_Simple", resourceCulture);}
        }

        public static string rbtn_Banner
        {
            get { return ResourceManager.GetString("rbtn_Banner", resourceCulture);}
        }

        /// <summary>
        /// The date and time format suffixes are only part of the key names, and they are case
        /// sensitive in the property names, as in HHmmss and hhmmsstt, or Hmmss and hmmsstt. The
        /// getter returns whatever text is stored under that key and does not apply a format to any
        /// value.
        /// </summary>
        public static string rbtn_DateandTimeFormat_ddMMMyy
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_ddMMMyy", resourceCulture);}
        }

        public static string rbtn_DateandTimeFormat_ddMMyyyy
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_ddMMyyyy", resourceCulture);}
        }

        /// <summary>
        /// HHmmss and Hmmss, and likewise hhmmsstt and hmmsstt, are separate keys that differ only
        /// in letter count or case. Each needs its own entry, and picking the wrong property gives
        /// the wrong caption with no error.
        /// </summary>
        public static string rbtn_DateandTimeFormat_HHmmss
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_HHmmss", resourceCulture);}
        }

        public static string rbtn_DateandTimeFormat_hhmmsstt
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_hhmmsstt", resourceCulture);}
        }

        public static string rbtn_DateandTimeFormat_Hmmss
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_Hmmss", resourceCulture);}
        }

        public static string rbtn_DateandTimeFormat_hmmsstt
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_hmmsstt", resourceCulture);}
        }

        /// <summary>
        /// Mdyy, MMddyy and MMddyyyy are three distinct keys, and none of them is derived from
        /// another. Changing the caption for one pattern means editing only that key's entry.
        /// </summary>
        public static string rbtn_DateandTimeFormat_Mdyy
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_Mdyy", resourceCulture);}
        }

        public static string rbtn_DateandTimeFormat_MMddyy
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_MMddyy", resourceCulture);}
        }

        public static string rbtn_DateandTimeFormat_MMddyyyy
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_MMddyyyy", resourceCulture);}
        }

        public static string rbtn_DateandTimeFormat_yyMMdd
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_yyMMdd", resourceCulture);}
        }

        public static string rbtn_DateandTimeFormat_yyyyMMdd
        {
            get { return ResourceManager.GetString("rbtn_DateandTimeFormat_yyyyMMdd", resourceCulture);}
        }

        public static string rbtn_DayWise
        {
            get { return ResourceManager.GetString("rbtn_DayWise", resourceCulture);}
        }

        /// <summary>
        /// The EmployeeMaster option keys pair up as Active and InActive, Male and Female, Married
        /// and Single, and One and Two. Each caption is fetched separately, and the getters do not
        /// enforce that the paired options exclude each other.
        /// </summary>
        public static string rbtn_EmployeeMaster_Active
        {
            get { return ResourceManager.GetString("rbtn_EmployeeMaster_Active", resourceCulture);}
        }

        public static string rbtn_EmployeeMaster_Female
        {
            get { return ResourceManager.GetString("rbtn_EmployeeMaster_Female", resourceCulture);}
        }

        public static string rbtn_EmployeeMaster_InActive
        {
            get { return ResourceManager.GetString("rbtn_EmployeeMaster_InActive", resourceCulture);}
        }

        public static string rbtn_EmployeeMaster_Male
        {
            get { return ResourceManager.GetString("rbtn_EmployeeMaster_Male", resourceCulture);}
        }

        public static string rbtn_EmployeeMaster_Married
        {
            get { return ResourceManager.GetString("rbtn_EmployeeMaster_Married", resourceCulture);}
        }

        /// <summary>
        /// One and Two return captions. No numeric value is parsed or returned.
        /// </summary>
        public static string rbtn_EmployeeMaster_One
        {
            get { return ResourceManager.GetString("rbtn_EmployeeMaster_One", resourceCulture);}
        }

        public static string rbtn_EmployeeMaster_Single
        {
            get { return ResourceManager.GetString("rbtn_EmployeeMaster_Single", resourceCulture);}
        }

        public static string rbtn_EmployeeMaster_Two
        {
            get { return ResourceManager.GetString("rbtn_EmployeeMaster_Two", resourceCulture);}
        }

        /// <summary>
        /// ExcludingWeeklyOff and IncludingWeeklyOff are separate entries. The getter does not
        /// count or exclude any days.
        /// </summary>
        public static string rbtn_ExcludingWeeklyOff
        {
            get { return ResourceManager.GetString("rbtn_ExcludingWeeklyOff", resourceCulture);}
        }

        public static string rbtn_HourWise
        {
            get { return ResourceManager.GetString("rbtn_HourWise", resourceCulture);}
        }

        public static string rbtn_IncludingWeeklyOff
        {
            get { return ResourceManager.GetString("rbtn_IncludingWeeklyOff", resourceCulture);}
        }

        /// <summary>
        /// The ManualTimeEntry option keys are BusLate, Group, OnDuty and Single. Each is a
        /// distinct entry, and this class holds no rule on which modes can be combined.
        /// </summary>
        public static string rbtn_ManualTimeEntry_BusLate
        {
            get { return ResourceManager.GetString("rbtn_ManualTimeEntry_BusLate", resourceCulture);}
        }

        public static string rbtn_ManualTimeEntry_Group
        {
            get { return ResourceManager.GetString("rbtn_ManualTimeEntry_Group", resourceCulture);}
        }

        public static string rbtn_ManualTimeEntry_OnDuty
        {
            get { return ResourceManager.GetString("rbtn_ManualTimeEntry_OnDuty", resourceCulture);}
        }

        public static string rbtn_ManualTimeEntry_Single
        {
            get { return ResourceManager.GetString("rbtn_ManualTimeEntry_Single", resourceCulture);}
        }

        public static string rbtn_News
        {
            get { return ResourceManager.GetString("rbtn_News", resourceCulture);}
        }

        public static string rbtn_OTCompOff
        {
            get { return ResourceManager.GetString("rbtn_OTCompOff", resourceCulture);}
        }

        public static string rbtn_ShiftPattern
        {
            get { return ResourceManager.GetString("rbtn_ShiftPattern", resourceCulture);}
        }

        public static string rbtn_ShiftRoster
        {
            get { return ResourceManager.GetString("rbtn_ShiftRoster", resourceCulture);}
        }

        /// <summary>
        /// Move and Rename are caption keys only. No file or terminal data operation is done here.
        /// </summary>
        public static string rbtn_TerminalDataType_Move
        {
            get { return ResourceManager.GetString("rbtn_TerminalDataType_Move", resourceCulture);}
        }

        public static string rbtn_TerminalDataType_Rename
        {
            get { return ResourceManager.GetString("rbtn_TerminalDataType_Rename", resourceCulture);}
        }

        /// <summary>
        /// rbtnImport and rbtnManual have no underscore after the rbtn prefix, unlike the rbtn_
        /// keys above. Since the literal copies the property name, the entries must use this exact
        /// spelling.
        /// </summary>
        public static string rbtnImport
        {
            get { return ResourceManager.GetString("rbtnImport", resourceCulture);}
        }

        public static string rbtnManual
        {
            get { return ResourceManager.GetString("rbtnManual", resourceCulture);}
        }

        /// <summary>
        /// Reader_ID returns a label string. It is not an identifier value, despite its name.
        /// </summary>
        public static string Reader_ID
        {
            get { return ResourceManager.GetString("Reader_ID", resourceCulture);}
        }

        /// <summary>
        /// The Report_ keys start here. Many come in pairs of a base key and a _Title key, for
        /// example Report_Absent and Report_Absent_Title. Each member of a pair is looked up
        /// separately, and a caller showing both runs two GetString calls.
        /// </summary>
        public static string Report_Absent
        {
            get { return ResourceManager.GetString("Report_Absent", resourceCulture);}
        }

        public static string Report_Absent_Title
        {
            get { return ResourceManager.GetString("Report_Absent_Title", resourceCulture);}
        }

        public static string Report_All_Swipes
        {
            get { return ResourceManager.GetString("Report_All_Swipes", resourceCulture);}
        }

        public static string Report_All_Swipes_Title
        {
            get { return ResourceManager.GetString("Report_All_Swipes_Title", resourceCulture);}
        }

        public static string Report_Audit_Trail
        {
            get { return ResourceManager.GetString("Report_Audit_Trail", resourceCulture);}
        }

        public static string Report_Audit_Trail_Title
        {
            get { return ResourceManager.GetString("Report_Audit_Trail_Title", resourceCulture);}
        }

        /// <summary>
        /// Report_Canteen and Report_CompOff have no _Title partner in this class. A caller that
        /// needs a title for them has no matching property here.
        /// </summary>
        public static string Report_Canteen
        {
            get { return ResourceManager.GetString("Report_Canteen", resourceCulture);}
        }

        public static string Report_CompOff
        {
            get { return ResourceManager.GetString("Report_CompOff", resourceCulture);}
        }

        public static string Report_CountFactor_WorkingDays
        {
            get { return ResourceManager.GetString("Report_CountFactor_WorkingDays", resourceCulture);}
        }

        public static string Report_CountFactor_WorkingDays_Title
        {
            get { return ResourceManager.GetString("Report_CountFactor_WorkingDays_Title", resourceCulture);}
        }

        public static string Report_DailyDeviation
        {
            get { return ResourceManager.GetString("Report_DailyDeviation", resourceCulture);}
        }

        public static string Report_DailyDeviation_Title
        {
            get { return ResourceManager.GetString("Report_DailyDeviation_Title", resourceCulture);}
        }

        public static string Report_Detailed_Attendance
        {
            get { return ResourceManager.GetString("Report_Detailed_Attendance", resourceCulture);}
        }

        public static string Report_Detailed_Attendance_Title
        {
            get { return ResourceManager.GetString("Report_Detailed_Attendance_Title", resourceCulture);}
        }

        public static string Report_DeviatedWorkHours
        {
            get { return ResourceManager.GetString("Report_DeviatedWorkHours", resourceCulture);}
        }

        public static string Report_DeviatedWorkHours_Title
        {
            get { return ResourceManager.GetString("Report_DeviatedWorkHours_Title", resourceCulture);}
        }

        public static string Report_Discrepancy
        {
            get { return ResourceManager.GetString("Report_Discrepancy", resourceCulture);}
        }

        public static string Report_Discrepancy_Title
        {
            get { return ResourceManager.GetString("Report_Discrepancy_Title", resourceCulture);}
        }

        public static string Report_Document_Expiry
        {
            get { return ResourceManager.GetString("Report_Document_Expiry", resourceCulture);}
        }

        public static string Report_Document_Expiry_Title
        {
            get { return ResourceManager.GetString("Report_Document_Expiry_Title", resourceCulture);}
        }

        public static string Report_Duration
        {
            get { return ResourceManager.GetString("Report_Duration", resourceCulture);}
        }

        /// <summary>
        /// Report_EarltEntry and Report_EarlyEntry are different keys that differ by one letter.
        /// Report_Earlyentry_Title uses a lowercase e, so none of the three shares a key, and each
        /// may hold different text.
        /// </summary>
        public static string Report_EarltEntry
        {
            get { return ResourceManager.GetString("Report_EarltEntry", resourceCulture);}
        }

        public static string Report_Early_Exit
        {
            get { return ResourceManager.GetString("Report_Early_Exit", resourceCulture);}
        }

        public static string Report_EarlyEntry
        {
            get { return ResourceManager.GetString("Report_EarlyEntry", resourceCulture);}
        }

        public static string Report_Earlyentry_Title
        {
            get { return ResourceManager.GetString("Report_Earlyentry_Title", resourceCulture);}
        }

        public static string Report_Employee_Details
        {
            get { return ResourceManager.GetString("Report_Employee_Details", resourceCulture);}
        }

        public static string Report_Employee_Details_Title
        {
            get { return ResourceManager.GetString("Report_Employee_Details_Title", resourceCulture);}
        }

        public static string Report_Employee_Shift_Allocation
        {
            get { return ResourceManager.GetString("Report_Employee_Shift_Allocation", resourceCulture);}
        }

        public static string Report_Employee_Shift_Allocation_Title
        {
            get { return ResourceManager.GetString("Report_Employee_Shift_Allocation_Title", resourceCulture);}
        }

        public static string Report_EmployeeHistory
        {
            get { return ResourceManager.GetString("Report_EmployeeHistory", resourceCulture);}
        }

        public static string Report_EmployeeHistory_Title
        {
            get { return ResourceManager.GetString("Report_EmployeeHistory_Title", resourceCulture);}
        }

        public static string Report_EmployeeInOut
        {
            get { return ResourceManager.GetString("Report_EmployeeInOut", resourceCulture);}
        }

        /// <summary>
        /// Report_Exists and Report_NotExists below are separate entries. The getters check nothing
        /// for existence and only return text.
        /// </summary>
        public static string Report_Exists
        {
            get { return ResourceManager.GetString("Report_Exists", resourceCulture);}
        }

        public static string Report_FirstInPunchDifference
        {
            get { return ResourceManager.GetString("Report_FirstInPunchDifference", resourceCulture);}
        }

        public static string Report_FirstInPunchDifference_Title
        {
            get { return ResourceManager.GetString("Report_FirstInPunchDifference_Title", resourceCulture);}
        }

        /// <summary>
        /// The getter returns whatever is stored under this key, like every other property here. It
        /// builds no form or report layout.
        /// </summary>
        public static string Report_Form25
        {
            get { return ResourceManager.GetString("Report_Form25", resourceCulture);}
        }

        public static string Report_GeneralMonthly_Attendance
        {
            get { return ResourceManager.GetString("Report_GeneralMonthly_Attendance", resourceCulture);}
        }

        public static string Report_GeneralMonthly_Attendance_Title
        {
            get { return ResourceManager.GetString("Report_GeneralMonthly_Attendance_Title", resourceCulture);}
        }

        /// <summary>
        /// This Header key is separate from both the GeneralMonthly_Attendance key and its _Title
        /// key, so the three can be edited on their own.
        /// </summary>
        public static string Report_GeneralMonthlyAttendanceHeader
        {
            get { return ResourceManager.GetString("Report_GeneralMonthlyAttendanceHeader", resourceCulture);}
        }

        public static string Report_Intimation_Type
        {
            get { return ResourceManager.GetString("Report_Intimation_Type", resourceCulture);}
        }

        public static string Report_Late_Entry
        {
            get { return ResourceManager.GetString("Report_Late_Entry", resourceCulture);}
        }

        public static string Report_Late_Entry_Title
        {
            get { return ResourceManager.GetString("Report_Late_Entry_Title", resourceCulture);}
        }

        public static string Report_Late_Exit
        {
            get { return ResourceManager.GetString("Report_Late_Exit", resourceCulture);}
        }

        public static string Report_Leave
        {
            get { return ResourceManager.GetString("Report_Leave", resourceCulture);}
        }

        public static string Report_Leave_Title
        {
            get { return ResourceManager.GetString("Report_Leave_Title", resourceCulture);}
        }

        public static string Report_LeaveAnalysis
        {
            get { return ResourceManager.GetString("Report_LeaveAnalysis", resourceCulture);}
        }

        public static string Report_LeaveAnalysis_Title
        {
            get { return ResourceManager.GetString("Report_LeaveAnalysis_Title", resourceCulture);}
        }

        /// <summary>
        /// The LeavePolicyNotAllocated base, _Header and _Title keys are three separate lookups.
        /// Each read calls GetString once with resourceCulture as it is at that moment.
        /// </summary>
        public static string Report_LeavePolicyNotAllocated
        {
            get { return ResourceManager.GetString("Report_LeavePolicyNotAllocated", resourceCulture);}
        }

        public static string Report_LeavePolicyNotAllocated_Header
        {
            get { return ResourceManager.GetString("Report_LeavePolicyNotAllocated_Header", resourceCulture);}
        }

        public static string Report_LeavePolicyNotAllocated_Title
        {
            get { return ResourceManager.GetString("Report_LeavePolicyNotAllocated_Title", resourceCulture);}
        }

        public static string Report_LessHoursWorked
        {
            get { return ResourceManager.GetString("Report_LessHoursWorked", resourceCulture);}
        }

        public static string Report_LessHoursWorked_Title
        {
            get { return ResourceManager.GetString("Report_LessHoursWorked_Title", resourceCulture);}
        }

        public static string Report_ManualTimeEntry
        {
            get { return ResourceManager.GetString("Report_ManualTimeEntry", resourceCulture);}
        }

        public static string Report_ManualTimeEntry_Title
        {
            get { return ResourceManager.GetString("Report_ManualTimeEntry_Title", resourceCulture);}
        }

        /// <summary>
        /// Report_ManualTimeEntrys differs from Report_ManualTimeEntry by a trailing s. They are
        /// two keys that can hold different text, and swapping the properties compiles without
        /// error.
        /// </summary>
        public static string Report_ManualTimeEntrys
        {
            get { return ResourceManager.GetString("Report_ManualTimeEntrys", resourceCulture);}
        }

        public static string Report_Minimum_Work_Hours
        {
            get { return ResourceManager.GetString("Report_Minimum_Work_Hours", resourceCulture);}
        }

        public static string Report_Monthly_Attendance
        {
            get { return ResourceManager.GetString("Report_Monthly_Attendance", resourceCulture);}
        }

        public static string Report_Monthly_Attendance_Title
        {
            get { return ResourceManager.GetString("Report_Monthly_Attendance_Title", resourceCulture);}
        }

        /// <summary>
        /// Report_No_of_Days returns a caption, not a count. No day arithmetic is done.
        /// </summary>
        public static string Report_No_of_Days
        {
            get { return ResourceManager.GetString("Report_No_of_Days", resourceCulture);}
        }

        public static string Report_NotExists
        {
            get { return ResourceManager.GetString("Report_NotExists", resourceCulture);}
        }

        /// <summary>
        /// Report_OnDuty ends this run of properties and follows the same rule as the rest: a fresh
        /// lookup on each read, keyed by a literal that equals the property name, in the culture
        /// held by resourceCulture at that moment.
        /// </summary>
        public static string Report_OnDuty
        {
            get { return ResourceManager.GetString("Report_OnDuty", resourceCulture);}
        }
    }
}
