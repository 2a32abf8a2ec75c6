/*
 * Exposes localized display text as static, read-only string properties. Each getter looks up one
 * named entry through ResourceManager.GetString and passes resourceCulture, so the lookup uses
 * that culture rather than whatever the calling code happens to hold. The class stores no text
 * itself: every read repeats the lookup, so a property always reflects the resource data available
 * at run time. The quoted key in each getter is spelled exactly like its property, and the two
 * must stay in step, because the lookup matches names exactly and an unknown key yields null
 * rather than an error. The properties share only ResourceManager and resourceCulture, and they
 * need no instance and no call order.
 */
namespace Resources {
    public partial class resource_en {
        
        /// <summary>
        /// Each read of this getter runs a fresh GetString lookup. If resourceCulture is null, the
        /// ResourceManager falls back to the current UI culture, so the same property can return
        /// different text on threads with different UI cultures.
        /// </summary>
        public static string email_LeaveApplicationForm {
            get {
                // If neither resourceCulture nor any parent culture down to the neutral resources
                // holds this key, GetString returns null and the getter passes that null straight
                // to the caller. String concatenation treats that null as empty, but calling a
                // method on the result throws.
                return ResourceManager.GetString("email_LeaveApplicationForm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Fallback example: with resourceCulture set to en-IN and this key present only in the
        /// neutral en resources, GetString walks from en-IN up to en and returns the en text
        /// instead of null.
        /// </summary>
        public static string email_LeaveDate {
            get {
                // GetString throws MissingManifestResourceException rather than returning null
                // when no resource data at all can be located for the culture chain. A missing
                // single key only produces null.
                return ResourceManager.GetString("email_LeaveDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys match on exact spelling and, with the default case-sensitive lookup, on case too.
        /// An entry stored as email_leavetype would not satisfy this getter, which would then
        /// return null.
        /// </summary>
        public static string email_LeaveType {
            get {
                return ResourceManager.GetString("email_LeaveType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the label text only. Any day count shown next to it is not computed, read or
        /// checked here.
        /// </summary>
        public static string email_NumberOfDaysApplied {
            get {
                return ResourceManager.GetString("email_NumberOfDaysApplied", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a separate key from email_NumberOfDaysApplied, so the hours and days labels are
        /// translated independently and editing one entry leaves the other untouched.
        /// </summary>
        public static string email_NumberOfHoursApplied {
            get {
                return ResourceManager.GetString("email_NumberOfHoursApplied", resourceCulture);
            }
        }
        
        /// <summary>
        /// The quoted key keeps the lower-case d of Onduty. Renaming only the property leaves
        /// lookups working, but editing only the quoted string makes the getter return null until
        /// the resource entry is renamed to match.
        /// </summary>
        public static string email_OndutyApplicationForm {
            get {
                return ResourceManager.GetString("email_OndutyApplicationForm", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString matches whole names, not prefixes, so this getter never returns the text of
        /// email_PermissionForm, email_PermissionFromTime or email_PermissionToTime, even though
        /// they share its leading characters.
        /// </summary>
        public static string email_Permission {
            get {
                return ResourceManager.GetString("email_Permission", resourceCulture);
            }
        }
        
        public static string email_PermissionForm {
            get {
                return ResourceManager.GetString("email_PermissionForm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Although the name refers to a time, the result is plain text. No time value is parsed,
        /// formatted or converted in this getter.
        /// </summary>
        public static string email_PermissionFromTime {
            get {
                return ResourceManager.GetString("email_PermissionFromTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Paired with email_PermissionFromTime but resolved independently. If one entry is absent,
        /// only that getter returns null.
        /// </summary>
        public static string email_PermissionToTime {
            get {
                return ResourceManager.GetString("email_PermissionToTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the label only. The reason text a user enters never passes through this class.
        /// </summary>
        public static string email_Reason {
            get {
                return ResourceManager.GetString("email_Reason", resourceCulture);
            }
        }
        
        public static string email_Remarks {
            get {
                return ResourceManager.GetString("email_Remarks", resourceCulture);
            }
        }
        
        /// <summary>
        /// email_Session and email_ToSession are independent entries. A missing email_ToSession
        /// resolves to null even when email_Session exists, and the reverse also holds.
        /// </summary>
        public static string email_Session {
            get {
                return ResourceManager.GetString("email_Session", resourceCulture);
            }
        }
        
        /// <summary>
        /// The status wording comes entirely from the resource value. This getter maps no status
        /// codes to text.
        /// </summary>
        public static string email_Status {
            get {
                return ResourceManager.GetString("email_Status", resourceCulture);
            }
        }
        
        public static string email_ToDate {
            get {
                return ResourceManager.GetString("email_ToDate", resourceCulture);
            }
        }
        
        public static string email_ToSession {
            get {
                return ResourceManager.GetString("email_ToSession", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value is returned exactly as stored. If the resource text contains placeholders,
        /// filling them is left to the caller, because this getter applies no formatting.
        /// </summary>
        public static string email_YourLeaveApplicationFor {
            get {
                return ResourceManager.GetString("email_YourLeaveApplicationFor", resourceCulture);
            }
        }
        
        /// <summary>
        /// Follows the same pattern as email_YourLeaveApplicationFor, with its own key, so the two
        /// sentences can differ in wording and placeholder layout without affecting each other.
        /// </summary>
        public static string email_YourOndutyApplicationFor {
            get {
                return ResourceManager.GetString("email_YourOndutyApplicationFor", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up independently of the leave and onduty variants. A translation added for one of
        /// those three keys does not cover this one.
        /// </summary>
        public static string email_YourPermissionApplicationFor {
            get {
                return ResourceManager.GetString("email_YourPermissionApplicationFor", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Emp_, Employee_ and EmployeeMaster_ prefixes form separate names. A label stored
        /// under one prefix is never found through a getter that uses another.
        /// </summary>
        public static string Emp_ApprovalAuthority {
            get {
                return ResourceManager.GetString("Emp_ApprovalAuthority", resourceCulture);
            }
        }
        
        public static string Emp_CategoryName {
            get {
                return ResourceManager.GetString("Emp_CategoryName", resourceCulture);
            }
        }
        
        public static string Emp_TypeName {
            get {
                return ResourceManager.GetString("Emp_TypeName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscores are part of the key, so Employee_Card_No_Status and a similar name
        /// without underscores would be two different resource entries.
        /// </summary>
        public static string Employee_Card_No_Status {
            get {
                return ResourceManager.GetString("Employee_Card_No_Status", resourceCulture);
            }
        }
        
        public static string Employee_Code_Id {
            get {
                return ResourceManager.GetString("Employee_Code_Id", resourceCulture);
            }
        }
        
        /// <summary>
        /// Employee_CustomField1 through Employee_CustomField5 are five separate keys, each with
        /// its own getter. Nothing here builds a key from a number, so a sixth field would need
        /// both a new resource entry and a new property.
        /// </summary>
        public static string Employee_CustomField1 {
            get {
                return ResourceManager.GetString("Employee_CustomField1", resourceCulture);
            }
        }
        
        public static string Employee_CustomField2 {
            get {
                return ResourceManager.GetString("Employee_CustomField2", resourceCulture);
            }
        }
        
        public static string Employee_CustomField3 {
            get {
                return ResourceManager.GetString("Employee_CustomField3", resourceCulture);
            }
        }
        
        public static string Employee_CustomField4 {
            get {
                return ResourceManager.GetString("Employee_CustomField4", resourceCulture);
            }
        }
        
        public static string Employee_CustomField5 {
            get {
                return ResourceManager.GetString("Employee_CustomField5", resourceCulture);
            }
        }
        
        public static string Employee_LeavePolicy {
            get {
                return ResourceManager.GetString("Employee_LeavePolicy", resourceCulture);
            }
        }
        
        public static string Employee_Management {
            get {
                return ResourceManager.GetString("Employee_Management", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned as a plain string like every other entry. Whatever the resource holds for the
        /// icon is passed through unchanged, and no image is loaded or resolved here.
        /// </summary>
        public static string Employee_Management_Icon {
            get {
                return ResourceManager.GetString("Employee_Management_Icon", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _Title suffix marks a separate key from Employee_Management and
        /// Employee_Management_Icon. All three are fetched independently, so a missing title does
        /// not fall back to the menu text.
        /// </summary>
        public static string Employee_Management_Title {
            get {
                return ResourceManager.GetString("Employee_Management_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Supplies only the alert wording. The date-of-joining comparison the message describes is
        /// not performed in this getter.
        /// </summary>
        public static string Employee_Master_Alert_DOJGreaterPrevious {
            get {
                return ResourceManager.GetString("Employee_Master_Alert_DOJGreaterPrevious", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lower-case o in Employee_official must match the resource entry. With case-sensitive
        /// lookup, an entry named Employee_Official would not be found, and this getter would
        /// return null.
        /// </summary>
        public static string Employee_official {
            get {
                return ResourceManager.GetString("Employee_official", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike Employee_official and Employee_personal, this key starts its second word with a
        /// capital letter. Each getter keeps its own casing, so the resource entries must copy each
        /// one exactly.
        /// </summary>
        public static string Employee_Others {
            get {
                return ResourceManager.GetString("Employee_Others", resourceCulture);
            }
        }
        
        public static string Employee_personal {
            get {
                return ResourceManager.GetString("Employee_personal", resourceCulture);
            }
        }
        
        /// <summary>
        /// Despite the ReportFile suffix, this only returns the string stored under the key. No
        /// file is opened or named from it here.
        /// </summary>
        public static string EmployeeInOut_ReportFile {
            get {
                return ResourceManager.GetString("EmployeeInOut_ReportFile", resourceCulture);
            }
        }
        
        public static string EmployeeInOutDetails {
            get {
                return ResourceManager.GetString("EmployeeInOutDetails", resourceCulture);
            }
        }
        
        public static string EmployeeInOutReportType {
            get {
                return ResourceManager.GetString("EmployeeInOutReportType", resourceCulture);
            }
        }
        
        /// <summary>
        /// EmployeeInOutDetails, EmployeeInOutReportType and EmployeeInOutSummary carry no
        /// underscore after InOut, whereas EmployeeInOut_ReportFile does. The keys must be
        /// reproduced with or without that underscore, exactly as written.
        /// </summary>
        public static string EmployeeInOutSummary {
            get {
                return ResourceManager.GetString("EmployeeInOutSummary", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_Allowances {
            get {
                return ResourceManager.GetString("EmployeeMaster_Allowances", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_AnniversaryDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_AnniversaryDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is one of several _EffectiveDate keys, alongside Designation, EmployeeCategory and
        /// EmployeeType. Each resolves on its own, so translating one effective-date label does not
        /// cover the others.
        /// </summary>
        public static string EmployeeMaster_BasicSal_EffectiveDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_BasicSal_EffectiveDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the label only. No salary figure is read or held by this class.
        /// </summary>
        public static string EmployeeMaster_BasicSalary {
            get {
                return ResourceManager.GetString("EmployeeMaster_BasicSalary", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_BloodGroup {
            get {
                return ResourceManager.GetString("EmployeeMaster_BloodGroup", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_CompensationOffEligible {
            get {
                return ResourceManager.GetString("EmployeeMaster_CompensationOffEligible", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns prompt text only. No password value passes through this property, and no
        /// comparison with EmployeeMaster_Password happens here.
        /// </summary>
        public static string EmployeeMaster_ConfirmPassword {
            get {
                return ResourceManager.GetString("EmployeeMaster_ConfirmPassword", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_ContactAddress {
            get {
                return ResourceManager.GetString("EmployeeMaster_ContactAddress", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_DateOfBirth {
            get {
                return ResourceManager.GetString("EmployeeMaster_DateOfBirth", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_DateOfBirthAsPerRecord {
            get {
                return ResourceManager.GetString("EmployeeMaster_DateOfBirthAsPerRecord", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_DateOfJoining {
            get {
                return ResourceManager.GetString("EmployeeMaster_DateOfJoining", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_Designation {
            get {
                return ResourceManager.GetString("EmployeeMaster_Designation", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_Designation_EffectiveDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_Designation_EffectiveDate", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_District {
            get {
                return ResourceManager.GetString("EmployeeMaster_District", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is copied verbatim, including the exact wording EligibleOfESI. The resource
        /// entry must carry the same name for the lookup to succeed.
        /// </summary>
        public static string EmployeeMaster_EligibleOfESI {
            get {
                return ResourceManager.GetString("EmployeeMaster_EligibleOfESI", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_EmailId {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmailId", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_EmployeeCategory_EffectiveDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmployeeCategory_EffectiveDate", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_EmployeeFirstName {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmployeeFirstName", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_EmployeeID {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmployeeID", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_EmployeeName {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmployeeName", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_EmployeeStatus {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmployeeStatus", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_EmployeeType_EffectiveDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmployeeType_EffectiveDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// EmployeeMaster_EnterReligion and EmployeeMaster_EnterReligionDescription are distinct
        /// keys, even though one name is a prefix of the other. Exact matching keeps them from
        /// resolving to each other.
        /// </summary>
        public static string EmployeeMaster_EnterReligion {
            get {
                return ResourceManager.GetString("EmployeeMaster_EnterReligion", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_EnterReligionDescription {
            get {
                return ResourceManager.GetString("EmployeeMaster_EnterReligionDescription", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_ExcludeFromReports {
            get {
                return ResourceManager.GetString("EmployeeMaster_ExcludeFromReports", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_FathersName {
            get {
                return ResourceManager.GetString("EmployeeMaster_FathersName", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_Gender {
            get {
                return ResourceManager.GetString("EmployeeMaster_Gender", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_LastName {
            get {
                return ResourceManager.GetString("EmployeeMaster_LastName", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_LeaveSanctioningAuthority {
            get {
                return ResourceManager.GetString("EmployeeMaster_LeaveSanctioningAuthority", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_MaritalStatus {
            get {
                return ResourceManager.GetString("EmployeeMaster_MaritalStatus", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_MiddleName {
            get {
                return ResourceManager.GetString("EmployeeMaster_MiddleName", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_MobileNumber {
            get {
                return ResourceManager.GetString("EmployeeMaster_MobileNumber", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_MothersName {
            get {
                return ResourceManager.GetString("EmployeeMaster_MothersName", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_Nationality {
            get {
                return ResourceManager.GetString("EmployeeMaster_Nationality", resourceCulture);
            }
        }
        
        /// <summary>
        /// The result is a caption string, not a count. Any number of children shown beside it
        /// comes from elsewhere in the program.
        /// </summary>
        public static string EmployeeMaster_NoOfChildren {
            get {
                return ResourceManager.GetString("EmployeeMaster_NoOfChildren", resourceCulture);
            }
        }
        
        /// <summary>
        /// Independent of EmployeeMaster_NoOfChildren. Both return text only and hold no numeric
        /// value.
        /// </summary>
        public static string EmployeeMaster_NoOfSpouse {
            get {
                return ResourceManager.GetString("EmployeeMaster_NoOfSpouse", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_OTEligible {
            get {
                return ResourceManager.GetString("EmployeeMaster_OTEligible", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_OutDoorEmployee {
            get {
                return ResourceManager.GetString("EmployeeMaster_OutDoorEmployee", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_PassportExpiryDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_PassportExpiryDate", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_PassportNo {
            get {
                return ResourceManager.GetString("EmployeeMaster_PassportNo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Caption text only. This getter never reads, stores or returns an actual password.
        /// </summary>
        public static string EmployeeMaster_Password {
            get {
                return ResourceManager.GetString("EmployeeMaster_Password", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_PermanentAddress {
            get {
                return ResourceManager.GetString("EmployeeMaster_PermanentAddress", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled PersionalMailId in both the property and the quoted string. The
        /// resource entry must use that exact spelling, or the getter returns null.
        /// </summary>
        public static string EmployeeMaster_PersionalMailId {
            get {
                return ResourceManager.GetString("EmployeeMaster_PersionalMailId", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_PhoneNumber {
            get {
                return ResourceManager.GetString("EmployeeMaster_PhoneNumber", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_Photo {
            get {
                return ResourceManager.GetString("EmployeeMaster_Photo", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_PolicyName1 {
            get {
                return ResourceManager.GetString("EmployeeMaster_PolicyName1", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_PolicyName2 {
            get {
                return ResourceManager.GetString("EmployeeMaster_PolicyName2", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_PreviousExperience {
            get {
                return ResourceManager.GetString("EmployeeMaster_PreviousExperience", resourceCulture);
            }
        }
        
        /// <summary>
        /// Compare EmployeeMaster_QualificationDuringEmployment, whose key spells the shared stem
        /// differently. Each getter resolves only against its own exact spelling, so one entry
        /// cannot stand in for the other.
        /// </summary>
        public static string EmployeeMaster_QualifactionAtTheTimeOfJoining {
            get {
                return ResourceManager.GetString("EmployeeMaster_QualifactionAtTheTimeOfJoining", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_QualificationDuringEmployment {
            get {
                return ResourceManager.GetString("EmployeeMaster_QualificationDuringEmployment", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_Religion {
            get {
                return ResourceManager.GetString("EmployeeMaster_Religion", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the label is returned. The reporting relationship itself is not looked up or
        /// validated here.
        /// </summary>
        public static string EmployeeMaster_ReportingTo {
            get {
                return ResourceManager.GetString("EmployeeMaster_ReportingTo", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_Transportation {
            get {
                return ResourceManager.GetString("EmployeeMaster_Transportation", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_UserGroup {
            get {
                return ResourceManager.GetString("EmployeeMaster_UserGroup", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_UserName {
            get {
                return ResourceManager.GetString("EmployeeMaster_UserName", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_VehicleNumber {
            get {
                return ResourceManager.GetString("EmployeeMaster_VehicleNumber", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_VehicleType {
            get {
                return ResourceManager.GetString("EmployeeMaster_VehicleType", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_VisaExpiryDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_VisaExpiryDate", resourceCulture);
            }
        }
        
        public static string EmployeeMaster_VisaNo {
            get {
                return ResourceManager.GetString("EmployeeMaster_VisaNo", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps its lower-case run Nodaysapplied. Case-sensitive lookup means
        /// Encashment_NoDaysApplied would be a different, unmatched entry.
        /// </summary>
        public static string Encashment_Nodaysapplied {
            get {
                return ResourceManager.GetString("Encashment_Nodaysapplied", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text only. The remaining-days figure is neither calculated nor checked in this getter.
        /// </summary>
        public static string Encashment_Remainingdays {
            get {
                return ResourceManager.GetString("Encashment_Remainingdays", resourceCulture);
            }
        }
        
        /// <summary>
        /// Despite its name, this getter encrypts nothing. It returns whatever string is stored
        /// under the Encrypt key.
        /// </summary>
        public static string Encrypt {
            get {
                return ResourceManager.GetString("Encrypt", resourceCulture);
            }
        }
        
        /// <summary>
        /// EntergraceShiftin ends in a lower-case in, while EntergraceShiftOut uses a capitalized
        /// Out. Each getter copies its own casing, so both resolve only if the resource entries use
        /// the same mixed casing.
        /// </summary>
        public static string EntergraceShiftin {
            get {
                return ResourceManager.GetString("EntergraceShiftin", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from GraceShiftOut further down. The Enter prefix makes a different key, so the
        /// prompt text and the plain label are translated independently.
        /// </summary>
        public static string EntergraceShiftOut {
            get {
                return ResourceManager.GetString("EntergraceShiftOut", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns prompt text only. No maximum overtime value is read, stored or enforced here.
        /// </summary>
        public static string EntermaxOT {
            get {
                return ResourceManager.GetString("EntermaxOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Mirrors EntermaxOT with its own key. A missing EnterminOT entry returns null regardless
        /// of whether EntermaxOT exists.
        /// </summary>
        public static string EnterminOT {
            get {
                return ResourceManager.GetString("EnterminOT", resourceCulture);
            }
        }
        
        public static string EntranceMaster_Branch {
            get {
                return ResourceManager.GetString("EntranceMaster_Branch", resourceCulture);
            }
        }
        
        public static string EntranceMaster_Company {
            get {
                return ResourceManager.GetString("EntranceMaster_Company", resourceCulture);
            }
        }
        
        public static string EntranceMaster_Department {
            get {
                return ResourceManager.GetString("EntranceMaster_Department", resourceCulture);
            }
        }
        
        public static string EntranceMaster_Entrance_Desc {
            get {
                return ResourceManager.GetString("EntranceMaster_Entrance_Desc", resourceCulture);
            }
        }
        
        public static string EntranceMaster_Entrance_Name {
            get {
                return ResourceManager.GetString("EntranceMaster_Entrance_Name", resourceCulture);
            }
        }
        
        /// <summary>
        /// Supplies only the duplicate-name message text. No check for an existing entrance name
        /// happens in this getter.
        /// </summary>
        public static string EntranceMaster_Entrance_Name_Duplicate {
            get {
                return ResourceManager.GetString("EntranceMaster_Entrance_Name_Duplicate", resourceCulture);
            }
        }
        
        public static string EntranceMaster_In_Terminal {
            get {
                return ResourceManager.GetString("EntranceMaster_In_Terminal", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label text, not a number. No terminal count is computed from it.
        /// </summary>
        public static string EntranceMaster_NoOfINTerminals {
            get {
                return ResourceManager.GetString("EntranceMaster_NoOfINTerminals", resourceCulture);
            }
        }
        
        public static string EntranceMaster_NoOfOUTTerminals {
            get {
                return ResourceManager.GetString("EntranceMaster_NoOfOUTTerminals", resourceCulture);
            }
        }
        
        public static string EntranceMaster_Out_Terminal {
            get {
                return ResourceManager.GetString("EntranceMaster_Out_Terminal", resourceCulture);
            }
        }
        
        public static string EntranceMaster_Region {
            get {
                return ResourceManager.GetString("EntranceMaster_Region", resourceCulture);
            }
        }
        
        public static string EntryforPastDays_Leave_Permission {
            get {
                return ResourceManager.GetString("EntryforPastDays_Leave_Permission", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _Individual suffix makes this a separate key from EntryforPastDays_Leave_Permission,
        /// so the two messages can be worded differently.
        /// </summary>
        public static string EntryforPastDays_Leave_Permission_Individual {
            get {
                return ResourceManager.GetString("EntryforPastDays_Leave_Permission_Individual", resourceCulture);
            }
        }
        
        /// <summary>
        /// Errormsg_Roaster and Errormsg_Roster are two separate keys with their own getters. Each
        /// returns its own entry, and a missing one returns null even when the other exists.
        /// </summary>
        public static string Errormsg_Roaster {
            get {
                return ResourceManager.GetString("Errormsg_Roaster", resourceCulture);
            }
        }
        
        public static string Errormsg_Roster {
            get {
                return ResourceManager.GetString("Errormsg_Roster", resourceCulture);
            }
        }
        
        public static string ExceedsSuccessiveDays {
            get {
                return ResourceManager.GetString("ExceedsSuccessiveDays", resourceCulture);
            }
        }
        
        /// <summary>
        /// Supplies only a caption. No file export is started or configured by reading this
        /// property.
        /// </summary>
        public static string Excel {
            get {
                return ResourceManager.GetString("Excel", resourceCulture);
            }
        }
        
        /// <summary>
        /// ExcludingOD and IncludingOD are looked up separately. Their texts are unrelated in this
        /// class, and neither is derived from the other.
        /// </summary>
        public static string ExcludingOD {
            get {
                return ResourceManager.GetString("ExcludingOD", resourceCulture);
            }
        }
        
        public static string Export_To_PDF {
            get {
                return ResourceManager.GetString("Export_To_PDF", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ExportData_ keys are each resolved on their own. A caller listing them gets one
        /// GetString call per property read.
        /// </summary>
        public static string ExportData_All {
            get {
                return ResourceManager.GetString("ExportData_All", resourceCulture);
            }
        }
        
        public static string ExportData_AttendanceData {
            get {
                return ResourceManager.GetString("ExportData_AttendanceData", resourceCulture);
            }
        }
        
        public static string ExportData_FieldList {
            get {
                return ResourceManager.GetString("ExportData_FieldList", resourceCulture);
            }
        }
        
        public static string ExportData_IgnoredPunches {
            get {
                return ResourceManager.GetString("ExportData_IgnoredPunches", resourceCulture);
            }
        }
        
        public static string ExportData_IncludedPunches {
            get {
                return ResourceManager.GetString("ExportData_IncludedPunches", resourceCulture);
            }
        }
        
        public static string ExportData_Mapped {
            get {
                return ResourceManager.GetString("ExportData_Mapped", resourceCulture);
            }
        }
        
        public static string ExportData_OTData {
            get {
                return ResourceManager.GetString("ExportData_OTData", resourceCulture);
            }
        }
        
        public static string ExportData_SelectedFieldList {
            get {
                return ResourceManager.GetString("ExportData_SelectedFieldList", resourceCulture);
            }
        }
        
        /// <summary>
        /// UnMapped is written with a capital M, whereas ExportData_Mapped has a single capital.
        /// The resource entry has to copy that casing exactly.
        /// </summary>
        public static string ExportData_UnMapped {
            get {
                return ResourceManager.GetString("ExportData_UnMapped", resourceCulture);
            }
        }
        
        public static string ExportFile_Type {
            get {
                return ResourceManager.GetString("ExportFile_Type", resourceCulture);
            }
        }
        
        public static string Fax_No {
            get {
                return ResourceManager.GetString("Fax_No", resourceCulture);
            }
        }
        
        /// <summary>
        /// Month names here come from the resource entries, not from the culture's date formatting
        /// data. They change only when the stored text changes.
        /// </summary>
        public static string February {
            get {
                return ResourceManager.GetString("February", resourceCulture);
            }
        }
        
        /// <summary>
        /// Week ordinals such as FirstWeek and FifthWeek are independent keys. The ordinal is fixed
        /// text, not a value calculated from a date.
        /// </summary>
        public static string FifthWeek {
            get {
                return ResourceManager.GetString("FifthWeek", resourceCulture);
            }
        }
        
        public static string FirstWeek {
            get {
                return ResourceManager.GetString("FirstWeek", resourceCulture);
            }
        }
        
        public static string Flexi_Heading {
            get {
                return ResourceManager.GetString("Flexi_Heading", resourceCulture);
            }
        }
        
        public static string Flexi_Settings_Menu {
            get {
                return ResourceManager.GetString("Flexi_Settings_Menu", resourceCulture);
            }
        }
        
        public static string Flexi_Settings_Menu_Title {
            get {
                return ResourceManager.GetString("Flexi_Settings_Menu_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Flexible, FlexibleHours, FlexibleTimings and Flexible_Over_Time_Settings are all
        /// separate names. Exact matching prevents a shorter key from answering for a longer one.
        /// </summary>
        public static string Flexible {
            get {
                return ResourceManager.GetString("Flexible", resourceCulture);
            }
        }
        
        public static string Flexible_Over_Time_Settings {
            get {
                return ResourceManager.GetString("Flexible_Over_Time_Settings", resourceCulture);
            }
        }
        
        public static string FlexibleHours {
            get {
                return ResourceManager.GetString("FlexibleHours", resourceCulture);
            }
        }
        
        public static string FlexibleTimings {
            get {
                return ResourceManager.GetString("FlexibleTimings", resourceCulture);
            }
        }
        
        /// <summary>
        /// FlexibleTimings1 is its own key, not an index into FlexibleTimings. The trailing digit
        /// is part of the name that GetString matches.
        /// </summary>
        public static string FlexibleTimings1 {
            get {
                return ResourceManager.GetString("FlexibleTimings1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label only. The login timestamp shown with it is not produced or formatted here.
        /// </summary>
        public static string Footer_LastLoginTime {
            get {
                return ResourceManager.GetString("Footer_LastLoginTime", resourceCulture);
            }
        }
        
        public static string Footer_LastLogoutTime {
            get {
                return ResourceManager.GetString("Footer_LastLogoutTime", resourceCulture);
            }
        }
        
        public static string FourthWeek {
            get {
                return ResourceManager.GetString("FourthWeek", resourceCulture);
            }
        }
        
        public static string FreeScan {
            get {
                return ResourceManager.GetString("FreeScan", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the month names, the day name comes from the resource text rather than from the
        /// culture's calendar data.
        /// </summary>
        public static string Friday {
            get {
                return ResourceManager.GetString("Friday", resourceCulture);
            }
        }
        
        public static string Full_Day_Attendance {
            get {
                return ResourceManager.GetString("Full_Day_Attendance", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned as text. No key handling or key code mapping takes place in this getter.
        /// </summary>
        public static string FunctionKey {
            get {
                return ResourceManager.GetString("FunctionKey", resourceCulture);
            }
        }
        
        public static string GatewayHeader {
            get {
                return ResourceManager.GetString("GatewayHeader", resourceCulture);
            }
        }
        
        public static string Generate {
            get {
                return ResourceManager.GetString("Generate", resourceCulture);
            }
        }
        
        public static string Generic_City_Master {
            get {
                return ResourceManager.GetString("Generic_City_Master", resourceCulture);
            }
        }
        
        public static string Generic_Country_Master {
            get {
                return ResourceManager.GetString("Generic_Country_Master", resourceCulture);
            }
        }
        
        public static string Generic_Grade_Master {
            get {
                return ResourceManager.GetString("Generic_Grade_Master", resourceCulture);
            }
        }
        
        public static string Generic_State_Master {
            get {
                return ResourceManager.GetString("Generic_State_Master", resourceCulture);
            }
        }
        
        /// <summary>
        /// GraceShiftIn and GraceShiftOut use capital In and Out, unlike the Entergrace keys above.
        /// Each pair resolves only against its own exact casing.
        /// </summary>
        public static string GraceShiftIn {
            get {
                return ResourceManager.GetString("GraceShiftIn", resourceCulture);
            }
        }
        
        public static string GraceShiftOut {
            get {
                return ResourceManager.GetString("GraceShiftOut", resourceCulture);
            }
        }
        
        public static string Grade_GradeLevel {
            get {
                return ResourceManager.GetString("Grade_GradeLevel", resourceCulture);
            }
        }
        
        public static string Grade_GradeName {
            get {
                return ResourceManager.GetString("Grade_GradeName", resourceCulture);
            }
        }
        
        public static string Grid_Cancel {
            get {
                return ResourceManager.GetString("Grid_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The long run-together key must be copied character for character into the resource
        /// entry. A single changed letter makes the lookup miss and return null.
        /// </summary>
        public static string Grid_Dragacolumnheaderheretogroupbythatcolumn {
            get {
                return ResourceManager.GetString("Grid_Dragacolumnheaderheretogroupbythatcolumn", resourceCulture);
            }
        }
        
        public static string Grid_Edit {
            get {
                return ResourceManager.GetString("Grid_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns display text, not a bool. The words shown for a false value are whatever the
        /// resource holds under this key.
        /// </summary>
        public static string Grid_False {
            get {
                return ResourceManager.GetString("Grid_False", resourceCulture);
            }
        }
        
        /// <summary>
        /// Grid_Nodatatodisplay and Grid_NoRecordFound are different keys with different casing
        /// patterns. Each resolves only to its own entry.
        /// </summary>
        public static string Grid_Nodatatodisplay {
            get {
                return ResourceManager.GetString("Grid_Nodatatodisplay", resourceCulture);
            }
        }
        
        public static string Grid_NoRecordFound {
            get {
                return ResourceManager.GetString("Grid_NoRecordFound", resourceCulture);
            }
        }
        
        /// <summary>
        /// Counterpart of Grid_False. It is looked up separately, so one can be translated while
        /// the other still falls back to the neutral culture.
        /// </summary>
        public static string Grid_True {
            get {
                return ResourceManager.GetString("Grid_True", resourceCulture);
            }
        }
        
        public static string Grid_Update {
            get {
                return ResourceManager.GetString("Grid_Update", resourceCulture);
            }
        }
        
        /// <summary>
        /// Supplies only the message text. Whether a group leave policy exists is not checked in
        /// this getter.
        /// </summary>
        public static string GroupLeavePolicyExists {
            get {
                return ResourceManager.GetString("GroupLeavePolicyExists", resourceCulture);
            }
        }
        
        public static string Half_Day_Attendance {
            get {
                return ResourceManager.GetString("Half_Day_Attendance", resourceCulture);
            }
        }
        
        public static string Holiday_CompanyWise {
            get {
                return ResourceManager.GetString("Holiday_CompanyWise", resourceCulture);
            }
        }
        
        /// <summary>
        /// Holiday_GlobalHoliday and Holiday_RestrictedHoliday are separate entries.
        /// Holiday_CompanyWise is a third, independent key.
        /// </summary>
        public static string Holiday_GlobalHoliday {
            get {
                return ResourceManager.GetString("Holiday_GlobalHoliday", resourceCulture);
            }
        }
        
        public static string Holiday_Management {
            get {
                return ResourceManager.GetString("Holiday_Management", resourceCulture);
            }
        }
        
        public static string Holiday_Management_Icon {
            get {
                return ResourceManager.GetString("Holiday_Management_Icon", resourceCulture);
            }
        }
        
        public static string Holiday_Management_Title {
            get {
                return ResourceManager.GetString("Holiday_Management_Title", resourceCulture);
            }
        }
        
        public static string Holiday_RestrictedHoliday {
            get {
                return ResourceManager.GetString("Holiday_RestrictedHoliday", resourceCulture);
            }
        }
        
        public static string Holidays_Date {
            get {
                return ResourceManager.GetString("Holidays_Date", resourceCulture);
            }
        }
        
        public static string Holidays_Desc {
            get {
                return ResourceManager.GetString("Holidays_Desc", resourceCulture);
            }
        }
        
        public static string Holidays_Holiday_Type {
            get {
                return ResourceManager.GetString("Holidays_Holiday_Type", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Holidays_ prefix, with a trailing s, differs from Holiday_ above, so keys under the
        /// two prefixes never resolve to each other.
        /// </summary>
        public static string Holidays_Holiday_Year {
            get {
                return ResourceManager.GetString("Holidays_Holiday_Year", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text only. The maximum number of global holidays is neither stored nor enforced by this
        /// property.
        /// </summary>
        public static string HolidaySetting_MaxNoOfGlobalHolidays {
            get {
                return ResourceManager.GetString("HolidaySetting_MaxNoOfGlobalHolidays", resourceCulture);
            }
        }
        
        public static string HolidaySetting_MaxNoOfRestrictedHolidays {
            get {
                return ResourceManager.GetString("HolidaySetting_MaxNoOfRestrictedHolidays", resourceCulture);
            }
        }
        
        public static string HolidaySetting_NoOfDefinedGlobalHolidays {
            get {
                return ResourceManager.GetString("HolidaySetting_NoOfDefinedGlobalHolidays", resourceCulture);
            }
        }
        
        public static string HolidaySetting_NoOfDefinedRestrictedHolidays {
            get {
                return ResourceManager.GetString("HolidaySetting_NoOfDefinedRestrictedHolidays", resourceCulture);
            }
        }
        
        /// <summary>
        /// This combined key must appear in the resources exactly as written. It is unrelated to
        /// the separate NoOfDefinedGlobalHolidays and MaxNoOfGlobalHolidays entries.
        /// </summary>
        public static string HolidaySetting_NoOfMaxGlobalHolidays_NoOfDefinedGlobalHolidays {
            get {
                return ResourceManager.GetString("HolidaySetting_NoOfMaxGlobalHolidays_NoOfDefinedGlobalHolidays", resourceCulture);
            }
        }
        
        public static string HolidaySetting_PerYear {
            get {
                return ResourceManager.GetString("HolidaySetting_PerYear", resourceCulture);
            }
        }
        
        /// <summary>
        /// Message text only. No check that restricted holidays are in use is carried out here.
        /// </summary>
        public static string HolidaySetting_Restricted_Holidays_InUse {
            get {
                return ResourceManager.GetString("HolidaySetting_Restricted_Holidays_InUse", resourceCulture);
            }
        }
        
        /// <summary>
        /// HolidaysNo and HolidaysYes return display words, not booleans. Any mapping from stored
        /// flags to these words lies outside this getter.
        /// </summary>
        public static string HolidaysNo {
            get {
                return ResourceManager.GetString("HolidaysNo", resourceCulture);
            }
        }
        
        public static string HolidaysYes {
            get {
                return ResourceManager.GetString("HolidaysYes", resourceCulture);
            }
        }
        
        public static string Ignore_Include {
            get {
                return ResourceManager.GetString("Ignore_Include", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label only. Duplicate punches are not detected or ignored by reading this property.
        /// </summary>
        public static string IgnoreDuplicatePunches_ShiftSettings {
            get {
                return ResourceManager.GetString("IgnoreDuplicatePunches_ShiftSettings", resourceCulture);
            }
        }
        
        public static string Import_Data {
            get {
                return ResourceManager.GetString("Import_Data", resourceCulture);
            }
        }
        
        public static string Import_Data_Title {
            get {
                return ResourceManager.GetString("Import_Data_Title", resourceCulture);
            }
        }
        
        public static string ImportFiles_Separation {
            get {
                return ResourceManager.GetString("ImportFiles_Separation", resourceCulture);
            }
        }
        
        /// <summary>
        /// Supplies the validation message wording. The comparison between inactive date and date
        /// of joining is not made in this getter.
        /// </summary>
        public static string InactiveDateshouldbegreaterthanDOJ {
            get {
                return ResourceManager.GetString("InactiveDateshouldbegreaterthanDOJ", resourceCulture);
            }
        }
        
        public static string IncludingOD {
            get {
                return ResourceManager.GetString("IncludingOD", resourceCulture);
            }
        }
        
        public static string IndicatesMandatoryFields {
            get {
                return ResourceManager.GetString("IndicatesMandatoryFields", resourceCulture);
            }
        }
        
        public static string Individual_Users {
            get {
                return ResourceManager.GetString("Individual_Users", resourceCulture);
            }
        }
        
        public static string InPunchDeviationHrsReport {
            get {
                return ResourceManager.GetString("InPunchDeviationHrsReport", resourceCulture);
            }
        }
        
        /// <summary>
        /// InterveningNo and InterveningYes are independent keys returning display text. Neither
        /// carries a flag value.
        /// </summary>
        public static string InterveningNo {
            get {
                return ResourceManager.GetString("InterveningNo", resourceCulture);
            }
        }
        
        public static string InterveningYes {
            get {
                return ResourceManager.GetString("InterveningYes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Message text only. The application date is not validated here.
        /// </summary>
        public static string InvalidApplicationDate {
            get {
                return ResourceManager.GetString("InvalidApplicationDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Caption text for an address field. No IP address is read, parsed or returned.
        /// </summary>
        public static string IP_Address {
            get {
                return ResourceManager.GetString("IP_Address", resourceCulture);
            }
        }
        
        /// <summary>
        /// Despite the Is prefix, this is a string property rather than a flag. It yields the text
        /// stored under the key, or null if the key is missing.
        /// </summary>
        public static string IsFlexibleTimings {
            get {
                return ResourceManager.GetString("IsFlexibleTimings", resourceCulture);
            }
        }
        
        public static string January {
            get {
                return ResourceManager.GetString("January", resourceCulture);
            }
        }
        
        public static string July {
            get {
                return ResourceManager.GetString("July", resourceCulture);
            }
        }
        
        public static string June {
            get {
                return ResourceManager.GetString("June", resourceCulture);
            }
        }
        
        /// <summary>
        /// A general effective-date label looked up under its own key. It is separate from the
        /// EmployeeMaster_*_EffectiveDate entries, so changing one does not change the others.
        /// </summary>
        public static string Label_EffectiveDate {
            get {
                return ResourceManager.GetString("Label_EffectiveDate", resourceCulture);
            }
        }
    }
}
