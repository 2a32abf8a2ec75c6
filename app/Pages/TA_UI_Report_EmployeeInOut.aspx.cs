/*
 * Runs an attendance in/out (muster roll) report page. It collects filters for employee, category,
 * type, designation, gender, swipe card and dates, then opens a report viewer window, saves the
 * filters for an email schedule, or streams an .xls workbook. Page_Load localises labels and
 * applies view rights. On first load it restores filters from an email schedule or from the comma
 * list in Session["hdnReportFilters"]. btnSave_Click writes that list, and IDTest1_Click and
 * Page_Load read it back by position, so both sides must keep the same field order.
 * btn_Export_Click fetches the data, and ExportExcel lays it out using the column bounds
 * GetColumnCount puts in shared fields, then adds a Legends sheet.
 */
#region NameSpaces

using System;
using System.Data;
using System.Web;
using System.Reflection;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Resources;
using System.Globalization;
using System.Threading;
using System.IO;
using System.Drawing;
using System.Text;
using System.Web.Profile;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Data.Sql;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.POIFS.FileSystem;

#endregion

public partial class Reports_TA_UI_Report_EmployeeInOut : Base.BasePage
{

    #region Declarations

    /// <summary>
    /// Used for two checks: the view-rights lookup in UserRights, and the individual-user check
    /// that decides whether filters come from the session employee code.
    /// </summary>
    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    DataSet ds_Checkuser = new DataSet();
    GetReports rptEmp = new GetReports();
    Rpt_Common rptcommon = new Rpt_Common();
    cls_Common objCommon = new cls_Common();
    EmployeeEventData objEmployee = new EmployeeEventData();
    /// <summary>
    /// Set to "Summary" or "Details" in btn_View_Click and passed to the viewer as the ReportType
    /// query value.
    /// </summary>
    string strReportType = string.Empty;
    HeaderInformation hdrTable = new HeaderInformation();
    /// <summary>
    /// Base of the download file name; ExportExcel appends a dash, the short date and ".xls".
    /// </summary>
    private string reportName = "";
    private ResourceManager rm;
    private CultureInfo ci;
    /// <summary>
    /// Recomputed on every load. A value of 1 or more makes View, Save and Export use
    /// Session["EmployeeCodeId"] instead of the typed employee filters, with an empty level list.
    /// </summary>
    private int intIndividualUser;
    /// <summary>
    /// From date converted out of the session display format by DateConvertion; the validators
    /// overwrite it with their own conversion.
    /// </summary>
    private string strFromdate;
    private string gstrDateFormat;
    private string strTodate;
    /// <summary>
    /// Running day number in the detailed export: GetColumnCount seeds it, and each column step
    /// adds one before it is used as a day index.
    /// </summary>
    private int ColCount;
    /// <summary>
    /// Last day column index of the detailed layout, set by GetColumnCount from the Report By
    /// choice.
    /// </summary>
    private int EndCount;
    /// <summary>
    /// Last column of the merged title rows; for the detailed layout it equals the right edge of
    /// the data, including WD and NFH where those are written.
    /// </summary>
    private int rowCountval;
    private string sheetName;
    /// <summary>
    /// Current row cursor shared by the steps of ExportExcel.
    /// </summary>
    private IRow row;
    private HSSFFont hFont;
    private HSSFCellStyle hStyle;
    private HSSFCellStyle MainHStyle;
    private HSSFCellStyle IStyle;
    private HSSFFont hFont1;
    private HSSFCellStyle hStyle1;
    private IRow row1;
    /// <summary>
    /// Legends sheet that CreateLegendDetails adds to the same workbook as the data sheet.
    /// </summary>
    private ISheet sheet1;
    /// <summary>
    /// Created anew in each ExportExcel call, so the workbook and its fonts and styles belong to
    /// one export only.
    /// </summary>
    private HSSFWorkbook workbook;
    private ISheet sheet;
    /// <summary>
    /// Row cursor for the Legends sheet. It starts at 0 because a new page object serves each
    /// request.
    /// </summary>
    private int rowIndex1;
    #endregion

