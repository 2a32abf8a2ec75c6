// Approvals: SQL pieces the approval data members share (the org-node filter, the date texts, the filter of the approval lists).
using System;
using System.Web;

internal static class ApprovalSql
{
    /// <summary>The employee e of the lists: node (@p0), card (@p1), name (@p2), code (@p3), category (@p4), type (@p5),
    /// and (@p6, 0 = any) the reporting-to person or sanction authority he answers to.</summary>
    public const string Filter = " not e.isdeleted and (@p0 = 0 or e.levelid in (select ta_nodes_under(@p0))) and coalesce(e.swipecardno, '') ilike '%' || @p1 || '%' " +
        "and (e.employee_firstname || ' ' || coalesce(e.employee_lastname, '')) ilike '%' || @p2 || '%' and e.employee_code_id ilike '%' || @p3 || '%' " +
        "and (@p4 = 0 or e.categoryid = @p4) and (@p5 = 0 or e.typeid = @p5) and (@p6 = 0 or e.reporting_to = @p6 or e.leave_sanc_authority = @p6) ";

    public const string Name = "trim(e.employee_firstname || ' ' || coalesce(e.employee_lastname, ''))";

    /// <summary>The values of Filter, then from (@p7), to (@p8), status (@p9, "All" = any) and the user's date format for to_char (@p10).</summary>
    public static object[] Values(int node, string card, string name, string code, int category, int type, int approver, string from, string to, string status)
    {
        return new object[] { node, card ?? "", DataAccessLayer.DbHelper.Unquote(name) ?? "", DataAccessLayer.DbHelper.Unquote(code) ?? "", category, type, approver,
            string.IsNullOrEmpty(from) ? DateTime.MinValue : DateTime.Parse(from).Date, string.IsNullOrEmpty(to) ? DateTime.MaxValue.Date : DateTime.Parse(to).Date,
            string.IsNullOrEmpty(status) ? "All" : status, UserDateFormat };
    }

    /// <summary>The to_char pattern of the user's date format (Session MDateFormat).</summary>
    public static string UserDateFormat
    {
        get
        {
            string format = Convert.ToString(HttpContext.Current.Session["MDateFormat"]);
            return (format == "" ? "dd/MM/yyyy" : format).Replace("yyyy", "YYYY").Replace("MMM", "Mon").Replace("dd", "DD");
        }
    }
}
