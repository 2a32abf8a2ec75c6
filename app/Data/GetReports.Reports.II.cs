/*
 * Builds each report as one PostgreSQL statement: a CTE named e holds the employees that match the
 * filters, and a select over e, often joined to the processed days, gives the rows. Each method
 * builds its SQL on a new Query, placing the text q.P returns wherever a value belongs, and runs
 * it with q.Run. DayReport is the shared path for the day-based reports. Several public methods
 * only call others with fixed arguments. SelectInOut, SelectLeaveSummary, SelectLeave_Angler,
 * SelectSummaryReport and SelectWeeklyWorkHours reshape the result or add a second table in C#
 * after the query.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using DataAccessLayer;

/// <summary>The data of the viewer's other reports (Reports II): each computed from the schema's tables with the
/// employee filter of GetReports.Reports.cs.</summary>
public partial class GetReports
{
    /// <summary>
    /// Takes the date parsed from text, passes it to q.P and appends a PostgreSQL cast, so every
    /// date comparison below is made on a date and not on a timestamp.
    /// </summary>
    static string Pd(Query q, string text)
    {
        return q.P(ToDate(text)) + "::date";
    }

    /// <summary>The nodes of the chosen node that the user may see, for the reports that are given no node list.</summary>
    static string Nodes(int parentLevelId)
    {
        // Reads LevelRights from the session, so this needs a live request; a missing session
        // value arrives as an empty string through Convert.ToString.
        return new Rpt_Common().getNodes(parentLevelId, Convert.ToString(HttpContext.Current.Session["LevelRights"]));
    }

    /// <summary>Processed-day rows of the covered employees: the given select list and condition ({0}, {1}... stand for the
    /// values; a condition ending in "--" carries its own group by).</summary>
    DataSet DayReport(string select, string where, string empId, string name, string level, int category, int type, string card, int designation, string gender,
        long empAutoId, string dtFrom, string dtTo, int shift, params object[] values)
    {
        // A new Query for each call, so the values of one report never mix with another's.
        Query q = new Query();
        string emp = Employees(q, empId, name, level, category, type, card, designation, gender, empAutoId);
        string days = Days(q, dtFrom, dtTo, shift);
        // The select and where texts go through string.Format together with these texts, so {0} in
        // them takes the first extra value, {1} the second, and a literal brace would have to be
        // doubled.
        object[] names = values.Select(v => (object)q.P(v)).ToArray();
        // Days is appended straight after "from e" and before "where", and the columns use the
        // aliases p and s, so its text supplies those joins. When the condition ends with "--",
        // the order by that follows becomes an SQL line comment, which lets grouped reports close
        // the statement with their own group by and having; grouped results therefore come back
        // unordered.
        return q.Run(string.Format("with e as (" + emp + ") select " + select + " from e" + days + (where == "" ? "" : "where " + where) + " order by e.employee_code_id, p.date", names));
    }

    /// <summary>
    /// The common columns of the day rows. Times are shown as HH24:MI and as an empty string when
    /// there was no punch, so a day without an out-punch shows a blank OutTime.
    /// </summary>
    const string DayColumns = "e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", e.levelname as \"Level Name\", e.titlename as \"Designation\", " +
        "p.date as \"Date\", s.shift_shortname as \"Shift\", coalesce(to_char(p.intime, 'HH24:MI'), '') as \"InTime\", coalesce(to_char(p.outtime, 'HH24:MI'), '') as \"OutTime\", " +
        "p.status as \"Status\", coalesce(p.hrswork, '') as \"HrsWork\", p.totalminsworked as \"MinsWorked\"";

    public DataSet EmployeeInOutDetails(string empId, string dtFrom, string dtTo, string name, int shift, int category, int type, string userGroupName, string gradeLevel,
        string card, short parentLevelId, int designation, string gender)
    {
        return DayReport(DayColumns, "", empId, name, "", category, type, card, designation, gender, 0, dtFrom, dtTo, shift);
    }

    /// <summary>Days whose first in-punch is later than the shift start by more than the given hours (hh:mm); a punch type
    /// other than "All" keeps that punch type's first punches.</summary>
    public DataSet GetFirstInPunchDifference(string empId, string level, string dtFrom, string dtTo, string name, int category, int type, string userGroupName,
        string gradeLevel, int empAutoId, string maxDeviationHrs, string punchType, short parentLevelId)
    {
        // When Minutes gives null, the limit is 0 and every day with a late first in-punch is
        // kept.
        int max = Minutes(maxDeviationHrs) ?? 0;
        // The deviation is the in-time minus the shift start, in minutes: an in-punch at 09:20
        // against a 09:00 start gives 20, which is kept when the limit is 00:15 (15) and dropped
        // when it is 00:30. An early punch gives a negative number and is never kept.
        return DayReport(DayColumns + ", coalesce(to_char(s.shift_starttime, 'HH24:MI'), '') as \"Shift Start\", " +
            "(extract(epoch from (p.intime::time - s.shift_starttime)) / 60)::int as \"Deviation Mins\"",
            "p.intime is not null and s.shift_starttime is not null and extract(epoch from (p.intime::time - s.shift_starttime)) / 60 > {0}",
            empId, name, level, category, type, "", 0, "", empAutoId, dtFrom, dtTo, 0, max);
    }

    public DataSet LeavePolicyNotAllocationReport(string dtFrom, string dtTo, string name, string level, string empId, int category, int type, string userGroupName,
        string gradeLevel, string card, short parentLevelId, int designation, string gender, int empAutoId)
    {
        Query q = new Query();
        string emp = Employees(q, empId, name, level, category, type, card, designation, gender, empAutoId);
        // An employee is listed when no leave policy period overlaps the report period; the
        // overlap test is policy from <= report to and policy to >= report from, so a policy
        // touching either end of the period counts.
        return q.Run("with e as (" + emp + ") select e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", e.levelname as \"Level Name\", " +
            "e.titlename as \"Designation\", e.gender as \"Gender\" from e where not exists (select 1 from ta_tbl_employeeleavepolicy lp where lp.employee_id = e.employee_id " +
            "and lp.fromdate <= " + Pd(q, dtTo) + " and lp.todate >= " + Pd(q, dtFrom) + ") order by e.employee_code_id");
    }

    /// <summary>Raw punches of the period (by employee, else by card); process type 1 the processed ones, 2 the unprocessed ones, else all.</summary>
    public DataSet RawData(string dtFrom, string dtTo, string empCode, string name, string userGroupName, int parentLevelId, int category, int type, int designation,
        string gender, int processType)
    {
        Query q = new Query();
        // This report gets no node list from its caller, so the nodes come from the chosen parent
        // node, narrowed by the user's level rights.
        string emp = Employees(q, empCode, name, Nodes(parentLevelId), category, type, "", designation, gender, 0);
        // A punch matches an employee by employee id or, when the punch has no employee id, by the
        // same card number. Process type 1 gives isprocessed = true, 2 gives isprocessed = false,
        // and any other number turns the test off and keeps every punch.
        return q.Run("with e as (" + emp + ") select e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", r.swipecardno as \"Card No\", " +
            "r.punchdatetime as \"Punch Time\", coalesce(t.terminalname, '') as \"Terminal\", coalesce(pt.punchtype, '') as \"Punch Type\", r.isprocessed as \"Processed\" " +
            "from e join ta_tbl_rawpunch r on r.employee_id = e.employee_id or (r.employee_id is null and r.swipecardno = e.swipecardno) left join ta_tbl_terminal t on t.terminal_id = r.terminal_id " +
            "left join ta_tbl_punchtype pt on pt.punchtype_id = r.punchtype_id where r.punchdatetime::date between " + Pd(q, dtFrom) + " and " + Pd(q, dtTo) +
            " and (" + q.P(processType) + " not in (1, 2) or r.isprocessed = (" + q.P(processType) + " = 1)) order by e.employee_code_id, r.punchdatetime");
    }

    public DataSet RawDataDashBoard(string dtFrom, string dtTo, string empCode, string name, string userGroupName, short parentLevelId, int category, int type,
        int designation, string gender)
    {
        // Process type 0 keeps processed and unprocessed punches alike.
        return RawData(dtFrom, dtTo, empCode, name, userGroupName, parentLevelId, category, type, designation, gender, 0);
    }

    /// <summary>Absent days; absent type 1 the full-day absences, 2 the half-day ones, else both.</summary>
    public DataSet SelectAbsent(string dtFrom, string dtTo, string empId, int shift, string name, string level, int category, int type, string userGroupName,
        string gradeLevel, string card, int parentLevelId, int designation, string gender, int absentType, long empAutoId, int export)
    {
        // AND binds more tightly than OR, so the two halves need no inner parentheses. Absent type
        // 1 keeps only status A; type 2 keeps only days not marked A that have A in one session
        // (the half days); any other number keeps both.
        return DayReport(DayColumns + ", coalesce(p.firstsession, '') as \"First Session\", coalesce(p.secondsession, '') as \"Second Session\"",
            "({0} <> 2 and p.status = 'A' or {0} <> 1 and p.status <> 'A' and 'A' in (p.firstsession, p.secondsession))",
            empId, name, level, category, type, card, designation, gender, empAutoId, dtFrom, dtTo, shift, absentType);
    }

    public DataSet SelectAuditTrailReport(string dtFrom, string dtTo, string tableDescription, string operation)
    {
        Query q = new Query();
        // A table description or operation of '' or 'All' turns that filter off. Convert.ToString
        // turns null into '', so a null filter also matches every row.
        return q.Run("select a.tabledescription as \"Table\", a.operation as \"Operation\", a.recordid as \"Record\", a.details as \"Details\", " +
            "coalesce(e.employee_code_id, '') as \"By\", a.auditdate as \"Date\" from ta_tbl_audittrail a left join ta_tbl_employee e on e.employee_id = a.employee_id " +
            "where a.auditdate::date between " + Pd(q, dtFrom) + " and " + Pd(q, dtTo) + " and (" + q.P(Convert.ToString(tableDescription)) + " in ('', 'All') or a.tabledescription = " +
            q.P(Convert.ToString(tableDescription)) + ") and (" + q.P(Convert.ToString(operation)) + " in ('', 'All') or a.operation = " + q.P(Convert.ToString(operation)) + ") order by a.auditdate");
    }

    /// <summary>Working days per employee: days present plus the leave days of count-factor leave types.</summary>
    public DataSet SelectCountfactorWorkingdays(string name, string empId, string dtFrom, string dtTo, string level, int category, int type, string userGroupName,
        string gradeLevel, string card, short parentLevelId, int designation, string gender)
    {
        // P and OD count as present, WO and HL as off; Total Days counts every processed day of
        // the employee in the period, including absences.
        return DayReport("e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", count(*) filter (where p.status in ('P', 'OD')) as \"Present\", " +
            "count(*) filter (where p.status = 'L') as \"Leave\", count(*) filter (where p.status in ('WO', 'HL')) as \"Off\", count(*) as \"Total Days\"", "true group by 1, 2 --",
            empId, name, level, category, type, card, designation, gender, 0, dtFrom, dtTo, 0);
    }

    /// <summary>Days worked less than the shift's working hours.</summary>
    public DataSet SelectDailyDeviationReport(string dtFrom, string dtTo, string name, string level, string empId, int category, int type, string userGroupName,
        string gradeLevel, string card, long empAutoId, short parentLevelId, int designation, string gender, int export)
    {
        // The shift hours are parsed from an hh:mm text: 08:30 gives 8 * 60 + 30 = 510 minutes. A
        // text with no colon, such as 8, gives an empty second part, which becomes 0, so the
        // target is 480 minutes.
        return DayReport(DayColumns + ", coalesce(s.shift_totalworkinghours, '') as \"Shift Hours\"",
            "p.status = 'P' and s.shift_totalworkinghours is not null and p.totalminsworked < split_part(s.shift_totalworkinghours, ':', 1)::int * 60 + " +
            "coalesce(nullif(split_part(s.shift_totalworkinghours, ':', 2), ''), '0')::int", empId, name, level, category, type, card, designation, gender, empAutoId, dtFrom, dtTo, 0);
    }

    /// <summary>The day's processed rows of every employee (shift, in, out, status).</summary>
    public DataSet SelectDetailsReport(string dtFrom, string userGroupName, short parentLevelId, int shift)
    {
        // The same date is passed as from and to, which makes this a one-day report with every
        // employee filter empty.
        return DayReport(DayColumns, "", "", "", "", 0, 0, "", 0, "", 0, dtFrom, dtFrom, shift);
    }

    /// <summary>Days with a single punch (an in without an out or the reverse).</summary>
    public DataSet SelectDiscrepancy(string dtFrom, string dtTo, string empId, int shift, string name, string level, int category, int type, string userGroupName,
        string gradeLevel, string card, int parentLevelId, int designation, string gender, long empAutoId, int export)
    {
        // True when exactly one of the two times is missing: a day with both or neither is left
        // out.
        return DayReport(DayColumns, "(p.intime is null) <> (p.outtime is null)", empId, name, level, category, type, card, designation, gender, empAutoId, dtFrom, dtTo, shift);
    }

    /// <summary>Passports and visas that expire in the period.</summary>
    public DataSet SelectDocumentExpiry(string dtFrom, string dtTo, string empId, int shift, string name, string level, int category, int type, string userGroupName,
        string gradeLevel, string card, short parentLevelId, int designation, string gender)
    {
        Query q = new Query();
        string emp = Employees(q, empId, name, level, category, type, card, designation, gender, 0);
        string from = Pd(q, dtFrom), to = Pd(q, dtTo);
        // Passport and visa rows are first joined into one set in d, so the outer where can test
        // the "Expiry Date" alias, which a where clause in the same select could not see. Rows
        // with no expiry date fall out of the between test. Order 1, 5 is employee id and then
        // expiry date.
        return q.Run("with e as (" + emp + ") select * from (select e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", 'Passport' as \"Document\", " +
            "e.passport_no as \"Number\", e.passport_expirydate as \"Expiry Date\" from e union all select e.employee_code_id, e.fullname, 'Visa', e.visa_no, e.visa_expirydate from e) d " +
            "where \"Expiry Date\" between " + from + " and " + to + " order by 1, 5");
    }

    /// <summary>Employee details; EmpStatus "Active" / "InActive" filters on the status.</summary>
    public DataSet SelectEmployee(string dtFrom, string dtTo, string empId, int shift, string name, string level, int category, int type, string empStatus,
        string userGroupName, string gradeLevel, string swipeOption, string card, short parentLevelId, int designation, string gender)
    {
        Query q = new Query();
        string emp = Employees(q, empId, name, level, category, type, card, designation, gender, 0);
        // A status other than Active or InActive, including null, turns the filter off; Active
        // keeps active employees and InActive keeps inactive ones.
        return q.Run("with e as (" + emp + ") select e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", e.swipecardno as \"Card No\", " +
            "e.levelname as \"Level Name\", e.titlename as \"Designation\", e.categoryname as \"Category\", e.typename as \"Type\", e.gender as \"Gender\", " +
            "e.dateofjoining as \"Date Of Joining\", e.emailid as \"Email\", e.mobile_number as \"Mobile\", case when e.employee_status then 'Active' else 'InActive' end as \"Status\" " +
            "from e where (" + q.P(Convert.ToString(empStatus)) + " not in ('Active', 'InActive') or e.employee_status = (" + q.P(Convert.ToString(empStatus)) + " = 'Active')) order by 1");
    }

    /// <summary>Employees who joined in the period, with their history fields.</summary>
    public DataSet SelectEmployeeHistory(string dtFrom, string dtTo, string empId, int shift, string name, string level, int category, int type, string userGroupName,
        string gradeLevel, string card, short parentLevelId, int designation, string gender)
    {
        Query q = new Query();
        string emp = Employees(q, empId, name, level, category, type, card, designation, gender, 0);
        return q.Run("with e as (" + emp + ") select e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", e.father_name as \"Father Name\", " +
            "e.dateofbirth as \"Date Of Birth\", e.dateofjoining as \"Date Of Joining\", e.levelname as \"Level Name\", e.titlename as \"Designation\", " +
            "e.qualification_joiningtime as \"Qualification\", e.contact_address as \"Address\" from e where e.dateofjoining between " + Pd(q, dtFrom) + " and " + Pd(q, dtTo) + " order by 1");
    }

    public DataSet SelectEmployeeHistory_Arabic(string dtFrom, string dtTo, string empId, int shift, string name, string level, int category, int type, string userGroupName,
        string gradeLevel, string card, short parentLevelId, int designation, string gender)
    {
        // Returns the same rows and column names as SelectEmployeeHistory.
        return SelectEmployeeHistory(dtFrom, dtTo, empId, shift, name, level, category, type, userGroupName, gradeLevel, card, parentLevelId, designation, gender);
    }

    /// <summary>Employees of the given status: Report_Exclude, empAutoId, Employee_Id, empname, name (level), TitleName, Gender.</summary>
    public DataSet SelectEmployeeShiftNotAlloc(string shiftName, string date, string empId, int shift, string name, string level, int category, int type, string status,
        string userGroupName, string gradeLevel, string card, short parentLevelId, int designation, string gender, long empAutoId)
    {
        Query q = new Query();
        string emp = Employees(q, empId, name, level, category, type, card, designation, gender, empAutoId);
        // The status is compared with 'Active' only: Active keeps active employees, and any other
        // value, including empty, keeps the inactive ones.
        return q.Run("with e as (" + emp + ") select e.report_exclude as \"Report_Exclude\", e.employee_id as \"empAutoId\", e.employee_code_id as \"Employee_Id\", " +
            "e.fullname as \"empname\", e.levelname as \"name\", e.titlename as \"TitleName\", e.gender as \"Gender\" from e where e.employee_status = (" +
            q.P(Convert.ToString(status)) + " = 'Active') order by e.employee_code_id");
    }

    /// <summary>Per employee the period's counts of each day status.</summary>
    public DataSet SelectGeneralMonthlyAttendanceReport(string dtFrom, string dtTo, string name, string level, string empId, int category, int type, string userGroupName,
        string gradeLevel, string card, short parentLevelId, int designation, string gender, int shift)
    {
        // Each status column counts the employee's processed days with that status in the period;
        // MinsWorked sums the worked minutes of all of those days.
        return DayReport("e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", e.levelname as \"Level Name\", " +
            "count(*) filter (where p.status = 'P') as \"Present\", count(*) filter (where p.status = 'A') as \"Absent\", count(*) filter (where p.status = 'L') as \"Leave\", " +
            "count(*) filter (where p.status = 'OD') as \"OnDuty\", count(*) filter (where p.status = 'WO') as \"WeekOff\", count(*) filter (where p.status = 'HL') as \"Holiday\", " +
            "sum(p.totalminsworked) as \"MinsWorked\"", "true group by 1, 2, 3 --", empId, name, level, category, type, card, designation, gender, 0, dtFrom, dtTo, shift);
    }

    static string MonthStart(string month, string year)
    {
        // A month below 1 becomes January through Math.Max; a month above 12 makes the DateTime
        // constructor throw.
        return new DateTime(ToInt(year), Math.Max(1, ToInt(month)), 1).ToString("yyyy-MM-dd");
    }

    static string MonthEnd(string month, string year)
    {
        // The first day of the next month minus one day: month 2 of a leap year gives the 29th,
        // month 12 gives 31 December.
        return new DateTime(ToInt(year), Math.Max(1, ToInt(month)), 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
    }

    /// <summary>Employees with processed days in the month: Employee_code_id.</summary>
    public DataSet SelectInOutEmployee(string month, string year, string empCode, string name, string level, string category, string type, string userGroupName,
        string gradeLevel, string card)
    {
        // DefaultView.ToTable(true, ...) keeps only distinct codes, so an employee with many
        // processed days in the month appears once.
        return WrapTable(DayReport("e.employee_code_id as \"Employee_code_id\"", "", empCode, name, level, ToInt(category), ToInt(type), card, 0, "", 0,
            MonthStart(month, year), MonthEnd(month, year), 0).Tables[0].DefaultView.ToTable(true, "Employee_code_id"));
    }

    static DataSet WrapTable(DataTable table)
    {
        // A DataTable can belong to only one DataSet, so callers hand in a table that belongs to
        // no set, such as a new one or one made by ToTable.
        DataSet ds = new DataSet();
        // Named Table, as a data adapter names its first table, so callers that read the table by
        // name find it.
        table.TableName = "Table";
        ds.Tables.Add(table);
        return ds;
    }

    /// <summary>One employee's month: table 0 the days (EmpName, Father_Name, Designation, Employee_Code_Id, date, Attendance);
    /// table 1 the totals (Present, Absent, Leave, Holiday, TotalOT).</summary>
    public DataSet SelectInOut(string month, string year, string empCode, string name, string level, string category, string type)
    {
        // The otmins column is fetched only to compute TotalOT and is removed once the totals are
        // made.
        DataSet ds = DayReport("e.fullname as \"EmpName\", e.father_name as \"Father_Name\", e.titlename as \"Designation\", e.employee_code_id as \"Employee_Code_Id\", " +
            "p.date::timestamp as \"date\", p.status as \"Attendance\", p.otmins", "", empCode, "", "", 0, 0, "", 0, "", 0, MonthStart(month, year), MonthEnd(month, year), 0);
        DataTable days = ds.Tables[0];
        // Adding the second table by name makes it Table1 next to the days table.
        DataTable totals = ds.Tables.Add("Table1");
        foreach (string column in new[] { "Present", "Absent", "Leave", "Holiday", "TotalOT" })
        {
            totals.Columns.Add(column, typeof(int));
        }
        Func<string, int> count = status => days.Rows.Cast<DataRow>().Count(r => Convert.ToString(r["Attendance"]) == status);
        // Counted in C# from the day rows: statuses P, P, A, L with otmins 30, 0, 0, 0 give
        // Present 2, Absent 1, Leave 1, Holiday 0 and TotalOT 30.
        totals.Rows.Add(count("P"), count("A"), count("L"), count("HL"), days.Rows.Cast<DataRow>().Sum(r => Convert.ToInt32(r["otmins"])));
        // The column is removed only after the totals row is added, because the sum above reads
        // it.
        days.Columns.Remove("otmins");
        return ds;
    }

    /// <summary>Leave applications of the period: a leave type id other than 0 and a status other than ""/"All" filter them.</summary>
    DataSet Leaves(string dtFrom, string dtTo, string empId, string name, string level, string leaveType, string status, int category, int type, string card,
        int designation, string gender, long empAutoId, string extraWhere)
    {
        Query q = new Query();
        string emp = Employees(q, empId, name, level, category, type, card, designation, gender, empAutoId);
        // Turns a quoted list into a comma list for string_to_array: Approved'',''Pending becomes
        // Approved','Pending after Unquote, then Approved,Pending.
        string statuses = DbHelper.Unquote(Convert.ToString(status)).Replace("','", ",");
        // A leave counts when it overlaps the period (from <= period end and to >= period start),
        // so a leave that began before the period still shows. extraWhere is appended as SQL text
        // after the other conditions and must start with " and".
        return q.Run("with e as (" + emp + ") select e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", e.levelname as \"Level Name\", " +
            "la.type as \"Type\", coalesce(lt.leavetype, '') as \"LeaveType\", la.leave_fromdate as \"From Date\", la.leave_todate as \"To Date\", la.leave_sessionfrom as \"From Session\", " +
            "la.leave_sessionto as \"To Session\", la.numberofdays as \"Days\", coalesce(la.reason, '') as \"Reason\", la.status as \"Status\", la.leave_applicationdate as \"Applied On\" " +
            "from e join ta_tbl_leaveapplication la on la.employee_id = e.employee_id left join ta_tbl_leavetype lt on lt.leavetype_id = la.leavetype_id " +
            "where la.leave_fromdate <= " + Pd(q, dtTo) + " and la.leave_todate >= " + Pd(q, dtFrom) +
            " and (" + q.P(ToInt(leaveType)) + " = 0 or la.leavetype_id = " + q.P(ToInt(leaveType)) + ")" +
            " and (" + q.P(statuses) + " in ('', 'All', '-Select Status-') or la.status = any(string_to_array(" + q.P(statuses) + ", ',')))" + extraWhere +
            " order by e.employee_code_id, la.leave_fromdate");
    }

    public DataSet SelectLeave(string dtFrom, string dtTo, string empId, int shift, string name, string level, string leaveType, string status, int category, int type,
        string userGroupName, string gradeLevel, string card, int parentLevelId, int designation, string gender)
    {
        // Passes empAutoId 0 and no extra condition.
        return Leaves(dtFrom, dtTo, empId, name, level, leaveType, status, category, type, card, designation, gender, 0, "");
    }

    /// <summary>Per employee and leave type the leave days of the period.</summary>
    public DataSet SelectLeaveSummary(string dtFrom, string dtTo, string empId, int shift, string name, string leaveType, string status, int category, int type,
        string userGroupName, string gradeLevel, string card, short parentLevelId, int designation, string gender)
    {
        // An empty level is passed here, unlike SelectLeave.
        DataTable rows = Leaves(dtFrom, dtTo, empId, name, "", leaveType, status, category, type, card, designation, gender, 0, "").Tables[0];
        DataTable summary = new DataTable("Table");
        summary.Columns.Add("Employee Id", typeof(string));
        summary.Columns.Add("Employee Name", typeof(string));
        summary.Columns.Add("LeaveType", typeof(string));
        summary.Columns.Add("Days", typeof(decimal));
        // The rows are grouped by code, name and leave type; two Sick leave rows of 2 and 1.5 days
        // for the same employee give one row with 3.5.
        foreach (var g in rows.Rows.Cast<DataRow>().GroupBy(r => new { Id = Convert.ToString(r["Employee Id"]), Name = Convert.ToString(r["Employee Name"]), Type = Convert.ToString(r["LeaveType"]) }))
        {
            summary.Rows.Add(g.Key.Id, g.Key.Name, g.Key.Type, g.Sum(r => Convert.ToDecimal(r["Days"])));
        }
        // The summary table is new and belongs to no DataSet, so it can be wrapped directly.
        return WrapTable(summary);
    }

    /// <summary>Leave of the period (unplanned 0: every leave, as the dashboard's tile counts it; 1: only the leave applied on or
    /// after its first day); table 1 the month names of the period.</summary>
    public DataSet SelectLeave_Angler(string dtFrom, string dtTo, string empId, int shift, string name, string level, string leaveType, string status, int category, int type,
        string userGroupName, string gradeLevel, string card, long empAutoId, int unplanned, short parentLevelId, int designation, string gender)
    {
        // With unplanned other than 0, only leave applied on or after its first day is kept; an
        // application made in advance is dropped.
        DataSet ds = Leaves(dtFrom, dtTo, empId, name, level, leaveType, status, category, type, card, designation, gender, empAutoId,
            unplanned == 0 ? "" : " and la.leave_applicationdate >= la.leave_fromdate");
        DataTable months = ds.Tables.Add("Table1");
        months.Columns.Add("MonthName", typeof(string));
        // Months from the first of the from date's month up to the to date: a period from 15
        // January to 10 March lists January, February and March. The month names come from the
        // current culture.
        for (DateTime month = new DateTime(ToDate(dtFrom).Year, ToDate(dtFrom).Month, 1); month <= ToDate(dtTo); month = month.AddMonths(1))
        {
            months.Rows.Add(month.ToString("MMMM yyyy"));
        }
        return ds;
    }

    /// <summary>Per employee: PermiDate ("dd-MM-yyyy (hh:mm)" items), LeaveDate ("dd-MM-yyyy (type)" or "dd-MM-yyyy to dd-MM-yyyy (type)")
    /// and AbsentDate ("dd-MM-yyyy" items) of the period, comma lists.</summary>
    public DataSet SelectLeaveAnalysis(string dtFrom, string dtTo, string empId, string name, string level, string userGroupName, string gradeLevel, string planned,
        string withIntimation, string withoutIntimation, long empAutoId)
    {
        Query q = new Query();
        string emp = Employees(q, empId, name, level, 0, 0, "", 0, "", empAutoId);
        string from = Pd(q, dtFrom), to = Pd(q, dtTo);
        // Each of the three columns is a correlated subquery giving a comma list or NULL when the
        // employee has nothing of that kind, so every employee of e gets a row. Only Approved
        // permissions and leaves are listed. A leave shows its short name, else its leave type
        // name, else the application's type. A leave spanning several days is written as a from-to
        // range, and one that overlaps the period is listed in full.
        return q.Run("with e as (" + emp + ") select e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", " +
            "(select string_agg(to_char(pm.permission_date, 'DD-MM-YYYY') || ' (' || coalesce(pm.permission_totalhours, '') || ')', ', ' order by pm.permission_date) " +
            " from ta_tbl_permission pm where pm.employee_id = e.employee_id and pm.permission_status = 'Approved' and pm.permission_date between " + from + " and " + to + ") as \"PermiDate\", " +
            "(select string_agg(to_char(la.leave_fromdate, 'DD-MM-YYYY') || case when la.leave_todate > la.leave_fromdate then ' to ' || to_char(la.leave_todate, 'DD-MM-YYYY') else '' end " +
            " || ' (' || coalesce(lt.leavetype_shortname, lt.leavetype, la.type) || ')', ', ' order by la.leave_fromdate) from ta_tbl_leaveapplication la " +
            " left join ta_tbl_leavetype lt on lt.leavetype_id = la.leavetype_id where la.employee_id = e.employee_id and la.status = 'Approved' " +
            " and la.leave_fromdate <= " + to + " and la.leave_todate >= " + from + ") as \"LeaveDate\", " +
            "(select string_agg(to_char(p.date, 'DD-MM-YYYY'), ', ' order by p.date) from ta_tbl_processeddata p where p.employee_id = e.employee_id and p.status = 'A' " +
            " and p.date between " + from + " and " + to + ") as \"AbsentDate\" from e order by e.employee_code_id");
    }

    /// <summary>Days worked less than the day's supposed minutes, else the shift's hours ("D"), or per employee the count and shortfall of such days.</summary>
    public DataSet SelectLessHoursWorkedReport(string empId, string dtFrom, string dtTo, string name, int shift, int category, int type, string userGroupName,
        string gradeLevel, string card, int parentLevelId, int designation, string gender, string summaryOrDetail, long empAutoId)
    {
        // The day's supposed minutes when set, else the shift's hh:mm hours in minutes; 07:45
        // gives 465. When both are missing the value is NULL and the comparison below drops the
        // day.
        const string dueMins = "coalesce(p.totsupworkhrs, nullif(split_part(s.shift_totalworkinghours, ':', 1), '')::int * 60 + coalesce(nullif(split_part(s.shift_totalworkinghours, ':', 2), ''), '0')::int)";
        const string less = "p.status = 'P' and p.totalminsworked < " + dueMins;
        // Only "D" gives the detail rows; any other value gives the per-employee summary.
        if (summaryOrDetail == "D")
        {
            return DayReport(DayColumns + ", " + dueMins + " - p.totalminsworked as \"Short Mins\"", less, empId, name, Nodes(parentLevelId), category, type, card, designation, gender, empAutoId, dtFrom, dtTo, shift);
        }
        // The summary counts the short days and sums their shortfall: two days of 450 and 470
        // minutes against 480 give Days 2 and Short Mins 40.
        return DayReport("e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", count(*) as \"Days\", sum(" + dueMins + " - p.totalminsworked) as \"Short Mins\"",
            less + " group by 1, 2 --", empId, name, Nodes(parentLevelId), category, type, card, designation, gender, empAutoId, dtFrom, dtTo, shift);
    }

    /// <summary>Applications of one kind in the period with their status.</summary>
    DataSet Applications(string select, string from, string dateColumn, string statusColumn, string dtFrom, string dtTo, string empId, string name, string level,
        int category, int type, string status, string card, int designation, string gender, long empAutoId)
    {
        Query q = new Query();
        string emp = Employees(q, empId, name, level, category, type, card, designation, gender, empAutoId);
        // A status of '', 'All' or '-Select Status-' turns the status filter off. Both dates are
        // inclusive because between is used on the given date column.
        return q.Run("with e as (" + emp + ") select e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", e.levelname as \"Level Name\", " + select +
            " from e " + from + " where " + dateColumn + " between " + Pd(q, dtFrom) + " and " + Pd(q, dtTo) + " and (" + q.P(Convert.ToString(status)) + " in ('', 'All', '-Select Status-') or " +
            statusColumn + " = " + q.P(Convert.ToString(status)) + ") order by 1, " + dateColumn);
    }

    public DataSet SelectManualTimeEntryReport(string name, string empId, string dtFrom, string dtTo, string level, int category, int type, string userGroupName,
        string gradeLevel, string status, string card, short parentLevelId, int designation, string gender, int empAutoId)
    {
        // Each of the three wrappers passes its own join, date column and status column. Here a
        // manual entry is dated by manualentry_date.
        return Applications("m.manualentry_date as \"Date\", m.intime as \"In Time\", m.outtime as \"Out Time\", coalesce(m.reason, '') as \"Reason\", m.status as \"Status\"",
            "join ta_tbl_manualentry m on m.employee_id = e.employee_id", "m.manualentry_date", "m.status", dtFrom, dtTo, empId, name, level, category, type, status, card,
            designation, gender, empAutoId);
    }

    public DataSet SelectOnDutyEntryReport(string name, string empId, string dtFrom, string dtTo, string level, int category, int type, string userGroupName,
        string gradeLevel, string status, string card, int parentLevelId, int designation, string gender)
    {
        // An on-duty entry counts by its from date only, so one that starts before the period and
        // runs into it is left out. empAutoId is passed as 0.
        return Applications("o.onduty_fromdate as \"From Date\", to_char(o.onduty_fromtime, 'HH24:MI') as \"From Time\", o.onduty_todate as \"To Date\", " +
            "to_char(o.onduty_totime, 'HH24:MI') as \"To Time\", coalesce(o.onduty_reason, '') as \"Reason\", o.onduty_status as \"Status\"",
            "join ta_tbl_onduty o on o.employee_id = e.employee_id", "o.onduty_fromdate", "o.onduty_status", dtFrom, dtTo, empId, name, level, category, type, status, card,
            designation, gender, 0);
    }

    public DataSet SelectPermissionReport(string dtFrom, string dtTo, string name, string level, string empId, int category, int type, string userGroupName,
        string gradeLevel, string status, string card, short parentLevelId, int designation, string gender, long empAutoId)
    {
        // A permission is dated by permission_date.
        return Applications("pm.permission_date as \"Date\", to_char(pm.permission_fromtime, 'HH24:MI') as \"From Time\", to_char(pm.permission_totime, 'HH24:MI') as \"To Time\", " +
            "pm.permission_totalhours as \"Hours\", coalesce(pm.permission_reason, '') as \"Reason\", pm.permission_status as \"Status\"",
            "join ta_tbl_permission pm on pm.employee_id = e.employee_id", "pm.permission_date", "pm.permission_status", dtFrom, dtTo, empId, name, level, category, type,
            status, card, designation, gender, empAutoId);
    }

    /// <summary>Per employee worked minutes against the shifts' defined minutes of the period (report type 2: only those short of them).</summary>
    public DataSet SelectMonthlyDeviationHrs(string empId, string level, string dtFrom, string dtTo, string name, int category, int type, string userGroupName,
        string gradeLevel, string card, int empAutoId, int reportType, short parentLevelId)
    {
        // Report type 2 keeps only employees whose worked minutes fall short of the defined
        // minutes; any other type keeps all of them. Missing defined minutes count as 0.
        return DayReport("e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", sum(p.totalminsworked) as \"Worked Mins\", " +
            "sum(coalesce(p.totdefworkhrs, 0)) as \"Defined Mins\", sum(p.totalminsworked) - sum(coalesce(p.totdefworkhrs, 0)) as \"Deviation Mins\"",
            "true group by 1, 2 having {0} <> 2 or sum(p.totalminsworked) < sum(coalesce(p.totdefworkhrs, 0)) --",
            empId, name, level, category, type, card, 0, "", empAutoId, dtFrom, dtTo, 0, reportType);
    }

    /// <summary>Employees without a (permanent) shift allocation for a month of the period.</summary>
    public DataSet SelectNotAllocationReport(string dtFrom, string dtTo, string name, string level, string empId, int category, int type, string userGroupName,
        string gradeLevel, string card, short parentLevelId, int designation, string gender, long empAutoId)
    {
        Query q = new Query();
        string emp = Employees(q, empId, name, level, category, type, card, designation, gender, empAutoId);
        // m holds each distinct year and month touched by the period: 20 March to 5 April gives
        // two rows. An employee is listed once for each month in which they have no allocation row
        // of any kind.
        return q.Run("with e as (" + emp + "), m as (select distinct extract(year from d)::int as y, extract(month from d)::int as mo from generate_series(" + Pd(q, dtFrom) +
            ", " + Pd(q, dtTo) + ", interval '1 day') d) select e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", e.levelname as \"Level Name\", " +
            "e.titlename as \"Designation\", m.y as \"Year\", m.mo as \"Month\" from e cross join m where not exists (select 1 from ta_tbl_shiftallocation a " +
            "where a.employee_id = e.employee_id and a.year = m.y and a.month = m.mo) order by 1, 5, 6");
    }

    /// <summary>Overtime days: Status filters the OT status; SanctionType "OverTime" the days with OT, "CompOff" the off days worked.</summary>
    public DataSet SelectOverTime(string dtFrom, string dtTo, string empId, int shift, string name, string level, int category, int type, string userGroupName,
        string gradeLevel, string status, string card, int parentLevelId, int designation, string gender, string sanctionType, int empAutoId)
    {
        // CompOff goes to its own report, and the OT status filter is not applied to it.
        if (sanctionType == "CompOff")
        {
            return SelectOverTimeCompOff(dtFrom, dtTo, empId, shift, name, level, category, type, userGroupName, gradeLevel, status, card, parentLevelId, designation, gender);
        }
        // All becomes empty, and the condition below treats an empty status as any status.
        string st = Convert.ToString(status) == "All" ? "" : Convert.ToString(status);
        // A day counts when either the actual or the sanctioned OT minutes are positive.
        return DayReport(DayColumns + ", coalesce(p.acthrsot, '') as \"Actual OT\", coalesce(p.hrsot, '') as \"Sanctioned OT\", p.otmins as \"OT Mins\", p.overtimestatus as \"OT Status\"",
            "(p.actotmins > 0 or p.otmins > 0) and ({0} = '' or p.overtimestatus = {0})", empId, name, level, category, type, card, designation, gender, empAutoId, dtFrom, dtTo, shift, st);
    }

    /// <summary>Off days (weekly off, holiday) worked, with the compensation earned for them.</summary>
    public DataSet SelectOverTimeCompOff(string dtFrom, string dtTo, string empId, int shift, string name, string level, int category, int type, string userGroupName,
        string gradeLevel, string status, string card, int parentLevelId, int designation, string gender)
    {
        // The compensation of the off day, taken from one matching compensation row, else 0. Only
        // weekly off and holiday days with an in-punch are kept.
        return DayReport(DayColumns + ", coalesce((select c.compensationinhr from ta_tbl_compensation c where c.employee_id = e.employee_id and c.indate = p.date limit 1), 0) as \"CompOff\"",
            "p.status in ('WO', 'HL') and p.intime is not null", empId, name, level, category, type, card, designation, gender, 0, dtFrom, dtTo, shift);
    }

    /// <summary>OT days with the amount: OT hours at the hourly rate of the basic salary (basic / 26 days / 8 hours), unless an amount per hour is given.</summary>
    public DataSet SelectOverTimewithAmountDetails(string dtFrom, string dtTo, string empId, int shift, string name, string level, int category, int type,
        string userGroupName, string gradeLevel, string status, string card, short parentLevelId, int designation, string gender, decimal amountPerHour)
    {
        // An amount per hour of 0 falls back to the basic salary's rate: a basic of 20800 gives
        // 20800 / 26 / 8 = 100 per hour, so 90 OT minutes give 1.5 * 100 = 150.00. Without a basic
        // salary the amount is 0.
        return DayReport(DayColumns + ", p.otmins as \"OT Mins\", round(p.otmins / 60.0 * coalesce(nullif({0}, 0), e.basicsalary / 26 / 8, 0), 2) as \"Amount\"",
            "p.otmins > 0", empId, name, level, category, type, card, designation, gender, 0, dtFrom, dtTo, shift, amountPerHour);
    }

    /// <summary>Per employee the sanctioned OT of all time with its amount.</summary>
    public DataSet SelectOverTimewithAmountSummary()
    {
        // Runs without any filter or date range. The grouping is by code and name, so
        // max(e.basicsalary) just takes that employee's salary: 600 OT minutes at a basic of 20800
        // give 10 * 20800 / 26 / 8 = 1000.00.
        return DbHelper.GetDataSet("select e.employee_code_id as \"Employee Id\", concat_ws(' ', e.employee_firstname, e.employee_lastname) as \"Employee Name\", " +
            "sum(p.otmins) as \"OT Mins\", round(sum(p.otmins) / 60.0 * coalesce(max(e.basicsalary), 0) / 26 / 8, 2) as \"Amount\" from ta_tbl_employee e " +
            "join ta_tbl_processeddata p on p.employee_id = e.employee_id where p.otmins > 0 and not e.report_exclude group by 1, 2 order by 1");
    }

    /// <summary>Per employee the attendance of a closed month.</summary>
    public DataSet SelectPayrollReport(string level, string name, string monthClosureId, string empId, int category, int type, string userGroupName, string gradeLevel,
        string card, short parentLevelId, int designation, string gender)
    {
        // The month closure row supplies the period; an unparsable id reaches the query through
        // ToInt.
        DataSet closure = DbHelper.GetDataSet("select fromdate, todate from ta_tbl_monthclosure where monthclosure_id = @p0", ToInt(monthClosureId));
        if (closure.Tables[0].Rows.Count == 0)
        {
            // An unknown closure gives an empty table named Table, so callers reading Tables[0]
            // find no rows instead of a missing table.
            return WrapTable(new DataTable());
        }
        DataRow row = closure.Tables[0].Rows[0];
        // The closure dates are passed as yyyy-MM-dd texts, with shift 0, so all shifts are
        // counted.
        return SelectGeneralMonthlyAttendanceReport(Convert.ToDateTime(row["fromdate"]).ToString("yyyy-MM-dd"), Convert.ToDateTime(row["todate"]).ToString("yyyy-MM-dd"),
            name, level, empId, category, type, userGroupName, gradeLevel, card, parentLevelId, designation, gender, 0);
    }

    /// <summary>The shift of the day from the permanent (or temporary) allocation: ShiftId, EmployeeId, Employee_Code_Id,
    /// Shift_ShortName, empname, name, TitleName, Gender.</summary>
    DataSet ShiftOfDay(bool temporary, string dtFrom, string level, string empId, string name, int category, int type, string card, int designation, string gender,
        int shift, long empAutoId)
    {
        Query q = new Query();
        string emp = Employees(q, empId, name, level, category, type, card, designation, gender, empAutoId);
        DateTime day = ToDate(dtFrom);
        // The day of the month, from 1 to 31, picks one of the allocation row's day columns, so
        // the column name built into the SQL is always one of day1shift to day31shift.
        string column = "a.day" + day.Day + "shift";
        // The inner join leaves out employees who have no allocation of this kind for the month. A
        // shift of 0 keeps every shift of the day; a day without a shift shows ShiftId 0 and an
        // empty short name.
        return q.Run("with e as (" + emp + ") select coalesce(" + column + ", 0) as \"ShiftId\", e.employee_id as \"EmployeeId\", e.employee_code_id as \"Employee_Code_Id\", " +
            "coalesce(s.shift_shortname, '') as \"Shift_ShortName\", e.fullname as \"empname\", e.levelname as \"name\", e.titlename as \"TitleName\", e.gender as \"Gender\" " +
            "from e join ta_tbl_shiftallocation a on a.employee_id = e.employee_id and a.year = " + q.P(day.Year) + " and a.month = " + q.P(day.Month) +
            " and a.istemporary = " + q.P(temporary) + " left join ta_tbl_shift s on s.shift_id = " + column +
            " where (" + q.P(shift) + " = 0 or " + column + " = " + q.P(shift) + ") order by e.employee_code_id");
    }

    public DataSet SelectPermanentShiftReport(string dtFrom, string level, string empId, string name, int category, int type, string userGroupName, string gradeLevel,
        string card, short parentLevelId, int designation, string gender, int shift, long empAutoId)
    {
        // Permanent allocation rows only; SelectTempShiftReport reads the temporary ones.
        return ShiftOfDay(false, dtFrom, level, empId, name, category, type, card, designation, gender, shift, empAutoId);
    }

    public DataSet SelectTempShiftReport(string dtFrom, string level, string empId, string name, int category, int type, string userGroupName, string gradeLevel,
        string card, short parentLevelId, int designation, string gender, int shift, long empAutoId)
    {
        return ShiftOfDay(true, dtFrom, level, empId, name, category, type, card, designation, gender, shift, empAutoId);
    }

    /// <summary>Per employee with punctual days (present and in on time) the period's present, punctual, late and early-exit days.</summary>
    public DataSet SelectPunctuality(string dtFrom, string dtTo, string empId, int shift, string name, string level, int category, int type, string userGroupName,
        string gradeLevel, string card, int parentLevelId, int designation, string gender, long empAutoId, int export)
    {
        // Punctual means present with an in-punch and no late minutes; the same text is used for
        // the column and for the having test.
        const string punctual = "count(*) filter (where p.status = 'P' and p.intime is not null and p.lateinmins = 0)";
        // Employees with no punctual day at all are left out by the having clause.
        return DayReport("e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", count(*) filter (where p.status = 'P') as \"Present\", " +
            punctual + " as \"Punctual\", count(*) filter (where p.lateinmins > 0) as \"Late\", " +
            "count(*) filter (where p.earlyoutmins > 0) as \"Early Exit\"", "true group by 1, 2 having " + punctual + " > 0 --", empId, name, level, category, type, card, designation, gender, empAutoId, dtFrom, dtTo, shift);
    }

    public DataSet Select_Graph_Late_PunctualityReport(string empId, string level, string dtFrom, string dtTo, string name, int shift, int category, int type,
        string userGroupName, string gradeLevel, string card)
    {
        // Passes 0 for the parent level, designation, emp auto id and export, and an empty gender.
        return SelectPunctuality(dtFrom, dtTo, empId, shift, name, level, category, type, userGroupName, gradeLevel, card, 0, 0, "", 0, 0);
    }

    /// <summary>Allocation rows of the period's months: name, employee id, Year, Month, Day1..Day31 shift ids, Gender, then four ignored columns.</summary>
    DataSet Allocation(bool temporary, string dtFrom, string dtTo, string name, string level, string empId, int category, int type, string card, int designation,
        string gender, long empAutoId)
    {
        Query q = new Query();
        string emp = Employees(q, empId, name, level, category, type, card, designation, gender, empAutoId);
        // Produces columns named 1 to 31, one for each day column of the allocation row.
        string days = string.Join(", ", Enumerable.Range(1, 31).Select(d => "a.day" + d + "shift as \"" + d + "\""));
        DateTime from = ToDate(dtFrom), to = ToDate(dtTo);
        // Months are compared as year * 12 + month, so a period from November of one year to
        // February of the next covers four allocation rows per employee. The last four columns
        // come after Gender.
        return q.Run("with e as (" + emp + ") select e.fullname as \"Employee Name\", e.employee_code_id as \"Employee Id\", a.year as \"Year\", a.month as \"Month\", " + days +
            ", e.gender as \"Gender\", e.employee_id, e.levelname, e.titlename, a.istemporary from e join ta_tbl_shiftallocation a on a.employee_id = e.employee_id " +
            "and a.istemporary = " + q.P(temporary) + " and a.year * 12 + a.month between " + q.P(from.Year * 12 + from.Month) + " and " + q.P(to.Year * 12 + to.Month) +
            " order by e.employee_code_id, a.year, a.month");
    }

    public DataSet SelectShiftAllocationReport(string dtFrom, string dtTo, string name, string level, string empId, int category, int type, string userGroupName,
        string gradeLevel, string card, short parentLevelId, int designation, string gender, int temporary, long empAutoId)
    {
        // temporary 1 reads temporary allocations and any other number the permanent ones;
        // SelectTempShiftAllocationReport behaves the same way.
        return Allocation(temporary == 1, dtFrom, dtTo, name, level, empId, category, type, card, designation, gender, empAutoId);
    }

    public DataSet SelectTempShiftAllocationReport(string dtFrom, string dtTo, string name, string level, string empId, int category, int type, string userGroupName,
        string gradeLevel, string card, int parentLevelId, int designation, string gender, int temporary, long empAutoId)
    {
        return Allocation(temporary == 1, dtFrom, dtTo, name, level, empId, category, type, card, designation, gender, empAutoId);
    }

    /// <summary>The shift id of the day column ("Day{d}Shift") of an employee's permanent allocation for the month; 0 when none.</summary>
    public int SelectShiftNotAllocatedEmployees(string dayColumn, int empAutoId, int year, int month)
    {
        // Keeps only the digits of the column name: Day12Shift gives 12.
        int day = ToInt(new string(Convert.ToString(dayColumn).Where(char.IsDigit).ToArray()));
        // The range check keeps the column name built below to day1shift through day31shift.
        if (day < 1 || day > 31)
        {
            return 0;
        }
        // Reads the permanent allocation only; when there is no allocation row, Scalar gives null
        // and the result is 0.
        return Convert.ToInt32(DbHelper.Scalar("select coalesce(day" + day + "shift, 0) from ta_tbl_shiftallocation where employee_id = @p0 and year = @p1 and month = @p2 " +
            "and not istemporary", empAutoId, year, month) ?? 0);
    }

    /// <summary>The day by shift: table 0 per shift the employees present, absent, on leave, off; table 1 the day's rows.</summary>
    public DataSet SelectSummaryReport(string dtFrom, string userGroupName, short parentLevelId, int shift, int type)
    {
        // Groups the day by shift name, so days with no shift fall under No Shift.
        DataSet summary = DayReport("coalesce(s.shift_name, 'No Shift') as \"Shift\", count(*) filter (where p.status = 'P') as \"Present\", " +
            "count(*) filter (where p.status = 'A') as \"Absent\", count(*) filter (where p.status = 'L') as \"Leave\", count(*) filter (where p.status in ('WO', 'HL')) as \"Off\"",
            "true group by 1 --", "", "", "", 0, 0, "", 0, "", 0, dtFrom, dtFrom, shift);
        // Copy is needed because the details table already belongs to the DataSet that
        // SelectDetailsReport returned, and a table can be in only one set.
        DataTable details = SelectDetailsReport(dtFrom, userGroupName, parentLevelId, shift).Tables[0].Copy();
        details.TableName = "Table1";
        summary.Tables.Add(details);
        return summary;
    }

    /// <summary>Employees whose worked days ("Present") or absent days in the period compare with NoOfDays: TotalDays "&gt;=" / "&lt;=" / "=".</summary>
    public DataSet SelectTotalDaysWorkedReport(string dtFrom, string dtTo, string name, string level, string empId, int category, int type, int noOfDays,
        string userGroupName, string gradeLevel, string card, short parentLevelId, int designation, string gender, string totalDays)
    {
        // Only the four comparison operators are built into the SQL; any other text, including "="
        // or null, compares for equality.
        string op = totalDays == "<=" || totalDays == ">=" || totalDays == "<" || totalDays == ">" ? totalDays : "=";
        // Days worked counts P and OD: with >= and 20, an employee with 18 present and 2 on-duty
        // days is kept.
        return DayReport("e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", count(*) filter (where p.status in ('P', 'OD')) as \"Days Worked\"",
            "true group by 1, 2 having count(*) filter (where p.status in ('P', 'OD')) " + op + " {0} --",
            empId, name, level, category, type, card, designation, gender, 0, dtFrom, dtTo, 0, noOfDays);
    }

    /// <summary>Table "Table" the days (details), table "Table1" per employee and week (Monday start) the minutes worked.</summary>
    public DataSet SelectWeeklyWorkHours(string empId, string level, string dtFrom, string dtTo, string name, int category, int type, string userGroupName,
        string gradeLevel, string card, short parentLevelId, int shift, int designation, string gender)
    {
        // The same filters run twice, once for the day rows and once grouped by week.
        DataSet ds = DayReport(DayColumns, "", empId, name, level, category, type, card, designation, gender, 0, dtFrom, dtTo, shift);
        // date_trunc('week') goes back to the Monday, so days from Monday to Sunday add up in one
        // row.
        DataSet weeks = DayReport("e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", date_trunc('week', p.date)::date as \"Week\", " +
            "sum(p.totalminsworked) as \"MinsWorked\"", "true group by 1, 2, 3 --", empId, name, level, category, type, card, designation, gender, 0, dtFrom, dtTo, shift);
        // Copied for the same reason as in SelectSummaryReport: the grouped table still belongs to
        // the weeks set.
        DataTable summary = weeks.Tables[0].Copy();
        summary.TableName = "Table1";
        ds.Tables.Add(summary);
        return ds;
    }

    public DataSet SelectWeeklyWorkHours_Angler(string empId, string level, string dtFrom, string dtTo, string name, int category, int type, string userGroupName,
        string gradeLevel, string card, int empAutoId, int parentLevelId, int shift)
    {
        // Drops empAutoId and passes designation 0 and an empty gender.
        return SelectWeeklyWorkHours(empId, level, dtFrom, dtTo, name, category, type, userGroupName, gradeLevel, card, (short)parentLevelId, shift, 0, "");
    }

    /// <summary>Per employee worked days with their deviation from the defined work minutes.</summary>
    public DataSet SelectWorkedDaysDetailsWithDeviations_Angler(string empId, string level, string dtFrom, string dtTo, string name, int category, int type,
        string userGroupName, string gradeLevel, string card, int empAutoId, int designation, short parentLevelId, string gender)
    {
        // Worked days and the deviation count only P and OD days, while Worked Mins sums every day
        // of the period.
        return DayReport("e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", count(*) filter (where p.status in ('P', 'OD')) as \"Worked Days\", " +
            "sum(p.totalminsworked) as \"Worked Mins\", sum(p.totalminsworked - coalesce(p.totdefworkhrs, 0)) filter (where p.status in ('P', 'OD')) as \"Deviation Mins\"",
            "true group by 1, 2 --", empId, name, level, category, type, card, designation, gender, empAutoId, dtFrom, dtTo, 0);
    }

    /// <summary>Leave balances of a year: quota, carry-forward, availed, borrowed, encashed and the rest per employee and leave type.</summary>
    public DataSet SelectYearClosureReport(string level, string name, string yearSettingsId, string empId, int category, int type, string userGroupName,
        string gradeLevel, string card, short parentLevelId, int designation, string gender, int empAutoId)
    {
        Query q = new Query();
        string emp = Employees(q, empId, name, level, category, type, card, designation, gender, empAutoId);
        // Balance is quota plus carry-forward minus availed, borrowed and encashed: 12 + 3 - 5 - 1
        // - 2 = 7. Only the balance rows of the given year setting are listed.
        return q.Run("with e as (" + emp + ") select e.employee_code_id as \"Employee Id\", e.fullname as \"Employee Name\", lt.leavetype as \"LeaveType\", b.quota as \"Quota\", " +
            "b.carryforward as \"Carry Forward\", b.availed as \"Availed\", b.borrowed as \"Borrowed\", b.encashed as \"Encashed\", " +
            "b.quota + b.carryforward - b.availed - b.borrowed - b.encashed as \"Balance\" from e join ta_tbl_leavebalance b on b.employee_id = e.employee_id " +
            "join ta_tbl_leavetype lt on lt.leavetype_id = b.leavetype_id where b.yearsettings_id = " + q.P(ToInt(yearSettingsId)) + " order by 1, 3");
    }
}
