/*
 * Exposes a block of English alert and validation texts as static read-only string properties, one
 * per resource key, on the partial class resource_en. Every getter follows the same path: it
 * passes a string literal spelled exactly like its own property name to ResourceManager.GetString,
 * together with resourceCulture, and returns the result unchanged. The only state these members
 * share is ResourceManager and resourceCulture, which they read by name; none of them writes to
 * either. Nothing is cached in these getters, so every read is a fresh lookup, and results follow
 * whatever resourceCulture holds at the moment of the call.
 */
namespace Resources {
    public partial class resource_en {
        
        /// <summary>
        /// The literal passed to GetString must stay identical to the property name, and both must
        /// match an entry in the resource set that ResourceManager reads. Renaming the property
        /// alone leaves callers on the new name while the lookup still uses the old key. Editing
        /// the literal alone breaks the link to the stored text, so change both together.
        /// </summary>
        public static string Alert_EntertheDescription {
            // The property has only a getter. Callers cannot assign a new text at runtime; the
            // value can change only through the resource data or through a change to
            // resourceCulture.
            get {
                // The lookup runs on every read, with no local field holding the result. Two reads
                // of Alert_EntertheDescription, one before and one after resourceCulture changes,
                // can therefore return different text.
                return ResourceManager.GetString("Alert_EntertheDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and Alert_EntertheMessageKey below share the "Enterthe…Key" pattern but are
        /// separate entries, each fetched by its own full literal.
        /// </summary>
        public static string Alert_EntertheDestinationKey {
            get {
                return ResourceManager.GetString("Alert_EntertheDestinationKey", resourceCulture);
            }
        }
        
        /// <summary>
        /// Being static, this is read as resource_en.Alert_EntertheEmployeeID, with no instance of
        /// resource_en created.
        /// </summary>
        public static string Alert_EntertheEmployeeID {
            get {
                return ResourceManager.GetString("Alert_EntertheEmployeeID", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and Alert_EntervalidLessHoursLimitation further down differ by the word
        /// "valid". They are two distinct lookups, and editing the text of one does not affect the
        /// other.
        /// </summary>
        public static string Alert_EntertheLessHoursLimitation {
            get {
                return ResourceManager.GetString("Alert_EntertheLessHoursLimitation", resourceCulture);
            }
        }
        
        public static string Alert_EntertheMessage {
            get {
                return ResourceManager.GetString("Alert_EntertheMessage", resourceCulture);
            }
        }
        
        public static string Alert_EntertheMessageKey {
            get {
                return ResourceManager.GetString("Alert_EntertheMessageKey", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter passes the whole key, including its lower-case run "missingfields", as
        /// written. Callers must use the property rather than retyping the key, so a spelling slip
        /// in a caller is caught at compile time.
        /// </summary>
        public static string Alert_Enterthemissingfields {
            get {
                return ResourceManager.GetString("Alert_Enterthemissingfields", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key ends in "aftervalue". Its companion Alert_EntertheNotificationtriggereveryvalue
        /// ends in "everyvalue", and the "valid" pair at
        /// Alert_EntervalidNotificationtriggeraftervalue and …everyvalue follows the same split.
        /// Each of the four is fetched independently.
        /// </summary>
        public static string Alert_EntertheNotificationtriggeraftervalue {
            get {
                return ResourceManager.GetString("Alert_EntertheNotificationtriggeraftervalue", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter body is the same as its neighbours except for the literal. This key must not
        /// be pointed at the "aftervalue" entry by a copy-paste edit, because both compile and
        /// nothing here tells them apart.
        /// </summary>
        public static string Alert_EntertheNotificationtriggereveryvalue {
            get {
                return ResourceManager.GetString("Alert_EntertheNotificationtriggereveryvalue", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps the capitalised "PhoneNumber", while Alert_Entervalidphonenumber further
        /// down uses lower case. The getters pass each spelling unchanged, so they reach different
        /// entries.
        /// </summary>
        public static string Alert_EnterthePhoneNumber {
            get {
                return ResourceManager.GetString("Alert_EnterthePhoneNumber", resourceCulture);
            }
        }
        
        /// <summary>
        /// A plain lookup for "Alert_Enterthereceivers". Like the others, it adds no formatting and
        /// no trimming to the returned string.
        /// </summary>
        public static string Alert_Enterthereceivers {
            get {
                return ResourceManager.GetString("Alert_Enterthereceivers", resourceCulture);
            }
        }
        
        /// <summary>
        /// "1to10" in the key is just characters of the name. Nothing in this getter checks a value
        /// against a range; it returns only the stored text for this key.
        /// </summary>
        public static string Alert_EntertheSpouseintherangeof1to10 {
            get {
                return ResourceManager.GetString("Alert_EntertheSpouseintherangeof1to10", resourceCulture);
            }
        }
        
        /// <summary>
        /// "1to4" makes this a different key from the "1to10" entry above. A range check elsewhere
        /// that changes its bounds would need its caller to pick or rename the matching property;
        /// the getter itself knows nothing of the numbers.
        /// </summary>
        public static string Alert_EntertheSpouseintherangeof1to4 {
            get {
                return ResourceManager.GetString("Alert_EntertheSpouseintherangeof1to4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern: the literal "Alert_EntertheTitle" is looked up with resourceCulture, and
        /// the result is returned unchanged.
        /// </summary>
        public static string Alert_EntertheTitle {
            get {
                return ResourceManager.GetString("Alert_EntertheTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_Entertime and Alert_Entertime1 are two separate keys. The trailing 1 is part of
        /// the second name and not an index, and the getter passes each full literal, so there is
        /// no fallback from one to the other.
        /// </summary>
        public static string Alert_Entertime {
            get {
                return ResourceManager.GetString("Alert_Entertime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The full literal "Alert_Entertime1" is sent as the key. Removing the digit from either
        /// the property or the literal would make it collide in meaning with Alert_Entertime, since
        /// both would then ask for the same entry.
        /// </summary>
        public static string Alert_Entertime1 {
            get {
                return ResourceManager.GetString("Alert_Entertime1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key names a format, but the getter neither builds nor applies any time format. It
        /// returns stored text only.
        /// </summary>
        public static string Alert_EnterTimeFormat {
            get {
                return ResourceManager.GetString("Alert_EnterTimeFormat", resourceCulture);
            }
        }
        
        public static string Alert_EnterTimeToSend {
            get {
                return ResourceManager.GetString("Alert_EnterTimeToSend", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and Alert_EnterToTime, a few members down, differ only in Date versus Time
        /// within the key. Each is fetched separately with the same culture.
        /// </summary>
        public static string Alert_EnterToDate {
            get {
                return ResourceManager.GetString("Alert_EnterToDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "ToMailIds" key has validation counterparts in Alert_EnterValidEmailIdinToMailIds
        /// and Alert_EnterValidEmailIdinCcMailIds. All three are independent resource lookups.
        /// </summary>
        public static string Alert_EnterToMailIds {
            get {
                return ResourceManager.GetString("Alert_EnterToMailIds", resourceCulture);
            }
        }
        
        public static string Alert_EnterToTime {
            get {
                return ResourceManager.GetString("Alert_EnterToTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three keys Alert_EnterTransactionIdentifier, …From and …To share a prefix, but the
        /// getter passes the key whole. Each reaches only its own entry.
        /// </summary>
        public static string Alert_EnterTransactionIdentifier {
            get {
                return ResourceManager.GetString("Alert_EnterTransactionIdentifier", resourceCulture);
            }
        }
        
        public static string Alert_EnterTransactionIdentifierFrom {
            get {
                return ResourceManager.GetString("Alert_EnterTransactionIdentifierFrom", resourceCulture);
            }
        }
        
        public static string Alert_EnterTransactionIdentifierTo {
            get {
                return ResourceManager.GetString("Alert_EnterTransactionIdentifierTo", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled "Indentifier", unlike the three keys above that use "Identifier".
        /// Lookups match character for character, so this spelling must be kept in both the
        /// property name and the literal.
        /// </summary>
        public static string Alert_EnterTransactionIndentifierValue {
            get {
                return ResourceManager.GetString("Alert_EnterTransactionIndentifierValue", resourceCulture);
            }
        }
        
        /// <summary>
        /// Another single-key lookup. The returned string is whatever the resource data holds for
        /// "Alert_EnterUserName" in the current culture.
        /// </summary>
        public static string Alert_EnterUserName {
            get {
                return ResourceManager.GetString("Alert_EnterUserName", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Alert_Entervalid" is a prefix of many of the following keys. The getter asks for
        /// exactly this short key, not for anything that starts with it.
        /// </summary>
        public static string Alert_Entervalid {
            get {
                return ResourceManager.GetString("Alert_Entervalid", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key uses "EnterValid" with a capital V, while neighbours such as
        /// Alert_EntervalidDailyMinimumWorkingHrs use "Entervalid". Each literal is passed exactly
        /// as written.
        /// </summary>
        public static string Alert_EnterValidBonusLeaveQuota {
            get {
                return ResourceManager.GetString("Alert_EnterValidBonusLeaveQuota", resourceCulture);
            }
        }
        
        public static string Alert_EntervalidDailyMinimumWorkingHrs {
            get {
                return ResourceManager.GetString("Alert_EntervalidDailyMinimumWorkingHrs", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key mentions connection information, but the getter only fetches text. It opens no
        /// connection and reads no configuration.
        /// </summary>
        public static string Alert_EntervalidDatabaseConnectioninformation {
            get {
                return ResourceManager.GetString("Alert_EntervalidDatabaseConnectioninformation", resourceCulture);
            }
        }
        
        public static string Alert_EntervaliddatainOverTimeOnWorkingDays {
            get {
                return ResourceManager.GetString("Alert_EntervaliddatainOverTimeOnWorkingDays", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the base e-mail key. The next two append "inCcMailIds" and "inToMailIds" and are
        /// separate entries with separate lookups.
        /// </summary>
        public static string Alert_EnterValidEmailId {
            get {
                return ResourceManager.GetString("Alert_EnterValidEmailId", resourceCulture);
            }
        }
        
        public static string Alert_EnterValidEmailIdinCcMailIds {
            get {
                return ResourceManager.GetString("Alert_EnterValidEmailIdinCcMailIds", resourceCulture);
            }
        }
        
        public static string Alert_EnterValidEmailIdinToMailIds {
            get {
                return ResourceManager.GetString("Alert_EnterValidEmailIdinToMailIds", resourceCulture);
            }
        }

        /// <summary>
        /// Alert_EntervalidEndTime and Alert_EntervalidEndTimehhmm are distinct keys. The "hhmm"
        /// suffix is literal key text and is not used as a time pattern here.
        /// </summary>
        public static string Alert_EntervalidEndTime {
            get {
                return ResourceManager.GetString("Alert_EntervalidEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup returns stored text. No parsing or formatting with "hhmm" happens in this
        /// getter.
        /// </summary>
        public static string Alert_EntervalidEndTimehhmm {
            get {
                return ResourceManager.GetString("Alert_EntervalidEndTimehhmm", resourceCulture);
            }
        }
        
        public static string Alert_EntervalidFaxnumber {
            get {
                return ResourceManager.GetString("Alert_EntervalidFaxnumber", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_EnterValidFromDate and Alert_EnterValidFromDate1 are two entries. The getter for
        /// each passes its own full name, suffix included.
        /// </summary>
        public static string Alert_EnterValidFromDate {
            get {
                return ResourceManager.GetString("Alert_EnterValidFromDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing 1 keeps this key apart from Alert_EnterValidFromDate. Dropping it in the
        /// literal would return the other entry's text under this property's name.
        /// </summary>
        public static string Alert_EnterValidFromDate1 {
            get {
                return ResourceManager.GetString("Alert_EnterValidFromDate1", resourceCulture);
            }
        }
        
        public static string Alert_EnterValidFromTime {
            get {
                return ResourceManager.GetString("Alert_EnterValidFromTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The GraceShiftIn and GraceShiftOut keys come as a pair. Each getter is independent, so
        /// their texts can be changed separately in the resource data.
        /// </summary>
        public static string Alert_EntervalidGraceShiftIn {
            get {
                return ResourceManager.GetString("Alert_EntervalidGraceShiftIn", resourceCulture);
            }
        }
        
        public static string Alert_EntervalidGraceShiftOut {
            get {
                return ResourceManager.GetString("Alert_EntervalidGraceShiftOut", resourceCulture);
            }
        }
        
        public static string Alert_EnterValidLeaveTaken {
            get {
                return ResourceManager.GetString("Alert_EnterValidLeaveTaken", resourceCulture);
            }
        }
        
        public static string Alert_EntervalidLessHoursLimitation {
            get {
                return ResourceManager.GetString("Alert_EntervalidLessHoursLimitation", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup pattern. The word "Maximum" in the key sets no limit anywhere in this code.
        /// </summary>
        public static string Alert_EntervalidMaximumHours {
            get {
                return ResourceManager.GetString("Alert_EntervalidMaximumHours", resourceCulture);
            }
        }
        
        public static string Alert_EntervalidMinimumExtraTimeForOT {
            get {
                return ResourceManager.GetString("Alert_EntervalidMinimumExtraTimeForOT", resourceCulture);
            }
        }
        
        public static string Alert_EntervalidMinimumWorkHours {
            get {
                return ResourceManager.GetString("Alert_EntervalidMinimumWorkHours", resourceCulture);
            }
        }
        
        public static string Alert_EntervalidMobilenumber {
            get {
                return ResourceManager.GetString("Alert_EntervalidMobilenumber", resourceCulture);
            }
        }
        
        public static string Alert_EntervalidNotificationtriggeraftervalue {
            get {
                return ResourceManager.GetString("Alert_EntervalidNotificationtriggeraftervalue", resourceCulture);
            }
        }
        
        public static string Alert_EntervalidNotificationtriggereveryvalue {
            get {
                return ResourceManager.GetString("Alert_EntervalidNotificationtriggereveryvalue", resourceCulture);
            }
        }
        
        /// <summary>
        /// A plain keyed fetch. Callers that format the result further do so themselves, since this
        /// getter returns the raw string.
        /// </summary>
        public static string Alert_EntervalidNumberinNumberofdays {
            get {
                return ResourceManager.GetString("Alert_EntervalidNumberinNumberofdays", resourceCulture);
            }
        }
        
        public static string Alert_EnterValidPermissionHours {
            get {
                return ResourceManager.GetString("Alert_EnterValidPermissionHours", resourceCulture);
            }
        }
        
        public static string Alert_Entervalidphonenumber {
            get {
                return ResourceManager.GetString("Alert_Entervalidphonenumber", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned value is the resource text for "Alert_EntervalidRoundedAs". No rounding is
        /// done here.
        /// </summary>
        public static string Alert_EntervalidRoundedAs {
            get {
                return ResourceManager.GetString("Alert_EntervalidRoundedAs", resourceCulture);
            }
        }
        
        public static string Alert_EntervalidStartTime {
            get {
                return ResourceManager.GetString("Alert_EntervalidStartTime", resourceCulture);
            }
        }
        
        public static string Alert_EntervalidTime {
            get {
                return ResourceManager.GetString("Alert_EntervalidTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is one of the longest keys in the block. The getter passes it without truncation,
        /// so the resource entry must carry the same full name.
        /// </summary>
        public static string Alert_EntervalidTimecheckSuperAdminUserCredentials {
            get {
                return ResourceManager.GetString("Alert_EntervalidTimecheckSuperAdminUserCredentials", resourceCulture);
            }
        }
        
        public static string Alert_EnterValidToDate {
            get {
                return ResourceManager.GetString("Alert_EnterValidToDate", resourceCulture);
            }
        }
        
        public static string Alert_EnterValidToTime {
            get {
                return ResourceManager.GetString("Alert_EnterValidToTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key refers to a web address, but the getter performs no URL checking. It only
        /// returns text.
        /// </summary>
        public static string Alert_EnterValidWebAddress {
            get {
                return ResourceManager.GetString("Alert_EnterValidWebAddress", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the first of five keys sharing the "Alert_Entrance" prefix, for deleted,
        /// modified, permanently deleted, restored and saved. The Grade and Holiday groups below
        /// follow the same five-way set.
        /// </summary>
        public static string Alert_Entrancedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Entrancedeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Entrancemodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Entrancemodifiedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key spells "Permannently" as written. The property and the literal must keep that
        /// exact spelling, or the lookup reaches no matching entry.
        /// </summary>
        public static string Alert_EntrancePermannentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_EntrancePermannentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Entrancerestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Entrancerestoredsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Entrancesavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Entrancesavedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys beginning "Alert_Error…" are looked up like every other key here. The getter raises
        /// nothing itself; it only returns text for callers to show.
        /// </summary>
        public static string Alert_ErrorinImportingEmployee {
            get {
                return ResourceManager.GetString("Alert_ErrorinImportingEmployee", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_Errorinretrivingdetails and Alert_Errorinretrivingdetailss differ by one trailing
        /// letter. Both are passed whole, so they are distinct entries.
        /// </summary>
        public static string Alert_Errorinretrivingdetails {
            get {
                return ResourceManager.GetString("Alert_Errorinretrivingdetails", resourceCulture);
            }
        }
        
        public static string Alert_ErrorinretrivingdetailsfromLeavepolicy {
            get {
                return ResourceManager.GetString("Alert_ErrorinretrivingdetailsfromLeavepolicy", resourceCulture);
            }
        }
        
        public static string Alert_ErrorinretrivingdetailsfromLeavepolicymodify {
            get {
                return ResourceManager.GetString("Alert_ErrorinretrivingdetailsfromLeavepolicymodify", resourceCulture);
            }
        }
        
        public static string Alert_Errorinretrivingdetailsfromspouse {
            get {
                return ResourceManager.GetString("Alert_Errorinretrivingdetailsfromspouse", resourceCulture);
            }
        }
        
        /// <summary>
        /// The doubled "ss" ending is what separates this key from Alert_Errorinretrivingdetails.
        /// Both the property and the literal carry it.
        /// </summary>
        public static string Alert_Errorinretrivingdetailss {
            get {
                return ResourceManager.GetString("Alert_Errorinretrivingdetailss", resourceCulture);
            }
        }
        
        public static string Alert_ErrorinShiftImporting {
            get {
                return ResourceManager.GetString("Alert_ErrorinShiftImporting", resourceCulture);
            }
        }
        
        public static string Alert_ErrorinUploading {
            get {
                return ResourceManager.GetString("Alert_ErrorinUploading", resourceCulture);
            }
        }
        
        public static string Alert_Errorretrievingdata {
            get {
                return ResourceManager.GetString("Alert_Errorretrievingdata", resourceCulture);
            }
        }
        
        public static string Alert_ErrorretrievingdatafromAuthority {
            get {
                return ResourceManager.GetString("Alert_ErrorretrievingdatafromAuthority", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_Errorretrievingdatafromlookup and its "1" variant are separate entries. They use
        /// the "retrieving" spelling, while the keys above use "retriving".
        /// </summary>
        public static string Alert_Errorretrievingdatafromlookup {
            get {
                return ResourceManager.GetString("Alert_Errorretrievingdatafromlookup", resourceCulture);
            }
        }
        
        public static string Alert_Errorretrievingdatafromlookup1 {
            get {
                return ResourceManager.GetString("Alert_Errorretrievingdatafromlookup1", resourceCulture);
            }
        }
        
        /// <summary>
        /// This long key is passed unchanged. The getter does not look at attendance types or
        /// export settings; it only fetches text.
        /// </summary>
        public static string Alert_ExporttoExcelisnotapplicableforHorizontalAttendanceType {
            get {
                return ResourceManager.GetString("Alert_ExporttoExcelisnotapplicableforHorizontalAttendanceType", resourceCulture);
            }
        }
        
        public static string Alert_Fileisimportedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Fileisimportedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key spells "Sucessfully" as written. Callers reach it only through this exact
        /// property name.
        /// </summary>
        public static string Alert_FileUploadedandDataareimportedSucessfully {
            get {
                return ResourceManager.GetString("Alert_FileUploadedandDataareimportedSucessfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// This starts the "Alert_Fill…" keys. They use the same getter body as the "Alert_Enter…"
        /// keys and differ only in the literal.
        /// </summary>
        public static string Alert_FillBackupPath {
            get {
                return ResourceManager.GetString("Alert_FillBackupPath", resourceCulture);
            }
        }
        
        public static string Alert_FillBonusLeaveQuota {
            get {
                return ResourceManager.GetString("Alert_FillBonusLeaveQuota", resourceCulture);
            }
        }
        
        /// <summary>
        /// The FieldName, From and To triples, here for CardNumber and below for Date, DateTime,
        /// PunchType, ReaderNumber and Time, are each three independent lookups. Adding a new field
        /// to such a set means adding a property with a matching key.
        /// </summary>
        public static string Alert_FillCardNumberFieldName {
            get {
                return ResourceManager.GetString("Alert_FillCardNumberFieldName", resourceCulture);
            }
        }
        
        public static string Alert_FillCardNumberFrom {
            get {
                return ResourceManager.GetString("Alert_FillCardNumberFrom", resourceCulture);
            }
        }
        
        public static string Alert_FillCardNumberTo {
            get {
                return ResourceManager.GetString("Alert_FillCardNumberTo", resourceCulture);
            }
        }
        
        public static string Alert_FillClosingTime {
            get {
                return ResourceManager.GetString("Alert_FillClosingTime", resourceCulture);
            }
        }
        
        public static string Alert_FillConnectionString {
            get {
                return ResourceManager.GetString("Alert_FillConnectionString", resourceCulture);
            }
        }
        
        public static string Alert_FillDateFieldName {
            get {
                return ResourceManager.GetString("Alert_FillDateFieldName", resourceCulture);
            }
        }
        
        public static string Alert_FillDateFrom {
            get {
                return ResourceManager.GetString("Alert_FillDateFrom", resourceCulture);
            }
        }
        
        public static string Alert_FillDateTimeFieldName {
            get {
                return ResourceManager.GetString("Alert_FillDateTimeFieldName", resourceCulture);
            }
        }
        
        public static string Alert_FillDateTimeFrom {
            get {
                return ResourceManager.GetString("Alert_FillDateTimeFrom", resourceCulture);
            }
        }
        
        public static string Alert_FillDateTimeTo {
            get {
                return ResourceManager.GetString("Alert_FillDateTimeTo", resourceCulture);
            }
        }
        
        public static string Alert_FillDateTo {
            get {
                return ResourceManager.GetString("Alert_FillDateTo", resourceCulture);
            }
        }
        
        public static string Alert_FillDelimiter {
            get {
                return ResourceManager.GetString("Alert_FillDelimiter", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_FillDelimiterBackupPath and Alert_FillDelimiterSourcePath sit apart from
        /// Alert_FillBackupPath and Alert_FillSourcePath. All four keys are fetched separately.
        /// </summary>
        public static string Alert_FillDelimiterBackupPath {
            get {
                return ResourceManager.GetString("Alert_FillDelimiterBackupPath", resourceCulture);
            }
        }
        
        public static string Alert_FillDelimiterSourcePath {
            get {
                return ResourceManager.GetString("Alert_FillDelimiterSourcePath", resourceCulture);
            }
        }
        
        public static string Alert_FillDetails {
            get {
                return ResourceManager.GetString("Alert_FillDetails", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "1" suffix makes this a separate entry from Alert_FillDetails. The getter does no
        /// suffix handling.
        /// </summary>
        public static string Alert_FillDetails1 {
            get {
                return ResourceManager.GetString("Alert_FillDetails1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digit in "Employee1Code" and "Employee2Code" is key text. The getters do not use it
        /// as a number.
        /// </summary>
        public static string Alert_FillEmployee1Code {
            get {
                return ResourceManager.GetString("Alert_FillEmployee1Code", resourceCulture);
            }
        }
        
        public static string Alert_FillEmployee2Code {
            get {
                return ResourceManager.GetString("Alert_FillEmployee2Code", resourceCulture);
            }
        }
        
        public static string Alert_FillFromToDate {
            get {
                return ResourceManager.GetString("Alert_FillFromToDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is another suffixed twin, of Alert_FillFromToDate. Both read with the same
        /// resourceCulture, so a culture change affects them together.
        /// </summary>
        public static string Alert_FillFromToDate1 {
            get {
                return ResourceManager.GetString("Alert_FillFromToDate1", resourceCulture);
            }
        }
        
        public static string Alert_FillInDate {
            get {
                return ResourceManager.GetString("Alert_FillInDate", resourceCulture);
            }
        }
        
        public static string Alert_FillInTime {
            get {
                return ResourceManager.GetString("Alert_FillInTime", resourceCulture);
            }
        }
        
        public static string Alert_FillLeavePolicy {
            get {
                return ResourceManager.GetString("Alert_FillLeavePolicy", resourceCulture);
            }
        }
        
        public static string Alert_FillNumberOfFieldsPath {
            get {
                return ResourceManager.GetString("Alert_FillNumberOfFieldsPath", resourceCulture);
            }
        }
        
        public static string Alert_FillPunchTypeFieldName {
            get {
                return ResourceManager.GetString("Alert_FillPunchTypeFieldName", resourceCulture);
            }
        }
        
        public static string Alert_FillPunchTypeFrom {
            get {
                return ResourceManager.GetString("Alert_FillPunchTypeFrom", resourceCulture);
            }
        }
        
        public static string Alert_FillPunchTypeTo {
            get {
                return ResourceManager.GetString("Alert_FillPunchTypeTo", resourceCulture);
            }
        }
        
        public static string Alert_FillRawDataFormat {
            get {
                return ResourceManager.GetString("Alert_FillRawDataFormat", resourceCulture);
            }
        }
        
        public static string Alert_FillReaderNumberFieldName {
            get {
                return ResourceManager.GetString("Alert_FillReaderNumberFieldName", resourceCulture);
            }
        }
        
        public static string Alert_FillReaderNumberFrom {
            get {
                return ResourceManager.GetString("Alert_FillReaderNumberFrom", resourceCulture);
            }
        }
        
        public static string Alert_FillReaderNumberTo {
            get {
                return ResourceManager.GetString("Alert_FillReaderNumberTo", resourceCulture);
            }
        }
        
        public static string Alert_FillReason {
            get {
                return ResourceManager.GetString("Alert_FillReason", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_FillReason, Alert_FillReasons and Alert_FillReasons1 are three keys. The singular
        /// and plural forms do not resolve to one another.
        /// </summary>
        public static string Alert_FillReasons {
            get {
                return ResourceManager.GetString("Alert_FillReasons", resourceCulture);
            }
        }
        
        public static string Alert_FillReasons1 {
            get {
                return ResourceManager.GetString("Alert_FillReasons1", resourceCulture);
            }
        }
        
        public static string Alert_FillSourcePath {
            get {
                return ResourceManager.GetString("Alert_FillSourcePath", resourceCulture);
            }
        }
        
        public static string Alert_FillStartDateandEndDate {
            get {
                return ResourceManager.GetString("Alert_FillStartDateandEndDate", resourceCulture);
            }
        }
        
        public static string Alert_FillTableName {
            get {
                return ResourceManager.GetString("Alert_FillTableName", resourceCulture);
            }
        }
        
        public static string Alert_FillTimeFieldName {
            get {
                return ResourceManager.GetString("Alert_FillTimeFieldName", resourceCulture);
            }
        }
        
        public static string Alert_FillTimeFrom {
            get {
                return ResourceManager.GetString("Alert_FillTimeFrom", resourceCulture);
            }
        }
        
        public static string Alert_FillTimeTo {
            get {
                return ResourceManager.GetString("Alert_FillTimeTo", resourceCulture);
            }
        }
        
        /// <summary>
        /// The WeekdayFromDate and WeekdayToDate keys form a pair of separate lookups with
        /// identical bodies apart from the literal.
        /// </summary>
        public static string Alert_FillWeekdayFromDate {
            get {
                return ResourceManager.GetString("Alert_FillWeekdayFromDate", resourceCulture);
            }
        }
        
        public static string Alert_FillWeekdayToDate {
            get {
                return ResourceManager.GetString("Alert_FillWeekdayToDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The break-time comparison keys only fetch text. No times are compared in these getters.
        /// </summary>
        public static string Alert_FirstBreakTimeNotEqualToSecondBreakTime {
            get {
                return ResourceManager.GetString("Alert_FirstBreakTimeNotEqualToSecondBreakTime", resourceCulture);
            }
        }
        
        public static string Alert_FirstBreakTimeNotEqualToThirdBreakTime {
            get {
                return ResourceManager.GetString("Alert_FirstBreakTimeNotEqualToThirdBreakTime", resourceCulture);
            }
        }
        
        public static string Alert_FirstHalfEndTimeandShiftInTimeshouldnotbeequal {
            get {
                return ResourceManager.GetString("Alert_FirstHalfEndTimeandShiftInTimeshouldnotbeequal", resourceCulture);
            }
        }
        
        public static string Alert_FirstHalfStartTimeShouldbelessthanFirstHalfEndTime {
            get {
                return ResourceManager.GetString("Alert_FirstHalfStartTimeShouldbelessthanFirstHalfEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key uses underscores between words, unlike most neighbours. The underscores are
        /// part of the key and must appear in the literal as written.
        /// </summary>
        public static string Alert_Flexible_flag_Updated_Successfully {
            get {
                return ResourceManager.GetString("Alert_Flexible_flag_Updated_Successfully", resourceCulture);
            }
        }
        
        public static string Alert_Flexible_hours_not_set_to_the_Company {
            get {
                return ResourceManager.GetString("Alert_Flexible_hours_not_set_to_the_Company", resourceCulture);
            }
        }
        
        public static string Alert_forallemployees {
            get {
                return ResourceManager.GetString("Alert_forallemployees", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alert_From_Date_Should_be_lesser_than_To_date and Alert_FromDateLessThanToDate,
        /// Alert_FromdateshouldbelessthantoTodate and Alert_FromDateShouldLesser are four different
        /// keys. Each is fetched by its own full spelling.
        /// </summary>
        public static string Alert_From_Date_Should_be_lesser_than_To_date {
            get {
                return ResourceManager.GetString("Alert_From_Date_Should_be_lesser_than_To_date", resourceCulture);
            }
        }
        
        public static string Alert_From_Date_Should_not_be_lesser_than_current_date {
            get {
                return ResourceManager.GetString("Alert_From_Date_Should_not_be_lesser_than_current_date", resourceCulture);
            }
        }
        
        public static string Alert_FromAndEndTime {
            get {
                return ResourceManager.GetString("Alert_FromAndEndTime", resourceCulture);
            }
        }
        
        public static string Alert_Fromdate {
            get {
                return ResourceManager.GetString("Alert_Fromdate", resourceCulture);
            }
        }
        
        public static string Alert_FromDateLessThanToDate {
            get {
                return ResourceManager.GetString("Alert_FromDateLessThanToDate", resourceCulture);
            }
        }
        
        public static string Alert_FromdateshouldbelessthantoTodate {
            get {
                return ResourceManager.GetString("Alert_FromdateshouldbelessthantoTodate", resourceCulture);
            }
        }
        
        public static string Alert_FromDateShouldLesser {
            get {
                return ResourceManager.GetString("Alert_FromDateShouldLesser", resourceCulture);
            }
        }
        
        public static string Alert_FromSession {
            get {
                return ResourceManager.GetString("Alert_FromSession", resourceCulture);
            }
        }
        
        public static string Alert_FromTimeGreater {
            get {
                return ResourceManager.GetString("Alert_FromTimeGreater", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter reads the key "Alert_gg" by the same pattern as the rest.
        /// </summary>
        public static string Alert_gg {
            get {
                return ResourceManager.GetString("Alert_gg", resourceCulture);
            }
        }
        
        public static string Alert_GiveABreakTime {
            get {
                return ResourceManager.GetString("Alert_GiveABreakTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four "Given…Pleaseverify" keys come as two Start/End pairs. Each getter returns
        /// stored text, and the one-minute gap named in two of the keys is not computed here.
        /// </summary>
        public static string Alert_GivenEndTimeshouldbegreaterthancurrentStartTimePleaseverify {
            get {
                return ResourceManager.GetString("Alert_GivenEndTimeshouldbegreaterthancurrentStartTimePleaseverify", resourceCulture);
            }
        }
        
        public static string Alert_GivenEndTimeshouldbelesserthanoneminuteofnextStartTimePleaseverify {
            get {
                return ResourceManager.GetString("Alert_GivenEndTimeshouldbelesserthanoneminuteofnextStartTimePleaseverify", resourceCulture);
            }
        }
        
        public static string Alert_GivenStartTimeshouldbegreaterthanoneminuteofpreviousEndTimePleaseverify {
            get {
                return ResourceManager.GetString("Alert_GivenStartTimeshouldbegreaterthanoneminuteofpreviousEndTimePleaseverify", resourceCulture);
            }
        }
        
        public static string Alert_GivenStartTimeshouldbelesserthancurrentEndTimePleaseverify {
            get {
                return ResourceManager.GetString("Alert_GivenStartTimeshouldbelesserthancurrentEndTimePleaseverify", resourceCulture);
            }
        }
        
        public static string Alert_Gradedeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Gradedeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Grademodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Grademodifiedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_GradePermanentlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_GradePermanentlydeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Graderestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Graderestoredsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Gradesavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Gradesavedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Groupnamealreadyexists {
            get {
                return ResourceManager.GetString("Alert_Groupnamealreadyexists", resourceCulture);
            }
        }
        
        public static string Alert_Halfdayisnotallowed {
            get {
                return ResourceManager.GetString("Alert_Halfdayisnotallowed", resourceCulture);
            }
        }
        
        public static string Alert_HDOTHoursIncorrect {
            get {
                return ResourceManager.GetString("Alert_HDOTHoursIncorrect", resourceCulture);
            }
        }
        
        public static string Alert_HDOTHoursMissed {
            get {
                return ResourceManager.GetString("Alert_HDOTHoursMissed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "Alert_Holiday_" keys use an underscore after Holiday. The keys
        /// "Alert_Holidaydeletedsuccessfully" and the rest, further down, do not, so the two styles
        /// must not be mixed when adding keys.
        /// </summary>
        public static string Alert_Holiday_EnterToDate {
            get {
                return ResourceManager.GetString("Alert_Holiday_EnterToDate", resourceCulture);
            }
        }
        
        public static string Alert_Holiday_FillDescription {
            get {
                return ResourceManager.GetString("Alert_Holiday_FillDescription", resourceCulture);
            }
        }
        
        public static string Alert_Holiday_FillFromDate {
            get {
                return ResourceManager.GetString("Alert_Holiday_FillFromDate", resourceCulture);
            }
        }
        
        public static string Alert_Holiday_FillToDate {
            get {
                return ResourceManager.GetString("Alert_Holiday_FillToDate", resourceCulture);
            }
        }
        
        public static string Alert_Holiday_SelectHolidayType {
            get {
                return ResourceManager.GetString("Alert_Holiday_SelectHolidayType", resourceCulture);
            }
        }
        
        public static string Alert_Holiday_Setting_Saved_Successfully {
            get {
                return ResourceManager.GetString("Alert_Holiday_Setting_Saved_Successfully", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "1" suffix separates this key from Alert_Holiday_Setting_Saved_Successfully. Both
        /// remain distinct entries.
        /// </summary>
        public static string Alert_Holiday_Setting_Saved_Successfully1 {
            get {
                return ResourceManager.GetString("Alert_Holiday_Setting_Saved_Successfully1", resourceCulture);
            }
        }
        
        public static string Alert_Holidaydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Holidaydeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Holidayhasbeendeclaredalready {
            get {
                return ResourceManager.GetString("Alert_Holidayhasbeendeclaredalready", resourceCulture);
            }
        }
        
        public static string Alert_Holidaymodifiedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Holidaymodifiedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_HolidayOTHours {
            get {
                return ResourceManager.GetString("Alert_HolidayOTHours", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key spells "Permamantly" as written, unlike "Permannently" in the Entrance group and
        /// "Permanently" in the Grade group. Each literal has to match its own entry.
        /// </summary>
        public static string Alert_HolidayPermamantlydeletedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_HolidayPermamantlydeletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Holidayrestoredsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Holidayrestoredsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_Holidaysavedsuccessfully {
            get {
                return ResourceManager.GetString("Alert_Holidaysavedsuccessfully", resourceCulture);
            }
        }
        
        public static string Alert_HoursIncorrect {
            get {
                return ResourceManager.GetString("Alert_HoursIncorrect", resourceCulture);
            }
        }
        
        public static string Alert_ImportNotSuccessed {
            get {
                return ResourceManager.GetString("Alert_ImportNotSuccessed", resourceCulture);
            }
        }
        
        public static string Alert_ImportSuccessed {
            get {
                return ResourceManager.GetString("Alert_ImportSuccessed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three "Import…" keys are looked up separately. Any count of employees a caller wants
        /// to show has to be inserted by that caller, because the getter returns the stored text
        /// unchanged.
        /// </summary>
        public static string Alert_ImportSuccessedWithEmployees {
            get {
                return ResourceManager.GetString("Alert_ImportSuccessedWithEmployees", resourceCulture);
            }
        }
        
        public static string Alert_ImportthevalidCSVfile {
            get {
                return ResourceManager.GetString("Alert_ImportthevalidCSVfile", resourceCulture);
            }
        }
        
        /// <summary>
        /// Letters like DDMONYYYY in the key are name characters only. No date is parsed or
        /// formatted here, and the "1" and DDMOYYYY variants that follow are separate keys.
        /// </summary>
        public static string Alert_IncorrectdateformatDDMONYYYY {
            get {
                return ResourceManager.GetString("Alert_IncorrectdateformatDDMONYYYY", resourceCulture);
            }
        }
        
        public static string Alert_IncorrectdateformatDDMONYYYY1 {
            get {
                return ResourceManager.GetString("Alert_IncorrectdateformatDDMONYYYY1", resourceCulture);
            }
        }
        
        public static string Alert_IncorrectdateformatDDMOYYYY {
            get {
                return ResourceManager.GetString("Alert_IncorrectdateformatDDMOYYYY", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key uses "DDMMMYYYY" and has a twin ending in 1. Both are plain lookups that share
        /// resourceCulture.
        /// </summary>
        public static string Alert_IncorrectDDMMMYYYY {
            get {
                return ResourceManager.GetString("Alert_IncorrectDDMMMYYYY", resourceCulture);
            }
        }
        
        public static string Alert_IncorrectDDMMMYYYY1 {
            get {
                return ResourceManager.GetString("Alert_IncorrectDDMMMYYYY1", resourceCulture);
            }
        }
        
        public static string Alert_IncorrectPassword {
            get {
                return ResourceManager.GetString("Alert_IncorrectPassword", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key ends in "for", but the getter appends nothing. Any text that should follow is
        /// the caller's to add.
        /// </summary>
        public static string Alert_InDateandTimeisgreaterthanOutDateandTimefor {
            get {
                return ResourceManager.GetString("Alert_InDateandTimeisgreaterthanOutDateandTimefor", resourceCulture);
            }
        }
        
        public static string Alert_InDateCannotEmpty {
            get {
                return ResourceManager.GetString("Alert_InDateCannotEmpty", resourceCulture);
            }
        }
        
        public static string Alert_INpunchtypeshouldbecreatedinpunchtypemaster {
            get {
                return ResourceManager.GetString("Alert_INpunchtypeshouldbecreatedinpunchtypemaster", resourceCulture);
            }
        }
        
        /// <summary>
        /// The short key "Alert_Insert" is fetched like the long ones. The getter performs no
        /// insert of any kind.
        /// </summary>
        public static string Alert_Insert {
            get {
                return ResourceManager.GetString("Alert_Insert", resourceCulture);
            }
        }
        
        public static string Alert_Internetconnectionwillnotbeavailable {
            get {
                return ResourceManager.GetString("Alert_Internetconnectionwillnotbeavailable", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last key in the block. The In-time and In-date "CannotEmpty" keys are
        /// checked by no logic here; they only return text for callers that did the check.
        /// </summary>
        public static string Alert_InTimeCannotEmpty {
            get {
                return ResourceManager.GetString("Alert_InTimeCannotEmpty", resourceCulture);
            }
        }
    }
}
