/*
 * Keeps one shift-settings row per company with its OT round-off bands, plus the application-wide
 * report week and month days. insertShiftSetting first makes sure the company's row exists, then
 * writes either the overtime and comp-off columns or the general ones. It returns the row id that
 * the round-off rows are keyed on. Bands are replaced by deleting every band of that id and
 * inserting new ones, and GetOTRoundoffByShiftSettingId reads them back ordered by start minutes.
 */
using System;
using System.Data;
using DataAccessLayer;

/// <summary>Per-company shift, overtime and comp-off settings and their OT round-off rows (the configuration screen).</summary>
public partial class ShiftSettingsEventData
{
    /// <summary>Saves a company's settings: "Gen" writes the general columns, "OT" the overtime and comp-off ones. Returns the setting id.</summary>
    public int insertShiftSetting(string mode, int companyId, string beforeShiftMax, string afterShiftMax, string shiftBreak, string shiftMaxBreak,
        string workingHoursMonth, string workingHoursWeek, string empAutoId, string otOnHolidays, string otOnWeeklyOff, string beforeShiftMax24,
        string weekOffStart24, string weekOffType, string monthClosureDate, int isFlexible, int flexibleFlag, int isOTRoundoff, int fullDay,
        int halfDay, string weekOffStartHours, int ignoreDuplicates, string timeInterval, int afterShift, int beforeShift, int definedWorkHours,
        int successiveDays, int compensationDays, string halfDayCompOff, string fullDayCompOff, int validityDays, int lateEntry, int earlyEntry,
        int earlyExit, int lateExit, bool lunchDeducted, string deductionHours, int flexAfter, int flexBefore, int flexDefinedWorkHours,
        string weekStartDay, string weekEndDay, string defaultLunch, string lunchHours, string exceptionHours)
    {
        // Creates an empty row only when the company has none, so the update below always finds
        // one; an existing row is left as it is. The on conflict clause needs a unique key on
        // level_id.
        DbHelper.Execute("insert into ta_tbl_shiftsetting (level_id) values (@p0) on conflict (level_id) do nothing", companyId);
        // Only the exact text "OT" takes this branch; "Gen", any other text or null writes the
        // general columns.
        if (mode == "OT")
        {
            // Columns not listed keep their values, so the general settings survive an OT save.
            // weekOffType goes to otoption and isOTRoundoff to otroundoffenable. The empAutoId
            // text must be numeric, or Convert throws before this update runs.
            DbHelper.Execute("update ta_tbl_shiftsetting set holidayot = @p1, weekoffot = @p2, otoption = @p3, otroundoffenable = @p4, " +
                "aftershifttime = @p5, beforeshifttime = @p6, definedworkhrs = @p7, compensationvalititydays = @p8, halfdaycompoff = @p9, " +
                "fulldaycompoff = @p10, vailditycompoffdays = @p11, flexi_aftershifttime = @p12, flexi_beforeshifttime = @p13, " +
                "flexi_definedworkhrs = @p14, modifiedby = @p15, modifieddate = now() where level_id = @p0",
                companyId, otOnHolidays, otOnWeeklyOff, weekOffType, isOTRoundoff, afterShift, beforeShift, definedWorkHours, compensationDays,
                halfDayCompOff, fullDayCompOff, validityDays, flexAfter, flexBefore, flexDefinedWorkHours, Convert.ToInt32(empAutoId));
        }
        else
        {
            // isFlexible is stored as isFlexible == 1, while the other int flags and lunchDeducted
            // pass as given. The monthClosureDate text is cast to a date in SQL.
            DbHelper.Execute("update ta_tbl_shiftsetting set maxhoursbeforeshift = @p1, maxhoursaftershift = @p2, shiftbreak = @p3, shiftmaxbreak = @p4, " +
                "workinghoursmonth = @p5, workinghoursweek = @p6, maxhoursbeforeshift_24hrsshift = @p7, weeklyoffstarthours_24hrsshift = @p8, " +
                "defaultmonthclosuredate = @p9::date, isflexible = @p10, flexibleflag = @p11, fulldayattendance = @p12, halfdayattendance = @p13, " +
                "weeklyoffstarthours = @p14, ignoreduplicatepunch = @p15, punchinterval = @p16, noofsuccessivedaysinyear = @p17, lateentry = @p18, " +
                "earlyentry = @p19, earlyexit = @p20, lateexit = @p21, islunchdeduction = @p22, lunchdeductionhours = @p23, " +
                "cumulativeweekstartday = @p24, cumulativeweekendday = @p25, defaultlunchhours = @p26, maxlunchhours = @p27, exceptionhours = @p28, " +
                "modifiedby = @p29, modifieddate = now() where level_id = @p0",
                companyId, beforeShiftMax, afterShiftMax, shiftBreak, shiftMaxBreak, workingHoursMonth, workingHoursWeek, beforeShiftMax24,
                weekOffStart24, monthClosureDate, isFlexible == 1, flexibleFlag, fullDay, halfDay, weekOffStartHours, ignoreDuplicates, timeInterval,
                successiveDays, lateEntry, earlyEntry, earlyExit, lateExit, lunchDeducted, deductionHours, weekStartDay, weekEndDay, defaultLunch,
                lunchHours, exceptionHours, Convert.ToInt32(empAutoId));
        }
        // Reads the id after the write, so the same id comes back whether the row was just created
        // or already existed.
        return Convert.ToInt32(DbHelper.Scalar("select shiftsettingid from ta_tbl_shiftsetting where level_id = @p0", companyId));
    }

