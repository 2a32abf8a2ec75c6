namespace Resources {
    public partial class resource_en {
        
        public static string Alert_NoLeavePolicyexistsforthisLeaveFromDateorToDate {
            get {
                return ResourceManager.GetString("Alert_NoLeavePolicyexistsforthisLeaveFromDateorToDate", resourceCulture);
            }
        }
        
        public static string Alert_NoOFConcurrentUsers {
            get {
                return ResourceManager.GetString("Alert_NoOFConcurrentUsers", resourceCulture);
            }
        }
        
        public static string Alert_NoPermissionHoursdefinedforthisEmployee {
            get {
                return ResourceManager.GetString("Alert_NoPermissionHoursdefinedforthisEmployee", resourceCulture);
            }
        }
        
        public static string Alert_NoProcessrecordfoundforthisduration {
            get {
                return ResourceManager.GetString("Alert_NoProcessrecordfoundforthisduration", resourceCulture);
            }
        }
        
        public static string Alert_NoPunchesFound {
            get {
                return ResourceManager.GetString("Alert_NoPunchesFound", resourceCulture);
            }
        }
        
        public static string Alert_Norecordfound {
            get {
                return ResourceManager.GetString("Alert_Norecordfound", resourceCulture);
            }
        }
        
        public static string Alert_NoRecords {
            get {
                return ResourceManager.GetString("Alert_NoRecords", resourceCulture);
            }
        }
        
        public static string Alert_Norecordsfound {
            get {
                return ResourceManager.GetString("Alert_Norecordsfound", resourceCulture);
            }
        }
        
        public static string Alert_Norecordstodelete {
            get {
                return ResourceManager.GetString("Alert_Norecordstodelete", resourceCulture);
            }
        }
        
        public static string Alert_Norecordstodisable {
            get {
                return ResourceManager.GetString("Alert_Norecordstodisable", resourceCulture);
            }
        }
        
        public static string Alert_Norecordstoenable {
            get {
                return ResourceManager.GetString("Alert_Norecordstoenable", resourceCulture);
            }
        }
        
        public static string Alert_NoShiftForThsClosingTime_TempWeekday {
            get {
                return ResourceManager.GetString("Alert_NoShiftForThsClosingTime_TempWeekday", resourceCulture);
            }
        }
        
        public static string Alert_NotavalidCollectRawDataConfigurationfile {
            get {
                return ResourceManager.GetString("Alert_NotavalidCollectRawDataConfigurationfile", resourceCulture);
            }
        }
        
        public static string Alert_NotavalidDataProcessConfigurationfile {
            get {
                return ResourceManager.GetString("Alert_NotavalidDataProcessConfigurationfile", resourceCulture);
            }
        }
        
        public static string Alert_NotSavedSucessfullySorry {
            get {
                return ResourceManager.GetString("Alert_NotSavedSucessfullySorry", resourceCulture);
            }
        }
        
        public static string Alert_NotValidShiftForLevels_TempWeekDay {
            get {
                return ResourceManager.GetString("Alert_NotValidShiftForLevels_TempWeekDay", resourceCulture);
            }
        }
        
        public static string Alert_number {
            get {
                return ResourceManager.GetString("Alert_number", resourceCulture);
            }
        }
        
        public static string Alert_NumberOfDaysAppliedShouldbefractionof5 {
            get {
                return ResourceManager.GetString("Alert_NumberOfDaysAppliedShouldbefractionof5", resourceCulture);
            }
        }
        
        public static string Alert_NumberOfDaysAppliedShouldbegreaterthanRemainingnumberofDays {
            get {
                return ResourceManager.GetString("Alert_NumberOfDaysAppliedShouldbegreaterthanRemainingnumberofDays", resourceCulture);
            }
        }
        
        public static string Alert_NumberOfDaysAppliedShouldbelesserthanRemainingnumberofDays {
            get {
                return ResourceManager.GetString("Alert_NumberOfDaysAppliedShouldbelesserthanRemainingnumberofDays", resourceCulture);
            }
        }
        
        public static string Alert_NumberofDaysappliedshouldlesserthanremainingleaves {
            get {
                return ResourceManager.GetString("Alert_NumberofDaysappliedshouldlesserthanremainingleaves", resourceCulture);
            }
        }
        
        public static string Alert_NumberOfDaysenteredisnotvalid {
            get {
                return ResourceManager.GetString("Alert_NumberOfDaysenteredisnotvalid", resourceCulture);
            }
        }
        
        public static string Alert_NumberofDaysshouldbetween1and365 {
            get {
                return ResourceManager.GetString("Alert_NumberofDaysshouldbetween1and365", resourceCulture);
            }
        }
        
        public static string Alert_NumberofSuccessiveDaysisnotmorethan365 {
            get {
                return ResourceManager.GetString("Alert_NumberofSuccessiveDaysisnotmorethan365", resourceCulture);
            }
        }
        
        public static string Alert_OndutyApplicationsaved {
            get {
                return ResourceManager.GetString("Alert_OndutyApplicationsaved", resourceCulture);
            }
        }
        
        public static string Alert_OndutyApplicationsavedSanction {
            get {
                return ResourceManager.GetString("Alert_OndutyApplicationsavedSanction", resourceCulture);
            }
        }
        
        public static string Alert_OndutyApplicationsavedSanctionButemailnotsend {
            get {
                return ResourceManager.GetString("Alert_OndutyApplicationsavedSanctionButemailnotsend", resourceCulture);
            }
        }
        
        public static string Alert_OnDutyEntryhasbeendeletedsucessfully {
            get {
                return ResourceManager.GetString("Alert_OnDutyEntryhasbeendeletedsucessfully", resourceCulture);
            }
        }
        
        public static string Alert_OnDutyentryisnotallowedforpastdate {
            get {
                return ResourceManager.GetString("Alert_OnDutyentryisnotallowedforpastdate", resourceCulture);
            }
        }
        
        public static string Alert_OrganizationCode {
            get {
                return ResourceManager.GetString("Alert_OrganizationCode", resourceCulture);
            }
        }
        
        public static string Alert_OrganizationCodeAlreadyExists {
            get {
                return ResourceManager.GetString("Alert_OrganizationCodeAlreadyExists", resourceCulture);
            }
        }
        
        public static string Alert_OrganizationConDesignation {
            get {
                return ResourceManager.GetString("Alert_OrganizationConDesignation", resourceCulture);
            }
        }
        
        public static string Alert_OrganizationConEmailID {
            get {
                return ResourceManager.GetString("Alert_OrganizationConEmailID", resourceCulture);
            }
        }
        
        public static string Alert_OrganizationConEmailIDAlreadyExists {
            get {
                return ResourceManager.GetString("Alert_OrganizationConEmailIDAlreadyExists", resourceCulture);
            }
        }
        
        public static string Alert_OrganizationConFirstName {
            get {
                return ResourceManager.GetString("Alert_OrganizationConFirstName", resourceCulture);
            }
        }
        
        public static string Alert_OrganizationConMobileNo {
            get {
                return ResourceManager.GetString("Alert_OrganizationConMobileNo", resourceCulture);
            }
        }
        
        public static string Alert_OrganizationConPhoneNo {
            get {
                return ResourceManager.GetString("Alert_OrganizationConPhoneNo", resourceCulture);
            }
        }
        
        public static string Alert_OrganizationCreationSuccessfully {
            get {
                return ResourceManager.GetString("Alert_OrganizationCreationSuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_OrganizationCreationUpdate {
            get {
                return ResourceManager.GetString("Alert_OrganizationCreationUpdate", resourceCulture);
            }
        }
        
        public static string Alert_Organizationdetailscannotbeempty {
            get {
                return ResourceManager.GetString("Alert_Organizationdetailscannotbeempty", resourceCulture);
            }
        }
        
        public static string Alert_OrganizationDisplayName {
            get {
                return ResourceManager.GetString("Alert_OrganizationDisplayName", resourceCulture);
            }
        }
        
        public static string Alert_OrganizationDisplayNameAlreadyExists {
            get {
                return ResourceManager.GetString("Alert_OrganizationDisplayNameAlreadyExists", resourceCulture);
            }
        }
        
        public static string Alert_OrganizationEmailID {
            get {
                return ResourceManager.GetString("Alert_OrganizationEmailID", resourceCulture);
            }
        }
        
        public static string Alert_OrganizationEmailIDAlreadyExists {
            get {
                return ResourceManager.GetString("Alert_OrganizationEmailIDAlreadyExists", resourceCulture);
            }
        }
        
        public static string Alert_OrganizationName {
            get {
                return ResourceManager.GetString("Alert_OrganizationName", resourceCulture);
            }
        }
        
        public static string Alert_OrganizationNameAlreadyExists {
            get {
                return ResourceManager.GetString("Alert_OrganizationNameAlreadyExists", resourceCulture);
            }
        }
        
        public static string Alert_OrgLeveleffdateshouldbeequaltoDOJ {
            get {
                return ResourceManager.GetString("Alert_OrgLeveleffdateshouldbeequaltoDOJ", resourceCulture);
            }
        }
        
        public static string Alert_OTCompOff_Settings_saved_successfully {
            get {
                return ResourceManager.GetString("Alert_OTCompOff_Settings_saved_successfully", resourceCulture);
            }
        }
        
        public static string Alert_OTHours {
            get {
                return ResourceManager.GetString("Alert_OTHours", resourceCulture);
            }
        }
        
        public static string Alert_OTHoursIncorrect {
            get {
                return ResourceManager.GetString("Alert_OTHoursIncorrect", resourceCulture);
            }
        }
        
        public static string Alert_OTHoursMissed {
            get {
                return ResourceManager.GetString("Alert_OTHoursMissed", resourceCulture);
            }
        }
        
        public static string Alert_OutDate {
            get {
                return ResourceManager.GetString("Alert_OutDate", resourceCulture);
            }
        }
        
        public static string Alert_OutDateCannotEmpty {
            get {
                return ResourceManager.GetString("Alert_OutDateCannotEmpty", resourceCulture);
            }
        }
        
        public static string Alert_OutDateShouldbeActiveYear {
            get {
                return ResourceManager.GetString("Alert_OutDateShouldbeActiveYear", resourceCulture);
            }
        }
        
        public static string Alert_OUTpunchtypeshouldbecreatedinpunchtypemaster {
            get {
                return ResourceManager.GetString("Alert_OUTpunchtypeshouldbecreatedinpunchtypemaster", resourceCulture);
            }
        }
        
        public static string Alert_OutTime {
            get {
                return ResourceManager.GetString("Alert_OutTime", resourceCulture);
            }
        }
        
        public static string Alert_OutTimeCannotEmpty {
            get {
                return ResourceManager.GetString("Alert_OutTimeCannotEmpty", resourceCulture);
            }
        }
        
        public static string Alert_outTimeFormat {
            get {
                return ResourceManager.GetString("Alert_outTimeFormat", resourceCulture);
            }
        }
        
        public static string Alert_OverTimetypealreadyexists {
            get {
                return ResourceManager.GetString("Alert_OverTimetypealreadyexists", resourceCulture);
            }
        }
        
        public static string Alert_OverTimetypedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_OverTimetypedeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_OverTimeTypemodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_OverTimeTypemodifiedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_OverTimetypepermanentlydeleted {
            get {
                return ResourceManager.GetString("Alert_OverTimetypepermanentlydeleted", resourceCulture);
            }
        }
        
        public static string Alert_OverTimetyperestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_OverTimetyperestoredsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_OverTimetypesavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_OverTimetypesavedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_PackageAssignmentSuccessfully {
            get {
                return ResourceManager.GetString("Alert_PackageAssignmentSuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_PackageCreationSuccessfully {
            get {
                return ResourceManager.GetString("Alert_PackageCreationSuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_PackageNameAlreadyExists {
            get {
                return ResourceManager.GetString("Alert_PackageNameAlreadyExists", resourceCulture);
            }
        }
        
        public static string Alert_PassExpiryDateGreaterThanDOB {
            get {
                return ResourceManager.GetString("Alert_PassExpiryDateGreaterThanDOB", resourceCulture);
            }
        }
        
        public static string ALert_PasswordAndConfirmNotMatch {
            get {
                return ResourceManager.GetString("ALert_PasswordAndConfirmNotMatch", resourceCulture);
            }
        }
        
        public static string Alert_Passwordchangedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Passwordchangedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Passwordshouldbeatleast5character {
            get {
                return ResourceManager.GetString("Alert_Passwordshouldbeatleast5character", resourceCulture);
            }
        }
        
        public static string Alert_PatternNameAlreadyExists {
            get {
                return ResourceManager.GetString("Alert_PatternNameAlreadyExists", resourceCulture);
            }
        }
        
        public static string Alert_PatternNameAlreadyExists1 {
            get {
                return ResourceManager.GetString("Alert_PatternNameAlreadyExists1", resourceCulture);
            }
        }
        
        public static string Alert_PermissionApplication {
            get {
                return ResourceManager.GetString("Alert_PermissionApplication", resourceCulture);
            }
        }
        
        public static string Alert_PermissionApplicationCancelled {
            get {
                return ResourceManager.GetString("Alert_PermissionApplicationCancelled", resourceCulture);
            }
        }
        
        public static string Alert_PermissionApplicationCancelledEmailnotsent {
            get {
                return ResourceManager.GetString("Alert_PermissionApplicationCancelledEmailnotsent", resourceCulture);
            }
        }
        
        public static string Alert_PermissionApplicationDeleted {
            get {
                return ResourceManager.GetString("Alert_PermissionApplicationDeleted", resourceCulture);
            }
        }
        
        public static string Alert_PermissionApplicationsaved {
            get {
                return ResourceManager.GetString("Alert_PermissionApplicationsaved", resourceCulture);
            }
        }
        
        public static string Alert_PermissionApplicationSavedbutSMSisnottriggered {
            get {
                return ResourceManager.GetString("Alert_PermissionApplicationSavedbutSMSisnottriggered", resourceCulture);
            }
        }
        
        public static string Alert_PermissionApplicationsavedEmailnotsent {
            get {
                return ResourceManager.GetString("Alert_PermissionApplicationsavedEmailnotsent", resourceCulture);
            }
        }
        
        public static string Alert_PermissionApplicationsavedEmailnotsent_Bulk {
            get {
                return ResourceManager.GetString("Alert_PermissionApplicationsavedEmailnotsent_Bulk", resourceCulture);
            }
        }
        
        public static string Alert_PermissionApplicationsavedEmailnotsent_BulkSanction {
            get {
                return ResourceManager.GetString("Alert_PermissionApplicationsavedEmailnotsent_BulkSanction", resourceCulture);
            }
        }
        
        public static string Alert_PermissionApplicationsavedEmailnotsent1 {
            get {
                return ResourceManager.GetString("Alert_PermissionApplicationsavedEmailnotsent1", resourceCulture);
            }
        }
        
        public static string Alert_PermissionApplicationsavedEmailnotsentSanction {
            get {
                return ResourceManager.GetString("Alert_PermissionApplicationsavedEmailnotsentSanction", resourceCulture);
            }
        }
        
        public static string Alert_PermissionApplicationsavedSanction {
            get {
                return ResourceManager.GetString("Alert_PermissionApplicationsavedSanction", resourceCulture);
            }
        }
        
        public static string Alert_PermissionEntryispresentforthisdurationfor {
            get {
                return ResourceManager.GetString("Alert_PermissionEntryispresentforthisdurationfor", resourceCulture);
            }
        }
        
        public static string Alert_PermissionEntryPresent {
            get {
                return ResourceManager.GetString("Alert_PermissionEntryPresent", resourceCulture);
            }
        }
        
        public static string Alert_PermissionHoursdoesnotfallinsidetheshift {
            get {
                return ResourceManager.GetString("Alert_PermissionHoursdoesnotfallinsidetheshift", resourceCulture);
            }
        }
        
        public static string Alert_PermissionHoursEmpty {
            get {
                return ResourceManager.GetString("Alert_PermissionHoursEmpty", resourceCulture);
            }
        }
        
        public static string Alert_PermissionHoursfallsonWeeklyOffGlobalHoliday {
            get {
                return ResourceManager.GetString("Alert_PermissionHoursfallsonWeeklyOffGlobalHoliday", resourceCulture);
            }
        }
        
        public static string ALert_PermissionHoursfallwiththeshiftbreaktimes {
            get {
                return ResourceManager.GetString("ALert_PermissionHoursfallwiththeshiftbreaktimes", resourceCulture);
            }
        }
        
        public static string Alert_PermissionHoursNotdefinedforthisemployee {
            get {
                return ResourceManager.GetString("Alert_PermissionHoursNotdefinedforthisemployee", resourceCulture);
            }
        }
        
        public static string ALert_PermissionHoursShouldNotInNegativeHours {
            get {
                return ResourceManager.GetString("ALert_PermissionHoursShouldNotInNegativeHours", resourceCulture);
            }
        }
        
        public static string ALert_Permissionshouldnotbeappliedbeforedateofjoining {
            get {
                return ResourceManager.GetString("ALert_Permissionshouldnotbeappliedbeforedateofjoining", resourceCulture);
            }
        }
        
        public static string Alert_PhoneNumber {
            get {
                return ResourceManager.GetString("Alert_PhoneNumber", resourceCulture);
            }
        }
        
        public static string Alert_PleaseApplyanyoneofLeaveTypeforLeavePolicy {
            get {
                return ResourceManager.GetString("Alert_PleaseApplyanyoneofLeaveTypeforLeavePolicy", resourceCulture);
            }
        }
        
        public static string Alert_Pleasebrowsethelicensefile {
            get {
                return ResourceManager.GetString("Alert_Pleasebrowsethelicensefile", resourceCulture);
            }
        }
        
        public static string Alert_PleasechecktheCompOffEligibleallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasechecktheCompOffEligibleallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasechecktheDateOfBirthFormat {
            get {
                return ResourceManager.GetString("Alert_PleasechecktheDateOfBirthFormat", resourceCulture);
            }
        }
        
        public static string Alert_PleasechecktheDateOfBirthRecordFormat {
            get {
                return ResourceManager.GetString("Alert_PleasechecktheDateOfBirthRecordFormat", resourceCulture);
            }
        }
        
        public static string Alert_PleasechecktheDateOfjoiningFormat {
            get {
                return ResourceManager.GetString("Alert_PleasechecktheDateOfjoiningFormat", resourceCulture);
            }
        }
        
        public static string Alert_PleasechecktheDateOfjoiningFormat1 {
            get {
                return ResourceManager.GetString("Alert_PleasechecktheDateOfjoiningFormat1", resourceCulture);
            }
        }
        
        public static string Alert_PleasechecktheEmployeeStatusallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasechecktheEmployeeStatusallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasechecktheESIallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasechecktheESIallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasechecktheGenderforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasechecktheGenderforallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasechecktheHostelallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasechecktheHostelallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasechecktheIsDeletedallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasechecktheIsDeletedallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasechecktheOTEligibleallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasechecktheOTEligibleallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasecheckthePassportExpireDateFormat {
            get {
                return ResourceManager.GetString("Alert_PleasecheckthePassportExpireDateFormat", resourceCulture);
            }
        }
        
        public static string Alert_PleasecheckthePFEligibleallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasecheckthePFEligibleallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasechecktheReportExcludeallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasechecktheReportExcludeallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasechecktheVisaExpireDateFormat {
            get {
                return ResourceManager.GetString("Alert_PleasechecktheVisaExpireDateFormat", resourceCulture);
            }
        }
        
        public static string Alert_PleaseEnterNumberofSuccessiveDays {
            get {
                return ResourceManager.GetString("Alert_PleaseEnterNumberofSuccessiveDays", resourceCulture);
            }
        }
        
        public static string Alert_PleaseEnterSearchDetails {
            get {
                return ResourceManager.GetString("Alert_PleaseEnterSearchDetails", resourceCulture);
            }
        }
        
        public static string Alert_PleaseentervalidDateandTime {
            get {
                return ResourceManager.GetString("Alert_PleaseentervalidDateandTime", resourceCulture);
            }
        }
        
        public static string Alert_PleaseentervalidDateandTime1 {
            get {
                return ResourceManager.GetString("Alert_PleaseentervalidDateandTime1", resourceCulture);
            }
        }
        
        public static string Alert_Pleasefill {
            get {
                return ResourceManager.GetString("Alert_Pleasefill", resourceCulture);
            }
        }
        
        public static string Alert_PleasefillContactAddressforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillContactAddressforallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasefillDateOfBirthforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillDateOfBirthforallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasefillDateOfJoiningforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillDateOfJoiningforallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasefillDesignationforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillDesignationforallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasefillEmployeeCardIDforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillEmployeeCardIDforallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasefillEmployeeCategoryforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillEmployeeCategoryforallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasefillEmployeeCodeforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillEmployeeCodeforallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasefillEmployeeFirstNameforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillEmployeeFirstNameforallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasefillEmployeeIDforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillEmployeeIDforallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasefillEmployeeLastNameforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillEmployeeLastNameforallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasefillEmployeeTypeforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillEmployeeTypeforallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasefillGenderforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillGenderforallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasefillGradeforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillGradeforallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasefillGradeNoforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillGradeNoforallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasefillReligionforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillReligionforallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleasefillSwipeCardNoforallemployees {
            get {
                return ResourceManager.GetString("Alert_PleasefillSwipeCardNoforallemployees", resourceCulture);
            }
        }
        
        public static string Alert_PleaseSelectAnyOnePermission {
            get {
                return ResourceManager.GetString("Alert_PleaseSelectAnyOnePermission", resourceCulture);
            }
        }
        
        public static string Alert_PleaseSelectFileforlogo {
            get {
                return ResourceManager.GetString("Alert_PleaseSelectFileforlogo", resourceCulture);
            }
        }
        
        public static string Alert_PleaseselectFromDate {
            get {
                return ResourceManager.GetString("Alert_PleaseselectFromDate", resourceCulture);
            }
        }
        
        public static string Alert_PleaseSelectFromDate1 {
            get {
                return ResourceManager.GetString("Alert_PleaseSelectFromDate1", resourceCulture);
            }
        }
        
        public static string Alert_PleaseselectGifJPEGJPGBMPFiles {
            get {
                return ResourceManager.GetString("Alert_PleaseselectGifJPEGJPGBMPFiles", resourceCulture);
            }
        }
        
        public static string Alert_PleaseSelectJPGorGIForBMPFileforPhoto {
            get {
                return ResourceManager.GetString("Alert_PleaseSelectJPGorGIForBMPFileforPhoto", resourceCulture);
            }
        }
        
        public static string Alert_PleaseselectRawDataFormat {
            get {
                return ResourceManager.GetString("Alert_PleaseselectRawDataFormat", resourceCulture);
            }
        }
        
        public static string Alert_PleaseselectToDate {
            get {
                return ResourceManager.GetString("Alert_PleaseselectToDate", resourceCulture);
            }
        }
        
        public static string Alert_PleaseSelectToDate1 {
            get {
                return ResourceManager.GetString("Alert_PleaseSelectToDate1", resourceCulture);
            }
        }
        
        public static string Alert_Pleasetypethedesignationnametosearch {
            get {
                return ResourceManager.GetString("Alert_Pleasetypethedesignationnametosearch", resourceCulture);
            }
        }
        
        public static string Alert_Pleasetypethegroupnametosearch {
            get {
                return ResourceManager.GetString("Alert_Pleasetypethegroupnametosearch", resourceCulture);
            }
        }
        
        public static string Alert_PleaseUpdateLicense {
            get {
                return ResourceManager.GetString("Alert_PleaseUpdateLicense", resourceCulture);
            }
        }
        
        public static string Alert_Pleaseupdatelicenseaslicenseinformation {
            get {
                return ResourceManager.GetString("Alert_Pleaseupdatelicenseaslicenseinformation", resourceCulture);
            }
        }
        
        public static string Alert_PolicyDatealreadyExists {
            get {
                return ResourceManager.GetString("Alert_PolicyDatealreadyExists", resourceCulture);
            }
        }
        
        public static string Alert_PolicyDateContinutyMissing {
            get {
                return ResourceManager.GetString("Alert_PolicyDateContinutyMissing", resourceCulture);
            }
        }
        
        public static string Alert_PolicyFromDatebemoreLessthanyearstart {
            get {
                return ResourceManager.GetString("Alert_PolicyFromDatebemoreLessthanyearstart", resourceCulture);
            }
        }
        
        public static string Alert_PolicyFromDatecannotbeEmpty {
            get {
                return ResourceManager.GetString("Alert_PolicyFromDatecannotbeEmpty", resourceCulture);
            }
        }
        
        public static string Alert_PolicyNameAlreadyExists {
            get {
                return ResourceManager.GetString("Alert_PolicyNameAlreadyExists", resourceCulture);
            }
        }
        
        public static string Alert_PolicyNotAllocated {
            get {
                return ResourceManager.GetString("Alert_PolicyNotAllocated", resourceCulture);
            }
        }
        
        public static string Alert_PolicyStartDateshouldbegreaterthantheDOJ {
            get {
                return ResourceManager.GetString("Alert_PolicyStartDateshouldbegreaterthantheDOJ", resourceCulture);
            }
        }
        
        public static string Alert_PresentDays {
            get {
                return ResourceManager.GetString("Alert_PresentDays", resourceCulture);
            }
        }
        
        public static string Alert_PunchTypedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_PunchTypedeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_PunchTyperestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_PunchTyperestoredsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_PunchTypesavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_PunchTypesavedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_PunchTypesdeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_PunchTypesdeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_PunchTypesPermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_PunchTypesPermanentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_PunchTypesrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_PunchTypesrestoredsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_PunchTypessynchronizationdonesuccessfully {
            get {
                return ResourceManager.GetString("Alert_PunchTypessynchronizationdonesuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_ReasonShouldNotbeEmpty {
            get {
                return ResourceManager.GetString("Alert_ReasonShouldNotbeEmpty", resourceCulture);
            }
        }
        
        public static string Alert_Record_Added_successfully {
            get {
                return ResourceManager.GetString("Alert_Record_Added_successfully", resourceCulture);
            }
        }
        
        public static string Alert_Record_Added_successfully1 {
            get {
                return ResourceManager.GetString("Alert_Record_Added_successfully1", resourceCulture);
            }
        }
        
        public static string Alert_RecordAlreadyProcessed {
            get {
                return ResourceManager.GetString("Alert_RecordAlreadyProcessed", resourceCulture);
            }
        }
        
        public static string Alert_RecordDeletedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_RecordDeletedSuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Recordsarenotavailableforexport {
            get {
                return ResourceManager.GetString("Alert_Recordsarenotavailableforexport", resourceCulture);
            }
        }
        
        public static string Alert_ReligionAlreadyExists {
            get {
                return ResourceManager.GetString("Alert_ReligionAlreadyExists", resourceCulture);
            }
        }
        
        public static string Alert_Religiondeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Religiondeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Religionmodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Religionmodifiedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Religionpermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Religionpermanentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Religionrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Religionrestoredsuccessfully", resourceCulture);
            }
        }
    }
}
