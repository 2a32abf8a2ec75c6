namespace Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resource_AR {
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ الإجازة.
        /// </summary>
        public static string email_LeaveDate {
            get {
                return ResourceManager.GetString("email_LeaveDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نوع الإجازة  .
        /// </summary>
        public static string email_LeaveType {
            get {
                return ResourceManager.GetString("email_LeaveType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عدد أيام الإجازة.
        /// </summary>
        public static string email_NumberOfDaysApplied {
            get {
                return ResourceManager.GetString("email_NumberOfDaysApplied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عدد ساعات الإجازة.
        /// </summary>
        public static string email_NumberOfHoursApplied {
            get {
                return ResourceManager.GetString("email_NumberOfHoursApplied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أستمارة طلب إجازة خارجية  .
        /// </summary>
        public static string email_OndutyApplicationForm {
            get {
                return ResourceManager.GetString("email_OndutyApplicationForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إستئذان.
        /// </summary>
        public static string email_Permission {
            get {
                return ResourceManager.GetString("email_Permission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أستمارة طلب استئذان.
        /// </summary>
        public static string email_PermissionForm {
            get {
                return ResourceManager.GetString("email_PermissionForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to وقت بدأ الاستئذان  .
        /// </summary>
        public static string email_PermissionFromTime {
            get {
                return ResourceManager.GetString("email_PermissionFromTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to وقت نهاية الاستئذان  .
        /// </summary>
        public static string email_PermissionToTime {
            get {
                return ResourceManager.GetString("email_PermissionToTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to سبب  .
        /// </summary>
        public static string email_Reason {
            get {
                return ResourceManager.GetString("email_Reason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ملاحظات.
        /// </summary>
        public static string email_Remarks {
            get {
                return ResourceManager.GetString("email_Remarks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الجلسة.
        /// </summary>
        public static string email_Session {
            get {
                return ResourceManager.GetString("email_Session", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حالة الطلب  .
        /// </summary>
        public static string email_Status {
            get {
                return ResourceManager.GetString("email_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  إلي تاريخ.
        /// </summary>
        public static string email_ToDate {
            get {
                return ResourceManager.GetString("email_ToDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  إلي الجلسة.
        /// </summary>
        public static string email_ToSession {
            get {
                return ResourceManager.GetString("email_ToSession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to طلب إجازة الخاصة ب.
        /// </summary>
        public static string email_YourLeaveApplicationFor {
            get {
                return ResourceManager.GetString("email_YourLeaveApplicationFor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to طلب إجازة خارجية الخاصة ب.
        /// </summary>
        public static string email_YourOndutyApplicationFor {
            get {
                return ResourceManager.GetString("email_YourOndutyApplicationFor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to طلب استئذان الخاصة.
        /// </summary>
        public static string email_YourPermissionApplicationFor {
            get {
                return ResourceManager.GetString("email_YourPermissionApplicationFor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to جهة الاعتماد.
        /// </summary>
        public static string Emp_ApprovalAuthority {
            get {
                return ResourceManager.GetString("Emp_ApprovalAuthority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to فئة.
        /// </summary>
        public static string Emp_CategoryName {
            get {
                return ResourceManager.GetString("Emp_CategoryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to النوع.
        /// </summary>
        public static string Emp_TypeName {
            get {
                return ResourceManager.GetString("Emp_TypeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to البطاقة رقم وضع.
        /// </summary>
        public static string Employee_Card_No_Status {
            get {
                return ResourceManager.GetString("Employee_Card_No_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to رقم تعريف الموظف.
        /// </summary>
        public static string Employee_Code_Id {
            get {
                return ResourceManager.GetString("Employee_Code_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الميدان 1.
        /// </summary>
        public static string Employee_CustomField1 {
            get {
                return ResourceManager.GetString("Employee_CustomField1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الميدان 2.
        /// </summary>
        public static string Employee_CustomField2 {
            get {
                return ResourceManager.GetString("Employee_CustomField2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الميدان 3.
        /// </summary>
        public static string Employee_CustomField3 {
            get {
                return ResourceManager.GetString("Employee_CustomField3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الميدان 4.
        /// </summary>
        public static string Employee_CustomField4 {
            get {
                return ResourceManager.GetString("Employee_CustomField4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الميدان 5.
        /// </summary>
        public static string Employee_CustomField5 {
            get {
                return ResourceManager.GetString("Employee_CustomField5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  إجازة السياسة.
        /// </summary>
        public static string Employee_LeavePolicy {
            get {
                return ResourceManager.GetString("Employee_LeavePolicy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to موظف.
        /// </summary>
        public static string Employee_Management {
            get {
                return ResourceManager.GetString("Employee_Management", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to موظف İsrael.
        /// </summary>
        public static string Employee_Management_Icon {
            get {
                return ResourceManager.GetString("Employee_Management_Icon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إدارة عمال.
        /// </summary>
        public static string Employee_Management_Title {
            get {
                return ResourceManager.GetString("Employee_Management_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يجب أن بدأ تاريخ الموظف يكون أكبر من أو يساوي تاريخ الانضمام.
        /// </summary>
        public static string Employee_Master_Alert_DOJGreaterPrevious {
            get {
                return ResourceManager.GetString("Employee_Master_Alert_DOJGreaterPrevious", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to موظف official.
        /// </summary>
        public static string Employee_official {
            get {
                return ResourceManager.GetString("Employee_official", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الآخرون.
        /// </summary>
        public static string Employee_Others {
            get {
                return ResourceManager.GetString("Employee_Others", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to موظف شخصية.
        /// </summary>
        public static string Employee_personal {
            get {
                return ResourceManager.GetString("Employee_personal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تسمية ملف.
        /// </summary>
        public static string EmployeeInOut_ReportFile {
            get {
                return ResourceManager.GetString("EmployeeInOut_ReportFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmployeeInOutDetails.
        /// </summary>
        public static string EmployeeInOutDetails {
            get {
                return ResourceManager.GetString("EmployeeInOutDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نوع تقرير.
        /// </summary>
        public static string EmployeeInOutReportType {
            get {
                return ResourceManager.GetString("EmployeeInOutReportType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ملخص EmployeeInOut.
        /// </summary>
        public static string EmployeeInOutSummary {
            get {
                return ResourceManager.GetString("EmployeeInOutSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مخصصات.
        /// </summary>
        public static string EmployeeMaster_Allowances {
            get {
                return ResourceManager.GetString("EmployeeMaster_Allowances", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ الذكرى.
        /// </summary>
        public static string EmployeeMaster_AnniversaryDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_AnniversaryDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الراتب الاساسي اعتبارا من تاريخ  .
        /// </summary>
        public static string EmployeeMaster_BasicSal_EffectiveDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_BasicSal_EffectiveDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to راتب أساسي  .
        /// </summary>
        public static string EmployeeMaster_BasicSalary {
            get {
                return ResourceManager.GetString("EmployeeMaster_BasicSalary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to فصيلة الدم.
        /// </summary>
        public static string EmployeeMaster_BloodGroup {
            get {
                return ResourceManager.GetString("EmployeeMaster_BloodGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يستحق الإجازة تعويضية السماح.
        /// </summary>
        public static string EmployeeMaster_CompensationOffEligible {
            get {
                return ResourceManager.GetString("EmployeeMaster_CompensationOffEligible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تأكيد كلمة السر.
        /// </summary>
        public static string EmployeeMaster_ConfirmPassword {
            get {
                return ResourceManager.GetString("EmployeeMaster_ConfirmPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عنوان الاتصال.
        /// </summary>
        public static string EmployeeMaster_ContactAddress {
            get {
                return ResourceManager.GetString("EmployeeMaster_ContactAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ الولادة.
        /// </summary>
        public static string EmployeeMaster_DateOfBirth {
            get {
                return ResourceManager.GetString("EmployeeMaster_DateOfBirth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ الميلاد حسب السجل.
        /// </summary>
        public static string EmployeeMaster_DateOfBirthAsPerRecord {
            get {
                return ResourceManager.GetString("EmployeeMaster_DateOfBirthAsPerRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الموظف تاريخ انضمام.
        /// </summary>
        public static string EmployeeMaster_DateOfJoining {
            get {
                return ResourceManager.GetString("EmployeeMaster_DateOfJoining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تعيين.
        /// </summary>
        public static string EmployeeMaster_Designation {
            get {
                return ResourceManager.GetString("EmployeeMaster_Designation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to التعيين اعتبارا من تاريخ  .
        /// </summary>
        public static string EmployeeMaster_Designation_EffectiveDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_Designation_EffectiveDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مقاطعة.
        /// </summary>
        public static string EmployeeMaster_District {
            get {
                return ResourceManager.GetString("EmployeeMaster_District", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يحق ESI.
        /// </summary>
        public static string EmployeeMaster_EligibleOfESI {
            get {
                return ResourceManager.GetString("EmployeeMaster_EligibleOfESI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to معرف البريد.
        /// </summary>
        public static string EmployeeMaster_EmailId {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmailId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to موظف فئة أعتبرا من تاريخ  .
        /// </summary>
        public static string EmployeeMaster_EmployeeCategory_EffectiveDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmployeeCategory_EffectiveDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to موظف اسم الأول.
        /// </summary>
        public static string EmployeeMaster_EmployeeFirstName {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmployeeFirstName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to هوية الرسمية للموظف.
        /// </summary>
        public static string EmployeeMaster_EmployeeID {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmployeeID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to موظف الاسم  .
        /// </summary>
        public static string EmployeeMaster_EmployeeName {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmployeeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to موظف حالة.
        /// </summary>
        public static string EmployeeMaster_EmployeeStatus {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmployeeStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to موظف نوع أعتبرا من تاريخ  .
        /// </summary>
        public static string EmployeeMaster_EmployeeType_EffectiveDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_EmployeeType_EffectiveDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to دخول دين.
        /// </summary>
        public static string EmployeeMaster_EnterReligion {
            get {
                return ResourceManager.GetString("EmployeeMaster_EnterReligion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to دخول وصف الدين.
        /// </summary>
        public static string EmployeeMaster_EnterReligionDescription {
            get {
                return ResourceManager.GetString("EmployeeMaster_EnterReligionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إستبعاد من التقارير.
        /// </summary>
        public static string EmployeeMaster_ExcludeFromReports {
            get {
                return ResourceManager.GetString("EmployeeMaster_ExcludeFromReports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم الأب.
        /// </summary>
        public static string EmployeeMaster_FathersName {
            get {
                return ResourceManager.GetString("EmployeeMaster_FathersName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to جنس.
        /// </summary>
        public static string EmployeeMaster_Gender {
            get {
                return ResourceManager.GetString("EmployeeMaster_Gender", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم العائلة.
        /// </summary>
        public static string EmployeeMaster_LastName {
            get {
                return ResourceManager.GetString("EmployeeMaster_LastName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الذي يسلم مسؤول الإجازة.
        /// </summary>
        public static string EmployeeMaster_LeaveSanctioningAuthority {
            get {
                return ResourceManager.GetString("EmployeeMaster_LeaveSanctioningAuthority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحالة الاجتماعية.
        /// </summary>
        public static string EmployeeMaster_MaritalStatus {
            get {
                return ResourceManager.GetString("EmployeeMaster_MaritalStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم وسط.
        /// </summary>
        public static string EmployeeMaster_MiddleName {
            get {
                return ResourceManager.GetString("EmployeeMaster_MiddleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to رقم الهاتف.
        /// </summary>
        public static string EmployeeMaster_MobileNumber {
            get {
                return ResourceManager.GetString("EmployeeMaster_MobileNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم الأم.
        /// </summary>
        public static string EmployeeMaster_MothersName {
            get {
                return ResourceManager.GetString("EmployeeMaster_MothersName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الجنسيه.
        /// </summary>
        public static string EmployeeMaster_Nationality {
            get {
                return ResourceManager.GetString("EmployeeMaster_Nationality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الأطفال عدد.
        /// </summary>
        public static string EmployeeMaster_NoOfChildren {
            get {
                return ResourceManager.GetString("EmployeeMaster_NoOfChildren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عدد الزوجات.
        /// </summary>
        public static string EmployeeMaster_NoOfSpouse {
            get {
                return ResourceManager.GetString("EmployeeMaster_NoOfSpouse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يحق OT.
        /// </summary>
        public static string EmployeeMaster_OTEligible {
            get {
                return ResourceManager.GetString("EmployeeMaster_OTEligible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OutDoor موظف.
        /// </summary>
        public static string EmployeeMaster_OutDoorEmployee {
            get {
                return ResourceManager.GetString("EmployeeMaster_OutDoorEmployee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ انتهاء صلاحية جواز السفر.
        /// </summary>
        public static string EmployeeMaster_PassportExpiryDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_PassportExpiryDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to جواز سفر رقم.
        /// </summary>
        public static string EmployeeMaster_PassportNo {
            get {
                return ResourceManager.GetString("EmployeeMaster_PassportNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to كلمة السر.
        /// </summary>
        public static string EmployeeMaster_Password {
            get {
                return ResourceManager.GetString("EmployeeMaster_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العنوان الدائم.
        /// </summary>
        public static string EmployeeMaster_PermanentAddress {
            get {
                return ResourceManager.GetString("EmployeeMaster_PermanentAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to موظف البريد الشخصي.
        /// </summary>
        public static string EmployeeMaster_PersionalMailId {
            get {
                return ResourceManager.GetString("EmployeeMaster_PersionalMailId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to رقم التليفون.
        /// </summary>
        public static string EmployeeMaster_PhoneNumber {
            get {
                return ResourceManager.GetString("EmployeeMaster_PhoneNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الصورة.
        /// </summary>
        public static string EmployeeMaster_Photo {
            get {
                return ResourceManager.GetString("EmployeeMaster_Photo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم السياسة 1.
        /// </summary>
        public static string EmployeeMaster_PolicyName1 {
            get {
                return ResourceManager.GetString("EmployeeMaster_PolicyName1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم السياسة 2.
        /// </summary>
        public static string EmployeeMaster_PolicyName2 {
            get {
                return ResourceManager.GetString("EmployeeMaster_PolicyName2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الخبره السابقه.
        /// </summary>
        public static string EmployeeMaster_PreviousExperience {
            get {
                return ResourceManager.GetString("EmployeeMaster_PreviousExperience", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مؤهل وقت انضمام.
        /// </summary>
        public static string EmployeeMaster_QualifactionAtTheTimeOfJoining {
            get {
                return ResourceManager.GetString("EmployeeMaster_QualifactionAtTheTimeOfJoining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مؤهل خلال التوظيف.
        /// </summary>
        public static string EmployeeMaster_QualificationDuringEmployment {
            get {
                return ResourceManager.GetString("EmployeeMaster_QualificationDuringEmployment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to دين.
        /// </summary>
        public static string EmployeeMaster_Religion {
            get {
                return ResourceManager.GetString("EmployeeMaster_Religion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الإبلاغ إلى.
        /// </summary>
        public static string EmployeeMaster_ReportingTo {
            get {
                return ResourceManager.GetString("EmployeeMaster_ReportingTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to وسائل الانتقال.
        /// </summary>
        public static string EmployeeMaster_Transportation {
            get {
                return ResourceManager.GetString("EmployeeMaster_Transportation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مجموعة المستخدم.
        /// </summary>
        public static string EmployeeMaster_UserGroup {
            get {
                return ResourceManager.GetString("EmployeeMaster_UserGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم المستخدم.
        /// </summary>
        public static string EmployeeMaster_UserName {
            get {
                return ResourceManager.GetString("EmployeeMaster_UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to رقم المركبة.
        /// </summary>
        public static string EmployeeMaster_VehicleNumber {
            get {
                return ResourceManager.GetString("EmployeeMaster_VehicleNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نوع السيارة.
        /// </summary>
        public static string EmployeeMaster_VehicleType {
            get {
                return ResourceManager.GetString("EmployeeMaster_VehicleType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ انتهاء التأشيرة.
        /// </summary>
        public static string EmployeeMaster_VisaExpiryDate {
            get {
                return ResourceManager.GetString("EmployeeMaster_VisaExpiryDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to رقم التأشيرة.
        /// </summary>
        public static string EmployeeMaster_VisaNo {
            get {
                return ResourceManager.GetString("EmployeeMaster_VisaNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا. من الأيام المطبقة.
        /// </summary>
        public static string Encashment_Nodaysapplied {
            get {
                return ResourceManager.GetString("Encashment_Nodaysapplied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الأيام المتبقية.
        /// </summary>
        public static string Encashment_Remainingdays {
            get {
                return ResourceManager.GetString("Encashment_Remainingdays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to التشفير.
        /// </summary>
        public static string Encrypt {
            get {
                return ResourceManager.GetString("Encrypt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EntergraceShiftin.
        /// </summary>
        public static string EntergraceShiftin {
            get {
                return ResourceManager.GetString("EntergraceShiftin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EntergraceShiftOut.
        /// </summary>
        public static string EntergraceShiftOut {
            get {
                return ResourceManager.GetString("EntergraceShiftOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أدخل OT الماكس.
        /// </summary>
        public static string EntermaxOT {
            get {
                return ResourceManager.GetString("EntermaxOT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أدخل OT المين.
        /// </summary>
        public static string EnterminOT {
            get {
                return ResourceManager.GetString("EnterminOT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to فرع.
        /// </summary>
        public static string EntranceMaster_Branch {
            get {
                return ResourceManager.GetString("EntranceMaster_Branch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to شركة.
        /// </summary>
        public static string EntranceMaster_Company {
            get {
                return ResourceManager.GetString("EntranceMaster_Company", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to قسم.
        /// </summary>
        public static string EntranceMaster_Department {
            get {
                return ResourceManager.GetString("EntranceMaster_Department", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to دخول الوصف.
        /// </summary>
        public static string EntranceMaster_Entrance_Desc {
            get {
                return ResourceManager.GetString("EntranceMaster_Entrance_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الدخول الاسم.
        /// </summary>
        public static string EntranceMaster_Entrance_Name {
            get {
                return ResourceManager.GetString("EntranceMaster_Entrance_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to دخول باب الاسم هناك موجودة بالفعل.
        /// </summary>
        public static string EntranceMaster_Entrance_Name_Duplicate {
            get {
                return ResourceManager.GetString("EntranceMaster_Entrance_Name_Duplicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to في محطة.
        /// </summary>
        public static string EntranceMaster_In_Terminal {
            get {
                return ResourceManager.GetString("EntranceMaster_In_Terminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا. من المحطات.
        /// </summary>
        public static string EntranceMaster_NoOfINTerminals {
            get {
                return ResourceManager.GetString("EntranceMaster_NoOfINTerminals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا. من المحطات الخارجة.
        /// </summary>
        public static string EntranceMaster_NoOfOUTTerminals {
            get {
                return ResourceManager.GetString("EntranceMaster_NoOfOUTTerminals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to خارج محطة.
        /// </summary>
        public static string EntranceMaster_Out_Terminal {
            get {
                return ResourceManager.GetString("EntranceMaster_Out_Terminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to منطقة.
        /// </summary>
        public static string EntranceMaster_Region {
            get {
                return ResourceManager.GetString("EntranceMaster_Region", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الماضي الأيام في الدخول / الاستئذان.
        /// </summary>
        public static string EntryforPastDays_Leave_Permission {
            get {
                return ResourceManager.GetString("EntryforPastDays_Leave_Permission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الماضي الأيام موظف في الدخول / الاستئذان.
        /// </summary>
        public static string EntryforPastDays_Leave_Permission_Individual {
            get {
                return ResourceManager.GetString("EntryforPastDays_Leave_Permission_Individual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أخطاء الاتصالات.
        /// </summary>
        public static string Errormsg_Roaster {
            get {
                return ResourceManager.GetString("Errormsg_Roaster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Errormsg_Roster.
        /// </summary>
        public static string Errormsg_Roster {
            get {
                return ResourceManager.GetString("Errormsg_Roster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to سياسة الاجازة التي تنص على عدم.
        /// </summary>
        public static string ExceedsSuccessiveDays {
            get {
                return ResourceManager.GetString("ExceedsSuccessiveDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ال استبعاد.
        /// </summary>
        public static string ExcludingOD {
            get {
                return ResourceManager.GetString("ExcludingOD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تصدير إلى PDF.
        /// </summary>
        public static string Export_To_PDF {
            get {
                return ResourceManager.GetString("Export_To_PDF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الكل.
        /// </summary>
        public static string ExportData_All {
            get {
                return ResourceManager.GetString("ExportData_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحضور البيانات.
        /// </summary>
        public static string ExportData_AttendanceData {
            get {
                return ResourceManager.GetString("ExportData_AttendanceData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to قائمة المجال.
        /// </summary>
        public static string ExportData_FieldList {
            get {
                return ResourceManager.GetString("ExportData_FieldList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لغى ثقوب.
        /// </summary>
        public static string ExportData_IgnoredPunches {
            get {
                return ResourceManager.GetString("ExportData_IgnoredPunches", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ثقوب تتضمن.
        /// </summary>
        public static string ExportData_IncludedPunches {
            get {
                return ResourceManager.GetString("ExportData_IncludedPunches", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to منتخب.
        /// </summary>
        public static string ExportData_Mapped {
            get {
                return ResourceManager.GetString("ExportData_Mapped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OT البيانات.
        /// </summary>
        public static string ExportData_OTData {
            get {
                return ResourceManager.GetString("ExportData_OTData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مجال القائمة المحددة.
        /// </summary>
        public static string ExportData_SelectedFieldList {
            get {
                return ResourceManager.GetString("ExportData_SelectedFieldList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to منتخب.
        /// </summary>
        public static string ExportData_UnMapped {
            get {
                return ResourceManager.GetString("ExportData_UnMapped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تصدير نوع الملف.
        /// </summary>
        public static string ExportFile_Type {
            get {
                return ResourceManager.GetString("ExportFile_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to فاكس.
        /// </summary>
        public static string Fax_No {
            get {
                return ResourceManager.GetString("Fax_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to فبراير.
        /// </summary>
        public static string February {
            get {
                return ResourceManager.GetString("February", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الخامس الأسبوع.
        /// </summary>
        public static string FifthWeek {
            get {
                return ResourceManager.GetString("FifthWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الأول الأسبوع.
        /// </summary>
        public static string FirstWeek {
            get {
                return ResourceManager.GetString("FirstWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مرنة.
        /// </summary>
        public static string Flexi_Heading {
            get {
                return ResourceManager.GetString("Flexi_Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إعدادات Flexi.
        /// </summary>
        public static string Flexi_Settings_Menu {
            get {
                return ResourceManager.GetString("Flexi_Settings_Menu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إعدادات Flexi.
        /// </summary>
        public static string Flexi_Settings_Menu_Title {
            get {
                return ResourceManager.GetString("Flexi_Settings_Menu_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to قابل للتكيف.
        /// </summary>
        public static string Flexible {
            get {
                return ResourceManager.GetString("Flexible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إعدادات الوقت الإضافي المرن.
        /// </summary>
        public static string Flexible_Over_Time_Settings {
            get {
                return ResourceManager.GetString("Flexible_Over_Time_Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ساعات مرنة.
        /// </summary>
        public static string FlexibleHours {
            get {
                return ResourceManager.GetString("FlexibleHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to توقيتات مرنة.
        /// </summary>
        public static string FlexibleTimings {
            get {
                return ResourceManager.GetString("FlexibleTimings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FlexibleTimings.
        /// </summary>
        public static string FlexibleTimings1 {
            get {
                return ResourceManager.GetString("FlexibleTimings1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to آخر وقت تسجيل الدخول  .
        /// </summary>
        public static string Footer_LastLoginTime {
            get {
                return ResourceManager.GetString("Footer_LastLoginTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to آخر وقت تسجيل الخروج  .
        /// </summary>
        public static string Footer_LastLogoutTime {
            get {
                return ResourceManager.GetString("Footer_LastLogoutTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الرابع الأسبوع.
        /// </summary>
        public static string FourthWeek {
            get {
                return ResourceManager.GetString("FourthWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FreeScan.
        /// </summary>
        public static string FreeScan {
            get {
                return ResourceManager.GetString("FreeScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الجمعة.
        /// </summary>
        public static string Friday {
            get {
                return ResourceManager.GetString("Friday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحضور يوم كامل.
        /// </summary>
        public static string Full_Day_Attendance {
            get {
                return ResourceManager.GetString("Full_Day_Attendance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مفتاح الوظيفة  .
        /// </summary>
        public static string FunctionKey {
            get {
                return ResourceManager.GetString("FunctionKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to توليد.
        /// </summary>
        public static string Generate {
            get {
                return ResourceManager.GetString("Generate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مدينة.
        /// </summary>
        public static string Generic_City_Master {
            get {
                return ResourceManager.GetString("Generic_City_Master", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to قطر.
        /// </summary>
        public static string Generic_Country_Master {
            get {
                return ResourceManager.GetString("Generic_Country_Master", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الصف.
        /// </summary>
        public static string Generic_Grade_Master {
            get {
                return ResourceManager.GetString("Generic_Grade_Master", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to رئيسي الدولة.
        /// </summary>
        public static string Generic_State_Master {
            get {
                return ResourceManager.GetString("Generic_State_Master", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to النعمة / التحول.
        /// </summary>
        public static string GraceShiftIn {
            get {
                return ResourceManager.GetString("GraceShiftIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GraceShiftOut.
        /// </summary>
        public static string GraceShiftOut {
            get {
                return ResourceManager.GetString("GraceShiftOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الصف مستوى.
        /// </summary>
        public static string Grade_GradeLevel {
            get {
                return ResourceManager.GetString("Grade_GradeLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم الدرجة.
        /// </summary>
        public static string Grade_GradeName {
            get {
                return ResourceManager.GetString("Grade_GradeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إلغاء  .
        /// </summary>
        public static string Grid_Cancel {
            get {
                return ResourceManager.GetString("Grid_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تجر عنوان العمود هنا لمجموعة حسب ذلك العمود.
        /// </summary>
        public static string Grid_Dragacolumnheaderheretogroupbythatcolumn {
            get {
                return ResourceManager.GetString("Grid_Dragacolumnheaderheretogroupbythatcolumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تعديل  .
        /// </summary>
        public static string Grid_Edit {
            get {
                return ResourceManager.GetString("Grid_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to خطأ.
        /// </summary>
        public static string Grid_False {
            get {
                return ResourceManager.GetString("Grid_False", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا توجد بيانات لعرض  .
        /// </summary>
        public static string Grid_Nodatatodisplay {
            get {
                return ResourceManager.GetString("Grid_Nodatatodisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا يوجد سجل موجود  .
        /// </summary>
        public static string Grid_NoRecordFound {
            get {
                return ResourceManager.GetString("Grid_NoRecordFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to صحيح.
        /// </summary>
        public static string Grid_True {
            get {
                return ResourceManager.GetString("Grid_True", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تحديث  .
        /// </summary>
        public static string Grid_Update {
            get {
                return ResourceManager.GetString("Grid_Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to سياسة الاجازة الجماعية موجودة.
        /// </summary>
        public static string GroupLeavePolicyExists {
            get {
                return ResourceManager.GetString("GroupLeavePolicyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نصف يوم الحضور  .
        /// </summary>
        public static string Half_Day_Attendance {
            get {
                return ResourceManager.GetString("Half_Day_Attendance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to شركة عطلة.
        /// </summary>
        public static string Holiday_CompanyWise {
            get {
                return ResourceManager.GetString("Holiday_CompanyWise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عطلة العالمي.
        /// </summary>
        public static string Holiday_GlobalHoliday {
            get {
                return ResourceManager.GetString("Holiday_GlobalHoliday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إدارة العطل.
        /// </summary>
        public static string Holiday_Management {
            get {
                return ResourceManager.GetString("Holiday_Management", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العطلة Management_Icon.
        /// </summary>
        public static string Holiday_Management_Icon {
            get {
                return ResourceManager.GetString("Holiday_Management_Icon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إدارة العطل.
        /// </summary>
        public static string Holiday_Management_Title {
            get {
                return ResourceManager.GetString("Holiday_Management_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to محدودة عطلة.
        /// </summary>
        public static string Holiday_RestrictedHoliday {
            get {
                return ResourceManager.GetString("Holiday_RestrictedHoliday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to التاريخ.
        /// </summary>
        public static string Holidays_Date {
            get {
                return ResourceManager.GetString("Holidays_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to وصف.
        /// </summary>
        public static string Holidays_Desc {
            get {
                return ResourceManager.GetString("Holidays_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نوع العطلة.
        /// </summary>
        public static string Holidays_Holiday_Type {
            get {
                return ResourceManager.GetString("Holidays_Holiday_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العطلة السنة.
        /// </summary>
        public static string Holidays_Holiday_Year {
            get {
                return ResourceManager.GetString("Holidays_Holiday_Year", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحد الاقصى للعطل العالميه.
        /// </summary>
        public static string HolidaySetting_MaxNoOfGlobalHolidays {
            get {
                return ResourceManager.GetString("HolidaySetting_MaxNoOfGlobalHolidays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحد الاقصى للعطل المحددة.
        /// </summary>
        public static string HolidaySetting_MaxNoOfRestrictedHolidays {
            get {
                return ResourceManager.GetString("HolidaySetting_MaxNoOfRestrictedHolidays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا من المحدد العطلات العالمية.
        /// </summary>
        public static string HolidaySetting_NoOfDefinedGlobalHolidays {
            get {
                return ResourceManager.GetString("HolidaySetting_NoOfDefinedGlobalHolidays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا من العطلات اقتصرت المحدد.
        /// </summary>
        public static string HolidaySetting_NoOfDefinedRestrictedHolidays {
            get {
                return ResourceManager.GetString("HolidaySetting_NoOfDefinedRestrictedHolidays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا من العطلات العالمية الحد الأقصى.
        /// </summary>
        public static string HolidaySetting_NoOfMaxGlobalHolidays_NoOfDefinedGlobalHolidays {
            get {
                return ResourceManager.GetString("HolidaySetting_NoOfMaxGlobalHolidays_NoOfDefinedGlobalHolidays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to في السنة.
        /// </summary>
        public static string HolidaySetting_PerYear {
            get {
                return ResourceManager.GetString("HolidaySetting_PerYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العطلات المقيدة الحالية في الاستخدام يجب أن يزال من الإدارة العطلات قبل حذف الإعداد.
        /// </summary>
        public static string HolidaySetting_Restricted_Holidays_InUse {
            get {
                return ResourceManager.GetString("HolidaySetting_Restricted_Holidays_InUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العطلات لا.
        /// </summary>
        public static string HolidaysNo {
            get {
                return ResourceManager.GetString("HolidaysNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العطلات نعم.
        /// </summary>
        public static string HolidaysYes {
            get {
                return ResourceManager.GetString("HolidaysYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تجاهل  /إنْ.
        /// </summary>
        public static string Ignore_Include {
            get {
                return ResourceManager.GetString("Ignore_Include", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تجاهل ثقبا مكررا.
        /// </summary>
        public static string IgnoreDuplicatePunches_ShiftSettings {
            get {
                return ResourceManager.GetString("IgnoreDuplicatePunches_ShiftSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to استيراد البيانات.
        /// </summary>
        public static string Import_Data {
            get {
                return ResourceManager.GetString("Import_Data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to استيراد البيانات.
        /// </summary>
        public static string Import_Data_Title {
            get {
                return ResourceManager.GetString("Import_Data_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الملفات استيراد الفصل.
        /// </summary>
        public static string ImportFiles_Separation {
            get {
                return ResourceManager.GetString("ImportFiles_Separation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يجب أن بدأ تاريخ أكبر من أو يساوي تاريخ الانضمام.
        /// </summary>
        public static string InactiveDateshouldbegreaterthanDOJ {
            get {
                return ResourceManager.GetString("InactiveDateshouldbegreaterthanDOJ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تشمل OD.
        /// </summary>
        public static string IncludingOD {
            get {
                return ResourceManager.GetString("IncludingOD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تعني تلك الحقول الإلزامية الخاصة.
        /// </summary>
        public static string IndicatesMandatoryFields {
            get {
                return ResourceManager.GetString("IndicatesMandatoryFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to المستخدمين الأفراد.
        /// </summary>
        public static string Individual_Users {
            get {
                return ResourceManager.GetString("Individual_Users", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نقاط الاختلاف الساعات.
        /// </summary>
        public static string InPunchDeviationHrsReport {
            get {
                return ResourceManager.GetString("InPunchDeviationHrsReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to في الانتظار.
        /// </summary>
        public static string InterveningNo {
            get {
                return ResourceManager.GetString("InterveningNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to في الانتظار.
        /// </summary>
        public static string InterveningYes {
            get {
                return ResourceManager.GetString("InterveningYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to موعد غير صالح.
        /// </summary>
        public static string InvalidApplicationDate {
            get {
                return ResourceManager.GetString("InvalidApplicationDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عنوان IP.
        /// </summary>
        public static string IP_Address {
            get {
                return ResourceManager.GetString("IP_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to هل مرنة توقيت.
        /// </summary>
        public static string IsFlexibleTimings {
            get {
                return ResourceManager.GetString("IsFlexibleTimings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يناير.
        /// </summary>
        public static string January {
            get {
                return ResourceManager.GetString("January", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يوليو.
        /// </summary>
        public static string July {
            get {
                return ResourceManager.GetString("July", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يونيو.
        /// </summary>
        public static string June {
            get {
                return ResourceManager.GetString("June", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to التاريخ الفعلي.
        /// </summary>
        public static string Label_EffectiveDate {
            get {
                return ResourceManager.GetString("Label_EffectiveDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نوع الدخول.
        /// </summary>
        public static string Label_EntryType {
            get {
                return ResourceManager.GetString("Label_EntryType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to دخول نوع.
        /// </summary>
        public static string Label_EntryType_AR {
            get {
                return ResourceManager.GetString("Label_EntryType_AR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to في محطات.
        /// </summary>
        public static string Label_InTerminals {
            get {
                return ResourceManager.GetString("Label_InTerminals", resourceCulture);
            }
        }
    }
}
