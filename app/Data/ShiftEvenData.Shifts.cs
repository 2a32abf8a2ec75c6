/*
 * Reads and writes shifts for the shift list, shift modify and shift pattern pages. The list
 * queries share ListColumns, which formats times as 12-hour text and joins each shift to its
 * company node. The counting methods return how many rows clash with an action (references,
 * duplicate names, other defaults) and leave the decision to the caller. Delete and restore flip
 * isdeleted on ids given as a comma-separated string, while PermanentDeleteShiftAll removes the
 * rows. UpdateShift clears the company's other defaults in the same batch as the save.
 */
using System.Data;
using System.Linq;
using DataAccessLayer;

/// <summary>Shifts: the shift list, shift modify and shift pattern pages. Times leave as "hh:mm AM" text.</summary>
public partial class ShiftEvenData
{
    // A shift is in use when an employee, a shift allocation, a shift pattern or processed attendance names it.
    static readonly string InUse =
        "(select count(*) from ta_tbl_employee where shift_id = @p0)" +
        " + (select count(*) from ta_tbl_shiftallocation where @p0 in (" + string.Join(",", Enumerable.Range(1, 31).Select(d => "day" + d + "shift")) + "))" +
        " + (select count(*) from ta_tbl_shiftpattern where @p0 in (" + string.Join(",", Enumerable.Range(1, 30).Select(d => "day" + d + "_shift")) + "))" +
        " + (select count(*) from ta_tbl_processeddata where shift_id = @p0)";

    // The list parses shiftstart and shiftend as times: a shift saved without times shows midnight.
    const string Start = "to_char(coalesce(s.shift_starttime, '00:00'), 'HH12:MI AM')", End = "to_char(coalesce(s.shift_endtime, '00:00'), 'HH12:MI AM')";
    /// <summary>
    /// The text ends in a space after the join, so callers append their where clause directly. The
    /// inner join drops a shift whose level_id has no node. isdeleted is not filtered, so lists
    /// include deleted shifts with IsDeleted set. ShiftTime reads like "09:00 AM TO 06:00 PM".
    /// </summary>
    const string ListColumns =
        "select s.shift_id as \"Shift_Id\", s.shift_name as \"Shift_Name\", s.shift_shortname as \"Shift_ShortName\", s.shift_description as \"Shift_Description\", " +
        Start + " as shiftstart, " + End + " as shiftend, " + Start + " || ' TO ' || " + End + " as \"ShiftTime\", " +
        "s.isdeleted as \"IsDeleted\", n.name as \"CompanyName\" from ta_tbl_shift s join ta_tbl_orglevelnode n on n.levelid = s.level_id ";

    /// <summary>The companies the user may see, for the shift pattern page.</summary>
    public DataSet SelectCompanyWithApprovalSettings(string userGroupName, string levelRights, int unused, string module)
    {
        // Returns exactly the SelectCompany rows (CompanyId, CompanyName); module is not passed on
        // and no approval settings are read.
        return SelectCompany(userGroupName, levelRights, unused);
    }

    /// <summary>How many times the shift is used (0 = free to delete or change).</summary>
    public int CheckShift_Delete(int shiftId)
    {
        // InUse adds four row counts that all read @p0: employees holding the shift, allocation
        // rows naming it in any of day1shift..day31shift, pattern rows naming it in
        // day1_shift..day30_shift, and processed attendance. A row naming the shift on several
        // days counts once, so 2 employees plus 1 allocation row give 3.
        return System.Convert.ToInt32(DbHelper.Scalar("select " + InUse, shiftId));
    }

    /// <summary>How many active shifts of the same company bear the deleted shift's name or short name.</summary>
    public int CheckShift_Restore(int shiftId)
    {
        // Here d is the shift being restored and s is each other non-deleted shift of the same
        // company; a match on name or short name counts, with case ignored. Restoring "Night"/"N"
        // while an active "night"/"NT" exists gives 1.
        return System.Convert.ToInt32(DbHelper.Scalar("select count(*) from ta_tbl_shift s join ta_tbl_shift d on d.shift_id = @p0 " +
            "where s.shift_id <> d.shift_id and s.level_id = d.level_id and not s.isdeleted " +
            "and (lower(s.shift_name) = lower(d.shift_name) or lower(s.shift_shortname) = lower(d.shift_shortname))", shiftId));
    }

