/*
 * Serves the detailed attendance report page: it fills the filter controls, checks the entered
 * dates, and acts on one of three buttons. View opens a report viewer window through a query
 * string. Save, used when the page runs in the email-scheduler popup, packs the filters into a
 * comma-separated string. Export builds an Excel workbook with NPOI and streams it back. Page_Load
 * runs before every button handler and sets the shared state they read: the resource manager, the
 * converted date strings and the individual-user flag. The saved filter string written by
 * btnSave_Click is parsed back by position in Page_Load, so its field order must stay in step on
 * both sides.
 */
using System;
using System.Data;
using System.Threading;
using System.Text;
using System.Resources;
using System.IO;
using System.Globalization;
using System.Reflection;
using System.Web;
using BusinessAccessLayer;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using ListItem = System.Web.UI.WebControls.ListItem;
using ServerValidateEventArgs = System.Web.UI.WebControls.ServerValidateEventArgs;

public partial class Reports_TA_UI_Report_DetailAttendance : Base.BasePage
{
    /// <summary>
    /// Looks up the user's rights on report page 30 in UserRights, and whether the user group is an
    /// individual user in Page_Load.
    /// </summary>
    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    DataSet ds_Checkuser = new DataSet();
    /// <summary>
    /// rm and ci are set at the start of every Page_Load; LoadStrings, the validators and the alert
    /// scripts all read them, so they must be assigned before any of those run.
    /// </summary>
    ResourceManager rm;
    CultureInfo ci;

    /// <summary>
    /// strFromdate and strTodate hold the From and To boxes after DateConvertion with the session
    /// date format. Page_Load refreshes them on each request, and the View and Export handlers read
    /// them instead of the text boxes.
    /// </summary>
    string strFromdate;
    string gstrDateFormat;
    string strTodate;

    GetReports rptEmp = new GetReports();
    Rpt_Common rptcommon = new Rpt_Common();
    EmployeeEventData objEmployee = new EmployeeEventData();
    cls_Common objCommon = new cls_Common();
    /// <summary>
    /// Set in Page_Load from CheckIndividualUser. When it is 1 or more, every handler ignores the
    /// employee filter boxes and uses the session's own employee code instead.
    /// </summary>
    int intIndividualUser;
    /// <summary>
    /// Scratch value reused for each minutes-to-hh:mm conversion in the export.
    /// </summary>
    TimeSpan result;
    /// <summary>
    /// True when the normal report option is checked. View passes it in the query string as "True"
    /// or "False".
    /// </summary>
    bool blnNormal;

