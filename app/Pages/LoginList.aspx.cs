/*
 * Shows users currently held in the application cache as logged in and lets a user with delete
 * rights force them out. Each request loads localized strings from a resource manager chosen by
 * session language, checks rights, then rebuilds the login table from cache entries whose
 * comma-separated value holds an IP address and a login time. The logout click runs after that
 * load, so it relies on the freshly filled table to map selected user ids to cache keys. It
 * removes those entries, then either reloads the list or clears the session and leaves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Resources;
using System.Globalization;
using System.Threading;
using System.Reflection;
using System.Web.Management;
using System.Net.Mail;
using DevExpress.Web;
public class Organization_Settings_LoginList : Base.BasePage
{
    protected Label lbl_HeaderLoginList;
    protected SiteMapPath site;
    protected HiddenField hdnSelectRow;
    protected HiddenField hdnGetAllid;
    protected ASPxGridView grv_LoginList;
    protected LinkButton btn_Logout;

    LoginListEventData loginList = new LoginListEventData();
    EmployeeEventData ObjEmployeeEventData = new EmployeeEventData();
    LeaveEventData objLeave = new LeaveEventData();
    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    DataSet ds_Checkuser = new DataSet();
    /// <summary>
    /// Filled by LoadLoginList during Page_Load and read by the logout handler later in the same
    /// request; it is rebuilt on every request, not kept across postbacks.
    /// </summary>
    DataTable dtLoginList = new DataTable();
    cls_Common objCommon = new cls_Common();
    /// <summary>
    /// Both are set in Page_Load before LoadStrings, LoadLoginList or the click handler read them.
    /// </summary>
    ResourceManager rm;
    CultureInfo ci = null;
    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
        this.grv_LoginList.Styles.CssFilePath = Convert.ToString(Session["GridCSS"]);
        if (!Page.IsPostBack)
        {
            CheckPages(0);
            objCommon.menu("Others", "72");
        }
        string sSessionLanguageFilename = Convert.ToString(Session["Session_ActiveLanguage"]);
        // The session value names the resource base for the active language, which is looked up in
        // the App_GlobalResources assembly.
        rm = new ResourceManager(sSessionLanguageFilename, Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;

        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);
        LoadStrings(ci);
        string s = "";
        s += "<script language='javascript'>";
        // Hands the two localized confirmation texts to the client-side SetAlertMessages function
        // at startup.
        s += "SetAlertMessages('" + rm.GetString("Alert_SureToLogout", ci) + "','" + rm.GetString("Alert_SelectUserIdsToLogout", ci) + "');";
        s += "</script>";
        Page.RegisterStartupScript("SetAlertMessages", s);
        btn_Logout.Focus();
        // Rights are checked before the list is built, so a denied user is redirected before the
        // cache is read.
        UserRights();        
        // Runs on postbacks too, because the logout handler needs the table filled.
        LoadLoginList();       
    }
    protected void btn_Logout_Click(object sender, System.EventArgs e)
    {       
        string s = string.Empty;
        // hdnSelectRow holds the selected user ids as a comma-separated string; with nothing
        // selected the loop is skipped and the else branch below still reloads the list.
        if (hdnSelectRow.Value != string.Empty)
        {
            string[] arr = objLeave.commaStringToArray(hdnSelectRow.Value);
            string cid = ""; string uid = "";
            for (int rows = 0; rows < arr.Length; rows++)
            {
                uid = arr[rows].ToString().ToLower();
                // Single quotes are doubled so the id forms a valid literal in the filter
                // expression; the table keeps its default case-insensitive comparison, so the
                // lower-cased id still matches.
                dtLoginList.DefaultView.RowFilter = "UserId ='" + uid.Replace("'", "''") + "'";
                cid = dtLoginList.DefaultView.Count > 0 ? dtLoginList.DefaultView[0]["ConcurrentUserId"].ToString() : string.Empty;
                // A user counts as logged in only if the upper-cased key still maps to a non-empty
                // cache value.
                string cobj = cid != string.Empty ? Convert.ToString(Page.Cache[cid.ToUpper()]) : string.Empty;
                if (cobj != null && cobj != string.Empty)
                {
                    ObjEmployeeEventData.UpdateLastLogout(uid);
                    System.Web.HttpContext.Current.Cache.Remove(uid.ToUpper());
                }
                // Logging out one's own id is detected here, and the script then sends the browser
                // to Index.aspx instead of back to this list.
                if (uid == Session["EmployeeId"].ToString())
                {
                    s = "alert('" + rm.GetString("Alert_Logged_Out_Successfully", ci) + "');location.replace('../Index.aspx');";
                }
            }
        } 
        // Comparing against the full script text tells whether the own-id case occurred: then the
        // session is cleared, otherwise the script reloads LoginList.aspx.
        if (s == "alert('" + rm.GetString("Alert_Logged_Out_Successfully", ci) + "');location.replace('../Index.aspx');")
        {
            Session.Clear();
        }
        else
        {
            s = "alert('" + rm.GetString("Alert_Logged_Out_Successfully", ci) + "');location.replace('LoginList.aspx');";
        }
        ClientScript.RegisterStartupScript(GetType(), "alertBox", s, true);
    }
    private void LoadStrings(CultureInfo ci)
    {
        lbl_HeaderLoginList.Text = rm.GetString("Org_Login_List", ci);
        btn_Logout.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Logout", ci);
        // Captions are set by column position, so these indexes must follow the grid's column
        // order; column 4 is also the cell rewritten in grv_LoginList_HtmlRowCreated.
        grv_LoginList.Columns[5].Caption = rm.GetString("Reports_Status", ci); 
        grv_LoginList.Columns[2].Caption = rm.GetString("User_Id", ci);
        grv_LoginList.Columns[3].Caption = rm.GetString("IP_Address", ci);
        grv_LoginList.Columns[4].Caption = rm.GetString("Login_Time", ci);       
    }
    private void LoadLoginList()
    {
        DataColumn dccid = new DataColumn("ConcurrentUserId");
        DataColumn dcuid = new DataColumn("UserId");
        DataColumn dcip = new DataColumn("IpAddress");
        DataColumn dctime = new DataColumn("LoginTime");        
        DataColumn dcstatus = new DataColumn("Status");

        dtLoginList.Columns.Add(dccid);
        dtLoginList.Columns.Add(dcuid);  
        dtLoginList.Columns.Add(dcip); 
        dtLoginList.Columns.Add(dctime);
        dtLoginList.Columns.Add(dcstatus);

        // Get all items in Cache and display it to grid.       
        System.Collections.IDictionaryEnumerator CacheEnum = Page.Cache.GetEnumerator();
        DictionaryEntry de;

        de = new DictionaryEntry();
        String val="";
        DataRow dr;
        while (CacheEnum.MoveNext())
        {
            de = (DictionaryEntry)CacheEnum.Entry;

            // Excluding currentyearsetting as cacheitem
            if (de.Key.ToString() != "ActiveYearSetting")
            {
               val= de.Value.ToString();
               string[] arr = val.Split(',');
               
                // Example: a value "A,B,C" gives IpAddress A and LoginTime B, with extra parts
                // ignored; a value without a comma adds no row.
                if( arr.Length > 1)
                {
                    dr = dtLoginList.NewRow();
                    // The cache key is stored as both ids, which is what the logout filter and
                    // cache lookup rely on.
                    dr["ConcurrentUserId"] = de.Key.ToString();
                    dr["UserId"] = de.Key.ToString();
                    dr["IpAddress"] = arr[0].ToString();
                    dr["LoginTime"] = arr[1].ToString();
                    dr["Status"] = rm.GetString("LoginListStatus", ci);
                    dr.EndEdit();
                    dtLoginList.Rows.Add(dr);
                }
            }
        }      

        // Binding LoginList datas into grv_LoginList
        grv_LoginList.DataSource = dtLoginList;
        grv_LoginList.DataBind();
    }
    public void UserRights()
    {
        try
        {
            // Rights are looked up for page 72 and the session's user group, and the first row's
            // privilege flags decide access.
            ds_Checkuser = objCheckUser.checkRights(72, Convert.ToInt32(Session["userGroup_Id"]), "");

            if (ds_Checkuser.Tables[0].Rows.Count > 0)
            {
                if (ds_Checkuser.Tables[0].Rows[0]["viewPrv"] != System.DBNull.Value)
                {
                    if (Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["viewPrv"]) == 0)
                        Response.Redirect("OrganizationLandingPage.aspx");
                }
                // Only a deletePrv of 1 shows the logout button; null or any other value hides it.
                if (ds_Checkuser.Tables[0].Rows[0]["deletePrv"] != System.DBNull.Value && Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["deletePrv"]) == 1)
                    btn_Logout.Visible = true;
                else
                    btn_Logout.Visible = false;
            }
            else
                Response.Redirect("OrganizationLandingPage.aspx");
        }
        catch (ThreadAbortException)
        {
            // Response.Redirect ends the request by throwing ThreadAbortException; rethrowing
            // keeps the catch-all below from treating it as an error and redirecting again.
            throw;
        }
        catch
        {
            // Any other failure, such as a missing table or an unconvertible flag, hides the
            // button and sends the user away.
            btn_Logout.Visible = false;
            Response.Redirect("OrganizationLandingPage.aspx");
        }
    }
    protected void grv_LoginList_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
    {
        if (e.RowType == GridViewRowType.Data)
        {

            Label lbl = (Label)grv_LoginList.FindRowCellTemplateControl(e.VisibleIndex, null, "lblLoginTime");
            lbl.ID = "lblLoginTime";
            string[] LoginTime;
            string getLoginTime = lbl.Text;
            // The text is split on spaces into date, time and designator, e.g. "D T P" gives date
            // D and time "T P"; fewer than three parts would fail the indexing.
            LoginTime = getLoginTime.Split(' ');
            DateTime logdate = Convert.ToDateTime(LoginTime[0]);
            // Date and time are reformatted with the session's MDateFormat and MTimeFormat
            // patterns.
            string Date = logdate.ToString(Session["MDateFormat"].ToString());
            string Time = LoginTime[1] + ' ' + LoginTime[2];

            Time = DateTime.Parse(Time).ToString(Session["MTimeFormat"].ToString());                 
            lbl.Text = Date + ' ' + Time;

            // The formatted text is also written to cell 4, the login time column.
            e.Row.Cells[4].Text = lbl.Text;

        }
    }     
}
