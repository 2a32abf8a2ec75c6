/*
 * Page for sanctioning over time and comp-off requests. Each request sets label, list and
 * validator texts from a resource set named by the session language, checks view rights for menu
 * id 97 and redirects when there are none, and registers client script that hands localized alert
 * texts to page functions. The first request also fills the category and type lists. Three server
 * validators reject a From or To date later than today and a To date earlier than the From date.
 * Each converts the typed text from the session date format before parsing it.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Resources;
using System.Globalization;
using System.Threading;

using DataAccessLayer;
using BusinessAccessLayer;

/// <summary>
/// Fpr Over Time sanctioning
/// </summary>
public partial class Transactions_TA_UI_Transactions_OverTimeSanction : Base.BasePage
{
    cls_Common objCommon = new cls_Common();
    EmployeeEventData objEmployee = new EmployeeEventData();
    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    Rpt_Common rptcommon = new Rpt_Common();

    /// <summary>
    /// Set at the start of Page_Load; LoadStrings and the script building both read them, so they
    /// must be assigned first.
    /// </summary>
    ResourceManager objResourceManager;
    CultureInfo objCultureInfo;
    /// <summary>
    /// Scratch values for the validators, which assign each one before reading it.
    /// </summary>
    string strFromdate;
    string gstrDateFormat;
    string strTodate;
    int intIndividualUser;

    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
        string strLanguage = Convert.ToString(Session["Session_ActiveLanguage"]);
        // The resource set's base name is the session language string, loaded from the
        // App_GlobalResources assembly.
        objResourceManager = new ResourceManager(strLanguage, System.Reflection.Assembly.Load("App_GlobalResources"));
        objCultureInfo = Thread.CurrentThread.CurrentCulture;
        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);
        // Runs on postbacks too, so texts are set again on every request. It writes ddlOTStatus
        // items 0 to 4 and item 0 of the category and type lists by position, so those items must
        // already exist.
        LoadStrings(objCultureInfo);
        if (Page.IsPostBack == false)
        {
            CheckPages(0);
        }
        // Puts the session's IDateFormat value into Hidden1 so the page's client side can read it.
        Hidden1.Value = Convert.ToString(Session["IDateFormat"]);
        if (!IsPostBack)
        {
            // Runs only on the first request; on postback the lists keep their bound items through
            // view state.
            BindingEmployeeCategoryandType();
            objCommon.menu("OverTime", "97");
        }
        // Checked on every request, so a user whose rights are removed is redirected on their next
        // postback.
        UserRights();
        string strjavascript = "";
        strjavascript += "<script language='javascript'>";
        // Each resource text goes into a single-quoted JavaScript string argument. The order of
        // the arguments must match the parameters of MaxLengthh, SetAlertMessages and
        // SetAlertCheckDate.
        strjavascript += "MaxLengthh('" + objResourceManager.GetString("Alert_MaximumLengthis", objCultureInfo) + "');";
        strjavascript += "SetAlertMessages('" + objResourceManager.GetString("Alert_PleaseselectFromDate", objCultureInfo) + "','" + objResourceManager.GetString("Alert_PleaseselectToDate", objCultureInfo) + "','" + objResourceManager.GetString("Alert_SelectStatus", objCultureInfo) + "','" + objResourceManager.GetString("Msg_GrearterThanFrmDate", objCultureInfo) + "');";
        strjavascript += "SetAlertCheckDate('" + objResourceManager.GetString("Alert_Validdatemonthfourdigit", objCultureInfo) + "','" + objResourceManager.GetString("Alert_Invalidyearentry", objCultureInfo) + "','" + objResourceManager.GetString("Alert_Invalidmonthentry", objCultureInfo) + "','" + objResourceManager.GetString("Alert_Invaliddateentry", objCultureInfo) + "','" + objResourceManager.GetString("Alert_IncorrectdateformatDDMONYYYY", objCultureInfo) + "','" + objResourceManager.GetString("Alert_Entertime", objCultureInfo) + "','" + objResourceManager.GetString("Alert_Invalidvalueforhours", objCultureInfo) + "','" + objResourceManager.GetString("Alert_Invalidvalueforminutes", objCultureInfo) + "','" + objResourceManager.GetString("Alert_Invalidtimeformat1", objCultureInfo) + "','" + objResourceManager.GetString("Alert_PleaseentervalidDateandTime", objCultureInfo) + "','" + objResourceManager.GetString("Alert_ValiddatemonthMMDDYYHHMM", objCultureInfo) + "','" + objResourceManager.GetString("Alert_ValiddatemonthMMDDYYHHMMTT", objCultureInfo) + "','" + objResourceManager.GetString("Alert_validdatetime", objCultureInfo) + "','" + objResourceManager.GetString("Alert_Invalidvalueforhours", objCultureInfo) + "','" + objResourceManager.GetString("Alert_Invalidvalueforminites", objCultureInfo) + "');";
        strjavascript += "</script>";
        // Registered under the key "SetAlertMessages", so it is emitted once per page, after the
        // form's controls.
        Page.RegisterStartupScript("SetAlertMessages", strjavascript);
    }

    /// <summary>
    /// This function is for loading string language by selected language..
    /// </summary>
    /// <param name="ci"></param>
    private void LoadStrings(CultureInfo ci)
    {
        // Two non-breaking spaces come before the localized caption.
        btnView.Text = "&nbsp;&nbsp;" + objResourceManager.GetString("btn_View", ci);
        lblEmployeeName.Text = objResourceManager.GetString("EmployeeMaster_EmployeeFirstName", ci);
        lblEmployeeId.Text = objResourceManager.GetString("email_EmployeeId", ci);
        lblEmpCategory.Text = objResourceManager.GetString("Master_Category", ci);
        lblEmpType.Text = objResourceManager.GetString("Master_Type", ci);
        lblFrom.Text = objResourceManager.GetString("Reports_From", ci);
        lblTo.Text = objResourceManager.GetString("Reports_To", ci);
        lblStatus.Text = objResourceManager.GetString("Reports_Status", ci);
        lblOverTimeSanction.Text = objResourceManager.GetString("Transaction_OverTime_Sanction", ci);
        lblEmpSwipe.Text = objResourceManager.GetString("TerminalDataType_Card_No", ci);

        // Texts are assigned by position in the order All, Approved, Forwarded, Pending, Rejected,
        // which depends on the order of the items already in the list.
        ddlOTStatus.Items[0].Text = objResourceManager.GetString("ExportData_All", ci);
        ddlOTStatus.Items[1].Text = objResourceManager.GetString("Sanction_Approved", ci);
        ddlOTStatus.Items[2].Text = objResourceManager.GetString("Sanction_Forwarded", ci);
        ddlOTStatus.Items[3].Text = objResourceManager.GetString("Sanction_Pending", ci);
        ddlOTStatus.Items[4].Text = objResourceManager.GetString("Sanction_Rejected", ci);

        cvrFromDate.ErrorMessage = objResourceManager.GetString("Alert_SelectvalidFromDate", ci);
        cvrToDate.ErrorMessage = objResourceManager.GetString("Alert_SelectvalidToDate", ci);
        cvrComToDate.ErrorMessage = objResourceManager.GetString("Alert_SelectvaliddatecomparewithFromdate", ci);
        rfvFromDate.ErrorMessage = objResourceManager.GetString("Validator_PleaseselectFromDate", ci);
        rfvToDate.ErrorMessage = objResourceManager.GetString("Validator_PleaseselectToDate", ci);
        ddlEmpCatagory.Items[0].Text = objResourceManager.GetString("Select", ci);
        ddlEmpType.Items[0].Text = objResourceManager.GetString("Select", ci);
        lbl_IndicatesMandatoryFields.Text = objResourceManager.GetString("IndicatesMandatoryFields", ci);

        lblSanctionType.Text = objResourceManager.GetString("Caption_SanctionType", ci);
        rbtnOverTime.Text = objResourceManager.GetString("Menu_Reports_OverTime", ci);
        rbtnCompoff.Text = objResourceManager.GetString("Caption_CompOff", ci);
        rbtnOTCompOff.Text = objResourceManager.GetString("rbtn_OTCompOff", ci);

        lblFilter.Text = objResourceManager.GetString("lblFilter", ci);
        lbl_OT_Comp.Text = objResourceManager.GetString("Transaction_OverTime_Sanction", ci);
    }

    /// <summary>
    /// Binding the Leave Status.
    /// </summary>
    public void LoadLeaveStatus()
    {
        // Rebuilds the list from fixed English texts in the order All, Pending, Approved,
        // Forwarded, Rejected. Each item's value equals its text.
        ddlOTStatus.Items.Clear();
        ddlOTStatus.Items.Insert(0, "All");
        ddlOTStatus.Items.Insert(1, "Pending");
        ddlOTStatus.Items.Insert(2, "Approved");
        ddlOTStatus.Items.Insert(3, "Forwarded");
        ddlOTStatus.Items.Insert(4, "Rejected");
    }

    /// <summary>
    /// Validate custom validator for from adte.
    /// </summary>
    /// <param name="s"></param>
    /// <param name="e"></param>
    public void ValidateFromDate(object s, System.Web.UI.WebControls.ServerValidateEventArgs e)
    {
        try
        {
            strFromdate = txtFromDate.Text;
            gstrDateFormat = Session["MDateFormat"].ToString();
            // DateConvertion turns the typed text in the session's MDateFormat into a string that
            // DateTime.Parse can read.
            strFromdate = objCommon.DateConvertion(gstrDateFormat, strFromdate);
            DateTime dtTodayDate = Convert.ToDateTime(DateTime.Today.Date);
            DateTime dt1 = DateTime.Parse(strFromdate);
            TimeSpan diffResult = dt1.Subtract(dtTodayDate);
            // Whole days from today to the From date. If today is the 10th, a From date of the
            // 12th gives 2 and fails, and a From date of the 10th gives 0 and passes.
            int Days = diffResult.Days;
            if (Days <= 0)
            {
                e.IsValid = true;
            }
            else
            {
                e.IsValid = false;
            }
        }
        catch (Exception ef)
        {
            e.IsValid = false;
        }
    }

    /// <summary>
    /// Validate custom validator for to date.
    /// </summary>
    /// <param name="s"></param>
    /// <param name="e"></param>
    public void ValidateToDate(object s, System.Web.UI.WebControls.ServerValidateEventArgs e)
    {
        try
        {
            gstrDateFormat = Session["MDateFormat"].ToString();
            strTodate = txtToDate.Text;
            strTodate = objCommon.DateConvertion(gstrDateFormat, strTodate);
            DateTime dtTodayDate = Convert.ToDateTime(DateTime.Today.Date);
            DateTime dt1 = DateTime.Parse(strTodate);
            TimeSpan diffResult = dt1.Subtract(dtTodayDate);
            int Days = diffResult.Days;
            // Same rule as the From date: the To date may be today or earlier, never later.
            if (Days <= 0)
            {
                e.IsValid = true;
            }
            else
            {
                e.IsValid = false;
            }
        }
        catch (Exception ef)
        {
            e.IsValid = false;
        }
    }

    /// <summary>
    /// Validate custom validator to Compare two validators to date and from date.
    /// </summary>
    /// <param name="s"></param>
    /// <param name="e"></param>
    public void CompareDate(object s, System.Web.UI.WebControls.ServerValidateEventArgs e)
    {
        try
        {
            strFromdate = txtFromDate.Text;
            strTodate = txtToDate.Text;
            gstrDateFormat = Session["MDateFormat"].ToString();
            strTodate = objCommon.DateConvertion(gstrDateFormat, strTodate);
            strFromdate = objCommon.DateConvertion(gstrDateFormat, strFromdate);
            // Despite its name, dtTodayDate holds the parsed To date here.
            DateTime dtTodayDate = DateTime.Parse(strTodate);
            DateTime dt1 = DateTime.Parse(strFromdate);
            TimeSpan diffResult = dtTodayDate.Subtract(dt1);
            int Days = diffResult.Days;
            // Equal dates pass. A From date of the 5th with a To date of the 3rd gives -2 and
            // fails.
            if (Days >= 0)
            {
                e.IsValid = true;
            }
            else
            {
                e.IsValid = false;
            }
        }
        catch (Exception ef)
        {
            e.IsValid = false;
        }
    }

    /// <summary>
    /// Binding the Employee Category and Employee Type.
    /// </summary>
    private void BindingEmployeeCategoryandType()
    {
        // Employee Category drop down binding
        DataSet Ds = new DataSet();
        try
        {
            // Asks for category details with an empty string argument.
            Ds = objEmployee.SelectCategoryDetailsEmployee("");
            if (Ds != null)
            {
                // The list is bound only when rows come back. Otherwise it keeps the items it
                // already has.
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    ddlEmpCatagory.DataSource = Ds;
                    ddlEmpCatagory.DataTextField = "CategoryName";
                    ddlEmpCatagory.DataValueField = "CategoryId";
                    ddlEmpCatagory.DataBind();
                }
                // DataBind has already copied the rows into list items, so the dataset can be
                // disposed before the tooltip loop.
                Ds.Dispose();

                foreach (ListItem ls in ddlEmpCatagory.Items)
                {
                    // Sets each item's title to its text, so the browser shows the full name as a
                    // tooltip when the list is too narrow to show it.
                    ls.Attributes.Add("title", ls.Text);
                }

            }
        }
        catch (Exception e)
        {
            // Rethrows, so a failure here stops Page_Load before the type list is bound.
            throw e;
        }

        // Employee type drop down binding
        {
            DataSet Ds1 = new DataSet();
            try
            {
                // Same steps as the category list, using the TypeName and TypeId columns.
                Ds1 = objEmployee.SelectTypeDetailsEmployee("");
                if (Ds1 != null)
                {
                    if (Ds1.Tables[0].Rows.Count > 0)
                    {
                        ddlEmpType.DataSource = Ds1;
                        ddlEmpType.DataTextField = "TypeName";
                        ddlEmpType.DataValueField = "TypeId";
                        ddlEmpType.DataBind();
                    }
                    Ds1.Dispose();

                    foreach (ListItem ls in ddlEmpType.Items)
                    {
                        ls.Attributes.Add("title", ls.Text);
                    }

                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }

    /// <summary>
    /// Describes the rights for each user to view the page, based on the particular user.
    /// </summary>
    private void UserRights()
    {
        // Asks for the view privilege on id 97, the same id passed to objCommon.menu. A missing
        // session group converts to 0.
        DataSet Ds = objCheckUser.checkRights(97, Convert.ToInt32(Session["userGroup_Id"]), "viewPrv");
        if (Ds.Tables[0].Rows.Count == 0)
        {
            // Redirect ends the response here, so the rest of Page_Load, including the script
            // registration, does not run.
            Response.Redirect("TransactionLandingPage.aspx");
        }

    }
}