    public void DeleteOTRoundoffSetting(int shiftSettingId)
    {
        // Removes every round-off band of the setting at once.
        DbHelper.Execute("delete from ta_tbl_otroundoff where shiftsettingid = @p0", shiftSettingId);
    }

    public void InsertOTRoundoffSetting(int shiftSettingId, string startTime, string endTime, float startMinutes, float endMinutes, string roundedAs)
    {
        // startMinutes is the value GetOTRoundoffByShiftSettingId sorts the bands by.
        DbHelper.Execute("insert into ta_tbl_otroundoff (shiftsettingid, starttime, endtime, startminutes, endminutes, roundedas) values (@p0, @p1, @p2, @p3, @p4, @p5)",
            shiftSettingId, startTime, endTime, startMinutes, endMinutes, roundedAs);
    }

    /// <summary>The report week and month start and end days (one application-wide row).</summary>
    public int UpdateShiftReportSetting(string weekStartDay, string weekEndDay, string monthStartDay, string monthEndDay)
    {
        // There is no where clause, so every row of ta_tbl_applicationsetting takes the days, and
        // the result is 0 when the table is empty. Each day text goes through Convert.ToInt32, so
        // "7" saves 7 while "" or "Mon" throws before the update runs.
        return DbHelper.Execute("update ta_tbl_applicationsetting set weekstartday = @p0, weekendday = @p1, monthstartday = @p2, monthendday = @p3",
            Convert.ToInt32(weekStartDay), Convert.ToInt32(weekEndDay), Convert.ToInt32(monthStartDay), Convert.ToInt32(monthEndDay));
    }

    /// <summary>[0] the company's settings row, [1] RecordCount = the company's month closures.</summary>
    public DataSet GetShiftSettingsByComId(int companyId)
    {
        // Both statements reuse @p0. The count alias is unquoted, so PostgreSQL names the column
        // recordcount. A company with no row yields an empty first table but a count of 0 in the
        // second.
        return DbHelper.GetDataSet("select * from ta_tbl_shiftsetting where level_id = @p0; " +
            "select count(*) as recordcount from ta_tbl_monthclosure where level_id = @p0", companyId);
    }

    public DataSet GetOTRoundoffByShiftSettingId(int shiftSettingId)
    {
        // Bands come back in startminutes order, though that column is not returned.
        return DbHelper.GetDataSet("select starttime, endtime, roundedas from ta_tbl_otroundoff where shiftsettingid = @p0 order by startminutes", shiftSettingId);
    }
}
