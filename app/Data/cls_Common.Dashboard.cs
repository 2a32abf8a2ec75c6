using System.Data;
using DataAccessLayer;

/// <summary>What the dashboard and the notification bell read: the mandatory-page setting, the news banner, the approver's counts.</summary>
public partial class cls_Common
{
    /// <summary>MandatoryChecking of the application setting.</summary>
    public DataSet GetCheckMandatory()
    {
        return DbHelper.GetDataSet("select mandatorychecking as \"MandatoryChecking\" from ta_tbl_applicationsetting order by setting_id limit 1");
    }

    /// <summary>The current news items of a type: NewsEventTitle, NewsEventDescription.</summary>
    public DataSet getNewsBanner(string newsType)
    {
        return DbHelper.GetDataSet("select newseventtitle as \"NewsEventTitle\", newseventdescription as \"NewsEventDescription\" from ta_tbl_newsevent " +
            "where newstype = @p0 and not isdeleted and coalesce(fromdate, current_date) <= current_date and coalesce(todate, current_date) >= current_date order by newsevent_id",
            newsType);
    }

    /// <summary>The approver's pending (as reporting-to person) and forwarded (as sanction authority) applications; a SuperAdmin
    /// sees all. LevelID is the company node of the approver; IsReportingto / IsSanctionto count the employees the approver answers for
    /// (a SuperAdmin: all).</summary>
    public DataSet GetNotification(int empAutoId, string userGroupName)
    {
        const string Mine = "(@p1 = 'SuperAdmin' or x.{0} = @p0)";
        string leave = "from ta_tbl_leaveapplication a join ta_tbl_employee x on x.employee_id = a.employee_id where not x.isdeleted and a.status = ";
        string permission = "from ta_tbl_permission a join ta_tbl_employee x on x.employee_id = a.employee_id where not x.isdeleted and a.permission_status = ";
        string onduty = "from ta_tbl_onduty a join ta_tbl_employee x on x.employee_id = a.employee_id where not x.isdeleted and a.onduty_status = ";
        string pending = "'Pending' and " + string.Format(Mine, "reporting_to") + ")";
        string forwarded = "'Forwarded' and " + string.Format(Mine, "leave_sanc_authority") + ")";
        string sql = "select *, \"PendingLeave\" + \"ForwardLeave\" + \"PendingPermission\" + \"ForwardPermission\" + \"PendingOnduty\" + \"ForwardOnduty\" as \"TotalNotification\" from (select " +
            "(select ta_company_of(levelid) from ta_tbl_employee where employee_id = @p0) as \"LevelID\", " +
            "(select count(*) " + leave + pending + " as \"PendingLeave\", (select count(*) " + leave + forwarded + " as \"ForwardLeave\", " +
            "(select count(*) " + permission + pending + " as \"PendingPermission\", (select count(*) " + permission + forwarded + " as \"ForwardPermission\", " +
            "(select count(*) " + onduty + pending + " as \"PendingOnduty\", (select count(*) " + onduty + forwarded + " as \"ForwardOnduty\", " +
            "(select count(*) from ta_tbl_employee x where not x.isdeleted and " + string.Format(Mine, "reporting_to") + ") as \"IsReportingto\", " +
            "(select count(*) from ta_tbl_employee x where not x.isdeleted and " + string.Format(Mine, "leave_sanc_authority") + ") as \"IsSanctionto\") c";
        return DbHelper.GetDataSet(sql, empAutoId, userGroupName ?? "");
    }
}