    public void DeleteShiftAll(string shiftIds, string mode, int empAutoId)
    {
        // This is a soft delete: ids like "4,9" are cast to an int array, and a non-numeric entry
        // makes the cast fail. The rows stay, so RestoreShiftAll can bring them back and
        // references to them still count in InUse.
        DbHelper.Execute("update ta_tbl_shift set isdeleted = true, modifiedby = @p1, modifieddate = now() where shift_id = any(string_to_array(@p0, ',')::int[])", shiftIds, empAutoId);
    }

    public void RestoreShiftAll(string shiftIds, string mode, int empAutoId)
    {
        // Clears isdeleted without checking names; CheckShift_Restore gives the number of clashes
        // the restored shift would cause.
        DbHelper.Execute("update ta_tbl_shift set isdeleted = false, modifiedby = @p1, modifieddate = now() where shift_id = any(string_to_array(@p0, ',')::int[])", shiftIds, empAutoId);
    }

    public void PermanentDeleteShiftAll(string shiftIds, string mode, int empAutoId)
    {
        // Removes the rows for good; empAutoId is not written because no row remains to stamp.
        DbHelper.Execute("delete from ta_tbl_shift where shift_id = any(string_to_array(@p0, ',')::int[])", shiftIds);
    }

    /// <summary>The shifts of a company (0 = all companies) whose short name contains the text.</summary>
    public DataSet SearchShiftByShortName(string shortName, int companyId)
    {
        // A null text becomes "", and ilike '%%' matches every non-null short name, so an empty
        // search lists all of the company's shifts, deleted ones included.
        return DbHelper.GetDataSet(ListColumns + "where (@p1 = 0 or s.level_id = @p1) and s.shift_shortname ilike '%' || @p0 || '%' order by s.shift_name", shortName ?? "", companyId);
    }

    /// <summary>One shift (0 = every shift) of a company (0 = every company).</summary>
    public DataSet SearchShift(int shiftId, int companyId)
    {
        // With 0 and 0 it returns every shift of every company, deleted ones too.
        return DbHelper.GetDataSet(ListColumns + "where (@p0 = 0 or s.shift_id = @p0) and (@p1 = 0 or s.level_id = @p1) order by s.shift_name", shiftId, companyId);
    }

    public DataSet SelectShiftByCompany(int companyId)
    {
        // Unlike the list queries, only non-deleted shifts are returned.
        return DbHelper.GetDataSet("select shift_id as \"Shift_Id\", shift_name as \"Shift_Name\", shift_shortname as \"Shift_ShortName\" from ta_tbl_shift " +
            "where level_id = @p0 and not isdeleted order by shift_name", companyId);
    }

    public DataSet SelectShiftById(int shiftId)
    {
        // Each name is lowercased to find its column and kept as the alias, e.g.
        // to_char(shift_starttime, 'HH12:MI AM') as "Shift_StartTime". An unset time yields null
        // here, not the midnight the list shows.
        string[] times = { "Shift_StartTime", "Shift_EndTime", "Shift_FirstHalf_StartTime", "Shift_FirstHalf_EndTime", "Shift_SecondHalf_StartTime",
            "Shift_SecondHalf_EndTime", "Shift_BreakStartTime1", "Shift_BreakEndTime1", "Shift_BreakStartTime2", "Shift_BreakEndTime2", "Shift_BreakStartTime3", "Shift_BreakEndTime3" };
        // The alias "24HrsShift" must stay quoted because it starts with a digit.
        return DbHelper.GetDataSet("select level_id as \"Level_Id\", shift_name as \"Shift_Name\", shift_shortname as \"Shift_ShortName\", " +
            "shift_description as \"Shift_Description\", defaultshift as \"DefaultShift\", " +
            string.Join("", times.Select(t => "to_char(" + t.ToLower() + ", 'HH12:MI AM') as \"" + t + "\", ")) +
            "shift_graceintime as \"Shift_GraceInTime\", shift_graceouttime as \"Shift_GraceOutTime\", shift_firsthalfworkinghours as \"Shift_FirstHalfWorkingHours\", " +
            "shift_secondhalfworkinghours as \"Shift_SecondHalfWorkingHours\", shifttype as \"ShiftType\", is24hrsshift as \"24HrsShift\", " +
            "shift_mintimeot as \"Shift_MinTimeOT\", shift_maxtimeot as \"Shift_MaxTimeOT\", shift_workingday_overtime as \"Shift_WorkingDay_OverTime\", " +
            "shift_totalworkinghours as \"Shift_TotalWorkingHours\" from ta_tbl_shift where shift_id = @p0", shiftId);
    }