    /// <summary>
    /// Order matters: the resource manager is built before LoadStrings, and the rights check runs
    /// before any controls are filled. On the first load the saved filters are applied after the
    /// dropdowns are bound, so the selected values can be found.
    /// </summary>
    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);

        if (!Page.IsPostBack)
        {
            CheckPages(0);
            objCommon.menu("Attendance Reports", "30");
        }

        // The session language name is used as the resource base name inside App_GlobalResources;
        // every rm.GetString call on this page depends on it.
        string culturevalue = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new ResourceManager(culturevalue, Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;
        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);

        // LoadStrings renames the first item of the category and type lists, so both lists must
        // already hold at least one item at this point.
        LoadStrings(ci);
        //Alert Msg
        string str = "";
        // Passes the localized alert texts to client-side functions, so the page's script
        // validation shows messages in the active language.
        str = "<script language='javascript'>";
        str = str + "MaxLengthh('" + rm.GetString("Alert_MaximumLengthis", ci) + "');";
        str = str + "SetAlertMessages('" + rm.GetString("Alert_EnterFromDate", ci) + "','" + rm.GetString("Alert_Holiday_EnterToDate", ci) + "');";
        str = str + "SetAlertCheckDate('" + rm.GetString("Alert_Validmonthdatefourdigit", ci) + "','" + rm.GetString("Alert_Validdatemonthfourdigit", ci) + "','" + rm.GetString("Alert_Invalidyearentry", ci) + "','" + rm.GetString("Alert_Invalidmonthentry", ci) + "','" + rm.GetString("Alert_Invaliddateentry", ci) + "','" + rm.GetString("Alert_IncorrectdateformatDDMONYYYY", ci) + "','" + rm.GetString("Alert_Entertime", ci) + "','" + rm.GetString("Alert_Invalidvalueforhours", ci) + "','" + rm.GetString("Alert_Invalidvalueforminutes", ci) + "','" + rm.GetString("Alert_Invalidtimeformat1", ci) + "','" + rm.GetString("Alert_PleaseentervalidDateandTime", ci) + "','" + rm.GetString("Alert_ValiddatemonthMMDDYYHHMM", ci) + "','" + rm.GetString("Alert_ValiddatemonthMMDDYYHHMMTT", ci) + "','" + rm.GetString("Alert_validdatetime", ci) + "','" + rm.GetString("Alert_Invalidvalueforhours", ci) + "','" + rm.GetString("Alert_Invalidvalueforminites", ci) + "');";
        str += "</script>";
        Page.RegisterStartupScript("SetAlertMessages", str);

        // May redirect to the reports landing page before any data is loaded; see UserRights.
        UserRights();

        if (!IsPostBack)
        {
            // Only on the first request; on postbacks the dropdown items come back from view
            // state.
            BindingEmployeeCategoryandType();

            FillDesignation();
            // Source=Email means the page runs inside the scheduler popup: the date range and View
            // row are hidden and the Save row is shown. Any other Source value leaves the
            // visibility set by the markup.
            if (Request.QueryString["Source"] != null)
            {
                if (Convert.ToString(Request.QueryString["Source"]) == "Email")
                {
                    divdateTime.Visible = false;
                    trView.Visible = false;
                    trSave.Visible = true;
                }
            }
            else
            {
                divdateTime.Visible = true;
                trView.Visible = true;
                trSave.Visible = false;
            }

            // A schedule being edited fills the filters from the database, but only when no filter
            // string is waiting in the session; otherwise the next branch restores from the
            // session.
            if (Request.QueryString["ScheduleId"] != null && Convert.ToString(Session["hdnReportFilters"]) == string.Empty)
            {
                string val = hdnReportFilters.Value;
                string script = "<script language='javascript' type='text/javascript'>";
                script += "GethiddenValue();";
                script += " </script>";
                this.RegisterStartupScript("setScript", script);

                if (Request.QueryString["ScheduleId"] != null)
                {
                    DataSet ds = new DataSet();
                    // Reads only the first row of the first table; if either is empty the controls
                    // keep their defaults.
                    ds = rptEmp.GetEmailSchedulerFilterDetails(Convert.ToInt32(Request.QueryString["ScheduleId"]));
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            txtEmpId.Text = Convert.ToString(ds.Tables[0].Rows[0]["empid"]);
                            // Stored names have their apostrophes doubled, so "''" is turned back
                            // into a single "'" for display.
                            txtEmployeeName.Text = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeName"]).Replace("''", "'");
                            ddlEmpCatagory.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeCategory"]);
                            ddlEmpType.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeType"]);
                            txtSwipeCard.Text = Convert.ToString(ds.Tables[0].Rows[0]["EmpSwipeCard"]);
                            ddlDesignation.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["DesignationID"]);
                            ddlGender.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["Gender"]);

                            // Kept for the scheduler's parent company.
                            Session["EMailParentId"] = Convert.ToString(ds.Tables[0].Rows[0]["ParentID"]);
                        }
                    }
                }
            }
            else if (Convert.ToString(Session["hdnReportFilters"]) != string.Empty)
            {
                // Parses the string built by btnSave_Click, for example "@fromDat= Duration_From
                // ,@ToDat= Duration_To ,@empId=E1~E2,...". Splitting on ',' gives one "name=value"
                // segment per filter in a fixed order: 0 from, 1 to, 2 empId, 3 name, 4 level, 5
                // user group, 6 grade, 7 swipe card, 8 category, 9 type, 10 parent id, 11
                // designation, 12 gender.
                string sFilters = Convert.ToString(Session["hdnReportFilters"]);
                string[] str1 = new string[50];
                string[] str3 = new string[50];

                // Split returns a new array, so the 50-slot array created above is replaced here.
                // str3 keeps its 50 slots and can hold at most 50 segments.
                str1 = sFilters.Split(',');

                for (int i = 0; i < str1.Length; i++)
                {
                    string[] str2 = new string[5];
                    str2 = str1[i].Split('=');
                    // Takes the text between the first and second '=' of each segment. A segment
                    // with no '=' would throw, which is why the save side replaces commas inside
                    // values with '~'.
                    str3[i] = str2[1];
                }
                // Reverses the save-side encoding: '~' becomes ',' again and doubled apostrophes
                // become single ones. For example "O''Neil~Ray" shows as "O'Neil,Ray".
                txtEmployeeName.Text = Convert.ToString(str3[3]).Replace("~", ",").Replace("''", "'");
                txtEmpId.Text = Convert.ToString(str3[2]).Replace("~", ",");
                ddlEmpCatagory.SelectedValue = Convert.ToString(str3[8]);
                ddlEmpType.SelectedValue = Convert.ToString(str3[9]);
                ddlDesignation.SelectedValue = Convert.ToString(str3[11]);
                ddlGender.SelectedValue = Convert.ToString(str3[12]);
                Session["EMailParentId"] = Convert.ToString(str3[10]);
            }

            if (Session["parentLevelId"] != null || Convert.ToInt16(Session["parentLevelId"]) != 0)
            {
                Session["parentLevelId"] = null;
            }

            // Attributes on ListItems are not kept across postbacks, so the designation tooltips
            // are re-added just before each render.
            ddlDesignation.PreRender += new EventHandler(LB_PreRender);
            Hidden1.Value = Convert.ToString(Session["IDateFormat"]);
            
            // Defaults the range to the first day of the current month through today, formatted
            // with the session's display date format.
            txtFromDate.Text = Convert.ToDateTime(objCommon.CurrentMonthStartDate()).ToString(Convert.ToString(Session["MDateFormat"]));
            txtToDate.Text = Convert.ToDateTime(DateTime.Now.ToShortDateString()).ToString(Convert.ToString(Session["MDateFormat"]));
        }
        else
        {

            // Repeats the first-load visibility rules on every postback, so the popup layout holds
            // after Save or Export posts back.
            if (Request.QueryString["Source"] != null)
            {
                if (Convert.ToString(Request.QueryString["Source"]) == "Email")
                {
                    divdateTime.Visible = false;
                    trView.Visible = false;
                    trSave.Visible = true;
                }
            }
            else
            {
                divdateTime.Visible = true;
                trView.Visible = true;
                trSave.Visible = false;
            }
        }

        // Individual users see only their own data: the organization-level placeholder, the
        // employee filter block and the swipe card box are removed from the page.
        intIndividualUser = objCheckUser.CheckIndividualUser(Convert.ToString(Session["UserGroupName"]));
        if (intIndividualUser >= 1)
        {
            PlaceHolderDetailedAttendance.Controls.Clear();
            divEmployeeDetails.Visible = false;
            lblEmpSwipe.Visible = false;
            txtSwipeCard.Visible = false;
        }

        // Converts both boxes on every request. The validators and the View and Export handlers
        // run after Page_Load, so they see the values posted with that request.
        gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
        strFromdate = txtFromDate.Text;
        strFromdate = objCommon.DateConvertion(gstrDateFormat, strFromdate);
        strTodate = txtToDate.Text;
        strTodate = objCommon.DateConvertion(gstrDateFormat, strTodate);

        // Page_PreInit switches any request that has a Source query value to this popup master
        // page; the normal header is hidden there.
        if (Convert.ToString(Page.MasterPageFile) == "TA_Popup_Report_MasterPage.master")
        {
            conHeader.Visible = false;
        }
        

    }
    /// <summary>
    /// The master page can only be changed this early in the page lifecycle, which is why the
    /// Source check lives here and not in Page_Load.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        if (Request.QueryString["Source"] != null)
        {
            this.Page.MasterPageFile = "TA_Popup_Report_MasterPage.master";
        }
    }
    /// <summary>
    /// Fills the category and type dropdowns with an empty filter string. Each list is bound only
    /// when its first table has rows, and each item gets a title attribute so long names show as a
    /// tooltip.
    /// </summary>
    private void BindingEmployeeCategoryandType()
    {
        DataSet dsCategory = new DataSet();
        dsCategory = objEmployee.SelectCategoryDetailsEmployee("");
        if (dsCategory != null)
        {
            // Tables[0] is read whenever the DataSet is non-null, so a returned DataSet with no
            // tables would throw here.
            if (dsCategory.Tables[0].Rows.Count > 0)
            {
                ddlEmpCatagory.DataSource = dsCategory;
                ddlEmpCatagory.DataTextField = "CategoryName";
                ddlEmpCatagory.DataValueField = "CategoryId";
                ddlEmpCatagory.DataBind();
            }
            dsCategory.Dispose();

            // Runs even when nothing was bound, so any items already in the markup also get
            // tooltips.
            foreach (ListItem item in ddlEmpCatagory.Items)
            {
                item.Attributes.Add("title", item.Text);
            }
        }
       
        DataSet dsType = new DataSet();
        dsType = objEmployee.SelectTypeDetailsEmployee("");
        if (dsType != null)
        {
            if (dsType.Tables[0].Rows.Count > 0)
            {
                ddlEmpType.DataSource = dsType;
                ddlEmpType.DataTextField = "TypeName";
                ddlEmpType.DataValueField = "TypeId";
                ddlEmpType.DataBind();
            }
            dsType.Dispose();

            foreach (ListItem item in ddlEmpType.Items)
            {
                item.Attributes.Add("title", item.Text);
            }
        }
    }

    /// <summary>
    /// Server check for the From date. After converting with the session format, the date is valid
    /// when it is today or earlier. Any conversion or parse error marks it invalid without a
    /// message.
    /// </summary>
    public void ValidateFromDate(object s, ServerValidateEventArgs e)
    {
        try
        {
            strFromdate = txtFromDate.Text;
            gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
            strFromdate = objCommon.DateConvertion(gstrDateFormat, strFromdate);

            // Today at midnight, so the subtraction below counts whole days.
            DateTime dttoday = Convert.ToDateTime(DateTime.Today.Date);

            DateTime dtfromdate = DateTime.Parse(strFromdate);
            TimeSpan daydifference = dtfromdate.Subtract(dttoday);

            // TimeSpan.Days truncates. A From date of tomorrow gives 1 and fails with the
            // localized alert; today gives 0 and passes.
            int days = daydifference.Days;
            if (days <= 0)//function checks whether selected date is not greater than selected date
            {
                e.IsValid = true;
            }
            else
            {
                Message(rm.GetString("Alert_EnterValidFromDate", ci));
                e.IsValid = false;
            }
        }
        catch
        {
            e.IsValid = false;

        }
    }
    /// <summary>
    /// Same rule as ValidateFromDate, applied to the To box: it must not be later than today.
    /// </summary>
    public void ValidateToDate(object s, ServerValidateEventArgs e)
    {
        try
        {
            gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
            strTodate = txtToDate.Text;
            strTodate = objCommon.DateConvertion(gstrDateFormat, strTodate);

            DateTime dttoday = Convert.ToDateTime(DateTime.Today.Date);

            DateTime dttodate = DateTime.Parse(strTodate);
            TimeSpan daydifference = dttodate.Subtract(dttoday);

            // Example: a To date two days ahead gives Days = 2, so the Alert_EnterValidToDate
            // message is shown and the check fails.
            int days = daydifference.Days;
            if (days <= 0)//function checks whether selected date is not greater than selected date
            {
                e.IsValid = true;
            }
            else
            {
                Message(rm.GetString("Alert_EnterValidToDate", ci));
                e.IsValid = false;
            }
        }
        catch
        {
            e.IsValid = false;

        }
    }

    /// <summary>
    /// Checks that To is not before From. Both boxes are converted with the session format and then
    /// parsed. The exception handler leaves IsValid unchanged.
    /// </summary>
    public void CompareDate(object s, ServerValidateEventArgs e)
    {
        try
        {
            strFromdate = txtFromDate.Text;
            strTodate = txtToDate.Text;

            gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
            strTodate = objCommon.DateConvertion(gstrDateFormat, strTodate);
            strFromdate = objCommon.DateConvertion(gstrDateFormat, strFromdate);

            DateTime todate = DateTime.Parse(strTodate);
            DateTime fromdate = DateTime.Parse(strFromdate);

            // Example: From 10th and To 9th of the same month gives -1 and fails; equal dates give
            // 0 and pass.
            TimeSpan daydifference = todate.Subtract(fromdate);
            int days = daydifference.Days;
            if (days >= 0)//function checks whether selected date is not greater than selected date
            {
                e.IsValid = true;
            }
            else
            {
                Message(rm.GetString("Alert_SelectvaliddatecomparewithFromdate", ci));
                e.IsValid = false;
            }

        }
        catch
        {

        }
    }


    /// <summary>
    /// Fills every visible caption from the resource manager for the given culture. The buttons get
    /// two non-breaking spaces in front of their text, leaving room for an icon.
    /// </summary>
    private void LoadStrings(CultureInfo ci)
    {
        //Page Labels
        lblFilter.Text = rm.GetString("lblFilter", ci);
        btn_View.Text = "&nbsp;&nbsp;" + rm.GetString("btn_View", ci);
        lblDetailedAttendanceReport.Text = rm.GetString("Reports_DetailedAttendance_DetailedAttendanceReport", ci);
        lblEmployeeName.Text = rm.GetString("Reports_EmployeeName", ci);
        lblEmployeeId.Text = rm.GetString("email_EmployeeId", ci);
        lblTimePeriod.Text = rm.GetString("Reports_TimePeriod", ci);
        lblFrom.Text = rm.GetString("Reports_From", ci);
        lblTo.Text = rm.GetString("Reports_To", ci);
        
        lblEmpSwipe.Text = rm.GetString("TerminalDataType_Card_No", ci);

        reqFromDate.ErrorMessage = rm.GetString("Validator_PleaseselectFromDate", ci);
        reqToDate.ErrorMessage = rm.GetString("Validator_PleaseselectToDate", ci);
        lblDesignation.Text = rm.GetString("EmployeeMaster_Designation", ci);
        lblGender.Text = rm.GetString("EmployeeMaster_Gender", ci);

        lblEmpCategory.Text = rm.GetString("Master_Category", ci);
        lblEmpType.Text = rm.GetString("Master_Type", ci);
        // Replaces the text of the first entry, the placeholder, in both lists with the localized
        // "Select" word.
        ddlEmpCatagory.Items[0].Text = rm.GetString("Select", ci);
        ddlEmpType.Items[0].Text = rm.GetString("Select", ci);

        btnSave.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Save", ci);
        btnBack.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Cancel", ci);
        lblDateFilter.Text = rm.GetString("lbl_DateFilter", ci);
        btn_Export.Text = "&nbsp;&nbsp;" + rm.GetString("btn_ExporttoExcel", ci);

        rbCustom.Text = rm.GetString("rb_Custom", ci);
        rbpreviousMonth.Text = rm.GetString("rb_PreviousMonth", ci);
        rbpreviousweek.Text = rm.GetString("rb_PreviousWeek", ci);
        rbThisMonth.Text = rm.GetString("rb_ThisMonth", ci);
        rbThisweek.Text = rm.GetString("rb_ThisWeek", ci);
    }
    /// <summary>
    /// Reads the view right on report 30 for the session user group. With no rights row the user is
    /// sent to the landing page; otherwise View is shown when viewPrv is 1 or NULL and hidden for
    /// any other value.
    /// </summary>
    private void UserRights()
    {
        ds_Checkuser = objCheckUser.checkRights(30, Convert.ToInt32(Session["userGroup_Id"]), "viewPrv");
        if (ds_Checkuser.Tables[0].Rows.Count > 0)
        {
            // A NULL right counts as allowed.
            if (ds_Checkuser.Tables[0].Rows[0]["viewPrv"] == DBNull.Value || Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["viewPrv"]) == 1)
            {
                btn_View.Visible = true;
            }
            else
            {
                btn_View.Visible = false;
            }
        }
        else
        {
            // Response.Redirect ends the current request, so nothing later in Page_Load runs for
            // this user.
            Response.Redirect("ReportsLandingPage.aspx");
        }
    }
    /// <summary>
    /// Binds designations, with TitleName shown and TitleId as the value, when rows exist, then
    /// adds tooltips as the category list does.
    /// </summary>
    private void FillDesignation()
    {
        DataSet dsDesig = new DataSet();
        dsDesig = objEmployee.select_CommonDesignation();
        if (dsDesig != null)
        {
            if (dsDesig.Tables[0].Rows.Count > 0)
            {
                ddlDesignation.DataSource = dsDesig;
                ddlDesignation.DataTextField = "TitleName";
                ddlDesignation.DataValueField = "TitleId";
                ddlDesignation.DataBind();
            }
            dsDesig.Dispose();

            foreach (ListItem item in ddlDesignation.Items)
            {
                item.Attributes.Add("title", item.Text);
            }
        }
    }

    /// <summary>
    /// Hooked to ddlDesignation.PreRender on the first load; re-adds the title attributes, which
    /// are not kept across postbacks.
    /// </summary>
    private void LB_PreRender(object sender, EventArgs e)
    {
        foreach (ListItem item in ddlDesignation.Items)
        {
            item.Attributes.Add("title", item.Text);
        }
    }

    /// <summary>
    /// Runs after Page_Load and the validators. When the page is valid it writes a script that
    /// opens the report viewer in a new window, passing every filter in the query string.
    /// </summary>
    protected void btn_View_Click(object sender, EventArgs e)
    {
        try
        {
            if (Page.IsValid)
            {
                string dtFrom = "";
                string dtTo = "";

                // An empty box sends an empty date; otherwise the value converted in Page_Load is
                // used.
                if (txtFromDate.Text != "")
                    dtFrom = strFromdate;

                if (txtToDate.Text != "")
                    dtTo = strTodate;

                string empID = "";
                string empName = string.Empty;
                string LevelID = string.Empty;

                // Individual users are limited to their own employee code, with no name or level
                // filter.
                if (intIndividualUser >= 1)
                {
                    empName = string.Empty;
                    LevelID = string.Empty;
                    empID = Convert.ToString(Session["EmployeeCodeId"]);
                }
                else
                {
                    string selectedEmployeeName = Convert.ToString(txtEmployeeName.Text);
                    empID = Convert.ToString(txtEmpId.Text).Trim();
                    // Apostrophes in the name are doubled before sending, matching what the report
                    // side expects for the stored name text.
                    empName = txtEmployeeName.Text.Replace("'", "''");
                    LevelID = rptcommon.getNodes(Convert.ToInt16(Session["parentLevelId"]), Convert.ToString(Session["LevelRights"]));

                }
                // With the normal option unchecked the graph option is assumed, and Normal=False
                // is sent.
                if (rbtNormalReport.Checked)
                {
                    blnNormal = true;
                }
                else
                {
                    blnNormal = false;
                }

                string str = "";
                str += "<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>";
                str += "<meta http-equiv='X-UA-Compatible' content='IE=edge' />";
                str += "<script language='javascript'>";
                // Each free-text value is URL-encoded. The dropdown values go through
                // Convert.ToInt32, so each selected value must be numeric, or the handler stops in
                // the catch and no window opens.
                string reportUrl = "TA_UI_Report_ReportViewer.aspx?ReportName=DetailedAttendance&dtFrom=" + HttpUtility.UrlEncode(dtFrom) + "&dtTo=" + HttpUtility.UrlEncode(dtTo) + "&empid=" + HttpUtility.UrlEncode(empID) + "&shft=0&EmpName=" + HttpUtility.UrlEncode(empName) + "&Level=" + HttpUtility.UrlEncode(LevelID) + "&EmpCategory=" + Convert.ToInt32(ddlEmpCatagory.SelectedValue) + "&EmpType=" + Convert.ToInt32(ddlEmpType.SelectedValue) + "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) + "&UserGroupName=" + HttpUtility.UrlEncode(Convert.ToString(Session["UserGroupName"])) + "&GradeLevel=" + HttpUtility.UrlEncode(Convert.ToString(Session["GradeLevel"])) + "&Normal=" + blnNormal + "&SwipeCard=" + HttpUtility.UrlEncode(txtSwipeCard.Text.Trim()) + "" + "&Designation=" + Convert.ToInt32(ddlDesignation.SelectedValue) + "" + "&Gender=" + HttpUtility.UrlEncode(ddlGender.SelectedValue);
                // The URL is JavaScript-string-encoded so quotes or backslashes in it cannot break
                // the window.open string literal.
                str += "window.open('" + HttpUtility.JavaScriptStringEncode(reportUrl) + "','','left=10px, top=60px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                str += "</script>";
                // Response.Write puts the script ahead of the page markup, so it runs as soon as
                // the response loads.
                Response.Write(str);
            }
        }
        catch (Exception ex)
        {
            System.Diagnostics.Trace.TraceError(ex.ToString());
        }
    }


    /// <summary>
    /// Popup mode only. Builds the filter string that Page_Load parses back, stores it in the
    /// session and copies it into the parent page's hidden fields, then closes the modal.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (Page.IsValid)
            {

                string empID = "";
                string empName = string.Empty;
                string LevelID = string.Empty;

                if (intIndividualUser >= 1)
                {
                    empName = string.Empty;
                    LevelID = string.Empty;
                    empID = Convert.ToString(Session["EmployeeCodeId"]);
                }
                else
                {
                    string selectedEmployeeName = Convert.ToString(txtEmployeeName.Text);
                    empID = Convert.ToString(txtEmpId.Text).Trim();
                    empName = txtEmployeeName.Text.Replace("'", "''");
                    LevelID = rptcommon.getNodes(Convert.ToInt16(Session["parentLevelId"]), Convert.ToString(Session["LevelRights"]));

                    // Commas are the field separator in the filter string, so any comma inside a
                    // value becomes '~'. For example empId "E1,E2" is stored as "E1~E2", and
                    // Page_Load turns it back.
                    if (LevelID.Contains(","))
                        LevelID = LevelID.Replace(",", "~");

                    if (empName.Contains(","))
                        empName = empName.Replace(",", "~");

                    if (empID.Contains(","))
                        empID = empID.Replace(",", "~");


                }

                // Field order here fixes the positions read in Page_Load (2 = empId, 3 = name, 8 =
                // category, and so on). Adding, removing or moving a field means changing those
                // indexes too.
                StringBuilder sbFilters = new StringBuilder();

                sbFilters.Append("@fromDat= Duration_From ,");
                sbFilters.Append("@ToDat= Duration_To ,");
                sbFilters.Append("@empId=" + empID + ",");
                sbFilters.Append("@EmployeeName=" + (empName) + ",");
                sbFilters.Append("@LevelID=" + (LevelID) + ",");
                sbFilters.Append("@UserGroupName=" + (Convert.ToString(Session["UserGroupName"])) + ",");
                sbFilters.Append("@GradeLevel=" + (Convert.ToString(Session["GradeLevel"])) + ",");
                sbFilters.Append("@EmpSwipeCard=" + Convert.ToString(txtSwipeCard.Text).Trim().Replace("'", "''") + "" + ",");
                sbFilters.Append("@EmployeeCategory=" + ddlEmpCatagory.SelectedValue + ",");
                sbFilters.Append("@EmployeeType=" + ddlEmpType.SelectedValue + ",");

                sbFilters.Append("@ParentId=" + Convert.ToInt32(Session["parentLevelId"]) + ",");
                sbFilters.Append("@DesignationID=" + ddlDesignation.SelectedValue + ",");
                sbFilters.Append("@Gender=" + ddlGender.SelectedValue);

                // Stores the StringBuilder itself; Page_Load reads it with Convert.ToString, which
                // returns its text.
                Session["hdnReportFilters"] = string.Empty;
                Session["hdnReportFilters"] = sbFilters;

                string str = "<script language=\"javascript\">";
                // Writes the filters and the parent level id into the parent window's hidden
                // fields, found by their generated ids. The filter text is
                // JavaScript-string-encoded so apostrophes cannot end the string.
                str += "{window.top.parent.document.getElementById('ctl00_BodyContentPH_hdnFilters').value='" + HttpUtility.JavaScriptStringEncode(sbFilters.ToString()) + "';" + " window.top.parent.document.getElementById('ctl00_BodyContentPH_hdnCompanyId').value='" + Convert.ToInt32(Session["parentLevelId"]) + "';}";

                // Closes the Bootstrap modal in the parent window that hosts this popup.
                str += "parent.$('#myModalReport').modal('hide');";
                str += "</script>";
                Response.Write(str);
            }
        }
        catch
        {

        }
    }
    /// <summary>
    /// Closes the parent's modal without saving anything.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        string str = "<script language='javascript'>";
        str += "parent.$('#myModalReport').modal('hide');";
        str += "</script>";
        this.Page.RegisterStartupScript("close report window", str);
    }
    /// <summary>
    /// Queries the attendance data and writes it as an .xls file. Sheet one holds a title block,
    /// column headers and one row per employee; sheet two holds a legend. The layout depends on the
    /// license check. An empty result shows an alert instead, and any exception is only traced.
    /// </summary>
    protected void btn_Export_Click(object sender, EventArgs e)
    {
        try
        {
            DataSet ds = new DataSet();
            int pageExists = 0;
            string val = "0";

            if (Page.IsValid)
            {
                // val becomes the session employee auto id, unless the reports-based-on flag is
                // missing or "False", in which case it stays "0". Only the licensed branch below
                // uses it.
                if (Session["ReportsBasedOn"] != null)
                {
                    if (Convert.ToString(Session["ReportsBasedOn"]) == "False")
                    {
                        val = "0";
                    }
                    else
                    {
                        val = Convert.ToString(Session["EmpAutoID"]);
                    }
                }


                string dtFrom = "";
                string dtTo = "";
                if (txtFromDate.Text != "")
                    dtFrom = strFromdate;

                if (txtToDate.Text != "")
                    dtTo = strTodate;

                string empID = "";
                string empName = string.Empty;
                string LevelID = string.Empty;

                if (intIndividualUser >= 1)
                {
                    empName = string.Empty;
                    LevelID = string.Empty;
                    empID = Convert.ToString(Session["EmployeeCodeId"]);
                }
                else
                {
                    string selectedEmployeeName = Convert.ToString(txtEmployeeName.Text);
                    empID = Convert.ToString(txtEmpId.Text).Trim();
                    empName = txtEmployeeName.Text.Replace("'", "''");
                    LevelID = rptcommon.getNodes(Convert.ToInt16(Session["parentLevelId"]), Convert.ToString(Session["LevelRights"]));

                }
                if (rbtNormalReport.Checked)
                {
                    blnNormal = true;
                }
                else
                {
                    blnNormal = false;
                }

                // Result 0 selects the first query and the summary layout with OT columns; any
                // other value selects the second query and the leave-type layout.
                pageExists = objCommon.CheckPageExistsInLicense(185);

                if (pageExists == 0)
                {
                    ds = rptEmp.SelectDetailAttend(dtFrom, dtTo, empID, empName, LevelID, Convert.ToString(Session["UserGroupName"]), Convert.ToString(Session["GradeLevel"]), txtSwipeCard.Text, Convert.ToInt16(Session["parentLevelId"]), Convert.ToInt32(ddlDesignation.SelectedValue), ddlGender.SelectedValue, Convert.ToInt16(ddlEmpCatagory.SelectedValue), Convert.ToInt32(ddlEmpType.SelectedValue));
                }
                else
                {
                    ds = rptEmp.SelectDetailAttend(dtFrom, dtTo, empID, empName, LevelID, Convert.ToString(Session["UserGroupName"]), Convert.ToString(Session["GradeLevel"]), txtSwipeCard.Text, Convert.ToInt64(val), Convert.ToInt32(ddlDesignation.SelectedValue), ddlGender.SelectedValue, Convert.ToInt16(Session["parentLevelId"]), 1); //last parameter  '1' indicates export
                }

                DataTable dtHeader = new DataTable();
                // The company header row is only fetched for a non-zero parent level; otherwise
                // dtHeader stays an empty table and the title row is skipped.
                if (Convert.ToInt16(Session["parentLevelId"]) != 0)
                {
                    dtHeader = rptEmp.getHeader(Convert.ToInt16(Session["parentLevelId"]));
                }



                // Checks the table named "Table", which is the name a DataSet gives its first
                // filled table; the layouts below read it as Tables[0].
                if (ds.Tables["Table"] == null || ds.Tables["Table"].Rows.Count == 0)
                {
                    string script = "<script language='javascript'>";
                    script += "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
                    script += "</script>";
                    Page.RegisterStartupScript("Display Message", script);

                    return;
                }


                // create a workbook
                HSSFWorkbook workbook = new HSSFWorkbook();
                // create a worksheet
                ISheet sheet = workbook.CreateSheet("Detailed Attendance Report");
                //Set Print Gridlines and Center it
                sheet.IsPrintGridlines = true;
                sheet.VerticallyCenter = true;

                // rowcount tracks the next sheet row. Each title, blank and header row increments
                // it before the data rows start.
                int rowcount = 0;
                IRow rowHdr = sheet.CreateRow(rowcount);

                HSSFFont cellFont = (HSSFFont)workbook.CreateFont();
                cellFont.Boldweight = (Int16)FontBoldWeight.Bold;
                cellFont.Color = 25;
                //Create cellstyle
                HSSFCellStyle headerStyle = (HSSFCellStyle)workbook.CreateCellStyle();
                headerStyle.BorderTop = BorderStyle.Thin;
                headerStyle.BorderBottom = BorderStyle.Thin;
                headerStyle.BorderLeft = BorderStyle.Thin;
                headerStyle.BorderRight = BorderStyle.Thin;
                headerStyle.SetFont(cellFont);

                HSSFCellStyle stylecenter = (HSSFCellStyle)workbook.CreateCellStyle();
                stylecenter.SetFont(cellFont);
                stylecenter.Alignment = HorizontalAlignment.Center;

                HSSFCellStyle style2 = (HSSFCellStyle)workbook.CreateCellStyle();
                style2.BorderTop = BorderStyle.Thin;
                style2.BorderBottom = BorderStyle.Thin;
                style2.BorderLeft = BorderStyle.Thin;
                style2.BorderRight = BorderStyle.Thin;

                //setting header information                        
                int colcount = 0;
                int len = 0;
                int i = 0;
                int j = 0;
                int row = 0;
                double sno = 0;

                // Fixed columns 0 to 15 come from named fields. Any result columns from index 19
                // onward are added after them as extra columns, so result columns 16 to 18 are not
                // written.
                if (pageExists == 0)
                {
                    if (dtHeader.Rows.Count > 0)
                    {
                        rowHdr.CreateCell(0).SetCellValue(Convert.ToString(dtHeader.Rows[0][0]));
                        // Merges the title across every output column. There are 16 fixed plus
                        // (Count - 19) extra columns, so the last index is Count - 4. For example,
                        // 22 result columns give output columns 0 to 18.
                        sheet.AddMergedRegion(new CellRangeAddress(rowcount, rowcount, 0, ds.Tables[0].Columns.Count - 4));
                        rowHdr.GetCell(0).CellStyle = stylecenter;
                        rowcount++;
                        rowHdr = sheet.CreateRow(rowcount);
                    }

                    // Shows the dates exactly as typed in the boxes, not in their converted form.
                    rowHdr.CreateCell(0).SetCellValue("Detailed Attendance report From - " + Convert.ToString(txtFromDate.Text) + " To - " + Convert.ToString(txtToDate.Text));
                    rowHdr.GetCell(0).CellStyle = stylecenter;
                    sheet.AddMergedRegion(new CellRangeAddress(rowcount, rowcount, 0, ds.Tables[0].Columns.Count - 4));
                    rowcount++;
                    // Leaves one blank row between the title and the column headers.
                    rowHdr = sheet.CreateRow(rowcount);
                    rowcount++;
                    rowHdr = sheet.CreateRow(rowcount);
                    // Set Column Header

                    rowHdr.CreateCell(0).SetCellValue("Sl.No");
                    rowHdr.CreateCell(1).SetCellValue("Employee Id");
                    rowHdr.CreateCell(2).SetCellValue("Employee Name");
                    rowHdr.CreateCell(3).SetCellValue("Gender");
                    rowHdr.CreateCell(4).SetCellValue("Present");
                    rowHdr.CreateCell(5).SetCellValue("Absent");

                    rowHdr.CreateCell(6).SetCellValue("Total Late Days");
                    rowHdr.CreateCell(7).SetCellValue("Total Late Hours");
                    rowHdr.CreateCell(8).SetCellValue("Total Early Exit Days");
                    rowHdr.CreateCell(9).SetCellValue("Total\u00A0Early Exit\u00A0Hours");
                    rowHdr.CreateCell(10).SetCellValue("Total\u00A0OT Days");
                    rowHdr.CreateCell(11).SetCellValue("Total\u00A0OT\u00A0Hours");
                    rowHdr.CreateCell(12).SetCellValue("Norm\u00A0OT\u00A0Hrs");
                    rowHdr.CreateCell(13).SetCellValue("WeekOff\u00A0OT\u00A0Hrs");
                    rowHdr.CreateCell(14).SetCellValue("Holiday\u00A0OT\u00A0Hrs");
                    rowHdr.CreateCell(15).SetCellValue("Others");


                    // Extra headers take the result column names as they are, from output column
                    // 16 onward.
                    colcount = 16;
                    for (i = 19; i <= ds.Tables[0].Columns.Count - 1; i++)
                    {
                        //Set Column Name to each header cell                    
                        rowHdr.CreateCell(colcount).SetCellValue(ds.Tables[0].Columns[i].ColumnName);
                        colcount = colcount + 1;
                    }

                    // colcount now equals the number of header cells, so every created cell gets
                    // the bordered bold style.
                    for (len = 0; len <= colcount - 1; len++)
                    {
                        //Set Stylecell to each header cell
                        rowHdr.GetCell(len).CellStyle = headerStyle;
                    }

                    rowcount++;
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        //iterate the datarows from the sqlproject datatable                    
                        colcount = 16;
                        //Create new Excelrow
                        rowHdr = sheet.CreateRow(rowcount);
                        //Sethieght to each row
                        rowHdr.Height = 300;

                        // Serial numbers are counted here, starting at 1, not read from the data.
                        sno = sno + 1;
                        //Create cell for each column in a row
                        rowHdr.CreateCell(0).SetCellValue(sno);

                        rowHdr.CreateCell(1).SetCellValue(Convert.ToString(dr["Employee Id"]));
                        rowHdr.CreateCell(2).SetCellValue(Convert.ToString(dr["Employee Name"]));
                        rowHdr.CreateCell(3).SetCellValue(Convert.ToString(dr["Gender"]));
                        rowHdr.CreateCell(4).SetCellValue(Convert.ToDouble(dr["Present"]));
                        rowHdr.CreateCell(5).SetCellValue(Convert.ToDouble(dr["Absent"]));
                        rowHdr.CreateCell(6).SetCellValue(Convert.ToDouble(dr["Total Late Days"]));
                        // The hour fields hold minutes and are shown as hh:mm; NULL counts as 0.
                        // Example: 135 gives "02:15", and 1500 gives "25:00" because TotalHours is
                        // not capped at 24.
                        double dLateHrs = dr["Total Late Hours"] == DBNull.Value ? 0.00 : Convert.ToDouble(dr["Total Late Hours"]);
                        result = TimeSpan.FromMinutes(dLateHrs);
                        rowHdr.CreateCell(7).SetCellValue(string.Format("{0:00}:{1:00}", (int)result.TotalHours, result.Minutes));
                        rowHdr.CreateCell(8).SetCellValue(Convert.ToDouble(dr["Total Early Exit Days"]));
                        double dEarlyExitHrs = dr["Total Early Exit Hours"] == DBNull.Value ? 0.00 : Convert.ToDouble(dr["Total Early Exit Hours"]);
                        result = TimeSpan.FromMinutes(dEarlyExitHrs);
                        rowHdr.CreateCell(9).SetCellValue(string.Format("{0:00}:{1:00}", (int)result.TotalHours, result.Minutes));
                        rowHdr.CreateCell(10).SetCellValue(Convert.ToDouble(dr["Total OT Days"]));
                        double dOTHrs = dr["Total OT Hours"] == DBNull.Value ? 0.00 : Convert.ToDouble(dr["Total OT Hours"]);
                        result = TimeSpan.FromMinutes(dOTHrs);
                        rowHdr.CreateCell(11).SetCellValue(string.Format("{0:00}:{1:00}", (int)result.TotalHours, result.Minutes));

                        double dNormOT = dr["Norm OT Hrs"] == DBNull.Value ? 0.00 : Convert.ToDouble(dr["Norm OT Hrs"]);
                        result = TimeSpan.FromMinutes(dNormOT);
                        rowHdr.CreateCell(12).SetCellValue(string.Format("{0:00}:{1:00}", (int)result.TotalHours, result.Minutes));

                        double dWkOT = dr["WeekOff OT Hrs"] == DBNull.Value ? 0.00 : Convert.ToDouble(dr["WeekOff OT Hrs"]);
                        result = TimeSpan.FromMinutes(dWkOT);
                        rowHdr.CreateCell(13).SetCellValue(string.Format("{0:00}:{1:00}", (int)result.TotalHours, result.Minutes));

                        double dHlyOT = dr["Holiday OT Hrs"] == DBNull.Value ? 0.00 : Convert.ToDouble(dr["Holiday OT Hrs"]);
                        result = TimeSpan.FromMinutes(dHlyOT);
                        rowHdr.CreateCell(14).SetCellValue(string.Format("{0:00}:{1:00}", (int)result.TotalHours, result.Minutes));

                        rowHdr.CreateCell(15).SetCellValue(Convert.ToDouble(dr["Others"]));



                        // Extra columns are read by name and written as numbers, so each must
                        // convert to a double; a NULL there throws and ends the export.
                        for (j = 19; j <= ds.Tables[0].Columns.Count - 1; j++)
                        {
                            rowHdr.CreateCell(colcount).SetCellValue(Convert.ToDouble(dr[ds.Tables[0].Columns[j].ColumnName]));
                            colcount = colcount + 1;
                        }

                        // AutoSizeColumn runs for every column on every data row, so export time
                        // grows with rows times columns.
                        for (row = 0; row <= colcount - 1; row++)
                        {
                            rowHdr.GetCell(row).CellStyle = style2;
                            sheet.AutoSizeColumn(row);
                        }
                        rowcount++;
                    }
                }
                else
                {
                    // Licensed layout: 15 fixed columns and no title rows, so the headers go on
                    // sheet row 0.
                    rowHdr.CreateCell(0).SetCellValue("Sl.No");
                    rowHdr.CreateCell(1).SetCellValue("Employee Id");
                    rowHdr.CreateCell(2).SetCellValue("Employee Name");
                    rowHdr.CreateCell(3).SetCellValue("Employee Category");
                    rowHdr.CreateCell(4).SetCellValue("Present");
                    rowHdr.CreateCell(5).SetCellValue("Absent");
                    rowHdr.CreateCell(6).SetCellValue("Weekly Off");
                    rowHdr.CreateCell(7).SetCellValue("Saturday Off");
                    rowHdr.CreateCell(8).SetCellValue("Holiday");
                    rowHdr.CreateCell(9).SetCellValue("CompOff");
                    rowHdr.CreateCell(10).SetCellValue("Lop");
                    rowHdr.CreateCell(11).SetCellValue("CL");
                    rowHdr.CreateCell(12).SetCellValue("SL");
                    rowHdr.CreateCell(13).SetCellValue("Total Late Hours");
                    rowHdr.CreateCell(14).SetCellValue("Total Late Days");

                    for (i = 0; i <= 14; i++)
                    {
                        rowHdr.GetCell(i).CellStyle = headerStyle;
                    }

                    rowcount++;
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        //iterate the datarows from the sqlproject datatable
                        rowHdr = sheet.CreateRow(rowcount);
                        rowHdr.Height = 300;

                        // This layout takes the serial number from the result's Sl.No column.
                        rowHdr.CreateCell(0).SetCellValue(Convert.ToInt32(dr["Sl.No"]));
                        rowHdr.CreateCell(1).SetCellValue(Convert.ToString(dr["Employee Id"]));
                        rowHdr.CreateCell(2).SetCellValue(Convert.ToString(dr["Employee Name"]));
                        rowHdr.CreateCell(3).SetCellValue(Convert.ToString(dr["Employee Category"]));
                        rowHdr.CreateCell(4).SetCellValue(Convert.ToDouble(dr["Present"]));
                        rowHdr.CreateCell(5).SetCellValue(Convert.ToDouble(dr["Absent"]));
                        rowHdr.CreateCell(6).SetCellValue(Convert.ToDouble(dr["Weekly Off"]));
                        rowHdr.CreateCell(7).SetCellValue(Convert.ToDouble(dr["Saturday Off"]));
                        rowHdr.CreateCell(8).SetCellValue(Convert.ToDouble(dr["Holiday"]));
                        rowHdr.CreateCell(9).SetCellValue(Convert.ToDouble(dr["CompOff"]));
                        rowHdr.CreateCell(10).SetCellValue(Convert.ToDouble(dr["Lop"]));
                        rowHdr.CreateCell(11).SetCellValue(Convert.ToDouble(dr["CL"]));
                        rowHdr.CreateCell(12).SetCellValue(Convert.ToDouble(dr["SL"]));
                        // Written as text, as the result supplies it, not converted from minutes.
                        rowHdr.CreateCell(13).SetCellValue(Convert.ToString(dr["Total Late Hours"]));
                        rowHdr.CreateCell(14).SetCellValue(Convert.ToDouble(dr["Total Late Days"]));
                        rowcount++;
                    }
                }




                // Second sheet holding two legend lines that explain how Present and Others are
                // made up.
                ISheet sheetLegend = workbook.CreateSheet("Legends");
                sheetLegend.IsPrintGridlines = true;
                sheetLegend.VerticallyCenter = true;

                int rowLegend = 0;
                IRow rowHdrLegend = sheetLegend.CreateRow(rowLegend);

                // New font and style objects; cells styled earlier keep the objects they were
                // given, so reassigning these variables does not change sheet one.
                cellFont = (HSSFFont)workbook.CreateFont();
                cellFont.Boldweight = (Int16)FontBoldWeight.Bold;
                cellFont.Color = NPOI.SS.UserModel.IndexedColors.Red.Index;
                cellFont.FontHeightInPoints = 10;
                headerStyle = (HSSFCellStyle)workbook.CreateCellStyle();
                //Set back Color to the cells
                headerStyle.SetFont(cellFont);
                headerStyle.FillForegroundColor = NPOI.SS.UserModel.IndexedColors.White.Index;
                headerStyle.FillPattern = FillPattern.SolidForeground;

                HSSFCellStyle style1 = (HSSFCellStyle)workbook.CreateCellStyle();
                style1.SetFont(cellFont);

                style1.FillForegroundColor = NPOI.SS.UserModel.IndexedColors.Pink.Index;
                style1.FillPattern = FillPattern.SolidForeground;

                // Each legend text sits in column 1, merged through column 10 so the long line
                // fits in one band.
                rowHdrLegend.CreateCell(0).SetCellValue("");
                rowHdrLegend.CreateCell(1).SetCellValue("Present - Present Days + Comp Off + Holiday + OnDuty + WeekOff + BL");
                sheetLegend.AddMergedRegion(new CellRangeAddress(rowLegend, rowLegend, 1, 10));
                rowHdrLegend.GetCell(1).CellStyle = headerStyle;
                rowLegend++;

                rowHdrLegend = sheetLegend.CreateRow(rowLegend);
                rowHdrLegend.CreateCell(0).SetCellValue("");
                rowHdrLegend.CreateCell(1).SetCellValue(" Others - Regional Holidays + LOP + ESI");
                sheetLegend.AddMergedRegion(new CellRangeAddress(rowLegend, rowLegend, 1, 10));
                rowHdrLegend.GetCell(1).CellStyle = headerStyle;
                rowLegend++;


                // write the workbook to the output stream
                // close the MemoryStream
                using (MemoryStream MyMemoryStream = new MemoryStream())
                {
                    workbook.Write(MyMemoryStream);
                    // "{0:d}" is the current culture's short date. Slashes are replaced so the
                    // date can appear in a file name, for example
                    // DetailedAttendanceReport-5-3-2024.xls under a month/day/year culture.
                    string filename = string.Format("DetailedAttendanceReport-{0:d}.xls", DateTime.Now).Replace("/", "-");
                    Response.ContentType = "application/vnd.ms-excel";
                    Response.AddHeader("Content-Disposition", string.Format("attachment;filename={0}", filename));
                    // Clear discards any page output already buffered, so the file bytes are the
                    // only body content; the headers set above are kept.
                    Response.Clear();
                    Response.BinaryWrite(MyMemoryStream.ToArray());
                    // Response.End stops the request here, so no page markup is rendered after the
                    // file.
                    Response.End();
                }
            }

        }
        catch (Exception ex)
        {
            // Failures are only written to the trace log; the user gets no message.
            System.Diagnostics.Trace.TraceError(ex.ToString());
        }
    }
}
