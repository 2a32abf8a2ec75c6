/*
 * Builds the attendance reports' data from PostgreSQL through DbHelper, mostly as SQL text with
 * numbered parameters that a Query object collects. Most reports start from Employees, which
 * becomes the CTE "e" of the covered employees, and append Days, which inner-joins their processed
 * days "p" in the period and each day's shift "s". The Query passed to both must be the one that
 * finally runs the statement, because each P call adds the parameter that its returned @pN name
 * refers to. The day-column reports (horizontal monthly attendance, muster roll) load plain
 * (employee, date) rows through DayRows and pivot them in memory into Day1..Day31 columns, with
 * DayCaptions supplying the header row. AddLeaveColumns then appends prorated leave days per
 * employee, matched by an employee_id column that the caller removes afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web;
using DataAccessLayer;

/// <summary>The reports' data: shared helpers, the employee filter every report applies, and the attendance
/// reports of the four report filter pages, computed from the processed attendance (ta_tbl_processeddata).</summary>
public partial class GetReports
{
    /// <summary>Collects the values of one statement; P(value) answers its @pN name.</summary>
    sealed class Query
    {
        readonly List<object> values = new List<object>();

        /// <summary>
        /// Each call adds a new parameter, even for a value already added, so a value that appears
        /// twice in SQL takes two calls (Employees does this for every filter). A null is stored as
        /// "", which lets the "= ''" no-filter tests match it.
        /// </summary>
        public string P(object value)
        {
            values.Add(value ?? "");
            // Index of the value just added: the first call answers "@p0", the third "@p2".
            return "@p" + (values.Count - 1);
        }

        public DataSet Run(string sql)
        {
            return DbHelper.GetDataSet(sql, values.ToArray());
        }
    }

    static int ToInt(string text)
    {
        int value;
        // Convert.ToString leaves the string as it is; anything that is not an integer, null
        // included, gives 0, which the SQL filters read as "no filter".
        return int.TryParse(Convert.ToString(text), out value) ? value : 0;
    }

    /// <summary>A date as the pages pass it (yyyy-MM-dd, or any form DateTime parses).</summary>
    static DateTime ToDate(string text)
    {
        DateTime date;
        // The page format is tried first with the invariant culture, so "yyyy-MM-dd" text parses
        // the same whatever the server culture.
        if (DateTime.TryParseExact(Convert.ToString(text).Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
        {
            return date;
        }
        // Other text falls back to the current culture and keeps the date only; text that does not
        // parse throws FormatException.
        return DateTime.Parse(text, CultureInfo.CurrentCulture).Date;
    }

    /// <summary>The user's date format (Session MDateFormat), dd/MM/yyyy without a session.</summary>
    static string DateFormat
    {
        get
        {
            // Without an HTTP context or session, or with an empty MDateFormat, the format becomes
            // "", which the next line replaces by the default.
            string format = HttpContext.Current != null && HttpContext.Current.Session != null ? Convert.ToString(HttpContext.Current.Session["MDateFormat"]) : "";
            return format == "" ? "dd/MM/yyyy" : format;
        }
    }

    /// <summary>The employees a report covers (alias e): not deleted, not excluded from reports, and matching the
    /// filters the pages pass (an empty text, 0 or "Both" means no filter). Adds fullname, levelname, titlename,
    /// categoryname and typename.</summary>
    static string Employees(Query q, string empId, string name, string levels, int category, int type, string card, int designation, string gender, long empAutoId)
    {
        // fullname passes an empty middle or last name through nullif so concat_ws skips it: first
        // "A", middle "", last "B" gives "A B", not "A  B".
        return "select e.*, concat_ws(' ', e.employee_firstname, nullif(e.employee_middlename, ''), nullif(e.employee_lastname, '')) as fullname, " +
            "n.name as levelname, d.titlename, c.categoryname, t.typename from ta_tbl_employee e " +
            "left join ta_tbl_orglevelnode n on n.levelid = e.levelid left join ta_tbl_designation d on d.titleid = e.designationid " +
            "left join ta_tbl_category c on c.categoryid = e.categoryid left join ta_tbl_type t on t.typeid = e.typeid " +
            "where not e.isdeleted and not e.report_exclude" +
            " and (" + q.P(Convert.ToString(empId).Trim()) + " = '' or e.employee_code_id = any(string_to_array(replace(" + q.P(Convert.ToString(empId).Trim()) + ", '~', ','), ',')))" +
            " and (" + q.P(DbHelper.Unquote(Convert.ToString(name)).Trim()) + " = '' or concat_ws(' ', e.employee_firstname, e.employee_middlename, e.employee_lastname) ilike '%' || " + q.P(DbHelper.Unquote(Convert.ToString(name)).Trim()) + " || '%')" +
            " and (" + q.P(Convert.ToString(levels).Trim()) + " in ('', '0') or e.levelid = any(string_to_array(replace(" + q.P(Convert.ToString(levels).Trim()) + ", '~', ','), ',')::int[]))" +
            " and (" + q.P(category) + " = 0 or e.categoryid = " + q.P(category) + ")" +
            " and (" + q.P(type) + " = 0 or e.typeid = " + q.P(type) + ")" +
            " and (" + q.P(DbHelper.Unquote(Convert.ToString(card)).Trim()) + " = '' or e.swipecardno = " + q.P(DbHelper.Unquote(Convert.ToString(card)).Trim()) + " or e.employee_code_id = " + q.P(DbHelper.Unquote(Convert.ToString(card)).Trim()) + ")" +
            " and (" + q.P(designation) + " = 0 or e.designationid = " + q.P(designation) + ")" +
            " and (" + q.P(Convert.ToString(gender)) + " in ('', '0', 'Both', 'All') or e.gender = " + q.P(Convert.ToString(gender)) + ")" +
            " and (" + q.P(empAutoId) + " = 0 or e.employee_id = " + q.P(empAutoId) + " or e.reporting_to = " + q.P(empAutoId) + ")";
    }

    /// <summary>The processed days of the covered employees in the period (alias p), with the day's shift (alias s).</summary>
    static string Days(Query q, string from, string to, int shift)
    {
        // Returns a fragment that starts with " join" and ends with a space, so callers write
        // "from e" + Days(...) + "where ...". The join is inner, so covered employees with no
        // processed day in the period yield no rows; both dates are inclusive. The shift join is
        // left, so a day without a shift keeps its row with null shift columns.
        return " join ta_tbl_processeddata p on p.employee_id = e.employee_id and p.date between " + q.P(ToDate(from)) + "::date and " + q.P(ToDate(to)) + "::date" +
            " and (" + q.P(shift) + " = 0 or p.shift_id = " + q.P(shift) + ") left join ta_tbl_shift s on s.shift_id = p.shift_id ";
    }

    /// <summary>
    /// Formats a timestamp or time column as HH24:MI and turns a null into "" so the report cell
    /// stays empty.
    /// </summary>
    const string Time = "coalesce(to_char({0}, 'HH24:MI'), '')";

    static string T(string column)
    {
        // T("p.intime") gives coalesce(to_char(p.intime, 'HH24:MI'), '').
        return string.Format(Time, column);
    }

    // ------------------------------------------------------------------------------------------------
    // Shared helpers
    // ------------------------------------------------------------------------------------------------

    /// <summary>The period's two dates as the report header shows them (the user's date format).</summary>
    public DataTable GetDateMonth(string dtFrom, string dtTo)
    {
        // Named "Table" with both columns added before parsing, so callers always get the same
        // shape.
        DataTable dates = new DataTable("Table");
        dates.Columns.Add("FromDate", typeof(string));
        dates.Columns.Add("ToDate", typeof(string));
        DateTime from, to;
        try
        {
            from = ToDate(dtFrom);
            to = ToDate(dtTo);
        }
        catch (FormatException)
        {
            // When a date does not parse the table comes back with its columns and no rows instead
            // of throwing.
            return dates;
        }
        catch (ArgumentNullException)
        {
            return dates;
        }
        // Both dates use the session's date format, e.g. dd/MM/yyyy when there is none.
        dates.Rows.Add(from.ToString(DateFormat), to.ToString(DateFormat));
        return dates;
    }

    /// <summary>Two rows (from, to): year, month, day.</summary>
    public DataTable GetDateMonthYear(string dtFrom, string dtTo)
    {
        // Row 0 holds the from date and row 1 the to date; unlike GetDateMonth, a date that does
        // not parse throws here.
        DataTable dates = new DataTable("Table");
        dates.Columns.Add("Year", typeof(int));
        dates.Columns.Add("Month", typeof(int));
        dates.Columns.Add("Day", typeof(int));
        foreach (DateTime date in new[] { ToDate(dtFrom), ToDate(dtTo) })
        {
            dates.Rows.Add(date.Year, date.Month, date.Day);
        }
        return dates;
    }

    /// <summary>The company header of a node: the company (tier-1 node at or above it) with its name first, then
    /// its address, phone, e-mail and logo.</summary>
    public DataTable getHeader(int parentLevelId)
    {
        // ta_company_of resolves the company node above the given level in the database; the table
        // has one row when that node exists.
        return DbHelper.GetDataSet(
            "select c.name, c.description as address, c.city, c.state, c.country, c.zip, c.phone1 as phone, c.email, c.web, c.logo " +
            "from ta_tbl_orglevelnode c where c.levelid = ta_company_of(@p0)", parentLevelId).Tables[0];
    }

    /// <summary>minID: the top organisation tier.</summary>
    public DataSet getMinLevel()
    {
        // min over no rows gives a single row with a null minID.
        return DbHelper.GetDataSet("select min(orglevel_id) as \"minID\" from ta_tbl_orglevel where not isdeleted");
    }

    /// <summary>TotalWokingDays: the days of the month that are neither a Sunday nor a (non-restricted) holiday.</summary>
    public DataSet SelectTotalWorkingDays(string month, string year)
    {
        // @p0 is the month and @p1 the year, matching the argument order below. The series runs
        // from the 1st to the last day of that month; dow 0 is Sunday. A 30-day month with 4
        // Sundays and one weekday holiday gives 25. A holiday on a Sunday is not subtracted twice
        // because each day is tested once. The month must be 1..12 for make_date.
        return DbHelper.GetDataSet(
            "select count(*)::int as \"TotalWokingDays\" from generate_series(make_date(@p1, @p0, 1), (make_date(@p1, @p0, 1) + interval '1 month - 1 day')::date, interval '1 day') g(d) " +
            "where extract(dow from d) <> 0 and not exists (select 1 from ta_tbl_holiday h where not h.isdeleted and not h.isrestricted and d::date between h.holiday_fromdate and h.holiday_todate)",
            ToInt(month), ToInt(year));
    }

    /// <summary>Shift_Id, Shift_ShortName of every shift.</summary>
    public DataTable GetShiftShortNameWithOutTime()
    {
        return DbHelper.GetDataSet("select shift_id as \"Shift_Id\", shift_shortname as \"Shift_ShortName\" from ta_tbl_shift where not isdeleted order by shift_id").Tables[0];
    }

    /// <summary>The "@Param=value,..." filters of a schedule as text values by parameter name ('~' stands for a comma inside a value).</summary>
    static Dictionary<string, string> ParseFilters(string filters)
    {
        // Keys are compared without case, so "employeeCategory" and "EmployeeCategory" in
        // SelectReportData read the same entry.
        Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        // Convert.ToString on a null string gives null, so the filters text must not be null for
        // this Split.
        foreach (string pair in Convert.ToString(filters).Split(','))
        {
            // Split at the first '=', so a value may itself contain '='. A pair without '=' or one
            // starting with '=' is ignored.
            int equals = pair.IndexOf('=');
            if (equals > 0)
            {
                // "@LevelID=3~5" stores "3,5" under "LevelID"; when a key repeats, the later value
                // wins. Values are not trimmed.
                values[pair.Substring(0, equals).Trim().TrimStart('@')] = pair.Substring(equals + 1).Replace("~", ",");
            }
        }
        return values;
    }

    /// <summary>Table 0: the schedule's filters as one row, a column per parameter (named without '@'); table 1: ReportType.</summary>
    public DataSet GetEmailSchedulerFilterDetails(int scheduleId)
    {
        // Without a schedule of that id, "Table" has no columns or rows and "Table1" has
        // ReportType with no rows.
        DataSet schedule = DbHelper.GetDataSet("select filters, reporttype as \"ReportType\" from ta_tbl_emailschedule where schedule_id = @p0", scheduleId);
        DataSet result = new DataSet();
        DataTable filters = result.Tables.Add("Table");
        DataTable type = result.Tables.Add("Table1");
        type.Columns.Add("ReportType", typeof(string));
        if (schedule.Tables[0].Rows.Count > 0)
        {
            DataRow row = schedule.Tables[0].Rows[0];
            Dictionary<string, string> values = ParseFilters(Convert.ToString(row["filters"]));
            foreach (string name in values.Keys)
            {
                // Every column is typed string because the saved values are text; the pages
                // convert them as needed.
                filters.Columns.Add(name, typeof(string));
            }
            DataRow filterRow = filters.NewRow();
            foreach (KeyValuePair<string, string> value in values)
            {
                // Keys come from the same dictionary as the columns, so every column gets its
                // value.
                filterRow[value.Key] = value.Value;
            }
            filters.Rows.Add(filterRow);
            type.Rows.Add(Convert.ToString(row["ReportType"]));
        }
        return result;
    }

    /// <summary>A scheduled report's data: the report's own query with the schedule's saved filters (dates already put
    /// in place of the Duration_From / Duration_To tokens). Reports without saved filters here answer an empty table.</summary>
    public DataSet SelectReportData(string filters, string reportName, string reportType)
    {
        Dictionary<string, string> f = ParseFilters(filters);
        // A missing key reads as "" and, through ToInt, as 0, the values the report queries treat
        // as no filter.
        Func<string, string> v = key => f.ContainsKey(key) ? f[key] : "";
        Func<string, int> n = key => ToInt(v(key));
        switch (reportName)
        {
            // Each case reads the keys under which that report's page saves its filters, which is
            // why the date keys differ between reports (fromDat, FromDate, FromDate1).
            case "Report_Detailed_Attendance":
                return SelectDetailAttend(v("fromDat"), v("ToDat"), v("empId"), v("EmployeeName"), v("LevelID"), v("UserGroupName"), v("GradeLevel"),
                    v("EmpSwipeCard"), (short)n("ParentId"), n("DesignationID"), v("Gender"), (short)n("EmployeeCategory"), n("EmployeeType"));
            case "Report_Late_Entry":
                return SelectLateInstanceReport(v("EmployeeID"), v("LevelID"), v("FromDate"), v("ToDate"), v("EmployeeName"), n("shift"), n("EmployeeCategory"),
                    n("EmployeeType"), v("UserGroupName"), v("GradeLevel"), v("EmpSwipeCard"), n("ParentId"), n("DesignationID"), v("Gender"), n("EmpAutoId"), 1);
            case "Report_Early_Exit":
                return SelectEarlyOutReportNew(v("fromDat"), v("ToDat"), v("empId"), n("shift"), v("EmployeeName"), v("LevelID"), n("EmployeeCategory"),
                    n("EmployeeType"), v("UserGroupName"), v("GradeLevel"), v("EmpSwipeCard"), n("ParentId"), n("DesignationID"), v("Gender"), 1);
            case "Report_EarltEntry":
                return SelectEarlyEntryReport(v("EmployeeID"), v("LevelID"), v("FromDate"), v("ToDate"), v("EmployeeName"), n("shift"), n("EmployeeCategory"),
                    n("EmployeeType"), v("UserGroupName"), v("GradeLevel"), v("EmpSwipeCard"), n("ParentId"), n("DesignationID"), v("Gender"), 1);
            case "Report_Late_Exit":
                return SelectLateExit(v("fromDat"), v("ToDat"), v("EmployeeId"), n("shift"), v("EmployeeName"), v("LevelID"), n("EmployeeCategory"),
                    n("EmployeeType"), v("UserGroupName"), v("GradeLevel"), v("EmpSwipeCard"), n("ParentId"), n("DesignationID"), v("Gender"));
            case "Report_Monthly_Attendance":
                // reportType "1" selects the horizontal layout with a column per day; any other
                // value gives the vertical row-per-day report.
                if (reportType == "1")
                {
                    return SelectMonthlyAttendanceDetailReport(v("MinWorkHours"), v("fromDat"), v("ToDat"), v("EmployeeName"), v("LevelID"), v("EmployeeId"),
                        n("employeeCategory"), n("employeeType"), v("UserGroupName"), v("GradeLevel"), v("EmpSwipeCard"), (short)n("ParentId"), n("DesignationID"),
                        v("Gender"), n("shift"), n("DataLoading"));
                }
                return SelectMonthlyAttendanceReport(v("MinWorkHours"), v("fromDat"), v("ToDat"), v("EmployeeName"), v("LevelID"), v("EmployeeId"),
                    n("employeeCategory"), n("employeeType"), v("UserGroupName"), v("GradeLevel"), v("EmpSwipeCard"), (short)n("ParentId"), n("DesignationID"),
                    v("Gender"), n("shift"), n("DataLoading"), n("EmpAutoId"), 0);
            case "MustoRollReport":
                // reportType "0" selects the muster roll summary with two session statuses per
                // day; any other value gives the details with one status per day.
                if (reportType == "0")
                {
                    return SelectInOutEmployeeSummary(v("EmployeeId"), v("EmployeeName"), v("LevelID"), v("employeeCategory"), v("employeeType"), v("UserGroupName"),
                        v("GradeLevel"), v("EmpSwipeCard"), n("ParentId"), v("FromDate1"), v("ToDate1"), n("DesignationID"), v("Gender"));
                }
                return SelectInOutEmployeeNew(v("EmployeeId"), v("EmployeeName"), v("LevelID"), v("employeeCategory"), v("employeeType"), v("UserGroupName"),
                    v("GradeLevel"), v("EmpSwipeCard"), n("ParentId"), v("FromDate1"), v("ToDate1"), n("DesignationID"), v("Gender"));
        }
        // A report name not listed gives one empty table named "Table" so callers can still read
        // Tables[0].
        DataSet empty = new DataSet();
        empty.Tables.Add("Table");
        return empty;
    }

    // ------------------------------------------------------------------------------------------------
    // Late entry, early exit, early entry, late exit, exceptions (Exception Reports page and the viewer)
    // ------------------------------------------------------------------------------------------------

    /// <summary>Days with a late entry: CardNo, Employee Name, Level Name, Designation, Gender, Date, shift_shortName,
    /// Shift_StartTime, InTime, LateBy, Reason, LateInMins.</summary>
    public DataSet SelectLateInstanceReport(string empId, string level, string dtFrom, string dtTo, string empName, int shift, int category, int type,
        string userGroupName, string gradeLevel, string swipeCard, int parentLevelId, int designation, string gender, long empAutoId, int export)
    {
        // One Query serves both Employees and Days, so every @pN in the final statement refers to
        // a value in this object.
        Query q = new Query();
        string emp = Employees(q, empId, empName, level, category, type, swipeCard, designation, gender, empAutoId);
        // Date is text in DD/MM/YYYY whatever the user's format. The where test drops days whose
        // lateinmins is zero or null; rows come ordered by employee code, then date.
        return q.Run("with e as (" + emp + ") select e.employee_code_id as \"CardNo\", e.fullname as \"Employee Name\", e.levelname as \"Level Name\", " +
            "e.titlename as \"Designation\", e.gender as \"Gender\", to_char(p.date, 'DD/MM/YYYY') as \"Date\", s.shift_shortname as \"shift_shortName\", " +
            T("s.shift_starttime") + " as \"Shift_StartTime\", " + T("p.intime") + " as \"InTime\", p.lateby as \"LateBy\", coalesce(p.reason, '') as \"Reason\", " +
            "p.lateinmins as \"LateInMins\" from e" + Days(q, dtFrom, dtTo, shift) + "where p.lateinmins > 0 order by e.employee_code_id, p.date");
    }

    /// <summary>Days with an early exit: Employee_Code_Id, Employee_FirstName, LevelName, TitleName, Gender, Date, shift_shortName,
    /// shiftOut, OutTime, EarlyOut, Reason, EarlyOutMins.</summary>
    public DataSet SelectEarlyOutReportNew(string dtFrom, string dtTo, string empId, int shift, string empName, string level, int category, int type,
        string userGroupName, string gradeLevel, string swipeCard, int parentLevelId, int designation, string gender, int export)
    {
        Query q = new Query();
        string emp = Employees(q, empId, empName, level, category, type, swipeCard, designation, gender, 0);
        // Same shape as the late entry query, but against the shift end time and the out punch,
        // keeping days with early-out minutes.
        return q.Run("with e as (" + emp + ") select e.employee_code_id as \"Employee_Code_Id\", e.fullname as \"Employee_FirstName\", e.levelname as \"LevelName\", " +
            "e.titlename as \"TitleName\", e.gender as \"Gender\", to_char(p.date, 'DD/MM/YYYY') as \"Date\", s.shift_shortname as \"shift_shortName\", " +
            T("s.shift_endtime") + " as \"shiftOut\", " + T("p.outtime") + " as \"OutTime\", p.earlyout as \"EarlyOut\", coalesce(p.reason, '') as \"Reason\", " +
            "p.earlyoutmins as \"EarlyOutMins\" from e" + Days(q, dtFrom, dtTo, shift) + "where p.earlyoutmins > 0 order by e.employee_code_id, p.date");
    }

    /// <summary>Days with an early entry: CardNo, Employee Name, Level Name, Designation, Gender, Date, shift_shortName,
    /// Shift_StartTime, InTime, earlyby, earlyInMins.</summary>
    public DataSet SelectEarlyEntryReport(string empId, string level, string dtFrom, string dtTo, string empName, int shift, int category, int type,
        string userGroupName, string gradeLevel, string swipeCard, int parentLevelId, int designation, string gender, int export)
    {
        Query q = new Query();
        string emp = Employees(q, empId, empName, level, category, type, swipeCard, designation, gender, 0);
        // Keeps days whose early-in minutes are above zero and shows them against the shift start
        // time.
        return q.Run("with e as (" + emp + ") select e.employee_code_id as \"CardNo\", e.fullname as \"Employee Name\", e.levelname as \"Level Name\", " +
            "e.titlename as \"Designation\", e.gender as \"Gender\", to_char(p.date, 'DD/MM/YYYY') as \"Date\", s.shift_shortname as \"shift_shortName\", " +
            T("s.shift_starttime") + " as \"Shift_StartTime\", " + T("p.intime") + " as \"InTime\", p.earlyby as \"earlyby\", " +
            "p.earlyinmins as \"earlyInMins\" from e" + Days(q, dtFrom, dtTo, shift) + "where p.earlyinmins > 0 order by e.employee_code_id, p.date");
    }

    /// <summary>Days with a late exit: Employee_Code_Id, empName, Level Name, TitleName, Gender, Date, shift_shortName,
    /// shiftOut, OutTime, hrsExtra, ExtraMins.</summary>
    public DataSet SelectLateExit(string dtFrom, string dtTo, string empId, int shift, string empName, string level, int category, int type,
        string userGroupName, string gradeLevel, string swipeCard, int parentLevelId, int designation, string gender)
    {
        Query q = new Query();
        string emp = Employees(q, empId, empName, level, category, type, swipeCard, designation, gender, 0);
        // Late exit here means extra minutes after the shift: days with extramins above zero,
        // shown against the shift end time.
        return q.Run("with e as (" + emp + ") select e.employee_code_id as \"Employee_Code_Id\", e.fullname as \"empName\", e.levelname as \"Level Name\", " +
            "e.titlename as \"TitleName\", e.gender as \"Gender\", to_char(p.date, 'DD/MM/YYYY') as \"Date\", s.shift_shortname as \"shift_shortName\", " +
            T("s.shift_endtime") + " as \"shiftOut\", " + T("p.outtime") + " as \"OutTime\", p.hrsextra as \"hrsExtra\", " +
            "p.extramins as \"ExtraMins\" from e" + Days(q, dtFrom, dtTo, shift) + "where p.extramins > 0 order by e.employee_code_id, p.date");
    }

    /// <summary>Every exception of a day in one list: late entry, early exit, absence, a missing punch.</summary>
    public DataSet SelectExceptionReport(string empId, string level, string dtFrom, string dtTo, string empName, int shift, int category, int type,
        string userGroupName, string gradeLevel, string swipeCard, int parentLevelId, int designation, string gender)
    {
        Query q = new Query();
        string emp = Employees(q, empId, empName, level, category, type, swipeCard, designation, gender, 0);
        // Each case without an else gives null when its condition fails, and concat_ws skips
        // nulls, so Exception lists only what holds: a late and early day reads "Late Entry, Early
        // Exit".
        return q.Run("with e as (" + emp + ") select e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", e.levelname as \"Level Name\", " +
            "to_char(p.date, 'DD/MM/YYYY') as \"Date\", s.shift_shortname as \"Shift\", " + T("p.intime") + " as \"InTime\", " + T("p.outtime") + " as \"OutTime\", p.status as \"Status\", " +
            "coalesce(p.lateby, '') as \"LateBy\", coalesce(p.earlyout, '') as \"EarlyOut\", " +
            "concat_ws(', ', case when p.status = 'A' then 'Absent' end, case when p.lateinmins > 0 then 'Late Entry' end, " +
            "case when p.earlyoutmins > 0 then 'Early Exit' end, case when p.status = 'P' and (p.intime is null or p.outtime is null) then 'Missing Punch' end) as \"Exception\" " +
            "from e" + Days(q, dtFrom, dtTo, shift) +
            "where p.status = 'A' or p.lateinmins > 0 or p.earlyoutmins > 0 or (p.status = 'P' and (p.intime is null or p.outtime is null)) " +
            "order by e.employee_code_id, p.date");
    }

    // ------------------------------------------------------------------------------------------------
    // Detailed attendance (per employee totals of the period)
    // ------------------------------------------------------------------------------------------------

    /// <summary>Leave days of approved leave applications per employee and leave type (short name, else name) in the period:
    /// the application's days, in proportion when it reaches past the period.</summary>
    static string LeaveDays(Query q, string from, string to)
    {
        // Each date is added once and its name reused, so the four places that need the period
        // share two parameters.
        string f = q.P(ToDate(from)), t = q.P(ToDate(to));
        // Only the part of each application inside the period counts: an application of 5 days
        // spanning calendar days 10..14, with the period ending on day 12, contributes 5 * 3 / 5 =
        // 3. Numeric division keeps fractions, so 2.5 days over 5 calendar days prorates to 0.5 a
        // day.
        return "select la.employee_id, coalesce(nullif(lt.leavetype_shortname, ''), lt.leavetype) as leavetype, " +
            "sum(la.numberofdays * ((least(la.leave_todate, " + t + "::date) - greatest(la.leave_fromdate, " + f + "::date) + 1)::numeric / (la.leave_todate - la.leave_fromdate + 1))) as days " +
            "from ta_tbl_leaveapplication la join ta_tbl_leavetype lt on lt.leavetype_id = la.leavetype_id " +
            "where la.status = 'Approved' and la.leave_fromdate <= " + t + "::date and la.leave_todate >= " + f + "::date group by 1, 2";
    }

    /// <summary>Standard variant: per employee Employee Id, Employee Name, Gender, Present (present, comp-off, holiday,
    /// on-duty, weekly-off and BL days), Absent, late / early-exit / OT days and minutes, Norm / WeekOff / Holiday OT
    /// minutes, Others (regional holiday, LOP, ESI days), Designation, EmployeeCategory, EmpCategory, EmployeeType, then a
    /// column per leave type with its leave days.</summary>
    public DataSet SelectDetailAttend(string dtFrom, string dtTo, string empId, string empName, string level, string userGroupName, string gradeLevel,
        string swipeCard, short parentLevelId, int designation, string gender, short category, int type)
    {
        Query q = new Query();
        string emp = Employees(q, empId, empName, level, category, type, swipeCard, designation, gender, 0);
        string days = Days(q, dtFrom, dtTo, 0);
        // employee_id is selected so AddLeaveColumns can match leave rows to employees, then
        // removed below. count results are cast to float8 so every column is a double; sum over a
        // period without such minutes yields DBNull. Present here counts P, CO, HL, OD, WO and BL
        // days.
        DataSet ds = q.Run("with e as (" + emp + ") select e.employee_id, e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", e.gender as \"Gender\", " +
            "count(*) filter (where p.status in ('P', 'CO', 'HL', 'OD', 'WO', 'BL'))::float8 as \"Present\", count(*) filter (where p.status = 'A')::float8 as \"Absent\", " +
            "count(*) filter (where p.lateinmins > 0)::float8 as \"Total Late Days\", sum(p.lateinmins)::float8 as \"Total Late Hours\", " +
            "count(*) filter (where p.earlyoutmins > 0)::float8 as \"Total Early Exit Days\", sum(p.earlyoutmins)::float8 as \"Total Early Exit Hours\", " +
            "count(*) filter (where p.otmins > 0)::float8 as \"Total OT Days\", sum(p.otmins)::float8 as \"Total OT Hours\", " +
            "sum(p.normotmins)::float8 as \"Norm OT Hrs\", sum(p.offotmins)::float8 as \"WeekOff OT Hrs\", sum(p.holotmins)::float8 as \"Holiday OT Hrs\", " +
            "count(*) filter (where p.status in ('RH', 'LOP', 'ESI'))::float8 as \"Others\", max(e.titlename) as \"Designation\", " +
            "max(e.categoryname) as \"EmployeeCategory\", max(e.categoryid) as \"EmpCategory\", max(e.typename) as \"EmployeeType\" " +
            "from e" + days + "group by e.employee_id, e.employee_code_id, e.fullname, e.gender order by e.employee_code_id");
        // null adds a column for every non-deleted leave type.
        AddLeaveColumns(ds.Tables[0], dtFrom, dtTo, null);
        ds.Tables[0].Columns.Remove("employee_id");
        return ds;
    }

    /// <summary>Adds a column per leave type (all types, or those named) with each employee's leave days of the period.</summary>
    static void AddLeaveColumns(DataTable table, string dtFrom, string dtTo, string[] only)
    {
        Query q = new Query();
        DataTable leave = q.Run(LeaveDays(q, dtFrom, dtTo)).Tables[0];
        // With only given, those names are used as they are, even if no leave type has that name;
        // otherwise names come from ta_tbl_leavetype, with duplicates removed.
        IEnumerable<string> types = only ?? DbHelper.GetDataSet("select coalesce(nullif(leavetype_shortname, ''), leavetype) as name from ta_tbl_leavetype " +
            "where not isdeleted order by leavetype_id").Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToString(r["name"])).Distinct();
        foreach (string name in types)
        {
            // A name that already exists as a column is skipped, so a leave type named like a
            // report column does not overwrite it.
            if (table.Columns.Contains(name))
            {
                continue;
            }
            // The table must have an employee_id column; each row gets the sum of its matching
            // leave days, 0 when there are none.
            DataColumn column = table.Columns.Add(name, typeof(double));
            foreach (DataRow row in table.Rows)
            {
                // Scans every leave row for each report row and type, so the cost grows with
                // employees times leave rows.
                row[column] = leave.Rows.Cast<DataRow>().Where(l => Convert.ToInt32(l["employee_id"]) == Convert.ToInt32(row["employee_id"])
                    && Convert.ToString(l["leavetype"]) == name).Sum(l => Convert.ToDouble(l["days"]));
            }
        }
    }

    /// <summary>Licence variant (export 1 from the page, 0 from the viewer): Sl.No, Employee Id, Employee Name, Employee Category,
    /// Present, Absent, Weekly Off, Saturday Off, Holiday, CompOff, Lop, CL, SL, Total Late Hours (hh:mm), Total Late Days.</summary>
    public DataSet SelectDetailAttend(string dtFrom, string dtTo, string empId, string empName, string level, string userGroupName, string gradeLevel,
        string swipeCard, long empAutoId, int designation, string gender, short parentLevelId, int export)
    {
        Query q = new Query();
        // Category and type are passed as 0, so this variant never filters on them.
        string emp = Employees(q, empId, empName, level, 0, 0, swipeCard, designation, gender, empAutoId);
        string days = Days(q, dtFrom, dtTo, 0);
        DataSet ds = q.Run("with e as (" + emp + ") select row_number() over (order by e.employee_code_id)::int as \"Sl.No\", e.employee_id, " +
            "e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", max(e.categoryname) as \"Employee Category\", " +
            "count(*) filter (where p.status in ('P', 'OD'))::float8 as \"Present\", count(*) filter (where p.status = 'A')::float8 as \"Absent\", " +
            "count(*) filter (where p.status = 'WO' and extract(dow from p.date) <> 6)::float8 as \"Weekly Off\", " +
            "count(*) filter (where p.status = 'WO' and extract(dow from p.date) = 6)::float8 as \"Saturday Off\", " +
            "count(*) filter (where p.status = 'HL')::float8 as \"Holiday\", count(*) filter (where p.status = 'CO')::float8 as \"CompOff\", " +
            "count(*) filter (where p.status = 'LOP')::float8 as \"Lop\", " +
            "to_char(make_interval(mins => sum(p.lateinmins)::int), 'HH24:MI') as \"Total Late Hours\", count(*) filter (where p.lateinmins > 0)::float8 as \"Total Late Days\" " +
            "from e" + days + "group by e.employee_id, e.employee_code_id, e.fullname order by e.employee_code_id");
        DataTable table = ds.Tables[0];
        // AddLeaveColumns always adds both names, with 0 for employees without such leave, so the
        // two lookups below find their columns.
        AddLeaveColumns(table, dtFrom, dtTo, new[] { "CL", "SL" });
        // Moves CL to just after Lop and SL just after CL, giving the order the summary lists.
        table.Columns["CL"].SetOrdinal(table.Columns["Lop"].Ordinal + 1);
        table.Columns["SL"].SetOrdinal(table.Columns["CL"].Ordinal + 1);
        table.Columns.Remove("employee_id");
        return ds;
    }

    // ------------------------------------------------------------------------------------------------
    // Monthly attendance: vertical (a row per employee and day) and horizontal (a column per day)
    // ------------------------------------------------------------------------------------------------

    /// <summary>Minutes of an "hh:mm" (or a plain number of hours) text; null when it is empty.</summary>
    static int? Minutes(string hours)
    {
        // Empty or null text means no minimum; the caller then skips the filter.
        string text = Convert.ToString(hours).Trim();
        if (text == "")
        {
            return null;
        }
        // "7:30" gives 7 * 60 + 30 = 450 and "8" gives 480; a part that is not a number counts as
        // 0.
        string[] parts = text.Split(':', '.');
        return ToInt(parts[0]) * 60 + (parts.Length > 1 ? ToInt(parts[1]) : 0);
    }

    /// <summary>A row per employee and processed day. Minimum work hours, when given, keeps the days worked for less;
    /// data loading 1 keeps the days with a punch.</summary>
    public DataSet SelectMonthlyAttendanceReport(string minWorkHours, string dtFrom, string dtTo, string empName, string level, string empId, int category, int type,
        string userGroupName, string gradeLevel, string swipeCard, int parentLevelId, int designation, string gender, int shift, int dataLoading, long empAutoId, int export)
    {
        Query q = new Query();
        string emp = Employees(q, empId, empName, level, category, type, swipeCard, designation, gender, empAutoId);
        string days = Days(q, dtFrom, dtTo, shift);
        // min stays null when no minimum is given, and the flag parameter below is then 0.
        int? min = Minutes(minWorkHours);
        return q.Run("with e as (" + emp + ") select e.employee_code_id as \"EMPLOYEE_ID\", e.levelname as \"BRANCHNAME\", e.fullname as \"EMPNAME\", " +
            "e.titlename as \"DESIGNATION\", e.gender as \"GENDER\", to_char(p.date, 'DD/MM/YYYY') as \"DATE\", coalesce(s.shift_shortname, '') as \"SHIFT_SHORTNAME\", " +
            T("p.intime") + " as \"INTIME\", " + T("p.outtime") + " as \"OUTTIME\", coalesce(p.breakhours, '00:00') as \"BREAKHOURS\", p.breakhoursmins as \"BREAKHOURSMINS\", " +
            "coalesce(p.lunchhours, '00:00') as \"LUNCHHOURS\", p.lunchhoursmins as \"LUNCHHOURSMINS\", coalesce(p.hrswork, '00:00') as \"HRSWORK\", " +
            "p.totalminsworked as \"TOTALMINSWORKED\", p.lateinmins as \"LATEINMIN\", p.earlyoutmins as \"EARLYOUTMIN\", coalesce(p.normot, '00:00') as \"NORMOT\", " +
            "p.normotmins as \"NORMOTMIN\", coalesce(p.offot, '00:00') as \"OFFOT\", p.offotmins as \"OFFOTMIN\", coalesce(p.holot, '00:00') as \"HOLOT\", " +
            "p.holotmins as \"HOLOTMIN\", p.totsupworkhrs as \"TOTSUPWORKHRS\", p.totdefworkhrs as \"TOTDEFWORKHRS\", coalesce(p.firstsession, '') as \"FIRSTSESSION\", " +
            "coalesce(p.secondsession, '') as \"SECONDSESSION\", p.status as \"STATUS\" from e" + days +
            "where (" + q.P(min.HasValue ? 1 : 0) + " = 0 or p.totalminsworked < " + q.P(min ?? 0) + ") and (" + q.P(dataLoading) + " <> 1 or p.intime is not null) " +
            "order by e.employee_code_id, p.date");
    }

    /// <summary>The dashboard's Present tile: the same rows, of the present days only.</summary>
    public DataSet SelectMonthlyAttendanceReportDashboard(string minWorkHours, string dtFrom, string dtTo, string empName, string level, string empId, int category, int type,
        string userGroupName, string gradeLevel, string swipeCard, int parentLevelId, int designation, string gender, int shift, int dataLoading, long empAutoId)
    {
        // Runs the vertical monthly query with the same filters and trims it in memory afterwards.
        DataSet ds = SelectMonthlyAttendanceReport(minWorkHours, dtFrom, dtTo, empName, level, empId, category, type, userGroupName, gradeLevel, swipeCard,
            parentLevelId, designation, gender, shift, dataLoading, empAutoId, 0);
        // Select returns an array, so rows can be removed from the table while looping over it.
        // isnull makes a null STATUS compare as "" and so be removed.
        foreach (DataRow row in ds.Tables[0].Select("isnull(STATUS, '') <> 'P'"))
        {
            ds.Tables[0].Rows.Remove(row);
        }
        return ds;
    }

    /// <summary>The processed days of the covered employees as (employee, date) rows, for the day-column reports.</summary>
    static DataTable DayRows(string empId, string empName, string level, int category, int type, string swipeCard, int designation, string gender,
        string dtFrom, string dtTo, int shift, long empAutoId)
    {
        Query q = new Query();
        string emp = Employees(q, empId, empName, level, category, type, swipeCard, designation, gender, empAutoId);
        string days = Days(q, dtFrom, dtTo, shift);
        // Rows come ordered by employee code, then date. GroupBy keeps the order in which keys
        // first appear, so the pivots list employees by code and each employee's days by date. A
        // missing session status falls back to the day's status, then to "".
        return q.Run("with e as (" + emp + ") select e.employee_id, e.employee_code_id, e.fullname, e.levelname, e.titlename, e.father_name, " +
            "p.date, coalesce(p.status, '') as status, coalesce(p.firstsession, p.status, '') as firstsession, coalesce(p.secondsession, p.status, '') as secondsession, " +
            "p.intime, p.totalminsworked from e" + days + "order by e.employee_code_id, p.date").Tables[0];
    }

    /// <summary>The captions of the day columns: column 0 the period, columns 1..31 the dates (dd/MM) of the period's days.</summary>
    static DataTable DayCaptions(DateTime from, DateTime to)
    {
        // One row of 32 cells: cell 0 is the period in the user's date format, cells 1..31 are
        // dd/MM captions.
        DataTable captions = new DataTable("Table1");
        captions.Columns.Add("Period", typeof(string));
        DataRow row = captions.NewRow();
        row[0] = from.ToString(DateFormat) + " - " + to.ToString(DateFormat);
        for (int day = 1; day <= 31; day++)
        {
            captions.Columns.Add("Day" + day, typeof(string));
            DateTime date = from.AddDays(day - 1);
            // Day k shows from + (k - 1); days past the to date stay blank, so a 28-day period
            // leaves Day29..Day31 empty. A period longer than 31 days shows only its first 31.
            row[day] = date <= to ? date.ToString("dd/MM") : "";
        }
        captions.Rows.Add(row);
        return captions;
    }

    /// <summary>Horizontal monthly attendance (31 days at most): table "Table" a row per employee with Employee Id, Employee Name,
    /// Level Name, Day1..Day31 (the day's status) and the period's Present, Absent, Leave, WeekOff, Holiday counts;
    /// table 1 the day captions.</summary>
    public DataSet SelectMonthlyAttendanceDetailReport(string minWorkHours, string dtFrom, string dtTo, string empName, string level, string empId, int category, int type,
        string userGroupName, string gradeLevel, string swipeCard, short parentLevelId, int designation, string gender, int shift, int dataLoading)
    {
        DateTime from = ToDate(dtFrom), to = ToDate(dtTo);
        // minWorkHours plays no part here; dataLoading only decides which cells are filled.
        DataTable rows = DayRows(empId, empName, level, category, type, swipeCard, designation, gender, dtFrom, dtTo, shift, 0);
        DataTable table = new DataTable("Table");
        foreach (string name in new[] { "Employee Id", "Employee Name", "Level Name" })
        {
            table.Columns.Add(name, typeof(string));
        }
        for (int day = 1; day <= 31; day++)
        {
            table.Columns.Add("Day" + day, typeof(string));
        }
        foreach (string name in new[] { "Present", "Absent", "Leave", "WeekOff", "Holiday" })
        {
            table.Columns.Add(name, typeof(int));
        }
        // Grouped by employee_id, so each employee gives one output row.
        foreach (IGrouping<int, DataRow> employee in rows.Rows.Cast<DataRow>().GroupBy(r => Convert.ToInt32(r["employee_id"])))
        {
            DataRow first = employee.First();
            DataRow row = table.NewRow();
            row["Employee Id"] = first["employee_code_id"];
            row["Employee Name"] = first["fullname"];
            row["Level Name"] = first["levelname"];
            foreach (DataRow day in employee)
            {
                // The column is the day's offset from the from date plus 1: the period's first day
                // goes to Day1, its fifth day to Day5.
                int index = (Convert.ToDateTime(day["date"]) - from).Days + 1;
                // Days past the 31st of the period are not placed; with dataLoading 1, days
                // without an in punch leave their cell empty. A day without a processed row stays
                // DBNull.
                if (index >= 1 && index <= 31 && (dataLoading != 1 || day["intime"] != DBNull.Value))
                {
                    row["Day" + index] = day["status"];
                }
            }
            // The totals use every processed day of the employee, including days the two tests
            // above leave out of the columns.
            string[] statuses = employee.Select(d => Convert.ToString(d["status"])).ToArray();
            // Present counts P and OD only; other statuses, such as leave or comp-off, appear only
            // in their own totals or in the day cells.
            row["Present"] = statuses.Count(s => s == "P" || s == "OD");
            row["Absent"] = statuses.Count(s => s == "A");
            row["Leave"] = statuses.Count(s => s == "L");
            row["WeekOff"] = statuses.Count(s => s == "WO");
            row["Holiday"] = statuses.Count(s => s == "HL");
            table.Rows.Add(row);
        }
        DataSet ds = new DataSet();
        ds.Tables.Add(table);
        ds.Tables.Add(DayCaptions(from, to));
        return ds;
    }

    // ------------------------------------------------------------------------------------------------
    // Muster roll (Employee In Out page): a column per day of the period (31 at most)
    // ------------------------------------------------------------------------------------------------

    /// <summary>Summary: table "Table" a row per employee with Name, Employee_Code_Id, CLAvailed (CL days of the period),
    /// F_Day1..F_Day31 (first-session status) and A_Day1..A_Day31 (second-session status); table 1 the day captions.</summary>
    public DataSet SelectInOutEmployeeSummary(string empId, string empName, string level, string category, string type, string userGroupName, string gradeLevel,
        string swipeCard, int parentLevelId, string dtFrom, string dtTo, int designation, string gender)
    {
        // Category and type arrive as text and pass through ToInt, so "" or a non-number becomes
        // 0, no filter.
        DateTime from = ToDate(dtFrom), to = ToDate(dtTo);
        DataTable rows = DayRows(empId, empName, level, ToInt(category), ToInt(type), swipeCard, designation, gender, dtFrom, dtTo, 0, 0);
        DataTable table = new DataTable("Table");
        // employee_id exists only so AddLeaveColumns can match leave rows; it is removed before
        // returning.
        table.Columns.Add("employee_id", typeof(int));
        table.Columns.Add("Name", typeof(string));
        table.Columns.Add("Employee_Code_Id", typeof(string));
        for (int day = 1; day <= 31; day++)
        {
            table.Columns.Add("F_Day" + day, typeof(string));
        }
        for (int day = 1; day <= 31; day++)
        {
            table.Columns.Add("A_Day" + day, typeof(string));
        }
        foreach (IGrouping<int, DataRow> employee in rows.Rows.Cast<DataRow>().GroupBy(r => Convert.ToInt32(r["employee_id"])))
        {
            DataRow row = table.NewRow();
            row["employee_id"] = employee.Key;
            row["Name"] = employee.First()["fullname"];
            row["Employee_Code_Id"] = employee.First()["employee_code_id"];
            foreach (DataRow day in employee)
            {
                int index = (Convert.ToDateTime(day["date"]) - from).Days + 1;
                if (index >= 1 && index <= 31)
                {
                    // firstsession and secondsession already fall back to the day's status in
                    // DayRows, so a day without sessions shows its status in both cells.
                    row["F_Day" + index] = day["firstsession"];
                    row["A_Day" + index] = day["secondsession"];
                }
            }
            table.Rows.Add(row);
        }
        // Adds a CL column with each employee's prorated CL days in the period, 0 when none.
        AddLeaveColumns(table, dtFrom, dtTo, new[] { "CL" });
        table.Columns["CL"].ColumnName = "CLAvailed";
        // At this point the first three columns are employee_id, Name and Employee_Code_Id, so
        // ordinal 3 places CLAvailed after the code; once employee_id is removed it sits at
        // ordinal 2.
        table.Columns["CLAvailed"].SetOrdinal(3);
        table.Columns.Remove("employee_id");
        DataSet ds = new DataSet();
        ds.Tables.Add(table);
        ds.Tables.Add(DayCaptions(from, to));
        return ds;
    }

    /// <summary>Details: table "Table" a row per employee with Name, Employee_Code_Id, Designation, F_Day1..F_Day31 (the day's
    /// status), CountDays (days worked: present or on duty) and Holiday (holidays); table 1 the day captions.</summary>
    public DataSet SelectInOutEmployeeNew(string empId, string empName, string level, string category, string type, string userGroupName, string gradeLevel,
        string swipeCard, int parentLevelId, string dtFrom, string dtTo, int designation, string gender)
    {
        DateTime from = ToDate(dtFrom), to = ToDate(dtTo);
        DataTable rows = DayRows(empId, empName, level, ToInt(category), ToInt(type), swipeCard, designation, gender, dtFrom, dtTo, 0, 0);
        DataTable table = new DataTable("Table");
        table.Columns.Add("Name", typeof(string));
        table.Columns.Add("Employee_Code_Id", typeof(string));
        table.Columns.Add("Designation", typeof(string));
        for (int day = 1; day <= 31; day++)
        {
            table.Columns.Add("F_Day" + day, typeof(string));
        }
        // Typed double though the counts are whole, so the page sees the same type as other day
        // totals.
        table.Columns.Add("CountDays", typeof(double));
        table.Columns.Add("Holiday", typeof(double));
        foreach (IGrouping<int, DataRow> employee in rows.Rows.Cast<DataRow>().GroupBy(r => Convert.ToInt32(r["employee_id"])))
        {
            DataRow row = table.NewRow();
            row["Name"] = employee.First()["fullname"];
            row["Employee_Code_Id"] = employee.First()["employee_code_id"];
            row["Designation"] = employee.First()["titlename"];
            foreach (DataRow day in employee)
            {
                // Same placement as the other pivots: offset from the from date plus 1, days
                // beyond the 31st skipped.
                int index = (Convert.ToDateTime(day["date"]) - from).Days + 1;
                if (index >= 1 && index <= 31)
                {
                    row["F_Day" + index] = day["status"];
                }
            }
            // Counts every processed day of the period, including any beyond the 31st, so the
            // totals can exceed what the day columns show.
            row["CountDays"] = employee.Count(d => Convert.ToString(d["status"]) == "P" || Convert.ToString(d["status"]) == "OD");
            row["Holiday"] = employee.Count(d => Convert.ToString(d["status"]) == "HL");
            table.Rows.Add(row);
        }
        DataSet ds = new DataSet();
        ds.Tables.Add(table);
        ds.Tables.Add(DayCaptions(from, to));
        return ds;
    }
}
