using System;

/// <summary>Leave: SQL pieces the leave data members share (the shift of a day, the policy of a date, the half-day slots).</summary>
internal static class LeaveDays
{
    /// <summary>The employee with the code @p0.</summary>
    public const string EmployeeByCode = "(select employee_id from ta_tbl_employee where employee_code_id = @p0 order by isdeleted, employee_id limit 1)";

    /// <summary>The shift of an employee on a day (@p1 year, @p2 month): a temporary allocation over the permanent one (which: 0 both, 1 temporary, 2 permanent).</summary>
    public static string ShiftOfDay(int day, string employee, int which)
    {
        string column = "day" + day + "shift";
        string temporary = "(select nullif(" + column + ", 0) from ta_tbl_shiftallocation where employee_id = " + employee + " and year = @p1 and month = @p2 and istemporary)";
        string permanent = "(select " + column + " from ta_tbl_shiftallocation where employee_id = " + employee + " and year = @p1 and month = @p2 and not istemporary)";
        return which == 1 ? temporary : which == 2 ? permanent : "coalesce(" + temporary + ", " + permanent + ")";
    }

    /// <summary>The employee's (@p0) leave policy holding the date expression.</summary>
    public static string PolicyOn(string date)
    {
        return "(select leavepolicy_id from ta_tbl_employeeleavepolicy where employee_id = @p0 and " + date + " between fromdate and todate order by fromdate desc limit 1)";
    }

    /// <summary>The employee's (@p0) policy of today, else the latest given.</summary>
    public const string CurrentPolicy = "(select leavepolicy_id from ta_tbl_employeeleavepolicy where employee_id = @p0 order by (current_date between fromdate and todate) desc, fromdate desc limit 1)";

    /// <summary>The year setting holding the date expression.</summary>
    public static string YearOf(string date)
    {
        return "(select yearsettings_id from ta_tbl_yearsetting where " + date + " between yearsettingfromdate and yearsettingtodate order by yearsettings_id limit 1)";
    }

    /// <summary>Half-day slots: a leave covers the slots from its first to its last (two a day; a 'Second half' start or a 'First half' end leaves one out).</summary>
    public static string FirstSlot(string date, string session)
    {
        return "((" + date + " - date '2000-01-01') * 2 + (" + session + " = 'Second half')::int)";
    }

    public static string LastSlot(string date, string session)
    {
        return "((" + date + " - date '2000-01-01') * 2 + (" + session + " <> 'First half')::int)";
    }

    public static DateTime Date(string text)
    {
        return DateTime.Parse(text).Date;
    }
}
