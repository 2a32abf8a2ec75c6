using System.Data;
using DataAccessLayer;

/// <summary>The dashboard's employee total and approval counts for a day, a shift and org nodes (the tiles count their reports' rows, GetReports).</summary>
public partial class Dashboard
{
    // @p0 the day (yyyy-MM-dd), @p1 employee code, @p2 shift (0 all), @p3 node list; @p4 Pending, @p5 Forwarded, @p6 Approved.
    // The employee's shift on the day: the processed day's shift, else the general shift.
    const string Scope = " not e.isdeleted and e.employee_status and not e.report_exclude" +
        " and e.levelid = any(string_to_array(@p3, ',')::int[]) and (@p1 = '' or lower(e.employee_code_id) = lower(@p1))" +
        " and (@p2 = 0 or coalesce((select d.shift_id from ta_tbl_processeddata d where d.employee_id = e.employee_id and d.date = @p0::date), e.shift_id) = @p2)";

    // Each kind of application on the day: its count column's prefix and its rows; {st} stands for the status.
    static readonly string[,] Kinds =
    {
        { "Leave", "ta_tbl_leaveapplication a join ta_tbl_employee e on e.employee_id = a.employee_id where a.leave_fromdate <= @p0::date and a.leave_todate >= @p0::date and a.status = {st}" },
        { "Onduty", "ta_tbl_onduty a join ta_tbl_employee e on e.employee_id = a.employee_id where a.onduty_fromdate <= @p0::date and a.onduty_todate >= @p0::date and a.onduty_status = {st}" },
        { "Permission", "ta_tbl_permission a join ta_tbl_employee e on e.employee_id = a.employee_id where a.permission_date = @p0::date and a.permission_status = {st}" }
    };

    /// <summary>One row of counts for a day: TotalEmployee and the approvals (LeavePending, LeaveForwarded, LeaveApproved, Onduty..., Permission...).</summary>
    public DataSet SelectDashboardDetails(string date, int shift, string levels, string empId)
    {
        string sql = "select (select count(*) from ta_tbl_employee e where" + Scope + ") as \"TotalEmployee\"";
        string[] statuses = { "Pending", "Forwarded", "Approved" };
        for (int k = 0; k < Kinds.GetLength(0); k++)
        {
            for (int s = 0; s < statuses.Length; s++)
            {
                sql += ", (select count(*) from " + Kinds[k, 1].Replace("{st}", "@p" + (4 + s)) + " and" + Scope + ") as \"" + Kinds[k, 0] + statuses[s] + "\"";
            }
        }
        return DbHelper.GetDataSet(sql, date, empId ?? "", shift, levels ?? "", statuses[0], statuses[1], statuses[2]);
    }
}
