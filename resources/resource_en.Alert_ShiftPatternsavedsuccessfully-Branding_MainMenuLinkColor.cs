namespace Resources {
    using System;
    
    
    public partial class resource_en {
        
        /// <summary>
        ///   Looks up a localized string similar to Shift Patterns saved successuflly.
        /// </summary>
        public static string Alert_ShiftPatternsavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftPatternsavedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select a company.
        /// </summary>
        public static string Alert_ShiftpatternSelectCompany {
            get {
                return ResourceManager.GetString("Alert_ShiftpatternSelectCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift Permanently deleted successfully.
        /// </summary>
        public static string Alert_ShiftPermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftPermanentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift re-alloacted sucessfully.
        /// </summary>
        public static string Alert_ShiftReAllocatedSucessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftReAllocatedSucessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift restored successfully.
        /// </summary>
        public static string Alert_Shiftrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Shiftrestoredsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift Roster alloacted successfully.
        /// </summary>
        public static string Alert_ShiftRosterAllocatedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftRosterAllocatedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Shift Roster alloacted successfully except above users due to shift overlapping.
        /// </summary>
        public static string Alert_ShiftRosterAllocatedSuccessfullyExceptEmployeewithShiftOverLapping {
            get {
                return ResourceManager.GetString("Alert_ShiftRosterAllocatedSuccessfullyExceptEmployeewithShiftOverLapping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift roster already exists.
        /// </summary>
        public static string Alert_Shiftrosteralreadyexists {
            get {
                return ResourceManager.GetString("Alert_Shiftrosteralreadyexists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift Roster deleted successfully.
        /// </summary>
        public static string Alert_Shiftrosterdeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Shiftrosterdeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift Roster not alloacted due to shift overlapping.
        /// </summary>
        public static string Alert_ShiftRosterNotAllocatedEmployeewithShiftOverLapping {
            get {
                return ResourceManager.GetString("Alert_ShiftRosterNotAllocatedEmployeewithShiftOverLapping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift roster permanently deleted successfully.
        /// </summary>
        public static string Alert_ShiftrosterPermanentdeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftrosterPermanentdeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift roster name already presents.
        /// </summary>
        public static string Alert_ShiftrosterRestoreFailed {
            get {
                return ResourceManager.GetString("Alert_ShiftrosterRestoreFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift roster restored successfully.
        /// </summary>
        public static string Alert_ShiftrosterRestoresuccessfully {
            get {
                return ResourceManager.GetString("Alert_ShiftrosterRestoresuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift roster saved successfully.
        /// </summary>
        public static string Alert_Shiftrostersavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Shiftrostersavedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift saved successfully.
        /// </summary>
        public static string Alert_Shiftsavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Shiftsavedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift short name already presents.
        /// </summary>
        public static string Alert_Shiftshortnamealreadyexists {
            get {
                return ResourceManager.GetString("Alert_Shiftshortnamealreadyexists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift Start Time and End Time. 
        ///Please specify shift start and end time..
        /// </summary>
        public static string Alert_ShiftStartTime {
            get {
                return ResourceManager.GetString("Alert_ShiftStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift to be change should not be same as the selected shift.
        /// </summary>
        public static string Alert_Shifttobechangedshouldnotbesameastheselectedshift {
            get {
                return ResourceManager.GetString("Alert_Shifttobechangedshouldnotbesameastheselectedshift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS gateway configuration saved successfully.
        /// </summary>
        public static string Alert_SMSGatewayConfigurationSavedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_SMSGatewayConfigurationSavedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS template disabled successfully.
        /// </summary>
        public static string Alert_SMSTemplatedisabledsuccessfully {
            get {
                return ResourceManager.GetString("Alert_SMSTemplatedisabledsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS template enabled successfully.
        /// </summary>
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
        ///   Looks up a localized string similar to Sorry you are not a Approval authority.
        /// </summary>
        public static string Alert_SorryyouarenotApprovalauthority {
            get {
                return ResourceManager.GetString("Alert_SorryyouarenotApprovalauthority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sorry you are not a Forwarding authority for the selected User.
        /// </summary>
        public static string Alert_SorryyouarenotForwardingauthorityfortheselectedUser {
            get {
                return ResourceManager.GetString("Alert_SorryyouarenotForwardingauthorityfortheselectedUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified Card No is not correct. Please verify..
        /// </summary>
        public static string Alert_SpecifiedCardNoisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedCardNoisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified Flag is not correct. Please verify..
        /// </summary>
        public static string Alert_SpecifiedFlagisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedFlagisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified input  is not correct. Please verify..
        /// </summary>
        public static string Alert_SpecifiedinputisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedinputisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified Punch Type is not correct. Please verify..
        /// </summary>
        public static string Alert_SpecifiedPunchTypeisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedPunchTypeisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified Reader No is not correct. Please verify..
        /// </summary>
        public static string Alert_SpecifiedReaderNoisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedReaderNoisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified  Table Name is not correct. Please verify..
        /// </summary>
        public static string Alert_SpecifiedTableNameisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedTableNameisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified Transaction Identifier is not correct. Please verify..
        /// </summary>
        public static string Alert_SpecifiedTransactionIdentifierisnotcorrectPleaseverify {
            get {
                return ResourceManager.GetString("Alert_SpecifiedTransactionIdentifierisnotcorrectPleaseverify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spell Per Year should not be Empty or Zero.
        /// </summary>
        public static string Alert_SpellPerYearShouldNotBeEmptyorZero {
            get {
                return ResourceManager.GetString("Alert_SpellPerYearShouldNotBeEmptyorZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified Spells Per Year count lesser than assigned leave count.
        /// </summary>
        public static string Alert_SpellsPerYearLesserThanAppDays {
            get {
                return ResourceManager.GetString("Alert_SpellsPerYearLesserThanAppDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spell Year should not be empty.
        /// </summary>
        public static string Alert_SpellYearNotEmpty {
            get {
                return ResourceManager.GetString("Alert_SpellYearNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Month should not greater than End Month.
        /// </summary>
        public static string Alert_Start_Month_should_not_be_greater_than_End_Month {
            get {
                return ResourceManager.GetString("Alert_Start_Month_should_not_be_greater_than_End_Month", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Year should not greater than End Year.
        /// </summary>
        public static string Alert_Start_Year_should_not_be_greater_than_End_Year {
            get {
                return ResourceManager.GetString("Alert_Start_Year_should_not_be_greater_than_End_Year", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Time.
        /// </summary>
        public static string Alert_StartTime {
            get {
                return ResourceManager.GetString("Alert_StartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Time should not be greater than End Time.
        /// </summary>
        public static string Alert_StartTimeEndTime {
            get {
                return ResourceManager.GetString("Alert_StartTimeEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State deleted successfully.
        /// </summary>
        public static string Alert_Statedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Statedeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State modified successfully.
        /// </summary>
        public static string Alert_Statemodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Statemodifiedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State permanently deleted successfully.
        /// </summary>
        public static string Alert_StatePermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_StatePermanentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State restored successfully.
        /// </summary>
        public static string Alert_Staterestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Staterestoredsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State saved successfully.
        /// </summary>
        public static string Alert_Statesavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Statesavedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Still your license request is not yet processed.
        /// </summary>
        public static string Alert_Stillyourlicenserequestisnotyetprocessed {
            get {
                return ResourceManager.GetString("Alert_Stillyourlicenserequestisnotyetprocessed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to re-set and delete all the data in the database. Are you sure?.
        /// </summary>
        public static string Alert_sureresettheDatabase {
            get {
                return ResourceManager.GetString("Alert_sureresettheDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to cancel?.
        /// </summary>
        public static string Alert_SureToCancel {
            get {
                return ResourceManager.GetString("Alert_SureToCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to exit?.
        /// </summary>
        public static string Alert_SureToExit {
            get {
                return ResourceManager.GetString("Alert_SureToExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure want to export data?.
        /// </summary>
        public static string Alert_SureToExportData {
            get {
                return ResourceManager.GetString("Alert_SureToExportData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to logout?.
        /// </summary>
        public static string Alert_SureToLogout {
            get {
                return ResourceManager.GetString("Alert_SureToLogout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Swipe Card Number already exists.
        /// </summary>
        public static string Alert_SwipeCardNumberAlreadyExists {
            get {
                return ResourceManager.GetString("Alert_SwipeCardNumberAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Swipes flag updated successfully.
        /// </summary>
        public static string Alert_SwipesflagUpdatedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_SwipesflagUpdatedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template file is not avalied in the source file.
        /// </summary>
        public static string Alert_Templatefileisnotavailedinthesourcefile {
            get {
                return ResourceManager.GetString("Alert_Templatefileisnotavailedinthesourcefile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template name should not be empty.
        /// </summary>
        public static string Alert_Templatenameshouldnotbeempty {
            get {
                return ResourceManager.GetString("Alert_Templatenameshouldnotbeempty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temporary week day cannot be added.
        /// </summary>
        public static string Alert_TemporaryWeekDaycannotbeadded {
            get {
                return ResourceManager.GetString("Alert_TemporaryWeekDaycannotbeadded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temporary week day cannot be modified.
        /// </summary>
        public static string Alert_TemporaryWeekDaycannotbeModified {
            get {
                return ResourceManager.GetString("Alert_TemporaryWeekDaycannotbeModified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temporary Weekday Deleted successfully.
        /// </summary>
        public static string Alert_TemporaryWeekdayDeletedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_TemporaryWeekdayDeletedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temporary weekday Restored successfully.
        /// </summary>
        public static string Alert_TemporaryWeekdayRestoredSuccessfully {
            get {
                return ResourceManager.GetString("Alert_TemporaryWeekdayRestoredSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temporary Weekday Saved successfully.
        /// </summary>
        public static string Alert_TemporaryWeekdaySavedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_TemporaryWeekdaySavedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal data type deleted successfully.
        /// </summary>
        public static string Alert_TerminalDataTypedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_TerminalDataTypedeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal data type modified successfully.
        /// </summary>
        public static string Alert_TerminalDataTypemodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_TerminalDataTypemodifiedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal data type restored successfully.
        /// </summary>
        public static string Alert_TerminalDataTyperestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_TerminalDataTyperestoredsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal data type saved successfully.
        /// </summary>
        public static string Alert_TerminalDataTypesavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_TerminalDataTypesavedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal deleted successfully.
        /// </summary>
        public static string Alert_Terminaldeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Terminaldeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal ID already exists.
        /// </summary>
        public static string Alert_TerminalIDAlreadyExists {
            get {
                return ResourceManager.GetString("Alert_TerminalIDAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal Id/Name already exists.
        /// </summary>
        public static string Alert_TerminalIDNameAlreadyExists {
            get {
                return ResourceManager.GetString("Alert_TerminalIDNameAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal modified successfully.
        /// </summary>
        public static string Alert_Terminalmodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Terminalmodifiedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal permenantly deleted successfully.
        /// </summary>
        public static string Alert_TerminalPermanentdeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_TerminalPermanentdeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal restored successfully.
        /// </summary>
        public static string Alert_Terminalrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Terminalrestoredsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal saved successfully.
        /// </summary>
        public static string Alert_Terminalsavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Terminalsavedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The leave duration crosses the leave policy.
        /// </summary>
        public static string Alert_Theleavedurationcrossestheleavepolicy {
            get {
                return ResourceManager.GetString("Alert_Theleavedurationcrossestheleavepolicy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no record..
        /// </summary>
        public static string Alert_Thereisnorecord {
            get {
                return ResourceManager.GetString("Alert_Thereisnorecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no record in the file.
        /// </summary>
        public static string Alert_Thereisnorecordinthefile {
            get {
                return ResourceManager.GetString("Alert_Thereisnorecordinthefile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to there is no record in the Import file.
        /// </summary>
        public static string Alert_ThereisnorecordintheImportfile {
            get {
                return ResourceManager.GetString("Alert_ThereisnorecordintheImportfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no record in this category..
        /// </summary>
        public static string Alert_ThereIsNoRecordInThisCategory {
            get {
                return ResourceManager.GetString("Alert_ThereIsNoRecordInThisCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected file is not license file.
        /// </summary>
        public static string Alert_Theselectedfileisnotlicensefile {
            get {
                return ResourceManager.GetString("Alert_Theselectedfileisnotlicensefile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected level does not have employee details.
        /// </summary>
        public static string Alert_Theselectedleveldoesnothaveemployeedetails {
            get {
                return ResourceManager.GetString("Alert_Theselectedleveldoesnothaveemployeedetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected level does not have leave details.
        /// </summary>
        public static string Alert_Theselectedleveldoesnothaveleavedetails {
            get {
                return ResourceManager.GetString("Alert_Theselectedleveldoesnothaveleavedetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Uploaded file is not Csv file.
        /// </summary>
        public static string Alert_TheUploadedfileisnotCsvfile {
            get {
                return ResourceManager.GetString("Alert_TheUploadedfileisnotCsvfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Uploaded file is not Excel file.
        /// </summary>
        public static string Alert_TheUploadedfileisnotExcelfile {
            get {
                return ResourceManager.GetString("Alert_TheUploadedfileisnotExcelfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The year creation exceeds the limit of 12 months.
        /// </summary>
        public static string Alert_Theyearcreationexceedsthelimitof12months {
            get {
                return ResourceManager.GetString("Alert_Theyearcreationexceedsthelimitof12months", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;This is Demo Version. \nCannot create shift allocation for those periods..
        /// </summary>
        public static string Alert_ThisisDemoVersionCannotcreateshiftallocationforthoseperiods {
            get {
                return ResourceManager.GetString("Alert_ThisisDemoVersionCannotcreateshiftallocationforthoseperiods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is Demo Version. Cannot Import more than 20 employees!.
        /// </summary>
        public static string Alert_ThisisDemoVersionCannotImportmoreemployees {
            get {
                return ResourceManager.GetString("Alert_ThisisDemoVersionCannotImportmoreemployees", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This user account has been locked. Please contact System administrator..
        /// </summary>
        public static string Alert_Thisuseraccounthasbeenlocked {
            get {
                return ResourceManager.GetString("Alert_Thisuseraccounthasbeenlocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title name already exists.
        /// </summary>
        public static string Alert_TitleNameAlreadyExits {
            get {
                return ResourceManager.GetString("Alert_TitleNameAlreadyExits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To Date  should not be lesser than current date.
        /// </summary>
        public static string Alert_To_Date_Should_not_be_lesser_than_current_date {
            get {
                return ResourceManager.GetString("Alert_To_Date_Should_not_be_lesser_than_current_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To Date.
        /// </summary>
        public static string Alert_ToDate {
            get {
                return ResourceManager.GetString("Alert_ToDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To Session.
        /// </summary>
        public static string Alert_ToSession {
            get {
                return ResourceManager.GetString("Alert_ToSession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total days.
        /// </summary>
        public static string Alert_Totaldays {
            get {
                return ResourceManager.GetString("Alert_Totaldays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total hours should not be in negative.
        /// </summary>
        public static string Alert_Totalhoursshouldnotbeinnegative {
            get {
                return ResourceManager.GetString("Alert_Totalhoursshouldnotbeinnegative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total leave days should not be greater than 365.
        /// </summary>
        public static string Alert_Totalleavedaysshouldnotbegreaterthan365 {
            get {
                return ResourceManager.GetString("Alert_Totalleavedaysshouldnotbegreaterthan365", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total work hours should less than 23 Hrs and more than 60 minutes.
        /// </summary>
        public static string Alert_Totalworkhoursshouldlessthan23Hrs {
            get {
                return ResourceManager.GetString("Alert_Totalworkhoursshouldlessthan23Hrs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to delete.
        /// </summary>
        public static string Alert_Unabletodelete {
            get {
                return ResourceManager.GetString("Alert_Unabletodelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to send license request.
        /// </summary>
        public static string Alert_Unabletosendlicenserequest {
            get {
                return ResourceManager.GetString("Alert_Unabletosendlicenserequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Attendance.
        /// </summary>
        public static string Alert_UpdateAttendance {
            get {
                return ResourceManager.GetString("Alert_UpdateAttendance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update the OT hours and then proceed with approvals.
        /// </summary>
        public static string Alert_UpdatetheOThoursandthenproceedwithapprovals {
            get {
                return ResourceManager.GetString("Alert_UpdatetheOThoursandthenproceedwithapprovals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User is currently logged in ananother session. Please try after some time.
        /// </summary>
        public static string Alert_Useriscurrentlyloggedinananothersession {
            get {
                return ResourceManager.GetString("Alert_Useriscurrentlyloggedinananothersession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid HalfDayComoff leave can be used only for FN (or) AN session..
        /// </summary>
        public static string Alert_Vaild_HalfDayComoff {
            get {
                return ResourceManager.GetString("Alert_Vaild_HalfDayComoff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid date format dd/mm/yyyy hh:mm.
        /// </summary>
        public static string Alert_ValiddateDateDDMMYYHHMM {
            get {
                return ResourceManager.GetString("Alert_ValiddateDateDDMMYYHHMM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid date format dd/mm/yyyy hh:mm tt.
        /// </summary>
        public static string Alert_ValiddateDateDDMMYYHHMMTT {
            get {
                return ResourceManager.GetString("Alert_ValiddateDateDDMMYYHHMMTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid date format MMM dd,yyyy.
        /// </summary>
        public static string Alert_Validdatemonthfourdigit {
            get {
                return ResourceManager.GetString("Alert_Validdatemonthfourdigit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid date format mm/dd/yyyy.
        /// </summary>
        public static string Alert_ValiddatemonthMMDDYYHHM {
            get {
                return ResourceManager.GetString("Alert_ValiddatemonthMMDDYYHHM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid date format mm/dd/yyyy hh:mm.
        /// </summary>
        public static string Alert_ValiddatemonthMMDDYYHHMM {
            get {
                return ResourceManager.GetString("Alert_ValiddatemonthMMDDYYHHMM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid date format mm/dd/yyyy hh:mm tt.
        /// </summary>
        public static string Alert_ValiddatemonthMMDDYYHHMMTT {
            get {
                return ResourceManager.GetString("Alert_ValiddatemonthMMDDYYHHMMTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid date format mm/dd/yyyy hh:mm:tt.
        /// </summary>
        public static string Alert_ValiddatemonthMMDDYYHHMMTTT {
            get {
                return ResourceManager.GetString("Alert_ValiddatemonthMMDDYYHHMMTTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid date time should be hh:mm.
        /// </summary>
        public static string Alert_validdatetime {
            get {
                return ResourceManager.GetString("Alert_validdatetime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid month date format mm/dd/yyyy.
        /// </summary>
        public static string Alert_Validmonthdatefourdigit {
            get {
                return ResourceManager.GetString("Alert_Validmonthdatefourdigit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle deleted successfully.
        /// </summary>
        public static string Alert_Vehicledeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Vehicledeletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle modified successfully.
        /// </summary>
        public static string Alert_Vehiclemodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Vehiclemodifiedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle restored successfully.
        /// </summary>
        public static string Alert_Vehiclerestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Vehiclerestoredsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visa Expiry Date should be greater than  DOB..
        /// </summary>
        public static string Alert_VisaExpiryDategreaterthanDOB {
            get {
                return ResourceManager.GetString("Alert_VisaExpiryDategreaterthanDOB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Week Off OT Hours.
        /// </summary>
        public static string Alert_WeekOffOTHours {
            get {
                return ResourceManager.GetString("Alert_WeekOffOTHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WOOT Hours incorrect.
        /// </summary>
        public static string Alert_WOOTHoursIncorrect {
            get {
                return ResourceManager.GetString("Alert_WOOTHoursIncorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WOOT Hours missed.
        /// </summary>
        public static string Alert_WOOTHoursMissed {
            get {
                return ResourceManager.GetString("Alert_WOOTHoursMissed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Year Already Exists..
        /// </summary>
        public static string Alert_Year_Already_Exists {
            get {
                return ResourceManager.GetString("Alert_Year_Already_Exists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Year Setting cannot be deleted.
        /// </summary>
        public static string Alert_Year_Setting_cannot_be_deleted {
            get {
                return ResourceManager.GetString("Alert_Year_Setting_cannot_be_deleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Year Setting Deleted Successfully.
        /// </summary>
        public static string Alert_Year_Setting_Deleted_Successfully {
            get {
                return ResourceManager.GetString("Alert_Year_Setting_Deleted_Successfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Year setting has been changed.
        /// </summary>
        public static string Alert_Year_setting_has_been_changed {
            get {
                return ResourceManager.GetString("Alert_Year_setting_has_been_changed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Year Setting Saved Successfully.
        /// </summary>
        public static string Alert_Year_Setting_Saved_Successfully {
            get {
                return ResourceManager.GetString("Alert_Year_Setting_Saved_Successfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Year closed Successfully.
        /// </summary>
        public static string Alert_YearclosedSuccessfully {
            get {
                return ResourceManager.GetString("Alert_YearclosedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are selecting Holiday.
        /// </summary>
        public static string Alert_YouareselectingHoliday {
            get {
                return ResourceManager.GetString("Alert_YouareselectingHoliday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are selecting Weekly Off.
        /// </summary>
        public static string Alert_YouareselectingWeeklyOff {
            get {
                return ResourceManager.GetString("Alert_YouareselectingWeeklyOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are selecting Weekly Off in From date.
        /// </summary>
        public static string Alert_YouareselectingWeeklyOffinFromdate {
            get {
                return ResourceManager.GetString("Alert_YouareselectingWeeklyOffinFromdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are selecting Weekly Off in To date.
        /// </summary>
        public static string Alert_YouareselectingWeeklyOffinTodate {
            get {
                return ResourceManager.GetString("Alert_YouareselectingWeeklyOffinTodate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not have sufficient rights.Kindly Contact Administrator.
        /// </summary>
        public static string Alert_YoudonothavesufficientrightsContactAdministrator {
            get {
                return ResourceManager.GetString("Alert_YoudonothavesufficientrightsContactAdministrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have choosed after weekly Off one day added.
        /// </summary>
        public static string Alert_YouhavechoosedafterweeklyOffOneDayAdded {
            get {
                return ResourceManager.GetString("Alert_YouhavechoosedafterweeklyOffOneDayAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have choosed before weekly Off one day added .
        /// </summary>
        public static string ALert_YouhavechoosedBeforeweeklyOffOneDayAdded {
            get {
                return ResourceManager.GetString("ALert_YouhavechoosedBeforeweeklyOffOneDayAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have not specified a file.
        /// </summary>
        public static string Alert_Youhavenotspecifiedafile {
            get {
                return ResourceManager.GetString("Alert_Youhavenotspecifiedafile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have selected Intervening weekly Off Global Holiday.
        /// </summary>
        public static string Alert_YouhaveselectedInterveningweeklyOffGlobalHoliday {
            get {
                return ResourceManager.GetString("Alert_YouhaveselectedInterveningweeklyOffGlobalHoliday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your Software License is expired.
        /// </summary>
        public static string Alert_YourSoftwareLicenseisexpired {
            get {
                return ResourceManager.GetString("Alert_YourSoftwareLicenseisexpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check all the Employees within shift timing.
        /// </summary>
        public static string AlertCheckalltheEmployeeswithinshifttiming {
            get {
                return ResourceManager.GetString("AlertCheckalltheEmployeeswithinshifttiming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comp Off Day wise Balance.
        /// </summary>
        public static string AlertCompOffDayWise {
            get {
                return ResourceManager.GetString("AlertCompOffDayWise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected in time and out time do not match with shift timings..
        /// </summary>
        public static string AlertSelectedintimeandouttime {
            get {
                return ResourceManager.GetString("AlertSelectedintimeandouttime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift not allocated.
        /// </summary>
        public static string AlertShiftnotallocated {
            get {
                return ResourceManager.GetString("AlertShiftnotallocated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permission Day Alert.
        /// </summary>
        public static string Alery_PermissionDay {
            get {
                return ResourceManager.GetString("Alery_PermissionDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From Time.
        /// </summary>
        public static string AllSwipes_FromTime {
            get {
                return ResourceManager.GetString("AllSwipes_FromTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Matched Punches.
        /// </summary>
        public static string AllSwipes_MatchedPunches {
            get {
                return ResourceManager.GetString("AllSwipes_MatchedPunches", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To Time.
        /// </summary>
        public static string AllSwipes_ToTime {
            get {
                return ResourceManager.GetString("AllSwipes_ToTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localised string similar to Application Date.
        /// </summary>
        public static string Application_Date {
            get {
                return ResourceManager.GetString("Application_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application Version Name.
        /// </summary>
        public static string ApplicationVersionName {
            get {
                return ResourceManager.GetString("ApplicationVersionName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved Holiday OT.
        /// </summary>
        public static string Approved_HolidayOT {
            get {
                return ResourceManager.GetString("Approved_HolidayOT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved OT Sanction.
        /// </summary>
        public static string Approved_OTSanction {
            get {
                return ResourceManager.GetString("Approved_OTSanction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved Weekly Off OT.
        /// </summary>
        public static string Approved_WeeklyOffOT {
            get {
                return ResourceManager.GetString("Approved_WeeklyOffOT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to April.
        /// </summary>
        public static string April {
            get {
                return ResourceManager.GetString("April", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From Date.
        /// </summary>
        public static string ArchiveandPurge_FromDate {
            get {
                return ResourceManager.GetString("ArchiveandPurge_FromDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To Date.
        /// </summary>
        public static string ArchiveandPurge_ToDate {
            get {
                return ResourceManager.GetString("ArchiveandPurge_ToDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attandance.
        /// </summary>
        public static string Attandance {
            get {
                return ResourceManager.GetString("Attandance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attandance Code.
        /// </summary>
        public static string AttandanceCode {
            get {
                return ResourceManager.GetString("AttandanceCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Present.
        /// </summary>
        public static string AttendanceCode_Present {
            get {
                return ResourceManager.GetString("AttendanceCode_Present", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Audit Trail Configuration.
        /// </summary>
        public static string AuditTrail_AuditTrailConfiguration {
            get {
                return ResourceManager.GetString("AuditTrail_AuditTrailConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to August.
        /// </summary>
        public static string August {
            get {
                return ResourceManager.GetString("August", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Authentication.
        /// </summary>
        public static string Authentication {
            get {
                return ResourceManager.GetString("Authentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From Date.
        /// </summary>
        public static string Backup_FromDate {
            get {
                return ResourceManager.GetString("Backup_FromDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Limit.
        /// </summary>
        public static string Backup_MaxLimit {
            get {
                return ResourceManager.GetString("Backup_MaxLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target Location.
        /// </summary>
        public static string Backup_TargetLocation {
            get {
                return ResourceManager.GetString("Backup_TargetLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To Date.
        /// </summary>
        public static string Backup_ToDate {
            get {
                return ResourceManager.GetString("Backup_ToDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Before No.
        /// </summary>
        public static string BeforeNo {
            get {
                return ResourceManager.GetString("BeforeNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Before Shift Time.
        /// </summary>
        public static string BeforeShiftTime {
            get {
                return ResourceManager.GetString("BeforeShiftTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Before Yes.
        /// </summary>
        public static string BeforeYes {
            get {
                return ResourceManager.GetString("BeforeYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bonus Leavequota.
        /// </summary>
        public static string BonusLeaveAllocation_BonusLeavequota {
            get {
                return ResourceManager.GetString("BonusLeaveAllocation_BonusLeavequota", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave Available.
        /// </summary>
        public static string BonusLeaveAllocation_LeaveAvailable {
            get {
                return ResourceManager.GetString("BonusLeaveAllocation_LeaveAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave Taken.
        /// </summary>
        public static string BonusLeaveAllocation_LeaveTaken {
            get {
                return ResourceManager.GetString("BonusLeaveAllocation_LeaveTaken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Body Bg Color.
        /// </summary>
        public static string Branding_BodyBgColor {
            get {
                return ResourceManager.GetString("Branding_BodyBgColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Body Full Bg Color.
        /// </summary>
        public static string Branding_BodyFullBgColor {
            get {
                return ResourceManager.GetString("Branding_BodyFullBgColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End Color.
        /// </summary>
        public static string Branding_BtnEndColor {
            get {
                return ResourceManager.GetString("Branding_BtnEndColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Btn Font.
        /// </summary>
        public static string Branding_BtnFont {
            get {
                return ResourceManager.GetString("Branding_BtnFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Btn Font Color.
        /// </summary>
        public static string Branding_BtnFontColor {
            get {
                return ResourceManager.GetString("Branding_BtnFontColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Color.
        /// </summary>
        public static string Branding_BtnStartColor {
            get {
                return ResourceManager.GetString("Branding_BtnStartColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to footer Bg Color.
        /// </summary>
        public static string Branding_FooterBgColor {
            get {
                return ResourceManager.GetString("Branding_FooterBgColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Footer Font.
        /// </summary>
        public static string Branding_FooterFont {
            get {
                return ResourceManager.GetString("Branding_FooterFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Footer Font Color.
        /// </summary>
        public static string Branding_FooterFontColor {
            get {
                return ResourceManager.GetString("Branding_FooterFontColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Header Bg Color.
        /// </summary>
        public static string Branding_HeaderBgColor {
            get {
                return ResourceManager.GetString("Branding_HeaderBgColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left Menu Bg Color.
        /// </summary>
        public static string Branding_LeftMenuBgColor {
            get {
                return ResourceManager.GetString("Branding_LeftMenuBgColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left Menu Header Font.
        /// </summary>
        public static string Branding_LeftMenuHeaderFont {
            get {
                return ResourceManager.GetString("Branding_LeftMenuHeaderFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left Menu Header Font Color.
        /// </summary>
        public static string Branding_LeftMenuHeaderFontColor {
            get {
                return ResourceManager.GetString("Branding_LeftMenuHeaderFontColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left Menu Link Color.
        /// </summary>
        public static string Branding_LeftMenuLinkColor {
            get {
                return ResourceManager.GetString("Branding_LeftMenuLinkColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left Menu Link Font.
        /// </summary>
        public static string Branding_LeftMenuLinkFont {
            get {
                return ResourceManager.GetString("Branding_LeftMenuLinkFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left Menu Link Mouse Over Color.
        /// </summary>
        public static string Branding_LeftMenuLinkMouseOverColor {
            get {
                return ResourceManager.GetString("Branding_LeftMenuLinkMouseOverColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main Menu Bg Color.
        /// </summary>
        public static string Branding_MainMenuBgColor {
            get {
                return ResourceManager.GetString("Branding_MainMenuBgColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main Menu Font.
        /// </summary>
        public static string Branding_MainMenuFont {
            get {
                return ResourceManager.GetString("Branding_MainMenuFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main Menu Link Color.
        /// </summary>
        public static string Branding_MainMenuLinkColor {
            get {
                return ResourceManager.GetString("Branding_MainMenuLinkColor", resourceCulture);
            }
        }
    }
}
