using System;
using System.Data;
using DataAccessLayer;

/// <summary>The dashboard's approval counts for a date range, a shift and org nodes: one query per kind of application
/// (leave, on-duty, permission); the counts are the row counts of the same queries. The tiles count their reports' rows (GetReports).</summary>
public partial class Dashboard
{
    // Values: @p0 from, @p1 to (yyyy-MM-dd), @p2 employee code, @p3 shift (0 all), @p4 node list, @p5 name, @p6 card,
    // @p7 category, @p8 type, @p9 designation, @p10 gender ("Both"), @p11 status.
    const string Employee = "e.employee_code_id as \"Employee Code\", trim(e.employee_firstname || ' ' || coalesce(e.employee_lastname, '')) as \"Employee Name\", n.name as \"Level Name\"";
    const string Scope = " not e.isdeleted and e.employee_status and not e.report_exclude" +
        " and e.levelid = any(string_to_array(@p4, ',')::int[]) and (@p2 = '' or lower(e.employee_code_id) = lower(@p2))" +
        " and (@p5 = '' or (e.employee_firstname || ' ' || coalesce(e.employee_lastname, '')) ilike '%' || @p5 || '%')" +
        " and (@p6 = '' or e.swipecardno = @p6 or e.employee_code_id = @p6)" +
        " and (@p7 = 0 or e.categoryid = @p7) and (@p8 = 0 or e.typeid = @p8) and (@p9 = 0 or e.designationid = @p9)" +
        " and (@p10 = 'Both' or e.gender = @p10)";
    // The employee's shift on the first day: the processed day's shift, else the general shift.
    const string DayShift = " and (@p3 = 0 or coalesce((select d.shift_id from ta_tbl_processeddata d where d.employee_id = e.employee_id and d.date = @p0::date), e.shift_id) = @p3)";

    /// <summary>The SQL of one kind of dashboard row; {st} stands for the status value.</summary>
    internal static string KindSql(string kind)
    {
        switch (kind)
        {
            case "Leave":
                return "select " + Employee + ", coalesce(lt.leavetype, la.type) as \"Leave Type\", to_char(la.leave_fromdate, 'YYYY-MM-DD') as \"From Date\"," +
                    " to_char(la.leave_todate, 'YYYY-MM-DD') as \"To Date\", la.numberofdays as \"Days\", la.status as \"Status\", la.reason as \"Reason\"" +
                    " from ta_tbl_leaveapplication la join ta_tbl_employee e on e.employee_id = la.employee_id" +
                    " left join ta_tbl_orglevelnode n on n.levelid = e.levelid left join ta_tbl_leavetype lt on lt.leavetype_id = la.leavetype_id" +
                    " where la.leave_fromdate <= @p1::date and la.leave_todate >= @p0::date and la.status = {st} and" + Scope + DayShift;
            case "OnDuty":
                return "select " + Employee + ", to_char(od.onduty_fromdate, 'YYYY-MM-DD') as \"From Date\", to_char(od.onduty_fromtime, 'HH24:MI') as \"From Time\"," +
                    " to_char(od.onduty_todate, 'YYYY-MM-DD') as \"To Date\", to_char(od.onduty_totime, 'HH24:MI') as \"To Time\", od.onduty_status as \"Status\", od.onduty_reason as \"Reason\"" +
                    " from ta_tbl_onduty od join ta_tbl_employee e on e.employee_id = od.employee_id left join ta_tbl_orglevelnode n on n.levelid = e.levelid" +
                    " where od.onduty_fromdate <= @p1::date and od.onduty_todate >= @p0::date and od.onduty_status = {st} and" + Scope + DayShift;
            case "Permission":
                return "select " + Employee + ", to_char(p.permission_date, 'YYYY-MM-DD') as \"Date\", to_char(p.permission_fromtime, 'HH24:MI') as \"From Time\"," +
                    " to_char(p.permission_totime, 'HH24:MI') as \"To Time\", p.permission_totalhours as \"Hours\", p.permission_status as \"Status\", p.permission_reason as \"Reason\"" +
                    " from ta_tbl_permission p join ta_tbl_employee e on e.employee_id = p.employee_id left join ta_tbl_orglevelnode n on n.levelid = e.levelid" +
                    " where p.permission_date between @p0::date and @p1::date and p.permission_status = {st} and" + Scope + DayShift;
        }
        throw new ArgumentException(kind);
    }

    static object[] Values(string from, string to, string empId, int shift, string levels, string empName, string card,
        int category, int type, int designation, string gender, string status)
    {
        return new object[] { from, to, empId ?? "", shift, levels ?? "", empName ?? "", card ?? "", category, type, designation, gender ?? "Both", status ?? "" };
    }

    /// <summary>One row of counts for a day: TotalEmployee and the approvals (LeavePending, LeaveForwarded, LeaveApproved, Onduty..., Permission...).</summary>
    public DataSet SelectDashboardDetails(string date, int shift, string levels, string empId)
    {
        // @p11 Approved, @p12 Pending, @p13 Forwarded
        string sql = "select (select count(*) from ta_tbl_employee e where" + Scope + DayShift + ") as \"TotalEmployee\"";
        foreach (string kind in new[] { "Leave", "OnDuty", "Permission" })
        {
            string name = kind == "OnDuty" ? "Onduty" : kind;
            sql += ", (select count(*) from (" + KindSql(kind).Replace("{st}", "@p12") + ") x) as \"" + name + "Pending\"";
            sql += ", (select count(*) from (" + KindSql(kind).Replace("{st}", "@p13") + ") x) as \"" + name + "Forwarded\"";
            sql += ", (select count(*) from (" + KindSql(kind).Replace("{st}", "@p11") + ") x) as \"" + name + "Approved\"";
        }
        object[] values = Values(date, date, empId, shift, levels, "", "", 0, 0, 0, "Both", "Approved");
        Array.Resize(ref values, 14);
        values[12] = "Pending";
        values[13] = "Forwarded";
        return DbHelper.GetDataSet(sql, values);
    }
}
