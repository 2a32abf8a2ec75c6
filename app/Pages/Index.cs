/*
 * Handles the login button. One query looks for a live, active employee whose code matches without
 * regard to case and whose password matches, together with the group's flags. On a match, it
 * clears the session, fills it with identity, group, rights, format and setting values, logs the
 * login, caches the address, and goes to the dashboard. Otherwise it shows a message and stays on
 * the page.
 */
using System;
using System.Data;
using System.Reflection;
using System.Resources;
using System.Web;
using System.Web.Caching;
using System.Web.UI.WebControls;
using DataAccessLayer;

/// <summary>The start page: logs a user in against the database and sets the session values the pages read.</summary>
public class Index : System.Web.UI.Page
{
    protected TextBox txtUserId;
    protected TextBox txtPassword;
    protected Button btnLogin;
    protected Label lblMessage;

    protected void btnLogin_Click(object sender, EventArgs e)
    {
        DataSet ds = DbHelper.GetDataSet(
            "select e.employee_id, e.employee_code_id, e.emailid, e.levelid, e.gradelevel, g.usergroup_id, g.groupname, g.isindividualuser, g.hasspecialrights, g.reportsbasedon, g.isdashboardenable " +
            "from ta_tbl_employee e join ta_tbl_usergroup g on g.usergroup_id = e.usergroup_id " +
            "where lower(e.employee_code_id) = lower(@p0) and e.password = @p1 and not e.isdeleted and e.employee_status",
            txtUserId.Text.Trim(), txtPassword.Text);
        if (ds.Tables[0].Rows.Count == 0)
        {
            // The message always comes from the English resources, because no session language is
            // set before login.
            lblMessage.Text = new ResourceManager("Resources.resource_en", Assembly.Load("App_GlobalResources")).GetString("Alert_InvalidUserNameOrPassword");
            return;
        }
        DataRow user = ds.Tables[0].Rows[0];
        int groupId = Convert.ToInt32(user["usergroup_id"]);
        string groupName = Convert.ToString(user["groupname"]);
        string employeeId = Convert.ToString(user["employee_code_id"]);

        // Clearing first drops every value of any earlier login before the new ones are written.
        Session.Clear();
        Session["Session_ActiveLanguage"] = "Resources.resource_en";
        Session["SiteMapProvider"] = "SiteMap";
        Session["GridCSS"] = ResolveUrl("~/Styles/site.css");
        Session["EmpAutoID"] = Session["EmpAutoId"] = Convert.ToInt32(user["employee_id"]);
        Session["EmployeeId"] = employeeId;
        Session["EmployeeCodeId"] = employeeId;
        Session["User"] = employeeId;
        Session["loginEmailId"] = Convert.ToString(user["emailid"]);
        Session["userGroup_Id"] = groupId;
        Session["UserGroupName"] = groupName;
        Session["GradeLevel"] = Convert.ToString(user["gradelevel"]);
        Session["LevelId"] = Convert.ToString(user["levelid"]);
        Session["IndividualUsers"] = Convert.ToString(user["isindividualuser"]);
        Session["HasSpecialRights"] = Convert.ToString(user["hasspecialrights"]);
        Session["ReportsBasedOn"] = Convert.ToString(user["reportsbasedon"]);
        Session["IsDashboardEnable"] = Convert.ToBoolean(user["isdashboardenable"]) ? "Yes" : "No";
        // LevelRights is an ascending comma list of node ids, for example "3,7,12": every live
        // node for SuperAdmin, otherwise the group's own nodes. When the group has no nodes, the
        // result converts to an empty string.
        Session["LevelRights"] = Convert.ToString(groupName == "SuperAdmin"
            ? DbHelper.Scalar("select string_agg(levelid::text, ',' order by levelid) from ta_tbl_orglevelnode where not isdeleted")
            : DbHelper.Scalar("select string_agg(levelid::text, ',' order by levelid) from ta_tbl_usergrouplevel where usergroup_id = @p0", groupId));

        // Only the first row by dateformat_id is used, and the code expects that row to exist.
        DataRow formats = DbHelper.GetDataSet("select mdateformat, mtimeformat, idateformat, itimeformat from ta_tbl_dateformat order by dateformat_id limit 1").Tables[0].Rows[0];
        Session["MDateFormat"] = Convert.ToString(formats["mdateformat"]);
        Session["MTimeFormat"] = Convert.ToString(formats["mtimeformat"]);
        Session["IDateFormat"] = Convert.ToString(formats["idateformat"]);
        Session["ITimeFormat"] = Convert.ToString(formats["itimeformat"]);
        // As with the formats, the first settings row by setting_id is used and must exist.
        DataRow settings = DbHelper.GetDataSet("select weekstartday, weekendday, monthstartday, monthendday, applnmode from ta_tbl_applicationsetting order by setting_id limit 1").Tables[0].Rows[0];
        Session["ApplnMode"] = Convert.ToBoolean(settings["applnmode"]);
        Session["WeekStartDay"] = Convert.ToString(settings["weekstartday"]);
        Session["WeekEndDay"] = Convert.ToString(settings["weekendday"]);
        Session["MonthStartDay"] = Convert.ToString(settings["monthstartday"]);
        Session["MonthEndDay"] = Convert.ToString(settings["monthendday"]);
        // This is the absolute address of the sanctions page: scheme, host and port followed by
        // the application path.
        Session["HostServerURL"] = Request.Url.GetLeftPart(UriPartial.Authority) + ResolveUrl("~/Transactions/TA_UI_Transaction_Sanctions.aspx");

        string ip = Request.UserHostAddress;
        DbHelper.Execute("insert into ta_tbl_loginlog (employee_id, employee_code_id, ipaddress) values (@p0, @p1, @p2)", Session["EmpAutoID"], employeeId, ip);
        // The entry is keyed by the upper-cased code and holds "address,time". Its sliding expiry
        // equals the session timeout in minutes.
        Cache.Insert(employeeId.ToUpper(), ip + "," + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss tt"), null, Cache.NoAbsoluteExpiration, TimeSpan.FromMinutes(Session.Timeout));
        Response.Redirect("DashBoard.aspx");
    }
}
