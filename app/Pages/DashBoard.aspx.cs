/*
 * Runs a dashboard page. Page_Load checks the session language and redirects, builds localized
 * client alert text, and loads level rights, year settings and the mandatory-page flag into
 * Session. It then fills the shift list and date boxes and shows either the dashboard rows or the
 * landing row. Clicks on counts, grid rows and export icons read txtFrom, ddlShift and Session
 * values, then either write a window.open script for the report viewer, redirect to a sanction
 * page, or, for Excel, run a GetReports query whose DataSet stays in Session for the exportData
 * frame. Business-layer lookups are kept in ViewState so later postbacks reuse them, and chart
 * handlers recolour pie slices by argument text.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Resources;
using System.Threading;
using System.Reflection;
using BusinessAccessLayer;
using DevExpress.XtraCharts;
using System.Web.Caching;
using System.Data;
using System.IO;
using ASP;

public partial class DashBoard : Base.BasePage, IRequiresSessionState
{
    #region Global
    /// <summary>
    /// Shared helper used for menu setup, date conversion, year settings and the news lookup.
    /// CheckMandatoryPage declares its own local instance instead of using this one.
    /// </summary>
    cls_Common objCommon = new cls_Common();
    /// <summary>
    /// Used by the logout handler to record the last logout against the employee id taken from
    /// Session.
    /// </summary>
    EmployeeEventData ObjEmployeeEventData = new EmployeeEventData();
    /// <summary>
    /// Page_Load declares a local with this same name for the level-rights lookup, so that lookup
    /// goes through the local and not through this field.
    /// </summary>
    userRightsEventData objUserRight = new userRightsEventData();
    Dashboard objDash = new Dashboard();
    DataSet dstAttendance = new DataSet();
    /// <summary>
    /// Data source for the Excel branch of ExportXLPDF. Each Select call there returns the DataSet
    /// that is stored in Session for the export page.
    /// </summary>
    GetReports rptEmp = new GetReports();
    /// <summary>
    /// Supplies getNodes, which turns the parent level id and the level rights string into the
    /// Level value used by most report URLs and queries.
    /// </summary>
    Rpt_Common rptcommon = new Rpt_Common();
    /// <summary>
    /// Answers the individual-user check used for OrgFilter and for the empid of reports, and the
    /// page-rights check behind UserRightsFromID.
    /// </summary>
    Cls_CheckUser objCheckUser = new Cls_CheckUser();

    /// <summary>
    /// Shift chosen for report and sanction links. Page_Load fills it from the Shift query value on
    /// first load, and later from ddlShift whenever a specific shift (index above zero) is
    /// selected.
    /// </summary>
    string SelectedShift = String.Empty;
    /// <summary>
    /// Is empty on every request except a first load whose query string carries From_Date. When
    /// set, it overrides both date boxes.
    /// </summary>
    string From_Date = String.Empty;
    /// <summary>
    /// Filled from the LevelId query value in Page_Load and from Session parentLevelId in
    /// imgbtnSearch_Click. Page_Load's first-load block declares an int local of the same name,
    /// which hides this field inside that block.
    /// </summary>
    string LevelId = String.Empty;
    /// <summary>
    /// Accumulates the marquee markup built by LoadNews before it is copied into the literal.
    /// </summary>
    string marqText = String.Empty;

    /// <summary>
    /// Built from the session language name and the App_GlobalResources assembly. It must exist
    /// before LoadStrings, fillShift or any alert builder calls GetString, which is why Page_Load
    /// and each RowDataBound handler rebuild it.
    /// </summary>
    ResourceManager rm;  //global resource declaration
    /// <summary>
    /// Taken from the current thread culture each time rm is rebuilt, and passed to every GetString
    /// lookup.
    /// </summary>
    System.Globalization.CultureInfo ci;

    /// <summary>
    /// A value of 1 or more hides OrgFilter and makes report links carry the user's own
    /// EmployeeCodeId as empid. Zero leaves empid empty. Page_Load keeps it in ViewState under
    /// Dash_IndividualUser.
    /// </summary>
    int intIndividualUser = 0;
    /// <summary>
    /// Passed, converted to Int64 or Int32, into several of the Excel report queries in
    /// ExportXLPDF.
    /// </summary>
    int strEmpAutoId;
    #endregion

    /// <summary>
    /// Runs on every request. The base page load comes first, then first-load setup, language
    /// handling, rights, dates and shift, and finally the choice between dashboard and landing
    /// rows. Later steps read values such as rm, ci and Session LevelRights that earlier steps set,
    /// so the order should be kept.
    /// </summary>
    protected override void Page_Load(object sender, EventArgs e)
    {
        // The base page's own load logic runs before anything here reads Session or builds
        // controls.
        base.Page_Load(sender, e);

        if (!Page.IsPostBack)
        {
            News.Visible = false;
            // Board marks the current view mode. btnGridView_Click and btnDashBoard_Click switch
            // it between GridView and Bootstrap.
            ViewState["Board"] = "Bootstrap";
            // Ensures the dashboard-type key exists so later reads of it find an empty string
            // rather than a missing entry.
            if (Session["SessionDashboardType"] == null)
            {
                Session.Add("SessionDashboardType", "");
            }
            // Reset to No on each first load. LoadLeave, LoadOnduty and LoadPermission set it to
            // Yes just before redirecting to a sanction page.
            Session["isDashBoard"] = "No";
            objCommon.menu("Dashboard", "179");
        }

        // Runs before the language checks on every request, so the tab-restoring script is
        // registered even on postbacks. It reads the hidden tab fields that the browser posted
        // back.
        LoadDash();

        // Clears the export frame source on each request, so the frame only loads
        // ExportReportData.aspx when ExportXLPDF sets it again during this same request.
        exportData.Attributes.Add("src", "");
        // Without an active language there is no resource set to load, so the user is sent back to
        // the index page. Response.Redirect with one argument ends the response here.
        if (Session["Session_ActiveLanguage"] == null)
        {
            Response.Redirect("Index.aspx");
        }
        // A pending sanction URL in Session takes priority over showing the dashboard, and the
        // user is redirected to it.
        if (Session["SanctionUrl"] != null)
        {
            Response.Redirect(Session["SanctionUrl"].ToString());
        }
        string activelanguage = Convert.ToString(Session["Session_ActiveLanguage"]);
        // The resource base name is the language string itself, so every supported language must
        // have a matching resource set in App_GlobalResources, or GetString calls will fail.
        rm = new ResourceManager(activelanguage, Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;
        // Needs rm and ci from the two lines above. Calling it earlier would dereference a null
        // ResourceManager.
        LoadStrings(ci);
        String s = "";
        s += "<script language='javascript'>";
        // Each localized string is placed inside single quotes as a positional argument of a
        // client function. Reordering the GetString calls changes which message lands in which
        // slot.
        s = s + "MaxLengthh('" + rm.GetString("Alert_MaximumLengthis", ci) + "');";
        s = s + "SetAlertMessages('" + rm.GetString("Alert_EnterFromDate", ci)
              + "','" + rm.GetString("Alert_Holiday_EnterToDate", ci)
              + "','" + rm.GetString("Alert_Selectshiftdate", ci) + "');";
        // Sixteen positional messages follow, in a fixed order. The hours message appears twice,
        // and a minutes message appears in the last slot under a second key.
        s = s + "SetAlertCheckDate('" + rm.GetString("Alert_Validmonthdatefourdigit", ci) + "','"
              + rm.GetString("Alert_Validdatemonthfourdigit", ci) + "','"
              + rm.GetString("Alert_Invalidyearentry", ci) + "','"
              + rm.GetString("Alert_Invalidmonthentry", ci) + "','"
              + rm.GetString("Alert_Invaliddateentry", ci) + "','"
              + rm.GetString("Alert_IncorrectdateformatDDMONYYYY", ci) + "','"
              + rm.GetString("Alert_Entertime", ci) + "','"
              + rm.GetString("Alert_Invalidvalueforhours", ci) + "','"
              + rm.GetString("Alert_Invalidvalueforminutes", ci) + "','"
              + rm.GetString("Alert_Invalidtimeformat1", ci) + "','"
              + rm.GetString("Alert_PleaseentervalidDateandTime", ci) + "','"
              + rm.GetString("Alert_ValiddatemonthMMDDYYHHMM", ci) + "','"
              + rm.GetString("Alert_ValiddatemonthMMDDYYHHMMTT", ci) + "','"
              + rm.GetString("Alert_validdatetime", ci) + "','"
              + rm.GetString("Alert_Invalidvalueforhours", ci) + "','"
              + rm.GetString("Alert_Invalidvalueforminites", ci) + "');";

        s += "</script>";
        // ASP.NET emits a startup script once per key, so later registrations under
        // SetAlertMessages within the same request are ignored.
        Page.RegisterStartupScript("SetAlertMessages", s);

        // Sets lblDemo text and may register a licence-expiry alert. The visibility it sets can be
        // overridden further down by the landing branch.
        CheckDemoVersion();

        // The missing-language case already redirected above, so this block runs on each request
        // that reaches it. It rebuilds rm and ci and reloads level rights.
        if (Session["Session_ActiveLanguage"] != null)
        {
            activelanguage = Convert.ToString(Session["Session_ActiveLanguage"]);
            rm = new ResourceManager(activelanguage, Assembly.Load("App_GlobalResources"));
            ci = Thread.CurrentThread.CurrentCulture;
            userRightsEventData objUserRight = new userRightsEventData();

            DataSet dsLevel = new DataSet();
            // Level rights depend on the user's group id. Convert.ToInt32 of a missing Session
            // entry gives 0, which is what is then passed to the lookup.
            dsLevel = objUserRight.SelectLevelRights(Convert.ToInt32(Session["userGroup_Id"]));
            // Defaults to "0" so later getNodes and SelectShift calls always get a value. It is
            // replaced only when the first row carries a non-null LevelId.
            Session["LevelRights"] = "0";
            if (dsLevel != null && dsLevel.Tables.Count > 0 && dsLevel.Tables[0].Rows.Count > 0 && dsLevel.Tables[0].Rows[0]["LevelId"] != DBNull.Value)
            {
                string strLevelId = Convert.ToString(dsLevel.Tables[0].Rows[0]["LevelId"]);
                Session["LevelRights"] = strLevelId;
            }
            // Year settings must be in Session and Cache before reports read SearchFromDate or the
            // active year text.
            GenerateMenu();
            // Sets Session CheckMandatoryPage to Required or Not Required on each request, using
            // the cached DataSet after the first lookup.
            CheckMandatoryPage();
        }
        // Gives the client the date format string from Session IDateFormat, for date validation in
        // the browser.
        Hidden1.Value = Convert.ToString(Session["IDateFormat"]);

        if (!Page.IsPostBack)
        {
            // Organisation levels are fetched once per first load, starting at level 0 and
            // filtered by the rights string and group name. If the group name is missing, an empty
            // DataSet is stored instead.
            cls_master_levels objLevel = new cls_master_levels();
            DataSet ds = new DataSet();
            int LevelId = 0;
            if (Session["UserGroupName"] != null)
            {
                ds = objLevel.getOrgLevelUpdated(LevelId, Convert.ToString(Session["LevelRights"]), 0, Convert.ToString(Session["UserGroupName"]));
            }

            Session["OrgLevels"] = ds;

            // Both boxes default to today, formatted with Session MDateFormat. ToShortDateString
            // followed by ToDateTime drops the time of day before formatting. A missing
            // MDateFormat entry throws here.
            if (txtFrom.Text == "")
            {
                txtFrom.Text = Convert.ToDateTime(System.DateTime.Now.ToShortDateString()).ToString(Session["MDateFormat"].ToString());
                txtTo.Text = Convert.ToDateTime(System.DateTime.Now.ToShortDateString()).ToString(Session["MDateFormat"].ToString());
            }
            // fillShift runs only on first load. On postbacks the items come back from the
            // drop-down's view state.
            fillShift();
            // Query values are read only on first load. On postbacks SelectedShift and From_Date
            // start empty again, because page fields are re-created on every request.
            if (Request.QueryString["Shift"] != null)
            {
                SelectedShift = Convert.ToString(Request.QueryString["Shift"]);
            }
            if (Request.QueryString["From_Date"] != null)
            {
                From_Date = Convert.ToString(Request.QueryString["From_Date"]);
            }
        }
        // For a first load such as ?From_Date=<date>, both boxes take that date in MDateFormat.
        // The value must be parsable by Convert.ToDateTime under the thread culture, or this
        // throws.
        if (From_Date != string.Empty)
        {
            txtFrom.Text = Convert.ToDateTime(From_Date).ToString(Session["MDateFormat"].ToString());
            txtTo.Text = Convert.ToDateTime(From_Date).ToString(Session["MDateFormat"].ToString());
        }

        if (Request.QueryString["LevelId"] != null)
        {
            LevelId = Request.QueryString["LevelId"].ToString();
        }


        // Index 0 is the All item inserted by fillShift, so only a real shift selection replaces
        // the query-string shift.
        if (ddlShift.SelectedIndex > 0)
        {
            SelectedShift = ddlShift.SelectedItem.Value;
        }
        // Writes SelectedShift into the Value of whichever item is currently selected. It does not
        // change which item is selected.
        if (SelectedShift != string.Empty)
        {
            ddlShift.SelectedItem.Value = SelectedShift;
        }

        // Only the exact string Yes shows the filter, filter toggle and dashboard rows. Any other
        // value, including a missing one, shows the landing row.
        if (Convert.ToString(Session["IsDashboardEnable"]) == "Yes")
        {
            trFiller.Visible = true;
            trFilterShowHide.Visible = true;
            trDashboard.Visible = true;
            trLanding.Visible = false;
        }
        else
        {
            // Makes lblDemo visible on the landing view regardless of the visibility
            // CheckDemoVersion set earlier in this request.
            lblDemo.Visible = true;
            trDashboard.Visible = false;
            trFiller.Visible = false;
            trFilterShowHide.Visible = false;
            trLanding.Visible = true;
        }

        if (!Page.IsPostBack)
        {
            // The dashboard data loads once on first load. After that it reloads only through the
            // search handler.
            LoadDashBoardDetails();
        }
        // Convert.ToString of a missing ViewState entry is empty, so the individual-user check
        // runs once per page instance. Later postbacks read the stored int back.
        if (Convert.ToString(ViewState["Dash_IndividualUser"]) == "")
        {
            intIndividualUser = objCheckUser.CheckIndividualUser(Convert.ToString(Session["UserGroupName"]));
            ViewState["Dash_IndividualUser"] = intIndividualUser;
        }
        else
        {
            intIndividualUser = Convert.ToInt32(ViewState["Dash_IndividualUser"]);
        }

        // With a value of 1 or more the organisation filter is hidden, because report links then
        // carry the user's own employee code.
        if (intIndividualUser >= 1)
        {
            OrgFilter.Visible = false;
        }
        else
        {
            OrgFilter.Visible = true;
        }
    }


    #region Event
    /// <summary>
    /// Assigns localized text, tooltips and titles to fixed controls. It runs on every request
    /// because label text set in code is rebuilt each time. The ci parameter hides the field of the
    /// same name but holds the same culture.
    /// </summary>
    private void LoadStrings(System.Globalization.CultureInfo ci)
    {
        lblPresent.Text = rm.GetString("Dashboard_Present", ci);
        lblAbsent.Text = rm.GetString("Dashboard_Absent", ci);
        lblAppLeave.Text = rm.GetString("Dashboard_APRLeave", ci);
        lblAppOnduty.Text = rm.GetString("Dashboard_APROnduty", ci);
        lblPunctuality.Text = rm.GetString("Dashboard_Punctuality", ci);
        lblAttSummary.Text = rm.GetString("Dashboard_AttSum", ci);

        lblAttData.Text = rm.GetString("Dashboard_AttData", ci);
        lblAppData.Text = rm.GetString("Dashboard_AppData", ci);
        lblExcData.Text = rm.GetString("Dashboard_ExcData", ci);

        lblLateEntry.Text = rm.GetString("Dashboard_Late", ci);
        lblEarlyExit.Text = rm.GetString("Dashboard_EarlyExit", ci);
        lblLessWorked.Text = rm.GetString("Dashboard_LessHrsWork", ci);
        lblAppOverTime.Text = rm.GetString("Dashboard_AppOverTime", ci);
        lblDiscrepancy.Text = rm.GetString("Dashboard_Discrepancy", ci);
        lblNonProcess.Text = rm.GetString("Dashboard_NonProcess", ci);



        // Each export row has one Excel and one PDF image button. All of them share the same two
        // tooltip resources.
        ImgPermissionExcel.ToolTip = rm.GetString("btn_ExporttoExcel", ci);
        ImgAbsentExcel.ToolTip = rm.GetString("btn_ExporttoExcel", ci);
        ImgLeaveExcel.ToolTip = rm.GetString("btn_ExporttoExcel", ci);
        ImgOndutyExcel.ToolTip = rm.GetString("btn_ExporttoExcel", ci);
        ImgPunctualityExcel.ToolTip = rm.GetString("btn_ExporttoExcel", ci);
        imgPresentExcel.ToolTip = rm.GetString("btn_ExporttoExcel", ci);

        ImgLateExcel.ToolTip = rm.GetString("btn_ExporttoExcel", ci);
        ImgEarlyExitExcel.ToolTip = rm.GetString("btn_ExporttoExcel", ci);
        ImgLessHoursWorkedExcel.ToolTip = rm.GetString("btn_ExporttoExcel", ci);
        ImgOverTimeExcel.ToolTip = rm.GetString("btn_ExporttoExcel", ci);
        ImgDiscrepancyExcel.ToolTip = rm.GetString("btn_ExporttoExcel", ci);

        ImgPermissionPDF.ToolTip = rm.GetString("Export_To_PDF", ci);
        ImgAbsentPDF.ToolTip = rm.GetString("Export_To_PDF", ci);
        ImgLeavePDF.ToolTip = rm.GetString("Export_To_PDF", ci);
        ImgOndutyPDF.ToolTip = rm.GetString("Export_To_PDF", ci);
        ImgPunctualityPDF.ToolTip = rm.GetString("Export_To_PDF", ci);
        imgPresentPDF.ToolTip = rm.GetString("Export_To_PDF", ci);

        ImgLatePDF.ToolTip = rm.GetString("Export_To_PDF", ci);
        ImgEarlyExitPDF.ToolTip = rm.GetString("Export_To_PDF", ci);
        ImgLessHoursWorkedPDF.ToolTip = rm.GetString("Export_To_PDF", ci);
        ImgOverTimePDF.ToolTip = rm.GetString("Export_To_PDF", ci);
        ImgDiscrepancyPDF.ToolTip = rm.GetString("Export_To_PDF", ci);


        // Three sets of Leave, OnDuty and Permission labels (plain, 1 and 2) receive identical
        // text, one set per dashboard layout.
        lbl_Leave.Text = rm.GetString("Dash_Leave", ci);
        lbl_Onduty.Text = rm.GetString("Dash_OnDuty", ci);
        lbl_Permission.Text = rm.GetString("Dash_Permission", ci);

        lbl_Leave2.Text = rm.GetString("Dash_Leave", ci);
        lbl_Onduty2.Text = rm.GetString("Dash_OnDuty", ci);
        lbl_Permission2.Text = rm.GetString("Dash_Permission", ci);

        lbl_Leave1.Text = rm.GetString("Dash_Leave", ci);
        lbl_Onduty1.Text = rm.GetString("Dash_OnDuty", ci);
        lbl_Permission1.Text = rm.GetString("Dash_Permission", ci);

        // Approved, Forwarded and Pending captions repeat for the leave, on-duty and permission
        // blocks.
        lbl_Lev_Approved.Text = rm.GetString("Dash_Approved", ci);
        lbl_Lev_Forwarded.Text = rm.GetString("Dash_Forwarded", ci);
        lbl_Lev_Pending.Text = rm.GetString("Dash_Pending", ci);
        lbl_OD_Approved.Text = rm.GetString("Dash_Approved", ci);
        lbl_OD_Forwarded.Text = rm.GetString("Dash_Forwarded", ci);
        lbl_OD_Pending.Text = rm.GetString("Dash_Pending", ci);
        lbl_Per_Approved.Text = rm.GetString("Dash_Approved", ci);
        lbl_Per_Forwarded.Text = rm.GetString("Dash_Forwarded", ci);
        lbl_Per_Pending.Text = rm.GetString("Dash_Pending", ci);

        lbl_DashHeader.Text = rm.GetString("Menu_Master_Dashboard", ci);
        lbl_Filter.Text = rm.GetString("lblFilter", ci);

        lblShiftDate.Text = rm.GetString("ShiftDate", ci);
        lbl_ShiftName.Text = rm.GetString("ShiftTiming_ShiftName", ci);
        // The two non-breaking spaces leave room before the search caption, presumably for an icon
        // styled in the markup.
        btnGo.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Search", ci);

        
        // The dashboard, grid and chart toggles for the attendance, approval and exception
        // sections get localized hover titles.
        Att_Dash.Attributes.Add("title", rm.GetString("Menu_Master_Dashboard", ci));
        Att_Grid.Attributes.Add("title", rm.GetString("Dash_Grid", ci));
        Att_Chart.Attributes.Add("title", rm.GetString("Dash_Chart", ci));
        App_Dash.Attributes.Add("title", rm.GetString("Menu_Master_Dashboard", ci));
        App_Grid.Attributes.Add("title", rm.GetString("Dash_Grid", ci));
        App_Chart.Attributes.Add("title", rm.GetString("Dash_Chart", ci));
        Exp_Dash.Attributes.Add("title", rm.GetString("Menu_Master_Dashboard", ci));
        Exp_Grid.Attributes.Add("title", rm.GetString("Dash_Grid", ci));
        Exp_Chart.Attributes.Add("title", rm.GetString("Dash_Chart", ci));

        // Setting InnerText replaces the anchor's child controls, so the caret element must be
        // added after the text. Reversing these steps would remove the icon. The same pattern
        // repeats for A1 through A12.
        A1.InnerText = rm.GetString("btn_Moreplus", ci);
        HtmlGenericControl A1icon = new HtmlGenericControl("li");
        A1icon.Attributes.Add("class", "fa fa-caret-down");
        A1.Controls.Add(A1icon);

        A2.InnerText = rm.GetString("btn_Moreplus", ci);
        HtmlGenericControl A2icon = new HtmlGenericControl("li");
        A2icon.Attributes.Add("class", "fa fa-caret-down");
        A2.Controls.Add(A2icon);

        A3.InnerText = rm.GetString("btn_Moreplus", ci);
        HtmlGenericControl A3icon = new HtmlGenericControl("li");
        A3icon.Attributes.Add("class", "fa fa-caret-down");
        A3.Controls.Add(A3icon);

        A4.InnerText = rm.GetString("btn_Moreplus", ci);
        HtmlGenericControl A4icon = new HtmlGenericControl("li");
        A4icon.Attributes.Add("class", "fa fa-caret-down");
        A4.Controls.Add(A4icon);

        A5.InnerText = rm.GetString("btn_Moreplus", ci);
        HtmlGenericControl A5icon = new HtmlGenericControl("li");
        A5icon.Attributes.Add("class", "fa fa-caret-down");
        A5.Controls.Add(A5icon);

        A6.InnerText = rm.GetString("btn_Moreplus", ci);
        HtmlGenericControl A6icon = new HtmlGenericControl("li");
        A6icon.Attributes.Add("class", "fa fa-caret-down");
        A6.Controls.Add(A6icon);

        A7.InnerText = rm.GetString("btn_Moreplus", ci);
        HtmlGenericControl A7icon = new HtmlGenericControl("li");
        A7icon.Attributes.Add("class", "fa fa-caret-down");
        A7.Controls.Add(A7icon);

        A8.InnerText = rm.GetString("btn_Moreplus", ci);
        HtmlGenericControl A8icon = new HtmlGenericControl("li");
        A8icon.Attributes.Add("class", "fa fa-caret-down");
        A8.Controls.Add(A8icon);

        A9.InnerText = rm.GetString("btn_Moreplus", ci);
        HtmlGenericControl A9icon = new HtmlGenericControl("li");
        A9icon.Attributes.Add("class", "fa fa-caret-down");
        A9.Controls.Add(A9icon);

        A10.InnerText = rm.GetString("btn_Moreplus", ci);
        HtmlGenericControl A10icon = new HtmlGenericControl("li");
        A10icon.Attributes.Add("class", "fa fa-caret-down");
        A10.Controls.Add(A10icon);

        A11.InnerText = rm.GetString("btn_Moreplus", ci);
        HtmlGenericControl A11icon = new HtmlGenericControl("li");
        A11icon.Attributes.Add("class", "fa fa-caret-down");
        A11.Controls.Add(A11icon);

        A12.InnerText = rm.GetString("btn_Moreplus", ci);
        HtmlGenericControl A12icon = new HtmlGenericControl("li");
        A12icon.Attributes.Add("class", "fa fa-caret-down");
        A12.Controls.Add(A12icon);
    }
    #endregion

    #region function

    /// <summary>
    /// Sets Session CheckMandatoryPage from the MandatoryChecking column. The DataSet is cached in
    /// ViewState, so the database is asked once per page instance.
    /// </summary>
    protected void CheckMandatoryPage()
    {
        // A local helper is created here instead of reusing the class field. Both are new
        // instances of the same type.
        cls_Common objCommon = new cls_Common();
        DataSet dsEmp = new DataSet();

        // Convert.ToString returns an empty string only when the entry is missing. A stored
        // DataSet converts to its type name, so this check tells the cached and uncached cases
        // apart.
        if (Convert.ToString(ViewState["MandatoryPageDetails"]) == "")
        {
            dsEmp = objCommon.GetCheckMandatory();
            ViewState["MandatoryPageDetails"] = dsEmp;
        }
        else
        {
            dsEmp = (DataSet)ViewState["MandatoryPageDetails"];
        }

        // An empty first table, or a null DataSet, falls through to Required.
        if (dsEmp != null && dsEmp.Tables[0].Rows.Count > 0)
        {
            // Only a non-null value equal to 0 gives Not Required. For example, 1 or DBNull both
            // give Required.
            if (dsEmp.Tables[0].Rows[0]["MandatoryChecking"] != DBNull.Value && Convert.ToInt16(dsEmp.Tables[0].Rows[0]["MandatoryChecking"]) == 0)
            {
                Session["CheckMandatoryPage"] = "Not Required";
            }
            else
            {
                Session["CheckMandatoryPage"] = "Required";
            }
        }
        else
        {

            Session["CheckMandatoryPage"] = "Required";

        }
    }

    #region "FillShift"
    /// <summary>
    /// Fills ddlShift from the shifts allowed for the user's group and level rights. It puts an All
    /// item with value 0 first and selects the Shift query value if one is given. rm and ci must
    /// already be set.
    /// </summary>
    public void fillShift()
    {
        ShiftEvenData objShift = new ShiftEvenData();
        DataSet dtcat = new DataSet();
        string strBranch_ID = string.Empty;

        // The shift DataSet is cached in ViewState under Dash_ShiftDetails, using the same
        // empty-string test as the other cached lookups.
        if (Convert.ToString(ViewState["Dash_ShiftDetails"]) == "")
        {
            dtcat = objShift.SelectShift(Convert.ToString(Session["UserGroupName"]), Convert.ToString(Session["LevelRights"]), 0);
            ViewState["Dash_ShiftDetails"] = dtcat;
        }
        else
        {
            dtcat = (DataSet)ViewState["Dash_ShiftDetails"];
        }

        // The row whose name is No Shift is shown with the localized caption instead. This edits
        // the DataSet after it was stored in ViewState, so the localized name is what gets
        // persisted.
        foreach (DataRow dr in dtcat.Tables[0].Rows)
        {
            string s = dr["Shift_Name"].ToString();
            switch (s)
            {
                case "No Shift":
                    dr["Shift_Name"] = rm.GetString("Caption_NoShift", ci);
                    break;
               
            }
        }

        // Binding is skipped when there are no shifts, leaving only the All item added below.
        if (dtcat.Tables[0].Rows.Count > 0)
        {
            this.ddlShift.DataSource = dtcat;
            this.ddlShift.DataTextField = "Shift_Name";
            this.ddlShift.DataValueField = "Shift_Id";
            this.ddlShift.DataBind();
        }

        
        
        {
            // Inserting All at position 0 makes index 0 mean every shift. Page_Load's
            // SelectedIndex > 0 test and the Convert.ToInt32(SelectedValue) calls in the report
            // builders rely on this, the latter giving 0 for All.
            ListItem itm = new ListItem();

            itm.Value = "0";
            itm.Text = rm.GetString("ExportData_All", ci);
            ddlShift.Items.Insert(0, itm);
            foreach (ListItem items in ddlShift.Items)
            {
                // Adds a hover title equal to the item's text, so long shift names can be read in
                // full.
                items.Attributes.Add("title", items.Text);
            }
            // Setting SelectedValue to a value not in the list throws, so a Shift query id must
            // match a bound Shift_Id or be 0.
            if (Request.QueryString["Shift"] != null)
            {
                ddlShift.SelectedValue = Request.QueryString["Shift"];
            }
        }
    }
    #endregion
    /// <summary>
    /// Loads the active year setting into Session and keeps a display label of it in the
    /// application cache under ActiveYearSetting. The cache entry is shared by all users and
    /// replaced whenever this request's label differs.
    /// </summary>
    protected void GenerateMenu()
    {
        cls_Common objyearsetting = new cls_Common();
        DataSet dsYear = new DataSet();
        string yearset = string.Empty;
        string StartYear = string.Empty;
        string StartMonth = string.Empty;
        string EndYear = string.Empty;
        string EndMonth = string.Empty;
        // The year DataSet is cached in ViewState, so the year lookup runs once per page instance.
        if (Convert.ToString(ViewState["YearDetails"]) == "")
        {
            dsYear = objyearsetting.GetYearsetting();
            ViewState["YearDetails"] = dsYear;
        }
        else
        {
            dsYear = (DataSet)ViewState["YearDetails"];
        }

        if (dsYear.Tables[0].Rows.Count > 0)
        {
            // The first row supplies the year id and the from and to strings for Session. Rows
            // after the first are ignored.
            Session["YearSettingsId"] = Convert.ToInt32(dsYear.Tables[0].Rows[0]["YearSettings_Id"]);
            Session["YearSettingFromDate"] = Convert.ToString(dsYear.Tables[0].Rows[0]["YearSettingFromDate"]);
            Session["YearSettingToDate"] = Convert.ToString(dsYear.Tables[0].Rows[0]["YearSettingToDate"]);
            StartYear = dsYear.Tables[0].Rows[0]["StartYear"].ToString();
            // Month columns are read crosswise: EndMonth holds the StartMonth column and
            // StartMonth holds EndMonth. With StartMonth M1, StartYear Y1, EndMonth M2 and EndYear
            // Y2, the label built below reads M1 Y1 - M2 Y2.
            EndMonth = dsYear.Tables[0].Rows[0]["StartMonth"].ToString();
            EndYear = dsYear.Tables[0].Rows[0]["EndYear"].ToString();
            StartMonth = dsYear.Tables[0].Rows[0]["EndMonth"].ToString();
            // SearchFromDate is stored as a DateTime here. The no-row branch below stores a
            // formatted string, so readers must accept both.
            Session["SearchFromDate"] = Convert.ToDateTime(dsYear.Tables[0].Rows[0]["FromDate"]);
            yearset = EndMonth + " " + StartYear + " - " + StartMonth + " " + EndYear;
            // Convert.ToString turns a missing cache entry into an empty string, so the empty test
            // is the one that matters.
            string tst = Convert.ToString(Cache["ActiveYearSetting"]);
            if (tst == null || tst == string.Empty)

            {
                // The sliding expiration equals the session timeout in minutes, with no absolute
                // expiry. For example, a 20-minute session keeps the entry alive 20 minutes after
                // its last read.
                TimeSpan s = new TimeSpan(0, 0, HttpContext.Current.Session.Timeout, 0, 0);
                HttpContext.Current.Cache.Insert("ActiveYearSetting", yearset, null, DateTime.MaxValue,
                    s, CacheItemPriority.NotRemovable, null);
            }
            else if (yearset != tst)
            {
                // A different label replaces the shared entry, so the last request to run this
                // decides what every user sees.
                TimeSpan s = new TimeSpan(0, 0, HttpContext.Current.Session.Timeout, 0, 0);
                HttpContext.Current.Cache.Remove("ActiveYearSetting");
                HttpContext.Current.Cache.Insert("ActiveYearSetting", yearset, null, DateTime.MaxValue,
                    s, CacheItemPriority.NotRemovable, null);
            }
        }

        else
        {
            // With no year rows, the cache holds an empty label and SearchFromDate becomes today's
            // date formatted with MDateFormat.
            TimeSpan s = new TimeSpan(0, 0, HttpContext.Current.Session.Timeout, 0, 0);
            HttpContext.Current.Cache.Remove("ActiveYearSetting");
            HttpContext.Current.Cache.Insert("ActiveYearSetting", "", null, DateTime.MaxValue,
                s, CacheItemPriority.NotRemovable, null);
            Session["SearchFromDate"] = Convert.ToDateTime(System.DateTime.Now.ToShortDateString()).ToString(Session["MDateFormat"].ToString());
        }

    }

    /// <summary>
    /// Looks for licence files in the LicenseFile folder and sets lblDemo and an expiry alert.
    /// Directory.GetFiles throws if that folder does not exist.
    /// </summary>
    protected void CheckDemoVersion()
    {
        string[] licenseFile = Directory.GetFiles(Server.MapPath("LicenseFile"), "*.lic");

        int fileCount = licenseFile.Length;

        #region Licence Validation

        // Any .lic file counts as licensed. The file's contents are not read here.
        if (fileCount > 0)
        {
            lblDemo.Visible = false;
            // lblDemo gets a welcome text with the user name but stays hidden here. Session user
            // must be present or ToString throws.
            lblDemo.Text = "Welcome<br />" + Session["user"].ToString(); ;

            // Expiry days and date come from Session. Convert.ToInt32 of a missing entry gives 0,
            // which takes the expires-today branch.
            int iExpiryDays = Convert.ToInt32(Session["sExpiryDays"]);
            string sExDate = Convert.ToString(Session["sExpiryDate"]);
            // Alerts only between 0 and 5 days inclusive. For example, 3 gives the within 3 day(s)
            // message, while 6 or -1 gives no alert.
            if (iExpiryDays <= 5 && iExpiryDays >= 0)
            {
                if (iExpiryDays == 0)
                {
                    string s = "<script language='javascript' type='text/javascript'>";
                    s = s + "alert('Your Software License will be expired Today, Please update license On/Before " + sExDate + "');";
                    s += " </script>";

                    // Both branches use the key licenseUptScript, so at most one expiry alert is
                    // emitted. The no-record alerts elsewhere also reuse this key.
                    RegisterStartupScript("licenseUptScript", s);
                }
                else
                {
                    string s = "<script language='javascript' type='text/javascript'>";
                    s = s + "alert('Your Software License will be expired within " + iExpiryDays + " day(s) , Please update license On/Before " + sExDate + "');";
                    s += " </script>";

                    RegisterStartupScript("licenseUptScript", s);
                }
            }
        }
        else
        {
            // Without a licence file the label reads Demo Version, still hidden. Page_Load's
            // landing branch is what makes lblDemo visible.
            lblDemo.Visible = false;
            lblDemo.Text = "Demo Version";
        }
        #endregion

    }

    /// <summary>
    /// Returns true when checkRights yields at least one row for the page id and the user's group
    /// with the view privilege, and false for an empty first table.
    /// </summary>
    private bool UserRightsFromID(int pageID)
    {
        DataSet dsSec = new DataSet();
        dsSec = objCheckUser.checkRights(pageID, Convert.ToInt32(Session["userGroup_Id"]), "viewPrv");
        if (dsSec.Tables[0].Rows.Count == 0)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Each argument equal to "1" enables or disables that category's Approved, Forwarded and
    /// Pending buttons from a rights check. Any other value leaves the buttons untouched.
    /// </summary>
    private void GetSanctionPageRight(string leave,string onduty,string permission)
    {
        if (leave == "1")
        {
            bool blLeave;
            // The rights result is kept in ViewState as a bool. A stored bool converts to True or
            // False, never empty, so the cast below runs only on cached values.
            if (Convert.ToString(ViewState["blLeave"]) == "")
            {
                blLeave = UserRightsFromID(248);
                ViewState["blLeave"] = blLeave;
            }
            else
            {
                blLeave = (bool)ViewState["blLeave"];
            }
            if (blLeave)
            {
                btnLeaveApproved.Enabled = true;
                btnLeaveForwarded.Enabled = true;
                btnLeavePending.Enabled = true;
            }
            else
            {
                btnLeaveApproved.Enabled = false;
                btnLeaveForwarded.Enabled = false;
                btnLeavePending.Enabled = false;
            }
        }
        // Permission buttons follow the same cache-then-apply pattern as leave, under the key
        // blPermission.
        if (permission == "1")
        {
            bool blPermission;
            if (Convert.ToString(ViewState["blPermission"]) == "")
            {
                blPermission = UserRightsFromID(248);
                ViewState["blPermission"] = blPermission;
            }
            else
            {
                blPermission = (bool)ViewState["blPermission"];
            }
            if (blPermission)
            {
                btnPermissionApproved.Enabled = true;
                btnPermissionForwarded.Enabled = true;
                btnPermissionPending.Enabled = true;
            }
            else
            {
                btnPermissionApproved.Enabled = false;
                btnPermissionForwarded.Enabled = false;
                btnPermissionPending.Enabled = false;
            }
        }
        // On-duty buttons follow the same pattern under the key blOnduty.
        if (onduty == "1")
        {
            bool blOnduty;
            if (Convert.ToString(ViewState["blOnduty"]) == "")
            {
                blOnduty = UserRightsFromID(248);
                ViewState["blOnduty"] = blOnduty;
            }
            else
            {
                blOnduty = (bool)ViewState["blOnduty"];
            }
            if (blOnduty)
            {
                btnOndutyApproved.Enabled = true;
                btnOndutyForwarded.Enabled = true;
                btnOndutyPending.Enabled = true;
            }
            else
            {
                btnOndutyApproved.Enabled = false;
                btnOndutyForwarded.Enabled = false;
                btnOndutyPending.Enabled = false;
            }
        }
    }

    #endregion

    /// <summary>
    /// Colours the approval pie by status, Pending, Forwarded or Approved. Any exception, such as a
    /// draw-options type that does not match the casts, is caught and ignored, which leaves the
    /// default colour.
    /// </summary>
    protected void WebChartControl1_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
    {
        try
        {
            PieDrawOptions draw = (PieDrawOptions)e.SeriesDrawOptions;
            GradientFillOptionsBase gradientOptions = (GradientFillOptionsBase)((FillStyleBase)draw.FillStyle).Options;
            ((FillStyle2D)draw.FillStyle).FillMode = FillMode.Solid;
            // Arguments are matched as exact, case-sensitive strings. Other arguments keep the
            // chart's default colour. Slice and legend get the same RGB value so the legend
            // matches the pie.
            if (e.SeriesPoint.Argument == "Pending")
            {
                ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(0, 166, 90);
                e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(0, 166, 90);
            }
            else if (e.SeriesPoint.Argument == "Forwarded")
            {
                ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(210, 0, 0);
                e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(210, 0, 0);
            }
            else if (e.SeriesPoint.Argument == "Approved")
            {
                ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(60, 141, 188);
                e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(60, 141, 188);
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Flat pie handler for attendance categories. It switches the fill to solid and puts labels
    /// inside the slices before colouring. It has no try block, so a draw-options type other than
    /// the 2D pie throws.
    /// </summary>
    protected void devPieChartAdd_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
    {
        PieDrawOptions draw = (PieDrawOptions)e.SeriesDrawOptions;
        ((FillStyle2D)draw.FillStyle).FillMode = FillMode.Solid;
        ((PieSeriesLabel)e.Series.Label).Position = PieSeriesLabelPosition.Inside;
        // Arguments here are the data's category names, for example LeaveTaken and OnDuty. Each
        // one pairs a slice colour with an identical legend colour.
        if (e.SeriesPoint.Argument == "Present")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(131, 218, 246);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(131, 218, 246);
        }
        else if (e.SeriesPoint.Argument == "Absent")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(255, 174, 174);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(255, 174, 174);
        }
        else if (e.SeriesPoint.Argument == "LeaveTaken")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(0, 204, 113);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(0, 204, 113);
        }
        else if (e.SeriesPoint.Argument == "OnDuty")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(171, 220, 131);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(171, 220, 131);
        }
        else if (e.SeriesPoint.Argument == "AttendanceSummary")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(203, 151, 225);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(203, 151, 225);
        }
        else if (e.SeriesPoint.Argument == "Punctuality")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(255, 182, 108);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(255, 182, 108);
        }


    }
    /// <summary>
    /// 3D counterpart of the attendance pie. Its arguments differ from the flat version, for
    /// example Approved Leave instead of LeaveTaken, so the data bound to each chart must use its
    /// own names.
    /// </summary>
    protected void devPieChartAssign_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
    {
        // The cast and fill mode are the 3D variants. A 2D series view reaching this handler would
        // throw.
        Pie3DDrawOptions draw = (Pie3DDrawOptions)e.SeriesDrawOptions;
        ((FillStyle3D)draw.FillStyle).FillMode = FillMode3D.Solid;

        if (e.SeriesPoint.Argument == "Present")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(131, 218, 246);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(131, 218, 246);
        }
        else if (e.SeriesPoint.Argument == "Absent")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(255, 174, 174);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(255, 174, 174);
        }
        else if (e.SeriesPoint.Argument == "Approved Leave")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(0, 204, 113);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(0, 204, 113);
        }
        else if (e.SeriesPoint.Argument == "Approved OnDuty")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(171, 220, 131);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(171, 220, 131);
        }
        else if (e.SeriesPoint.Argument == "AttendanceSummary")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(203, 151, 225);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(203, 151, 225);
        }
        else if (e.SeriesPoint.Argument == "Punctuality")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(255, 182, 108);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(255, 182, 108);
        }
    }
    /// <summary>
    /// Clicking a pie slice toggles whether it is pulled out of the pie. Clicks on anything other
    /// than a series are cancelled.
    /// </summary>
    protected void devPieChartAssign_ObjectSelected(object sender, HotTrackEventArgs e)
    {
        Series series = e.Object as Series;
        if (series != null)
        {
            // Exploded points belong to the pie view, so the series view is cast to the pie base
            // type to reach them.
            ExplodedSeriesPointCollection explodedPoints = ((PieSeriesViewBase)series.View).ExplodedPoints;
            // AdditionalObject carries the clicked point. Toggling explodes it if it was in place
            // and restores it if it was already exploded.
            SeriesPoint seriesPoint = (SeriesPoint)e.AdditionalObject;
            explodedPoints.ToggleExplodedState(seriesPoint);
        }
        // Cancel is true only when the hit object was not a series, which stops selection of
        // titles, legends and other elements.
        e.Cancel = series == null;
    }
    /// <summary>
    /// Flat pie for exception categories. The short argument names here, such as Less Hrs Work and
    /// Non Process, differ from the 3D handler's longer names.
    /// </summary>
    protected void devchartException_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
    {
        PieDrawOptions draw = (PieDrawOptions)e.SeriesDrawOptions;
        ((FillStyle2D)draw.FillStyle).FillMode = FillMode.Solid;

        if (e.SeriesPoint.Argument == "Late Entry")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(225, 81, 81);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(225, 81, 81);
        }
        else if (e.SeriesPoint.Argument == "Early Exit")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(208, 69, 123);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(208, 69, 123);
        }
        else if (e.SeriesPoint.Argument == "Less Hrs Work")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(251, 177, 103);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(251, 177, 103);
        }
        else if (e.SeriesPoint.Argument == "App Over Time")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(47, 182, 123);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(47, 182, 123);
        }
        else if (e.SeriesPoint.Argument == "Discrepancy")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(131, 134, 255);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(131, 134, 255);
        }
        else if (e.SeriesPoint.Argument == "Non Process")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(47, 148, 209);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(47, 148, 209);
        }
    }
    /// <summary>
    /// Flat leave pie coloured by status. Pending and Forwarded use the same values as the on-duty
    /// and permission pies, and only Approved differs between them.
    /// </summary>
    protected void devChartLeave_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
    {
        PieDrawOptions draw = (PieDrawOptions)e.SeriesDrawOptions;
        ((FillStyle2D)draw.FillStyle).FillMode = FillMode.Solid;
        if (e.SeriesPoint.Argument == "Forwarded")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(255, 127, 0);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(255, 127, 0);
        }
        else if (e.SeriesPoint.Argument == "Approved")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(0, 204, 113);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(0, 204, 113);
        }
        else if (e.SeriesPoint.Argument == "Pending")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(221, 75, 57);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(221, 75, 57);
        }
    }
    /// <summary>
    /// Flat on-duty pie. It matches the leave handler except for the Approved colour.
    /// </summary>
    protected void devChartOnduty_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
    {
        PieDrawOptions draw = (PieDrawOptions)e.SeriesDrawOptions;
        ((FillStyle2D)draw.FillStyle).FillMode = FillMode.Solid;
        if (e.SeriesPoint.Argument == "Forwarded")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(255, 127, 0);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(255, 127, 0);
        }
        else if (e.SeriesPoint.Argument == "Approved")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(91, 192, 222);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(91, 192, 222);
        }
        else if (e.SeriesPoint.Argument == "Pending")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(221, 75, 57);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(221, 75, 57);
        }
    }
    /// <summary>
    /// Flat permission pie. It matches the leave handler except for the Approved colour.
    /// </summary>
    protected void devChartPermission_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
    {
        PieDrawOptions draw = (PieDrawOptions)e.SeriesDrawOptions;
        ((FillStyle2D)draw.FillStyle).FillMode = FillMode.Solid;
        if (e.SeriesPoint.Argument == "Forwarded")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(255, 127, 0);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(255, 127, 0);
        }
        else if (e.SeriesPoint.Argument == "Approved")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(87, 154, 208);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(87, 154, 208);
        }
        else if (e.SeriesPoint.Argument == "Pending")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(221, 75, 57);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(221, 75, 57);
        }
    }

    /// <summary>
    /// 3D leave pie using the same status colours as its flat counterpart.
    /// </summary>
    protected void devWebChartLeave_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
    {
        Pie3DDrawOptions draw = (Pie3DDrawOptions)e.SeriesDrawOptions;
        ((FillStyle3D)draw.FillStyle).FillMode = FillMode3D.Solid;
        if (e.SeriesPoint.Argument == "Forwarded")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(255, 127, 0);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(255, 127, 0);
        }
        else if (e.SeriesPoint.Argument == "Approved")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(0, 204, 113);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(0, 204, 113);
        }
        else if (e.SeriesPoint.Argument == "Pending")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(221, 75, 57);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(221, 75, 57);
        }
    }
    /// <summary>
    /// 3D on-duty pie mirroring devChartOnduty's colours.
    /// </summary>
    protected void devWebChartOnduty_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
    {
        Pie3DDrawOptions draw = (Pie3DDrawOptions)e.SeriesDrawOptions;
        ((FillStyle3D)draw.FillStyle).FillMode = FillMode3D.Solid;
        if (e.SeriesPoint.Argument == "Forwarded")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(255, 127, 0);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(255, 127, 0);
        }
        else if (e.SeriesPoint.Argument == "Approved")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(91, 192, 222);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(91, 192, 222);
        }
        else if (e.SeriesPoint.Argument == "Pending")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(221, 75, 57);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(221, 75, 57);
        }
    }
    /// <summary>
    /// 3D permission pie mirroring devChartPermission's colours.
    /// </summary>
    protected void devWebChartPermission_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
    {
        Pie3DDrawOptions draw = (Pie3DDrawOptions)e.SeriesDrawOptions;
        ((FillStyle3D)draw.FillStyle).FillMode = FillMode3D.Solid;
        if (e.SeriesPoint.Argument == "Forwarded")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(255, 127, 0);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(255, 127, 0);
        }
        else if (e.SeriesPoint.Argument == "Approved")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(87, 154, 208);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(87, 154, 208);
        }
        else if (e.SeriesPoint.Argument == "Pending")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(221, 75, 57);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(221, 75, 57);
        }
    }
    /// <summary>
    /// 3D exception pie. It expects the long argument names Less Hours Worked, Approved Over Time
    /// and Non Processed Record.
    /// </summary>
    protected void devxchartException_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
    {
        Pie3DDrawOptions draw = (Pie3DDrawOptions)e.SeriesDrawOptions;
        ((FillStyle3D)draw.FillStyle).FillMode = FillMode3D.Solid;

        if (e.SeriesPoint.Argument == "Late Entry")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(225, 81, 81);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(225, 81, 81);
        }
        else if (e.SeriesPoint.Argument == "Early Exit")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(208, 69, 123);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(208, 69, 123);
        }
        else if (e.SeriesPoint.Argument == "Less Hours Worked")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(251, 177, 103);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(251, 177, 103);
        }
        else if (e.SeriesPoint.Argument == "Approved Over Time")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(47, 182, 123);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(47, 182, 123);
        }
        else if (e.SeriesPoint.Argument == "Discrepancy")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(131, 134, 255);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(131, 134, 255);
        }
        else if (e.SeriesPoint.Argument == "Non Processed Record")
        {
            ((DrawOptions)draw).Color = System.Drawing.Color.FromArgb(47, 148, 209);
            e.LegendDrawOptions.Color = System.Drawing.Color.FromArgb(47, 148, 209);
        }
    }
    /// <summary>
    /// Search handler. It reloads the dashboard for the current date and shift and makes the filler
    /// row visible again by clearing its display style.
    /// </summary>
    protected void imgbtnSearch_Click(object sender, EventArgs e)
    {
        // When the page was opened with a LevelId, the search uses the parent level from Session
        // instead of the query value.
        if (Request.QueryString["LevelId"] != null)
        {
            LevelId = Convert.ToString(Session["parentLevelId"]);
        }
        LoadDashBoardDetails();
        trFiller.Style.Add("display", "");
    }
    /// <summary>
    /// Hides the news panel and records in Session that the user closed it.
    /// </summary>
    protected void btnCloseNews_Click(object sender, EventArgs e)
    {
        News.Visible = false;
        Session["newsClose"] = "close";
    }
    /// <summary>
    /// Logs out. If the application cache holds an entry under the upper-cased employee id, the
    /// last logout is saved and that entry removed. The session is then cleared, and the user is
    /// sent to the index page in every case.
    /// </summary>
    protected void lbtn_logout_Click(object sender, EventArgs e)
    {

        if (Session["EmployeeId"] != null)
        {
            string EmployeeId = Session["EmployeeId"].ToString();
            // The cache key is the employee id in upper case, so it must match the key used when
            // the entry was created.
            string tst = Convert.ToString(Cache[Session["EmployeeId"].ToString().ToUpper()]);
            if (tst != null && tst != string.Empty)

            {
                ObjEmployeeEventData.InsertUpdateLastLogout(EmployeeId);
                HttpContext.Current.Cache.Remove(Session["EmployeeId"].ToString().ToUpper());
            }
            Session.Clear();
        }
        HttpContext.Current.Response.Redirect("~/Index.aspx");
    }
    /// <summary>
    /// Present count click. The label text is parsed as the record count, so a non-numeric label
    /// throws, the exception is swallowed and nothing opens. The other count handlers below follow
    /// the same pattern with their own report names.
    /// </summary>
    protected void Present_Click(object sender, EventArgs e)
    {
        try
        {
            getReport("MonthlyAttendance", Convert.ToInt32(lblCountPresent.Text));
        }
        catch (Exception ex)
        {
        }
    }
    protected void Absent_Click(object sender, EventArgs e)
    {
        try
        {
            getReport("Absentees", Convert.ToInt32(lblCountAbsent.Text));
        }
        catch (Exception ex)
        {
        }
    }
    protected void Leave_Click(object sender, EventArgs e)
    {
        try
        {
            getReport("Leave", Convert.ToInt32(lblCountLeaveTaken.Text));
        }
        catch (Exception ex)
        {
        }
    }
    protected void Late_Click(object sender, EventArgs e)
    {
        try
        {
            getReport("LateEntry", Convert.ToInt32(lblCountLateEntry.Text));
        }
        catch (Exception ex)
        {
        }
    }
    protected void Punctuality_Click(object sender, EventArgs e)
    {
        try
        {
            getReport("Punctuality", Convert.ToInt32(lblCountPunctuality.Text));
        }
        catch (Exception ex)
        {
        }
    }
    protected void EarlyExit_Click(object sender, EventArgs e)
    {
        try
        {
            getReport("EarlyExit", Convert.ToInt32(lblCountEarlyExit.Text));
        }
        catch (Exception ex)
        {
        }
    }
    protected void OnDutyEntry_Click(object sender, EventArgs e)
    {
        try
        {
            getReport("OnDutyEntry", Convert.ToInt32(lblCountOnduty.Text));
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// The attendance summary count opens getReport's AttendanceSummary branch, which uses the
    /// MonthlyAttendance report without the Dashboard flag.
    /// </summary>
    protected void AttendanceSummary_Click(object sender, EventArgs e)
    {
        try
        {
            getReport("AttendanceSummary", Convert.ToInt32(lblAttendanceSummary.Text));
        }
        catch (Exception ex)
        {
        }
    }
    protected void LessHoursWorked_Click(object sender, EventArgs e)
    {
        try
        {
            getReport("LessHoursWorked", Convert.ToInt32(lblCountLessHoursWorked.Text));
        }
        catch (Exception ex)
        {
        }
    }
    protected void OverTime_Click(object sender, EventArgs e)
    {
        try
        {
            getReport("OverTime", Convert.ToInt32(lblCountOverTime.Text));
        }
        catch (Exception ex)
        {
        }
    }
    protected void Discrepancy_Click(object sender, EventArgs e)
    {
        try
        {
            getReport("Discrepancy", Convert.ToInt32(lblCountDiscrepancy.Text));
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Non-processed records are requested as NonProcessedData, which getReport maps to the RawData
    /// report.
    /// </summary>
    protected void NonProcessRecord_Click(object sender, EventArgs e)
    {
        try
        {
            getReport("NonProcessedData", Convert.ToInt32(lblCountNoProcessRecord.Text));
        }
        catch (Exception ex)
        {
        }
    }
    #region Leave
    /// <summary>
    /// With a non-zero count, it marks the visit as coming from the dashboard and redirects to the
    /// leave sanction view for the given status. From and To both carry txtFrom's text. A zero
    /// count shows the localized no-record alert instead.
    /// </summary>
    protected void LoadLeave(string status, int Counts)
    {
        if (Counts != 0)
        {
            // Only changes the leave Approved button's client behaviour for later renders. The
            // redirect below happens in the same request.
            btnLeaveApproved.OnClientClick = "document.forms[0].target = '_blank';";
            string ShowDate = Session["MDateFormat"].ToString();
            string getDate = txtFrom.Text;

            // The parent level id from Session becomes LevelId in the URL, and Convert.ToInt32
            // gives 0 when it is missing.
            int Node = Convert.ToInt32(Session["parentLevelId"]);//nodes
            Session["isDashBoard"] = "Yes";
            // Passing false does not end the response, so the rest of the page lifecycle still
            // runs after this call.
            Response.Redirect("Transactions/TA_UI_Transactions_LeaveSanctionView.aspx?LevelId=" + Node + "&Status="
                + status + "" + "&From_Date=" + txtFrom.Text + "" + "&To_Date=" + txtFrom.Text
                + "" + "&strSwipeCardNo=&strEmployeeName=" + "&strEmployeeCodeId=&Shift="
                + SelectedShift, false);
        }
        else
        {
            string s = "<script language='javascript' type='text/javascript'>";
            s = s + "alert('" + rm.GetString("Alert_Norecordfound", ci) + "');";
            s += " </script>";
            RegisterStartupScript("LoadLeave", s);
        }

    }

    #endregion
    /// <summary>
    /// Redirects to the on-duty sanction view with the status and with txtFrom as both From and To.
    /// A zero count shows the no-record alert instead.
    /// </summary>
    protected void LoadOnduty(string status, int Counts)
    {
        if (Counts != 0)
        {
            string ShowDate = Session["MDateFormat"].ToString();
            string getDate = txtFrom.Text;//from and to same, No to_date column
            if (status == "Approved")
            {
                Session["isDashBoard"] = "Yes";

                Response.Redirect("Transactions/TA_UI_Transactions_OnDutySanctionView.aspx?" + "EmpId=&EmpName=" +
                                                 "&EmpCategory=0&EmpType=0&FromDate=" + txtFrom.Text + "" +
                                                 "&ToDate=" + txtFrom.Text + "&Status=" + status + "&SwipeCard=&Shift=" + SelectedShift, false);

            }
            else
            {
                Session["isDashBoard"] = "Yes";
                Response.Redirect("Transactions/TA_UI_Transactions_OnDutySanctionView.aspx?" + "EmpId=&EmpName=" +
                                                 "&EmpCategory=0&EmpType=0&FromDate=" + txtFrom.Text + "" +
                                                 "&ToDate=" + txtFrom.Text + "&Status=" + status + "&SwipeCard=&Shift=" + SelectedShift, false);

            }

        }
        else
        {
            string s = "<script language='javascript' type='text/javascript'>";
            s = s + "alert('" + rm.GetString("Alert_Norecordfound", ci) + "');";
            s += " </script>";
            RegisterStartupScript("LoadOnduty", s);
        }



    }
    /// <summary>
    /// Approved permissions open the permission sanction view, while Forwarded and Pending open the
    /// bulk sanction page. Both receive the parent level, the status and txtFrom as the date range.
    /// </summary>
    protected void LoadPermission(string status, int Counts)
    {
        if (Counts != 0)
        {
            string ShowDate = Session["MDateFormat"].ToString();
            string getDate = txtFrom.Text;
            int Node = Convert.ToInt32(Session["parentLevelId"]);
            if (status == "Approved")
            {
                Session["isDashBoard"] = "Yes";
                Response.Redirect("Transactions/TA_UI_Transactions_PermissionSanctionView.aspx?" + "LevelId=" + Convert.ToString(Node) + "" +
                                                 "&Status=" + status + "&From_Date=" + txtFrom.Text + "" +
                                                 "&To_Date=" + txtFrom.Text + "" + "&strSwipeCardNo=&strEmployeeName=" +
                                                 "&strEmployeeCodeId=&Shift=" + SelectedShift, false);
            }
            else
            {
                Session["isDashBoard"] = "Yes";
                Response.Redirect("Transactions/TA_UI_Transactions_PermissionBulkSanction.aspx?LevelId=" + Convert.ToString(Node) + "" +
                                                 "&Status=" + status + "&From_Date=" + txtFrom.Text + "" +
                                                 "&To_Date=" + txtFrom.Text + "" + "&strSwipeCardNo=&strEmployeeName=" +
                                                 "&strEmployeeCodeId=&Shift=" + SelectedShift, false);
            }
        }
        else
        {
            string s = "<script language='javascript' type='text/javascript'>";
            s = s + "alert('" + rm.GetString("Alert_Norecordfound", ci) + "');";
            s += " </script>";
            RegisterStartupScript("LoadPermission", s);
        }
    }
    #region OnDuty
    /// <summary>
    /// Shared click handler for the on-duty status links. CommandArgument picks the status and the
    /// link text is the count. An unknown argument does nothing, and a non-numeric count is
    /// swallowed.
    /// </summary>
    protected void btnOndutyApproved_Click(object sender, EventArgs e)
    {
        try
        {
            LinkButton lbtn = (LinkButton)sender;
            switch (lbtn.CommandArgument.ToString())
            {
                case "Approved":
                    LoadOnduty("Approved", Convert.ToInt32(lbtn.Text));
                    break;
                case "Forwarded":
                    LoadOnduty("Forwarded", Convert.ToInt32(lbtn.Text));
                    break;
                case "Pending":
                    LoadOnduty("Pending", Convert.ToInt32(lbtn.Text));
                    break;
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Same dispatch as the on-duty handler, routed to LoadLeave.
    /// </summary>
    protected void btnLeaveApproved_Click(object sender, EventArgs e)
    {
        try
        {
            LinkButton lbtn = (LinkButton)sender;
            switch (lbtn.CommandArgument.ToString())
            {
                case "Approved":
                    LoadLeave("Approved", Convert.ToInt32(lbtn.Text));
                    break;
                case "Forwarded":
                    LoadLeave("Forwarded", Convert.ToInt32(lbtn.Text));
                    break;
                case "Pending":
                    LoadLeave("Pending", Convert.ToInt32(lbtn.Text));
                    break;
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Board-grid links carry a category in CommandName (Leave, Onduty or Permission) and a status
    /// in CommandArgument. Both must match exactly, or the click does nothing.
    /// </summary>
    protected void btnBoardApproved_Click(object sender, EventArgs e)
    {
        try
        {
            LinkButton lbtn = (LinkButton)sender;
            switch (lbtn.CommandName.ToString())
            {
                case "Leave":
                    switch (lbtn.CommandArgument.ToString())
                    {
                        case "Approved":
                            LoadLeave("Approved", Convert.ToInt32(lbtn.Text));
                            break;
                        case "Forwarded":
                            LoadLeave("Forwarded", Convert.ToInt32(lbtn.Text));
                            break;
                        case "Pending":
                            LoadLeave("Pending", Convert.ToInt32(lbtn.Text));
                            break;
                    }
                    break;
                case "Onduty":
                    switch (lbtn.CommandArgument.ToString())
                    {
                        case "Approved":
                            LoadOnduty("Approved", Convert.ToInt32(lbtn.Text));
                            break;
                        case "Forwarded":
                            LoadOnduty("Forwarded", Convert.ToInt32(lbtn.Text));
                            break;
                        case "Pending":
                            LoadOnduty("Pending", Convert.ToInt32(lbtn.Text));
                            break;
                    }
                    break;
                case "Permission":
                    switch (lbtn.CommandArgument.ToString())
                    {
                        case "Approved":
                            LoadPermission("Approved", Convert.ToInt32(lbtn.Text));
                            break;
                        case "Forwarded":
                            LoadPermission("Forwarded", Convert.ToInt32(lbtn.Text));
                            break;
                        case "Pending":
                            LoadPermission("Pending", Convert.ToInt32(lbtn.Text));
                            break;
                    }
                    break;

            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Same dispatch as the other status handlers, routed to LoadPermission.
    /// </summary>
    protected void btnPermissionApproved_Click(object sender, EventArgs e)
    {
        try
        {
            LinkButton lbtn = (LinkButton)sender;
            switch (lbtn.CommandArgument.ToString())
            {
                case "Approved":
                    LoadPermission("Approved", Convert.ToInt32(lbtn.Text));
                    break;
                case "Forwarded":
                    LoadPermission("Forwarded", Convert.ToInt32(lbtn.Text));
                    break;
                case "Pending":
                    LoadPermission("Pending", Convert.ToInt32(lbtn.Text));
                    break;
            }
        }
        catch (Exception ex)
        {
        }
    }
    #endregion
    /// <summary>
    /// Opens a report viewer window for one dashboard count. A zero count shows a localized alert
    /// instead. The date, shift, level nodes and individual-user scope are gathered once, then one
    /// branch per report name appends its window.open call.
    /// </summary>
    protected void getReport(string ReportName, int countvalue)
    {
        if (countvalue != 0)
        {
            string empid;

            // The individual-user check runs again here, not from ViewState, and it overwrites the
            // field Page_Load set.
            intIndividualUser = objCheckUser.CheckIndividualUser(Convert.ToString(Session["UserGroupName"]));
            if (intIndividualUser >= 1)
            {
                // An individual user's reports are limited to their own EmployeeCodeId. Everyone
                // else gets an empty empid.
                empid = Session["EmployeeCodeId"].ToString();
            }
            else
            {
                empid = "";
            }

            string getDate;
            string ShowDate = Session["MDateFormat"].ToString();
            getDate = txtFrom.Text;
            // The displayed date is converted from MDateFormat by DateConvertion and then
            // URL-encoded, so separators such as slashes or spaces survive the query string.
            getDate = objCommon.DateConvertion(ShowDate, getDate);
            getDate = HttpUtility.UrlEncode(getDate);
            // The All item has value 0, so choosing All sends shft=0.
            int shift = Convert.ToInt32(ddlShift.SelectedValue);
            // Convert.ToInt16 limits the parent level id to the Int16 range, and a missing value
            // becomes 0.
            string Nodes = rptcommon.getNodes((int)Convert.ToInt16(Session["parentLevelId"]), Convert.ToString(Session["LevelRights"]));
            string strscript = "";
            // Response.Write during event handling puts this text ahead of the page's own markup,
            // so the doctype and compatibility meta tag open the response, followed by the script.
            strscript += "<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>";
            strscript += "<meta http-equiv='X-UA-Compatible' content='IE=edge' />";
            strscript += "<script language='javascript'>";
            // Branches are matched by exact report name. An unknown name leaves an empty script
            // that opens nothing.
            if (ReportName == "Absentees")
            {
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=Absentees&dtFrom=" + getDate +
                                             "&dtTo=" + getDate + "&empid=" + empid + "&shft=" + shift +
                                             "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                             "&Normal=True&SwipeCard=&Designation=0&Gender=Both&absentType=3" +
                                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "Leave_Angler" || ReportName == "Leave")
            {
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=" + ReportName + "&dtFrom=" + getDate +
                                             "&dtTo=" + getDate + "&empid=" + empid + "&shft=" + shift +
                                             "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                             "&Normal=true&LeaveType=All&Status=Approved&SwipeCard=&Designation=0&Gender=Both&LeaveReportType=Details" +
                                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "MonthlyAttendance")
            {
                // MonthlyAttendance adds Dashboard=MonthlyAtt and MonthlydataLoadingVer=0. The
                // AttendanceSummary branch below opens the same report without the Dashboard
                // parameter.
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=" + ReportName + "" +
                             "&MonthlydataLoadingVer=0&dtFrom=" + getDate + "&dtTo=" + getDate + "&empid=" + empid +
                             "&shft=" + shift + "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                             "&MinWorkHours=&SwipeCard=&Designation=0&Gender=Both&Dashboard=MonthlyAtt" +
                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "LateEntry")
            {
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=LateEntry&dtFrom=" + getDate +
                                             "&dtTo=" + getDate + "&empid=" + empid + "&shft=" + shift +
                                             "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                             "&Normal=Normal&SwipeCard=&Designation=0&Gender=Both" +
                                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "Punctuality")
            {
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=Punctuality&dtFrom=" + getDate +
                                             "&dtTo=" + getDate + "&empid=" + empid + "&shft=" + shift +
                                             "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                             "&Normal=True&SwipeCard=&Designation=0&Gender=Both" +
                                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "EarlyExit")
            {
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=EarlyExit&dtFrom=" + getDate +
                                             "&dtTo=" + getDate + "&empid=" + empid + "&shft=" + shift +
                                             "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                             "&Normal=Normal&SwipeCard=&Designation=0&Gender=Both" +
                                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "OnDutyEntry")
            {
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=OnDutyEntry&dtFrom=" + getDate +
                                             "&dtTo=" + getDate + "&empid=" + empid + "&shft=" + shift +
                                             "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                             "&Status=Approved&SwipeCard=&Designation=0&Gender=Both" +
                                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "AttendanceSummary")
            {
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=MonthlyAttendance" +
                                             "&MonthlydataLoadingVer=0&dtFrom=" + getDate + "&dtTo=" + getDate + "&empid=" + empid + "&shft=" + shift +
                                             "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                             "&MinWorkHours=&SwipeCard=&Designation=0&Gender=Both" +
                                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "LessHoursWorked")
            {
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=LessHoursWorked&dtFrom=" + getDate +
                                             "&dtTo=" + getDate + "&empid=" + empid + "&shft=" + shift +
                                             "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                             "&SwipeCard=&Designation=0&LessHoursWorked_SummaryOrDetail=D&Gender=Both" +
                                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "OverTime")
            {
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=OverTime&dtFrom=" + getDate +
                                             "&dtTo=" + getDate + "&SanctionType=OverTime&empid=" + empid + "&shft=" + shift +
                                             "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                             "&Status=Approved&SwipeCard=&Designation=0&Gender=Both" +
                                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "Discrepancy")
            {
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=Discrepancy&dtFrom=" + getDate +
                                             "&dtTo=" + getDate + "&empid=" + empid + "&shft=" + shift +
                                             "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                             "&SwipeCard=&Designation=0&Gender=Both" +
                                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "NonProcessedData")
            {
                // RawData omits shift, level and grade, and passes RawDataDashboard=1 with
                // ProcessType=2 instead.
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=RawData&dtFrom=" + getDate +
                                            "&dtTo=" + getDate + "&empid=" + empid + "&EmpName=" +
                                            "&EmpCategory=0&EmpType=0" +
                                            "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                            "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                            "&Designation=0&Gender=Both&RawDataDashboard=" +  1  +
                                            "&ProcessType=2" + 
                                            "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            strscript += "</script>";
            // Written directly to the response, not registered as a startup script, so the popup
            // runs as soon as the browser parses the start of the page.
            Response.Write(strscript);
        }
        else
        {
            // With a zero count the export frame is cleared and the localized no-record alert is
            // registered instead.
            string strdisp;
            strdisp = "<script language='javascript' type='text/javascript'>";
            strdisp = strdisp + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');";
            strdisp += " </script>";
            exportData.Attributes.Add("src", "");
            RegisterStartupScript("getReport", strdisp);
        }


    }
    /// <summary>
    /// The grid's Delete command serves as a row click. Hidden fields in the clicked row give the
    /// report name and its count, and a non-zero count opens the matching report viewer window just
    /// like getReport.
    /// </summary>
    protected void dgrdException_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        // Rows are addressed by e.RowIndex, so the grid must still hold the rows it rendered when
        // the postback arrives.
        HiddenField hf = (HiddenField)dgrdException.Rows[e.RowIndex].FindControl("hdfReportname");
        HiddenField hc = (HiddenField)dgrdException.Rows[e.RowIndex].FindControl("hdfCount");
        // The count comes from the hdfCount hidden field. An empty or non-numeric value makes
        // Convert.ToInt32 throw here, because this handler has no try block.
        if (Convert.ToInt32(hc.Value) != 0)
        {
            string strAbsenteesNode;
            intIndividualUser = objCheckUser.CheckIndividualUser(Convert.ToString(Session["UserGroupName"]));
            if (intIndividualUser >= 1)
            {
                strAbsenteesNode = Session["EmployeeCodeId"].ToString();
            }
            else
            {
                strAbsenteesNode = "";
            }
            string ReportName = Convert.ToString(hf.Value.ToString());
            string getDate;
            string ShowDate = Session["MDateFormat"].ToString();
            getDate = txtFrom.Text;
            getDate = objCommon.DateConvertion(ShowDate, getDate);
            getDate = HttpUtility.UrlEncode(getDate);
            int shift = Convert.ToInt32(ddlShift.SelectedValue);
            string Nodes = rptcommon.getNodes((int)Convert.ToInt16(Session["parentLevelId"]), Convert.ToString(Session["LevelRights"]));
            string strscript = "";
            strscript += "<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>";
            strscript += "<meta http-equiv='X-UA-Compatible' content='IE=edge' />";
            strscript += "<script language='javascript'>";
            if (ReportName == "MonthlyAttendance")
            {
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=" + ReportName + "" +
                             "&MonthlydataLoadingVer=0&dtFrom=" + getDate + "&dtTo=" + getDate + "&empid=" + strAbsenteesNode +
                             "&shft=" + shift + "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                             "&MinWorkHours=&SwipeCard=&Designation=0&Gender=Both&Dashboard=MonthlyAtt" +
                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "Absentees")
            {
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=Absentees&dtFrom=" + getDate +
                                             "&dtTo=" + getDate + "&empid=" + strAbsenteesNode + "&shft=" + shift +
                                             "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                             "&Normal=True&SwipeCard=&Designation=0&Gender=Both&absentType=3" +
                                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "Leave_Angler" || ReportName == "Leave")
            {
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=" + ReportName + "&dtFrom=" + getDate +
                                             "&dtTo=" + getDate + "&empid=" + strAbsenteesNode + "&shft=" + shift +
                                             "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                             "&Normal=true&LeaveType=All&Status=Approved&SwipeCard=&Designation=0&Gender=Both&LeaveReportType=Details" +
                                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "OnDuty")
            {
                // The grid's OnDuty name maps to the OnDutyEntry report.
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=OnDutyEntry&dtFrom=" + getDate +
                                             "&dtTo=" + getDate + "&empid=" + strAbsenteesNode + "&shft=" + shift +
                                             "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                             "&Status=Approved&SwipeCard=&Designation=0&Gender=Both" +
                                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "AttendanceSummary")
            {
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=MonthlyAttendance" +
                                             "&MonthlydataLoadingVer=0&dtFrom=" + getDate + "&dtTo=" + getDate + "&empid=" + strAbsenteesNode + "&shft=" + shift +
                                             "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                             "&MinWorkHours=&SwipeCard=&Designation=0&Gender=Both" +
                                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "Punctuality")
            {
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=Punctuality&dtFrom=" + getDate +
                                             "&dtTo=" + getDate + "&empid=" + strAbsenteesNode + "&shft=" + shift +
                                             "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                             "&Normal=True&SwipeCard=&Designation=0&Gender=Both" +
                                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            strscript += "</script>";
            Response.Write(strscript);
        }
        else
        {
            string strdisp;
            strdisp = "<script language='javascript' type='text/javascript'>";
            strdisp = strdisp + "alert('" + rm.GetString("Alert_Norecordfound", ci) + "');";
            strdisp += " </script>";
            // Shares the licenseUptScript key with the licence alert. If that alert was already
            // registered in this request, this one is not emitted.
            RegisterStartupScript("licenseUptScript", strdisp);
        }
    }
    /// <summary>
    /// Same row-click pattern for the exception grid, covering late entry, early exit, less hours,
    /// overtime, discrepancy and non-processed rows.
    /// </summary>
    protected void dgdLeaveDetails_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        HiddenField hf = (HiddenField)dgdLeaveDetails.Rows[e.RowIndex].FindControl("hdfLeaveReportname");
        HiddenField hc = (HiddenField)dgdLeaveDetails.Rows[e.RowIndex].FindControl("hdfCount");
        if (Convert.ToInt32(hc.Value) != 0)
        {
            string strAbsenteesNode;
            intIndividualUser = objCheckUser.CheckIndividualUser(Convert.ToString(Session["UserGroupName"]));
            if (intIndividualUser >= 1)
            {
                strAbsenteesNode = Session["EmployeeCodeId"].ToString();
            }
            else
            {
                strAbsenteesNode = "";
            }
            string ReportName = Convert.ToString(hf.Value.ToString());
            string getDate;
            string ShowDate = Session["MDateFormat"].ToString();
            getDate = txtFrom.Text;
            getDate = objCommon.DateConvertion(ShowDate, getDate);
            getDate = HttpUtility.UrlEncode(getDate);
            int shift = Convert.ToInt32(ddlShift.SelectedValue);
            string Nodes = rptcommon.getNodes((int)Convert.ToInt16(Session["parentLevelId"]), Convert.ToString(Session["LevelRights"]));
            string strscript = "";
            strscript += "<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>";
            strscript += "<meta http-equiv='X-UA-Compatible' content='IE=edge' />";
            strscript += "<script language='javascript'>";
            if (ReportName == "LateEntry")
            {
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=LateEntry&dtFrom=" + getDate +
                                             "&dtTo=" + getDate + "&empid=" + strAbsenteesNode + "&shft=" + shift +
                                             "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                             "&Normal=Normal&SwipeCard=&Designation=0&Gender=Both" +
                                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "EarlyExit")
            {
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=EarlyExit&dtFrom=" + getDate +
                                             "&dtTo=" + getDate + "&empid=" + strAbsenteesNode + "&shft=" + shift +
                                             "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                             "&Normal=Normal&SwipeCard=&Designation=0&Gender=Both" +
                                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "LessHoursWorked")
            {
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=LessHoursWorked&dtFrom=" + getDate +
                                             "&dtTo=" + getDate + "&empid=" + strAbsenteesNode + "&shft=" + shift +
                                             "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                             "&SwipeCard=&Designation=0&LessHoursWorked_SummaryOrDetail=D&Gender=Both" +
                                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "OverTime")
            {
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=OverTime&dtFrom=" + getDate +
                                             "&dtTo=" + getDate + "&SanctionType=OverTime&empid=" + strAbsenteesNode + "&shft=" + shift +
                                             "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                             "&Status=Approved&SwipeCard=&Designation=0&Gender=Both" +
                                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "Discrepancy")
            {
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=Discrepancy&dtFrom=" + getDate +
                                             "&dtTo=" + getDate + "&empid=" + strAbsenteesNode + "&shft=" + shift +
                                             "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                             "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                             "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                             "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                             "&SwipeCard=&Designation=0&Gender=Both" +
                                             "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else if (ReportName == "Non Process")
            {
                // The grid's Non Process name maps to the RawData report with the same fixed
                // parameters getReport uses.
                strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=RawData&dtFrom=" + getDate +
                                            "&dtTo=" + getDate + "&empid=" + strAbsenteesNode + "&EmpName=" +
                                            "&EmpCategory=0&EmpType=0" +
                                            "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                            "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                            "&Designation=0&Gender=Both&RawDataDashboard=" +  1  +
                                            "&ProcessType=2" +
                                            "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            strscript += "</script>";
            Response.Write(strscript);
        }
        else
        {
            string strdisp;
            strdisp = "<script language='javascript' type='text/javascript'>";
            strdisp = strdisp + "alert('" + rm.GetString("Alert_Norecordfound", ci) + "');";
            strdisp += " </script>";
            RegisterStartupScript("licenseUptScript", strdisp);
        }
    }
    /// <summary>
    /// Switches to grid view. It clears trDashboard's inline display style so the row shows, and
    /// records GridView in ViewState and Session.
    /// </summary>
    protected void btnGridView_Click(object sender, EventArgs e)
    {
        try
        {
            trDashboard.Style.Remove("display");
            ViewState["Board"] = "GridView";
            Session["SessionDashboardType"] = "GridView";
        }
        catch (Exception ex)
        {
        }

    }
    /// <summary>
    /// Switches back to the card layout by hiding trDashboard and recording Bootstrap in ViewState
    /// and Session.
    /// </summary>
    protected void btnDashBoard_Click(object sender, EventArgs e)
    {
        try
        {
            trDashboard.Style.Add("display", "none");
            ViewState["Board"] = "Bootstrap";
            Session["SessionDashboardType"] = "Bootstrap";
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Exports one dashboard report. ExType PDF writes a window.open script to the report viewer
    /// with isPDFExcel set. Any other ExType runs the matching GetReports query, stores a non-empty
    /// result in Session ExportReportData, and points the exportData frame at ExportReportData.aspx
    /// to download it.
    /// </summary>
    protected void ExportXLPDF(string ReportName, int countvalue, string ExType)
    {
        if (countvalue != 0)
        {
            string empid;

            intIndividualUser = objCheckUser.CheckIndividualUser(Convert.ToString(Session["UserGroupName"]));
            if (intIndividualUser >= 1)
            {
                empid = Session["EmployeeCodeId"].ToString();
            }
            else
            {
                empid = "";
            }

            DataSet ds = new DataSet();
            string getDate;
            string ShowDate = Session["MDateFormat"].ToString();
            getDate = txtFrom.Text;
            // getDate stays unencoded for the database queries and the Todate parameter, while
            // urlDate is its URL-encoded copy for viewer links.
            getDate = objCommon.DateConvertion(ShowDate, getDate);
            string urlDate = HttpUtility.UrlEncode(getDate);
            int shift = Convert.ToInt32(ddlShift.SelectedValue);
            string Nodes = rptcommon.getNodes((int)Convert.ToInt16(Session["parentLevelId"]), Convert.ToString(Session["LevelRights"]));
            string strscript = "";
            strscript += "<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>";
            strscript += "<meta http-equiv='X-UA-Compatible' content='IE=edge' />";
            strscript += "<script language='javascript'>";
            // The empty-result alert also calls window.close. It is registered only on the Excel
            // path when the query returns no rows.
            string strdisp = "<script language='javascript'>";
            strdisp += "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strdisp += "</script>";
            if (ReportName == "Absentees")
            {
                if (ExType == "PDF")
                {
                    strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=Absentees&dtFrom=" + urlDate +
                                                 "&dtTo=" + urlDate + "&empid=" + empid + "&shft=" + shift +
                                                 "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                                 "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                                 "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                                 "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                                 "&Normal=True&SwipeCard=&Designation=0&Gender=Both&absentType=3&isPDFExcel=" + ExType +
                                                 "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                }
                else
                {
                    // An absentee query with absent type 3, matching the absentType=3 that the PDF
                    // link sends.
                    ds = rptEmp.SelectAbsent(getDate, getDate, empid, shift, "",
                                             Nodes, 0, 0,
                                             Convert.ToString(Session["UserGroupName"]),
                                             Convert.ToString(Session["GradeLevel"]), "",
                                             (int)Convert.ToInt16(Session["parentLevelId"]), 0, "Both", 3,
                                             Convert.ToInt64(strEmpAutoId),1);
                    // A missing table named Table, or one with no rows, counts as empty. Only a
                    // non-empty result reaches the export page.
                    if (ds.Tables["Table"] == null || ds.Tables["Table"].Rows.Count == 0)
                    {
                        Page.RegisterStartupScript("Display", strdisp);
                    }
                    else
                    {
                        // The DataSet is handed over through Session. The export page loaded by
                        // the frame is expected to read it from ExportReportData.
                        Session["ExportReportData"] = ds;
                        // FromDate carries the displayed text and Todate the converted date, so
                        // the two parameters use different date formats.
                        exportData.Attributes.Add("src", "ExportReportData.aspx?ReportName=Absentees&FromDate=" + Convert.ToString(txtFrom.Text) + "&Todate=" + getDate);
                    }
                }
            }
            else if (ReportName == "Leave_Angler" || ReportName == "Leave")
            {
                if (ExType == "PDF")
                {
                    strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=" + ReportName + "&dtFrom=" + urlDate +
                                                 "&dtTo=" + urlDate + "&empid=" + empid + "&shft=" + shift + "&EmpName=&Level="
                                                 + Nodes + "&EmpCategory=0&EmpType=0" +
                                                 "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                                 "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                                 "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                                 "&Normal=true&LeaveType=All&Status=Approved&SwipeCard=&Designation=0&Gender=Both&LeaveReportType=Details&isPDFExcel=" + ExType +
                                                 "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                }
                else
                {
                    ds = rptEmp.SelectLeave(getDate, getDate, empid, shift, "", Nodes, "All", "Approved",
                                          (int)Convert.ToInt16(0), (int)Convert.ToInt16(0),
                                          Convert.ToString(Session["UserGroupName"]), Session["GradeLevel"].ToString(), "",
                                          (int)Convert.ToInt16(Session["parentLevelId"]), (int)Convert.ToInt16(0), "Both");
                    if (ds.Tables["Table"] == null || ds.Tables["Table"].Rows.Count == 0)
                    {
                        Page.RegisterStartupScript("Display", strdisp);
                    }
                    else
                    {
                        Session["ExportReportData"] = ds;
                        exportData.Attributes.Add("src", "ExportReportData.aspx?ReportName=" + ReportName + "&FromDate=" + Convert.ToString(txtFrom.Text) + "&Todate=" + getDate);
                    }
                }
            }
            else if (ReportName == "MonthlyAttendance" || ReportName == "AttendanceSummary")

            {
                if (ExType == "PDF")
                {
                    // MonthlyAttendance and AttendanceSummary share one branch. Inside it, the
                    // name decides between the dashboard variant with Dashboard=MonthlyAtt and the
                    // plain monthly attendance report.
                    if (ReportName == "MonthlyAttendance")
                    {
                        strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=" + ReportName + "" +
                                                     "&MonthlydataLoadingVer=0&dtFrom=" + urlDate + "&dtTo=" + urlDate + "&empid=" + empid +
                                                     "&shft=" + shift + "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                                     "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                                     "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                                     "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                                     "&MinWorkHours=&SwipeCard=&Designation=0&Gender=Both&Dashboard=MonthlyAtt&isPDFExcel=" + ExType +
                                                     "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                    }
                    else
                    {
                        strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=MonthlyAttendance" +
                                                     "&MonthlydataLoadingVer=0&dtFrom=" + urlDate + "&dtTo=" + urlDate + "&empid=" + empid + "&shft=" + shift +
                                                     "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                                     "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                                     "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                                     "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                                     "&MinWorkHours=&SwipeCard=&Designation=0&Gender=Both&isPDFExcel=" + ExType +
                                                     "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                    }
                }
                else
                {
                    if (ReportName == "MonthlyAttendance")
                    {
                        // The Excel path likewise splits: the dashboard-specific monthly query for
                        // MonthlyAttendance, and the general monthly attendance query for the
                        // summary.
                        ds = rptEmp.SelectMonthlyAttendanceReportDashboard("", getDate, getDate, "", Nodes,
                                                empid, 0, 0, Convert.ToString(Session["UserGroupName"]),
                                                Convert.ToString(Session["GradeLevel"]), "",
                                                (int)Convert.ToInt16(Session["parentLevelId"]), Convert.ToInt32(0), "Both", shift, 0, Convert.ToInt64(strEmpAutoId));

                    }
                    else
                    {
                        ds = rptEmp.SelectMonthlyAttendanceReport("", getDate, getDate, "", Nodes,
                                                empid, 0, 0,
                                                Convert.ToString(Session["UserGroupName"]),
                                                Convert.ToString(Session["GradeLevel"]), "",
                                                (int)Convert.ToInt16(Session["parentLevelId"]), Convert.ToInt32(0), "Both", shift,0, Convert.ToInt64(strEmpAutoId),0);
                    }

                    if (ds.Tables["Table"] == null || ds.Tables["Table"].Rows.Count == 0)
                    {
                        Page.RegisterStartupScript("Display", strdisp);
                    }
                    else
                    {
                        Session["ExportReportData"] = ds;
                        exportData.Attributes.Add("src", "ExportReportData.aspx?ReportName=" + ReportName + "&FromDate=" + Convert.ToString(txtFrom.Text) + "&Todate=" + getDate);
                    }
                }
            }
            else if (ReportName == "LateEntry")
            {
                if (ExType == "PDF")
                {
                    strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=LateEntry&dtFrom=" + urlDate +
                                                 "&dtTo=" + urlDate + "&empid=" + empid + "&shft=" + shift +
                                                 "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                                 "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                                 "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                                 "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                                 "&Normal=Normal&SwipeCard=&Designation=0&Gender=Both&isPDFExcel=" + ExType +
                                                 "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                }
                else
                {
                    // The late-instance query receives empid in two argument positions and the
                    // shift narrowed to Int16.
                    ds = rptEmp.SelectLateInstanceReport(empid, Nodes, getDate, getDate, "",
                                                          (int)Convert.ToInt16(shift), 0, 0,
                                                          Convert.ToString(Session["UserGroupName"]),
                                                          Convert.ToString(Session["GradeLevel"]),
                                                          empid, (int)Convert.ToInt16(Session["parentLevelId"]), 0, "Both", Convert.ToInt64(strEmpAutoId),1);
                    if (ds.Tables["Table"] == null || ds.Tables["Table"].Rows.Count == 0)
                    {
                        Page.RegisterStartupScript("Display Message", strdisp);
                    }
                    else
                    {
                        Session["ExportReportData"] = ds;
                        exportData.Attributes.Add("src", "ExportReportData.aspx?ReportName=" + ReportName + "&FromDate=" + Convert.ToString(txtFrom.Text) + "&Todate=" + getDate);
                    }
                }
            }
            else if (ReportName == "Punctuality")
            {
                if (ExType == "PDF")
                {
                    strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=Punctuality&dtFrom=" + urlDate +
                                                 "&dtTo=" + urlDate + "&empid=" + empid + "&shft=" + shift +
                                                 "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                                 "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                                 "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                                 "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                                 "&Normal=True&SwipeCard=&Designation=0&Gender=Both&isPDFExcel=" + ExType +
                                                 "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                }
                else
                {
                    ds = rptEmp.SelectPunctuality(getDate, getDate, empid, shift, "", Nodes, 0, 0,
                                                                              Convert.ToString(Session["UserGroupName"]),
                                                                               Convert.ToString(Session["GradeLevel"]), "",
                                                                              (int)Convert.ToInt16(Session["parentLevelId"]), 0, "Both", Convert.ToInt64(strEmpAutoId),1);
                    if (ds.Tables["Table"] == null || ds.Tables["Table"].Rows.Count == 0)
                    {
                        Page.RegisterStartupScript("Display Message", strdisp);
                    }
                    else
                    {
                        Session["ExportReportData"] = ds;
                        exportData.Attributes.Add("src", "ExportReportData.aspx?ReportName=" + ReportName + "&FromDate=" + Convert.ToString(txtFrom.Text) + "&Todate=" + getDate);
                    }
                }
            }
            else if (ReportName == "EarlyExit")
            {
                if (ExType == "PDF")
                {
                    strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=EarlyExit&dtFrom=" + urlDate +
                                                 "&dtTo=" + urlDate + "&empid=" + empid + "&shft=" + shift +
                                                 "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                                 "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                                 "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                                 "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                                 "&Normal=Normal&SwipeCard=&Designation=0&Gender=Both&isPDFExcel=" + ExType +
                                                 "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                }
                else
                {
                    ds = rptEmp.SelectEarlyOutReportNew(getDate, getDate, empid, (int)Convert.ToInt16(shift),
                                                       "", Nodes, 0, 0,
                                                       Convert.ToString(Session["UserGroupName"]),
                                                       Convert.ToString(Session["GradeLevel"]),
                                                       empid, (int)Convert.ToInt16(Session["parentLevelId"]),
                                                       0, "Both", 1);
                    if (ds.Tables["Table"] == null || ds.Tables["Table"].Rows.Count == 0)
                    {
                        Page.RegisterStartupScript("Display Message", strdisp);
                    }
                    else
                    {
                        Session["ExportReportData"] = ds;
                        exportData.Attributes.Add("src", "ExportReportData.aspx?ReportName=" + ReportName + "&FromDate=" + Convert.ToString(txtFrom.Text) + "&Todate=" + getDate);
                    }
                }
            }
            else if (ReportName == "OnDutyEntry" || ReportName == "OnDuty")
            {
                if (ExType == "PDF")
                {
                    // This branch passes an empty employee id in the PDF link and in the query.
                    strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=OnDutyEntry&dtFrom=" + urlDate +
                                                 "&dtTo=" + urlDate + "&empid=&shft=" + shift +
                                                 "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                                 "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                                 "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                                 "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                                 "&Status=Approved&SwipeCard=&Designation=0&Gender=Both&isPDFExcel=" + ExType +
                                                 "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                }
                else
                {
                    ds = rptEmp.SelectOnDutyEntryReport("", "", getDate, getDate, Nodes,
                                                      (int)Convert.ToInt16(0), (int)Convert.ToInt16(0), Convert.ToString(Session["UserGroupName"]),
                                                      Session["GradeLevel"].ToString(), "Approved", "",
                                                      (int)Convert.ToInt16(Session["parentLevelId"]), (int)Convert.ToInt16(0), "Both");
                    if (ds.Tables["Table"] == null || ds.Tables["Table"].Rows.Count == 0)
                    {
                        Page.RegisterStartupScript("Display Message", strdisp);
                    }
                    else
                    {
                        Session["ExportReportData"] = ds;
                        exportData.Attributes.Add("src", "ExportReportData.aspx?ReportName=OnDutyEntry" + "&FromDate=" + Convert.ToString(txtFrom.Text) + "&Todate=" + getDate);
                    }
                }
            }
            else if (ReportName == "LessHoursWorked")
            {
                if (ExType == "PDF")
                {
                    strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=LessHoursWorked&dtFrom=" + urlDate +
                                                 "&dtTo=" + urlDate + "&empid=" + empid + "&shft=" + shift +
                                                 "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                                 "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                                 "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                                 "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                                 "&SwipeCard=&Designation=0&LessHoursWorked_SummaryOrDetail=D&Gender=Both&isPDFExcel=" + ExType +
                                                 "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                }
                else
                {
                    // The shift is read again from ddlShift and narrowed to Int16, and the
                    // summary-or-detail flag is D, matching the PDF link.
                    ds = rptEmp.SelectLessHoursWorkedReport(empid, getDate, getDate, "",
                                                   (int)Convert.ToInt16(ddlShift.SelectedValue), 0, 0, Convert.ToString(Session["UserGroupName"]),
                                                   Session["GradeLevel"].ToString(), "", (int)Convert.ToInt16(Session["parentLevelId"]), 0, "Both", "D", 0);
                    if (ds.Tables["Table"] == null || ds.Tables["Table"].Rows.Count == 0)
                    {
                        Page.RegisterStartupScript("Display Message", strdisp);
                    }
                    else
                    {
                        Session["ExportReportData"] = ds;
                        exportData.Attributes.Add("src", "ExportReportData.aspx?ReportName=LessHoursWorked" + "&FromDate=" + Convert.ToString(txtFrom.Text) + "&Todate=" + getDate);
                    }
                }
            }
            else if (ReportName == "OverTime")
            {
                if (ExType == "PDF")
                {
                    strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=OverTime&dtFrom=" + urlDate +
                                                 "&dtTo=" + urlDate + "&SanctionType=OverTime&empid=" + empid + "&shft=" + shift +
                                                 "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                                 "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                                 "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                                 "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                                 "&Status=Approved&SwipeCard=&Designation=0&Gender=Both&isPDFExcel=" + ExType +
                                                 "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                }
                else
                {
                    ds = rptEmp.SelectOverTime(getDate, getDate, empid, shift, "", Nodes, 0, 0,
                                               Convert.ToString(Session["UserGroupName"]),
                                               Convert.ToString(Session["GradeLevel"]), "Approved", "",
                                               (int)Convert.ToInt16(Session["parentLevelId"]), 0, "Both", "OverTime", Convert.ToInt32(strEmpAutoId));
                    if (ds.Tables["Table"] == null || ds.Tables["Table"].Rows.Count == 0)
                    {
                        Page.RegisterStartupScript("Display Message", strdisp);
                    }
                    else
                    {
                        Session["ExportReportData"] = ds;
                        exportData.Attributes.Add("src", "ExportReportData.aspx?ReportName=OverTime" + "&FromDate=" + Convert.ToString(txtFrom.Text) + "&Todate=" + getDate);
                    }
                }
            }
            else if (ReportName == "Discrepancy")
            {
                if (ExType == "PDF")
                {
                    strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=Discrepancy&dtFrom=" + urlDate +
                                                 "&dtTo=" + urlDate + "&empid=" + empid + "&shft=" + shift +
                                                 "&EmpName=&Level=" + Nodes + "&EmpCategory=0&EmpType=0" +
                                                 "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                                 "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                                 "&GradeLevel=" + Session["GradeLevel"].ToString() +
                                                 "&SwipeCard=&Designation=0&Gender=Both&isPDFExcel=" + ExType +
                                                 "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                }
                else
                {
                    ds = rptEmp.SelectDiscrepancy(getDate, getDate,
                                                empid, shift, "", Nodes, 0, 0, Convert.ToString(Session["UserGroupName"]),
                                                 Convert.ToString(Session["GradeLevel"]), "",
                                                (int)Convert.ToInt16(Session["parentLevelId"]), 0, "Both", Convert.ToInt32(strEmpAutoId),1);
                    if (ds.Tables["Table"] == null || ds.Tables["Table"].Rows.Count == 0)
                    {
                        Page.RegisterStartupScript("Display Message", strdisp);
                    }
                    else
                    {
                        Session["ExportReportData"] = ds;
                        exportData.Attributes.Add("src", "ExportReportData.aspx?ReportName=Discrepancy" + "&FromDate=" + Convert.ToString(txtFrom.Text) + "&Todate=" + getDate);
                    }
                }
            }
            else if (ReportName == "RawData")
            {
                if (ExType == "PDF")
                {
                    strscript += "window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=RawData&dtFrom=" + urlDate +
                                                "&dtTo=" + urlDate + "&empid=" + empid +
                                                "&EmpName=" +
                                                "&EmpCategory=0&EmpType=0" +
                                                "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) +
                                                "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) +
                                                "&Designation=0&Gender=Both&RawDataDashboard=" + 1 +
                                                "&ProcessType=2&isPDFExcel=" + ExType +
                                 "','','left=150px, top=200px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                }
                else
                {
                    // The raw-data query uses process type 2 and no shift or level nodes, matching
                    // the RawData viewer link.
                    ds = rptEmp.RawData(getDate, getDate, empid, "", Convert.ToString(Session["UserGroupName"]),
                                          (int)Convert.ToInt16(Session["parentLevelId"]), (int)Convert.ToInt16(0),
                                        (int)Convert.ToInt16(0), 0, "Both", (int)Convert.ToInt16(2));
                    if (ds.Tables["Table"] == null || ds.Tables["Table"].Rows.Count == 0)
                    {
                        Page.RegisterStartupScript("Display Message", strdisp);
                    }
                    else
                    {
                        Session["ExportReportData"] = ds;
                        exportData.Attributes.Add("src", "ExportReportData.aspx?ReportName=RawData" + "&FromDate=" + Convert.ToString(txtFrom.Text) + "&Todate=" + getDate);
                    }
                }
            }
            strscript += "</script>";
            // Written on both paths. On the Excel path the script block holds no window.open and
            // only the frame source or the alert takes effect.
            Response.Write(strscript);
        }
        else
        {
            // A zero count skips both export paths and shows the localized no-record alert under
            // the licenseUptScript key.
            string strdisp;
            strdisp = "<script language='javascript' type='text/javascript'>";
            strdisp = strdisp + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');";
            strdisp += " </script>";
            RegisterStartupScript("licenseUptScript", strdisp);
        }

    }

    /// <summary>
    /// Excel icon handler shared by all export rows. CommandArgument picks which count label to
    /// parse, and NonProcessedData is exported under the RawData name. Exceptions, including an
    /// unparsable count, are swallowed.
    /// </summary>
    protected void ImgAbsentExcel_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            ImageButton imgbtn = (ImageButton)sender;
            switch (imgbtn.CommandArgument.ToString())
            {
                case "MonthlyAttendance":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblCountPresent.Text), "Excel");
                    break;
                case "Absentees":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblCountAbsent.Text), "Excel");
                    break;
                // Both leave names read the same leave count label and pass their own name
                // through, and ExportXLPDF treats them alike.
                case "Leave":
                case "Leave_Angler":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblCountLeaveTaken.Text), "Excel");
                    break;
                case "OnDuty":
                case "OnDutyEntry":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblCountOnduty.Text), "Excel");
                    break;
                case "AttendanceSummary":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblAttendanceSummary.Text), "Excel");
                    break;
                case "Punctuality":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblCountPunctuality.Text), "Excel");
                    break;
                case "LateEntry":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblCountLateEntry.Text), "Excel");
                    break;
                case "EarlyExit":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblCountEarlyExit.Text), "Excel");
                    break;
                case "LessHoursWorked":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblCountLessHoursWorked.Text), "Excel");
                    break;
                case "OverTime":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblCountOverTime.Text), "Excel");
                    break;
                case "Discrepancy":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblCountDiscrepancy.Text), "Excel");
                    break;
                case "NonProcessedData":
                    ExportXLPDF("RawData", Convert.ToInt32(lblCountNoProcessRecord.Text), "Excel");
                    break;
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// PDF counterpart of the Excel icon handler, with the same name-to-label mapping and ExType
    /// PDF.
    /// </summary>
    protected void ImgAbsentPDF_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            ImageButton imgbtn = (ImageButton)sender;
            switch (imgbtn.CommandArgument.ToString())
            {
                case "MonthlyAttendance":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblCountPresent.Text), "PDF");
                    break;
                case "Absentees":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblCountAbsent.Text), "PDF");
                    break;
                case "Leave":
                case "Leave_Angler":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblCountLeaveTaken.Text), "PDF");
                    break;
                case "OnDutyEntry":
                case "OnDuty":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblCountOnduty.Text), "PDF");
                    break;
                case "AttendanceSummary":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblAttendanceSummary.Text), "PDF");
                    break;
                case "Punctuality":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblCountPunctuality.Text), "PDF");
                    break;
                case "LateEntry":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblCountLateEntry.Text), "PDF");
                    break;
                case "EarlyExit":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblCountEarlyExit.Text), "PDF");
                    break;
                case "LessHoursWorked":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblCountLessHoursWorked.Text), "PDF");
                    break;
                case "OverTime":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblCountOverTime.Text), "PDF");
                    break;
                case "Discrepancy":
                    ExportXLPDF(imgbtn.CommandArgument.ToString(), Convert.ToInt32(lblCountDiscrepancy.Text), "PDF");
                    break;
                case "NonProcessedData":
                    ExportXLPDF("RawData", Convert.ToInt32(lblCountNoProcessRecord.Text), "PDF");
                    break;
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Localizes the attendance grid. It rebuilds rm and ci, puts the total employee text and a
    /// count caption in the header, and for data rows swaps the English topic for a localized label
    /// and its icon.
    /// </summary>
    protected void dgrdException_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        string activelanguage = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new ResourceManager(activelanguage, Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;
        if (e.Row.RowType == DataControlRowType.Header)
        {
            Label lblHeaderNameBoard = (Label)e.Row.Cells[0].FindControl("lblHeaderName");
            Label lblHeadCount = (Label)e.Row.Cells[0].FindControl("lblHeadCount");
            lblHeaderNameBoard.Text = Convert.ToString(Session["TotalEmployee"]);
            lblHeadCount.Text = rm.GetString("Dash_Count", ci);
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            Label lbltopic = (Label)e.Row.Cells[0].FindControl("lbltopic");
            ImageButton imgtips = (ImageButton)e.Row.Cells[0].FindControl("imgtips");

            // Matching uses the English topic text bound from the data, so this must run before
            // anything else changes the label. Unmatched topics keep their text and default image.
            if (lbltopic.Text == "Present")
            {
                lbltopic.Text = rm.GetString("Dash_Present", ci);
                imgtips.ImageUrl = "dist/img/icon1.jpg";
            }
            else if (lbltopic.Text == "Absent")
            {
                lbltopic.Text = rm.GetString("Dash_Absent", ci);
                imgtips.ImageUrl = "dist/img/icon2.jpg";
            }
            else if (lbltopic.Text == "Approved Leave")
            {
                lbltopic.Text = rm.GetString("Dash_ApprovedLeave", ci);
                imgtips.ImageUrl = "dist/img/icon3.jpg";
            }
            else if (lbltopic.Text == "Approved OnDuty")
            {
                lbltopic.Text = rm.GetString("Dash_ApprovedOnDuty", ci);
                imgtips.ImageUrl = "dist/img/icon4.jpg";
            }
            else if (lbltopic.Text == "Punctuality")
            {
                lbltopic.Text = rm.GetString("Dash_Punctuality", ci);
                imgtips.ImageUrl = "dist/img/icon5.jpg";
            }
            else if (lbltopic.Text == "Attendance Summary")
            {
                lbltopic.Text = rm.GetString("Dash_AttendanceSummary", ci);
                imgtips.ImageUrl = "dist/img/icon6.jpg";
            }
        }
    }
    /// <summary>
    /// Adds an extra header row above the board grid's normal header. It has an empty first cell,
    /// then Pending, Forwarded and Approved cells that each span two columns with a disabled icon
    /// button and localized caption, so the row covers seven columns.
    /// </summary>
    protected void OnDataBound(object sender, EventArgs e)
    {
        string activelanguage = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new ResourceManager(activelanguage, Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;

        // The row is built fresh on every data bind because dynamically added rows are not kept
        // between postbacks.
        GridViewRow row = new GridViewRow(0, 0, DataControlRowType.Header, DataControlRowState.Normal);

        TableHeaderCell cell = new TableHeaderCell();
        cell.Text = "";
        cell.ColumnSpan = 1;
        cell.CssClass = "head2";

        row.Controls.Add(cell);

        ImageButton ImgbtnPending = new ImageButton();
        Label lblPending = new Label();
        ImgbtnPending.ImageUrl = "dist/img/pending-icon.jpg";
        ImgbtnPending.Style.Add("vertical-align", "middle");
        ImgbtnPending.Style.Add("padding-right", "2px");
        ImgbtnPending.Enabled = false;
        cell = new TableHeaderCell();
        cell.ColumnSpan = 2;
        cell.CssClass = "head2 pen-text";
        lblPending.Text = rm.GetString("Dash_Pending", ci);
        cell.Controls.Add(ImgbtnPending);
        cell.Controls.Add(lblPending);
        row.Controls.Add(cell);

        cell = new TableHeaderCell();
        ImageButton ImgbtnForwarded = new ImageButton();
        Label lblForwarded = new Label();
        cell.ColumnSpan = 2;
        cell.CssClass = "head2 for-text";
        ImgbtnForwarded.ImageUrl = "dist/img/forwarded-icon.jpg";
        ImgbtnForwarded.Style.Add("vertical-align", "middle");
        ImgbtnForwarded.Style.Add("padding-right", "2px");
        ImgbtnForwarded.Enabled = false;
        lblForwarded.Text = rm.GetString("Dash_Forwarded", ci);
        cell.Controls.Add(ImgbtnForwarded);
        cell.Controls.Add(lblForwarded);
        row.Controls.Add(cell);

        cell = new TableHeaderCell();
        ImageButton ImgbtnApproved = new ImageButton();
        Label lblApproved = new Label();
        cell.ColumnSpan = 2;
        cell.CssClass = "head2 app-text";
        ImgbtnApproved.ImageUrl = "dist/img/approved-icon.jpg";
        ImgbtnApproved.Style.Add("vertical-align", "middle");
        ImgbtnApproved.Style.Add("padding-right", "2px");
        ImgbtnApproved.Enabled = false;
        lblApproved.Text = rm.GetString("Dash_Approved", ci);
        cell.Controls.Add(ImgbtnApproved);
        cell.Controls.Add(lblApproved);
        row.VerticalAlign = VerticalAlign.Top;
        row.Controls.Add(cell);

        // Inserting at index 0 of the header row's parent places this row before the normal
        // header. HeaderRow must exist for this to work.
        gvBoardDetails.HeaderRow.Parent.Controls.AddAt(0, row);
    }

    /// <summary>
    /// Localizes the board grid. The header gets the total employee text and three count captions,
    /// and data rows map Leave, Onduty and Permission to localized headings and icons.
    /// </summary>
    protected void gvBoardDetails_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        string activelanguage = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new ResourceManager(activelanguage, Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;
        if (e.Row.RowType == DataControlRowType.Header)
        {
            Label lblHeaderNameBoard = (Label)e.Row.Cells[0].FindControl("lblHeaderNameBoard");
            lblHeaderNameBoard.Text = Convert.ToString(Session["TotalEmployee"]);

            Label lblBoardCount3 = (Label)e.Row.Cells[0].FindControl("lblBoardCount3");
            lblBoardCount3.Text = rm.GetString("Dash_Count", ci);
            Label lblBoardCount2 = (Label)e.Row.Cells[0].FindControl("lblBoardCount2");
            lblBoardCount2.Text = rm.GetString("Dash_Count", ci);
            Label lblBoardCount1 = (Label)e.Row.Cells[0].FindControl("lblBoardCount1");
            lblBoardCount1.Text = rm.GetString("Dash_Count", ci);
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            Label lblHeading = (Label)e.Row.Cells[0].FindControl("lblHeading");
            ImageButton imgbtn = (ImageButton)e.Row.Cells[0].FindControl("imgbtn");

            if (lblHeading.Text == "Leave")
            {
                lblHeading.Text = rm.GetString("Dash_Leave", ci);
                imgbtn.ImageUrl = "dist/img/lea-icon.jpg";
            }
            else if (lblHeading.Text == "Onduty")
            {
                lblHeading.Text = rm.GetString("Dash_OnDuty", ci);
                imgbtn.ImageUrl = "dist/img/ond-icon.jpg";
            }
            else if (lblHeading.Text == "Permission")
            {
                lblHeading.Text = rm.GetString("Dash_Permission", ci);
                imgbtn.ImageUrl = "dist/img/per-icon.jpg";
            }

        }
    }

    /// <summary>
    /// Localizes the exception grid. Its header uses the TotalEmployeePer text, and data rows get
    /// localized topics and icons.
    /// </summary>
    protected void dgdLeaveDetails_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        string activelanguage = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new ResourceManager(activelanguage, Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;
        if (e.Row.RowType == DataControlRowType.Header)
        {
            Label lblHeaderNameBoard = (Label)e.Row.Cells[0].FindControl("lblHeaderNameBoard");
            lblHeaderNameBoard.Text = Convert.ToString(Session["TotalEmployeePer"]);
            Label lblHeadCount = (Label)e.Row.Cells[0].FindControl("lblHeadCount");
            lblHeadCount.Text = rm.GetString("Dash_Count", ci);
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            Label lbltopic = (Label)e.Row.Cells[0].FindControl("lbltopic");
            ImageButton imgbtn = (ImageButton)e.Row.Cells[0].FindControl("imgbtn");
            // The Excel and PDF buttons are looked up in cells 3 and 4, so the grid's column order
            // must keep them there.
            ImageButton btnImagExcel = (ImageButton)e.Row.Cells[3].FindControl("btnImagExcel");
            ImageButton btnimgPDF = (ImageButton)e.Row.Cells[4].FindControl("btnimgPDF");
            if (lbltopic.Text == "Late Entry")
            {
                lbltopic.Text = rm.GetString("Dash_LateEntry", ci);
                imgbtn.ImageUrl = "dist/img/icon7.jpg";
            }
            else if (lbltopic.Text == "Early Exit")
            {
                lbltopic.Text = rm.GetString("Dash_EarlyExit", ci);
                imgbtn.ImageUrl = "dist/img/icon8.jpg";
            }
            else if (lbltopic.Text == "Less Hours Worked")
            {
                lbltopic.Text = rm.GetString("Dash_LessHoursWorked", ci);
                imgbtn.ImageUrl = "dist/img/icon9.jpg";
            }
            else if (lbltopic.Text == "Approved Over Time")
            {
                lbltopic.Text = rm.GetString("Dash_ApprovedOverTime", ci);
                imgbtn.ImageUrl = "dist/img/icon10.jpg";
            }
            else if (lbltopic.Text == "Discrepancy")
            {
                lbltopic.Text = rm.GetString("Dash_Discrepancy", ci);
                imgbtn.ImageUrl = "dist/img/icon11.jpg";
            }
            else if (lbltopic.Text == "Non Processed Record")
            {
                // Non-processed rows get their Excel and PDF buttons disabled, so this grid offers
                // no export for them.
                lbltopic.Text = rm.GetString("Dash_NonProcessedRecord", ci);
                imgbtn.ImageUrl = "dist/img/icon12.jpg";
                btnImagExcel.Enabled = false;
                btnimgPDF.Enabled = false;
            }
        }
    }

    /// <summary>
    /// Builds a vertical scrolling news block from the LeftNewsEvent banner rows and shows the
    /// panel only when rows exist. Rows with a null title or description are skipped.
    /// </summary>
    void LoadNews()
    {
        DataSet dsNews = new DataSet();
        dsNews = objCommon.getNewsBanner("LeftNewsEvent");
        if (dsNews.Tables[0].Rows.Count > 0)
        {
            News.Visible = true;

        }
        else { News.Visible = false; }
        litLeftNews.Text = "";
        marqText = "<marquee direction='up' onmouseover='this.stop();' onmouseout='this.start();' scrollamount='2' height='100' style='text-align:center;'>";
        for (int i = 0; i <= dsNews.Tables[0].Rows.Count - 1; i++)
        {
            if (dsNews.Tables[0].Rows[i]["NewsEventTitle"] != DBNull.Value && dsNews.Tables[0].Rows[i]["NewsEventDescription"] != DBNull.Value)
            {

                // Each entry is a red bold title followed by its description and a line break.
                // Both values are inserted as markup without encoding.
                marqText = marqText + "<div class='config-hdr' style='margin:0;padding:0'> <b style='color:red'>" +
                    dsNews.Tables[0].Rows[i]["NewsEventTitle"] + "</b></div>" +
                    dsNews.Tables[0].Rows[i]["NewsEventDescription"] + "<br>";

            }
        }
        marqText += " </marquee>";
        litLeftNews.Text = marqText;
    }
    /// <summary>
    /// Restores the active tab in each of the three tab lists after a postback or a return visit.
    /// The hidden fields hold the tab index 1 to 3 per list, non-empty values are saved in Session,
    /// and a startup script shows the matching tab.
    /// </summary>
    void LoadDash()
    {
        string attTab = Convert.ToString(hdAttendance.Value);
        string appTab = Convert.ToString(hdApproval.Value);
        string excTab = Convert.ToString(hdException.Value);
        // Only non-empty values overwrite Session, so a postback that did not post a tab keeps the
        // earlier choice.
        if (attTab != "") { Session["AttData"] = attTab; }
        if (appTab != "") { Session["AppData"] = appTab; }
        if (excTab != "") { Session["ExcData"] = excTab; }

        string strDash = "";
        strDash += "<script language='javascript'>";
        // A From_Date query marks a return from a report or sanction page, where the hidden fields
        // start empty, so the saved Session choices are used.
        if (Request.QueryString["From_Date"] != null)
        {
        // List 1 maps 1 to 3 onto tab1 to tab3, list 2 onto tab4 to tab6, and list 3 onto tab7 to
        // tab9. For example, an exception value of 2 shows tab8.
        if(Convert.ToString(Session["AttData"]) == "1")
        { 
            strDash += "$('#tablist1 a[href=\"#tab1\"]').tab('show');";
        } else if(Convert.ToString(Session["AttData"]) == "2") {
            strDash += "$('#tablist1 a[href=\"#tab2\"]').tab('show');";
        } else if(Convert.ToString(Session["AttData"]) == "3"){
            strDash += "$('#tablist1 a[href=\"#tab3\"]').tab('show');";
        }
        if(Convert.ToString(Session["AppData"]) == "1")
        { 
            strDash += "$('#tablist2 a[href=\"#tab4\"]').tab('show');";
        } else if(Convert.ToString(Session["AppData"]) == "2") {
            strDash += "$('#tablist2 a[href=\"#tab5\"]').tab('show');";
        } else if(Convert.ToString(Session["AppData"]) == "3"){
            strDash += "$('#tablist2 a[href=\"#tab6\"]').tab('show');";
        }
        if(Convert.ToString(Session["ExcData"]) == "1")
        { 
            strDash += "$('#tablist3 a[href=\"#tab7\"]').tab('show');";
        } else if(Convert.ToString(Session["ExcData"]) == "2") {
            strDash += "$('#tablist3 a[href=\"#tab8\"]').tab('show');";
        } else if(Convert.ToString(Session["ExcData"]) == "3"){
            strDash += "$('#tablist3 a[href=\"#tab9\"]').tab('show');";
        }
        }else{
        // On normal requests the freshly posted hidden values are used directly. An empty or
        // unknown value adds no call, leaving that list on its default tab.
        if(attTab == "1")
        { 
            strDash += "$('#tablist1 a[href=\"#tab1\"]').tab('show');";
        } else if(attTab == "2") {
            strDash += "$('#tablist1 a[href=\"#tab2\"]').tab('show');";
        } else if(attTab == "3"){
            strDash += "$('#tablist1 a[href=\"#tab3\"]').tab('show');";
        }
        if(appTab == "1")
        { 
            strDash += "$('#tablist2 a[href=\"#tab4\"]').tab('show');";
        } else if(appTab == "2") {
            strDash += "$('#tablist2 a[href=\"#tab5\"]').tab('show');";
        } else if(appTab == "3"){
            strDash += "$('#tablist2 a[href=\"#tab6\"]').tab('show');";
        }
        if(excTab == "1")
        { 
            strDash += "$('#tablist3 a[href=\"#tab7\"]').tab('show');";
        } else if(excTab == "2") {
            strDash += "$('#tablist3 a[href=\"#tab8\"]').tab('show');";
        } else if(excTab == "3"){
            strDash += "$('#tablist3 a[href=\"#tab9\"]').tab('show');";
        }
        }
        strDash += "</script>";
        // Registered under the key LoadDash, so it is emitted once per request even if this method
        // ran twice.
        Page.RegisterStartupScript("LoadDash", strDash);
    }
}
