/*
 * Serves a filter form for a monthly attendance report and turns the chosen filters into one of
 * three outputs. Page_PreInit picks a popup master page when a Source query value is present.
 * Page_Load localizes the page, checks view rights, fills the drop-downs and, in Email mode,
 * restores saved filters. Page_Load also converts the date text boxes into strFromdate and
 * strTodate, and every click handler depends on those fields, on rm/ci and on intIndividualUser
 * having been set by it first. The View button runs the report query, stores the DataSet in
 * session and opens a viewer window. The Save button writes a comma-separated "@name=value" filter
 * string into the parent page's hidden fields. The Export button builds an .xls workbook with
 * NPOI, and only for the vertical report type.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Resources;
using System.IO;
using System.Data;
using BusinessAccessLayer;
using System.Globalization;
using System.Threading;
using AjaxControlToolkit;
using Base;
using System.Text;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using BorderStyle = NPOI.SS.UserModel.BorderStyle;    

/// <summary>
/// Monthly Attendance Report page.
/// </summary>
public partial class Reports_TA_UI_Report_MonthlyAttendance : BasePage
{
    /// <summary>
    /// Used twice per request: CheckIndividualUser decides whether the user is limited to their own
    /// record, and checkRights decides whether the View button is shown or the user is redirected.
    /// </summary>
    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    DataSet ds_Checkuser = new DataSet();
    /// <summary>
    /// rptEmp runs the report and schedule queries and fetches the export title row; rptcommon
    /// turns the session level into the node list sent as the Level filter; objCommon supplies
    /// menu, license, date conversion and month-start helpers.
    /// </summary>
    GetReports rptEmp = new GetReports();
    Rpt_Common rptcommon = new Rpt_Common();
    cls_Common objCommon = new cls_Common();
    EmployeeEventData objEmployee = new EmployeeEventData();
    /// <summary>
    /// Set only on the first request, from license entry 185; a result of 1 hides divProduct. On
    /// postbacks it stays at its default of 0 and is not read again.
    /// </summary>
    int payrollConfig;
    /// <summary>
    /// Recomputed on every request in Page_Load. A value of 1 or more means the user is scoped to
    /// their own record, so the handlers take the employee code from Session["EmployeeCodeId"] and
    /// ignore the name, id and level filters.
    /// </summary>
    int intIndividualUser;
    /// <summary>
    /// rm and ci are rebuilt in each Page_Load from the session language and the thread culture.
    /// LoadStrings, fillShift, the alert scripts and all handler messages read them, so none of
    /// these may run before Page_Load.
    /// </summary>
    private System.Resources.ResourceManager rm;
    private System.Globalization.CultureInfo ci;
    /// <summary>
    /// The from and to dates converted by objCommon.DateConvertion from the session MDateFormat
    /// into text that DateTime.Parse can read. Page_Load sets them on every request;
    /// ValidateFromDate, ValidateToDate and CompareDate overwrite them with the same values. View
    /// and Export pass them to the queries.
    /// </summary>
    private string strFromdate;
    private string gstrDateFormat;
    private string strTodate;

    /// <summary>
    /// Page load
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void Page_Load(object sender, EventArgs e)
    {
        // The base page load runs first, so anything it prepares is in place before the session
        // values below are read.
        base.Page_Load(sender, e);
        if (!Page.IsPostBack)
        {
            // Runs only on the first request: page check, menu setup for menu id 40, and the
            // license check that can hide the product section.
            CheckPages(0);
            objCommon.menu("Attendance Reports", "40");
            payrollConfig = objCommon.CheckPageExistsInLicense(185);
           
            if (payrollConfig == 1)
            {                
                divProduct.Style.Add("display", "none");
            }
        }
        // The resource set is named by the session language and loaded from the
        // App_GlobalResources assembly. A missing session value gives an empty name, so the later
        // GetString calls depend on whatever resource set that name resolves to.
        string strCultureName = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new ResourceManager(strCultureName, System.Reflection.Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;
        site.SiteMapProvider = System.Convert.ToString(Session["SiteMapProvider"]);

        LoadStrings(ci);
        // Builds a startup script that hands localized alert texts to client functions as quoted
        // positional arguments. The order of the rm.GetString calls is the order the client
        // receives them. The script is registered under the key SetAlertMessages, so it is emitted
        // once per response.
        string strSetAlertMsgs = "";
        strSetAlertMsgs += "<script language='javascript'>";
        strSetAlertMsgs += "SetAlertMessages('" + rm.GetString("Alert_EnterFromDate", ci) + "','" + rm.GetString("Alert_Holiday_EnterToDate", ci) + "','" + rm.GetString("Alert_EntervalidMinimumWorkHours", ci) + "');";
        strSetAlertMsgs += "MaxLengthh('" + rm.GetString("Alert_MaximumLengthis", ci) + "');";
        strSetAlertMsgs += "SetAlertCheckDate('" + rm.GetString("Alert_Validmonthdatefourdigit", ci) + "','" + rm.GetString("Alert_Validdatemonthfourdigit", ci) +
                    "','" + rm.GetString("Alert_Invalidyearentry", ci) + "','" + rm.GetString("Alert_Invalidmonthentry", ci) + "','" + rm.GetString("Alert_Invaliddateentry", ci) +
                    "','" + rm.GetString("Alert_IncorrectdateformatDDMONYYYY", ci) + "','" + rm.GetString("Alert_Entertime", ci) + "','" + rm.GetString("Alert_Invalidvalueforhours", ci) +
                    "','" + rm.GetString("Alert_Invalidvalueforminutes", ci) + "','" + rm.GetString("Alert_Invalidtimeformat1", ci) + "','" + rm.GetString("Alert_PleaseentervalidDateandTime", ci) +
                    "','" + rm.GetString("Alert_ValiddatemonthMMDDYYHHMM", ci) + "','" + rm.GetString("Alert_ValiddatemonthMMDDYYHHMMTT", ci) + "','" + rm.GetString("Alert_validdatetime", ci) +
                    "','" + rm.GetString("Alert_Invalidvalueforhours", ci) + "','" + rm.GetString("Alert_Invalidvalueforminites", ci) + "');";
        strSetAlertMsgs += "</script>";
        Page.RegisterStartupScript("SetAlertMessages", strSetAlertMsgs);
        // Checked on every request, including postbacks. If no rights row exists, the user is
        // redirected before any drop-down is filled.
        UserRights();
        if (!IsPostBack)
        {
            // The lists are filled before the Email-mode code assigns SelectedValue, so the saved
            // values can find matching items. LoadStrings, called earlier, indexes Items[0],
            // Items[1] and Items[2] of several lists, so those items must already exist when it
            // runs.
            BindingEmployeeCategoryandType();
            fillShift();
            FillDesignation();
               
            // Email mode is used to pick filters for a scheduled mail. The date range and View are
            // hidden and Save is shown. Filters are restored either from the stored schedule
            // (ScheduleId) or from the string that btnSave_Click put in
            // Session["hdnReportFilters"].
            if (Request.QueryString["Source"] != null)
            {
                if (Request.QueryString["Source"].ToString() == "Email")
                {
                    divdateTime.Visible = false;
                    trView.Visible = false;
                    trSave.Visible = true;
                    if (Request.QueryString["ScheduleId"] != null)
                    {
                        DataSet ds = new DataSet();
                        // The first table holds one row of saved filter values; the second table's
                        // first row gives the report type. Doubled single quotes in the stored
                        // name are collapsed back to one quote, which reverses the doubling done
                        // in btnSave_Click.
                        ds = rptEmp.GetEmailSchedulerFilterDetails(Convert.ToInt32(Request.QueryString["ScheduleId"]));
                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            txtEmployeeName.Text = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeName"]).Replace("''", "'");
                            ddlEmpCatagory.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeCategory"]);
                            ddlDesignation.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["DesignationID"]);
                            txtEmployeeId.Text = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeID"]);
                            ddlShift.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["shift"]);
                            ddlGender.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["Gender"]);
                            ddlEmpType.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeType"]);
                            txtMinWorkHours.Text = Convert.ToString(ds.Tables[0].Rows[0]["MinWorkHours"]);
                            Session["EMailParentId"] = Convert.ToString(ds.Tables[0].Rows[0]["ParentID"]);
                            rbReportType.SelectedValue = Convert.ToString(ds.Tables[1].Rows[0]["ReportType"]);

                        }

                    }
                    else if (Convert.ToString(Session["hdnReportFilters"]) != string.Empty)
                    {
                        // Parses the string built by btnSave_Click. Splitting on ',' gives
                        // "key=value" entries, and the text after the first '=' of each is kept by
                        // position: 0 MinWorkHours, 3 EmployeeId, 4 shift, 5 EmployeeName, 7
                        // category, 8 type, 12 ParentId, 13 Designation, 14 Gender, 15
                        // DataLoading. Both report types write these first sixteen entries in the
                        // same order, which is what makes the fixed indexes valid.
                        string[] strPath = new string[50];
                        string[] strInput = new string[50];
                        string[] strArr1 = new string[50];
                        string soso = Convert.ToString(Session["hdnReportFilters"]);
                        strPath = soso.Split(',');
                        for (int i = 0; i < strPath.Length; i++)
                        {
                            strArr1 = new string[5];
                            strArr1 = strPath[i].Split('=');
                            string strVal = strArr1[1];
                            strInput[i] = strVal;
                        }
                        txtMinWorkHours.Text = strInput[0].ToString();
                        ddlShift.SelectedValue = strInput[4].ToString();
                        // Convert.ToChar(126) is '~' and Convert.ToChar(44) is ','. This turns the
                        // '~' that btnSave_Click put in place of commas back into commas, then
                        // collapses doubled quotes. For example, a saved "Smith~ John" becomes
                        // "Smith, John".
                        txtEmployeeName.Text = strInput[5].ToString().Replace(Convert.ToChar(Convert.ToInt16(126)), Convert.ToChar(Convert.ToInt16(44))).Replace("''", "'");
                        txtEmployeeId.Text = strInput[3].ToString().Replace(Convert.ToChar(Convert.ToInt16(126)), Convert.ToChar(Convert.ToInt16(44)));
                        ddlEmpCatagory.SelectedValue = strInput[7].ToString();
                        ddlEmpType.SelectedValue = strInput[8].ToString();
                        ddlDesignation.SelectedValue = Convert.ToString(strInput[13]);
                        ddlGender.SelectedValue = Convert.ToString(strInput[14]);
                        ddlDataLoading.SelectedValue = strInput[15].ToString();
                        Session["EMailParentId"] = Convert.ToString(strInput[12]);
                        // The report type is not part of the filter string; btnSave_Click stores
                        // it separately in Session["ReportType"].
                        rbReportType.SelectedValue = Convert.ToString(Session["ReportType"]);
                    }
                }
            }
            else
            {
                // Normal (non-Email) mode: the date range and View are shown and Save is hidden.
                divdateTime.Visible = true;
                trView.Visible = true;
                trSave.Visible = false;
            }

            // With a ScheduleId present, the page emits a call to the client function
            // GethiddenValue after it loads.
            if (Request.QueryString["ScheduleId"] != null)
            {
                string str = hdnReportFilters.Value;
                string strsel = "<script language='javascript' type='text/javascript'>";
                strsel += "GethiddenValue();";
                strsel += " </script>";
                RegisterStartupScript("setScript", strsel);
            }

            // On the first request the stored parent level is reset to null. Later Convert.ToInt16
            // and Convert.ToInt32 reads of it then give 0 until something else sets it.
            if (Session["parentLevelId"] != null || Convert.ToInt16(Session["parentLevelId"]) != 0)
            {
                Session["parentLevelId"] = null;
            }
            Hidden1.Value = Convert.ToString(Session["IDateFormat"]);
            // ListItem attributes are not kept in view state, so the designation tooltips are
            // added again just before the first request renders.
            ddlDesignation.PreRender += new EventHandler(LB_PreRender);
            // Default range is from the first day of the current month to today, both formatted
            // with the session MDateFormat. Page_Load then converts these values into strFromdate
            // and strTodate a few lines below.
            txtFromDate.Text = Convert.ToDateTime(objCommon.CurrentMonthStartDate()).ToString(Session["MDateFormat"].ToString());
            txtToDate.Text = Convert.ToDateTime(DateTime.Now.ToShortDateString()).ToString(Session["MDateFormat"].ToString());
        }
        else if (Request.QueryString["Source"] != null)
        {
            if (Request.QueryString["Source"].ToString() == "Email")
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

        // If the user group is an individual user, the employee-detail filters and the
        // placeholder's controls are removed. The handlers then fall back to the session employee
        // code.
        intIndividualUser = objCheckUser.CheckIndividualUser(Convert.ToString(Session["UserGroupName"]));
        if (intIndividualUser >= 1)
        {
            PlaceHolderMonthlyAttendance.Controls.Clear();
            divEmployeeDetails.Visible = false;
        }
        // These conversions run on every request, after the first-request defaults above, so the
        // click handlers that run later in the cycle see the dates currently in the text boxes.
        gstrDateFormat = Session["MDateFormat"].ToString();
        strFromdate = txtFromDate.Text;
        strFromdate = objCommon.DateConvertion(gstrDateFormat, strFromdate);
        strTodate = txtToDate.Text;
        strTodate = objCommon.DateConvertion(gstrDateFormat, strTodate);
        // The popup master, chosen in Page_PreInit, has no use for the content header.
        if (Page.MasterPageFile.ToString() == "TA_Popup_Report_MasterPage.master")
        {
            conHeader.Visible = false;
        }

    }

    /// <summary>
    /// MasterPageFile can only be changed in PreInit. Any Source value, not just "Email", switches
    /// to the popup master, and Page_Load later compares against this file name to hide the header.
    /// </summary>
    protected void Page_PreInit(object sender, System.EventArgs e)
    {
        if (Request.QueryString["Source"] != null)
        {
            Page.MasterPageFile = "TA_Popup_Report_MasterPage.master";
        }
    }

    /// <summary>
    /// Filling shift drop down
    /// </summary>
    public void fillShift()
    {
        // Loads the shifts visible to the user group and level rights. The row named "No Shift"
        // gets a localized caption, and the list is bound only when rows exist.
        ShiftEvenData objGrp = new ShiftEvenData();
        DataSet ds = new DataSet();
        System.String strAssignID = string.Empty;
        ds = objGrp.SelectShift(Convert.ToString(Session["UserGroupName"]), Session["LevelRights"].ToString(), 0);

        foreach (DataRow dr in ds.Tables[0].Rows)
        {
            switch (dr["Shift_Name"].ToString())
            {
                case "No Shift":
                    dr["Shift_Name"] = rm.GetString("Caption_NoShift", ci);
                    break;
            }
        }

        if (ds.Tables[0].Rows.Count > 0)
        {
            ddlShift.DataSource = ds;
            ddlShift.DataTextField = "Shift_Name";
            ddlShift.DataValueField = "Shift_Id";
            ddlShift.DataBind();
        }

        // An "All" entry with value 0 is always added at the top, even when nothing was bound.
        // That 0 is what View, Save and Export send as the shift filter when no single shift is
        // chosen.
        ListItem itemNew = new ListItem();
        itemNew.Value = "0";
        itemNew.Text = rm.GetString("ExportData_All", ci);
        ddlShift.Items.Insert(0, itemNew);

        // Each item's text is copied into a title attribute so long shift names show as a tooltip.
        foreach (ListItem li in ddlShift.Items)
            li.Attributes.Add("title", li.Text);
    }

    private void FillDesignation()
    {
        // Binds designations only when the first table has rows. A null DataSet leaves the list as
        // declared in markup, and tooltips are added only in the non-null case.
        DataSet ds = new DataSet();
        ds = objEmployee.select_CommonDesignation();
        if (ds != null)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                ddlDesignation.DataSource = ds;
                ddlDesignation.DataTextField = "TitleName";
                ddlDesignation.DataValueField = "TitleId";
                ddlDesignation.DataBind();
            }
            ds.Dispose();
            foreach (ListItem li in ddlDesignation.Items)
                li.Attributes.Add("title", li.Text);
        }
    }

    private void BindingEmployeeCategoryandType()
    {
                
        // Category and type are queried with an empty-string argument and bound the same way: only
        // when rows exist, with the DataSet disposed after binding and each item given a title
        // tooltip.
        DataSet dsemployeeTypeCategory = new DataSet();
        dsemployeeTypeCategory = objEmployee.SelectCategoryDetailsEmployee("");
        if (dsemployeeTypeCategory != null)
        {
            if (dsemployeeTypeCategory.Tables[0].Rows.Count > 0)
            {
                ddlEmpCatagory.DataSource = dsemployeeTypeCategory;
                ddlEmpCatagory.DataTextField = "CategoryName";
                ddlEmpCatagory.DataValueField = "CategoryId";
                ddlEmpCatagory.DataBind();
            }
            dsemployeeTypeCategory.Dispose();
            foreach (ListItem li in ddlEmpCatagory.Items)
                li.Attributes.Add("title", li.Text);
        }

        DataSet dsemployeeTypes = new DataSet();
        dsemployeeTypes = objEmployee.SelectTypeDetailsEmployee("");
        if (dsemployeeTypes != null)
        {
            if (dsemployeeTypes.Tables[0].Rows.Count > 0)
            {
                ddlEmpType.DataSource = dsemployeeTypes;
                ddlEmpType.DataTextField = "TypeName";
                ddlEmpType.DataValueField = "TypeId";
                ddlEmpType.DataBind();
            }
            dsemployeeTypes.Dispose();
            foreach (ListItem li in ddlEmpType.Items)
                li.Attributes.Add("title", li.Text);
        }
    }

    public void ValidateFromDate(object s, ServerValidateEventArgs e)
    {
        // Server validator: the from date must be today or earlier. days is the from date minus
        // today, so if today is the 10th, a from date of the 12th gives 2 and fails, while the
        // 10th gives 0 and passes. A conversion or parse error fails quietly, with no message.
        try
        {
            strFromdate = txtFromDate.Text;
            gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
            strFromdate = objCommon.DateConvertion(gstrDateFormat, strFromdate);
            DateTime todaydate = Convert.ToDateTime(DateTime.Today.Date);
            DateTime datFrom = DateTime.Parse(strFromdate);
            TimeSpan ts = datFrom.Subtract(todaydate);
            int days = ts.Days;
            // if validation is success
            if (days <= 0)
            {
                e.IsValid = true;
            }
            else
            {
                // if validation fails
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
    /// validate to date
    /// </summary>
    /// <param name="s"></param>
    /// <param name="e"></param>
    public void ValidateToDate(object s, ServerValidateEventArgs e)
    {
        try
        {
            // Same rule for the to date. A to date of tomorrow gives days = 1, which shows
            // Alert_EnterValidToDate and fails.
            gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
            strTodate = txtToDate.Text;
            strTodate = objCommon.DateConvertion(gstrDateFormat, strTodate);
            DateTime todaydate = Convert.ToDateTime(DateTime.Today.Date);
            DateTime datTo = DateTime.Parse(strTodate);
            TimeSpan ts = datTo.Subtract(todaydate);
            int days = ts.Days;
            if (days <= 0)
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
    /// compare date
    /// </summary>
    /// <param name="s"></param>
    /// <param name="e"></param>
    public void CompareDate(object s, ServerValidateEventArgs e)
    {
        // Checks that the to date is not before the from date: days is to minus from. For example,
        // from the 5th to the 3rd gives -2 and fails, while equal dates give 0 and pass. Any
        // exception is swallowed, and e.IsValid keeps the value it arrived with.
        try
        {
            strFromdate = txtFromDate.Text;
            strTodate = txtToDate.Text;
            gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
            strTodate = objCommon.DateConvertion(gstrDateFormat, strTodate);
            strFromdate = objCommon.DateConvertion(gstrDateFormat, strFromdate);
            DateTime datTo = DateTime.Parse(strTodate);
            DateTime datFrom = DateTime.Parse(strFromdate);
            TimeSpan ts = datTo.Subtract(datFrom);
            int days = ts.Days;

            //if validation is success
            if (days >= 0)
            {
                e.IsValid = true;
            }
            else
            {
                //if validation fails
                Message(rm.GetString("Alert_SelectvaliddatecomparewithFromdate", ci));
                e.IsValid = false;
            }
        }
        catch {}
    }
    /// <summary>
    /// For Loading Language Specific
    /// </summary>
    /// <param name="ci">Specify Culture Info</param>
    private void LoadStrings(CultureInfo ci)
    {
        // Runs on every request because rm and ci are rebuilt each time. Button captions are
        // prefixed with two non-breaking spaces, and the first item of several drop-downs is
        // relabeled in place.
        lblFilter.Text = rm.GetString("lblFilter", ci);
        btn_View.Text = "&nbsp;&nbsp;"+rm.GetString("btn_View",ci);
        lblMonthlyAttendanceReport.Text = rm.GetString("Reports_MonthlyAttendance_MonthlyAttendanceReport", ci);
        lblEmployeeName.Text = rm.GetString("EmployeeMaster_EmployeeName", ci);
        lblEmployeeId.Text = rm.GetString("email_EmployeeId", ci);
        lblEmpCategory.Text = rm.GetString("Master_Category", ci);
        lblEmpType.Text = rm.GetString("Master_Type", ci);
        lblTimePeriod.Text = rm.GetString("Reports_TimePeriod", ci);
        lblFrom.Text = rm.GetString("Reports_From", ci);    
        lblTo.Text = rm.GetString("Reports_To", ci);
        lblMinimumWorkHours.Text = rm.GetString("Report_Minimum_Work_Hours", ci);
        lblEmpSwipe.Text = rm.GetString("TerminalDataType_Card_No", ci);

        reqFromDate.ErrorMessage = rm.GetString("Validator_PleaseselectFromDate", ci);
        reqToDate.ErrorMessage = rm.GetString("Validator_PleaseselectToDate", ci);
        ddlEmpCatagory.Items[0].Text = rm.GetString("Select", ci);
        ddlEmpType.Items[0].Text = rm.GetString("Select", ci);
        lblDesignation.Text = rm.GetString("EmployeeMaster_Designation", ci);
        lblGender.Text = rm.GetString("EmployeeMaster_Gender", ci);
        ddlGender.Items[0].Text = rm.GetString("Caption_Both", ci); 
        ddlGender.Items[1].Text = rm.GetString("rbtn_EmployeeMaster_Male", ci); 
        ddlGender.Items[2].Text = rm.GetString("rbtn_EmployeeMaster_Female", ci); 
        ddlDesignation.Items[0].Text = rm.GetString("ExportData_All", ci);
        lblShift.Text = rm.GetString("Menu_Reports_Shift", ci);
        btnSave.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Save", ci);
        btnBack.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Cancel", ci);

        lblReportType.Text = rm.GetString("MonthlyAttendanceReportType", ci);
        lblDateFilter.Text = rm.GetString("lbl_DateFilter", ci);
        rbCustom.Text = rm.GetString("rb_Custom", ci);
        rbpreviousMonth.Text = rm.GetString("rb_PreviousMonth", ci);
        rbpreviousweek.Text = rm.GetString("rb_PreviousWeek", ci);
        rbThisMonth.Text = rm.GetString("rb_ThisMonth", ci);
        rbThisweek.Text = rm.GetString("rb_ThisWeek", ci);
        lblShift.Text = rm.GetString("Masters_Shift", ci);

        lblDataloading.Text = rm.GetString("EmployeeInOutReportType", ci);
        // rbReportType item 0 is Vertical (value "0") and item 1 is Horizontal. The handlers
        // branch on SelectedValue "0" for the vertical queries and on SelectedItem.Text for the
        // 31-day check.
        rbReportType.Items[0].Text = rm.GetString("lbl_Vertical", ci);
        rbReportType.Items[1].Text = rm.GetString("lbl_Horizontal", ci);
        btn_Export.Text = "&nbsp;&nbsp;" + rm.GetString("btn_ExporttoExcel", ci);    
    }
    /// <summary>
    /// Rights for page 40: a null or 1 viewPrv shows View, and any other value hides it. If no
    /// rights row exists at all, the user is sent to ReportsLandingPage.aspx, which ends the
    /// current request.
    /// </summary>
    void UserRights()
    {
        ds_Checkuser = objCheckUser.checkRights(40, Convert.ToInt32(Session["userGroup_Id"]), "viewPrv");
        if ((ds_Checkuser.Tables[0].Rows.Count > 0))
        {
            if ((ds_Checkuser.Tables[0].Rows[0]["viewPrv"] == System.DBNull.Value) || (Convert.ToInt32((ds_Checkuser.Tables[0].Rows[0]["viewPrv"])) == 1))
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
            Response.Redirect("ReportsLandingPage.aspx");
        }
    }

    /// <summary>
    /// Re-adds the tooltip titles at PreRender, after any rebinding or view-state restore, so the
    /// rendered items carry them.
    /// </summary>
    private void LB_PreRender(object sender, EventArgs e)
    {
        foreach (ListItem li in ddlDesignation.Items)
            li.Attributes.Add("title", li.Text);
    }

    /// <summary>
    /// view monthlt vertical report
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btn_View_Click(object sender, EventArgs e)
    {
        // Runs only after the server validators pass, so the dates are known to parse, are not in
        // the future, and are in order.
        if (Page.IsValid)
        {
            string gstrSwipeCardNo = "";
                  
            // Horizontal reports are limited to 31 days, counting both ends. From the 1st to the
            // 31st gives 30 + 1 = 31 and is allowed; from the 1st to the 1st of the next 31-day
            // month gives 31 + 1 = 32 and is rejected.
            if (rbReportType.SelectedItem.Text == "Horizontal")
            {
                gstrDateFormat = Convert.ToString(Session["MDateFormat"]);

                string strFDate = txtFromDate.Text.Trim();
                string strTDate = txtToDate.Text.Trim();
                strFDate = objCommon.DateConvertion(gstrDateFormat, strFDate);
                strTDate = objCommon.DateConvertion(gstrDateFormat, strTDate);
                DateTime todaydate = Convert.ToDateTime(strFDate).Date;

                DateTime datTo = DateTime.Parse(strTDate);
                TimeSpan ts = datTo.Subtract(todaydate);
                int days = ts.Days;
                days = days + 1;

                if (days > 31)
                {
                    Message("Selected Date range should not exceed 31 Days");
                    return;
                }
            }

            // A blank text box leaves the date empty; otherwise the date is the value converted in
            // Page_Load.
            string FromDate = "";
            string ToDate = "";

            if (txtFromDate.Text != "")
            {
                FromDate = strFromdate;
            }
            if ((txtToDate.Text != ""))
            {
                ToDate = strTodate;
            }

            string Level = string.Empty;
            string EmpName = string.Empty;
            string Empname = string.Empty;
            string EmpId = string.Empty;
            int shift = System.Convert.ToInt32(ddlShift.SelectedValue);

            // Individual users are filtered only by their session employee code, with no name or
            // level. Other users get the typed name and id and the level node list built from the
            // session parent level and level rights.
            if (intIndividualUser >= 1)
            {
                Empname = string.Empty;
                Level = string.Empty;
                EmpId = Convert.ToString(Session["EmployeeCodeId"]);
            }
            else
            {
                EmpName = Empname = txtEmployeeName.Text.ToString();
                EmpId = Convert.ToString(txtEmployeeId.Text.Trim().ToString());
                Level = rptcommon.getNodes(Convert.ToInt16(Session["parentLevelId"]), Convert.ToString(Session["LevelRights"]));
            }
            // empno stays "0" when ReportsBasedOn is missing or "False"; otherwise it is the
            // session EmpAutoID. Only the vertical query receives it, as an Int64.
            string empno = "0"; 
            if(this.Session["ReportsBasedOn"] != null)
            {
                if (System.Convert.ToString(this.Session["ReportsBasedOn"]) == "False")
                {
                    empno = "0";
                }
                else
                {
                    empno = System.Convert.ToString(this.Session["EmpAutoID"]);
                }
            }
            
            // Single quotes in the swipe card number are doubled before the value is sent to the
            // queries and the URL.
            gstrSwipeCardNo = txtSwipeCard.Text.ToString().Trim().Replace("'", "''");
            string strMinWorkHours = System.Convert.ToString(this.txtMinWorkHours.Text);
            // The markup is built as one string and sent with Response.Write, so it goes out ahead
            // of the page's normal rendering. Its script opens the report viewer in a new window.
            string strValidate = "";
            strValidate += "<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>";
            strValidate += "<meta http-equiv='X-UA-Compatible' content='IE=edge' />";
            strValidate += "<script language='javascript'>";
            DataSet dsNodes = new DataSet();
            // Shown when a query returns no rows. It alerts and then calls window.close(), which
            // closes the popup when the page runs in one.
            string str = "<script language='javascript'>";
            str = str + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            str += "</script>";
            if (rbReportType.SelectedValue == "0")
            {
                // Vertical report. The DataSet is stored in Session["MonthlyAttendanceVertical"]
                // for the viewer page to pick up, and the filters are repeated in the query
                // string. JavaScriptStringEncode escapes the URL so it fits inside the quoted
                // window.open argument.
                dsNodes = rptEmp.SelectMonthlyAttendanceReport(strMinWorkHours, FromDate, ToDate, Empname, Level, EmpId, Convert.ToInt32(ddlEmpCatagory.SelectedValue), Convert.ToInt32(ddlEmpType.SelectedValue), Convert.ToString(Session["UserGroupName"]), Convert.ToString(Session["GradeLevel"]), gstrSwipeCardNo, Convert.ToInt16(Session["parentLevelId"]), Convert.ToInt32(ddlDesignation.SelectedValue), ddlGender.SelectedValue, shift, Convert.ToInt32(ddlDataLoading.SelectedValue), Convert.ToInt64(empno), 0);
                if (dsNodes.Tables["Table"] == null || dsNodes.Tables["Table"].Rows.Count == 0)
                {
                    Page.RegisterStartupScript("Display Message", str);
                    return;
                }
                Session["MonthlyAttendanceVertical"] = dsNodes;
                string strUrl = "TA_UI_Report_ReportViewer.aspx?ReportName=MonthlyAttendance&MonthlydataLoadingVer=" + Convert.ToInt32(ddlDataLoading.SelectedValue) + "&dtFrom=" + FromDate + "&dtTo=" + ToDate + "&empid=" + EmpId + "&shft=" + shift + "&EmpName=" + EmpName + "&Level=" + Level + "&EmpCategory=" + Convert.ToInt32(ddlEmpCatagory.SelectedValue) + "&EmpType=" + Convert.ToInt32(ddlEmpType.SelectedValue) + "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) + "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) + "&GradeLevel=" + Session["GradeLevel"].ToString() + "&MinWorkHours=" + strMinWorkHours + "&SwipeCard=" + gstrSwipeCardNo + "&Designation=" + Convert.ToInt32(ddlDesignation.SelectedValue) + "&Gender=" + ddlGender.SelectedValue;
                strValidate += "window.open('" + HttpUtility.JavaScriptStringEncode(strUrl) + "','','left=10px, top=60px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            else
            {                
                // Horizontal detail report. It is stored under a different session key and opened
                // with ReportName=MonthlyAttendanceDetail. It takes neither the EmpAutoID argument
                // nor the trailing 0 that the vertical call passes.
                dsNodes = rptEmp.SelectMonthlyAttendanceDetailReport(strMinWorkHours, FromDate, ToDate, EmpName, Level, EmpId, Convert.ToInt32(ddlEmpCatagory.SelectedValue), Convert.ToInt32(ddlEmpType.SelectedValue), Convert.ToString(Session["UserGroupName"]), Convert.ToString(Session["GradeLevel"]), gstrSwipeCardNo, Convert.ToInt16(Session["parentLevelId"]), Convert.ToInt32(ddlDesignation.SelectedValue), ddlGender.SelectedValue, shift, Convert.ToInt32(ddlDataLoading.SelectedValue));
                if (dsNodes.Tables["Table"] == null || dsNodes.Tables["Table"].Rows.Count == 0)
                {
                    Page.RegisterStartupScript("Display Message", str);
                    return;
                }
                Session["MonthlyAttendanceHorizontal"] = dsNodes;
                string strUrl = "TA_UI_Report_ReportViewer.aspx?ReportName=MonthlyAttendanceDetail&MonthlydataLoadingVer=" + Convert.ToInt32(ddlDataLoading.SelectedValue) + "&dtFrom=" + FromDate + "&dtTo=" + ToDate + "&empid=" + EmpId + "&shft=" + shift + "&EmpName=" + EmpName + "&Level=" + Level + "&EmpCategory=" + Convert.ToInt32(ddlEmpCatagory.SelectedValue) + "&EmpType=" + Convert.ToInt32(ddlEmpType.SelectedValue) + "&ParentLevelId=" + Convert.ToInt16(Session["parentLevelId"]) + "&UserGroupName=" + Convert.ToString(Session["UserGroupName"]) + "&GradeLevel=" + Convert.ToString(Session["GradeLevel"]) + "&MinWorkHours=" + strMinWorkHours + "&SwipeCard=" + gstrSwipeCardNo + "&Designation=" + Convert.ToInt32(ddlDesignation.SelectedValue) + "&Gender=" + ddlGender.SelectedValue;
                strValidate += "window.open('" + HttpUtility.JavaScriptStringEncode(strUrl) + "','','left=10px, top=60px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
            }
            strValidate += "</script>";
            Response.Write(strValidate);
            
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Any exception in building or writing the filter string is swallowed, and the page then
        // writes no script at all.
        try
        {
            string gstrSwipeCardNo = "";
            if (Page.IsValid)
            {
                string EmpName = string.Empty;
                string strNodes = string.Empty;
                string EmpId = string.Empty;
                int shift = System.Convert.ToInt32(ddlShift.SelectedValue);

                if (intIndividualUser >= 1)
                {
                    strNodes = string.Empty;
                    EmpId = Convert.ToString(Session["EmployeeCodeId"]);
                }
                else
                {
                    EmpId = Convert.ToString(txtEmployeeId.Text.Trim().ToString());
                    // Quotes are doubled here, and Page_Load collapses them again when it restores
                    // the name.
                    EmpName = Convert.ToString(txtEmployeeName.Text.Replace("'", "''"));
                    strNodes = rptcommon.getNodes(Convert.ToInt16(Session["parentLevelId"]), Convert.ToString(Session["LevelRights"]));

                    // The comma is the entry separator in the filter string, so commas inside the
                    // level list, name or id become '~'. Page_Load turns them back for the name
                    // and id.
                    if (strNodes.Contains(","))
                    {
                        strNodes = strNodes.Replace(",", "~");
                    }
                    if (EmpName.Contains(","))
                    {
                        EmpName = EmpName.Replace(",", "~");
                    }
                    if (EmpId.Contains(","))
                    {
                        EmpId = EmpId.Replace(",", "~");
                    }
                }

                gstrSwipeCardNo = txtSwipeCard.Text.ToString().Trim().Replace("'", "''");
                string strMinWorkHours = System.Convert.ToString(this.txtMinWorkHours.Text);

                StringBuilder sbrfilters = new StringBuilder();
                // The date entries carry the literal texts Duration_From and Duration_To instead
                // of the page's dates. The vertical type appends @EmpAutoId=0 and @Export=0, while
                // the horizontal type stops at @DataLoading. Both share the same first sixteen
                // entries in the same order, which Page_Load relies on.
                if (rbReportType.SelectedValue == "0")
                {
                    sbrfilters.Append("@MinWorkHours=" + strMinWorkHours + ",");
                    sbrfilters.Append("@fromDat= Duration_From ,");
                    sbrfilters.Append("@ToDat= Duration_To ,");
                    sbrfilters.Append("@EmployeeId=" + EmpId + ",");
                    sbrfilters.Append("@shift=" + shift + ",");
                    sbrfilters.Append("@EmployeeName=" + EmpName + ",");
                    sbrfilters.Append("@LevelID=" + strNodes + ",");
                    sbrfilters.Append("@employeeCategory=" + Convert.ToInt32(ddlEmpCatagory.SelectedValue) + ",");
                    sbrfilters.Append("@employeeType=" + Convert.ToInt32(ddlEmpType.SelectedValue) + ",");
                    sbrfilters.Append("@UserGroupName=" + Convert.ToString(Session["UserGroupName"]) + ",");
                    sbrfilters.Append("@GradeLevel=" + Convert.ToString(Session["GradeLevel"]) + ",");
                    sbrfilters.Append("@EmpSwipeCard=" + gstrSwipeCardNo + ",");
                    sbrfilters.Append("@ParentId=" + Convert.ToInt32(Session["parentLevelId"]) + ",");
                    sbrfilters.Append("@DesignationID=" + ddlDesignation.SelectedValue + ",");
                    sbrfilters.Append("@Gender=" + ddlGender.SelectedValue + ",");
                    sbrfilters.Append("@DataLoading=" + Convert.ToInt32(ddlDataLoading.SelectedValue) + ",");
                    sbrfilters.Append("@EmpAutoId=0,");
                    sbrfilters.Append("@Export=0");
                }
                else
                {
                    sbrfilters.Append("@MinWorkHours=" + strMinWorkHours + ",");
                    sbrfilters.Append("@fromDat= Duration_From ,");
                    sbrfilters.Append("@ToDat= Duration_To ,");
                    sbrfilters.Append("@EmployeeId=" + EmpId + ",");
                    sbrfilters.Append("@shift=" + shift + ",");
                    sbrfilters.Append("@EmployeeName=" + EmpName + ",");
                    sbrfilters.Append("@LevelID=" + strNodes + ",");
                    sbrfilters.Append("@employeeCategory=" + Convert.ToInt32(ddlEmpCatagory.SelectedValue) + ",");
                    sbrfilters.Append("@employeeType=" + Convert.ToInt32(ddlEmpType.SelectedValue) + ",");
                    sbrfilters.Append("@UserGroupName=" + Convert.ToString(Session["UserGroupName"]) + ",");
                    sbrfilters.Append("@GradeLevel=" + Convert.ToString(Session["GradeLevel"]) + ",");
                    sbrfilters.Append("@EmpSwipeCard=" + gstrSwipeCardNo + ",");
                    sbrfilters.Append("@ParentId=" + Convert.ToInt32(Session["parentLevelId"]) + ",");
                    sbrfilters.Append("@DesignationID=" + ddlDesignation.SelectedValue + ",");
                    sbrfilters.Append("@Gender=" + ddlGender.SelectedValue + ",");
                    sbrfilters.Append("@DataLoading=" + Convert.ToInt32(ddlDataLoading.SelectedValue));
                }
                // The StringBuilder itself is stored in session; Page_Load reads it back through
                // Convert.ToString. The report type is kept separately because it is not part of
                // the string.
                Session["hdnReportFilters"] = string.Empty;
                Session["hdnReportFilters"] = sbrfilters;
                Session["ReportType"] = rbReportType.SelectedValue;

                // Writes the filter string, report type and parent level into hidden fields of the
                // top parent page, looked up by their rendered client ids, then hides the parent's
                // myModalReport dialog.
                string strTemp = "<script language=\"javascript\">";
                strTemp += "{window.top.parent.document.getElementById('ctl00_BodyContentPH_hdnFilters').value='" + HttpUtility.JavaScriptStringEncode(sbrfilters.ToString()) + "'; window.top.parent.document.getElementById('ctl00_BodyContentPH_hdnReportType').value='" + HttpUtility.JavaScriptStringEncode(rbReportType.SelectedValue) + "'; window.top.parent.document.getElementById('ctl00_BodyContentPH_hdnCompanyId').value='" + Convert.ToInt32(Session["parentLevelId"]).ToString() + "';}";
                strTemp += "parent.$('#myModalReport').modal('hide');";
                strTemp += "</script>";

                Response.Write(strTemp);
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Back event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Only closes the parent's modal dialog; nothing is saved.
        string strValidate = "<script language='javascript'>";
        strValidate += "parent.$('#myModalReport').modal('hide');";
        strValidate += "</script>";
        Page.RegisterStartupScript("close report window", strValidate);
    }

    /// <summary>
    /// exporting data into excel format
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btn_Export_Click(object sender, EventArgs e)
    {
        // Export needs the same validators to pass. Only the vertical type produces a file; the
        // horizontal type just shows an alert.
        if (Page.IsValid)
        {
            #region "Export"
            DataSet dsNodes = new DataSet();
            string gstrSwipeCardNo = "";
            string EmpIn = "0";

            // The same inclusive 31-day limit as in btn_View_Click, checked before the report type
            // is looked at.
            if (rbReportType.SelectedItem.Text == "Horizontal")
            {
                gstrDateFormat = Convert.ToString(Session["MDateFormat"]);

                string strFDate = txtFromDate.Text.Trim();
                string strTDate = txtToDate.Text.Trim();
                strFDate = objCommon.DateConvertion(gstrDateFormat, strFDate);
                strTDate = objCommon.DateConvertion(gstrDateFormat, strTDate);
                DateTime todaydate = Convert.ToDateTime(strFDate).Date;

                DateTime datTo = DateTime.Parse(strTDate);
                TimeSpan ts = datTo.Subtract(todaydate);
                int days = ts.Days;
                days = days + 1;

                if (days > 31)
                {
                    Message("Selected Date range should not exceed 31 Days");
                    return;
                }
            }

            string FromDate = "";
            string ToDate = "";

            if (txtFromDate.Text != "")
            {
                FromDate = strFromdate;
            }
            if ((txtToDate.Text != ""))
            {
                ToDate = strTodate;
            }

            string EmpName = string.Empty;
            string strNodes = string.Empty;           
            string EmpId = string.Empty;
            int shift = System.Convert.ToInt32(ddlShift.SelectedValue);

            // Same scoping as View. Here the name also has its quotes doubled and its spaces
            // replaced by '%' before it is passed to the query.
            if (intIndividualUser >= 1)
            {
                strNodes = string.Empty;
                EmpId = Convert.ToString(Session["EmployeeCodeId"]);
            }
            else
            {
                EmpId = Convert.ToString(txtEmployeeId.Text.Trim().ToString());
                EmpName = Convert.ToString(txtEmployeeName.Text.Replace("'", "''"));
                EmpName = EmpName.Replace(' ', '%');

                strNodes = rptcommon.getNodes(Convert.ToInt16(Session["parentLevelId"]), Convert.ToString(Session["LevelRights"]));
            }

            gstrSwipeCardNo = txtSwipeCard.Text.ToString().Trim().Replace("'", "''");

            string strMinWorkHours = System.Convert.ToString(this.txtMinWorkHours.Text);
            string strValidate;

            if (this.Session["ReportsBasedOn"] != null)
            {
                if (System.Convert.ToString(this.Session["ReportsBasedOn"]) == "False")
                {
                    EmpIn = "0";
                }
                else
                {
                    EmpIn = System.Convert.ToString(this.Session["EmpAutoID"]);
                }
            }

            if (rbReportType.SelectedValue == "0")
            {
                // The vertical query with the same filters as View, except category, type and
                // designation are converted with ToInt16. EmpIn comes from the same ReportsBasedOn
                // rule as empno in View.
                dsNodes = rptEmp.SelectMonthlyAttendanceReport(strMinWorkHours, FromDate, ToDate, EmpName, strNodes, EmpId
                , Convert.ToInt16(ddlEmpCatagory.SelectedValue), Convert.ToInt16(ddlEmpType.SelectedValue),
                Convert.ToString(Session["UserGroupName"]), Convert.ToString(Session["GradeLevel"]), gstrSwipeCardNo, Convert.ToInt16(Session["parentLevelId"]), Convert.ToInt16(ddlDesignation.SelectedValue), ddlGender.SelectedValue, shift, 
                Convert.ToInt32(ddlDataLoading.SelectedValue), Convert.ToInt64(EmpIn), 0);
                                
                // No rows: alert and stop before any workbook is built.
                if (dsNodes.Tables["Table"] == null || dsNodes.Tables["Table"].Rows.Count == 0)
                {
                    strValidate = "<script language='javascript'>";
                    strValidate = strValidate + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');";
                    strValidate += "</script>";
                    Page.RegisterStartupScript("Display Message", strValidate);
                    return;
                }

                DataTable dtheader = new DataTable();
                // Per-employee running totals, all in minutes. They are written to a subtotal row
                // each time the employee changes and reset to 0 after each one is written.
                double totBreakmins = 0, totHourswork = 0, totworkmins = 0, totlmins = 0, totEmins = 0, totNormot = 0, totOffot = 0, totHolot = 0, totSuppHrs = 0, totDeffHrs=0;

                // A title row comes from getHeader only for a non-zero parent level. Otherwise the
                // table stays empty and no title row is written.
                if (Convert.ToInt16(Session["parentLevelId"]) != 0)
                {
                    dtheader = rptEmp.getHeader(Convert.ToInt16(Session["parentLevelId"]));
                }

                // HSSFWorkbook produces the binary .xls format, which matches the
                // application/vnd.ms-excel content type and file name used below.
                HSSFWorkbook workbook = new HSSFWorkbook();
                ISheet sheet = workbook.CreateSheet("Monthly Attendance Report");
                sheet.IsPrintGridlines = true;
                sheet.VerticallyCenter = true;

                int rowCount = 0;
                IRow row = sheet.CreateRow(rowCount);

                HSSFFont boldFont = (HSSFFont)workbook.CreateFont();
                boldFont.Boldweight = (short)FontBoldWeight.Bold;
                boldFont.Color = 25;

                // Four styles: bordered bold for headers and legends, bold centered for titles,
                // thin-bordered for data cells, and bordered bold at 10 points for subtotal rows.
                HSSFCellStyle headerStyle = (HSSFCellStyle)workbook.CreateCellStyle();
                headerStyle.BorderTop = BorderStyle.Thin;
                headerStyle.BorderBottom = BorderStyle.Thin;
                headerStyle.BorderLeft = BorderStyle.Thin;
                headerStyle.BorderRight = BorderStyle.Thin;
                headerStyle.SetFont(boldFont);

                HSSFCellStyle titleStyle = (HSSFCellStyle)workbook.CreateCellStyle();
                titleStyle.SetFont(boldFont);
                titleStyle.Alignment = HorizontalAlignment.Center;

                HSSFFont totalFont = (HSSFFont)workbook.CreateFont();
                totalFont.Boldweight = (short)FontBoldWeight.Bold;
                totalFont.Color = 8;
                totalFont.FontHeightInPoints = 10;

                HSSFCellStyle cellStyle = (HSSFCellStyle)workbook.CreateCellStyle();
                cellStyle.BorderTop = BorderStyle.Thin;
                cellStyle.BorderBottom = BorderStyle.Thin;
                cellStyle.BorderLeft = BorderStyle.Thin;
                cellStyle.BorderRight = BorderStyle.Thin;

                HSSFCellStyle totalStyle = (HSSFCellStyle)workbook.CreateCellStyle();
                totalStyle.SetFont(totalFont);
                totalStyle.BorderTop = BorderStyle.Thin;
                totalStyle.BorderBottom = BorderStyle.Thin;
                totalStyle.BorderLeft = BorderStyle.Thin;
                totalStyle.BorderRight = BorderStyle.Thin;

                // Title rows are merged across columns 0 to 21, the same 22 columns as the header
                // row.
                if (dtheader.Rows.Count > 0)
                {
                    row.CreateCell(0).SetCellValue(Convert.ToString(dtheader.Rows[0][0]));
                    sheet.AddMergedRegion(new CellRangeAddress(rowCount, rowCount, 0, 21));
                    row.GetCell(0).CellStyle = titleStyle;
                    rowCount++;
                    row = sheet.CreateRow(rowCount);
                }

                // A session ITimeFormat of exactly "HH:mm" gives 24-hour times; anything else
                // gives 12-hour times with an AM/PM designator. For example, 14:05 becomes "02:05
                // PM".
                string strTimeFormat = string.Empty;
                string strmanu = System.Convert.ToString(Session["ITimeFormat"]);             
                if (strmanu == "HH:mm")
                {
                    strTimeFormat = "HH:mm";
                }
                else
                {
                    strTimeFormat = "hh:mm tt";
                }

                // The range text uses the text boxes as typed, not the converted dates.
                row.CreateCell(0).SetCellValue("Monthly Attendance report From - " + Convert.ToString(txtFromDate.Text) + " To - " + Convert.ToString(txtToDate.Text));
                row.GetCell(0).CellStyle = titleStyle;
                sheet.AddMergedRegion(new CellRangeAddress(rowCount, rowCount, 0, 21));
                                
                // Leaves one empty row, then writes the header. With a title row, the layout is
                // title at row 0, range at row 1, blank at row 2, header at row 3 and data from
                // row 4. Without it, every row moves up by one.
                rowCount++;
                row = sheet.CreateRow(rowCount);
                rowCount++;
                row = sheet.CreateRow(rowCount);
                row.CreateCell(0).SetCellValue("Sl.No");
                row.CreateCell(1).SetCellValue("Level");
                row.CreateCell(2).SetCellValue("Employee Id");
                row.CreateCell(3).SetCellValue("Employee Name");
                row.CreateCell(4).SetCellValue("Designation");
                row.CreateCell(5).SetCellValue("G");
                row.CreateCell(6).SetCellValue("Date");
                row.CreateCell(7).SetCellValue("SSN");
                row.CreateCell(8).SetCellValue("In Time");
                row.CreateCell(9).SetCellValue("Out Time");
                row.CreateCell(10).SetCellValue("TBH");
                row.CreateCell(11).SetCellValue("TLH");
                row.CreateCell(12).SetCellValue("HW");
                row.CreateCell(13).SetCellValue("Late Entry Hrs");
                row.CreateCell(14).SetCellValue("Early Exit Hrs");
                row.CreateCell(15).SetCellValue("WD-OT Hours");
                row.CreateCell(16).SetCellValue("WO-OT Hours");
                row.CreateCell(17).SetCellValue("H-OT Hours");
                row.CreateCell(18).SetCellValue("SWH");
                row.CreateCell(19).SetCellValue("DWH");
                row.CreateCell(20).SetCellValue("First Session");
                row.CreateCell(21).SetCellValue("Second Session");
                for (int col = 0; col <= 21; col++)
                {
                    row.GetCell(col).CellStyle = headerStyle;
                }

                rowCount++;
                try
                {
                    string empid = string.Empty;
                    int count = 1;
                    long totalLate = 0;
                    long totOff = 0;
                    string strTotOff;
                    string strtotalLate;
                    // Rows are grouped by consecutive EMPLOYEE_ID. When the id changes, the
                    // previous employee's subtotal row is written first (count > 1 means one
                    // employee has already started), then the new row gets the next serial number.
                    // Later rows of the same employee get a blank serial cell. An employee whose
                    // rows are not adjacent gets two separate groups.
                    foreach (DataRow dr in dsNodes.Tables[0].Rows)
                    {
                        if (empid == string.Empty || empid != Convert.ToString(dr["EMPLOYEE_ID"]))
                        {
                            if (count > 1)
                            {
                                row = sheet.CreateRow(rowCount);
                                row.CreateCell(9).SetCellValue("Total Hours:");
                                row.GetCell(9).CellStyle = totalStyle;
              
                                // Totals are minutes turned into hours and minutes, using
                                // (int)TotalHours so sums beyond a day are kept whole. For
                                // example, 1530 minutes gives "25:30", while ts.Hours would have
                                // given 01.
                                TimeSpan ts = TimeSpan.FromMinutes(totBreakmins);
                                row.CreateCell(10).SetCellValue(string.Format("{0:00}:{1:00}", (int)ts.TotalHours, ts.Minutes));
                                row.GetCell(10).CellStyle = totalStyle;

                                totBreakmins = 0;

                                TimeSpan ts1 = TimeSpan.FromMinutes(totHourswork);
                                row.CreateCell(11).SetCellValue(string.Format("{0:00}:{1:00}", (int)ts1.TotalHours, ts1.Minutes));
                                row.GetCell(11).CellStyle = totalStyle;

                                totHourswork = 0;

                                TimeSpan ts2 = TimeSpan.FromMinutes(totworkmins);
                                row.CreateCell(12).SetCellValue(string.Format("{0:00}:{1:00}", (int)ts2.TotalHours, ts2.Minutes));
                                row.GetCell(12).CellStyle = totalStyle;

                                totworkmins = 0;

                                TimeSpan ts3 = TimeSpan.FromMinutes(totlmins);
                                row.CreateCell(13).SetCellValue(string.Format("{0:00}:{1:00}", (int)ts3.TotalHours, ts3.Minutes));
                                row.GetCell(13).CellStyle = totalStyle;

                                totlmins = 0;

                                TimeSpan ts4 = TimeSpan.FromMinutes(totEmins);
                                row.CreateCell(14).SetCellValue(string.Format("{0:00}:{1:00}", (int)ts4.TotalHours, ts4.Minutes));
                                row.GetCell(14).CellStyle = totalStyle;

                                totEmins = 0;

                                TimeSpan ts5 = TimeSpan.FromMinutes(totNormot);
                                row.CreateCell(15).SetCellValue(string.Format("{0:00}:{1:00}", (int)ts5.TotalHours, ts5.Minutes));
                                row.GetCell(15).CellStyle = totalStyle;

                                totNormot = 0;

                                TimeSpan ts6 = TimeSpan.FromMinutes(totOffot);
                                row.CreateCell(16).SetCellValue(string.Format("{0:00}:{1:00}", (int)ts6.TotalHours, ts6.Minutes));
                                row.GetCell(16).CellStyle = totalStyle;

                                totOffot = 0;

                                TimeSpan ts7 = TimeSpan.FromMinutes(totHolot);
                                row.CreateCell(17).SetCellValue(string.Format("{0:00}:{1:00}", (int)ts7.TotalHours, ts7.Minutes));
                                row.GetCell(17).CellStyle = totalStyle;

                                totHolot = 0;

                                TimeSpan ts8 = TimeSpan.FromMinutes(totSuppHrs);
                                row.CreateCell(18).SetCellValue(string.Format("{0:00}:{1:00}", (int)ts8.TotalHours, ts8.Minutes));
                                row.GetCell(18).CellStyle = totalStyle;

                                totSuppHrs = 0;

                                TimeSpan ts9 = TimeSpan.FromMinutes(totDeffHrs);
                                row.CreateCell(19).SetCellValue(string.Format("{0:00}:{1:00}", (int)ts9.TotalHours, ts9.Minutes));
                                row.GetCell(19).CellStyle = totalStyle;

                                totDeffHrs = 0;

                                rowCount++;
                            }
                            row = sheet.CreateRow(rowCount);
                            row.CreateCell(0).SetCellValue(Convert.ToString(count));
                            count++;
                        }
                        else
                        {
                            row = sheet.CreateRow(rowCount);
                            row.CreateCell(0).SetCellValue(String.Empty);
                        }
                        row.CreateCell(1).SetCellValue(Convert.ToString(dr["BRANCHNAME"]));
                        row.CreateCell(2).SetCellValue(Convert.ToString(dr["EMPLOYEE_ID"]));
                        row.CreateCell(3).SetCellValue(Convert.ToString(dr["EMPNAME"]));
                        row.CreateCell(4).SetCellValue(Convert.ToString(dr["DESIGNATION"]));
                        row.CreateCell(5).SetCellValue(Convert.ToString(dr["GENDER"]));
                        row.CreateCell(6).SetCellValue(Convert.ToString(dr["DATE"]));
                        row.CreateCell(7).SetCellValue(Convert.ToString(dr["SHIFT_SHORTNAME"]));
                        // An empty or "00:00" in-time or out-time shows as blank. Otherwise the
                        // text is parsed and re-formatted with the chosen time format.
                        if (Convert.ToString(dr["INTIME"]) == string.Empty || Convert.ToString(dr["INTIME"]) == "00:00")
                        {
                            row.CreateCell(8).SetCellValue(Convert.ToString(""));
                        }
                        else
                        {
                            row.CreateCell(8).SetCellValue(Convert.ToDateTime(Convert.ToString(dr["INTIME"])).ToString(strTimeFormat));
                        }
                        if (Convert.ToString(dr["OUTTIME"]) == string.Empty || Convert.ToString(dr["OUTTIME"]) == "00:00")
                        {
                            row.CreateCell(9).SetCellValue(Convert.ToString(""));
                        }
                        else
                        {
                            row.CreateCell(9).SetCellValue(Convert.ToDateTime(Convert.ToString(dr["OUTTIME"])).ToString(strTimeFormat));
                        }
                        // The displayed break text and the summed break minutes come from separate
                        // columns. A DBNull minute value is skipped, so it adds nothing to the
                        // subtotal.
                        if (Convert.ToString(dr["BREAKHOURS"]) == string.Empty || Convert.ToString(dr["BREAKHOURS"]) == "00:00")
                        {
                            row.CreateCell(10).SetCellValue(Convert.ToString(""));
                        }
                        else
                        {
                            row.CreateCell(10).SetCellValue(Convert.ToString(dr["BREAKHOURS"]));
                        }

                        if (dr["BREAKHOURSMINS"] != System.DBNull.Value)
                        {
                            totBreakmins = totBreakmins + Convert.ToDouble(dr["BREAKHOURSMINS"]);
                        }

                        if (Convert.ToString(dr["LUNCHHOURS"]) == string.Empty || Convert.ToString(dr["LUNCHHOURS"]) == "00:00")
                        {
                            row.CreateCell(11).SetCellValue(Convert.ToString(""));
                        }
                        else
                        {
                            row.CreateCell(11).SetCellValue(Convert.ToString(dr["LUNCHHOURS"]));
                        }

                        // Lunch minutes go into totHourswork, which feeds the TLH subtotal in
                        // column 11.
                        if (dr["LUNCHHOURSMINS"] != System.DBNull.Value)
                        {
                            totHourswork = totHourswork + Convert.ToDouble(dr["LUNCHHOURSMINS"]);
                        }

                        if (Convert.ToString(dr["HRSWORK"]) == string.Empty || Convert.ToString(dr["HRSWORK"]) == "00:00")
                        {
                            row.CreateCell(12).SetCellValue(Convert.ToString(""));
                        }
                        else
                        {
                            row.CreateCell(12).SetCellValue(Convert.ToString(dr["HRSWORK"]));
                        }

                        if (dr["TOTALMINSWORKED"] != System.DBNull.Value)
                        {
                            totworkmins = totworkmins + Convert.ToDouble(dr["TOTALMINSWORKED"]);
                        }


                        // Minutes are split into hours (/60) and minutes (%60), and each part is
                        // padded to two digits when it has one digit. For example, 75 gives
                        // "01:15", 605 gives "10:05", and 0 gives "00:00", which shows as blank. A
                        // DBNull here makes Convert.ToInt64 throw, and the outer catch reports the
                        // export failure.
                        long latein = Convert.ToInt64(dr["LATEINMIN"]);
                        totlmins = totlmins + Convert.ToDouble(dr["LATEINMIN"]);
                        string strlatein = (1 == Convert.ToString(latein / 60).Length ? "0" + Convert.ToString(latein / 60) : Convert.ToString(latein / 60)) + ":" + (1 == Convert.ToString(latein % 60).Length ? "0" + Convert.ToString(latein % 60) : Convert.ToString(latein % 60));
                        latein = 0;

                        if (strlatein == "00:00")
                        {
                            row.CreateCell(13).SetCellValue(Convert.ToString(""));
                        }
                        else
                        {
                            row.CreateCell(13).SetCellValue(Convert.ToString(strlatein));
                        }
                        // Early-exit minutes use the same split and padding as late entry and are
                        // summed into totEmins.
                        long earlyout = Convert.ToInt64(dr["EARLYOUTMIN"]);
                        totEmins = totEmins + Convert.ToDouble(dr["EARLYOUTMIN"]);
                        string strearlyout = (1 == Convert.ToString(earlyout / 60).Length ? "0" + Convert.ToString(earlyout / 60) : Convert.ToString(earlyout / 60)) + ":" + (1 == Convert.ToString(earlyout % 60).Length ? "0" + Convert.ToString(earlyout % 60) : Convert.ToString(earlyout % 60));
                        earlyout = 0;

                        if (strearlyout == "00:00")
                        {
                            row.CreateCell(14).SetCellValue(Convert.ToString(""));
                        }
                        else
                        {
                            row.CreateCell(14).SetCellValue(Convert.ToString(strearlyout));
                        }

                        // The overtime cells show the text columns and blank out only an exact
                        // "00:00". The totals come from the matching minute columns, NORMOTMIN,
                        // OFFOTMIN and HOLOTMIN.
                        if (Convert.ToString(dr["NORMOT"]) == "00:00")
                        {
                            row.CreateCell(15).SetCellValue(Convert.ToString(""));
                        }
                        else
                        {
                            row.CreateCell(15).SetCellValue(Convert.ToString(dr["NORMOT"]));
                        }
                        totNormot = totNormot + Convert.ToDouble(dr["NORMOTMIN"]);

                        if (Convert.ToString(dr["OFFOT"]) == "00:00")
                        {
                            row.CreateCell(16).SetCellValue(Convert.ToString(""));
                        }
                        else
                        {
                            row.CreateCell(16).SetCellValue(Convert.ToString(dr["OFFOT"]));
                        }
                        totOffot = totOffot + Convert.ToDouble(dr["OFFOTMIN"]);

                        if (Convert.ToString(dr["HOLOT"]) == "00:00")
                        {
                            row.CreateCell(17).SetCellValue(Convert.ToString(""));
                        }
                        else
                        {
                            row.CreateCell(17).SetCellValue(Convert.ToString(dr["HOLOT"]));
                        }
                        totHolot = totHolot + Convert.ToDouble(dr["HOLOTMIN"]);
                      
                        // SWH is formatted from minutes like late entry, but a DBNull writes
                        // "00:00" rather than a blank cell. totOff is only a temporary holder for
                        // the conversion.
                        if (dr["TOTSUPWORKHRS"] != System.DBNull.Value)
                        {
                            totSuppHrs = totSuppHrs + Convert.ToDouble(dr["TOTSUPWORKHRS"]);
                            totOff = Convert.ToInt64(dr["TOTSUPWORKHRS"]);
                            strTotOff = (1 == Convert.ToString(totOff / 60).Length ? "0" + Convert.ToString(totOff / 60) : Convert.ToString(totOff / 60)) + ":" + (1 == Convert.ToString(totOff % 60).Length ? "0" + Convert.ToString(totOff % 60) : Convert.ToString(totOff % 60));
                            totOff = 0;
                        }
                        else
                        {
                            strTotOff = "00:00";
                        }
                        row.CreateCell(18).SetCellValue(Convert.ToString(strTotOff));
                        // DWH works the same way as SWH, using totalLate as the temporary holder.
                        if (dr["TOTDEFWORKHRS"] != System.DBNull.Value)
                        {
                            totDeffHrs = totDeffHrs + Convert.ToDouble(dr["TOTDEFWORKHRS"]);
                            totalLate = Convert.ToInt64(dr["TOTDEFWORKHRS"]);
                            strtotalLate = (1 == Convert.ToString(totalLate / 60).Length ? "0" + Convert.ToString(totalLate / 60) : Convert.ToString(totalLate / 60)) + ":" + (1 == Convert.ToString(totalLate % 60).Length ? "0" + Convert.ToString(totalLate % 60) : Convert.ToString(totalLate % 60));
                            totalLate = 0;
                        }
                        else
                        {
                            strtotalLate = "00:00";
                        }
                        row.CreateCell(19).SetCellValue(Convert.ToString(strtotalLate));

                        row.CreateCell(20).SetCellValue(Convert.ToString(dr["FIRSTSESSION"]));
                        row.CreateCell(21).SetCellValue(Convert.ToString(dr["SECONDSESSION"]));

                        // Remembers this row's employee for the next row's group test. All 22
                        // cells get the data style, and every column is auto-sized again for each
                        // data row.
                        empid = Convert.ToString(dr["EMPLOYEE_ID"]);
                        for (int col = 0; col <= 21; col++)
                        {
                            row.GetCell(col).CellStyle = cellStyle;
                            sheet.AutoSizeColumn(col);
                        }
                        rowCount++;
                    }

                    // The loop writes a subtotal only when a new employee starts, so the last
                    // employee's totals are written here. An empty result never reaches this
                    // point, because it returned earlier.
                    row = sheet.CreateRow(rowCount);
                    row.CreateCell(9).SetCellValue("Total Hours:");
                    row.GetCell(9).CellStyle = totalStyle;

                    TimeSpan tsa = TimeSpan.FromMinutes(totBreakmins);
                    row.CreateCell(10).SetCellValue(string.Format("{0:00}:{1:00}", (int)tsa.TotalHours, tsa.Minutes));
                    row.GetCell(10).CellStyle = totalStyle;

                    totBreakmins = 0;

                    TimeSpan tsb = TimeSpan.FromMinutes(totHourswork);
                    row.CreateCell(11).SetCellValue(string.Format("{0:00}:{1:00}", (int)tsb.TotalHours, tsb.Minutes));
                    row.GetCell(11).CellStyle = totalStyle;

                    totHourswork = 0;

                    TimeSpan tsc = TimeSpan.FromMinutes(totworkmins);
                    row.CreateCell(12).SetCellValue(string.Format("{0:00}:{1:00}", (int)tsc.TotalHours, tsc.Minutes));
                    row.GetCell(12).CellStyle = totalStyle;

                    totworkmins = 0;

                    TimeSpan tsd = TimeSpan.FromMinutes(totlmins);
                    row.CreateCell(13).SetCellValue(string.Format("{0:00}:{1:00}", (int)tsd.TotalHours, tsd.Minutes));
                    row.GetCell(13).CellStyle = totalStyle;

                    totlmins = 0;

                    TimeSpan tse = TimeSpan.FromMinutes(totEmins);
                    row.CreateCell(14).SetCellValue(string.Format("{0:00}:{1:00}", (int)tse.TotalHours, tse.Minutes));
                    row.GetCell(14).CellStyle = totalStyle;

                    totEmins = 0;

                    TimeSpan tsf = TimeSpan.FromMinutes(totNormot);
                    row.CreateCell(15).SetCellValue(string.Format("{0:00}:{1:00}", (int)tsf.TotalHours, tsf.Minutes));
                    row.GetCell(15).CellStyle = totalStyle;

                    totNormot = 0;

                    TimeSpan tsg = TimeSpan.FromMinutes(totOffot);
                    row.CreateCell(16).SetCellValue(string.Format("{0:00}:{1:00}", (int)tsg.TotalHours, tsg.Minutes));
                    row.GetCell(16).CellStyle = totalStyle;

                    totOffot = 0;

                    TimeSpan tsh = TimeSpan.FromMinutes(totHolot);
                    row.CreateCell(17).SetCellValue(string.Format("{0:00}:{1:00}", (int)tsh.TotalHours, tsh.Minutes));
                    row.GetCell(17).CellStyle = totalStyle;

                    totHolot = 0;

                    TimeSpan tsi = TimeSpan.FromMinutes(totSuppHrs);
                    row.CreateCell(18).SetCellValue(string.Format("{0:00}:{1:00}", (int)tsi.TotalHours, tsi.Minutes));
                    row.GetCell(18).CellStyle = totalStyle;

                    totSuppHrs = 0;

                    TimeSpan tsj = TimeSpan.FromMinutes(totDeffHrs);
                    row.CreateCell(19).SetCellValue(string.Format("{0:00}:{1:00}", (int)tsj.TotalHours, tsj.Minutes));
                    row.GetCell(19).CellStyle = totalStyle;

                    totDeffHrs = 0;

                    rowCount++;

                    // A second sheet lists the header abbreviations. Each entry takes one row,
                    // merged across columns 1 to 5 with the header style, and column 0 is left
                    // blank.
                    ISheet legendSheet = workbook.CreateSheet("Legends");
                    legendSheet.IsPrintGridlines = true;
                    legendSheet.VerticallyCenter = true;

                    string[] legends = new string[]
                    {
                        "G : Gender",
                        "SSN : Shift Short Name",
                        "TBH : Total Break Hours",
                        "TLH : Total Lunch Hours",
                        "HW : Hours Worked",
                        "HW : (Out Time-In Time)-(TBH+TLH)",
                        "WD-OT Hours : Weekday OT Hours",
                        "WO-OT Hours : Weekly Off OT Hours",
                        "H-OT Hours : Holiday OT Hours",
                        "SWH : Supposed Work Hours",
                        "DWH : Defined Work Hours",
                        "# : Manual Entry"
                    };

                    int rowCount1 = 0;
                    foreach (string legend in legends)
                    {
                        IRow legendRow = legendSheet.CreateRow(rowCount1);
                        legendRow.CreateCell(0).SetCellValue("");
                        legendRow.CreateCell(1).SetCellValue(legend);
                        legendSheet.AddMergedRegion(new CellRangeAddress(rowCount1, rowCount1, 1, 5));
                        legendRow.GetCell(1).CellStyle = headerStyle;
                        rowCount1++;
                    }

                    // The workbook is written to memory, and the file is named with the short
                    // date, with '/' replaced by '-' so the name contains no slashes. Clear drops
                    // any buffered page output so only the file bytes are sent, and End stops the
                    // request.
                    using (MemoryStream stream = new MemoryStream())
                    {
                        workbook.Write(stream);
                        string filename = string.Format("MonthlyAttendanceReport-{0:d}.xls", DateTime.Now);
                        filename = filename.Replace("/", "-");
                        Response.ContentType = "application/vnd.ms-excel";
                        Response.AddHeader("Content-Disposition", string.Format("attachment;filename={0}", filename));
                        Response.Clear();
                        Response.BinaryWrite(stream.ToArray());
                        Response.End();
                    }
                }
                catch (ThreadAbortException)
                {
                    throw;
                }
                catch (Exception)
                {
                    Message("Unable to export the report.");
                }
            }
            else
            {
                // The horizontal type cannot be exported, so only a localized alert is registered.
                strValidate = "<script language='javascript'>";
                strValidate = strValidate + "alert('" + rm.GetString("Alert_ExporttoExcelisnotapplicableforHorizontalAttendanceType", ci) + "');";
                strValidate += "</script>";
                Page.RegisterStartupScript("Display Message", strValidate);
                return;
            }
            #endregion
        }
    }
}
