/*
 * Serves a filter form for flexible-hours eligibility. On the first request it fills the category
 * and type drop-downs. On every request it sets captions from a resource set chosen by the
 * session's active language and registers localized date alert texts for client script. Server
 * validators reject from and to dates later than today, and a to date earlier than the from date.
 * The View button needs an organization level in session and reads the shift settings of that
 * level's parent. If those settings don't allow flexible hours, it refuses the "including weekly
 * off" choice; otherwise it points an iframe at the popup page with the filters in the query
 * string and opens a modal.
 */
using Base;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Organization_Settings_Organization_EmployeeFlexiEligible : BasePage, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Used with ds_Checkuser by UserRights, which keeps the rights result for the current request.
    /// </summary>
    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    DataSet ds_Checkuser = new DataSet();
    HeaderInformation hdrTable = new HeaderInformation();
    GetReports rptEmp = new GetReports();
    Rpt_Common rptcommon = new Rpt_Common();
    /// <summary>
    /// Shared helper used for the menu call and for the date format conversion in all three
    /// validators.
    /// </summary>
    cls_Common objCommon = new cls_Common();
    EmployeeEventData objEmployee = new EmployeeEventData();
    /// <summary>
    /// Rebuilt at the start of every Page_Load, so postback handlers such as btn_View_Click can use
    /// it, because Page_Load runs before control events.
    /// </summary>
    private ResourceManager rm;
    private CultureInfo ci;
    /// <summary>
    /// The handler is attached on every request, postbacks included, because event subscriptions
    /// made in code are not kept between requests.
    /// </summary>
    protected override void Page_Load(Object sender, EventArgs e)
    {
        // Register the event handler
        this.ucOrganizationLevel.ehClick += new EventHandler(btnPageButton_Click);
        base.Page_Load(sender, e);
        // These steps run only on the first request; the drop-down items and the hidden field
        // value are then carried by the controls across postbacks.
        if (!Page.IsPostBack)
        {
            Hidden1.Value = Convert.ToString(Session["IDateFormat"]);
            CheckPages(0);
            BindingEmployeeCategoryandType();
            txtEmployeeName.Focus();
            objCommon.menu("EmployeeMaster", "103");
        }
        // The session's language value is the base name of the resource set looked up in the
        // App_GlobalResources assembly; the current thread culture picks the localized variant.
        string strLanguage = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new ResourceManager(strLanguage, System.Reflection.Assembly.Load("App_GlobalResources"));
        ci = System.Threading.Thread.CurrentThread.CurrentCulture;
        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);
        // Must follow the creation of rm, since every caption is read through it.
        LoadStrings(ci);
        string strAlert;
        StringBuilder sb = new StringBuilder();
        // The order of the texts passed to SetAlertCheckDate matters, because the client function
        // receives them by position.
        sb.Append("<script language='javascript'>"
        + "SetAlertMessages('" + rm.GetString("Alert_EnterToDate", ci) + "');"
        + "SetAlertCheckDate('" + rm.GetString("Alert_Validmonthdatefourdigit", ci) + "','"
        + rm.GetString("Alert_Validdatemonthfourdigit", ci) + "','" + rm.GetString("Alert_Invalidyearentry", ci) + "','"
        + rm.GetString("Alert_Invalidmonthentry", ci) + "','" + rm.GetString("Alert_Invaliddateentry", ci) + "','"
        + rm.GetString("Alert_IncorrectdateformatDDMONYYYY", ci) + "','" + rm.GetString("Alert_Entertime", ci) + "','"
        + rm.GetString("Alert_Invalidvalueforhours", ci) + "','" + rm.GetString("Alert_Invalidvalueforminutes", ci) + "','"
        + rm.GetString("Alert_Invalidtimeformat1", ci) + "','" + rm.GetString("Alert_PleaseentervalidDateandTime", ci) + "','"
        + rm.GetString("Alert_ValiddatemonthMMDDYYHHMM", ci) + "','" + rm.GetString("Alert_ValiddatemonthMMDDYYHHMMTT", ci) + "','"
        + rm.GetString("Alert_validdatetime", ci) + "','" + rm.GetString("Alert_Invalidvalueforhours", ci) + "','"
        + rm.GetString("Alert_Invalidvalueforminites", ci) + "');"
        + "</script>");
        strAlert = sb.ToString();
        Page.RegisterStartupScript("SetAlertMessages", strAlert);
        // Runs on every request, postbacks included, so a user without the right is sent away even
        // from a button click.
        UserRights();
    }
    private void UserRights()
    {
        // Checks right 103, the same id passed to the menu call, for the "addPrv" privilege of the
        // user's group; no rows in the first table means the right is missing.
        this.ds_Checkuser = this.objCheckUser.checkRights(103, Convert.ToInt32(Session["userGroup_Id"]), "addPrv");
        if (ds_Checkuser.Tables[0].Rows.Count == 0)
        {
            // Response.Redirect ends the current response here, so nothing after this call runs
            // for a user without the right.
            Response.Redirect("OrganizationLandingPage.aspx");
        }
    }
    /// <summary>
    /// Loading langugage strings
    /// </summary>
    /// <param name="ci"></param>
    private void LoadStrings(CultureInfo ci)
    {
        this.btn_View.Text = "&nbsp;&nbsp;" + rm.GetString("btn_View", ci);
        lblEmployeeDetailsReport.Text = rm.GetString("Flexi_Heading", ci);
        lblEmployeeName.Text = rm.GetString("EmployeeMaster_EmployeeFirstName", ci);
        lblEmployeeId.Text = rm.GetString("email_EmployeeId", ci);
        lblEmpCategory.Text = rm.GetString("Master_Category", ci);
        lblEmpType.Text = rm.GetString("Master_Type", ci);
        lblTimePeriod.Text = rm.GetString("Reports_TimePeriod", ci);
        lblFrom.Text = rm.GetString("Reports_From", ci);
        lblTo.Text = rm.GetString("Reports_To", ci);
        this.cus_FromDate.ErrorMessage = rm.GetString("", ci);
        this.cus_ToDate.ErrorMessage = rm.GetString("", ci);
        this.cus_ComToDate.ErrorMessage = rm.GetString("", ci);
        // Relabels item 0 on every request, so each drop-down must always hold at least one item
        // or this indexing throws.
        this.ddlEmpCatagory.Items[0].Text = rm.GetString("Select", ci);
        this.ddlEmpType.Items[0].Text = rm.GetString("Select", ci);
        this.lblFilter.Text = rm.GetString("lblFilter", ci);
        this.lblSelect.Text = rm.GetString("FlexibleTimings1", ci);
        // The three radio buttons map to the isFlexible value sent to the popup: this one gives 1,
        // the next gives 2, and "All" leaves 0.
        this.rdby2n.Text = rm.GetString("rbtn_IncludingWeeklyOff", ci);
        this.rdbn2y.Text = rm.GetString("ShiftSetting_No", ci);
        this.rdbAll.Text = rm.GetString("ExportData_All", ci);
        this.lbl_FlexibleHours.Text = rm.GetString("Caption_FlexibleHoursApplicability", ci);
    }
    /// <summary>
    /// Loading Employee Category and Employee Type DropDown.
    /// </summary>
    private void BindingEmployeeCategoryandType()
    {
        DataSet emp_Category = new DataSet();
        emp_Category = objEmployee.SelectCategoryDetailsEmployee("");
        // A null result skips binding; an empty first table leaves the existing items unchanged,
        // but the tooltip loop still runs.
        if (emp_Category != null)
        {
            if (emp_Category.Tables[0].Rows.Count > 0)
            {
                this.ddlEmpCatagory.DataSource = emp_Category;
                this.ddlEmpCatagory.DataTextField = "CategoryName";
                this.ddlEmpCatagory.DataValueField = "CategoryId";
                this.ddlEmpCatagory.DataBind();
            }
            // Disposing is done after DataBind has already copied the rows into list items.
            emp_Category.Dispose();
            // Sets each item's full text as its tooltip so that long names cut off in the
            // drop-down can still be read.
            foreach (ListItem li in ddlEmpCatagory.Items)
            {
                li.Attributes.Add("title", li.Text);
            }
        }
        DataSet emp_Type = new DataSet();
        emp_Type = objEmployee.SelectTypeDetailsEmployee("");
        if (emp_Type != null)
        {
            if (emp_Type.Tables[0].Rows.Count > 0)
            {
                this.ddlEmpType.DataSource = emp_Type;
                this.ddlEmpType.DataTextField = "TypeName";
                this.ddlEmpType.DataValueField = "TypeId";
                this.ddlEmpType.DataBind();
            }
            emp_Type.Dispose();
            foreach (ListItem li in ddlEmpType.Items)
            {
                li.Attributes.Add("title", li.Text);
            }
        }
    }

    /// <summary>
    /// Working fields shared by the three validators; each validator overwrites them, so their
    /// values only hold within one call.
    /// </summary>
    string strFromdate, gstrDateFormat;
    string strTodate;

    /// <summary>
    /// Validated from date
    /// </summary>
    public void ValidateFromDate(object s, ServerValidateEventArgs e)
    {
        try
        {
            strFromdate = txtFromDate.Text;
            // A missing MDateFormat session value throws here and is caught below, which marks the
            // field invalid.
            gstrDateFormat = Session["MDateFormat"].ToString();

            // The text is converted from the user's format and then parsed with DateTime.Parse
            // under the current thread culture.
            strFromdate = objCommon.DateConvertion(gstrDateFormat, strFromdate);

            DateTime enteredDate = Convert.ToDateTime(System.DateTime.Today.Date);
            DateTime schEnd = System.DateTime.Parse(strFromdate);
            TimeSpan Span = schEnd.Subtract(enteredDate);
            // Whole days from today to the entered date; for example, today gives 0 (valid) and
            // tomorrow gives 1 (invalid), so only dates up to today pass.
            int diffInDays = Span.Days;

            if (diffInDays <= 0)
            {
                e.IsValid = true;
            }
            else
            {
                e.IsValid = false;
            }
        }
        catch
        {
            // Empty or unparsable input fails validation.
            e.IsValid = false;
        }
    }
    /// <summary>
    /// Validating to date
    /// </summary>
    public void ValidateToDate(object s, ServerValidateEventArgs e)
    {
        try
        {
            gstrDateFormat = Session["MDateFormat"].ToString();

            strTodate = txtToDate.Text;
            strTodate = objCommon.DateConvertion(gstrDateFormat, strTodate);

            DateTime enteredDate = Convert.ToDateTime(System.DateTime.Today.Date);
            DateTime schEnd = System.DateTime.Parse(strTodate);
            TimeSpan Span = schEnd.Subtract(enteredDate);
            // Same rule as the from date: the to date may not be later than today.
            int diffInDays = Span.Days;

            if (diffInDays <= 0)
            {
                e.IsValid = true;
            }
            else
            {
                e.IsValid = false;
            }
        }
        catch
        {
            e.IsValid = false;
        }
    }
    /// <summary>
    /// Over all date validation
    /// </summary>
    public void CompareDate(object s, ServerValidateEventArgs e)
    {
        try
        {
            strFromdate = txtFromDate.Text;
            strTodate = txtToDate.Text;

            gstrDateFormat = Session["MDateFormat"].ToString();
            strTodate = objCommon.DateConvertion(gstrDateFormat, strTodate);
            strFromdate = objCommon.DateConvertion(gstrDateFormat, strFromdate);

            DateTime schStart = System.DateTime.Parse(strTodate);
            DateTime schEnd = System.DateTime.Parse(strFromdate);
            TimeSpan Span = schStart.Subtract(schEnd);
            // To date minus from date; the same day gives 0 and passes, and a to date one day
            // before the from date gives -1 and fails.
            int diffInDays = Span.Days;

            if (diffInDays >= 0)
            {
                e.IsValid = true;
            }
            else
            {
                e.IsValid = false;
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Loading Employee Details popup while clicking on View button. 
    /// </summary>
    protected void btn_View_Click(object sender, EventArgs e)
    {
        Boolean flag = true;
        int flag1 = 0;
        string strAlert;
        // A missing or zero parentLevelId means no organization level has been chosen yet, so the
        // click only shows an alert.
        if (Session["parentLevelId"] == null)
            flag = false;
        else if (Convert.ToInt32(Session["parentLevelId"]) == 0)
            flag = false;
        if (flag == false)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<script language='javascript'>"
                        + "alert('" + rm.GetString("Alert_SelectCompany", ci) + "');"
                        + "</script>");
            strAlert = sb.ToString();
            Page.RegisterStartupScript("SelectCompany", strAlert);
            return;
        }
        if (rdby2n.Checked)
        {
            flag1 = 1;
        }
        // Checked after rdby2n, so if both were checked this option would win; with neither
        // checked the value stays 0 ("All").
        if (rdbn2y.Checked)
        {
            flag1 = 2;
        }
        rptcommon.getNodes(Convert.ToInt16(Session["parentLevelId"]), Convert.ToString(Session["LevelRights"]));
        org_levelsEventData levelObj = new org_levelsEventData();
        // Resolves the parent level of the selected node; its first row's LevelID is the id used
        // for the shift settings lookup, and it stays 0 when no row comes back.
        levelObj.GetOrgParentLevels_FromID(Convert.ToInt16(Session["parentLevelId"]));
        DataSet ds;
        ds = new DataSet();
        ds = levelObj.GetOrgParentLevels();
        int l2;
        l2 = 0;
        if (ds != null && ds.Tables[0].Rows.Count > 0)
        {
            l2 = Convert.ToInt32(ds.Tables[0].Rows[0]["LevelID"].ToString());
        }
        int flag2;
        flag2 = 0;
        ShiftSettingsEventData objShiftSettings = new ShiftSettingsEventData();
        DataSet dsShiftSettings;
        dsShiftSettings = new DataSet();
        dsShiftSettings = objShiftSettings.GetShiftSettingsByComId(l2);
        if (dsShiftSettings != null)
        {
            if (dsShiftSettings.Tables.Count > 0)
            {
                if (dsShiftSettings.Tables[0].Rows.Count > 0)
                {
                    // flag2 becomes 1 only for a non-null IsFlexible whose string form is exactly
                    // "True", which is what Convert.ToString gives for a true boolean.
                    if (dsShiftSettings.Tables[0].Rows[0]["IsFlexible"] != DBNull.Value)
                    {
                        if (Convert.ToString(dsShiftSettings.Tables[0].Rows[0]["IsFlexible"]) == "True")
                        {
                            flag2 = 1;
                        }
                    }
                }
            }
        }
        // Only option 1 is blocked when flexible hours are off; options 0 and 2 go on to the popup
        // either way.
        if (flag2 == 0 && flag1 == 1)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<script language='javascript' type='text/javascript'>");
            sb.Append("alert('" + rm.GetString("Alert_Flexible_hours_not_set_to_the_Company", ci) + "');");
            sb.Append(" </script>");
            RegisterStartupScript("closeScript", sb.ToString());
            return;
        }
        strAlert = "<script language='javascript'>";
        // Free-text filters are URL-encoded for the query string and then escaped for the
        // single-quoted script literal; drop-down values and the session level id are appended as
        // they are.
        strAlert += "document.getElementById('ctl00_BodyContentPH_iframePopup').src = 'Organization_EmployeeFlexiPopup.aspx?isFlexible=" + flag1
            + "&EmpId=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(txtEmployeeId.Text))
            + "&EmpName=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(txtEmployeeName.Text))
            + "&EmpCategory=" + ddlEmpCatagory.SelectedValue + "&EmpType=" + ddlEmpType.SelectedValue
            + "&FromDate=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(txtFromDate.Text))
            + "&ToDate=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(txtToDate.Text))
            + "&parentLevelId=" + Session["parentLevelId"] + "'" + ";";
        // Opens the Bootstrap modal that holds the iframe once the document is ready.
        strAlert += "$(document).ready(function(){$('#myModal').modal('show');});";
        strAlert += "</script>";
        // Reuses the "SelectCompany" key, which does not clash because the alert path above
        // returns before reaching this point.
        Page.RegisterStartupScript("SelectCompany", strAlert);
    }

    /// <summary>
    /// Raised through the organization-level user control's ehClick event; ScriptManager
    /// registration also reaches the browser during partial-page updates, so Loaddropdown runs then
    /// as well.
    /// </summary>
    protected void btnPageButton_Click(object sender, EventArgs e)
    {
        ScriptManager.RegisterStartupScript((Page)this, this.GetType(), "showalert", "Loaddropdown();", true);
    }
}
