namespace Resources {
    public partial class Resource_AR {
        
        /// <summary>
        ///   Looks up a localized string similar to Mouse over menu link color.
        /// </summary>
        public static string Branding_LeftMenuLinkMouseOverColor {
            get {
                return ResourceManager.GetString("Branding_LeftMenuLinkMouseOverColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu bar background color.
        /// </summary>
        public static string Branding_MainMenuBgColor {
            get {
                return ResourceManager.GetString("Branding_MainMenuBgColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu link font.
        /// </summary>
        public static string Branding_MainMenuFont {
            get {
                return ResourceManager.GetString("Branding_MainMenuFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main menu link color.
        /// </summary>
        public static string Branding_MainMenuLinkColor {
            get {
                return ResourceManager.GetString("Branding_MainMenuLinkColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main menu link mouse over color.
        /// </summary>
        public static string Branding_MainMenuLinkMouseOverColor {
            get {
                return ResourceManager.GetString("Branding_MainMenuLinkMouseOverColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Module content background color.
        /// </summary>
        public static string Branding_ModuleBgColor {
            get {
                return ResourceManager.GetString("Branding_ModuleBgColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Module content font.
        /// </summary>
        public static string Branding_ModuleFont {
            get {
                return ResourceManager.GetString("Branding_ModuleFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Module content font color.
        /// </summary>
        public static string Branding_ModuleFontColor {
            get {
                return ResourceManager.GetString("Branding_ModuleFontColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Module title background color.
        /// </summary>
        public static string Branding_ModuleTitleBgColor {
            get {
                return ResourceManager.GetString("Branding_ModuleTitleBgColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Module title font.
        /// </summary>
        public static string Branding_ModuleTitleFont {
            get {
                return ResourceManager.GetString("Branding_ModuleTitleFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Module title font color.
        /// </summary>
        public static string Branding_ModuleTitleFontColor {
            get {
                return ResourceManager.GetString("Branding_ModuleTitleFontColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Required.
        /// </summary>
        public static string Branding_Validate {
            get {
                return ResourceManager.GetString("Branding_Validate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Logo.
        /// </summary>
        public static string BrandingandPersonalization_CustomerLogo {
            get {
                return ResourceManager.GetString("BrandingandPersonalization_CustomerLogo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main:.
        /// </summary>
        public static string BrandType {
            get {
                return ResourceManager.GetString("BrandType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        public static string btn_Add {
            get {
                return ResourceManager.GetString("btn_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Child Level.
        /// </summary>
        public static string btn_Add_Child_Level {
            get {
                return ResourceManager.GetString("btn_Add_Child_Level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add New Level.
        /// </summary>
        public static string btn_AddNewLevel {
            get {
                return ResourceManager.GetString("btn_AddNewLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved.
        /// </summary>
        public static string btn_Approved {
            get {
                return ResourceManager.GetString("btn_Approved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archive.
        /// </summary>
        public static string btn_Archive {
            get {
                return ResourceManager.GetString("btn_Archive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back.
        /// </summary>
        public static string btn_Back {
            get {
                return ResourceManager.GetString("btn_Back", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Break Clear.
        /// </summary>
        public static string btn_Breakclear {
            get {
                return ResourceManager.GetString("btn_Breakclear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Browse.
        /// </summary>
        public static string btn_Browse {
            get {
                return ResourceManager.GetString("btn_Browse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bulk Configuration.
        /// </summary>
        public static string btn_BulkConfiguration {
            get {
                return ResourceManager.GetString("btn_BulkConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate.
        /// </summary>
        public static string btn_Calculate {
            get {
                return ResourceManager.GetString("btn_Calculate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string btn_Cancel {
            get {
                return ResourceManager.GetString("btn_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carry Forward/YearClosure.
        /// </summary>
        public static string btn_CarryForwardOrYearClosure {
            get {
                return ResourceManager.GetString("btn_CarryForwardOrYearClosure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear.
        /// </summary>
        public static string btn_Clear {
            get {
                return ResourceManager.GetString("btn_Clear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Collect.
        /// </summary>
        public static string btn_Collect {
            get {
                return ResourceManager.GetString("btn_Collect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Year.
        /// </summary>
        public static string btn_CreateYear {
            get {
                return ResourceManager.GetString("btn_CreateYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string btn_Delete {
            get {
                return ResourceManager.GetString("btn_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Fiscal Year.
        /// </summary>
        public static string btn_DeleteYearSettingYear {
            get {
                return ResourceManager.GetString("btn_DeleteYearSettingYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter.
        /// </summary>
        public static string btn_Enter {
            get {
                return ResourceManager.GetString("btn_Enter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export.
        /// </summary>
        public static string btn_Export {
            get {
                return ResourceManager.GetString("btn_Export", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export to Excel.
        /// </summary>
        public static string btn_ExporttoExcel {
            get {
                return ResourceManager.GetString("btn_ExporttoExcel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forwarded.
        /// </summary>
        public static string btn_Forwarded {
            get {
                return ResourceManager.GetString("btn_Forwarded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go.
        /// </summary>
        public static string btn_Go {
            get {
                return ResourceManager.GetString("btn_Go", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Individual Reprocess.
        /// </summary>
        public static string btn_IndividualReprocess {
            get {
                return ResourceManager.GetString("btn_IndividualReprocess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate Days.
        /// </summary>
        public static string btn_Leave_CalcualteDays {
            get {
                return ResourceManager.GetString("btn_Leave_CalcualteDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave Quota.
        /// </summary>
        public static string btn_Leave_Quota {
            get {
                return ResourceManager.GetString("btn_Leave_Quota", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Level-wise Reprocess.
        /// </summary>
        public static string btn_LevelwiseReprocess {
            get {
                return ResourceManager.GetString("btn_LevelwiseReprocess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logout.
        /// </summary>
        public static string btn_Logout {
            get {
                return ResourceManager.GetString("btn_Logout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modify.
        /// </summary>
        public static string btn_Modify {
            get {
                return ResourceManager.GetString("btn_Modify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More+.
        /// </summary>
        public static string btn_Moreplus {
            get {
                return ResourceManager.GetString("btn_Moreplus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next.
        /// </summary>
        public static string btn_Next {
            get {
                return ResourceManager.GetString("btn_Next", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ok.
        /// </summary>
        public static string btn_Ok {
            get {
                return ResourceManager.GetString("btn_Ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending.
        /// </summary>
        public static string btn_Pending {
            get {
                return ResourceManager.GetString("btn_Pending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permanent Delete.
        /// </summary>
        public static string btn_PermanentDelete {
            get {
                return ResourceManager.GetString("btn_PermanentDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview.
        /// </summary>
        public static string btn_Preview {
            get {
                return ResourceManager.GetString("btn_Preview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Process.
        /// </summary>
        public static string btn_Process {
            get {
                return ResourceManager.GetString("btn_Process", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reject.
        /// </summary>
        public static string btn_Reject {
            get {
                return ResourceManager.GetString("btn_Reject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reprocess.
        /// </summary>
        public static string btn_Reprocess {
            get {
                return ResourceManager.GetString("btn_Reprocess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset.
        /// </summary>
        public static string btn_Reset {
            get {
                return ResourceManager.GetString("btn_Reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore.
        /// </summary>
        public static string btn_Restore {
            get {
                return ResourceManager.GetString("btn_Restore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        public static string btn_Save {
            get {
                return ResourceManager.GetString("btn_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search.
        /// </summary>
        public static string btn_Search {
            get {
                return ResourceManager.GetString("btn_Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set as Current Year.
        /// </summary>
        public static string btn_SetasCurrentYear {
            get {
                return ResourceManager.GetString("btn_SetasCurrentYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift Allocation View.
        /// </summary>
        public static string btn_ShiftAllocationView {
            get {
                return ResourceManager.GetString("btn_ShiftAllocationView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload.
        /// </summary>
        public static string btn_Upload {
            get {
                return ResourceManager.GetString("btn_Upload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View.
        /// </summary>
        public static string btn_View {
            get {
                return ResourceManager.GetString("btn_View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UnVoid.
        /// </summary>
        public static string btnUnVoid {
            get {
                return ResourceManager.GetString("btnUnVoid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Void.
        /// </summary>
        public static string btnVoid {
            get {
                return ResourceManager.GetString("btnVoid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate Hours.
        /// </summary>
        public static string Calculate_Hours {
            get {
                return ResourceManager.GetString("Calculate_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Canteen Report.
        /// </summary>
        public static string CanteenReport {
            get {
                return ResourceManager.GetString("CanteenReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Both.
        /// </summary>
        public static string Caption_Both {
            get {
                return ResourceManager.GetString("Caption_Both", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CC.
        /// </summary>
        public static string Caption_CC {
            get {
                return ResourceManager.GetString("Caption_CC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email ID Sent To Management.
        /// </summary>
        public static string Caption_CcMailIds {
            get {
                return ResourceManager.GetString("Caption_CcMailIds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Child.
        /// </summary>
        public static string Caption_Child {
            get {
                return ResourceManager.GetString("Caption_Child", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clock Date.
        /// </summary>
        public static string Caption_ClockDate {
            get {
                return ResourceManager.GetString("Caption_ClockDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string Caption_Close {
            get {
                return ResourceManager.GetString("Caption_Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comp Off.
        /// </summary>
        public static string Caption_CompOff {
            get {
                return ResourceManager.GetString("Caption_CompOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comp Off Days.
        /// </summary>
        public static string Caption_CompOffDays {
            get {
                return ResourceManager.GetString("Caption_CompOffDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration.
        /// </summary>
        public static string Caption_Configuration {
            get {
                return ResourceManager.GetString("Caption_Configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continue Processing.
        /// </summary>
        public static string Caption_CONTINUEPROCESS {
            get {
                return ResourceManager.GetString("Caption_CONTINUEPROCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Fields.
        /// </summary>
        public static string Caption_CustomFields {
            get {
                return ResourceManager.GetString("Caption_CustomFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daily Data.
        /// </summary>
        public static string Caption_DailyData {
            get {
                return ResourceManager.GetString("Caption_DailyData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Type.
        /// </summary>
        public static string Caption_DataType {
            get {
                return ResourceManager.GetString("Caption_DataType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details.
        /// </summary>
        public static string Caption_Details {
            get {
                return ResourceManager.GetString("Caption_Details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DOB.
        /// </summary>
        public static string Caption_DOB {
            get {
                return ResourceManager.GetString("Caption_DOB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Effective Date.
        /// </summary>
        public static string Caption_EffectiveDateForLevel {
            get {
                return ResourceManager.GetString("Caption_EffectiveDateForLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employee Attendance Details.
        /// </summary>
        public static string Caption_EmployeeAttendanceDetails {
            get {
                return ResourceManager.GetString("Caption_EmployeeAttendanceDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ESI.
        /// </summary>
        public static string Caption_ESI {
            get {
                return ResourceManager.GetString("Caption_ESI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Data - Custom Fields.
        /// </summary>
        public static string Caption_ExportDataCustomFields {
            get {
                return ResourceManager.GetString("Caption_ExportDataCustomFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Printing Mode.
        /// </summary>
        public static string Caption_ExportPrintingMode {
            get {
                return ResourceManager.GetString("Caption_ExportPrintingMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export to CSV.
        /// </summary>
        public static string Caption_ExportToCSV {
            get {
                return ResourceManager.GetString("Caption_ExportToCSV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export to XLS.
        /// </summary>
        public static string Caption_ExportToXLS {
            get {
                return ResourceManager.GetString("Caption_ExportToXLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export to XML.
        /// </summary>
        public static string Caption_ExportToXML {
            get {
                return ResourceManager.GetString("Caption_ExportToXML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field Name.
        /// </summary>
        public static string Caption_FieldName {
            get {
                return ResourceManager.GetString("Caption_FieldName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field Type.
        /// </summary>
        public static string Caption_FieldType {
            get {
                return ResourceManager.GetString("Caption_FieldType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Child Name.
        /// </summary>
        public static string Caption_FirstChildName {
            get {
                return ResourceManager.GetString("Caption_FirstChildName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Half.
        /// </summary>
        public static string Caption_Firsthalf {
            get {
                return ResourceManager.GetString("Caption_Firsthalf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flexi Hours Applicability.
        /// </summary>
        public static string Caption_FlexibleHoursApplicability {
            get {
                return ResourceManager.GetString("Caption_FlexibleHoursApplicability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get Password.
        /// </summary>
        public static string Caption_GetPassword {
            get {
                return ResourceManager.GetString("Caption_GetPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In DeviceID.
        /// </summary>
        public static string Caption_InDeviceId {
            get {
                return ResourceManager.GetString("Caption_InDeviceId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Landscape.
        /// </summary>
        public static string Caption_Landscape {
            get {
                return ResourceManager.GetString("Caption_Landscape", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LOP Leave Days.
        /// </summary>
        public static string Caption_LOPLeaveDays {
            get {
                return ResourceManager.GetString("Caption_LOPLeaveDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Shift.
        /// </summary>
        public static string Caption_NoShift {
            get {
                return ResourceManager.GetString("Caption_NoShift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Out DeviceId.
        /// </summary>
        public static string Caption_OutDeviceId {
            get {
                return ResourceManager.GetString("Caption_OutDeviceId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        public static string Caption_Password {
            get {
                return ResourceManager.GetString("Caption_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permission Form will be Deleted.
        /// </summary>
        public static string Caption_PermissionFormDeleted {
            get {
                return ResourceManager.GetString("Caption_PermissionFormDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permission Form has been Modified.
        /// </summary>
        public static string Caption_PermissionFormModified {
            get {
                return ResourceManager.GetString("Caption_PermissionFormModified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Policy.
        /// </summary>
        public static string Caption_Policy {
            get {
                return ResourceManager.GetString("Caption_Policy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Portrait.
        /// </summary>
        public static string Caption_Portrait {
            get {
                return ResourceManager.GetString("Caption_Portrait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Religion.
        /// </summary>
        public static string Caption_Religion {
            get {
                return ResourceManager.GetString("Caption_Religion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Religion Name.
        /// </summary>
        public static string Caption_ReligionName {
            get {
                return ResourceManager.GetString("Caption_ReligionName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Root Name.
        /// </summary>
        public static string Caption_RootName {
            get {
                return ResourceManager.GetString("Caption_RootName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sanction Type.
        /// </summary>
        public static string Caption_SanctionType {
            get {
                return ResourceManager.GetString("Caption_SanctionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second Half.
        /// </summary>
        public static string Caption_Secondhalf {
            get {
                return ResourceManager.GetString("Caption_Secondhalf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select.
        /// </summary>
        public static string Caption_Select {
            get {
                return ResourceManager.GetString("Caption_Select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift ReAllocation.
        /// </summary>
        public static string Caption_ShiftReAllocation {
            get {
                return ResourceManager.GetString("Caption_ShiftReAllocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift ReAllocation.
        /// </summary>
        public static string Caption_ShiftReAllocation_Title {
            get {
                return ResourceManager.GetString("Caption_ShiftReAllocation_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customization Window.
        /// </summary>
        public static string Caption_ShowCustomizationWindow {
            get {
                return ResourceManager.GetString("Caption_ShowCustomizationWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spouse.
        /// </summary>
        public static string Caption_Spouse {
            get {
                return ResourceManager.GetString("Caption_Spouse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summarized Data.
        /// </summary>
        public static string Caption_SummarizedData {
            get {
                return ResourceManager.GetString("Caption_SummarizedData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TimeCheck Password.
        /// </summary>
        public static string Caption_TimecheckPassword {
            get {
                return ResourceManager.GetString("Caption_TimecheckPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TimeCheck User Name (eMail Address).
        /// </summary>
        public static string Caption_TimecheckUserName {
            get {
                return ResourceManager.GetString("Caption_TimecheckUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To.
        /// </summary>
        public static string Caption_To {
            get {
                return ResourceManager.GetString("Caption_To", resourceCulture);
            }
        }
        
        public static string Caption_ToMailIds {
            get {
                return ResourceManager.GetString("Caption_ToMailIds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Defined Field Name.
        /// </summary>
        public static string Caption_UserDefinedFieldName {
            get {
                return ResourceManager.GetString("Caption_UserDefinedFieldName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UserName.
        /// </summary>
        public static string Caption_UserName {
            get {
                return ResourceManager.GetString("Caption_UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Quota.
        /// </summary>
        public static string Caption_ViewQuota {
            get {
                return ResourceManager.GetString("Caption_ViewQuota", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekly Off.
        /// </summary>
        public static string Caption_WeeklyOff {
            get {
                return ResourceManager.GetString("Caption_WeeklyOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XML Tag.
        /// </summary>
        public static string Caption_XMLTag {
            get {
                return ResourceManager.GetString("Caption_XMLTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        public static string cbAll {
            get {
                return ResourceManager.GetString("cbAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm Password.
        /// </summary>
        public static string ChangePassword_ConfirmNewPassword {
            get {
                return ResourceManager.GetString("ChangePassword_ConfirmNewPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Password.
        /// </summary>
        public static string ChangePassword_NewPassword {
            get {
                return ResourceManager.GetString("ChangePassword_NewPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Old Password.
        /// </summary>
        public static string ChangePassword_OldPassword {
            get {
                return ResourceManager.GetString("ChangePassword_OldPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check for Non Proxy Applied OT Records.
        /// </summary>
        public static string CheckedOtCompOff {
            get {
                return ResourceManager.GetString("CheckedOtCompOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Child Level.
        /// </summary>
        public static string Child_Level {
            get {
                return ResourceManager.GetString("Child_Level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compensation Off Eligible.
        /// </summary>
        public static string chk_EmployeeMaster_CompensationOffEligible {
            get {
                return ResourceManager.GetString("chk_EmployeeMaster_CompensationOffEligible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check Box for Both.
        /// </summary>
        public static string chk_EmployeeMaster_CompOffAndOT {
            get {
                return ResourceManager.GetString("chk_EmployeeMaster_CompOffAndOT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eligible for ESI.
        /// </summary>
        public static string chk_EmployeeMaster_EligibleForESI {
            get {
                return ResourceManager.GetString("chk_EmployeeMaster_EligibleForESI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eligible for PF.
        /// </summary>
        public static string chk_EmployeeMaster_EligibleForPF {
            get {
                return ResourceManager.GetString("chk_EmployeeMaster_EligibleForPF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exclude From Reports.
        /// </summary>
        public static string chk_EmployeeMaster_ExcludeFromReports {
            get {
                return ResourceManager.GetString("chk_EmployeeMaster_ExcludeFromReports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OT Eligible.
        /// </summary>
        public static string chk_EmployeeMaster_OTEligible {
            get {
                return ResourceManager.GetString("chk_EmployeeMaster_OTEligible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Out Door Employee.
        /// </summary>
        public static string chk_EmployeeMaster_OutDoorEmployee {
            get {
                return ResourceManager.GetString("chk_EmployeeMaster_OutDoorEmployee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Holiday.
        /// </summary>
        public static string chkShiftHoliday {
            get {
                return ResourceManager.GetString("chkShiftHoliday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to City Name.
        /// </summary>
        public static string City_Name {
            get {
                return ResourceManager.GetString("City_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communication.
        /// </summary>
        public static string Communication {
            get {
                return ResourceManager.GetString("Communication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COMPENSATION REPORT.
        /// </summary>
        public static string CompensationReport {
            get {
                return ResourceManager.GetString("CompensationReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string CompOff_Type {
            get {
                return ResourceManager.GetString("CompOff_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comp Off - Valid upto ( yyyy-MM-dd ).
        /// </summary>
        public static string CompOff_Validity_Days {
            get {
                return ResourceManager.GetString("CompOff_Validity_Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Consider Defined Work Hours.
        /// </summary>
        public static string ConsiderDefinedWorkHours {
            get {
                return ResourceManager.GetString("ConsiderDefinedWorkHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country Name.
        /// </summary>
        public static string Country_Name {
            get {
                return ResourceManager.GetString("Country_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Todate should be greater than Fromdate.
        /// </summary>
        public static string Custom_TodateShouldbegreaterthanFromdate {
            get {
                return ResourceManager.GetString("Custom_TodateShouldbegreaterthanFromdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custome Month Closure date should not be future date.
        /// </summary>
        public static string Custome_Month_Closure_date_should_not_be_future_date {
            get {
                return ResourceManager.GetString("Custome_Month_Closure_date_should_not_be_future_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Name.
        /// </summary>
        public static string Customer {
            get {
                return ResourceManager.GetString("Customer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Absent.
        /// </summary>
        public static string Dash_Absent {
            get {
                return ResourceManager.GetString("Dash_Absent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved Overtime.
        /// </summary>
        public static string Dash_AppOverTime {
            get {
                return ResourceManager.GetString("Dash_AppOverTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved.
        /// </summary>
        public static string Dash_Approved {
            get {
                return ResourceManager.GetString("Dash_Approved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved Leave.
        /// </summary>
        public static string Dash_ApprovedLeave {
            get {
                return ResourceManager.GetString("Dash_ApprovedLeave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved On Duty.
        /// </summary>
        public static string Dash_ApprovedOnDuty {
            get {
                return ResourceManager.GetString("Dash_ApprovedOnDuty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved Overtime.
        /// </summary>
        public static string Dash_ApprovedOverTime {
            get {
                return ResourceManager.GetString("Dash_ApprovedOverTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attendance Summary.
        /// </summary>
        public static string Dash_AttendanceSummary {
            get {
                return ResourceManager.GetString("Dash_AttendanceSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chart.
        /// </summary>
        public static string Dash_Chart {
            get {
                return ResourceManager.GetString("Dash_Chart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Count.
        /// </summary>
        public static string Dash_Count {
            get {
                return ResourceManager.GetString("Dash_Count", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missed Punch.
        /// </summary>
        public static string Dash_Discrepancy {
            get {
                return ResourceManager.GetString("Dash_Discrepancy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Early Exit.
        /// </summary>
        public static string Dash_EarlyExit {
            get {
                return ResourceManager.GetString("Dash_EarlyExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forwarded.
        /// </summary>
        public static string Dash_Forwarded {
            get {
                return ResourceManager.GetString("Dash_Forwarded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grid.
        /// </summary>
        public static string Dash_Grid {
            get {
                return ResourceManager.GetString("Dash_Grid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Late.
        /// </summary>
        public static string Dash_LateEntry {
            get {
                return ResourceManager.GetString("Dash_LateEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave.
        /// </summary>
        public static string Dash_Leave {
            get {
                return ResourceManager.GetString("Dash_Leave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave Taken.
        /// </summary>
        public static string Dash_LeaveTaken {
            get {
                return ResourceManager.GetString("Dash_LeaveTaken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Less Hours Worked.
        /// </summary>
        public static string Dash_LessHoursWorked {
            get {
                return ResourceManager.GetString("Dash_LessHoursWorked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours Worked.
        /// </summary>
        public static string Dash_LessHrsWork {
            get {
                return ResourceManager.GetString("Dash_LessHrsWork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processed Record.
        /// </summary>
        public static string Dash_NonProcess {
            get {
                return ResourceManager.GetString("Dash_NonProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non Processed Records.
        /// </summary>
        public static string Dash_NonProcessedRecord {
            get {
                return ResourceManager.GetString("Dash_NonProcessedRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On Duty.
        /// </summary>
        public static string Dash_OnDuty {
            get {
                return ResourceManager.GetString("Dash_OnDuty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending.
        /// </summary>
        public static string Dash_Pending {
            get {
                return ResourceManager.GetString("Dash_Pending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permission.
        /// </summary>
        public static string Dash_Permission {
            get {
                return ResourceManager.GetString("Dash_Permission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Present.
        /// </summary>
        public static string Dash_Present {
            get {
                return ResourceManager.GetString("Dash_Present", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Present Employee.
        /// </summary>
        public static string Dash_PresentEmp {
            get {
                return ResourceManager.GetString("Dash_PresentEmp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Punctuality.
        /// </summary>
        public static string Dash_Punctuality {
            get {
                return ResourceManager.GetString("Dash_Punctuality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Employee.
        /// </summary>
        public static string Dash_TotEmp {
            get {
                return ResourceManager.GetString("Dash_TotEmp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Absent.
        /// </summary>
        public static string Dashboard_Absent {
            get {
                return ResourceManager.GetString("Dashboard_Absent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application Data.
        /// </summary>
        public static string Dashboard_AppData {
            get {
                return ResourceManager.GetString("Dashboard_AppData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved Overtime.
        /// </summary>
        public static string Dashboard_AppOverTime {
            get {
                return ResourceManager.GetString("Dashboard_AppOverTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved.
        /// </summary>
        public static string Dashboard_Approved {
            get {
                return ResourceManager.GetString("Dashboard_Approved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved Leave.
        /// </summary>
        public static string Dashboard_APRLeave {
            get {
                return ResourceManager.GetString("Dashboard_APRLeave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved On Duty.
        /// </summary>
        public static string Dashboard_APROnduty {
            get {
                return ResourceManager.GetString("Dashboard_APROnduty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attendance Data.
        /// </summary>
        public static string Dashboard_AttData {
            get {
                return ResourceManager.GetString("Dashboard_AttData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attendance Summary.
        /// </summary>
        public static string Dashboard_AttSum {
            get {
                return ResourceManager.GetString("Dashboard_AttSum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missed Punch.
        /// </summary>
        public static string Dashboard_Discrepancy {
            get {
                return ResourceManager.GetString("Dashboard_Discrepancy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Early Exit.
        /// </summary>
        public static string Dashboard_EarlyExit {
            get {
                return ResourceManager.GetString("Dashboard_EarlyExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exception  Data.
        /// </summary>
        public static string Dashboard_ExcData {
            get {
                return ResourceManager.GetString("Dashboard_ExcData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forwarded.
        /// </summary>
        public static string Dashboard_Forwarded {
            get {
                return ResourceManager.GetString("Dashboard_Forwarded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Late.
        /// </summary>
        public static string Dashboard_Late {
            get {
                return ResourceManager.GetString("Dashboard_Late", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Less Than 4 Hrs.
        /// </summary>
        public static string Dashboard_LessHrsWork {
            get {
                return ResourceManager.GetString("Dashboard_LessHrsWork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non Process.
        /// </summary>
        public static string Dashboard_NonProcess {
            get {
                return ResourceManager.GetString("Dashboard_NonProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending.
        /// </summary>
        public static string Dashboard_Pending {
            get {
                return ResourceManager.GetString("Dashboard_Pending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Present.
        /// </summary>
        public static string Dashboard_Present {
            get {
                return ResourceManager.GetString("Dashboard_Present", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Punctuality.
        /// </summary>
        public static string Dashboard_Punctuality {
            get {
                return ResourceManager.GetString("Dashboard_Punctuality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Name.
        /// </summary>
        public static string Database_Name {
            get {
                return ResourceManager.GetString("Database_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Import.
        /// </summary>
        public static string DataImport {
            get {
                return ResourceManager.GetString("DataImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Reprocessing.
        /// </summary>
        public static string DataReprocessing {
            get {
                return ResourceManager.GetString("DataReprocessing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Reprocessing.
        /// </summary>
        public static string DataReprocessing_Title {
            get {
                return ResourceManager.GetString("DataReprocessing_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Format.
        /// </summary>
        public static string DateandTimeFormat_DateFormat {
            get {
                return ResourceManager.GetString("DateandTimeFormat_DateFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Format.
        /// </summary>
        public static string DateandTimeFormat_TimeFormat {
            get {
                return ResourceManager.GetString("DateandTimeFormat_TimeFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Combined.
        /// </summary>
        public static string DateTimeCombine {
            get {
                return ResourceManager.GetString("DateTimeCombine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Separated.
        /// </summary>
        public static string DateTimeSeparate {
            get {
                return ResourceManager.GetString("DateTimeSeparate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DB Name.
        /// </summary>
        public static string DBDatabaseName {
            get {
                return ResourceManager.GetString("DBDatabaseName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        public static string DBPassword {
            get {
                return ResourceManager.GetString("DBPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server.
        /// </summary>
        public static string DBServerName {
            get {
                return ResourceManager.GetString("DBServerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UserID.
        /// </summary>
        public static string DBUserID {
            get {
                return ResourceManager.GetString("DBUserID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to December.
        /// </summary>
        public static string December {
            get {
                return ResourceManager.GetString("December", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleted Successfully.
        /// </summary>
        public static string Deleted_Successfully {
            get {
                return ResourceManager.GetString("Deleted_Successfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Status.
        /// </summary>
        public static string DeleteStatus {
            get {
                return ResourceManager.GetString("DeleteStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm Deletion.
        /// </summary>
        public static string DeletionRecordAlert {
            get {
                return ResourceManager.GetString("DeletionRecordAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Designation Description.
        /// </summary>
        public static string Designation_DesignationDesc {
            get {
                return ResourceManager.GetString("Designation_DesignationDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Designation Name.
        /// </summary>
        public static string Designation_DesignationName {
            get {
                return ResourceManager.GetString("Designation_DesignationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Section.
        /// </summary>
        public static string Designation_Section {
            get {
                return ResourceManager.GetString("Designation_Section", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detailed Attendance Report.
        /// </summary>
        public static string detailedAttendanceReport {
            get {
                return ResourceManager.GetString("detailedAttendanceReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details Report.
        /// </summary>
        public static string DetailsReport {
            get {
                return ResourceManager.GetString("DetailsReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Work Hours Deviation.
        /// </summary>
        public static string DeviationWorkHours {
            get {
                return ResourceManager.GetString("DeviationWorkHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Management.
        /// </summary>
        public static string Device_Management {
            get {
                return ResourceManager.GetString("Device_Management", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to images/Device_Management.png.
        /// </summary>
        public static string Device_Management_Icon {
            get {
                return ResourceManager.GetString("Device_Management_Icon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Management.
        /// </summary>
        public static string Device_Management_Title {
            get {
                return ResourceManager.GetString("Device_Management_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direction.
        /// </summary>
        public static string Direction {
            get {
                return ResourceManager.GetString("Direction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missed Punch Entry.
        /// </summary>
        public static string Discrepancy_Entry {
            get {
                return ResourceManager.GetString("Discrepancy_Entry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Punch Date.
        /// </summary>
        public static string Discrepancy_Entry_DiscrepancyDate {
            get {
                return ResourceManager.GetString("Discrepancy_Entry_DiscrepancyDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missed Punch Report.
        /// </summary>
        public static string discrepancyReport {
            get {
                return ResourceManager.GetString("discrepancyReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate Level.
        /// </summary>
        public static string Duplicate_Level {
            get {
                return ResourceManager.GetString("Duplicate_Level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Early By.
        /// </summary>
        public static string Early_Exit_EarlyBy {
            get {
                return ResourceManager.GetString("Early_Exit_EarlyBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Early Out.
        /// </summary>
        public static string Early_Out {
            get {
                return ResourceManager.GetString("Early_Out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employee Code.
        /// </summary>
        public static string Ecashmnent_Empcode {
            get {
                return ResourceManager.GetString("Ecashmnent_Empcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employee Id.
        /// </summary>
        public static string email_EmployeeId {
            get {
                return ResourceManager.GetString("email_EmployeeId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employee Name.
        /// </summary>
        public static string email_EmployeeName {
            get {
                return ResourceManager.GetString("email_EmployeeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From Date.
        /// </summary>
        public static string email_FromDate {
            get {
                return ResourceManager.GetString("email_FromDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From Session.
        /// </summary>
        public static string email_FromSession {
            get {
                return ResourceManager.GetString("email_FromSession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave Application Date.
        /// </summary>
        public static string email_LeaveApplicationDate {
            get {
                return ResourceManager.GetString("email_LeaveApplicationDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave Application Form.
        /// </summary>
        public static string email_LeaveApplicationForm {
            get {
                return ResourceManager.GetString("email_LeaveApplicationForm", resourceCulture);
            }
        }
    }
}
