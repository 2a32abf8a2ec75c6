/*
 * Exposes localized text as static read-only string properties on the partial Resource_AR class.
 * Each getter passes a key spelled exactly like its own property name, together with
 * resourceCulture, to ResourceManager.GetString. Nothing is cached at this level, so every read
 * does a fresh lookup that follows whatever resourceCulture holds at that moment. Under the
 * standard System.Resources rules, the lookup falls back through parent cultures to the neutral
 * resources. A key that no resource set defines yields null rather than an exception, so callers
 * must tolerate null for any name the resource data lacks.
 */
namespace Resources {
    using System.Resources;
    
    
    public partial class Resource_AR {
        
        /// <summary>
        /// Static property with only a getter, so callers can read it without an instance but
        /// cannot assign it; its text comes entirely from the resource lookup inside.
        /// </summary>
        public static string Label_OutTerminals {
            get {
                // The literal key must match the resource entry character for character, because
                // GetString compares names case-sensitively unless the manager's IgnoreCase is
                // set; renaming the property alone leaves the lookup unchanged, but editing this
                // literal changes which entry is read.
                return ResourceManager.GetString("Label_OutTerminals", resourceCulture);
            }
        }
        
        /// <summary>
        /// Fetched fresh on each access: if resourceCulture changes between two reads, the second
        /// read returns the entry for the new culture, or the neutral text when that culture lacks
        /// "Label_PerYear".
        /// </summary>
        public static string Label_PerYear {
            get {
                return ResourceManager.GetString("Label_PerYear", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps the lowercase "a" in "Label_PhotoNotavailable"; a resource entry spelled
        /// "Label_PhotoNotAvailable" would not match under case-sensitive lookup, and this getter
        /// would return null.
        /// </summary>
        public static string Label_PhotoNotavailable {
            get {
                return ResourceManager.GetString("Label_PhotoNotavailable", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label_ShiftAllocated and Label_ShiftNotAllocated below read two separate entries;
        /// neither value is derived from the other, so each must be present in the resource data on
        /// its own.
        /// </summary>
        public static string Label_ShiftAllocated {
            get {
                // When resourceCulture is null, GetString uses the thread's current UI culture, so
                // the result can differ from one request or thread to another even though this
                // code does not change.
                return ResourceManager.GetString("Label_ShiftAllocated", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lookup order for this key follows the standard fallback: the specific culture first,
        /// then its parent culture, then the neutral resources; the first set that contains
        /// "Label_ShiftNotAllocated" supplies the text.
        /// </summary>
        public static string Label_ShiftNotAllocated {
            get {
                return ResourceManager.GetString("Label_ShiftNotAllocated", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the stored text as is; any placeholders the entry may contain are not filled in
        /// here, so a caller that needs a formatted message has to apply its own formatting to the
        /// result.
        /// </summary>
        public static string Late_Entry_LateBy {
            get {
                return ResourceManager.GetString("Late_Entry_LateBy", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this one passes resourceCulture explicitly instead of using the
        /// parameterless GetString overload, which keeps the chosen culture in one place for all
        /// properties.
        /// </summary>
        public static string Late_In {
            get {
                return ResourceManager.GetString("Late_In", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns whatever the entry keyed "lbl_A" holds; the property adds no processing of its
        /// own, so the displayed text is decided entirely by the resource data.
        /// </summary>
        public static string lbl_A {
            get {
                return ResourceManager.GetString("lbl_A", resourceCulture);
            }
        }
        
        /// <summary>
        /// "lbl_A1" is a key separate from "lbl_A" above; the numeric suffix is part of the literal
        /// name, and reading one never returns the other's value.
        /// </summary>
        public static string lbl_A1 {
            get {
                return ResourceManager.GetString("lbl_A1", resourceCulture);
            }
        }
        
        /// <summary>
        /// lbl_AddCC and lbl_AddTO are independent lookups; a missing entry for one still leaves
        /// the other readable, since each getter calls GetString on its own.
        /// </summary>
        public static string lbl_AddCC {
            get {
                return ResourceManager.GetString("lbl_AddCC", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the resource set holds an object rather than a string under "lbl_AddTO", GetString
        /// throws InvalidOperationException instead of returning null, so the entry's type matters
        /// as much as its name.
        /// </summary>
        public static string lbl_AddTO {
            get {
                return ResourceManager.GetString("lbl_AddTO", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three approved-hours keys (this one and the two after it) are fetched individually;
        /// a caller that shows all three pays for three separate dictionary lookups per render.
        /// </summary>
        public static string lbl_ApprovedExtraWorkingHrs {
            get {
                return ResourceManager.GetString("lbl_ApprovedExtraWorkingHrs", resourceCulture);
            }
        }
        
        public static string lbl_ApprovedWeeklyOffWorkedHrs {
            get {
                return ResourceManager.GetString("lbl_ApprovedWeeklyOffWorkedHrs", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null, not an empty string, when "lbl_ApprovedWorkedHrs" is absent from every
        /// culture's resources, so a caller concatenating or measuring the result should handle
        /// null.
        /// </summary>
        public static string lbl_ApprovedWorkedHrs {
            get {
                return ResourceManager.GetString("lbl_ApprovedWorkedHrs", resourceCulture);
            }
        }
        
        public static string lbl_BalanceLeaveDetails {
            get {
                return ResourceManager.GetString("lbl_BalanceLeaveDetails", resourceCulture);
            }
        }
        
        /// <summary>
        /// "lbl_Canceled" and "lbl_CancelLeave" differ in key and are unrelated lookups; the shared
        /// prefix has no effect on which entry GetString returns.
        /// </summary>
        public static string lbl_Canceled {
            get {
                return ResourceManager.GetString("lbl_Canceled", resourceCulture);
            }
        }
        
        public static string lbl_CancelLeave {
            get {
                return ResourceManager.GetString("lbl_CancelLeave", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore inside "lbl_CompOff_Selection" is part of the key; resource names are
        /// matched whole, so no part before or after the underscore is treated as a separate entry.
        /// </summary>
        public static string lbl_CompOff_Selection {
            get {
                return ResourceManager.GetString("lbl_CompOff_Selection", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the localized text stored under this key, not a value read from configuration or
        /// the file system; the property performs only a resource lookup.
        /// </summary>
        public static string lbl_ConnectionFilePath {
            get {
                return ResourceManager.GetString("lbl_ConnectionFilePath", resourceCulture);
            }
        }
        
        public static string lbl_DateFilter {
            get {
                return ResourceManager.GetString("lbl_DateFilter", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with every getter here, an empty string stored in the resource data is returned as an
        /// empty string, which callers cannot tell apart from deliberately blank text.
        /// </summary>
        public static string lbl_DateTimeFormatChangedSuccessfully {
            get {
                return ResourceManager.GetString("lbl_DateTimeFormatChangedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// If no resource set can be located at all for the neutral culture, GetString throws
        /// MissingManifestResourceException on this first read rather than returning null.
        /// </summary>
        public static string lbl_DeviceDataSync {
            get {
                return ResourceManager.GetString("lbl_DeviceDataSync", resourceCulture);
            }
        }
        
        public static string lbl_DeviceList {
            get {
                return ResourceManager.GetString("lbl_DeviceList", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the entry keyed "lbl_EH" from the culture resolved through resourceCulture; the
        /// getter adds nothing beyond the lookup itself.
        /// </summary>
        public static string lbl_EH {
            get {
                return ResourceManager.GetString("lbl_EH", resourceCulture);
            }
        }
        
        /// <summary>
        /// "lbl_EmailDateFilterCon" and "lbl_EmailDateFilterCon1" below are two distinct keys; the
        /// suffix "1" is part of the name, so both entries must exist for both properties to return
        /// text.
        /// </summary>
        public static string lbl_EmailDateFilterCon {
            get {
                return ResourceManager.GetString("lbl_EmailDateFilterCon", resourceCulture);
            }
        }
        
        public static string lbl_EmailDateFilterCon1 {
            get {
                return ResourceManager.GetString("lbl_EmailDateFilterCon1", resourceCulture);
            }
        }
        
        /// <summary>
        /// lbl_EmpID and lbl_EmployeeId read different keys, so changing the text of one leaves the
        /// other untouched; callers choose between them only by which property they reference.
        /// </summary>
        public static string lbl_EmpID {
            get {
                return ResourceManager.GetString("lbl_EmpID", resourceCulture);
            }
        }
        
        public static string lbl_EmployeeId {
            get {
                return ResourceManager.GetString("lbl_EmployeeId", resourceCulture);
            }
        }
        
        /// <summary>
        /// The full key, including the "EmployeeMaster_" segment, must exist in the resource data;
        /// a shorter entry such as "lbl_HostelWorker" would not be found by this getter.
        /// </summary>
        public static string lbl_EmployeeMaster_HostelWorker {
            get {
                return ResourceManager.GetString("lbl_EmployeeMaster_HostelWorker", resourceCulture);
            }
        }
        
        /// <summary>
        /// lbl_EmpName and lbl_lblEmployeeName further down are separate keys, each resolved on its
        /// own with the same culture argument.
        /// </summary>
        public static string lbl_EmpName {
            get {
                return ResourceManager.GetString("lbl_EmpName", resourceCulture);
            }
        }
        
        public static string lbl_EmpSelectMode {
            get {
                return ResourceManager.GetString("lbl_EmpSelectMode", resourceCulture);
            }
        }
        
        public static string lbl_Entrance {
            get {
                return ResourceManager.GetString("lbl_Entrance", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the entry for "lbl_EOH"; the key is matched as written, with its uppercase
        /// letters, when IgnoreCase is off.
        /// </summary>
        public static string lbl_EOH {
            get {
                return ResourceManager.GetString("lbl_EOH", resourceCulture);
            }
        }
        
        /// <summary>
        /// lbl_Error and lbl_ErrorMessage below resolve different entries; a missing lbl_Error
        /// entry gives null here even if lbl_ErrorMessage is present.
        /// </summary>
        public static string lbl_Error {
            get {
                return ResourceManager.GetString("lbl_Error", resourceCulture);
            }
        }
        
        public static string lbl_ErrorMessage {
            get {
                return ResourceManager.GetString("lbl_ErrorMessage", resourceCulture);
            }
        }
        
        public static string lbl_ExportMode {
            get {
                return ResourceManager.GetString("lbl_ExportMode", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns display text only; no hour value is computed here, and the text does not change
        /// with any attendance data.
        /// </summary>
        public static string lbl_ExtraWorkedHrs {
            get {
                return ResourceManager.GetString("lbl_ExtraWorkedHrs", resourceCulture);
            }
        }
        
        public static string lbl_Filterrecords {
            get {
                return ResourceManager.GetString("lbl_Filterrecords", resourceCulture);
            }
        }
        
        /// <summary>
        /// lbl_FromSession and lbl_ToSession are looked up independently, so a culture that defines
        /// only one of them falls back separately for the other.
        /// </summary>
        public static string lbl_FromSession {
            get {
                return ResourceManager.GetString("lbl_FromSession", resourceCulture);
            }
        }
        
        public static string lbl_GraphReport {
            get {
                return ResourceManager.GetString("lbl_GraphReport", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other short keys here, "lbl_H" is fetched by exact name; no numeric or enum
        /// value is involved, only the string stored under that key.
        /// </summary>
        public static string lbl_H {
            get {
                return ResourceManager.GetString("lbl_H", resourceCulture);
            }
        }
        
        public static string lbl_HolidayWorkedHrs {
            get {
                return ResourceManager.GetString("lbl_HolidayWorkedHrs", resourceCulture);
            }
        }
        
        /// <summary>
        /// lbl_Horizontal and lbl_Vertical are separate entries; which one appears depends on the
        /// caller, not on anything in this class.
        /// </summary>
        public static string lbl_Horizontal {
            get {
                return ResourceManager.GetString("lbl_Horizontal", resourceCulture);
            }
        }
        
        public static string lbl_HOT {
            get {
                return ResourceManager.GetString("lbl_HOT", resourceCulture);
            }
        }
        
        public static string lbl_HW {
            get {
                return ResourceManager.GetString("lbl_HW", resourceCulture);
            }
        }
        
        public static string lbl_ImportType {
            get {
                return ResourceManager.GetString("lbl_ImportType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key spells "InActive" with an uppercase A; under case-sensitive lookup an entry
        /// named "lbl_InactiveDate" would not satisfy this getter.
        /// </summary>
        public static string lbl_InActiveDate {
            get {
                return ResourceManager.GetString("lbl_InActiveDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the label text only; whether week-offs are actually included anywhere is decided
        /// outside this getter.
        /// </summary>
        public static string lbl_Include_WeekOff {
            get {
                return ResourceManager.GetString("lbl_Include_WeekOff", resourceCulture);
            }
        }
        
        public static string lbl_IsFreeScandevice {
            get {
                return ResourceManager.GetString("lbl_IsFreeScandevice", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the entry keyed "lbl_L" through the same culture fallback as every other
        /// property in the class.
        /// </summary>
        public static string lbl_L {
            get {
                return ResourceManager.GetString("lbl_L", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key repeats "lbl" as "lbl_lblEmployeeName"; the lookup uses this exact string, so
        /// the resource entry must carry the doubled prefix.
        /// </summary>
        public static string lbl_lblEmployeeName {
            get {
                return ResourceManager.GetString("lbl_lblEmployeeName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is all lowercase after the prefix; an entry named "lbl_LeaveType" would not
        /// match unless the manager ignores case.
        /// </summary>
        public static string lbl_leavetype {
            get {
                return ResourceManager.GetString("lbl_leavetype", resourceCulture);
            }
        }
        
        public static string lbl_LH {
            get {
                return ResourceManager.GetString("lbl_LH", resourceCulture);
            }
        }
        
        /// <summary>
        /// "lbl_LIH" and "lbl_LH" above are different keys even though one contains the other's
        /// letters; GetString matches whole names only.
        /// </summary>
        public static string lbl_LIH {
            get {
                return ResourceManager.GetString("lbl_LIH", resourceCulture);
            }
        }
        
        public static string lbl_LOP {
            get {
                return ResourceManager.GetString("lbl_LOP", resourceCulture);
            }
        }
        
        public static string lbl_ModeofAllocation {
            get {
                return ResourceManager.GetString("lbl_ModeofAllocation", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscores between words in "lbl_Month_Closure_Individual" are part of the key,
        /// unlike the run-together "lbl_MonthClosureDate" below; each entry must use its own
        /// spelling.
        /// </summary>
        public static string lbl_Month_Closure_Individual {
            get {
                return ResourceManager.GetString("lbl_Month_Closure_Individual", resourceCulture);
            }
        }
        
        public static string lbl_MonthClosureDate {
            get {
                return ResourceManager.GetString("lbl_MonthClosureDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is read exactly as "lbl_NoofTerminalscanbeadd", in this casing and with no
        /// separators; any respelling in the resource data would make this property return null.
        /// </summary>
        public static string lbl_NoofTerminalscanbeadd {
            get {
                return ResourceManager.GetString("lbl_NoofTerminalscanbeadd", resourceCulture);
            }
        }
        
        public static string lbl_NormalReport {
            get {
                return ResourceManager.GetString("lbl_NormalReport", resourceCulture);
            }
        }
        
        public static string lbl_NOT {
            get {
                return ResourceManager.GetString("lbl_NOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns text only; no leave count is computed or read by this getter.
        /// </summary>
        public static string lbl_numberofleaveavailed {
            get {
                return ResourceManager.GetString("lbl_numberofleaveavailed", resourceCulture);
            }
        }
        
        public static string lbl_Off {
            get {
                return ResourceManager.GetString("lbl_Off", resourceCulture);
            }
        }
        
        public static string lbl_OT_Selection {
            get {
                return ResourceManager.GetString("lbl_OT_Selection", resourceCulture);
            }
        }
        
        public static string lbl_Otherdetails {
            get {
                return ResourceManager.GetString("lbl_Otherdetails", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the entry for "lbl_P"; the one-letter key is resolved exactly like the longer
        /// keys, with nothing special about its length.
        /// </summary>
        public static string lbl_P {
            get {
                return ResourceManager.GetString("lbl_P", resourceCulture);
            }
        }
        
        public static string lbl_PH {
            get {
                return ResourceManager.GetString("lbl_PH", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lowercase key "lbl_previousyearbalance" must match the resource name as written when
        /// lookup is case-sensitive.
        /// </summary>
        public static string lbl_previousyearbalance {
            get {
                return ResourceManager.GetString("lbl_previousyearbalance", resourceCulture);
            }
        }
        
        public static string lbl_ProcessType {
            get {
                return ResourceManager.GetString("lbl_ProcessType", resourceCulture);
            }
        }
        
        public static string lbl_Reply {
            get {
                return ResourceManager.GetString("lbl_Reply", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again instead of storing the first result, so the property
        /// never returns stale text after the culture changes.
        /// </summary>
        public static string lbl_Resend {
            get {
                return ResourceManager.GetString("lbl_Resend", resourceCulture);
            }
        }
        
        public static string lbl_SingleDay {
            get {
                return ResourceManager.GetString("lbl_SingleDay", resourceCulture);
            }
        }
        
        public static string lbl_ToSession {
            get {
                return ResourceManager.GetString("lbl_ToSession", resourceCulture);
            }
        }
        
        /// <summary>
        /// The mixed casing "UnProcessed" is part of the key; the property returns null if the
        /// resource entry is spelled with a lowercase p.
        /// </summary>
        public static string lbl_UnProcessedRecord {
            get {
                return ResourceManager.GetString("lbl_UnProcessedRecord", resourceCulture);
            }
        }
        
        public static string lbl_Vertical {
            get {
                return ResourceManager.GetString("lbl_Vertical", resourceCulture);
            }
        }
        
        public static string lbl_WeeklyOffWorkedHrs {
            get {
                return ResourceManager.GetString("lbl_WeeklyOffWorkedHrs", resourceCulture);
            }
        }
        
        /// <summary>
        /// lbl_WithoutPunchType and lbl_WithPunchType below are independent lookups, though one
        /// name contains the other; GetString never matches on a prefix.
        /// </summary>
        public static string lbl_WithoutPunchType {
            get {
                return ResourceManager.GetString("lbl_WithoutPunchType", resourceCulture);
            }
        }
        
        public static string lbl_WithPunchType {
            get {
                return ResourceManager.GetString("lbl_WithPunchType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the entry keyed "lbl_WOT", resolved for resourceCulture with fallback to the
        /// neutral resources.
        /// </summary>
        public static string lbl_WOT {
            get {
                return ResourceManager.GetString("lbl_WOT", resourceCulture);
            }
        }
        
        public static string lbl_YearClosureModify {
            get {
                return ResourceManager.GetString("lbl_YearClosureModify", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here on the keys start with "lbl" without an underscore; each is still passed
        /// exactly as written, so the two naming styles live side by side in the same resource
        /// data.
        /// </summary>
        public static string lblActivateNow {
            get {
                return ResourceManager.GetString("lblActivateNow", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblAll returns the text for a single key; it does not combine or enumerate the other
        /// entries in the class.
        /// </summary>
        public static string lblAll {
            get {
                return ResourceManager.GetString("lblAll", resourceCulture);
            }
        }
        
        public static string lblCategory {
            get {
                return ResourceManager.GetString("lblCategory", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblChangePassCon1, lblChangePassCon2 and lblChangePassCon3 are three separate entries;
        /// the numbers only distinguish keys, and reading one does not load the others.
        /// </summary>
        public static string lblChangePassCon1 {
            get {
                return ResourceManager.GetString("lblChangePassCon1", resourceCulture);
            }
        }
        
        public static string lblChangePassCon2 {
            get {
                return ResourceManager.GetString("lblChangePassCon2", resourceCulture);
            }
        }
        
        public static string lblChangePassCon3 {
            get {
                return ResourceManager.GetString("lblChangePassCon3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key uses lowercase "pass" in "lblChangepassImportant" while the three keys above use
        /// "Pass"; each must match its own entry exactly.
        /// </summary>
        public static string lblChangepassImportant {
            get {
                return ResourceManager.GetString("lblChangepassImportant", resourceCulture);
            }
        }
        
        public static string lblChangethestatus {
            get {
                return ResourceManager.GetString("lblChangethestatus", resourceCulture);
            }
        }
        
        public static string lblCompOffApproval {
            get {
                return ResourceManager.GetString("lblCompOffApproval", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns label text only; no factor is calculated in this getter.
        /// </summary>
        public static string lblCountFactor {
            get {
                return ResourceManager.GetString("lblCountFactor", resourceCulture);
            }
        }
        
        public static string lblDashboardRights {
            get {
                return ResourceManager.GetString("lblDashboardRights", resourceCulture);
            }
        }
        
        public static string lblDataView {
            get {
                return ResourceManager.GetString("lblDataView", resourceCulture);
            }
        }
        
        public static string lblDisplay {
            get {
                return ResourceManager.GetString("lblDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        /// "lblEditgrouprights" and "lblEditLevelwiseRights" differ in casing style; both strings
        /// are passed unchanged and must match their entries as written.
        /// </summary>
        public static string lblEditgrouprights {
            get {
                return ResourceManager.GetString("lblEditgrouprights", resourceCulture);
            }
        }
        
        public static string lblEditLevelwiseRights {
            get {
                return ResourceManager.GetString("lblEditLevelwiseRights", resourceCulture);
            }
        }
        
        public static string lblEmailAttachment {
            get {
                return ResourceManager.GetString("lblEmailAttachment", resourceCulture);
            }
        }
        
        public static string lblEmailCreatedby {
            get {
                return ResourceManager.GetString("lblEmailCreatedby", resourceCulture);
            }
        }
        
        /// <summary>
        /// The schedule labels lblEmailDaily, lblEmailWeekly and lblEmailMonthly are read as
        /// separate keys, so a culture can override any one of them while the others fall back to
        /// the neutral text.
        /// </summary>
        public static string lblEmailDaily {
            get {
                return ResourceManager.GetString("lblEmailDaily", resourceCulture);
            }
        }
        
        public static string lblEmailDateToSend {
            get {
                return ResourceManager.GetString("lblEmailDateToSend", resourceCulture);
            }
        }
        
        public static string lblEmailDayToSend {
            get {
                return ResourceManager.GetString("lblEmailDayToSend", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key repeats "Email" as "lblEmailEmailSendtype", as does "lblEmailEmailTemplate"
        /// below; the lookup uses these exact strings.
        /// </summary>
        public static string lblEmailEmailSendtype {
            get {
                return ResourceManager.GetString("lblEmailEmailSendtype", resourceCulture);
            }
        }
        
        public static string lblEmailEmailTemplate {
            get {
                return ResourceManager.GetString("lblEmailEmailTemplate", resourceCulture);
            }
        }
        
        public static string lblEmailFrequency {
            get {
                return ResourceManager.GetString("lblEmailFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns whatever text the entry stores; no link is built or checked here, because the
        /// property does only a string lookup.
        /// </summary>
        public static string lblEmailLink {
            get {
                return ResourceManager.GetString("lblEmailLink", resourceCulture);
            }
        }
        
        public static string lblEmailLoginRequired {
            get {
                return ResourceManager.GetString("lblEmailLoginRequired", resourceCulture);
            }
        }
        
        public static string lblEmailMonthly {
            get {
                return ResourceManager.GetString("lblEmailMonthly", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblEmailPreviousMonth and lblEmailPreviousWeek are separate keys; neither is derived
        /// from the other or from the current date.
        /// </summary>
        public static string lblEmailPreviousMonth {
            get {
                return ResourceManager.GetString("lblEmailPreviousMonth", resourceCulture);
            }
        }
        
        public static string lblEmailPreviousWeek {
            get {
                return ResourceManager.GetString("lblEmailPreviousWeek", resourceCulture);
            }
        }
        
        public static string lblEmailReportName {
            get {
                return ResourceManager.GetString("lblEmailReportName", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with every getter here, a missing entry returns null, so a caller placing this text
        /// in a page or message gets null rather than an error.
        /// </summary>
        public static string lblEmailSample {
            get {
                return ResourceManager.GetString("lblEmailSample", resourceCulture);
            }
        }
        
        public static string lblEmailScheduleName {
            get {
                return ResourceManager.GetString("lblEmailScheduleName", resourceCulture);
            }
        }
        
        public static string lblEmailSubject {
            get {
                return ResourceManager.GetString("lblEmailSubject", resourceCulture);
            }
        }
        
        public static string lblEmailTimeToSend {
            get {
                return ResourceManager.GetString("lblEmailTimeToSend", resourceCulture);
            }
        }
        
        public static string lblEmailWeekly {
            get {
                return ResourceManager.GetString("lblEmailWeekly", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblEmpCategory and lblCategory above are distinct keys and may hold different text;
        /// neither getter reads the other.
        /// </summary>
        public static string lblEmpCategory {
            get {
                return ResourceManager.GetString("lblEmpCategory", resourceCulture);
            }
        }
        
        public static string lblEmpType {
            get {
                return ResourceManager.GetString("lblEmpType", resourceCulture);
            }
        }
        
        public static string lblFilter {
            get {
                return ResourceManager.GetString("lblFilter", resourceCulture);
            }
        }
        
        public static string lblHolidayWeekOff {
            get {
                return ResourceManager.GetString("lblHolidayWeekOff", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblManualUpdation and lblOnlineUpdation are fetched independently with the same culture
        /// argument.
        /// </summary>
        public static string lblManualUpdation {
            get {
                return ResourceManager.GetString("lblManualUpdation", resourceCulture);
            }
        }
        
        public static string lblOnlineUpdation {
            get {
                return ResourceManager.GetString("lblOnlineUpdation", resourceCulture);
            }
        }
        
        public static string lblOTCompOffApproval {
            get {
                return ResourceManager.GetString("lblOTCompOffApproval", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps the uppercase V in "lblOVerTimeApproval"; a resource entry spelled
        /// "lblOverTimeApproval" would not be found under case-sensitive lookup.
        /// </summary>
        public static string lblOVerTimeApproval {
            get {
                return ResourceManager.GetString("lblOVerTimeApproval", resourceCulture);
            }
        }
        
        public static string lblSecondaryEmail {
            get {
                return ResourceManager.GetString("lblSecondaryEmail", resourceCulture);
            }
        }
        
        public static string lblSelectEmployee {
            get {
                return ResourceManager.GetString("lblSelectEmployee", resourceCulture);
            }
        }
        
        public static string lblShiftAllocationDetails {
            get {
                return ResourceManager.GetString("lblShiftAllocationDetails", resourceCulture);
            }
        }
        
        /// <summary>
        /// "lblTemporaryShiftAllocationDetails" is a separate key from "lblShiftAllocationDetails"
        /// above; the longer name is not resolved by trimming it back to the shorter one.
        /// </summary>
        public static string lblTemporaryShiftAllocationDetails {
            get {
                return ResourceManager.GetString("lblTemporaryShiftAllocationDetails", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled "lblVerisonType" and is used exactly so; the resource entry must
        /// carry the same spelling for this property to return text.
        /// </summary>
        public static string lblVerisonType {
            get {
                return ResourceManager.GetString("lblVerisonType", resourceCulture);
            }
        }
        
        public static string Leave_LeaveConfiguration {
            get {
                return ResourceManager.GetString("Leave_LeaveConfiguration", resourceCulture);
            }
        }
        
        public static string Leave_Permission_Management {
            get {
                return ResourceManager.GetString("Leave_Permission_Management", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the string stored under the "_Icon" key; no image resource is read, because
        /// GetString handles only string entries and throws InvalidOperationException if the entry
        /// is not a string.
        /// </summary>
        public static string Leave_Permission_Management_Icon {
            get {
                return ResourceManager.GetString("Leave_Permission_Management_Icon", resourceCulture);
            }
        }
        
        public static string Leave_Permission_Management_Title {
            get {
                return ResourceManager.GetString("Leave_Permission_Management_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys in this group share the "LeaveApplication_" prefix only by name; each is an
        /// independent entry resolved separately by GetString.
        /// </summary>
        public static string LeaveApplication_EmployeeID {
            get {
                return ResourceManager.GetString("LeaveApplication_EmployeeID", resourceCulture);
            }
        }
        
        public static string LeaveApplication_EmployeeName {
            get {
                return ResourceManager.GetString("LeaveApplication_EmployeeName", resourceCulture);
            }
        }
        
        public static string LeaveApplication_From {
            get {
                return ResourceManager.GetString("LeaveApplication_From", resourceCulture);
            }
        }
        
        /// <summary>
        /// LeaveApplication_From_New and LeaveApplication_From above are different keys, so both
        /// entries can exist with different text and each property returns its own.
        /// </summary>
        public static string LeaveApplication_From_New {
            get {
                return ResourceManager.GetString("LeaveApplication_From_New", resourceCulture);
            }
        }
        
        public static string LeaveApplication_Leave {
            get {
                return ResourceManager.GetString("LeaveApplication_Leave", resourceCulture);
            }
        }
        
        public static string LeaveApplication_LeaveApplicationDate {
            get {
                return ResourceManager.GetString("LeaveApplication_LeaveApplicationDate", resourceCulture);
            }
        }
        
        public static string LeaveApplication_LeaveRestrictedHoliday {
            get {
                return ResourceManager.GetString("LeaveApplication_LeaveRestrictedHoliday", resourceCulture);
            }
        }
        
        public static string LeaveApplication_LeaveType {
            get {
                return ResourceManager.GetString("LeaveApplication_LeaveType", resourceCulture);
            }
        }
        
        public static string LeaveApplication_NumberOfDaysApplied {
            get {
                return ResourceManager.GetString("LeaveApplication_NumberOfDaysApplied", resourceCulture);
            }
        }
        
        public static string LeaveApplication_Reason {
            get {
                return ResourceManager.GetString("LeaveApplication_Reason", resourceCulture);
            }
        }
        
        public static string LeaveApplication_RemainingNumberOfLeave {
            get {
                return ResourceManager.GetString("LeaveApplication_RemainingNumberOfLeave", resourceCulture);
            }
        }
        
        public static string LeaveApplication_Session {
            get {
                return ResourceManager.GetString("LeaveApplication_Session", resourceCulture);
            }
        }
        
        public static string LeaveApplication_To {
            get {
                return ResourceManager.GetString("LeaveApplication_To", resourceCulture);
            }
        }
        
        /// <summary>
        /// LeaveApplication_To_New reads its own entry; it does not fall back to
        /// LeaveApplication_To when missing, and returns null instead.
        /// </summary>
        public static string LeaveApplication_To_New {
            get {
                return ResourceManager.GetString("LeaveApplication_To_New", resourceCulture);
            }
        }
        
        public static string LeaveDetails {
            get {
                return ResourceManager.GetString("LeaveDetails", resourceCulture);
            }
        }
        
        public static string LeaveDetails_Title {
            get {
                return ResourceManager.GetString("LeaveDetails_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// LeaveNo and LeaveYes further down are separate lookups; neither is a boolean value, only
        /// text stored under each key.
        /// </summary>
        public static string LeaveNo {
            get {
                return ResourceManager.GetString("LeaveNo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the label for this policy field; no limit value is read or enforced in this
        /// getter.
        /// </summary>
        public static string LeavePermissionPolicy_MaxNo_Of_Instances_Per_Month {
            get {
                return ResourceManager.GetString("LeavePermissionPolicy_MaxNo_Of_Instances_Per_Month", resourceCulture);
            }
        }
        
        public static string LeavePermissionPolicy_MaxPermission_Hr_Per_Instance {
            get {
                return ResourceManager.GetString("LeavePermissionPolicy_MaxPermission_Hr_Per_Instance", resourceCulture);
            }
        }
        
        public static string LeavePermissionPolicy_MaxPermission_Hr_Per_Month {
            get {
                return ResourceManager.GetString("LeavePermissionPolicy_MaxPermission_Hr_Per_Month", resourceCulture);
            }
        }
        
        public static string LeavePermissionPolicy_PolicyName {
            get {
                return ResourceManager.GetString("LeavePermissionPolicy_PolicyName", resourceCulture);
            }
        }
        
        public static string LeavePermissionPolicy_PolicyYear {
            get {
                return ResourceManager.GetString("LeavePermissionPolicy_PolicyYear", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled "LeavePlicy_SpellsPeryear" and the next one "LeavePlocy_Borrow"; both
        /// are passed exactly as written, so their resource entries must use the same spellings,
        /// not "LeavePolicy_".
        /// </summary>
        public static string LeavePlicy_SpellsPeryear {
            get {
                return ResourceManager.GetString("LeavePlicy_SpellsPeryear", resourceCulture);
            }
        }
        
        public static string LeavePlocy_Borrow {
            get {
                return ResourceManager.GetString("LeavePlocy_Borrow", resourceCulture);
            }
        }
        
        /// <summary>
        /// "LeavePolicy" is a key on its own, separate from the many "LeavePolicy_" keys that
        /// follow; reading it does not load them.
        /// </summary>
        public static string LeavePolicy {
            get {
                return ResourceManager.GetString("LeavePolicy", resourceCulture);
            }
        }
        
        public static string LeavePolicy_After {
            get {
                return ResourceManager.GetString("LeavePolicy_After", resourceCulture);
            }
        }
        
        public static string LeavePolicy_AppDays {
            get {
                return ResourceManager.GetString("LeavePolicy_AppDays", resourceCulture);
            }
        }
        
        public static string LeavePolicy_ApplAfterDays {
            get {
                return ResourceManager.GetString("LeavePolicy_ApplAfterDays", resourceCulture);
            }
        }
        
        public static string LeavePolicy_Applicable {
            get {
                return ResourceManager.GetString("LeavePolicy_Applicable", resourceCulture);
            }
        }
        
        public static string LeavePolicy_Before {
            get {
                return ResourceManager.GetString("LeavePolicy_Before", resourceCulture);
            }
        }
        
        public static string LeavePolicy_CalcFactor {
            get {
                return ResourceManager.GetString("LeavePolicy_CalcFactor", resourceCulture);
            }
        }
        
        public static string LeavePolicy_CarryOver {
            get {
                return ResourceManager.GetString("LeavePolicy_CarryOver", resourceCulture);
            }
        }
        
        public static string LeavePolicy_CountWeekoff {
            get {
                return ResourceManager.GetString("LeavePolicy_CountWeekoff", resourceCulture);
            }
        }
        
        public static string LeavePolicy_Encash {
            get {
                return ResourceManager.GetString("LeavePolicy_Encash", resourceCulture);
            }
        }
        
        public static string LeavePolicy_Holidays {
            get {
                return ResourceManager.GetString("LeavePolicy_Holidays", resourceCulture);
            }
        }
        
        public static string LeavePolicy_Intervening {
            get {
                return ResourceManager.GetString("LeavePolicy_Intervening", resourceCulture);
            }
        }
        
        public static string LeavePolicy_Leave {
            get {
                return ResourceManager.GetString("LeavePolicy_Leave", resourceCulture);
            }
        }
        
        /// <summary>
        /// LeavePolicy_LOP and LeavePolicy_MaxLOP are independent entries, as is lbl_LOP earlier;
        /// each property resolves only its own key.
        /// </summary>
        public static string LeavePolicy_LOP {
            get {
                return ResourceManager.GetString("LeavePolicy_LOP", resourceCulture);
            }
        }
        
        public static string LeavePolicy_MaxAccDays {
            get {
                return ResourceManager.GetString("LeavePolicy_MaxAccDays", resourceCulture);
            }
        }
        
        public static string LeavePolicy_MaxDaysPerMon {
            get {
                return ResourceManager.GetString("LeavePolicy_MaxDaysPerMon", resourceCulture);
            }
        }
        
        public static string LeavePolicy_MaxDaysPerSpell {
            get {
                return ResourceManager.GetString("LeavePolicy_MaxDaysPerSpell", resourceCulture);
            }
        }
        
        public static string LeavePolicy_MaxLOP {
            get {
                return ResourceManager.GetString("LeavePolicy_MaxLOP", resourceCulture);
            }
        }
        
        public static string LeavePolicy_MinDaysPerSpell {
            get {
                return ResourceManager.GetString("LeavePolicy_MinDaysPerSpell", resourceCulture);
            }
        }
        
        public static string LeavePolicy_MinWorkDays {
            get {
                return ResourceManager.GetString("LeavePolicy_MinWorkDays", resourceCulture);
            }
        }
        
        public static string LeavePolicy_WkDay {
            get {
                return ResourceManager.GetString("LeavePolicy_WkDay", resourceCulture);
            }
        }
        
        public static string LeavePolicy_WkOff {
            get {
                return ResourceManager.GetString("LeavePolicy_WkOff", resourceCulture);
            }
        }
        
        public static string LeavePolicyNotAllocatedReport {
            get {
                return ResourceManager.GetString("LeavePolicyNotAllocatedReport", resourceCulture);
            }
        }
        
        public static string LeavePolicyPopup_LeavePolicy {
            get {
                return ResourceManager.GetString("LeavePolicyPopup_LeavePolicy", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key starts with a lowercase l, "leaveReport"; under case-sensitive lookup an entry
        /// named "LeaveReport" would not be found.
        /// </summary>
        public static string leaveReport {
            get {
                return ResourceManager.GetString("leaveReport", resourceCulture);
            }
        }
        
        /// <summary>
        /// The LeaveSanction_ keys are resolved one at a time; a form that shows all of them does
        /// one GetString call per label on each render.
        /// </summary>
        public static string LeaveSanction_Branch {
            get {
                return ResourceManager.GetString("LeaveSanction_Branch", resourceCulture);
            }
        }
        
        public static string LeaveSanction_Company {
            get {
                return ResourceManager.GetString("LeaveSanction_Company", resourceCulture);
            }
        }
        
        public static string LeaveSanction_Department {
            get {
                return ResourceManager.GetString("LeaveSanction_Department", resourceCulture);
            }
        }
        
        public static string LeaveSanction_EmployeeName {
            get {
                return ResourceManager.GetString("LeaveSanction_EmployeeName", resourceCulture);
            }
        }
        
        public static string LeaveSanction_From {
            get {
                return ResourceManager.GetString("LeaveSanction_From", resourceCulture);
            }
        }
        
        public static string LeaveSanction_LeaveType {
            get {
                return ResourceManager.GetString("LeaveSanction_LeaveType", resourceCulture);
            }
        }
        
        public static string LeaveSanction_NumberOfDays {
            get {
                return ResourceManager.GetString("LeaveSanction_NumberOfDays", resourceCulture);
            }
        }
        
        public static string LeaveSanction_Reason {
            get {
                return ResourceManager.GetString("LeaveSanction_Reason", resourceCulture);
            }
        }
        
        public static string LeaveSanction_Region {
            get {
                return ResourceManager.GetString("LeaveSanction_Region", resourceCulture);
            }
        }
        
        public static string LeaveSanction_Remarks {
            get {
                return ResourceManager.GetString("LeaveSanction_Remarks", resourceCulture);
            }
        }
        
        public static string LeaveSanction_Section {
            get {
                return ResourceManager.GetString("LeaveSanction_Section", resourceCulture);
            }
        }
        
        public static string LeaveSanction_Status {
            get {
                return ResourceManager.GetString("LeaveSanction_Status", resourceCulture);
            }
        }
        
        public static string LeaveSanction_TimePeriod {
            get {
                return ResourceManager.GetString("LeaveSanction_TimePeriod", resourceCulture);
            }
        }
        
        public static string LeaveSanction_To {
            get {
                return ResourceManager.GetString("LeaveSanction_To", resourceCulture);
            }
        }
        
        public static string LeaveType_LeaveDesc {
            get {
                return ResourceManager.GetString("LeaveType_LeaveDesc", resourceCulture);
            }
        }
        
        public static string LeaveType_LeaveType {
            get {
                return ResourceManager.GetString("LeaveType_LeaveType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the text under "LeaveYes"; the pair with LeaveNo is kept only by the names, as
        /// the resource data holds each value separately.
        /// </summary>
        public static string LeaveYes {
            get {
                return ResourceManager.GetString("LeaveYes", resourceCulture);
            }
        }
        
        public static string Level {
            get {
                return ResourceManager.GetString("Level", resourceCulture);
            }
        }
        
        /// <summary>
        /// Level_Id and Level above read different entries; the underscore suffix makes "Level_Id"
        /// a distinct key.
        /// </summary>
        public static string Level_Id {
            get {
                return ResourceManager.GetString("Level_Id", resourceCulture);
            }
        }
        
        public static string LevelDetails_LevelName {
            get {
                return ResourceManager.GetString("LevelDetails_LevelName", resourceCulture);
            }
        }
        
        public static string LevelSetting_LevelDetails {
            get {
                return ResourceManager.GetString("LevelSetting_LevelDetails", resourceCulture);
            }
        }
        
        public static string LevelWiseRights {
            get {
                return ResourceManager.GetString("LevelWiseRights", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns label text only; no expiry date is computed or checked by this getter.
        /// </summary>
        public static string License_Expiry_Date {
            get {
                return ResourceManager.GetString("License_Expiry_Date", resourceCulture);
            }
        }
        
        public static string License_File_Upload {
            get {
                return ResourceManager.GetString("License_File_Upload", resourceCulture);
            }
        }
        
        public static string License_For {
            get {
                return ResourceManager.GetString("License_For", resourceCulture);
            }
        }
        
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
        
        /// <summary>
        /// The full key "LicensingUpdate_SelectYourLicenseFile" is matched whole; the "Licensing"
        /// prefix here differs from the "License_" prefix used just above.
        /// </summary>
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
        
        /// <summary>
        /// Returns the entry keyed "lnkbtnChooseFilter"; the lowercase start is part of the name
        /// passed to GetString.
        /// </summary>
        public static string lnkbtnChooseFilter {
            get {
                return ResourceManager.GetString("lnkbtnChooseFilter", resourceCulture);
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
        
        /// <summary>
        /// The lookup and the culture fallback are the same as in every getter here; only the key
        /// "LoginListStatus" differs.
        /// </summary>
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
        
        /// <summary>
        /// The "Manual_" keys at the end are resolved like all the others: one GetString call with
        /// resourceCulture per read, returning null when the key is absent.
        /// </summary>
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
        
        /// <summary>
        /// Last property in this part of the class; like the rest, it returns null rather than
        /// throwing when "Manual_ShiftNotAllocated" is missing, so callers that show this text
        /// should check for null.
        /// </summary>
        public static string Manual_ShiftNotAllocated {
            get {
                return ResourceManager.GetString("Manual_ShiftNotAllocated", resourceCulture);
            }
        }
    }
}