    /// <summary>How many other shifts of the company bear this name.</summary>
    public int CheckShiftNameUpdate(int companyId, int shiftId, string shiftName)
    {
        // The shift's own row is left out by shift_id <> @p1, so saving a shift under its
        // unchanged name counts 0. Deleted shifts and other companies never clash, and case is
        // ignored, so "Day" and "DAY" clash.
        return System.Convert.ToInt32(DbHelper.Scalar("select count(*) from ta_tbl_shift where level_id = @p0 and shift_id <> @p1 and not isdeleted and lower(shift_name) = lower(@p2)",
            companyId, shiftId, DbHelper.Unquote(shiftName)));
    }

    public int CheckShiftShortNameUpdate(int companyId, int shiftId, string shortName)
    {
        // Same rule as CheckShiftNameUpdate, applied to shift_shortname.
        return System.Convert.ToInt32(DbHelper.Scalar("select count(*) from ta_tbl_shift where level_id = @p0 and shift_id <> @p1 and not isdeleted and lower(shift_shortname) = lower(@p2)",
            companyId, shiftId, DbHelper.Unquote(shortName)));
    }

    /// <summary>How many other shifts are the company's default shift.</summary>
    public int SelectDefaultShiftcountForUpdate(int companyId, int shiftId)
    {
        // Deleted shifts marked as default are not counted, and neither is the shift itself.
        return System.Convert.ToInt32(DbHelper.Scalar("select count(*) from ta_tbl_shift where level_id = @p0 and shift_id <> @p1 and defaultshift and not isdeleted", companyId, shiftId));
    }

    /// <summary>Saves a shift; as the company's default it replaces the former default.</summary>
    public void UpdateShift(int companyId, int shiftId, string name, string shortName, string description, string shiftIn, string shiftOut,
        string firstHalfStart, string firstHalfEnd, string secondHalfStart, string secondHalfEnd, string graceIn, string graceOut,
        string breakIn1, string breakOut1, string breakIn2, string breakOut2, string breakIn3, string breakOut3, string minOT, string maxOT,
        float overTimeWorkingDays, string totalHours, string firstHalfHours, string secondHalfHours, string modifiedBy, int isDefault, int shiftType)
    {
        // Runs as one batch. When isDefault is 1, the first statement clears defaultshift on the
        // company's other shifts, leaving this one as the only default; with any other value it
        // changes nothing. Empty time text becomes null through nullif before the cast, while
        // "09:00 AM" casts to 09:00. defaultshift and shifttype store @p26 = 1 and @p27 = 1 as
        // booleans. The modifiedBy text is cast to int, and level_id is rewritten, which moves the
        // shift when companyId differs.
        DbHelper.Execute("update ta_tbl_shift set defaultshift = false where @p26 = 1 and level_id = @p0 and shift_id <> @p1; " +
            "update ta_tbl_shift set level_id = @p0, shift_name = @p2, shift_shortname = @p3, shift_description = @p4, " +
            "shift_starttime = nullif(@p5, '')::time, shift_endtime = nullif(@p6, '')::time, shift_firsthalf_starttime = nullif(@p7, '')::time, " +
            "shift_firsthalf_endtime = nullif(@p8, '')::time, shift_secondhalf_starttime = nullif(@p9, '')::time, shift_secondhalf_endtime = nullif(@p10, '')::time, " +
            "shift_graceintime = @p11, shift_graceouttime = @p12, shift_breakstarttime1 = nullif(@p13, '')::time, shift_breakendtime1 = nullif(@p14, '')::time, " +
            "shift_breakstarttime2 = nullif(@p15, '')::time, shift_breakendtime2 = nullif(@p16, '')::time, shift_breakstarttime3 = nullif(@p17, '')::time, " +
            "shift_breakendtime3 = nullif(@p18, '')::time, shift_mintimeot = @p19, shift_maxtimeot = @p20, shift_workingday_overtime = @p21, " +
            "shift_totalworkinghours = @p22, shift_firsthalfworkinghours = @p23, shift_secondhalfworkinghours = @p24, modifiedby = @p25::int, modifieddate = now(), " +
            "defaultshift = @p26 = 1, shifttype = @p27 = 1 where shift_id = @p1",
            companyId, shiftId, DbHelper.Unquote(name), DbHelper.Unquote(shortName), DbHelper.Unquote(description), shiftIn, shiftOut,
            firstHalfStart, firstHalfEnd, secondHalfStart, secondHalfEnd, graceIn, graceOut, breakIn1, breakOut1, breakIn2, breakOut2, breakIn3, breakOut3,
            minOT, maxOT, overTimeWorkingDays, totalHours, firstHalfHours, secondHalfHours, modifiedBy, isDefault, shiftType);
    }
}