    #region PageEvents

    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);

        // CheckPages and the menu setup run only on the first request; the resource lookup, labels
        // and script below run on every request, postbacks included.
        if (!Page.IsPostBack)
        {
            CheckPages(0);
            objCommon.menu("Attendance Reports", "105");
        }

        string strreport = Convert.ToString(Session["Session_ActiveLanguage"]);
        // The resource base name is the session's active language, looked up in the
        // App_GlobalResources assembly, so every label and alert below follows that language.
        rm = new ResourceManager(strreport, System.Reflection.Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;
        //here alert msg 
        this.site.SiteMapProvider = Convert.ToString( Session["SiteMapProvider"]);
        // Needs rm and ci from the lines above; label text is set again on every request.
        LoadStrings(ci);
        string strjavascript = "";
        strjavascript += "<script language='javascript'>";
        // The localized alert texts are handed to client-side functions, so the browser's date and
        // time checks show their messages in the page language.
        strjavascript = strjavascript + "MaxLengthh('" + rm.GetString("Alert_MaximumLengthis", ci) + "');";
        strjavascript = strjavascript + "SetAlertMessages('" + rm.GetString("Alert_EnterFromDate", ci) + "','" + rm.GetString("Alert_Holiday_EnterToDate", ci) + "');";
        strjavascript = strjavascript + "SetAlertCheckDate('" + rm.GetString("Alert_Validmonthdatefourdigit", ci) + "','" + rm.GetString("Alert_Validdatemonthfourdigit", ci) + "','" + rm.GetString("Alert_Invalidyearentry", ci) + "','" + rm.GetString("Alert_Invalidmonthentry", ci) + "','" + rm.GetString("Alert_Invaliddateentry", ci) + "','" + rm.GetString("Alert_IncorrectdateformatDDMONYYYY", ci) + "','" + rm.GetString("Alert_Entertime", ci) + "','" + rm.GetString("Alert_Invalidvalueforhours", ci) + "','" + rm.GetString("Alert_Invalidvalueforminutes", ci) + "','" + rm.GetString("Alert_Invalidtimeformat1", ci) + "','" + rm.GetString("Alert_PleaseentervalidDateandTime", ci) + "','" + rm.GetString("Alert_ValiddatemonthMMDDYYHHMM", ci) + "','" + rm.GetString("Alert_ValiddatemonthMMDDYYHHMMTT", ci) + "','" + rm.GetString("Alert_validdatetime", ci) + "','" + rm.GetString("Alert_Invalidvalueforhours", ci) + "','" + rm.GetString("Alert_Invalidvalueforminites", ci) + "');";

        strjavascript += "</script>";
        // A script registered under a key that is already registered is not emitted again, so this
        // block appears once per response.
        Page.RegisterStartupScript("SetAlertMessages", strjavascript);
        //here alert msg close

        UserRights();
        if (!IsPostBack)
        {
            // A Source query value means the page runs in the popup master (see Page_PreInit).
            // Only Source=Email switches to the save-filters layout, with the date block and View
            // row hidden and the Save row shown.
            if (Request.QueryString["Source"] != null)
            {
                if (Convert.ToString(Request.QueryString["Source"]) == "Email")
                {    
                    divdateTime.Visible=false;
                    trView.Visible = false;
                    trSave.Visible = true;
                }
            }
            else
            {
                // Without Source the normal layout is used, and a startup script hides the
                // Modifylevel element by its client ID, which carries the master page's content
                // placeholder prefix.
                string javascript = "";
                divdateTime.Visible = true;
                trView.Visible = true;
                trSave.Visible = false;
                javascript = "";
                javascript += "<script language='javascript'>";
                javascript += "document.getElementById('ctl00_BodyContentPH_Modifylevel').style.display = 'none';";
                javascript += "</script>";
                Page.RegisterStartupScript("Script", javascript);
            }
            // With a ScheduleId the saved schedule's filters are loaded: table 0 row 0 holds the
            // filter columns, and table 1 row 0 column 0 holds the report type.
            if (Request.QueryString["ScheduleId"] != null)
            {
                string strFilters = hdnReportFilters.Value;
                string script;
                script = "<script language='javascript' type='text/javascript'>";
                script = script + "GethiddenValue();";
                script = script + " </script>";
                this.RegisterStartupScript("setScript", script);
                DataSet DsEmail = new DataSet();
                DsEmail = rptEmp.GetEmailSchedulerFilterDetails(Convert.ToInt32(Request.QueryString["ScheduleId"]));
                if (DsEmail.Tables.Count > 0)
                {
                    if (DsEmail.Tables[0].Rows.Count > 0)
                    {
                        txtEmployeeId.Text = Convert.ToString(DsEmail.Tables[0].Rows[0]["EmployeeId"]);
                        // Doubled quotes, as the save path writes them, are turned back into
                        // single quotes for display.
                        txtEmployeeName.Text = Convert.ToString(DsEmail.Tables[0].Rows[0]["EmployeeName"]).Replace("''", "'");
                        ddlEmpCatagory.SelectedValue = Convert.ToString(DsEmail.Tables[0].Rows[0]["EmployeeCategory"]);
                        ddlEmpType.SelectedValue = Convert.ToString(DsEmail.Tables[0].Rows[0]["EmployeeType"]);
                        txtSwipeCard.Text = Convert.ToString(DsEmail.Tables[0].Rows[0]["EmpSwipeCard"]);
                        ddlDesignation.SelectedValue = Convert.ToString(DsEmail.Tables[0].Rows[0]["DesignationID"]);
                        ddlGender.SelectedValue = Convert.ToString(DsEmail.Tables[0].Rows[0]["Gender"]);

                        Session["EMailParentId"] = Convert.ToString(DsEmail.Tables[0].Rows[0]["ParentID"]);
                        // Table 1 must hold a row whenever table 0 does, because its first cell is
                        // read without a row check.
                        rbReportType.SelectedValue = Convert.ToString(DsEmail.Tables[1].Rows[0][0]);
                        // Calling the change handler directly shows or hides the Report By
                        // controls to match the restored report type.
                        rbReportType_SelectedIndexChanged(sender, e);
                    }
                }
            }
           
            else if (Convert.ToString(Session["hdnReportFilters"]) != string.Empty)
            {

                // The list is comma-separated name=value pairs in the order btnSave_Click writes
                // them: index 2 employee id, 3 name, 5 category, 6 type, 9 swipe card, 10 parent
                // id, 11 designation, 12 gender, and 13 Type on detailed reports.
                string strFilters = Convert.ToString(Session["hdnReportFilters"]);
                // strValues is replaced by the Split result. Only strValSeparate keeps its fixed
                // 50 slots, which caps the number of segments at 50.
                string[] strValues = new string[50];
                string[] strValSeparate = new string[50];
                strValues = strFilters.Split(',');
                // Every segment must contain '=' because element 1 of each split is read. At least
                // 13 segments are needed, since index 12 is read below.
                for (int i = 0; i < strValues.Length; i++)
                {
                    string[] strFatures = new string[5];
                    strFatures = strValues[i].Split('=');
                    strValSeparate[i] = strFatures[1];
                }
                // btnSave_Click writes '~' in place of commas inside values, so it is turned back
                // into a comma here; doubled quotes become single quotes.
                txtEmployeeName.Text = Convert.ToString(strValSeparate[3]).Replace("~", ",").Replace("''", "'");
                txtEmployeeId.Text = Convert.ToString(strValSeparate[2]).Replace("~", ",");
                ddlEmpCatagory.SelectedValue = Convert.ToString(strValSeparate[5]);
                ddlEmpType.SelectedValue = Convert.ToString(strValSeparate[6]);
                ddlDesignation.SelectedValue = Convert.ToString(strValSeparate[11]);
                ddlGender.SelectedValue = Convert.ToString(strValSeparate[12]);
                // Parsed as Int16, so the saved parent id must be a whole number from -32768 to
                // 32767.
                Session["EMailParentId"] = Convert.ToInt16(strValSeparate[10]);
                // The report type comes from Session["ReportTypeID"], which btnSave_Click sets
                // alongside the filter list, not from the list itself.
                rbReportType.SelectedValue = Convert.ToString(Session["ReportTypeID"]);
                rbReportType_SelectedIndexChanged(sender, e);
            }
            // With no session value, Convert.ToInt16 gives 0 and the branch is skipped; any stored
            // value is cleared. View, Save and Export then read the parent level as 0 until it is
            // set again.
            if (this.Session["parentLevelId"] != null || Convert.ToInt16(Session["parentLevelId"]) != 0)
            {
                Session["parentLevelId"] = null;
            }
            // The client date format goes into a hidden field for the browser checks. The date
            // boxes default to the first of the current month through today, shown in the
            // session's MDateFormat.
            Hidden1.Value = Convert.ToString(Session["IDateFormat"]);
            txtFromDate.Text = Convert.ToDateTime(objCommon.CurrentMonthStartDate()).ToString(Convert.ToString(Session["MDateFormat"]));
            txtToDate.Text = Convert.ToDateTime(System.DateTime.Now.ToShortDateString()).ToString(Convert.ToString(Session["MDateFormat"]));
            {

                // Create new year instances going back 20 years.
                int iYear;
                int inextYear;
                DateTime dyear = System.DateTime.Now;
                iYear = Convert.ToInt32(dyear.Year);
                DateTime dnextyear = System.DateTime.Now;
                inextYear = (Convert.ToInt32(dnextyear.Year) - 20);


                // Years run from the current year down to 20 years back inclusive, 21 items; the
                // localized Select entry then goes in front at index 0, making 22.
                for (int i1 = iYear; i1 >= inextYear; i1--)
                {
                    ListItem liNew = new ListItem();
                    liNew.Value = Convert.ToString(i1);
                    liNew.Text = Convert.ToString(i1);
                    ddlYear.Items.Add(liNew);
                }

                ListItem liToday = new ListItem();
                liToday.Value = "Select";
                liToday.Text = rm.GetString("Select", ci);
                ddlYear.Items.Insert(0, liToday);


                // Set current year and month.
                ddlMonth.SelectedValue = Convert.ToString(System.DateTime.Today.Month);
                // Selecting by value works because each year item's value is its number as text,
                // the same text Today.Year converts to.
                ddlYear.SelectedValue = Convert.ToString(System.DateTime.Today.Year);

                // Category, type and designation lists are bound only on the first request.
                BindingEmployeeCategoryandType();
                FillDesignation();
                // ListItem attributes are not kept in view state, so the title tooltips are added
                // again just before rendering. This handler is attached only on the first request.
                ddlDesignation.PreRender += new EventHandler(LB_PreRender);

            }
        }
        else if (Request.QueryString["Source"] != null)
        {

            // On postbacks only the layout is reapplied from the Source value; the filter controls
            // keep their posted values.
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
        // Individual users lose the employee detail filters and the swipe card box, and the action
        // handlers use their own employee code instead.
        intIndividualUser = objCheckUser.CheckIndividualUser(Convert.ToString(Session["UserGroupName"]));
        if (intIndividualUser >= 1)
        {
            PlaceHolderDetailedAttendance.Controls.Clear();
            divEmployeeDetails.Visible = false;
            lblEmpSwipe.Visible = false;
            txtSwipeCard.Visible = false;
        }
        // The converted dates are rebuilt from the current text boxes on each request, so on
        // postbacks they reflect the posted values.
        gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
        strFromdate = Convert.ToString(txtFromDate.Text);
        strFromdate = objCommon.DateConvertion(gstrDateFormat, strFromdate);
        strTodate = Convert.ToString(txtToDate.Text);
        strTodate = objCommon.DateConvertion(gstrDateFormat, strTodate);
        // Page_PreInit sets this master page whenever Source is present, so the header container
        // is hidden only in the popup.
        if (Convert.ToString(Page.MasterPageFile) == "TA_Popup_Report_MasterPage.master")
        {
            conHeader.Visible = false;
        }
    }

    /// <summary>
    /// A master page can only be chosen in PreInit, before the control tree is built, so the popup
    /// master is set here and not in Page_Load.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        if (Request.QueryString["Source"] != null)
        {
            Page.MasterPageFile = "TA_Popup_Report_MasterPage.master";
        }
    }
    #endregion

    #region Function and Procedure

    /// <summary>
    /// Binds designations with TitleName as text and TitleId as value, then gives each item a title
    /// equal to its text so the full text shows as a tooltip.
    /// </summary>
    private void FillDesignation()
    {
        DataSet dsDesignation = new DataSet();
        dsDesignation = objEmployee.select_CommonDesignation();
        // A null result leaves the list untouched. An empty first table skips binding but still
        // adds tooltips to the items already present.
        if (dsDesignation != null)
        {
            if (dsDesignation.Tables[0].Rows.Count > 0)
            {
                ddlDesignation.DataSource = dsDesignation;
                ddlDesignation.DataTextField = "TitleName";
                ddlDesignation.DataValueField = "TitleId";
                ddlDesignation.DataBind();
            }
            dsDesignation.Dispose();
            foreach (ListItem item in ddlDesignation.Items)
            {
                item.Attributes.Add("title", item.Text);
            }
        }
    }

    /// <summary>
    /// Fills the category and type drop-downs from EmployeeEventData using an empty-string
    /// argument. Each list is bound only when its first table has rows, and every item then gets a
    /// title tooltip.
    /// </summary>
    private void BindingEmployeeCategoryandType()
    {
        EmployeeEventData objEmployeeMaster = new EmployeeEventData();
        DataSet dscategory = new DataSet();

        dscategory = objEmployeeMaster.SelectCategoryDetailsEmployee("");
        if (dscategory != null)
        {
            if (dscategory.Tables[0].Rows.Count > 0)
            {
                ddlEmpCatagory.DataSource = dscategory;
                ddlEmpCatagory.DataTextField = "CategoryName";
                ddlEmpCatagory.DataValueField = "CategoryId";
                ddlEmpCatagory.DataBind();
            }
            dscategory.Dispose();
            foreach (ListItem item in ddlEmpCatagory.Items)
            {
                item.Attributes.Add("title", item.Text);
            }
        }

        DataSet dstype = new DataSet();
        dstype = objEmployeeMaster.SelectTypeDetailsEmployee("");
        if (dstype != null)
        {
            if (dstype.Tables[0].Rows.Count > 0)
            {
                ddlEmpType.DataSource = dstype;
                ddlEmpType.DataTextField = "TypeName";
                ddlEmpType.DataValueField = "TypeId";
                ddlEmpType.DataBind();
            }
            dstype.Dispose();
            foreach (ListItem item in ddlEmpType.Items)
            {
                item.Attributes.Add("title", item.Text);
            }
        }
    }

    /// <Description>
    /// To Declare and initialize the resource files 
    /// </Description>

    private void LoadStrings(CultureInfo ci)
    {
        lblFilter.Text = rm.GetString("lblFilter", ci);
        // Leading non-breaking spaces pad each button caption.
        btn_View.Text = "&nbsp;&nbsp;" + rm.GetString("btn_View", ci);
        lblReport.Text = rm.GetString("Mustor_roll", ci);
        lblEmployeeName.Text = rm.GetString("Reports_EmployeeName", ci);
        lblEmployeeId.Text = rm.GetString("email_EmployeeId", ci);
        lblEmpCategory.Text = rm.GetString("Master_Category", ci);
        lblEmpType.Text = rm.GetString("Master_Type", ci);
        btnSave.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Save", ci); ;
        btnBack.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Cancel", ci); ;
        lblEmpSwipe.Text = rm.GetString("TerminalDataType_Card_No", ci);
        lblTimePeriod.Text = rm.GetString("Reports_TimePeriod", ci);
        lblFrom.Text = rm.GetString("Reports_From", ci);
        lblTo.Text = rm.GetString("Reports_To", ci);
        lblreportby.Text = rm.GetString("lblreportby", ci);
        lblReportType.Text = rm.GetString("EmployeeInOutReportType", ci);
        // Items 0 and 1 are labelled summary and details; the handlers test the selected values
        // "0" and "1" to choose between those reports.
        rbReportType.Items[0].Text = rm.GetString("EmployeeInOutSummary", ci);
        rbReportType.Items[1].Text = rm.GetString("EmployeeInOutDetails", ci);
        // The placeholder item at index 0 of each list gets localized text. The handlers treat a
        // selected category or type value of 0 as no filter.
        ddlEmpCatagory.Items[0].Text = rm.GetString("Select", ci);
        ddlEmpType.Items[0].Text = rm.GetString("Select", ci);
        lblDesignation.Text = rm.GetString("EmployeeMaster_Designation", ci);
        lblGender.Text = rm.GetString("EmployeeMaster_Gender", ci);
        ddlGender.Items[0].Text = rm.GetString("Caption_Both", ci);
        ddlGender.Items[1].Text = rm.GetString("rbtn_EmployeeMaster_Male", ci);
        ddlGender.Items[2].Text = rm.GetString("rbtn_EmployeeMaster_Female", ci);
        ddlDesignation.Items[0].Text = rm.GetString("ExportData_All", ci);
        lblDateFilter.Text = rm.GetString("lbl_DateFilter", ci);
        btn_Export.Text = "&nbsp;&nbsp;" + rm.GetString("btn_ExporttoExcel", ci);
        rbCustom.Text = rm.GetString("rb_Custom", ci);
        rbpreviousMonth.Text = rm.GetString("rb_PreviousMonth", ci);
        rbpreviousweek.Text = rm.GetString("rb_PreviousWeek", ci);
        rbThisMonth.Text = rm.GetString("rb_ThisMonth", ci);
        rbThisweek.Text = rm.GetString("rb_ThisWeek", ci);

    }

    /// <Description>
    /// To get the rights
    /// To enable or disable view
    /// </Description>

    private void UserRights()
    {
        // Rights are read for this report's menu id and the user's group. No row redirects to
        // ReportsLandingPage and ends the request. A null viewPrv keeps View visible; any other
        // value than 1 hides it.
        ds_Checkuser = objCheckUser.checkRights(105, Convert.ToInt32(Session["userGroup_Id"]), "viewPrv");
        if (ds_Checkuser.Tables[0].Rows.Count > 0)
        {
            if (ds_Checkuser.Tables[0].Rows[0]["viewPrv"] != System.DBNull.Value && Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["viewPrv"]) != 1)
                btn_View.Visible = false;
            else
                btn_View.Visible = true;
        }
        else
        {
            Response.Redirect("ReportsLandingPage.aspx");
        }
    }
    /// <summary>
    /// Runs just before rendering, so tooltips sit on the designation items that are actually
    /// rendered, after any changes made in event handlers.
    /// </summary>
    private void LB_PreRender(object sender, EventArgs e)
    {
        foreach (ListItem item in ddlDesignation.Items)
        {
            item.Attributes.Add("title", item.Text);
        }
    }

    #endregion


    #region Events

    /// <Description>
    /// This Event is Used To View the Report Based on the Filter chosen.
    /// Gets the Employee From and To date.
    /// Opens the report viewer with the chosen filters.
    /// </Description>

    protected void btn_View_Click(object sender, EventArgs e)
    {
        try
        {
            // Nothing happens unless all validators on the page have passed.
            if (Page.IsValid)
            {
                int iEmpCategory = 0;
                int iEmpTypes = 0;
                string swipecard = "";
                // Single quotes are doubled in the swipe card text before it goes into the viewer
                // URL.
                swipecard = Convert.ToString(txtSwipeCard.Text).Trim().Replace("'", "''");
                gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
                string strcompFromDate = Convert.ToString(txtFromDate.Text);
                string strcompToDate = Convert.ToString(txtToDate.Text);
                strcompFromDate = objCommon.DateConvertion(gstrDateFormat, strcompFromDate);
                strcompToDate = objCommon.DateConvertion(gstrDateFormat, strcompToDate);
                DateTime d1;
                DateTime d2;
                TimeSpan t;
                int n = 0;
                // The day span counts both ends. The 1st to the 31st gives 30 + 1 = 31 and passes;
                // one more day gives 32 and is refused. If either converted date is empty, n stays
                // 0, becomes 1, and the check passes.
                if (strcompFromDate != string.Empty && strcompToDate != string.Empty)
                {
                    d1 = (Convert.ToDateTime(strcompFromDate)).Date;
                    d2 = DateTime.Parse(strcompToDate);
                    t = d2.Subtract(d1);
                    n = t.Days;
                }
                n = n + 1;
                if (n > 31)
                {
                    Message("Selected Date range should not exceed 31 Days");
                    return;
                }
                //Header
                DataTable dtHeader = new DataTable();
                // Builds a one-row header table whose FromDate and ToDate carry the selected year
                // and the month name.
                dtHeader = hdrTable.CreateHeader(); dtHeader.TableName = "Header";
                DataRow drw = dtHeader.NewRow();
                drw["Link"] = 1;
                drw["Hdr1"] = "";
                drw["Hdr2"] = "";
                drw["Address1"] = "";
                drw["Address2"] = "";
                drw["ReportName"] = "Form 25 Report";
                drw["FromDate"] = ddlYear.SelectedValue;
                drw["ToDate"] = ddlMonth.SelectedItem.Text;
                dtHeader.Rows.Add(drw);

                string str_EmployeeCode_ID = "";
                string strLevelids = "";
                // Individual users are limited to their own employee code with an empty level
                // list. Others use the typed employee id and the level ids that getNodes returns
                // for the session parent level and level rights.
                if (intIndividualUser >= 1)
                {
                    str_EmployeeCode_ID = string.Empty;
                    str_EmployeeCode_ID = Convert.ToString(Session["EmployeeCodeId"]);
                }
                else
                {
                    string strEmpName = Convert.ToString(txtEmployeeName.Text);
                    str_EmployeeCode_ID = Convert.ToString(txtEmployeeId.Text).Trim();
                    strLevelids = Convert.ToString(rptcommon.getNodes(Convert.ToInt16(Session["parentLevelId"]), Convert.ToString(Session["LevelRights"])));

                }
                // A category or type of 0 means no filter and is passed on as 0. The selected
                // values must be numeric; otherwise Convert.ToInt32 throws and the catch below
                // ends the click.
                if (Convert.ToInt32(ddlEmpCatagory.SelectedValue) != 0)
                {
                    iEmpCategory = Convert.ToInt32(ddlEmpCatagory.SelectedValue);
                }
                else
                {
                    iEmpCategory = 0;
                }
                if (Convert.ToInt32(ddlEmpType.SelectedValue) != 0)
                {
                    iEmpTypes = Convert.ToInt32(ddlEmpType.SelectedValue);
                }
                else
                {
                    iEmpTypes = 0;
                }
                DataSet dsEmp = new DataSet();
                string EmployeeName = txtEmployeeName.Text.Replace("'", "''");
                string Mon = ddlMonth.SelectedValue;
                string year = ddlYear.SelectedValue;
                int EmpCatId = 0;
                if (iEmpCategory != 0)
                {
                    EmpCatId = Convert.ToInt32(iEmpCategory);
                }
                int EmpTypeId = 0;
                if (iEmpTypes != 0)
                {
                    EmpTypeId = Convert.ToInt32(iEmpTypes);
                }

                // The written response is a doctype, an IE=edge meta tag and a script that opens
                // the report viewer in a 1000 by 600 window, with every filter URL-encoded into
                // the query string.
                string script = "";
                script += "<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>";
                script += "<meta http-equiv='X-UA-Compatible' content='IE=edge' />";
                script += "<script language='javascript'>";

                // The two branches differ in three ways: ReportType; mon, which is the month
                // number for the summary and the month name for details; and only details records
                // First, Second or Both in Session["strReportType"].
                if (rbReportType.SelectedValue == "0")
                {
                    strReportType = "Summary";

                    script += "window.open('TA_UI_Report_ReportViewer.aspx?ReportName=EmployeeInOut&dtFrom=" + HttpUtility.UrlEncode(strcompFromDate) + "&dtTo=" + HttpUtility.UrlEncode(strcompToDate) + "&dtMonth=" + HttpUtility.UrlEncode(Mon) + "&dtYear=" + HttpUtility.UrlEncode(year) + "&empid=" + HttpUtility.UrlEncode(str_EmployeeCode_ID) + "&EmpName=" + HttpUtility.UrlEncode(EmployeeName) + "&ReportType=" + strReportType + "&Level=" + HttpUtility.UrlEncode(strLevelids) + "&EmpCategory=" + EmpCatId + "&EmpType=" + EmpTypeId + "&ParentLevelId=" + HttpUtility.UrlEncode(Convert.ToString(Session["parentLevelId"])) + "&UserGroupName=" + HttpUtility.UrlEncode(Convert.ToString(Session["UserGroupName"])) + "&GradeLevel=" + HttpUtility.UrlEncode(Convert.ToString(Session["GradeLevel"])) + "&SwipeCard=" + HttpUtility.UrlEncode(swipecard) + "&mon=" + HttpUtility.UrlEncode(ddlMonth.SelectedValue) + "&Designation=" + Convert.ToInt32(ddlDesignation.SelectedValue) + "&Gender=" + HttpUtility.UrlEncode(ddlGender.SelectedValue) + "','','left=10px, top=60px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                    script += "</script>";
                }
                else if (rbReportType.SelectedValue == "1")
                {
                    // Report By "1" maps to First, "2" to Second, and any other value to Both.
                    if (ddlReportBy.SelectedValue == "1")
                        Session["strReportType"] = "First";
                    else if (ddlReportBy.SelectedValue == "2")
                        Session["strReportType"] = "Second";
                    else
                        Session["strReportType"] = "Both";

                    strReportType = "Details";

                    script += "window.open('TA_UI_Report_ReportViewer.aspx?ReportName=EmployeeInOut&dtFrom=" + HttpUtility.UrlEncode(strcompFromDate) + "&dtTo=" + HttpUtility.UrlEncode(strcompToDate) + "&dtMonth=" + HttpUtility.UrlEncode(Mon) + "&dtYear=" + HttpUtility.UrlEncode(year) + "&empid=" + HttpUtility.UrlEncode(str_EmployeeCode_ID) + "&EmpName=" + HttpUtility.UrlEncode(EmployeeName) + "&ReportType=" + strReportType + "&Level=" + HttpUtility.UrlEncode(strLevelids) + "&EmpCategory=" + EmpCatId + "&EmpType=" + EmpTypeId + "&ParentLevelId=" + HttpUtility.UrlEncode(Convert.ToString(Session["parentLevelId"])) + "&UserGroupName=" + HttpUtility.UrlEncode(Convert.ToString(Session["UserGroupName"])) + "&GradeLevel=" + HttpUtility.UrlEncode(Convert.ToString(Session["GradeLevel"])) + "&SwipeCard=" + HttpUtility.UrlEncode(swipecard) + "&mon=" + HttpUtility.UrlEncode(ddlMonth.SelectedItem.Text) + "&Designation=" + Convert.ToInt32(ddlDesignation.SelectedValue) + "&Gender=" + HttpUtility.UrlEncode(ddlGender.SelectedValue) + "','','left=10px, top=60px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                    script += "</script>";

                }

                // Response.Write during the click event puts the script ahead of the page's
                // rendered markup, so the window opens as the response loads.
                Response.Write(script);
            }
        }
        catch (Exception ex)
        {
            // Errors are only traced; the user gets the page back with no new window.
            System.Diagnostics.Trace.TraceError(ex.ToString());
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (Page.IsValid)
            {
                string strEmpName = string.Empty;
                string strEmpCode = string.Empty;
                string strLevelids = "";
                // Individual users save only their own employee code; name and level ids stay
                // empty.
                if (intIndividualUser >= 1)
                {
                    strEmpCode = Convert.ToString(Session["EmployeeCodeId"]);
                }
                else
                {
                    strEmpCode = Convert.ToString(txtEmployeeId.Text.Trim());
                    strEmpName = txtEmployeeName.Text.Replace("'", "''");
                    strLevelids = Convert.ToString(rptcommon.getNodes(Convert.ToInt16(Session["parentLevelId"]), Convert.ToString(Session["LevelRights"])));
                    // Commas inside values are swapped for '~' because the comma separates the
                    // filter fields; Page_Load swaps them back when it reads the list.
                    if (strLevelids.Contains(","))
                    {
                        strLevelids = strLevelids.Replace(",", "~");
                    }
                    if (strEmpName.Contains(","))
                    {
                        strEmpName = strEmpName.Replace(",", "~");
                    }
                    if (strEmpCode.Contains(","))
                    {
                        strEmpCode = strEmpCode.Replace(",", "~");
                    }
                }
                StringBuilder strFilters = new StringBuilder();
                // Summary writes 13 name=value fields (indexes 0 to 12), and details adds @Type as
                // a 14th. The readers pick fields by position, so a new field has to go at the
                // end.
                if (rbReportType.SelectedValue == "0")
                {
                    // The date fields carry the placeholders Duration_From and Duration_To, not
                    // concrete dates.
                    strFilters.Append("@FromDate1= Duration_From ,");
                    strFilters.Append("@ToDate1= Duration_To ,");
                    strFilters.Append("@EmployeeId=" + strEmpCode + ",");
                    strFilters.Append("@EmployeeName=" + strEmpName + ",");
                    strFilters.Append("@LevelID=" + strLevelids + ",");
                    strFilters.Append("@employeeCategory=" + ddlEmpCatagory.SelectedValue + ",");
                    strFilters.Append("@employeeType=" + ddlEmpType.SelectedValue + ",");
                    strFilters.Append("@UserGroupName=" + Convert.ToString(Session["UserGroupName"]) + ",");
                    strFilters.Append("@GradeLevel=" + Convert.ToString(Session["GradeLevel"]) + ",");
                    strFilters.Append("@EmpSwipeCard=" + (Convert.ToString(txtSwipeCard.Text.Trim()).Replace("'", "''")) + ",");
                    strFilters.Append("@ParentId=" + Convert.ToInt32(Session["parentLevelId"]) + ",");
                    strFilters.Append("@DesignationID=" + ddlDesignation.SelectedValue + ",");
                    strFilters.Append("@Gender=" + ddlGender.SelectedValue);
                    Session["ReportTypeID"] = rbReportType.SelectedValue;
                }
                else if (rbReportType.SelectedValue == "1")
                {
                    if (ddlReportBy.SelectedValue == "1")
                        Session["strReportType"] = "First";
                    else if (ddlReportBy.SelectedValue == "2")
                        Session["strReportType"] = "Second";
                    else
                        Session["strReportType"] = "Both";


                    strFilters.Append("@FromDate1= Duration_From ,");
                    strFilters.Append("@ToDate1= Duration_To ,");
                    strFilters.Append("@EmployeeId=" + strEmpCode + ",");
                    strFilters.Append("@EmployeeName=" + strEmpName + ",");
                    strFilters.Append("@LevelID=" + strLevelids + ",");
                    strFilters.Append("@employeeCategory=" + ddlEmpCatagory.SelectedValue + ",");
                    strFilters.Append("@employeeType=" + ddlEmpType.SelectedValue + ",");
                    strFilters.Append("@UserGroupName=" + Convert.ToString(Session["UserGroupName"]) + ",");
                    strFilters.Append("@GradeLevel=" + Convert.ToString(Session["GradeLevel"]) + ",");
                    strFilters.Append("@EmpSwipeCard=" + (Convert.ToString(txtSwipeCard.Text.Trim()).Replace("'", "''")) + ",");
                    strFilters.Append("@ParentId=" + Convert.ToInt32(Session["parentLevelId"]) + ",");
                    strFilters.Append("@DesignationID=" + ddlDesignation.SelectedValue + ",");
                    strFilters.Append("@Gender=" + ddlGender.SelectedValue + ",");
                    strFilters.Append("@Type=" + Convert.ToString(Session["strReportType"]));
                    Session["ReportTypeID"] = rbReportType.SelectedValue;
                }

                // The list is stored in session for this page's next first load, and also copied
                // into the parent window's hidden fields.
                Session["hdnReportFilters"] = string.Empty;
                Session["hdnReportFilters"] = Convert.ToString(strFilters);

                string strscript = "<script language=\"javascript\">";
                // The filter list and report type are JavaScript-string-encoded before being
                // placed inside quotes; the company id is the session parent level as an integer.
                strscript += "{window.top.parent.document.getElementById('ctl00_BodyContentPH_hdnFilters').value='" + HttpUtility.JavaScriptStringEncode(Convert.ToString(strFilters)) + "'; window.top.parent.document.getElementById('ctl00_BodyContentPH_hdnCompanyId').value='" + Convert.ToInt32(Session["parentLevelId"]) + "';window.top.parent.document.getElementById('ctl00_BodyContentPH_hdnReportType').value='" + HttpUtility.JavaScriptStringEncode(rbReportType.SelectedValue) + "'}";
                // Closes the parent window's report dialog once the values are handed over. Any
                // exception above is swallowed, so nothing is written and the dialog stays open.
                strscript += "parent.$('#myModalReport').modal('hide');";
                strscript += "</script>";
                Response.Write(strscript);
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Restores the form from hdnReportFilters using the same positional format as Page_Load. It
    /// then hides the main menu blocks and the View row and shows the Save row.
    /// </summary>
    protected void IDTest1_Click(object senser, EventArgs e)
    {
        if (hdnReportFilters.Value != "")
        {
            string strFilters = hdnReportFilters.Value;
            string[] strValues = new string[50];
            string[] strValSeparate = new string[50];
            strValues = strFilters.Split(',');
            // Each segment needs '=', the list can hold at most 50 segments and needs at least 13;
            // index 9 restores the swipe card here.
            for (int i = 0; i < strValues.Length; i++)
            {
                string[] strFatures = new string[5];
                strFatures = strValues[i].Split('=');
                strValSeparate[i] = strFatures[1];
            }

            txtEmployeeId.Text = Convert.ToString(strValSeparate[2]);
            txtEmployeeName.Text = Convert.ToString(strValSeparate[3]).Trim().Replace("''", "'"); ;
            // Any '%' in the stored name is shown as a space.
            txtEmployeeName.Text = txtEmployeeName.Text.Replace("%", " ");
            ddlEmpCatagory.SelectedValue = Convert.ToString(strValSeparate[5]);
            ddlEmpType.SelectedValue = Convert.ToString(strValSeparate[6]);
            txtSwipeCard.Text = Convert.ToString(strValSeparate[9]);
            ucOrganizationLevel.Visible = false;
            // The company id from the hidden field goes under its own session key,
            // parentLevelId_modify, and the organization level picker is hidden.
            Session["parentLevelId_modify"] = Convert.ToString(hdnCompanyId1.Value);
            ddlDesignation.SelectedValue = Convert.ToString(strValSeparate[11]);
            ddlGender.SelectedValue = Convert.ToString(strValSeparate[12]);

            string javascript = "";
            javascript += "<script language='javascript'>";
            javascript += "document.getElementById('ctl00_TA_uc_MainMenu1_divMenu').style.display = 'none';";
            javascript += "document.getElementById('ctl00_TA_uc_MainMenu1_Div1').style.display = 'none';";
            javascript += "document.getElementById('ctl00_TA_uc_MainMenu1_Div2').style.display = 'none';";
            javascript += "document.getElementById('ctl00_TA_uc_MainMenu1_Div3').style.display = 'none';";
            javascript += "document.getElementById('trView').style.display = 'none';";
            javascript += "document.getElementById('trSave').style.display = 'block';";
            javascript += "</script>";
            Page.RegisterStartupScript("Script", javascript);

        }
    }
    /// <summary>
    /// Closes the parent window's report dialog without saving anything.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        string javascript = "<script language='javascript'>";
        javascript += "parent.$('#myModalReport').modal('hide');";
        javascript += "</script>";
        Page.RegisterStartupScript("close report window", javascript);

    }
    protected void btn_Export_Click(object sender, EventArgs e)
    {
        if (Page.IsValid)
        {
            string strToScreenStatement = string.Empty;
            DataSet dsEmp = new DataSet();
            int iEmpCategory = 0;
            int iEmpTypes = 0;

            string swipecard = "";
            // Shares the View path's steps: the quote-doubled swipe card, the converted dates, the
            // inclusive 31-day limit, and the individual-user and 0-means-all category and type
            // rules.
            swipecard = Convert.ToString(txtSwipeCard.Text).Trim().Replace("'", "''");
            gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
            string strcompFromDate = Convert.ToString(txtFromDate.Text);
            string strcompToDate = Convert.ToString(txtToDate.Text);
            strcompFromDate = objCommon.DateConvertion(gstrDateFormat, strcompFromDate);
            strcompToDate = objCommon.DateConvertion(gstrDateFormat, strcompToDate);
            DateTime d1;
            DateTime d2;
            TimeSpan t;
            int n = 0;
            if (strcompFromDate != string.Empty && strcompToDate != string.Empty)
            {
                d1 = (Convert.ToDateTime(strcompFromDate)).Date;
                d2 = DateTime.Parse(strcompToDate);
                t = d2.Subtract(d1);
                n = t.Days;
            }
            n = n + 1;
            // Same inclusive limit as View: for example, the 1st to the 31st gives 31 and passes,
            // and anything longer stops here with a message.
            if (n > 31)
            {
                Message("Selected Date range should not exceed 31 Days");
                return;
            }
            string str_EmployeeCode_ID = "";
            string strLevelids = "";
            if (intIndividualUser >= 1)
            {
                str_EmployeeCode_ID = string.Empty;
                str_EmployeeCode_ID = Convert.ToString(Session["EmployeeCodeId"]);
            }
            else
            {
                string strEmpName = Convert.ToString(txtEmployeeName.Text);
                str_EmployeeCode_ID = Convert.ToString(txtEmployeeId.Text).Trim();
                strLevelids = Convert.ToString(rptcommon.getNodes(Convert.ToInt16(Session["parentLevelId"]), Convert.ToString(Session["LevelRights"])));

            }
            if (Convert.ToInt32(ddlEmpCatagory.SelectedValue) != 0)
            {
                iEmpCategory = Convert.ToInt32(ddlEmpCatagory.SelectedValue);
            }
            else
            {
                iEmpCategory = 0;
            }
            if (Convert.ToInt32(ddlEmpType.SelectedValue) != 0)
            {
                iEmpTypes = Convert.ToInt32(ddlEmpType.SelectedValue);
            }
            else
            {
                iEmpTypes = 0;
            }
            string EmployeeName = txtEmployeeName.Text.Replace("'", "''");
            string Mon = ddlMonth.SelectedValue;
            string year = ddlYear.SelectedValue;
            int EmpCatId = 0;
            if (iEmpCategory != 0)
            {
                EmpCatId = Convert.ToInt32(iEmpCategory);
            }
            int EmpTypeId = 0;
            if (iEmpTypes != 0)
            {
                EmpTypeId = Convert.ToInt32(iEmpTypes);
            }

            if (Session["ReportsBasedOn"] != null && Convert.ToString(Session["ReportsBasedOn"]) != "False")
            {
                string strEmpId = Convert.ToString(Session["EmpAutoID"]);
            }

            int intLevel = 0;
            string ErrorText = string.Empty;
            // Convert.ToInt16 gives 0 when no parent level is stored; the value goes to the query
            // as the level.
            intLevel = Convert.ToInt16(Session["parentLevelId"]);
            // Each report type sets the sheet title and the file base name that ExportExcel reads
            // from fields, then calls its own GetReports query with identical arguments.
            if (rbReportType.SelectedValue == "0")
            {
                string CatID = Convert.ToString(EmpCatId);
                string typeid = Convert.ToString(EmpTypeId);


                sheetName = "Muster Roll Summary";
                reportName = "MusterRollSummary";
                dsEmp = rptEmp.SelectInOutEmployeeSummary(str_EmployeeCode_ID, EmployeeName, strLevelids, CatID, typeid, Convert.ToString(Session["UserGroupName"]), Convert.ToString(Session["GradeLevel"]), swipecard, Convert.ToInt16(intLevel), strcompFromDate, strcompToDate, Convert.ToInt32(ddlDesignation.SelectedValue), Convert.ToString(ddlGender.SelectedValue));
            }
            else if (rbReportType.SelectedValue == "1")
            {

                string CatID = Convert.ToString(EmpCatId);
                string typeid = Convert.ToString(EmpTypeId);

                sheetName = "Muster Roll Detailed";
                reportName = "MusterRollDetailed";
                dsEmp = rptEmp.SelectInOutEmployeeNew(str_EmployeeCode_ID, EmployeeName, strLevelids, CatID, typeid, Convert.ToString(Session["UserGroupName"]), Convert.ToString(Session["GradeLevel"]), swipecard, Convert.ToInt16(intLevel), strcompFromDate, strcompToDate, Convert.ToInt32(ddlDesignation.SelectedValue), Convert.ToString(ddlGender.SelectedValue));


            }
            // A missing or empty table named Table shows an alert instead of a file. This also
            // covers a report type other than "0" or "1", where dsEmp stays an empty DataSet.
            if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
            {
                string strscript;
                strscript = "<script language='javascript'>";

                strscript += "alert('There is no record ');";
                strscript += "</script>";
                Page.RegisterStartupScript("Display Message", strscript);
                return;
            }

            ExportExcel(dsEmp);
        }
    }
    #endregion

    #region Excel

    /// <summary>
    /// Builds one data sheet and a Legends sheet in an .xls workbook and sends it as a download. It
    /// needs sheetName and reportName from btn_Export_Click, and reads rbReportType and ddlReportBy
    /// directly to choose the layout.
    /// </summary>
    protected void ExportExcel(DataSet dsEmp)
    {
        workbook = new HSSFWorkbook();
        sheet = workbook.CreateSheet(sheetName);
        DataTable dtHeader = new DataTable();
        // A company header is fetched only for a nonzero parent level; otherwise dtHeader has no
        // rows and the sheet starts with the title row.
        if (Convert.ToInt16((Session["parentLevelId"])) != 0)
            dtHeader = rptEmp.getHeader(Convert.ToInt16((Session["parentLevelId"])));

        // Sets rowCountval before the merged title rows are drawn; the detailed branch calls it
        // again to reset ColCount.
        GetColumnCount();
        sheet.IsPrintGridlines = true;
        sheet.VerticallyCenter = true;

        int rowIndex = 0;

        row = sheet.CreateRow(rowIndex);

        // One bold maroon font is shared by two styles: hStyle for bordered, white-filled column
        // headers and MainHStyle for centred titles. IStyle, used for data cells, is bordered and
        // vertically centred.
        hFont = (HSSFFont)workbook.CreateFont();
        hStyle = (HSSFCellStyle)workbook.CreateCellStyle();
        MainHStyle = (HSSFCellStyle)workbook.CreateCellStyle();
        IStyle = (HSSFCellStyle)workbook.CreateCellStyle();
        hFont.Boldweight = (short)FontBoldWeight.Bold;
        hFont.Color = (short)IndexedColors.Maroon.Index;
        hFont.FontHeightInPoints = 10;
        hStyle.SetFont(hFont);
        hStyle.FillForegroundColor = IndexedColors.White.Index;
        hStyle.FillPattern = FillPattern.SolidForeground;
        hStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
        hStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
        hStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
        hStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;

        MainHStyle.SetFont(hFont);
        MainHStyle.Alignment = HorizontalAlignment.Center;

        IStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
        IStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
        IStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
        IStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
        IStyle.VerticalAlignment = VerticalAlignment.Center;

        // When a header exists, row 0 holds the company name merged across columns 0 to
        // rowCountval, and the title moves down to row 1.
        if (dtHeader.Rows.Count > 0)
        {
            row.CreateCell(0).SetCellValue(Convert.ToString(dtHeader.Rows[0][0]));
            sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, rowCountval));
            row.GetCell(0).CellStyle = MainHStyle;
            rowIndex++;
            row = sheet.CreateRow(rowIndex);
        }

        ICell cell1 = row.CreateCell(0);
        // The title shows the report name and the from and to dates as typed, merged across the
        // same columns.
        cell1.SetCellValue(sheetName + " From - " + Convert.ToString(txtFromDate.Text) + " -  To - " + Convert.ToString(txtToDate.Text));
        row.GetCell(0).CellStyle = MainHStyle;
        sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex, 0, rowCountval));
        // The next row is left empty to separate the title from the column headers created after
        // it.
        rowIndex++;
        row = sheet.CreateRow(rowIndex);

        rowIndex++;
        row = sheet.CreateRow(rowIndex);

        if (rbReportType.SelectedValue == "0")
        {
            row.CreateCell(0).SetCellValue("Sl.No");
            row.CreateCell(1).SetCellValue("Employee Name");
            row.CreateCell(2).SetCellValue("Employee ID");
            row.CreateCell(3).SetCellValue("Number of CL Availed");
            row.CreateCell(4).SetCellValue("Session");
            // Header cells from 5 on take row 0 of table 1, skipping its first column: with c
            // columns, cells 5 to c+3 get values 1 to c-1. The styling loop needs every cell 0 to
            // 36, so table 1 needs 32 columns, giving day headers 1 to 31 in cells 5 to 35.
            for (int i = 5; i <= Convert.ToInt32(dsEmp.Tables[1].Columns.Count) + 3; i++)
            {
                row.CreateCell(i).SetCellValue(Convert.ToString(dsEmp.Tables[1].Rows[0][i - 4]));
            }
            row.CreateCell(36).SetCellValue("Remarks");
            for (int i = 0; i <= 36; i++)
            {
                row.GetCell(i).CellStyle = hStyle;
            }
            // The CL Availed header is merged over columns 3 and 4, covering the Session column
            // header as well.
            sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex, 3, 4));
            rowIndex++;

            string sSerlNo = string.Empty;
            int iSlNo = 0;

            // Each employee takes two rows: FN with F_Day1 to F_Day31, then AN with A_Day1 to
            // A_Day31. The serial number appears only on the FN row.
            foreach (DataRow dtrow in dsEmp.Tables[0].Rows)
            {
                row = sheet.CreateRow(rowIndex);
                row.Height = 300;

                iSlNo = iSlNo + 1;
                row.CreateCell(0).SetCellValue(iSlNo);
                row.CreateCell(1).SetCellValue(Convert.ToString(dtrow["Name"]));
                row.CreateCell(2).SetCellValue(Convert.ToString(dtrow["Employee_Code_Id"]));
                // An empty CLAvailed is written as blank text; any other value must convert to a
                // number and is stored as a numeric cell.
                if (Convert.ToString(dtrow["CLAvailed"]) == string.Empty)
                {
                    row.CreateCell(3).SetCellValue(Convert.ToString(dtrow["CLAvailed"]));
                }
                else
                {
                    row.CreateCell(3).SetCellValue(Convert.ToDouble(dtrow["CLAvailed"]));
                }
                row.CreateCell(4).SetCellValue("FN");

                for (int i = 5; i <= 35; i++)
                {
                    // Column i holds day i - 4, so column 5 is day 1 and column 35 is day 31;
                    // every row must carry all 31 F_Day columns.
                    row.CreateCell(i).SetCellValue(Convert.ToString(dtrow["F_Day" + Convert.ToString(i - 4)]));
                }
                row.CreateCell(36).SetCellValue("");
                for (int i = 0; i <= 36; i++)
                {
                    row.GetCell(i).CellStyle = IStyle;
                    // Widths are refitted after each row, so they end up sized to the widest value
                    // across all rows written.
                    sheet.AutoSizeColumn(i);
                }

                rowIndex++;
                row = sheet.CreateRow(rowIndex);

                row.CreateCell(0).SetCellValue("");
                row.CreateCell(1).SetCellValue(Convert.ToString(dtrow["Name"]));
                row.CreateCell(2).SetCellValue(Convert.ToString(dtrow["Employee_Code_Id"]));
                if (Convert.ToString(dtrow["CLAvailed"]) == string.Empty)
                {
                    row.CreateCell(3).SetCellValue(Convert.ToString(dtrow["CLAvailed"]));
                }
                else
                {
                    row.CreateCell(3).SetCellValue(Convert.ToDouble(dtrow["CLAvailed"]));
                }

                // CL Availed is merged down over the FN and AN rows, so only the FN row's value
                // shows.
                sheet.AddMergedRegion(new CellRangeAddress(rowIndex - 1, rowIndex, 3, 3));
                row.CreateCell(4).SetCellValue("AN");

                for (int i1 = 5; i1 <= 35; i1++)
                {
                    row.CreateCell(i1).SetCellValue(Convert.ToString(dtrow["A_Day" + Convert.ToString(i1 - 4)]));
                }
                row.CreateCell(36).SetCellValue("");
                sSerlNo = Convert.ToString(dtrow["Employee_Code_Id"]);

                for (int i = 0; i <= 36; i++)
                {
                    row.GetCell(i).CellStyle = IStyle;
                    sheet.AutoSizeColumn(i);
                }
                // Remarks column 36 is merged down over the pair too, and rowIndex then moves past
                // the AN row.
                sheet.AddMergedRegion(new CellRangeAddress(rowIndex - 1, rowIndex, 36, 36));
                rowIndex++;
            }
            // The summary export gets the legend list selected by 1.
            CreateLegendDetails(1);

        }
        else
        {
            row.CreateCell(0).SetCellValue("Sl.No");
            row.CreateCell(1).SetCellValue("Employee Name");
            row.CreateCell(2).SetCellValue("Employee Id");
            row.CreateCell(3).SetCellValue("Designation");
            // Called again to reset ColCount before the header loop advances it.
            GetColumnCount();
            // Day columns run from 4 to EndCount. For Report By "1" and "2" the header uses
            // ColCount: "1" gives columns 4 to 18 with days 1 to 15, and "2" gives columns 4 to 19
            // with days 16 to 31. Otherwise it uses i - 3, so columns 4 to 34 show days 1 to 31.
            for (int i = 4; i <= EndCount; i++)
            {
                ColCount = ColCount + 1;
                if (ddlReportBy.SelectedValue == "1" || ddlReportBy.SelectedValue == "2")
                {
                    row.CreateCell(i).SetCellValue(Convert.ToString(dsEmp.Tables[1].Rows[0][ColCount]));
                }
                else
                {
                    row.CreateCell(i).SetCellValue(Convert.ToString(dsEmp.Tables[1].Rows[0][i - 3]));
                }

            }
            // WD and NFH follow the last day column for Report By "2" or "0". With EndCount 19
            // they land in columns 20 and 21, and with 34 in columns 35 and 36, matching
            // rowCountval.
            if (ddlReportBy.SelectedValue == "2" || ddlReportBy.SelectedValue == "0")
            {
                row.CreateCell(EndCount + 1).SetCellValue("WD");
                row.CreateCell(EndCount + 2).SetCellValue("NFH");
                for (int i = 0; i <= EndCount + 2; i++)
                {
                    row.GetCell(i).CellStyle = hStyle;
                }
            }
            else
            {
                for (int i = 0; i <= EndCount; i++)
                {
                    row.GetCell(i).CellStyle = hStyle;
                }
            }
            rowIndex++;

            string sSerlNo = string.Empty;
            int iSlNo = 0;

            foreach (DataRow dtrow in dsEmp.Tables[0].Rows)
            {


                row = sheet.CreateRow(rowIndex);
                row.Height = 300;

                // The serial number rises only when the employee code differs from the previous
                // row's. Consecutive rows for one employee therefore show the number on the first
                // row only, and rows must arrive grouped by employee for each employee to be
                // numbered once.
                if (sSerlNo == string.Empty || sSerlNo != Convert.ToString(dtrow["Employee_Code_Id"]))
                {
                    iSlNo = iSlNo + 1;
                    row.CreateCell(0).SetCellValue(iSlNo);
                }
                else
                {
                    row.CreateCell(0).SetCellValue("");
                }
                row.CreateCell(1).SetCellValue(Convert.ToString(dtrow["Name"]));
                row.CreateCell(2).SetCellValue(Convert.ToString(dtrow["Employee_Code_Id"]));
                row.CreateCell(3).SetCellValue(Convert.ToString(dtrow["Designation"]));

                // ColCount is reset for each row, so every row reads the same day fields the
                // header shows: F_Day1 to F_Day15, F_Day16 to F_Day31, or F_Day1 to F_Day31.
                GetColumnCount();
                for (int i = 4; i <= EndCount; i++)
                {
                    ColCount = ColCount + 1;
                    row.CreateCell(i).SetCellValue(Convert.ToString(dtrow["F_Day" + Convert.ToString(ColCount)]));
                }
                if (ddlReportBy.SelectedValue == "2" || ddlReportBy.SelectedValue == "0")
                {
                    // CountDays fills WD and Holiday fills NFH; blank values stay text, and any
                    // other value must convert to a number.
                    if (Convert.ToString(dtrow["CountDays"]) == string.Empty)
                    {
                        row.CreateCell(EndCount + 1).SetCellValue(Convert.ToString(dtrow["CountDays"]));
                    }
                    else
                    {
                        row.CreateCell(EndCount + 1).SetCellValue(Convert.ToDouble(dtrow["CountDays"]));
                    }
                    if (Convert.ToString(dtrow["Holiday"]) == string.Empty)
                    {
                        row.CreateCell(EndCount + 2).SetCellValue(Convert.ToString(dtrow["Holiday"]));
                    }
                    else
                    {
                        row.CreateCell(EndCount + 2).SetCellValue(Convert.ToDouble(dtrow["Holiday"]));
                    }
                    for (int i = 0; i <= EndCount + 2; i++)
                    {
                        row.GetCell(i).CellStyle = IStyle;
                        sheet.AutoSizeColumn(i);
                    }
                }
                else
                {
                    for (int i = 0; i <= EndCount; i++)
                    {
                        row.GetCell(i).CellStyle = IStyle;
                        sheet.AutoSizeColumn(i);
                    }
                }
                // Remembers this row's code so the next row can tell whether a new employee
                // starts.
                sSerlNo = Convert.ToString(dtrow["Employee_Code_Id"]);

                rowIndex++;
            }
            // The detailed export gets the legend list selected by 0.
            CreateLegendDetails(0);
        }
        // The finished workbook is written to memory and sent as the entire response body.
        MemoryStream output = new MemoryStream();
        using (output)
        {
            workbook.Write(output);

            // {0:d} is the short date in the current culture, and slashes become dashes so the
            // name is a valid file name; a d/M/yyyy date, for example, yields
            // MusterRollSummary-d-M-yyyy.xls.
            string strfilename = string.Format(reportName + "-{0:d}.xls", DateTime.Now).Replace("/", "-");
            Response.ContentType = "application/vnd.ms-excel";
            Response.AddHeader("Content-Disposition",
            string.Format("attachment;filename={0}", strfilename));
            // Clear drops any page output buffered so far, so the body holds only the workbook
            // bytes. End then stops the request before the page renders its own markup.
            Response.Clear();
            Response.BinaryWrite(output.ToArray());
            Response.End();
        }

    }

    /// <summary>
    /// Adds a Legends sheet to the current workbook, listing code meanings in column B with a bold
    /// red style on white. Argument 0 selects the list used by the detailed export and any other
    /// value the summary's list; each has 12 entries. Rows start at rowIndex1, which the method
    /// advances.
    /// </summary>
    protected void CreateLegendDetails(int SumDet)
    {
        sheet1 = workbook.CreateSheet("Legends");
        sheet1.IsPrintGridlines = true;
        sheet1.VerticallyCenter = true;
        // The legend font and style are created in the same workbook, because cell styles belong
        // to the workbook they are created in.
        hFont1 = (HSSFFont)workbook.CreateFont();
        hStyle1 = (HSSFCellStyle)workbook.CreateCellStyle();
        hFont1.Boldweight = (short)FontBoldWeight.Bold;
        hFont1.Color = (short)IndexedColors.Red.Index;
        hFont1.FontHeightInPoints = 10;
        hStyle1.FillForegroundColor = IndexedColors.White.Index;
        hStyle1.FillPattern = FillPattern.SolidForeground;
        hStyle1.SetFont(hFont1);
        if (SumDet == 0)
        {
            // Column A of each legend row is an empty cell; the text sits in column B.
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("A - Absent");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("P - Present");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("L - Leave");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("I* - Late In");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("O* - Early Out");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("C - Comp Off");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("H - Holiday");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("Off - Weekly Off");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("**Off - Weekly Off Worked");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("**H - Holiday Worked");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("**RH - Restricted Holiday Worked");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("OD - On Duty");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
        }
        else
        {
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("P - Present");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("A - Absent");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("H - Holiday");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("Off - Weekly off");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("C - Comp Off");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("RH - Restricted Holiday");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("OD - On Duty");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("**o - Weekly Off Worked");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("**H - Holiday Worked");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("*P - Late In / Early Exit");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("**R - Restricted Holiday Worked");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
            row1 = sheet1.CreateRow(rowIndex1);
            row1.CreateCell(0).SetCellValue("");
            row1.CreateCell(1).SetCellValue("# - Manual Time Entry");
            row1.GetCell(1).CellStyle = hStyle1;
            rowIndex1++;
        }
    }

    /// <summary>
    /// Sets the detailed layout bounds from Report By. "1" gives ColCount 0, EndCount 18,
    /// rowCountval 18 (days 1 to 15). "2" gives 15, 19 and 21 (days 16 to 31 plus WD and NFH). Any
    /// other value gives 0, 34 and 36 (days 1 to 31 plus WD and NFH). The summary export also uses
    /// rowCountval for its title merge.
    /// </summary>
    protected void GetColumnCount()
    {

        if (ddlReportBy.SelectedValue == "1")
        {
            ColCount = 0;
            EndCount = 18;
            rowCountval = 18;
        }
        else if (ddlReportBy.SelectedValue == "2")
        {
            ColCount = 15;
            EndCount = 19;
            rowCountval = 21;
        }
        else
        {
            EndCount = 34;
            ColCount = 0;
            rowCountval = 36;
        }


    }
    #endregion

    #region ValidationCode

    /// <summary>
    /// Checks that the to date is not before the from date. Both dates are converted from
    /// MDateFormat, and To minus From must be 0 days or more. A parse error is swallowed, leaving
    /// IsValid unchanged.
    /// </summary>
    public void CompareDate(object s, ServerValidateEventArgs e)
    {
        try
        {
            strFromdate = Convert.ToString(txtFromDate.Text);
            strTodate = Convert.ToString(txtToDate.Text);
            gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
            strTodate = objCommon.DateConvertion(gstrDateFormat, strTodate);
            strFromdate = objCommon.DateConvertion(gstrDateFormat, strFromdate);
            DateTime d1 = DateTime.Parse(strTodate);
            DateTime d2 = DateTime.Parse(strFromdate);

            TimeSpan t = d1.Subtract(d2);
            int n = t.Days;

            // For example, from the 10th to the 9th gives -1 and fails with a localized message;
            // equal dates give 0 and pass.
            if (n >= 0)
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
        { }
    }

    /// <summary>
    /// Rejects a to date later than today. Today's date goes through an MM/dd/yyyy string and back
    /// to drop the time of day, and a difference above 0 days fails. A parse error is swallowed,
    /// leaving IsValid unchanged.
    /// </summary>
    public void ValidateToDate(object s, ServerValidateEventArgs e)
    {
        try
        {
            gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
            strTodate = Convert.ToString(txtToDate.Text);
            strTodate = objCommon.DateConvertion(gstrDateFormat, strTodate);

            DateTime d1 = new DateTime();
            DateTime d2 = DateTime.Today;
            d1 = Convert.ToDateTime(d2.Date.ToString("MM/dd/yyyy"));
            DateTime d3 = DateTime.Parse(strTodate);

            TimeSpan t = d3.Subtract(d1);
            int n = t.Days;

            // For example, a to date of tomorrow gives 1 and fails, while today or any earlier day
            // gives 0 or less and passes.
            if (n <= 0)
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
        }
    }

    /// <summary>
    /// Applies the same not-after-today rule as ValidateToDate to the from date, with its own
    /// localized message; parse errors are swallowed in the same way.
    /// </summary>
    public void ValidateFromDate(object s, ServerValidateEventArgs e)
    {
        try
        {
            strFromdate = Convert.ToString(txtFromDate.Text);
            gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
            strFromdate = objCommon.DateConvertion(gstrDateFormat, strFromdate);

            DateTime d1 = new DateTime();
            DateTime d2 = DateTime.Today;
            d1 = Convert.ToDateTime(d2.Date.ToString("MM/dd/yyyy"));
            DateTime d3 = DateTime.Parse(strFromdate);

            TimeSpan t = d3.Subtract(d1);
            int n = t.Days;

            if (n <= 0)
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

        }
    }
    #endregion
    /// <summary>
    /// Summary ("0") hides Report By, resets it to its first item and clears
    /// Session["strReportType"]. Details ("1") shows it. Page_Load also calls this directly after
    /// restoring a saved report type.
    /// </summary>
    protected void rbReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (rbReportType.SelectedValue == "0")
        {
            lblreportby.Visible = false;
            ddlReportBy.SelectedIndex = 0;
            ddlReportBy.Visible = false;
            Session["strReportType"] = string.Empty;
        }
        else if (rbReportType.SelectedValue == "1")
        {
            lblreportby.Visible = true;
            ddlReportBy.Visible = true;
        }
    }
}
