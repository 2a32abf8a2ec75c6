/*
 * Exposes a run of localized text entries, from Msg_Employee1notexistinthiscompany to
 * OrgLevels_CompDetails_Phone2, as read-only static string properties on the partial class
 * Resource_AR. Each getter passes its key, a string literal spelled the same as the property name,
 * to the class's ResourceManager together with the class-wide resourceCulture, and returns the
 * result unchanged. Nothing is cached here, so every read repeats the lookup and reflects whatever
 * resourceCulture holds at that moment. The properties share only those two class members and need
 * no particular call order, as long as ResourceManager and resourceCulture are usable when a
 * getter runs.
 */
namespace Resources {
public partial class Resource_AR {
    
    /// <summary>
    /// The SuppressMessage attribute on this and every other property only tells static code
    /// analysis to skip rule CA1811 for that member. It has no effect at run time, so removing it
    /// could at most add analysis warnings and would not change which string a caller receives.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_Employee1notexistinthiscompany {
        // There is a getter and no setter, so callers cannot replace the text through this
        // property. What it returns changes only when the stored resource entry changes or when a
        // different culture reaches the lookup through resourceCulture.
        get {
            // The literal is the resource key and must match the entry name exactly as written.
            // Because it repeats the property name, renaming the property alone keeps lookups
            // working and only breaks callers at compile time. Editing the literal alone makes the
            // getter ask for an entry that may not exist, and the compiler cannot catch that.
            return ResourceManager.GetString("Msg_Employee1notexistinthiscompany", resourceCulture);
        }
    }
    
    /// <summary>
    /// This key differs from the one above only by the digit, and the digit is part of the key. The
    /// two properties therefore read two separate entries, and mixing them up at a call site shows
    /// the other message without any error.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_Employee2notexistinthiscompany {
        get {
            // resourceCulture is read on each call, not captured once. Code that changes it
            // between two reads of this property can get two different texts for the same key, for
            // example one text before a language switch and another after it.
            return ResourceManager.GetString("Msg_Employee2notexistinthiscompany", resourceCulture);
        }
    }
    
    /// <summary>
    /// Because the property is static, callers read it through the class name without creating an
    /// instance. Every property here uses the same ResourceManager and resourceCulture, so changing
    /// either one affects all of them at once rather than one property at a time.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_Encashmentsavedsuccessfully {
        get {
            // Like every getter in the class, this one returns the lookup result as it comes back,
            // with no trimming, formatting or default text. If an entry contains format
            // placeholders, the caller has to fill them in, for instance with string.Format.
            return ResourceManager.GetString("Msg_Encashmentsavedsuccessfully", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_EndDateshouldnotbegreaterthanCurrentDate {
        get {
            // The result depends only on this key and resourceCulture. No date value reaches the
            // getter, so the comparison that decides whether this message applies must be done by
            // the caller before it reads the property.
            return ResourceManager.GetString("Msg_EndDateshouldnotbegreaterthanCurrentDate", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_EndDateshouldnotbelessthantheStartDate {
        get {
            // This key and the EndDate key just above are looked up independently. Either entry
            // can be translated, changed or absent without affecting the other, so a correct text
            // for one says nothing about the other.
            return ResourceManager.GetString("Msg_EndDateshouldnotbelessthantheStartDate", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_ExceddNoOfinstance {
        get {
            // If no resource set that the lookup searches holds this key,
            // ResourceManager.GetString returns null instead of throwing, and this property passes
            // that null on. A caller that calls a member on the result, such as Length or Replace,
            // would then fail with a NullReferenceException. Plain + concatenation treats the null
            // as empty.
            return ResourceManager.GetString("Msg_ExceddNoOfinstance", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_exceedLeave {
        get {
            // This key keeps the lowercase "e" after "Msg_", just as the property name does. Under
            // the default case-sensitive matching, a lookup for the same word with a capital E
            // would not find this entry, so the spelling must stay exactly as written.
            return ResourceManager.GetString("Msg_exceedLeave", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_ExceedPermissionHour {
        get {
            // The capital E here, next to the lowercase "exceed" keys before and after it, is part
            // of the key. Each of these neighbouring properties matches only its own spelling, so
            // harmonising the case in the literal alone would break the lookup.
            return ResourceManager.GetString("Msg_ExceedPermissionHour", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_exceedRestrictHoliday {
        get {
            // Each read makes a fresh call to ResourceManager.GetString. Code that needs this text
            // many times inside a loop can store it in a local variable once, provided the culture
            // is not meant to change during that loop.
            return ResourceManager.GetString("Msg_exceedRestrictHoliday", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_exceedSpell {
        get {
            // The getter does no work of its own beyond the lookup, so any exception that
            // GetString raises, for example because the resource data cannot be read, reaches the
            // caller directly from this property.
            return ResourceManager.GetString("Msg_exceedSpell", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_FillEmployee {
        get {
            // The same static pattern holds here as everywhere else in the file: one fixed key and
            // one shared culture field. That means the returned text cannot vary with the
            // employee, screen or request that is being handled.
            return ResourceManager.GetString("Msg_FillEmployee", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string msg_FromDateEmpty {
        get {
            // The lowercase prefix carries into the key, so the entry in the resource data must
            // also start with "msg_". Under the default exact matching, "Msg_FromDateEmpty" would
            // be a different, unrelated key.
            return ResourceManager.GetString("msg_FromDateEmpty", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_FromDateShouldGreaterthanToDate {
        get {
            // This key is independent of Msg_GrearterThanFrmDate and
            // Msg_SelectvaliddatecomparewithFromdate below. Each of the three reads its own entry,
            // and the caller chooses which one to show.
            return ResourceManager.GetString("Msg_FromDateShouldGreaterthanToDate", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_GrearterThanFrmDate {
        get {
            // The key is spelled exactly as the property name, letter for letter. Correcting the
            // spelling in the literal without also renaming the entry in the resource data would
            // make this getter fall through to a failed lookup.
            return ResourceManager.GetString("Msg_GrearterThanFrmDate", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_groupMannual {
        get {
            return ResourceManager.GetString("Msg_groupMannual", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_groupManual {
        get {
            // Because matching is exact, this property never returns the Msg_groupMannual entry
            // above, even when that one is the only entry present. Merging the two would require
            // changing the keys and every caller, not only one literal.
            return ResourceManager.GetString("Msg_groupManual", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_InDate {
        get {
            // Msg_InDate, Msg_InDategreater and Msg_InDatetimeGreater are three distinct keys. A
            // key that begins with the characters of another key is not matched by it, because the
            // lookup compares whole names only.
            return ResourceManager.GetString("Msg_InDate", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_IndateDOJShiftNotAllocated {
        get {
            // The key combines several conditions in one name, but the getter checks none of them.
            // It only returns the text stored under that name, and deciding when those conditions
            // hold is left to the caller.
            return ResourceManager.GetString("Msg_IndateDOJShiftNotAllocated", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_InDategreater {
        get {
            return ResourceManager.GetString("Msg_InDategreater", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_IndateGreaterThanEmpDOJ {
        get {
            // The case inside the key, "Indate" here against "InDate" in neighbouring keys, is
            // kept exactly. Under exact matching, changing that case would point the getter at a
            // different entry name.
            return ResourceManager.GetString("Msg_IndateGreaterThanEmpDOJ", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_InDateProcessed {
        get {
            // Like its neighbours, this getter returns a string, not a flag. Whether a record
            // counts as processed is decided elsewhere, and this property only supplies the text
            // shown for that case.
            return ResourceManager.GetString("Msg_InDateProcessed", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_InDatetimeGreater {
        get {
            // This key ends in "timeGreater" and is separate from Msg_InDategreater above. The two
            // can be localized differently, and a caller should pick the one that matches the
            // check it actually performed.
            return ResourceManager.GetString("Msg_InDatetimeGreater", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_InOutDateLessDOJ {
        get {
            return ResourceManager.GetString("Msg_InOutDateLessDOJ", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_InOutLessPermissionEntry {
        get {
            return ResourceManager.GetString("Msg_InOutLessPermissionEntry", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_InTimeEmpty {
        get {
            // Msg_InTimeEmpty and Msg_InTimeEmpty_New are separate keys. The "_New" suffix is only
            // part of the name, so each property reads its own entry and nothing links them or
            // falls back from one to the other.
            return ResourceManager.GetString("Msg_InTimeEmpty", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_InTimeEmpty_New {
        get {
            // If the "_New" entry is absent from every resource set that is searched, this getter
            // yields null. It does not fall back to the Msg_InTimeEmpty text, because the class
            // has no cross-key fallback.
            return ResourceManager.GetString("Msg_InTimeEmpty_New", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_InvalidPayroll {
        get {
            return ResourceManager.GetString("Msg_InvalidPayroll", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_InvalidPolicyFromDate {
        get {
            // The policy from-date and to-date keys here and below are independent entries. A
            // culture may supply one and not the other, in which case only the missing one comes
            // back null.
            return ResourceManager.GetString("Msg_InvalidPolicyFromDate", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_InvalidPolicyToDate {
        get {
            return ResourceManager.GetString("Msg_InvalidPolicyToDate", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_LeaveAfterPermission {
        get {
            // Msg_LeaveAfterPermission and Msg_LeaveBeforePermission, along with the
            // Msg_PermissionAfterLeave and Msg_PermissionBeforeLeave keys further on, are four
            // distinct keys. Reordering the words in a name gives a different key, so each
            // property matches only its own.
            return ResourceManager.GetString("Msg_LeaveAfterPermission", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_LeaveBeforePermission {
        get {
            return ResourceManager.GetString("Msg_LeaveBeforePermission", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_limitexceed {
        get {
            return ResourceManager.GetString("Msg_limitexceed", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_MannualODDateOFJoining {
        get {
            // The key keeps "Mannual" with a doubled n, as does Msg_MannualODEntryAdded below,
            // while Msg_ManualEntryAddedAlready uses a single n. Each spelling is a separate key
            // and must match the resource data exactly.
            return ResourceManager.GetString("Msg_MannualODDateOFJoining", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_MannualODEntryAdded {
        get {
            return ResourceManager.GetString("Msg_MannualODEntryAdded", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_ManualEntryAddedAlready {
        get {
            // This key and Msg_ManualEntryAlreadyhavebeenAddedforthisday below are separate
            // entries. They may hold similar wording, but the lookup treats them as unrelated
            // names.
            return ResourceManager.GetString("Msg_ManualEntryAddedAlready", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_ManualEntryAlreadyhavebeenAddedforthisday {
        get {
            return ResourceManager.GetString("Msg_ManualEntryAlreadyhavebeenAddedforthisday", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_ManualODEntryModifiedSucessfully {
        get {
            return ResourceManager.GetString("Msg_ManualODEntryModifiedSucessfully", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_ManualTimeEntry {
        get {
            // The getter returns only the stored text. Whether that text is a label or a message
            // makes no difference to the lookup, since GetString handles every entry the same way,
            // by name.
            return ResourceManager.GetString("Msg_ManualTimeEntry", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_ManualTimeEntrycannotbemodifiedasshifthasnotbeenallocatedforthisdate {
        get {
            // The key is written as two string literals joined with +. Both parts are compile-time
            // constants, so the compiler folds them into a single constant key, and no string is
            // built at run time on each read.
            return ResourceManager.GetString("Msg_ManualTimeEntrycannotbemodifiedasshifthasnotbeenallocatedforthisdate" +
                    "", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_ManualTimeEntryModifiedSucessfully {
        get {
            // "Sucessfully" in this key matches the spelling in
            // Msg_ManualODEntryModifiedSucessfully above. The resource data must use the same
            // letters, because any spelling change in the entry name alone stops this getter from
            // finding it.
            return ResourceManager.GetString("Msg_ManualTimeEntryModifiedSucessfully", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_ManualTimeEntrySuccessfull {
        get {
            return ResourceManager.GetString("Msg_ManualTimeEntrySuccessfull", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_Maxdaysexceed {
        get {
            // Under ResourceManager's usual culture fallback, when resourceCulture is a specific
            // culture such as ar-SA and only the neutral "ar" resources contain this key, the
            // lookup returns the "ar" text. If neither has it, the lookup moves on to the neutral
            // resources.
            return ResourceManager.GetString("Msg_Maxdaysexceed", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_MaxNoOfHrsInstance {
        get {
            return ResourceManager.GetString("Msg_MaxNoOfHrsInstance", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_MinDayslimit {
        get {
            // Each property performs one independent lookup. A caller that shows several messages
            // at once makes several GetString calls, and those calls can return texts from
            // different cultures if resourceCulture changes between them.
            return ResourceManager.GetString("Msg_MinDayslimit", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_MonthClosureAddedSuccessfully {
        get {
            return ResourceManager.GetString("Msg_MonthClosureAddedSuccessfully", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_MonthClosureDurationAlreadyExists {
        get {
            // The key is a plain fixed string, so this getter cannot report which duration already
            // exists. Any detail of that kind has to be added by the caller, either by
            // concatenation or by formatting.
            return ResourceManager.GetString("Msg_MonthClosureDurationAlreadyExists", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_NoCompOff {
        get {
            return ResourceManager.GetString("Msg_NoCompOff", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_NoEmployeeRoute {
        get {
            return ResourceManager.GetString("Msg_NoEmployeeRoute", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_NoESI {
        get {
            // Short keys such as this one are matched in the same exact way as long ones. Length
            // has no effect on lookup cost or behaviour here.
            return ResourceManager.GetString("Msg_NoESI", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_NoOfdayslessToRemining {
        get {
            return ResourceManager.GetString("Msg_NoOfdayslessToRemining", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_NoPolicyLeave {
        get {
            return ResourceManager.GetString("Msg_NoPolicyLeave", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_NumberofDaysappliedshouldbegreaterthanzero {
        get {
            // No number is involved in this getter despite the key's wording. It returns text
            // only, and the check of the applied number of days against zero happens wherever the
            // caller reads this property.
            return ResourceManager.GetString("Msg_NumberofDaysappliedshouldbegreaterthanzero", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_ODAlreadyhavebeenAddedforthisday {
        get {
            return ResourceManager.GetString("Msg_ODAlreadyhavebeenAddedforthisday", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_ODEntrycannotbemodifiedasshifthasnotbeenallocatedforthisdate {
        get {
            // This key is separate from
            // Msg_ManualTimeEntrycannotbemodifiedasshifthasnotbeenallocatedforthisdate above.
            // Unlike that one, it is written as a single literal, but both forms produce a
            // constant key that is used in the same way.
            return ResourceManager.GetString("Msg_ODEntrycannotbemodifiedasshifthasnotbeenallocatedforthisdate", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_OutDateEmpty {
        get {
            return ResourceManager.GetString("Msg_OutDateEmpty", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_OutDategreater {
        get {
            return ResourceManager.GetString("Msg_OutDategreater", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_OutdategreaterthanEmpDOJ {
        get {
            return ResourceManager.GetString("Msg_OutdategreaterthanEmpDOJ", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_OutdateSetting {
        get {
            // The properties are ordered by key spelling, not by the screen or feature that uses
            // them. Their position in the class has no effect on lookup, so a new entry can go
            // anywhere without changing behaviour.
            return ResourceManager.GetString("Msg_OutdateSetting", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_OutTimeEmpty {
        get {
            return ResourceManager.GetString("Msg_OutTimeEmpty", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_PermissionAfterLeave {
        get {
            return ResourceManager.GetString("Msg_PermissionAfterLeave", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_PermissionApplied {
        get {
            return ResourceManager.GetString("Msg_PermissionApplied", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_PermissionappliedDates {
        get {
            // Msg_PermissionApplied, Msg_PermissionappliedDates and Msg_permissionAppliedforDay
            // differ in their case as well as their suffixes. Each one matches only its own exact
            // key, so none of them can stand in for another.
            return ResourceManager.GetString("Msg_PermissionappliedDates", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_permissionAppliedforDay {
        get {
            // This key starts with lowercase "permission" after the prefix, while its neighbours
            // are capitalised. The property name mirrors that, and the resource entry must too,
            // for the lookup to succeed.
            return ResourceManager.GetString("Msg_permissionAppliedforDay", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_PermissionBeforeLeave {
        get {
            return ResourceManager.GetString("Msg_PermissionBeforeLeave", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_PermissionEntryDuration {
        get {
            return ResourceManager.GetString("Msg_PermissionEntryDuration", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_PermissionEntryPresent {
        get {
            return ResourceManager.GetString("Msg_PermissionEntryPresent", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_PleaseEnterFromDateandToDate {
        get {
            // Callers read this property by name at compile time. A typo in a property reference
            // fails the build, but a typo in this literal does not, which makes the literal the
            // one place where an error goes unnoticed until run time.
            return ResourceManager.GetString("Msg_PleaseEnterFromDateandToDate", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_PolicyFromDateshouldbelesserthanthePolicyToDate {
        get {
            return ResourceManager.GetString("Msg_PolicyFromDateshouldbelesserthanthePolicyToDate", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_PolicyToDatecannotbeEmpty {
        get {
            return ResourceManager.GetString("Msg_PolicyToDatecannotbeEmpty", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_PolicyToDatecannotbemorethanyearend {
        get {
            // The getter reads no date or year value. Only the text stored under this key is
            // returned, and enforcing any limit on the policy to-date belongs to the caller.
            return ResourceManager.GetString("Msg_PolicyToDatecannotbemorethanyearend", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_PresentShiftNotAllocated {
        get {
            return ResourceManager.GetString("Msg_PresentShiftNotAllocated", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_RestirctHolidays {
        get {
            return ResourceManager.GetString("Msg_RestirctHolidays", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_ScheduleFromDateshouldbelesserthantheScheduleToDate {
        get {
            // The Schedule keys, Msg_ScheduleFromDateshouldbelesserthantheScheduleToDate and
            // Msg_ScheduleTocannotbeEmpty, are independent of the Policy keys with similar wording
            // above. Each reads its own entry, so translating one group does not translate the
            // other.
            return ResourceManager.GetString("Msg_ScheduleFromDateshouldbelesserthantheScheduleToDate", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_SchedulerName {
        get {
            return ResourceManager.GetString("Msg_SchedulerName", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_ScheduleTocannotbeEmpty {
        get {
            return ResourceManager.GetString("Msg_ScheduleTocannotbeEmpty", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_SelBusRoute {
        get {
            return ResourceManager.GetString("Msg_SelBusRoute", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_SelectedSuccessiveYeariswrong {
        get {
            // Msg_SelectedSuccessiveYeariswrong and
            // Msg_SuccessiveYearshouldbegreaterthanCurrentYear below are separate keys. The
            // getters do not compare years, so the caller decides which message applies.
            return ResourceManager.GetString("Msg_SelectedSuccessiveYeariswrong", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_SelectHolidayToDate {
        get {
            return ResourceManager.GetString("Msg_SelectHolidayToDate", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_SelectvaliddatecomparewithFromdate {
        get {
            return ResourceManager.GetString("Msg_SelectvaliddatecomparewithFromdate", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_SelectValidHoliday {
        get {
            return ResourceManager.GetString("Msg_SelectValidHoliday", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_SelfEmp {
        get {
            // The Sel and Select prefixes seen around here are simply parts of the key names. The
            // lookup gives them no meaning and matches each full name exactly.
            return ResourceManager.GetString("Msg_SelfEmp", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_SelLeaveType {
        get {
            return ResourceManager.GetString("Msg_SelLeaveType", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_SelOutPunch {
        get {
            return ResourceManager.GetString("Msg_SelOutPunch", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_SelPunchType {
        get {
            return ResourceManager.GetString("Msg_SelPunchType", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_ShiftDategreater {
        get {
            return ResourceManager.GetString("Msg_ShiftDategreater", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_ShiftNotAllocated {
        get {
            // Msg_ShiftNotAllocated, Msg_PresentShiftNotAllocated and
            // Msg_IndateDOJShiftNotAllocated share a suffix, but they are three keys. Asking for
            // one never returns another's text.
            return ResourceManager.GetString("Msg_ShiftNotAllocated", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_ShiftOverLappedforEmployee11 {
        get {
            // Msg_ShiftOverLappedforEmployee11, Msg_ShiftOverLappedforEmployee2 and
            // Msg_ShiftOverLappedforEmployee21 are three keys. Because matching compares whole
            // names, the key ending in "2" does not match the one ending in "21", even though one
            // is a prefix of the other.
            return ResourceManager.GetString("Msg_ShiftOverLappedforEmployee11", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_ShiftOverLappedforEmployee2 {
        get {
            return ResourceManager.GetString("Msg_ShiftOverLappedforEmployee2", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_ShiftOverLappedforEmployee21 {
        get {
            return ResourceManager.GetString("Msg_ShiftOverLappedforEmployee21", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_Shiftpatterncannotbeappliedformorethanyears {
        get {
            // The pattern and roster keys here and below differ by one word. Each property reads
            // only its own entry, and neither getter enforces the year limit that its name
            // mentions.
            return ResourceManager.GetString("Msg_Shiftpatterncannotbeappliedformorethanyears", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_Shiftrostercannotbeappliedformorethanyears {
        get {
            return ResourceManager.GetString("Msg_Shiftrostercannotbeappliedformorethanyears", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_StartDateshouldnotbegreaterthanCurrentDate {
        get {
            return ResourceManager.GetString("Msg_StartDateshouldnotbegreaterthanCurrentDate", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_SuccessiveYearshouldbegreaterthanCurrentYear {
        get {
            return ResourceManager.GetString("Msg_SuccessiveYearshouldbegreaterthanCurrentYear", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_TheRecordhasbeenalreadyprocessedCannotModifytheStatus {
        get {
            return ResourceManager.GetString("Msg_TheRecordhasbeenalreadyprocessedCannotModifytheStatus", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string msg_ToDateEmpty {
        get {
            // This is the second lowercase "msg_" key, the partner of msg_FromDateEmpty above. The
            // same exact-case matching applies to it.
            return ResourceManager.GetString("msg_ToDateEmpty", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Msg_ValidHour {
        get {
            // The getter ignores whatever hour value a caller is checking. It returns text for the
            // current resourceCulture only, and validating the hour is left to the caller.
            return ResourceManager.GetString("Msg_ValidHour", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string MultiLanguageSelection_Language {
        get {
            // Not every key in this class starts with "Msg_". Labels such as this one are looked
            // up in the same way, with no prefix-based grouping in the code.
            return ResourceManager.GetString("MultiLanguageSelection_Language", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Mustor_roll {
        get {
            // Mustor_roll, MustoRollReport and MustoRollReport_Title are three keys with different
            // spellings and case. The lookup treats them as unrelated names.
            return ResourceManager.GetString("Mustor_roll", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string MustoRollReport {
        get {
            return ResourceManager.GetString("MustoRollReport", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string MustoRollReport_Title {
        get {
            // The "_Title" suffix is part of the key. This property reads a different entry from
            // MustoRollReport above, and nothing here derives one text from the other.
            return ResourceManager.GetString("MustoRollReport_Title", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string NearestShiftReport {
        get {
            return ResourceManager.GetString("NearestShiftReport", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string NewsEvents_Active {
        get {
            // The NewsEvents_ keys from here down are separate entries that happen to share a
            // prefix. Adding or removing one entry in the resource data affects only the property
            // that uses its key.
            return ResourceManager.GetString("NewsEvents_Active", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string NewsEvents_Banner {
        get {
            return ResourceManager.GetString("NewsEvents_Banner", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string NewsEvents_Date {
        get {
            return ResourceManager.GetString("NewsEvents_Date", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string NewsEvents_Description {
        get {
            return ResourceManager.GetString("NewsEvents_Description", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string NewsEvents_Image {
        get {
            return ResourceManager.GetString("NewsEvents_Image", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string NewsEvents_News {
        get {
            return ResourceManager.GetString("NewsEvents_News", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string NewsEvents_NewsBanner {
        get {
            return ResourceManager.GetString("NewsEvents_NewsBanner", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string NewsEvents_Position {
        get {
            return ResourceManager.GetString("NewsEvents_Position", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string NewsEvents_Title {
        get {
            return ResourceManager.GetString("NewsEvents_Title", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string No {
        get {
            // No and No1 are distinct keys, and the trailing digit is part of the name. Each
            // returns its own entry, so they can hold different text in the same culture.
            return ResourceManager.GetString("No", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string No_Of_Concurrent_Users {
        get {
            // Underscores in the key are literal characters. "No_Of_Employees" and a version with
            // no underscores would be different names to the lookup.
            return ResourceManager.GetString("No_Of_Concurrent_Users", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string No_Of_Employees {
        get {
            return ResourceManager.GetString("No_Of_Employees", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string No_Of_Terminals {
        get {
            return ResourceManager.GetString("No_Of_Terminals", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string No1 {
        get {
            return ResourceManager.GetString("No1", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Non_Flexible_Over_Time_Settings {
        get {
            return ResourceManager.GetString("Non_Flexible_Over_Time_Settings", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string NonFlexible {
        get {
            // Non_Flexible_Over_Time_Settings and NonFlexible are separate keys, one with
            // underscores and one without. Each property matches only its own form.
            return ResourceManager.GetString("NonFlexible", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string NonProcessedData {
        get {
            return ResourceManager.GetString("NonProcessedData", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string NoOfSuccessiveDays {
        get {
            return ResourceManager.GetString("NoOfSuccessiveDays", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string NormalOT {
        get {
            return ResourceManager.GetString("NormalOT", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Notification_LeaveApplication {
        get {
            return ResourceManager.GetString("Notification_LeaveApplication", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Notification_OndutyApplication {
        get {
            return ResourceManager.GetString("Notification_OndutyApplication", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Notification_PermissionApplication {
        get {
            return ResourceManager.GetString("Notification_PermissionApplication", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string November {
        get {
            // November comes before October because the keys are ordered by spelling. Each of
            // these getters returns whatever text its key holds for the active culture.
            return ResourceManager.GetString("November", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string October {
        get {
            return ResourceManager.GetString("October", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string ODEntry_ODEntryDate {
        get {
            // ODEntry_ODEntryDate and OnDutyDate below use different prefixes. They read separate
            // entries, so changing the text of one leaves the other as it was.
            return ResourceManager.GetString("ODEntry_ODEntryDate", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string ODEntrySanction_InEntry {
        get {
            // ODEntrySanction_InEntry and OnDutyEntrySanction_OutEntry further down do not follow
            // one naming scheme. Code that builds one key from the other by swapping In for Out
            // would not find the matching entry, whereas these properties name each key exactly.
            return ResourceManager.GetString("ODEntrySanction_InEntry", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Off {
        get {
            return ResourceManager.GetString("Off", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OnDuty_InDate {
        get {
            return ResourceManager.GetString("OnDuty_InDate", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OnDuty_InTime {
        get {
            return ResourceManager.GetString("OnDuty_InTime", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OnDuty_InTime1 {
        get {
            // OnDuty_InTime and OnDuty_InTime1 are two keys; the digit is part of the name. The
            // same holds for OnDuty_OutTime and OnDuty_OutTime1 below.
            return ResourceManager.GetString("OnDuty_InTime1", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OnDuty_OutDate {
        get {
            return ResourceManager.GetString("OnDuty_OutDate", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OnDuty_OutTime {
        get {
            return ResourceManager.GetString("OnDuty_OutTime", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OnDuty_OutTime1 {
        get {
            return ResourceManager.GetString("OnDuty_OutTime1", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OnDutyApproval_Header {
        get {
            return ResourceManager.GetString("OnDutyApproval_Header", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OnDutyDate {
        get {
            return ResourceManager.GetString("OnDutyDate", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OnDutyEntry_Report {
        get {
            return ResourceManager.GetString("OnDutyEntry_Report", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OnDutyEntrySanction_OutEntry {
        get {
            return ResourceManager.GetString("OnDutyEntrySanction_OutEntry", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OnDutyReport {
        get {
            return ResourceManager.GetString("OnDutyReport", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Option {
        get {
            return ResourceManager.GetString("Option", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Org_Additional_Weeklyoff {
        get {
            // Each Org_ entry has a companion with a "_Title" suffix, and every one of them is
            // looked up independently. Updating one translation in a pair leaves its partner
            // unchanged.
            return ResourceManager.GetString("Org_Additional_Weeklyoff", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Org_Additional_Weeklyoff_Title {
        get {
            return ResourceManager.GetString("Org_Additional_Weeklyoff_Title", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Org_AddNew {
        get {
            // The getter returns whatever string is stored under this key, for the same culture as
            // every other property in the class. That culture is set through resourceCulture and
            // cannot be chosen per property.
            return ResourceManager.GetString("Org_AddNew", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Org_Holiday_Setting {
        get {
            return ResourceManager.GetString("Org_Holiday_Setting", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Org_Holiday_Setting_Title {
        get {
            return ResourceManager.GetString("Org_Holiday_Setting_Title", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Org_LeaveSettings {
        get {
            return ResourceManager.GetString("Org_LeaveSettings", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Org_LeaveSettings_Title {
        get {
            return ResourceManager.GetString("Org_LeaveSettings_Title", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Org_Level_Settings {
        get {
            return ResourceManager.GetString("Org_Level_Settings", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Org_Level_Settings_Title {
        get {
            return ResourceManager.GetString("Org_Level_Settings_Title", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Org_Login_List {
        get {
            return ResourceManager.GetString("Org_Login_List", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Org_Login_List_Title {
        get {
            return ResourceManager.GetString("Org_Login_List_Title", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Org_News {
        get {
            return ResourceManager.GetString("Org_News", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Org_News_Title {
        get {
            return ResourceManager.GetString("Org_News_Title", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Org_Shift_Settings {
        get {
            return ResourceManager.GetString("Org_Shift_Settings", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Org_Shift_Settings_Title {
        get {
            return ResourceManager.GetString("Org_Shift_Settings_Title", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Org_Temporary_Weekday {
        get {
            return ResourceManager.GetString("Org_Temporary_Weekday", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Org_Temporary_Weekday_Title {
        get {
            return ResourceManager.GetString("Org_Temporary_Weekday_Title", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Org_Year_Setting {
        get {
            return ResourceManager.GetString("Org_Year_Setting", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Org_Year_Setting_Title {
        get {
            return ResourceManager.GetString("Org_Year_Setting_Title", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrganisationSettings_ApprovalSettings {
        get {
            // The "OrganisationSettings" keys here are spelled with an s, while "Organization_"
            // and "OrganizationSettings" keys below use a z. Under exact matching, those are
            // entirely different names.
            return ResourceManager.GetString("OrganisationSettings_ApprovalSettings", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrganisationSettings_ApprovalSettings_Approval {
        get {
            return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_Approval", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrganisationSettings_ApprovalSettings_LeaveSanction {
        get {
            return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_LeaveSanction", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrganisationSettings_ApprovalSettings_ManualEntry {
        get {
            return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_ManualEntry", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrganisationSettings_ApprovalSettings_OnDutyEntry {
        get {
            return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_OnDutyEntry", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrganisationSettings_ApprovalSettings_OTApproval {
        get {
            return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_OTApproval", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrganisationSettings_ApprovalSettings_Pattern {
        get {
            return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_Pattern", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrganisationSettings_ApprovalSettings_PermissionSanction {
        get {
            return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_PermissionSanction", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrganisationSettings_ApprovalSettings_Roster {
        get {
            return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_Roster", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrganisationSettings_ApprovalSettings_Title {
        get {
            // This "_Title" key belongs to the ApprovalSettings group by name only. The lookup
            // does not group entries, so every key in the group is fetched separately.
            return ResourceManager.GetString("OrganisationSettings_ApprovalSettings_Title", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Organization_Creation {
        get {
            return ResourceManager.GetString("Organization_Creation", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Organization_Report {
        get {
            return ResourceManager.GetString("Organization_Report", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Organization_Settings {
        get {
            return ResourceManager.GetString("Organization_Settings", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Organization_Settings_Icon {
        get {
            // Even with "Icon" in its key, this property returns a string. Whatever text the entry
            // holds comes back as text, and nothing here loads or checks an image.
            return ResourceManager.GetString("Organization_Settings_Icon", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Organization_Settings_Title {
        get {
            return ResourceManager.GetString("Organization_Settings_Title", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrganizationPackage {
        get {
            return ResourceManager.GetString("OrganizationPackage", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrganizationSettings_AdditionalWeeklyOff_AdditionalWeeklyOff {
        get {
            return ResourceManager.GetString("OrganizationSettings_AdditionalWeeklyOff_AdditionalWeeklyOff", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrganizationSettings_HolidaySetting_HolidaySetting {
        get {
            return ResourceManager.GetString("OrganizationSettings_HolidaySetting_HolidaySetting", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrganizationSettings_LevelSetting {
        get {
            return ResourceManager.GetString("OrganizationSettings_LevelSetting", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrganizationSettings_LoginList_UserStatus {
        get {
            return ResourceManager.GetString("OrganizationSettings_LoginList_UserStatus", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrganizationSettings_NewsEvents_NewsEvents {
        get {
            return ResourceManager.GetString("OrganizationSettings_NewsEvents_NewsEvents", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Organizationsettings_NewsEvents_rbtLeft {
        get {
            // This key and the one below begin "Organizationsettings" with a lowercase s, unlike
            // OrganizationSettings_NewsEvents_NewsEvents above. The resource entries must match
            // that case for these getters to find them.
            return ResourceManager.GetString("Organizationsettings_NewsEvents_rbtLeft", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string Organizationsettings_NewsEvents_rbtRight {
        get {
            return ResourceManager.GetString("Organizationsettings_NewsEvents_rbtRight", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrganizationSettings_ShiftSetting_ShiftSetting {
        get {
            return ResourceManager.GetString("OrganizationSettings_ShiftSetting_ShiftSetting", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrganizationSettings_TemporaryWeekDay_TemporaryWeekDaySetting {
        get {
            return ResourceManager.GetString("OrganizationSettings_TemporaryWeekDay_TemporaryWeekDaySetting", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrganizationSettings_YearSetting_YearSetting {
        get {
            return ResourceManager.GetString("OrganizationSettings_YearSetting_YearSetting", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string orgHeader {
        get {
            // orgHeader starts with a lowercase letter, and the key mirrors the property name
            // exactly. The lookup is no different from that of any other key.
            return ResourceManager.GetString("orgHeader", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrgLevels_CompDetails_City {
        get {
            return ResourceManager.GetString("OrgLevels_CompDetails_City", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrgLevels_CompDetails_Country {
        get {
            return ResourceManager.GetString("OrgLevels_CompDetails_Country", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrgLevels_CompDetails_Desc {
        get {
            return ResourceManager.GetString("OrgLevels_CompDetails_Desc", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrgLevels_CompDetails_Email {
        get {
            return ResourceManager.GetString("OrgLevels_CompDetails_Email", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrgLevels_CompDetails_Fax {
        get {
            return ResourceManager.GetString("OrgLevels_CompDetails_Fax", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrgLevels_CompDetails_Logo {
        get {
            // The Logo key returns a string like every other key. Whatever value is stored under
            // it is passed through untouched, and any use the caller makes of it happens after
            // this getter returns.
            return ResourceManager.GetString("OrgLevels_CompDetails_Logo", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrgLevels_CompDetails_Mobile {
        get {
            return ResourceManager.GetString("OrgLevels_CompDetails_Mobile", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrgLevels_CompDetails_Name {
        get {
            return ResourceManager.GetString("OrgLevels_CompDetails_Name", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrgLevels_CompDetails_Phone1 {
        get {
            return ResourceManager.GetString("OrgLevels_CompDetails_Phone1", resourceCulture);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static string OrgLevels_CompDetails_Phone2 {
        get {
            // The last property follows the same rule as all the others: the key equals the
            // property name, and the class-wide culture picks the text. Phone1 and Phone2 are
            // separate keys that can differ in each culture.
            return ResourceManager.GetString("OrgLevels_CompDetails_Phone2", resourceCulture);
        }
    }
}
}
