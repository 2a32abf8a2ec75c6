using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Globalization;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Reflection;
using System.IO;


public partial class Reports_TA_UI_Report_LateInstance : Base.BasePage
{
    /// <summary>
    /// Supplies the rights lookup used by UserRights and the individual-user test in Page_Load; the
    /// DataSet field below holds the rights rows that lookup returns.
    /// </summary>
    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    DataSet ds_Checkuser = new DataSet();
    /// <summary>
    /// Data access for every report query on this page, for the stored email schedule filters and
    /// for the level header row used by the graph view and the Excel title.
    /// </summary>
    GetReports rptEmp = new GetReports();
    /// <summary>
    /// Provides getNodes, which turns the selected parent level and the session level rights into
    /// the level string passed to the queries and URLs.
    /// </summary>
    Rpt_Common rptcommon = new Rpt_Common();
    /// <summary>
    /// Lookup source for the designation, category and type dropdowns filled on the first request.
    /// </summary>
    EmployeeEventData objEmployee = new EmployeeEventData();
    /// <summary>
    /// Download file name, built in ExportExcel from ReportName and the current short date just
    /// before the workbook is sent.
    /// </summary>
    String saveAsFileName = string.Empty;
    /// <summary>
    /// dtFrom and dtTo receive the converted dates in btn_View_Click only when the matching text
    /// box is not empty; otherwise they stay empty strings and are passed on that way. A new page
    /// object is created for every request, so these fields start empty on each postback.
    /// </summary>
    String dtFrom = "";
    String dtTo = "";
    String empName = "";
    /// <summary>
    /// Employee code for the current request. The view and export handlers set it from the code box
    /// or, for an individual login, from the session employee code before using it in queries and
    /// URLs.
    /// </summary>
    string EmployeeId = "";
    /// <summary>
    /// Shared helper for date conversion, the month-start default, the license lookup and the menu
    /// setup.
    /// </summary>
    cls_Common objCommon = new cls_Common();
    /// <summary>
    /// ResourceManager is used to get the string in selected language
    /// </summary>
    private ResourceManager rm;
    /// <summary>
    /// CultureInfo is used to get the standard date and time format 
    /// </summary>
    private CultureInfo ci;
    /// <summary>
    /// Sheet of the exported Excel workbook
    /// </summary>
    private NPOI.SS.UserModel.ISheet sheet;
    /// <summary>
    /// Subtotal duration reused by every branch of ExportExcel; it is rebuilt from the accumulated
    /// minutes just before each Sub Total row is written.
    /// </summary>
    TimeSpan result;
    string fromTimeString;

    /// <summary>
    /// btn_View_Click and btnSave_Click declare locals with this name, so the level string they
    /// compute lives in those locals and not in this field.
    /// </summary>
    string gStrLevel = string.Empty;
    /// <summary>
    /// Set in btn_View_Click from the session parent level id, then appended as the parent level
    /// value in the grid redirects.
    /// </summary>
    String ParenetLevelid = string.Empty;

    /// <summary>
    /// Both are filled by ExportExcel from the checked report type. SheetName names the worksheet
    /// and begins the title row, and ReportName starts the download file name. btn_View_Click has
    /// its own local ReportName.
    /// </summary>
    string SheetName = "";
    string ReportName = "";

    /// <summary>
    /// Outcome flag for btn_View_Click. It is set true only as the last step of a valid, successful
    /// try block, so the finally block opens a report only when no exception, failed validation or
    /// empty-result return came first.
    /// </summary>
    bool ok;
    /// <summary>
    /// Converted From date. Page_Load, ValidateFromDate and CompareDate all rewrite it from
    /// txtFromDate, so within one request every user of it sees the same posted value.
    /// </summary>
    private string strFromdate;
    /// <summary>
    /// The session MDateFormat, the format the date boxes are typed in; DateConvertion uses it to
    /// turn the typed text into a string that DateTime.Parse accepts in the validators.
    /// </summary>
    private string gstrDateFormat;
    /// <summary>
    /// Converted To date, kept the same way as strFromdate but from txtToDate.
    /// </summary>
    private string strTodate;
    /// <summary>
    /// Result of CheckIndividualUser for the session user group, refreshed on every load. A value
    /// of 1 or more makes the view, save and export handlers ignore the employee boxes and use the
    /// session employee code with an empty level string.
    /// </summary>
    private int intIndividualUser;
    /// <summary>
    /// License flag read on each load; when it equals 1 and the user group is not SuperAdmin, the
    /// report type choice is hidden and Late Entry is forced.
    /// </summary>
    private int payrollConfig;
    /// <summary>
    /// Index of the last worksheet column, inclusive, for the current report: 11 for Late Entry and
    /// Early Exit (twelve columns including Reason), and 10 for Early Entry and Late Exit.
    /// ExportExcel merges title rows up to it and styles cells 0 through it, so it must match the
    /// cells each row actually creates.
    /// </summary>
    private int Cellvalcount;
    protected override void Page_Load(object sender, EventArgs e)
    {
        // The base page load runs first, before any control on this page is touched.
        base.Page_Load(sender, e);
        if (!Page.IsPostBack)
        {
            // CheckPages, the focus and the menu setup run only on the first request; postbacks
            // skip them.
            CheckPages(0);
            ddlShift.Focus();
            objCommon.menu("Exception Reports", "37");
        }
        // The session language name picks the resource set inside App_GlobalResources. Every
        // rm.GetString call on this page, including LoadStrings just below, needs rm and ci to be
        // set first.
        string myLanguage = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new ResourceManager(myLanguage, Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;
        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);

        // Runs on every request, postbacks included, so all captions follow the session language.
        // It rewrites the text of fixed dropdown items by index, so those lists must already hold
        // their markup items at this point.
        LoadStrings(ci);



        // Builds one startup script that hands the localized alert texts to the client functions
        // MaxLengthh, SetAlertMessages and SetAlertCheckDate, so the client-side length and date
        // checks show their messages in the session language. Each text is placed between single
        // quotes exactly as it comes from the resources.
        String strCriteriaMessage = "";
        strCriteriaMessage = "<script language='javascript'>";
        strCriteriaMessage = strCriteriaMessage + "MaxLengthh('" + rm.GetString("Alert_MaximumLengthis", ci) + "');";
        strCriteriaMessage = strCriteriaMessage + "SetAlertMessages('" + rm.GetString("Alert_EnterFromDate", ci) + "','" + rm.GetString("Alert_Holiday_EnterToDate", ci) + "');";
        strCriteriaMessage = strCriteriaMessage + "SetAlertCheckDate('" + rm.GetString("Alert_Validmonthdatefourdigit", ci) + "','" + rm.GetString("Alert_Validdatemonthfourdigit", ci) + "','" + rm.GetString("Alert_Invalidyearentry", ci) + "','" + rm.GetString("Alert_Invalidmonthentry", ci) + "','" + rm.GetString("Alert_Invaliddateentry", ci) + "','" + rm.GetString("Alert_IncorrectdateformatDDMONYYYY", ci) + "','" + rm.GetString("Alert_Entertime", ci) + "','" + rm.GetString("Alert_Invalidvalueforhours", ci) + "','" + rm.GetString("Alert_Invalidvalueforminutes", ci) + "','" + rm.GetString("Alert_Invalidtimeformat1", ci) + "','" + rm.GetString("Alert_PleaseentervalidDateandTime", ci) + "','" + rm.GetString("Alert_ValiddatemonthMMDDYYHHMM", ci) + "','" + rm.GetString("Alert_ValiddatemonthMMDDYYHHMMTT", ci) + "','" + rm.GetString("Alert_validdatetime", ci) + "','" + rm.GetString("Alert_Invalidvalueforhours", ci) + "','" + rm.GetString("Alert_Invalidvalueforminites", ci) + "');";
        strCriteriaMessage += "</script>";

        // RegisterStartupScript emits the block near the end of the form, so it runs after the
        // client functions and controls it refers to have been loaded.
        Page.RegisterStartupScript("SetAlertMessages", strCriteriaMessage);

        // Runs on every request. With no rights row for the user group it redirects to the reports
        // landing page, and Response.Redirect ends the request, so nothing below runs for such
        // users.
        UserRights();
        if (!IsPostBack)
        {
            // The lists are filled only on the first request; on postbacks their items and
            // selections come back from view state.
            fillShift();
            BindingEmployeeCategoryandType();
            FillDesignation();
            // A Source query value means the page was opened as a popup; Page_PreInit has already
            // switched it to the popup master in that case.
            if (Request.QueryString["Source"] != null)
            {
                // Opened from the email scheduler: the date range, the View row and the
                // output-mode choices are hidden, and the Save row, whose handler stores the
                // filters instead of showing data, is shown.
                if (Request.QueryString["Source"].ToString() == "Email")
                {
                    divdateTime.Visible = false;
                    trView.Visible = false;
                    trSave.Visible = true;
                    IDTest1.Visible = false;
                    rbtNormalReport.Visible = false;
                    rbtGraphReport.Visible = false;
                    // An existing schedule. Its stored filters come back as two tables: the filter
                    // values in the first row of Tables[0] and the report code in the first cell
                    // of Tables[1]. The code decides which radio button is checked and which
                    // column names are read.
                    if (Request.QueryString["ScheduleId"] != null)
                    {
                        DataSet ds = new DataSet();
                        ds = rptEmp.GetEmailSchedulerFilterDetails(Convert.ToInt32(Request.QueryString["ScheduleId"]));
                        // A schedule with no tables, no filter row or no code row leaves the
                        // default selections in place.
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                if (ds.Tables[1].Rows.Count > 0)
                                {
                                    String strCode = Convert.ToString(ds.Tables[1].Rows[0][0]);

                                    // Column names differ by report code: Early Exit reads empId
                                    // and Late Exit reads EmployeeId for the employee code, and
                                    // Early Entry sets no designation or gender. Names were saved
                                    // with doubled quotes, so Replace turns O''Neil back into
                                    // O'Neil.
                                    if (strCode == "LateEntry")
                                    {
                                        Session["parentLevelId_modify"] = Convert.ToString(ds.Tables[0].Rows[0]["ParentId"]);
                                        txtEmployeeId.Text = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeID"]);
                                        this.txtEmployeeName.Text = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeName"]).Replace("''", "'");
                                        this.ddlDesignation.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["DesignationID"]);
                                        this.ddlGender.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["Gender"]);
                                        this.ddlShift.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["shift"]);
                                        this.ddlEmpCatagory.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeCategory"]);
                                        this.ddlEmpType.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeType"]);
                                        Session["EMailParentId"] = Convert.ToString(ds.Tables[0].Rows[0]["ParentID"]);
                                        this.rbtlatein.Checked = true;
                                    }
                                    else if (strCode == "EarlyExit")
                                    {
                                        Session["parentLevelId_modify"] = Convert.ToString(ds.Tables[0].Rows[0]["ParentId"]);
                                        this.txtEmployeeId.Text = Convert.ToString(ds.Tables[0].Rows[0]["empId"]);
                                        this.txtEmployeeName.Text = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeName"]).Replace("''", "'");
                                        this.ddlDesignation.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["DesignationID"]);
                                        this.ddlGender.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["Gender"]);
                                        this.ddlShift.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["shift"]);
                                        this.ddlEmpCatagory.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeCategory"]);
                                        this.ddlEmpType.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeType"]);
                                        Session["EMailParentId"] = Convert.ToString(ds.Tables[0].Rows[0]["ParentID"]);
                                        this.rbtEarlyExit.Checked = true;
                                    }
                                    else if (strCode == "EarlyEntry")
                                    {
                                        Session["parentLevelId_modify"] = Convert.ToString(ds.Tables[0].Rows[0]["ParentId"]);
                                        this.txtEmployeeId.Text = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeID"]);
                                        this.txtEmployeeName.Text = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeName"]).Replace("''", "'");
                                        this.ddlShift.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["shift"]);
                                        this.ddlEmpCatagory.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeCategory"]);
                                        this.ddlEmpType.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeType"]);
                                        Session["EMailParentId"] = Convert.ToString(ds.Tables[0].Rows[0]["ParentID"]);
                                        this.rbtEarlyEntry.Checked = true;
                                    }
                                    else if (strCode == "LateExit")
                                    {
                                        Session["parentLevelId_modify"] = Convert.ToString(ds.Tables[0].Rows[0]["ParentId"]);
                                        this.txtEmployeeId.Text = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeId"]);
                                        this.txtEmployeeName.Text = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeName"]).Replace("''", "'");
                                        this.ddlDesignation.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["DesignationID"]);
                                        this.ddlGender.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["Gender"]);
                                        this.ddlShift.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["shift"]);
                                        this.ddlEmpCatagory.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeCategory"]);
                                        this.ddlEmpType.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["EmployeeType"]);
                                        Session["EMailParentId"] = Convert.ToString(ds.Tables[0].Rows[0]["ParentID"]);
                                        this.rbtLateExit.Checked = true;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // No schedule id: the filters are rebuilt from the string btnSave_Click
                        // last stored in session, a comma-separated list of @Name=value pairs.
                        // Session holds the StringBuilder itself, and Convert.ToString turns it
                        // back into that text.
                        if (Convert.ToString(Session["hdnReportFilters"]) != string.Empty)
                        {
                            String strFilters = Convert.ToString(Session["hdnReportFilters"]);
                            string[] strValues = new string[50];
                            string[] strFinalValue = new string[50];

                            // Each pair is split on '=' and only the value part is kept, so
                            // strFinalValue[i] is the value of the i-th pair in the order
                            // btnSave_Click appended it. For example, '@shift=3' yields '3'. The
                            // indexes read below depend on that order.
                            strValues = strFilters.Split(',');
                            for (int i = 0; i < strValues.Length; i++)
                            {
                                string[] strSplit = new string[5];
                                strSplit = strValues[i].Split('=');
                                strFinalValue[i] = strSplit[1];
                            }
                            // Positions follow the Late Entry order in btnSave_Click: 0 employee
                            // code, 4 name, 5 shift, 6 category, 7 type, 11 parent level (parsed
                            // as Int16), 12 designation and 13 gender. Tildes turn back into
                            // commas, reversing the swap made when saving.
                            if (Convert.ToString(Session["LateReportName"]) == "LateEntry")
                            {
                                ddlShift.SelectedValue = strFinalValue[5].ToString();
                                this.txtEmployeeName.Text = strFinalValue[4].ToString().Replace("~", ",").Replace("''", "'");
                                txtEmployeeId.Text = strFinalValue[0].ToString().Replace("~", ",");
                                this.ddlEmpCatagory.SelectedValue = strFinalValue[6].ToString();
                                this.ddlEmpType.SelectedValue = strFinalValue[7].ToString();
                                this.ddlDesignation.SelectedValue = Convert.ToString(strFinalValue[12]);
                                this.ddlGender.SelectedValue = Convert.ToString(strFinalValue[13]);
                                Session["EMailParentId"] = Convert.ToInt16(strFinalValue[11]);
                                this.rbtlatein.Checked = true;
                            }
                            else if (Convert.ToString(Session["LateReportName"]) == "EarlyExit")
                            {
                                // Early Exit order: 2 employee code, 3 shift, 4 name, 11 parent
                                // level and 12 designation. Gender sits at 14 because ExportType
                                // occupies 13 in that list.
                                ddlShift.SelectedValue = strFinalValue[3].ToString();
                                this.txtEmployeeName.Text = strFinalValue[4].ToString().Replace("~", ",").Replace("''", "'");
                                txtEmployeeId.Text = strFinalValue[2].ToString().Replace("~", ",");
                                this.ddlEmpCatagory.SelectedValue = strFinalValue[6].ToString();
                                this.ddlEmpType.SelectedValue = strFinalValue[7].ToString();
                                this.ddlDesignation.SelectedValue = Convert.ToString(strFinalValue[12]);
                                this.ddlGender.SelectedValue = Convert.ToString(strFinalValue[14]);
                                Session["EMailParentId"] = Convert.ToInt16(strFinalValue[11]);
                                this.rbtEarlyExit.Checked = true;
                            }
                            else if (Convert.ToString(Session["LateReportName"]) == "EarlyEntry")
                            {
                                // Early Entry saved a fixed designation 0 and gender Both, so
                                // those two are not restored. Its parent level is the last pair,
                                // index 14, and is kept as a string rather than an Int16.
                                txtEmployeeId.Text = strFinalValue[2].ToString().Replace("~", ",");
                                ddlShift.SelectedValue = strFinalValue[3].ToString();
                                this.txtEmployeeName.Text = strFinalValue[4].ToString().Replace("~", ",").Replace("''", "'");
                                this.ddlEmpCatagory.SelectedValue = strFinalValue[6].ToString();
                                this.ddlEmpType.SelectedValue = strFinalValue[7].ToString();
                                Session["EMailParentId"] = Convert.ToString(strFinalValue[14]);
                                this.rbtEarlyEntry.Checked = true;
                            }
                            else if (Convert.ToString(Session["LateReportName"]) == "LateExit")
                            {
                                // Late Exit uses the same positions as Early Exit except gender at
                                // 13, because this list has no ExportType pair.
                                txtEmployeeId.Text = strFinalValue[2].ToString().Replace("~", ",");
                                this.txtEmployeeName.Text = strFinalValue[4].ToString().Replace("~", ",").Replace("''", "'");
                                this.ddlShift.SelectedValue = strFinalValue[3].ToString();
                                this.ddlEmpCatagory.SelectedValue = strFinalValue[6].ToString();
                                this.ddlEmpType.SelectedValue = strFinalValue[7].ToString();
                                this.ddlDesignation.SelectedValue = Convert.ToString(strFinalValue[12]);
                                this.ddlGender.SelectedValue = Convert.ToString(strFinalValue[13]);
                                Session["EMailParentId"] = Convert.ToInt16(strFinalValue[11]);
                                this.rbtLateExit.Checked = true;
                            }
                        }
                    }
                }
            }
            else
            {
                // Normal entry from the menu: the date range and the View row are shown and Save
                // is hidden.
                divdateTime.Visible = true;
                trView.Visible = true;
                trSave.Visible = false;
                IDTest1.Visible = false;
            }
            // With a schedule id present, the client function GethiddenValue is run once the page
            // has loaded.
            if (Request.QueryString["ScheduleId"] != null)
            {
                String strFilters = hdnReportFilters.Value;
                string strJavaScript = "<script language='javascript' type='text/javascript'>";
                strJavaScript += "GethiddenValue();";
                strJavaScript += " </script>";
                RegisterStartupScript("setScript", strJavaScript);
                IDTest1.Visible = false;
            }
            // Hidden1 carries the session IDateFormat into the page for the client side.
            Hidden1.Value = Convert.ToString(Session["IDateFormat"]);
            // The default range runs from the first day of the current month to today, both shown
            // in the session MDateFormat. It is set only on the first request, so dates the user
            // types survive postbacks.
            txtFromDate.Text = Convert.ToDateTime(objCommon.CurrentMonthStartDate()).ToString(Session["MDateFormat"].ToString());
            txtToDate.Text = Convert.ToDateTime(DateTime.Now.ToShortDateString()).ToString(Session["MDateFormat"].ToString());
            // Adds hover text to the designation items just before rendering; the handler is
            // attached only inside this first-request block.
            ddlDesignation.PreRender += new EventHandler(this.LB_PreRender);

            // Convert.ToInt16 of a missing entry gives 0, so this test is true whenever a level id
            // is stored. Clearing it makes the first view start with no level chosen, and getNodes
            // then receives 0 until one is picked.
            if (Session["parentLevelId"] != null || Convert.ToInt16(Session["parentLevelId"]) != 0)
            {
                Session["parentLevelId"] = null;
            }


        }
        // Checked on every request so the postback handlers see the current value. Individual
        // users lose the employee filter panel and are limited to their own code.
        intIndividualUser = objCheckUser.CheckIndividualUser(Convert.ToString(Session["UserGroupName"]));
        if (intIndividualUser >= 1)
        {
            PlaceHolderLateEntry.Controls.Clear();
            divEmployeeDetails.Visible = false;
        }
        // Dates are converted on every request from the posted text boxes, before any click
        // handler runs, so the handlers use the range the user just submitted.
        gstrDateFormat = Session["MDateFormat"].ToString();
        strFromdate = txtFromDate.Text;
        strFromdate = (objCommon.DateConvertion(gstrDateFormat, strFromdate));
        strTodate = txtToDate.Text;
        strTodate = (objCommon.DateConvertion(gstrDateFormat, strTodate));
        // With the popup master, the page header is hidden.
        if (Page.MasterPageFile.ToString() == "TA_Popup_Report_MasterPage.master")
        {
            conHeader.Visible = false;
        }
        // This runs after posted values are loaded. For a non-SuperAdmin user with the license
        // flag at 1, Late Entry is forced on every request and the report type rows are hidden
        // with CSS rather than removed.
        payrollConfig = objCommon.CheckPageExistsInLicense(185);
        if ((Convert.ToString(Session["UserGroupName"]) != "SuperAdmin") && payrollConfig == 1)
        {
            ReportType.Style.Add("display", "none");
            rbtAll.Checked = false;
            rbtlatein.Checked = true;
            ReportType1.Style.Add("display", "none");
        }

    }



    #region this is code is created from base page because some functionality lost in base page when submitted from popup menu.
    protected void Page_PreInit(object sender, EventArgs e)
    {
        // A master page can only be switched in PreInit, so a Source query value selects the popup
        // master here, before Page_Load runs.
        if (Request.QueryString["Source"] != null)
        {
            Page.MasterPageFile = "TA_Popup_Report_MasterPage.master";
        }
    }


    #endregion
    private void FillDesignation()
    {
        DataSet DS = new DataSet();

        // If the lookup returns no rows, the list keeps its markup items. The DataSet is disposed
        // after binding because the items are already copied into the control, and each option
        // gets a title equal to its caption as hover text.
        DS = objEmployee.select_CommonDesignation();
        if (DS != null)
        {
            if (DS.Tables[0].Rows.Count > 0)
            {
                ddlDesignation.DataSource = DS;
                ddlDesignation.DataTextField = "TitleName";
                ddlDesignation.DataValueField = "TitleId";
                ddlDesignation.DataBind();
            }
            DS.Dispose();
            foreach (ListItem li in ddlDesignation.Items)
            {
                li.Attributes.Add("title", li.Text);
            }
        }
    }
    private void BindingEmployeeCategoryandType()
    {
        DataSet DS = new DataSet();

        // An empty filter argument is passed to both lookups. Categories and types are bound the
        // same way as designations, and each keeps its markup items when its lookup has no rows.
        DS = objEmployee.SelectCategoryDetailsEmployee("");
        if (DS != null)
        {
            if (DS.Tables[0].Rows.Count > 0)
            {
                ddlEmpCatagory.DataSource = DS;
                ddlEmpCatagory.DataTextField = "CategoryName";
                ddlEmpCatagory.DataValueField = "CategoryId";
                ddlEmpCatagory.DataBind();
            }
            DS.Dispose();
            foreach (ListItem li in ddlEmpCatagory.Items)
            {
                li.Attributes.Add("title", li.Text);
            }

        }
        DataSet DS1 = new DataSet();

        DS1 = objEmployee.SelectTypeDetailsEmployee("");
        if (DS1 != null)
        {
            if (DS1.Tables[0].Rows.Count > 0)
            {
                ddlEmpType.DataSource = DS1;
                ddlEmpType.DataTextField = "TypeName";
                ddlEmpType.DataValueField = "TypeId";
                ddlEmpType.DataBind();
            }
            DS1.Dispose();
            foreach (ListItem li in ddlEmpType.Items)
            {
                li.Attributes.Add("title", li.Text);
            }
        }
    }
    /// <summary>
    /// fillShift method is used to get and display the shift details 
    /// </summary>
    public void fillShift()
    {
        ShiftEvenData objShift = new ShiftEvenData();
        DataSet DS = new DataSet();
        string userGroup = string.Empty;
        // Shifts are fetched for the session user group and level rights; the list is then bound
        // only if at least one row came back.
        DS = objShift.SelectShift(Convert.ToString(Session["UserGroupName"]), Session["LevelRights"].ToString(), 0);
        // The stored name No Shift is replaced with its localized caption before binding, so that
        // option shows in the session language.
        foreach (DataRow row in DS.Tables[0].Rows)
        {
            string str4 = row["Shift_Name"].ToString();
            string str3 = str4;
            if (str4 != null)
            {
                if (str3 == "No Shift")
                {
                    row["Shift_Name"] = rm.GetString("Caption_NoShift", ci);
                }
            }
        }

        if (DS.Tables[0].Rows.Count > 0)
        {
            ddlShift.DataSource = DS;
            ddlShift.DataTextField = "Shift_Name";
            ddlShift.DataValueField = "Shift_Id";
            ddlShift.DataBind();
        }

        // An All entry with value 0 is inserted at the top after binding. That 0 is what
        // Convert.ToInt16(ddlShift.SelectedValue) sends to the queries and URLs when no single
        // shift is chosen.
        ListItem li = new ListItem();
        li.Value = "0";
        li.Text = rm.GetString("ExportData_All", ci);
        ddlShift.Items.Insert(0, li);
        foreach (ListItem li1 in ddlShift.Items)
        {
            li1.Attributes.Add("title", li1.Text);
        }
    }
    /// <summary>
    /// ValidateFromDate method is used to validate the From Date
    /// </summary>
    /// <param name="s"></param>
    /// <param name="e"></param>
    public void ValidateFromDate(object s, ServerValidateEventArgs e)
    {
        try
        {
            // Server check that the From date is not in the future. The converted date minus today
            // gives whole days, and zero or less is valid. For example, today the 10th and From
            // the 12th gives 2, so the alert is shown and the page is invalid.
            strFromdate = txtFromDate.Text;
            gstrDateFormat = Session["MDateFormat"].ToString();
            strFromdate = (objCommon.DateConvertion(gstrDateFormat, strFromdate));
            DateTime currentDate1 = Convert.ToDateTime(DateTime.Today.Date);
            DateTime startDate1 = DateTime.Parse(strFromdate);
            TimeSpan daysDiff1 = (startDate1.Subtract(currentDate1));
            int blTime = daysDiff1.Days;
            if (blTime <= 0)
            {
                e.IsValid = true;
            }
            else
            {
                Message(rm.GetString("Alert_EnterValidFromDate", ci));
                e.IsValid = false;
            }
        }
        catch (Exception ex)
        {
            // A date that cannot be converted or parsed ends up here and fails validation without
            // an alert.
            e.IsValid = false;
        }
    }
    /// <summary>
    /// ValidateToDate method is used to validate the To Date 
    /// </summary>
    /// <param name="s"></param>
    /// <param name="e"></param>
    public void ValidateToDate(object s, ServerValidateEventArgs e)
    {
        try
        {
            // Applies the same rule as the From date to the To box; along the way it refreshes
            // strTodate with the converted text.
            gstrDateFormat = Session["MDateFormat"].ToString();
            strTodate = txtToDate.Text;
            strTodate = (objCommon.DateConvertion(gstrDateFormat, strTodate));
            DateTime currentDate1 = Convert.ToDateTime(DateTime.Today.Date);
            DateTime startDate1 = DateTime.Parse(strTodate);
            TimeSpan daysDiff1 = (startDate1.Subtract(currentDate1));
            int blTime = daysDiff1.Days;
            if (blTime <= 0)
            {
                e.IsValid = true;
            }
            else
            {
                Message(rm.GetString("Alert_EnterValidToDate", ci));
                e.IsValid = false;
            }
        }
        catch (Exception ex)
        {
            // As with the From date, an unparsable To date is simply marked invalid.
            e.IsValid = false;
        }

    }
    /// <summary>
    /// CompareDate  method is used to Compare the From Date and To Date
    /// </summary>
    /// <param name="s"></param>
    /// <param name="e"></param>
    public void CompareDate(object s, ServerValidateEventArgs e)
    {
        try
        {
            // To minus From in whole days must be zero or more. For example, From the 5th and To
            // the 3rd gives -2, so the alert is shown; equal dates give 0 and pass.
            strFromdate = txtFromDate.Text;
            strTodate = txtToDate.Text;
            gstrDateFormat = Session["MDateFormat"].ToString();
            strTodate = (objCommon.DateConvertion(gstrDateFormat, strTodate));
            strFromdate = (objCommon.DateConvertion(gstrDateFormat, strFromdate));
            DateTime currentDate1 = DateTime.Parse(strTodate);
            DateTime startDate1 = DateTime.Parse(strFromdate);
            TimeSpan daysDiff1 = (currentDate1.Subtract(startDate1));
            int blTime = daysDiff1.Days;
            if (blTime >= 0)
            {
                e.IsValid = true;
            }
            else
            {
                Message(rm.GetString("Alert_SelectvaliddatecomparewithFromdate", ci));
                e.IsValid = false;
            }
        }
        catch (Exception ex)
        {
            // A parse failure of either date marks the comparison invalid without a message.
            e.IsValid = false;
        }
    }
    /// <summary>
    /// For Language Change
    /// </summary>
    /// <param name="ci"></param>
    private void LoadStrings(CultureInfo ci)
    {
        // Called on every load with the culture of the current thread. Each caption is looked up
        // by key, and ResourceManager.GetString returns null for a key missing from the resource
        // set.
        lblFilter.Text = rm.GetString("lblFilter", ci);
        btn_View.Text = "&nbsp;&nbsp;" + rm.GetString("btn_View", ci);
        lblLateEntryReport.Text = rm.GetString("Menu_Reports_Entries", ci);
        lblShift.Text = rm.GetString("Menu_Reports_Shift", ci);
        lblEmployeeName.Text = rm.GetString("EmployeeMaster_EmployeeName", ci);
        lblEmployeeId.Text= rm.GetString("email_EmployeeId", ci);
        lblEmpCategory.Text = rm.GetString("Master_Category",ci);
        lblEmpType.Text = rm.GetString("Master_Type", ci);
        lblTimePeriod.Text = rm.GetString("Reports_TimePeriod", ci);
        lblFrom.Text = rm.GetString("Reports_From", ci);
        lblTo.Text = rm.GetString("Reports_To", ci);
        RequiredFieldValidator1.ErrorMessage = rm.GetString("Validator_SelectShift", ci);
        reqFromDate.ErrorMessage = rm.GetString("Validator_PleaseselectFromDate", ci);
        reqToDate.ErrorMessage = rm.GetString("Validator_PleaseselectToDate", ci);
        // These lines rewrite only the text of fixed items, so ddlEmpCatagory, ddlEmpType and
        // ddlDesignation need at least one item, and ddlGender at least three.
        ddlEmpCatagory.Items[0].Text = rm.GetString("Select", ci);
        ddlEmpType.Items[0].Text = rm.GetString("Select", ci);
        lblDesignation.Text = rm.GetString("EmployeeMaster_Designation", ci);
        lblGender.Text = rm.GetString("EmployeeMaster_Gender", ci);
        // The gender items must stay in the order both, male, female for these captions to match
        // their values.
        ddlGender.Items[0].Text = rm.GetString("Caption_Both", ci);
        ddlGender.Items[1].Text = rm.GetString("rbtn_EmployeeMaster_Male", ci);
        ddlGender.Items[2].Text = rm.GetString("rbtn_EmployeeMaster_Female", ci);
        ddlDesignation.Items[0].Text = rm.GetString("ExportData_All", ci);
        btnSave.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Save", ci);
        btnBack.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Cancel", ci);
        lblDateFilter.Text = rm.GetString("lbl_DateFilter", ci);
        btn_Export.Text = "&nbsp;&nbsp;" + rm.GetString("btn_ExporttoExcel", ci); 
        rbCustom.Text = rm.GetString("rb_Custom", ci);
        rbpreviousMonth.Text = rm.GetString("rb_PreviousMonth", ci);
        rbpreviousweek.Text = rm.GetString("rb_PreviousWeek", ci);
        rbThisMonth.Text = rm.GetString("rb_ThisMonth", ci);
        rbThisweek.Text = rm.GetString("rb_ThisWeek", ci);
        lblReportType.Text = rm.GetString("EmployeeInOutReportType", ci);
        rbtAll.Text = rm.GetString("rbt_All", ci);
        rbtlatein.Text = rm.GetString("UserGroups_LateEntry", ci);
        rbtEarlyExit.Text = rm.GetString("Report_Early_Exit", ci);
        rbtEarlyEntry.Text = rm.GetString("Report_EarltEntry", ci);
        rbtLateExit.Text = rm.GetString("Report_Late_Exit", ci);

        //Added to bind Normal Report and Graph Report
        rbtNormalReport.Text = rm.GetString("lbl_NormalReport", ci);
        rbtGraphReport.Text = rm.GetString("lbl_GraphReport", ci);
    }
    private void UserRights()
    {
        // Asks for the view privilege of the session user group on the same id 37 passed to
        // objCommon.menu. A row whose viewPrv is null or 1 shows View, any other value hides it,
        // and no row at all sends the user to the reports landing page.
        ds_Checkuser = objCheckUser.checkRights(37, Convert.ToInt32(Session["userGroup_Id"]), "viewPrv");
        if (ds_Checkuser.Tables[0].Rows.Count > 0)
        {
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
            Response.Redirect("ReportsLandingPage.aspx");
        }
    }

    private static string ScriptUrlValue(string value)
    {
        // Makes a value fit inside the single-quoted URL of the window.open scripts. URL encoding
        // first turns separators into escapes, then JavaScript string encoding escapes quotes and
        // backslashes. For example, 'a&b c' becomes 'a%26b+c', so it can no longer start a new
        // query pair.
        return HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(Convert.ToString(value)));
    }

    private void LB_PreRender(object sender, EventArgs e)
    {
        // ListItem attributes are not stored in view state; setting them here, just before
        // rendering, puts the hover text on each designation option.
        foreach (ListItem li in ddlDesignation.Items)
        {
            li.Attributes.Add("title", li.Text);
        }
    }

    #region View and Save

    protected void btn_View_Click(object sender, EventArgs e)
    {
        // These locals shadow the fields gStrLevel, ReportName and empName, so only this method
        // sees the values set here. ReportName is fixed to LateEntry and appears only in the Late
        // Entry redirect.
        String pageToOpen = "Normal";
        String empName = string.Empty;
        String SwipeCard = string.Empty;
        string gStrLevel = string.Empty;
        String vstrEmpCode = string.Empty;
        String ReportName = "LateEntry";
        string EmpAutoID = "0";

        try
        {
            if (Page.IsValid)
            {
                // EmpAutoID stays 0 when ReportsBasedOn is missing or 'False'; otherwise the
                // session EmpAutoID is passed to the Late Entry query and URL.
                if (Session["ReportsBasedOn"] != null)
                {
                    if (Session["ReportsBasedOn"].ToString() == "False")
                    {
                        EmpAutoID = "0";
                    }
                    else
                    {
                        EmpAutoID = Session["EmpAutoID"].ToString();
                    }
                }

                // strFromdate and strTodate were already converted in Page_Load; an empty box
                // leaves the matching value empty.
                if (txtFromDate.Text != "")
                {
                    dtFrom = strFromdate;
                }

                if (txtToDate.Text != "")
                {
                    dtTo = strTodate;
                }

                DataSet dsEmp = new DataSet();
                // Individual users: the session employee code serves as both swipe card and
                // employee id, with no name or level filter, and vstrEmpCode stays empty.
                if (intIndividualUser >= 1)// For Individual Login
                {
                    empName = string.Empty;
                    gStrLevel = string.Empty;
                    SwipeCard = Session["EmployeeCodeId"].ToString();
                    EmployeeId = Session["EmployeeCodeId"].ToString();
                }
                else//Super Admin
                {
                    empName = txtEmployeeName.Text.ToString();
                    SwipeCard = txtEmployeeId.Text.Trim().ToString();
                    EmployeeId = txtEmployeeId.Text.Trim().ToString();
                    // Quotes in the name are doubled before it goes to the queries and URLs; for
                    // example, O'Neil is sent as O''Neil.
                    vstrEmpCode = txtEmployeeName.Text.Replace("'", "''");
                    // The level string is built from the selected parent level and the session
                    // level rights.
                    gStrLevel = rptcommon.getNodes(Convert.ToInt16(Session["parentLevelId"]), Convert.ToString(Session["LevelRights"]));
                }
                
                if (rbtlatein.Checked == true)

                {
                    // Late Entry is queried here only to test for rows; the grid page it redirects
                    // to gets the filters through the query string instead. The last two arguments
                    // are the auto id and a fixed 1.
                    dsEmp = rptEmp.SelectLateInstanceReport(
                        EmployeeId,
                        gStrLevel,
                        dtFrom,
                        dtTo,
                        vstrEmpCode,
                        Convert.ToInt16(ddlShift.SelectedValue),
                        Convert.ToInt32(ddlEmpCatagory.SelectedValue),
                        Convert.ToInt32(ddlEmpType.SelectedValue),
                        Convert.ToString(Session["UserGroupName"]),
                        Session["GradeLevel"].ToString(),
                        EmployeeId,
                        Convert.ToInt16(Session["parentLevelId"]),
                        Convert.ToInt32(ddlDesignation.SelectedValue),
                        ddlGender.SelectedValue,Convert.ToInt64(EmpAutoID),1);

                    // With no rows, an alert is registered and the method returns. The finally
                    // block still runs, but ok is still false, so nothing opens.
                    if (dsEmp.Tables["Table"].Rows.Count == 0)
                    {
                        String Javascript = "<script language='javascript'>";
                        Javascript = Javascript + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');";
                        Javascript += "</script>";
                        Page.RegisterStartupScript("Display Message", Javascript);
                        return;
                    }
                }
                else if (rbtEarlyExit.Checked == true)
                {
                    // Early Exit runs the same pre-check through its own query, which takes the
                    // dates first and the swipe card as a separate argument; a missing Table
                    // counts as empty.
                    DataSet Dsemp = new DataSet();
                    Dsemp = rptEmp.SelectEarlyOutReportNew(dtFrom,
                        dtTo,
                        SwipeCard,
                        Convert.ToInt16(ddlShift.SelectedValue),
                        vstrEmpCode,
                        gStrLevel,
                        Convert.ToInt32(ddlEmpCatagory.SelectedValue),
                        Convert.ToInt32(ddlEmpType.SelectedValue),
                        Convert.ToString(Session["UserGroupName"]),
                        Session["GradeLevel"].ToString(),
                        EmployeeId,
                        Convert.ToInt16(Session["parentLevelId"]),
                        Convert.ToInt32(ddlDesignation.SelectedValue),
                        ddlGender.SelectedValue,1);




                    if (Dsemp.Tables["Table"] == null || Dsemp.Tables["Table"].Rows.Count == 0)
                    {
                        String Javascript = "<script language='javascript'>";
                        Javascript = Javascript + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');";
                        Javascript += "</script>";
                        Page.RegisterStartupScript("Display Message", Javascript);
                        return;
                    }
                }
                // Reached for every report type that passed its check. The parent level id is kept
                // as text for the grid redirects, and Session Path gets the server path of the
                // report file named by the rptLateEntry resource.
                ParenetLevelid = (Convert.ToInt16(Session["parentLevelId"])).ToString();
                pageToOpen = "Normal";
                Session["Path"] = Server.MapPath(rm.GetString("rptLateEntry", ci));
                ok = true;
            }
        }
        catch (Exception ex)
        {
            // Any failure is traced and leaves ok false, so the finally block writes no redirect
            // or window script.
            ok = false;
            System.Diagnostics.Trace.TraceError(ex.ToString());
        }
        finally
        {
            // Normal output redirects to a grid page for Late Entry and Early Exit, and writes a
            // window.open script for All, Early Entry and Late Exit; graph output opens the
            // graphical view instead.
            if (rbtNormalReport.Checked)
            {
                string strJvaScript = "";

                if (ok == true)
                {
                    if (rbtlatein.Checked == true)
                    {
                        // Values are appended to the grid URL as they are, and the grid page reads
                        // them by the names listed here, so the names must stay in step with that
                        // page. Redirect ends the response, so nothing after it runs.
                        Response.Redirect("TA_UI_Report_LateInGrid.aspx?" +
                                           "EmpID=" + (EmployeeId) +
                                           "&ReportName=" + (ReportName) +
                                           "&From=" + (dtFrom) + "&To=" + (dtTo) +
                                           "&EmpName=" + (vstrEmpCode) +
                                           "&Shift=" + (Convert.ToInt16(ddlShift.SelectedValue)) +
                                           "&ReportType=" + (pageToOpen) +
                                           "&employeeCategory=" + Convert.ToInt32(ddlEmpCatagory.SelectedValue) +
                                           "&employeeType=" + Convert.ToInt32(ddlEmpType.SelectedValue) +
                                           "&ParentLevelid=" + ParenetLevelid +
                                           "&userGroupName=" + (Convert.ToString(Session["UserGroupName"])) +
                                           "&gradeLevel=" + (Session["GradeLevel"].ToString()) +
                                           "&SwipeCard=" + (EmployeeId) +
                                           "&Designation=" + Convert.ToInt32(ddlDesignation.SelectedValue) +
                                           "&Gender=" + (ddlGender.SelectedValue) +
                                           "&EmpAutoID=" + Convert.ToInt64(EmpAutoID));
                    }
                    else if ((ok == true) && rbtEarlyExit.Checked == true)
                    {
                        // The Early Exit grid gets the swipe card as EmpID and receives no
                        // EmpAutoID.
                        Response.Redirect("TA_UI_Report_EarlyExitGrid.aspx?" +
                                           "EmpID=" + (SwipeCard) +
                                           "&From=" + (dtFrom) + "&To=" + (dtTo) +
                                           "&EmpName=" + (vstrEmpCode) +
                                           "&Shift=" + (Convert.ToInt16(ddlShift.SelectedValue)) +
                                           "&employeeCategory=" + Convert.ToInt32(ddlEmpCatagory.SelectedValue) +
                                           "&employeeType=" + Convert.ToInt32(ddlEmpType.SelectedValue) +
                                           "&ParentLevelId=" + ParenetLevelid +
                                           "&userGroupName=" + (Convert.ToString(Session["UserGroupName"])) +
                                           "&gradeLevel=" + (Session["GradeLevel"].ToString()) +
                                           "&ReportType=" + (pageToOpen) +
                                           "&SwipeCard=" + (EmployeeId) +
                                           "&Designation=" + Convert.ToInt32(ddlDesignation.SelectedValue) +
                                           "&Gender=" + (ddlGender.SelectedValue));
                    }
                    else if ((ok == true) && rbtAll.Checked == true)
                    {
                        // For All, the script opens the report viewer with ReportName=Exception in
                        // a new 1000 by 600 window. Text from Response.Write lands ahead of the
                        // page's own markup, so the DOCTYPE and compatibility meta are the first
                        // things the browser receives, followed by the script. Free-text values go
                        // through ScriptUrlValue; the ids are plain numbers.
                        strJvaScript += "<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>";
                        strJvaScript += "<meta http-equiv='X-UA-Compatible' content='IE=edge' />";
                        strJvaScript += "<script language='javascript'>";
                        strJvaScript += "window.open('TA_UI_Report_ReportViewer.aspx?ReportName=Exception" +
                                        "&dtFrom=" + ScriptUrlValue(dtFrom) + "&dtTo=" + ScriptUrlValue(dtTo) +
                                        "&empid=" + ScriptUrlValue(SwipeCard) + "&shft=" + (Convert.ToInt16(ddlShift.SelectedValue)) +
                                        "&EmpName=" + ScriptUrlValue(vstrEmpCode) +
                                        "&Level=" + ScriptUrlValue(gStrLevel) +
                                        "&EmpCategory=" + (Convert.ToInt32(ddlEmpCatagory.SelectedValue)) +
                                        "&EmpType=" + (Convert.ToInt32(ddlEmpType.SelectedValue)) +
                                        "&ParentLevelId=" + (Convert.ToInt16(Session["parentLevelId"])).ToString() +
                                        "&UserGroupName=" + ScriptUrlValue(Convert.ToString(Session["UserGroupName"])) +
                                        "&GradeLevel=" + ScriptUrlValue(Session["GradeLevel"].ToString()) +
                                        "&SwipeCard=" + ScriptUrlValue(EmployeeId) +
                                        "&Designation=" + Convert.ToInt32(ddlDesignation.SelectedValue)
                                        + "&Gender=" + ScriptUrlValue(ddlGender.SelectedValue) + "'" + ",''" +
                                        ",'left=10px, top=60px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                        strJvaScript += "</script>";
                        Response.Write(strJvaScript);
                    }
                    else if ((ok == true) && rbtEarlyEntry.Checked == true)
                    {
                        strJvaScript += "<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>";
                        strJvaScript += "<meta http-equiv='X-UA-Compatible' content='IE=edge' />";
                        strJvaScript += "<script language='javascript'>";
                        // Early Entry sends empName, the raw text of the name box, instead of the
                        // quote-doubled vstrEmpCode, and adds Normal carrying the output mode.
                        strJvaScript += "window.open('TA_UI_Report_ReportViewer.aspx?ReportName=EarlyEntry" +
                                        "&dtFrom=" + ScriptUrlValue(dtFrom) + "&dtTo=" + ScriptUrlValue(dtTo) +
                                        "&empid=" + ScriptUrlValue(SwipeCard) + "&shft=" + (Convert.ToInt16(ddlShift.SelectedValue)) +
                                        "&EmpName=" + ScriptUrlValue(empName) +
                                        "&Level=" + ScriptUrlValue(gStrLevel) +
                                        "&EmpCategory=" + (Convert.ToInt32(ddlEmpCatagory.SelectedValue)) +
                                        "&EmpType=" + (Convert.ToInt32(ddlEmpType.SelectedValue)) +
                                        "&ParentLevelId=" + (Convert.ToInt16(Session["parentLevelId"])) +
                                        "&UserGroupName=" + ScriptUrlValue(Convert.ToString(Session["UserGroupName"])) +
                                        "&GradeLevel=" + ScriptUrlValue(Session["GradeLevel"].ToString()) +
                                        "&Normal=" + ScriptUrlValue(pageToOpen) +
                                        "&SwipeCard=" + ScriptUrlValue(EmployeeId) +
                                        "&Designation=" + Convert.ToInt32(ddlDesignation.SelectedValue)
                                        + "&Gender=" + ScriptUrlValue(ddlGender.SelectedValue) + "'" + ",''" +
                                        ",'left=10px, top=60px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                        strJvaScript += "</script>";
                        Response.Write(strJvaScript);
                    }
                    else if ((ok == true) && rbtLateExit.Checked == true)
                    {
                        strJvaScript += "<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>";
                        strJvaScript += "<meta http-equiv='X-UA-Compatible' content='IE=edge' />";
                        strJvaScript += "<script language='javascript'>";
                        // Late Exit uses the same viewer and parameters as All, with
                        // ReportName=LateExit.
                        strJvaScript += "window.open('TA_UI_Report_ReportViewer.aspx?ReportName=LateExit" +
                                        "&dtFrom=" + ScriptUrlValue(dtFrom) + "&dtTo=" + ScriptUrlValue(dtTo) +
                                        "&empid=" + ScriptUrlValue(SwipeCard) + "&shft=" + (Convert.ToInt16(ddlShift.SelectedValue)) +
                                        "&EmpName=" + ScriptUrlValue(vstrEmpCode) +
                                        "&Level=" + ScriptUrlValue(gStrLevel) +
                                        "&EmpCategory=" + (Convert.ToInt32(ddlEmpCatagory.SelectedValue)) +
                                        "&EmpType=" + (Convert.ToInt32(ddlEmpType.SelectedValue)) +
                                        "&ParentLevelId=" + (Convert.ToInt16(Session["parentLevelId"])).ToString() +
                                        "&UserGroupName=" + ScriptUrlValue(Convert.ToString(Session["UserGroupName"])) +
                                        "&GradeLevel=" + ScriptUrlValue(Session["GradeLevel"].ToString()) +
                                        "&SwipeCard=" + ScriptUrlValue(EmployeeId) +
                                        "&Designation=" + Convert.ToInt32(ddlDesignation.SelectedValue)
                                        + "&Gender=" + ScriptUrlValue(ddlGender.SelectedValue) + "'" + ",''" +
                                        ",'left=10px, top=60px, width=1000px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                        strJvaScript += "</script>";
                        Response.Write(strJvaScript);
                    }

                }
            }
            else
            {
                //For Graph Report
                DataTable dtHeader = new DataTable();
                // The header name comes from the level header table only when a parent level is
                // selected; otherwise it stays empty.
                if (Convert.ToInt16(Session["parentLevelId"]) != 0)
                {
                    dtHeader = rptEmp.getHeader(Convert.ToInt16(Session["parentLevelId"]));
                }
                String strHeader = "";
                if (dtHeader.Rows.Count > 0)
                {
                    strHeader = Convert.ToString(dtHeader.Rows[0][0]);
                }
                else
                {
                    strHeader = "";
                }

                if (ok == true)
                {
                    if (rbtlatein.Checked == true)
                    {
                        String strJvaScript = "";
                        strJvaScript += "<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>";
                        strJvaScript += "<meta http-equiv='X-UA-Compatible' content='IE=edge' />";
                        strJvaScript += "<script language='javascript'>";
                        // The graph view gets the dates as typed in the boxes rather than the
                        // converted values, the swipe card from txtSwipeCard with quotes doubled,
                        // and the level header name. Its window is 1200 wide.
                        strJvaScript += "window.open('TA_UI_Report_Graphical_View.aspx?ReportName=LateEntry" +
                                        "&dtFrom=" + ScriptUrlValue(Convert.ToString(txtFromDate.Text)) + "&dtTo=" + ScriptUrlValue(Convert.ToString(txtToDate.Text)) +
                                        "&empid=" + ScriptUrlValue(SwipeCard) + "&shft=" + (Convert.ToInt16(ddlShift.SelectedValue)) +
                                        "&EmpName=" + ScriptUrlValue(Convert.ToString(vstrEmpCode)) +
                                        "&Level=" + ScriptUrlValue(gStrLevel) +
                                        "&EmpCategory=" + (Convert.ToInt32(ddlEmpCatagory.SelectedValue)) +
                                        "&EmpType=" + (Convert.ToInt32(ddlEmpType.SelectedValue)) +
                                        "&ParentLevelId=" + (Convert.ToInt16(Session["parentLevelId"])) +
                                        "&UserGroupName=" + ScriptUrlValue(Convert.ToString(Session["UserGroupName"])) +
                                        "&GradeLevel=" + ScriptUrlValue(Convert.ToString(Session["GradeLevel"])) +
                                        "&SwipeCard=" + ScriptUrlValue(Convert.ToString(txtSwipeCard.Text).Trim().Replace("'", "''")) +
                                        "&Designation=" + Convert.ToInt32(ddlDesignation.SelectedValue)
                                        + "&Gender=" + ScriptUrlValue(ddlGender.SelectedValue) +
                                        "&ReportHeaderName=" + ScriptUrlValue(strHeader) + "'" + ",''" +
                                        ",'left=10px, top=60px, width=1200px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                        strJvaScript += "</script>";
                        Response.Write(strJvaScript);
                    }
                    else if ((ok == true) && rbtEarlyExit.Checked == true)
                    {
                        String strJvaScript = "";
                        strJvaScript += "<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>";
                        strJvaScript += "<meta http-equiv='X-UA-Compatible' content='IE=edge' />";
                        strJvaScript += "<script language='javascript'>";
                        // The Early Exit graph takes the same parameters as Late Entry, with
                        // ReportName=EarlyExit.
                        strJvaScript += "window.open('TA_UI_Report_Graphical_View.aspx?ReportName=EarlyExit" +
                                        "&dtFrom=" + ScriptUrlValue(Convert.ToString(txtFromDate.Text)) + "&dtTo=" + ScriptUrlValue(Convert.ToString(txtToDate.Text)) +
                                        "&empid=" + ScriptUrlValue(SwipeCard) + "&shft=" + (Convert.ToInt16(ddlShift.SelectedValue)) +
                                        "&EmpName=" + ScriptUrlValue(vstrEmpCode) +
                                        "&Level=" + ScriptUrlValue(gStrLevel) +
                                        "&EmpCategory=" + (Convert.ToInt32(ddlEmpCatagory.SelectedValue)) +
                                        "&EmpType=" + (Convert.ToInt32(ddlEmpType.SelectedValue)) +
                                        "&ParentLevelId=" + (Convert.ToInt16(Session["parentLevelId"])) +
                                        "&UserGroupName=" + ScriptUrlValue(Convert.ToString(Session["UserGroupName"])) +
                                        "&GradeLevel=" + ScriptUrlValue(Convert.ToString(Session["GradeLevel"])) +
                                        "&SwipeCard=" + ScriptUrlValue(Convert.ToString(txtSwipeCard.Text).Trim().Replace("'", "''")) +
                                        "&Designation=" + Convert.ToInt32(ddlDesignation.SelectedValue)
                                        + "&Gender=" + ScriptUrlValue(ddlGender.SelectedValue) +
                                        "&ReportHeaderName=" + ScriptUrlValue(strHeader) + "'" + ",''" +
                                        ",'left=10px, top=60px, width=1200px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                        strJvaScript += "</script>";
                        Response.Write(strJvaScript);
                    }
                    else if ((ok == true) && rbtEarlyEntry.Checked == true)
                    {
                        String strJvaScript = "";
                        strJvaScript += "<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>";
                        strJvaScript += "<meta http-equiv='X-UA-Compatible' content='IE=edge' />";
                        strJvaScript += "<script language='javascript'>";
                        // The Early Entry graph likewise, with ReportName=EarlyEntry and the
                        // quote-doubled name.
                        strJvaScript += "window.open('TA_UI_Report_Graphical_View.aspx?ReportName=EarlyEntry" +
                                        "&dtFrom=" + ScriptUrlValue(Convert.ToString(txtFromDate.Text)) + "&dtTo=" + ScriptUrlValue(Convert.ToString(txtToDate.Text)) +
                                        "&empid=" + ScriptUrlValue(SwipeCard) + "&shft=" + (Convert.ToInt16(ddlShift.SelectedValue)) +
                                        "&EmpName=" + ScriptUrlValue(vstrEmpCode) +
                                        "&Level=" + ScriptUrlValue(gStrLevel) +
                                        "&EmpCategory=" + (Convert.ToInt32(ddlEmpCatagory.SelectedValue)) +
                                        "&EmpType=" + (Convert.ToInt32(ddlEmpType.SelectedValue)) +
                                        "&ParentLevelId=" + (Convert.ToInt16(Session["parentLevelId"])) +
                                        "&UserGroupName=" + ScriptUrlValue(Convert.ToString(Session["UserGroupName"])) +
                                        "&GradeLevel=" + ScriptUrlValue(Convert.ToString(Session["GradeLevel"])) +
                                        "&SwipeCard=" + ScriptUrlValue(Convert.ToString(txtSwipeCard.Text).Trim().Replace("'", "''")) +
                                        "&Designation=" + Convert.ToInt32(ddlDesignation.SelectedValue)
                                        + "&Gender=" + ScriptUrlValue(ddlGender.SelectedValue) +
                                        "&ReportHeaderName=" + ScriptUrlValue(strHeader) + "'" + ",''" +
                                        ",'left=10px, top=60px, width=1200px, height=600px, scrollbars=yes, status=no, resizable=yes');";
                        strJvaScript += "</script>";
                        Response.Write(strJvaScript);
                    }
                }
            }
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Filters are stored only for a valid page; the locals declared here are separate from
            // the fields of the same names.
            if (Page.IsValid)
            {
                var empName = string.Empty;
                var SwipeCard = "";
                var gStrLevel = string.Empty;
                if (intIndividualUser >= 1)// For Individual Login
                {
                    empName = string.Empty;
                    gStrLevel = string.Empty;
                    // Individual users save their own code from session, with no name and no
                    // level.
                    SwipeCard = Session["EmployeeCodeId"].ToString();

                }
                else//Super Admin
                {
                    empName = txtEmployeeName.Text.ToString();
                    SwipeCard = txtEmployeeId.Text.Trim().ToString();
                    // The quote-doubled name replaces the plain one read just before, matching how
                    // Page_Load undoes the doubling when restoring.
                    empName = txtEmployeeName.Text.Replace("'", "''");
                    gStrLevel = rptcommon.getNodes(Convert.ToInt16(Session["parentLevelId"]), Convert.ToString(Session["LevelRights"]));
                    // Commas in the level string, name and code become tildes, because the saved
                    // filters form one comma-separated list. For example, 'Doe, John' is saved as
                    // 'Doe~ John', and Page_Load turns it back into 'Doe, John'.
                    if (gStrLevel.Contains(","))
                    {
                        gStrLevel = gStrLevel.Replace(",", "~");
                    }
                    if (empName.Contains(","))
                    {
                        empName = empName.Replace(",", "~");
                    }
                    if (SwipeCard.Contains(","))
                    {
                        SwipeCard = SwipeCard.Replace(",", "~");
                    }
                }

                System.Text.StringBuilder hdnFilters = new System.Text.StringBuilder();
                string a_strReportType = "";
                // Each report type writes its pairs in its own order, and Page_Load restores them
                // by position, so adding, removing or reordering a pair here means changing the
                // indexes read there. The dates are written as the tokens Duration_From and
                // Duration_To, not as the typed dates.
                if (rbtlatein.Checked == true)
                {
                    a_strReportType = "LateEntry";
                    Session["LateReportName"] = "LateEntry";
                    hdnFilters.Append("@EmployeeID=" + SwipeCard + ",");
                    // Late Entry and Early Exit save LevelID as 0; the other types save the level
                    // string.
                    hdnFilters.Append("@LevelID=" + 0 + ",");
                    hdnFilters.Append("@FromDate= Duration_From ,");
                    hdnFilters.Append("@ToDate= Duration_To ,");
                    hdnFilters.Append("@EmployeeName=" + empName + ",");
                    hdnFilters.Append("@shift=" + ddlShift.SelectedValue + ",");
                    hdnFilters.Append("@EmployeeCategory=" + ddlEmpCatagory.SelectedValue + ",");
                    hdnFilters.Append("@EmployeeType=" + ddlEmpType.SelectedValue + ",");
                    hdnFilters.Append("@UserGroupName=" + Convert.ToString(Session["UserGroupName"]) + ",");
                    hdnFilters.Append("@GradeLevel=" + Session["GradeLevel"].ToString() + ",");
                    hdnFilters.Append("@EmpSwipeCard=" + EmployeeId + ",");
                    hdnFilters.Append("@ParentId=" + Convert.ToInt32(Session["parentLevelId"]).ToString() + ",");
                    hdnFilters.Append("@DesignationID=" + ddlDesignation.SelectedValue + ",");
                    hdnFilters.Append("@Gender=" + ddlGender.SelectedValue + ",");
                    // The export type is saved as 1 and EmpAutoId as 0 rather than the session
                    // value.
                    hdnFilters.Append("@ExportType=" + 1 + ",");
                    hdnFilters.Append("@EmpAutoId="+0);
                }
                else if (rbtEarlyExit.Checked == true)
                {
                    a_strReportType = "EarlyExit";
                    Session["LateReportName"] = "EarlyExit";
                    hdnFilters.Append("@fromDat= Duration_From ,");
                    hdnFilters.Append("@ToDat= Duration_To ,");
                    hdnFilters.Append("@empId=" + SwipeCard + ",");
                    hdnFilters.Append("@shift=" + ddlShift.SelectedValue + ",");
                    hdnFilters.Append("@EmployeeName=" + empName + ",");
                    hdnFilters.Append("@LevelID=" + 0 + ",");
                    hdnFilters.Append("@EmployeeCategory=" + ddlEmpCatagory.SelectedValue + ",");
                    hdnFilters.Append("@EmployeeType=" + ddlEmpType.SelectedValue + ",");
                    hdnFilters.Append("@UserGroupName=" + Convert.ToString(Session["UserGroupName"]) + ",");
                    hdnFilters.Append("@GradeLevel=" + Session["GradeLevel"].ToString() + ",");
                    hdnFilters.Append("@EmpSwipeCard=" + EmployeeId + ",");
                    hdnFilters.Append("@ParentId=" + Convert.ToInt32(Session["parentLevelId"]).ToString() + ",");
                    hdnFilters.Append("@DesignationID=" + ddlDesignation.SelectedValue + ",");
                    hdnFilters.Append("@ExportType=" + 1 + ",");
                    hdnFilters.Append("@Gender=" + ddlGender.SelectedValue);
                }
                else if (rbtEarlyEntry.Checked == true)
                {
                    a_strReportType = "EarlyEntry";
                    Session["LateReportName"] = "EarlyEntry";
                    hdnFilters.Append("@FromDate= Duration_From ,");
                    hdnFilters.Append("@ToDate= Duration_To ,");
                    hdnFilters.Append("@EmployeeID=" + SwipeCard + ",");
                    hdnFilters.Append("@shift=" + ddlShift.SelectedValue + ",");
                    hdnFilters.Append("@EmployeeName=" + empName + ",");
                    hdnFilters.Append("@LevelID=" + gStrLevel + ",");
                    hdnFilters.Append("@EmployeeCategory=" + ddlEmpCatagory.SelectedValue + ",");
                    hdnFilters.Append("@EmployeeType=" + ddlEmpType.SelectedValue + ",");
                    hdnFilters.Append("@UserGroupName=" + Convert.ToString(Session["UserGroupName"]) + ",");
                    hdnFilters.Append("@GradeLevel=" + Session["GradeLevel"].ToString() + ",");
                    hdnFilters.Append("@EmpSwipeCard=" + EmployeeId + ",");
                    // Early Entry saves a fixed designation 0 and gender Both instead of the
                    // dropdown values.
                    hdnFilters.Append("@DesignationID=" + 0 + ",");
                    hdnFilters.Append("@Gender=" + "Both" + ",");
                    hdnFilters.Append("@ExportType=" + 1 + ",");
                    hdnFilters.Append("@ParentId=" + Convert.ToInt32(Session["parentLevelId"]));
                }
                else if (rbtLateExit.Checked == true)
                {
                    a_strReportType = "LateExit";
                    Session["LateReportName"] = "LateExit";
                    hdnFilters.Append("@fromDat= Duration_From ,");
                    hdnFilters.Append("@ToDat= Duration_To ,");
                    hdnFilters.Append("@EmployeeId=" + SwipeCard + ",");
                    hdnFilters.Append("@shift=" + ddlShift.SelectedValue + ",");
                    hdnFilters.Append("@EmployeeName=" + empName + ",");
                    hdnFilters.Append("@LevelID= " + gStrLevel + ",");
                    hdnFilters.Append("@EmployeeCategory=" + ddlEmpCatagory.SelectedValue + ",");
                    hdnFilters.Append("@EmployeeType=" + ddlEmpType.SelectedValue + ",");
                    hdnFilters.Append("@UserGroupName=" + Convert.ToString(Session["UserGroupName"]) + ",");
                    hdnFilters.Append("@GradeLevel=" + Session["GradeLevel"].ToString() + ",");
                    hdnFilters.Append("@EmpSwipeCard=" + EmployeeId + ",");
                    hdnFilters.Append("@ParentId=" + Convert.ToInt32(Session["parentLevelId"]).ToString() + ",");
                    hdnFilters.Append("@DesignationID=" + ddlDesignation.SelectedValue + ",");
                    hdnFilters.Append("@Gender=" + ddlGender.SelectedValue);
                }
                else
                {
                    // With none of the four specific types checked, the All list is written; it
                    // has no ExportType pair.
                    a_strReportType = "All";
                    Session["LateReportName"] = "All";
                    hdnFilters.Append("@FromDate= Duration_From ,");
                    hdnFilters.Append("@ToDate= Duration_To ,");
                    hdnFilters.Append("@EmployeeID=" + SwipeCard + ",");
                    hdnFilters.Append("@shift=" + ddlShift.SelectedValue + ",");
                    hdnFilters.Append("@EmployeeName=" + empName + ",");
                    hdnFilters.Append("@LevelID= " + gStrLevel + ",");
                    hdnFilters.Append("@EmployeeCategory=" + ddlEmpCatagory.SelectedValue + ",");
                    hdnFilters.Append("@EmployeeType=" + ddlEmpType.SelectedValue + ",");
                    hdnFilters.Append("@UserGroupName=" + Convert.ToString(Session["UserGroupName"]) + ",");
                    hdnFilters.Append("@GradeLevel=" + Session["GradeLevel"].ToString() + ",");
                    hdnFilters.Append("@EmpSwipeCard=" + EmployeeId + ",");
                    hdnFilters.Append("@ParentId=" + Convert.ToInt32(Session["parentLevelId"]).ToString() + ",");
                    hdnFilters.Append("@DesignationID=" + ddlDesignation.SelectedValue +","); 
                    hdnFilters.Append("@Gender=" + ddlGender.SelectedValue);
                }

                // Session keeps the StringBuilder object; Page_Load turns it back into text with
                // Convert.ToString the next time the popup opens.
                Session["hdnReportFilters"] = string.Empty;
                Session["hdnReportFilters"] = hdnFilters;
                // The script writes the filters, parent level and report type into hidden fields
                // of the top parent window, found by their generated client ids, then hides the
                // parent's myModalReport dialog. Only the filter text is JavaScript-encoded; the
                // level is a number and the report type is one of five fixed words.
                string strJvaScript = "<script language=\"javascript\">";
                strJvaScript += "{window.top.parent.document.getElementById('ctl00_BodyContentPH_hdnFilters').value='"
                    + HttpUtility.JavaScriptStringEncode(hdnFilters.ToString()) + "'; window.top.parent.document.getElementById('ctl00_BodyContentPH_hdnCompanyId').value='" +
                        Convert.ToInt32(Session["parentLevelId"]).ToString() + "';window.top.parent.document.getElementById('ctl00_BodyContentPH_hdnReportType').value='" +
                        a_strReportType + "'}";
                strJvaScript += "parent.$('#myModalReport').modal('hide');";
                strJvaScript += "</script>";
                Response.Write(strJvaScript);
            }
        }
        catch
        {

        }
    }
    #endregion
    #region Close popup

    protected void btnBack_Click(object sender, EventArgs e)
    {

        // Closes the parent's modal without saving anything; as a startup script it runs once the
        // returned page has loaded.
        string strJvaScript = "<script language='javascript'>";
        strJvaScript += "parent.$('#myModalReport').modal('hide');";
        strJvaScript += "</script>";
        Page.RegisterStartupScript("close report window", strJvaScript);

    }
    #endregion
    #region Export to Excel
    /// <summary>
    /// btn_Export_Click event is used to export the selected exception report to Excel
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btn_Export_Click(object sender, EventArgs e)
    {
        try
        {
            DataSet dsEmp = new DataSet();
            // EmpAutoID follows the same ReportsBasedOn rule as in the View handler.
            string EmpAutoID = "0";

            if (Page.IsValid)
            {
                if (Session["ReportsBasedOn"] != null)
                {
                    if (Convert.ToString(Session["ReportsBasedOn"]) == "False")
                    {
                        EmpAutoID = "0";
                    }
                    else
                    {
                        EmpAutoID = Convert.ToString(Session["EmpAutoID"]);
                    }
                }
                
                // The shift id, with 0 for All, is reused by the Early Entry and Late Exit
                // queries.
                int shiftName = Convert.ToInt16(ddlShift.SelectedValue);
                String vstrFromdate = "";
                String vstrToDate = "";
                // The dates converted in Page_Load are used, or empty strings when a box is empty.
                if (txtFromDate.Text != "")
                {
                    vstrFromdate = strFromdate;
                }

                if (txtToDate.Text != "")
                {
                    vstrToDate = strTodate;
                }
                
                string strEmployeeName;
                string strEmpCode = string.Empty;
                string Levelrights = string.Empty;
                // For individual users, strEmployeeName holds the session employee code, not a
                // name. It is the employee argument for the Early Exit, Early Entry and Late Exit
                // queries, while Late Entry uses EmployeeId.
                if (intIndividualUser >= 1)// For Individual Login
                {
                    strEmployeeName = string.Empty;
                    string strName = string.Empty;
                    Levelrights = string.Empty;
                    strEmployeeName = Convert.ToString(Session["EmployeeCodeId"]);
                    EmployeeId = Convert.ToString(Session["EmployeeCodeId"]);
                }
                else
                {
                    string strName = Convert.ToString(txtEmployeeName.Text);
                    // Otherwise the trimmed code box feeds both strEmployeeName and EmployeeId,
                    // strEmpCode carries the quote-doubled name, and the level string comes from
                    // getNodes.
                    strEmployeeName = Convert.ToString(txtEmployeeId.Text).Trim();
                    EmployeeId = Convert.ToString(txtEmployeeId.Text).Trim();
                    strEmpCode = txtEmployeeName.Text.Replace("'", "''");
                    Levelrights = rptcommon.getNodes(Convert.ToInt16(Session["parentLevelId"]), Convert.ToString(Session["LevelRights"]));

                }

                
                // Each report type is queried with its own argument order. An empty result shows
                // the no-record alert and returns without a file, so ExportExcel always receives
                // at least one row.
                if (rbtlatein.Checked == true)
                {
                    dsEmp = rptEmp.SelectLateInstanceReport(
                       EmployeeId,
                        Levelrights,
                        vstrFromdate,
                        vstrToDate,
                        strEmpCode,
                        Convert.ToInt16(ddlShift.SelectedValue),
                        Convert.ToInt32(ddlEmpCatagory.SelectedValue),
                        Convert.ToInt32(ddlEmpType.SelectedValue),
                        Convert.ToString(Session["UserGroupName"]),
                        Session["GradeLevel"].ToString(),
                        EmployeeId,
                        Convert.ToInt16(Session["parentLevelId"]),
                        Convert.ToInt32(ddlDesignation.SelectedValue),
                        ddlGender.SelectedValue
                        , Convert.ToInt64(EmpAutoID), 1);

                    if (dsEmp.Tables["Table"].Rows.Count == 0)
                    {
                        string Javascript = "<script language='javascript'>";
                        Javascript = Javascript + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');";
                        Javascript += "</script>";
                        Page.RegisterStartupScript("Display Message", Javascript);
                        return;
                    }
                    // ExportExcel writes the workbook straight to the response and ends it.
                    ExportExcel(dsEmp);
                }
                else if (rbtEarlyExit.Checked == true)
                {
                    DataSet Dsemp = new DataSet();
                    Dsemp = rptEmp.SelectEarlyOutReportNew(vstrFromdate,
                        vstrToDate,
                        strEmployeeName,
                        Convert.ToInt16(ddlShift.SelectedValue),
                        strEmpCode,
                        Levelrights,
                        Convert.ToInt32(ddlEmpCatagory.SelectedValue),
                        Convert.ToInt32(ddlEmpType.SelectedValue),
                        Convert.ToString(Session["UserGroupName"]),
                        Session["GradeLevel"].ToString(),
                        EmployeeId,
                        Convert.ToInt16(Session["parentLevelId"]),
                        Convert.ToInt32(ddlDesignation.SelectedValue),
                        ddlGender.SelectedValue,1);




                    if (Dsemp.Tables["Table"] == null || Dsemp.Tables["Table"].Rows.Count == 0)
                    {
                        string Javascript = "<script language='javascript'>";
                        Javascript = Javascript + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');";
                        Javascript += "</script>";
                        Page.RegisterStartupScript("Display Message", Javascript);
                        return;
                    }
                    ExportExcel(Dsemp);
                }
                else if (rbtEarlyEntry.Checked == true)
                {
                    DataSet Dsemp = new DataSet();
                    // Early Entry and Late Exit are checked through Tables[0] instead of the table
                    // named Table.
                    Dsemp = rptEmp.SelectEarlyEntryReport(
                        strEmployeeName,
                        Levelrights,
                        vstrFromdate,
                        vstrToDate,
                        strEmpCode,
                        shiftName,
                        Convert.ToInt32(ddlEmpCatagory.SelectedValue),
                        Convert.ToInt32(ddlEmpType.SelectedValue),
                        Convert.ToString(Session["UserGroupName"]),
                        Session["GradeLevel"].ToString(),
                        EmployeeId,
                        Convert.ToInt16(Session["parentLevelId"]),
                        Convert.ToInt32(ddlDesignation.SelectedValue),
                        ddlGender.SelectedValue
                        , 1);

                    if (Dsemp.Tables[0] == null || Dsemp.Tables[0].Rows.Count == 0)
                    {
                        string Javascript = "<script language='javascript'>";
                        Javascript = Javascript + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');";
                        Javascript += "</script>";
                        Page.RegisterStartupScript("Display Message", Javascript);
                        return;
                    }
                    ExportExcel(Dsemp);
                }
                else if (rbtLateExit.Checked == true)
                {
                    dsEmp = new DataSet();
                    // The Late Exit query takes no trailing export flag.
                    dsEmp = rptEmp.SelectLateExit(
                        vstrFromdate,
                        vstrToDate,
                        strEmployeeName,
                        shiftName,
                        strEmpCode,
                        Levelrights,
                        Convert.ToInt32(ddlEmpCatagory.SelectedValue),
                        Convert.ToInt32(ddlEmpType.SelectedValue),
                        Convert.ToString(Session["UserGroupName"]),
                        Convert.ToString(Session["GradeLevel"]),
                          EmployeeId,
                          Convert.ToInt16(Session["parentLevelId"]),
                        Convert.ToInt32(ddlDesignation.SelectedValue),
                        ddlGender.SelectedValue );
                    if (dsEmp.Tables[0] == null || dsEmp.Tables[0].Rows.Count == 0)
                    {
                        string Javascript = "<script language='javascript'>";
                        Javascript = Javascript + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');";
                        Javascript += "</script>";
                        Page.RegisterStartupScript("Display Message", Javascript);
                        return;
                    }
                    ExportExcel(dsEmp);
                }
            }
        }
        catch (Exception ex)
        {
            // Failures are written to the trace log and no file is sent.
            System.Diagnostics.Trace.TraceError(ex.ToString());
        }
    }
    #endregion

    protected void ExportExcel(DataSet dsEmp)
    {
        // HSSF writes the binary .xls format, which matches the .xls file name and the ms-excel
        // content type set at the end.
        var workbook = new NPOI.HSSF.UserModel.HSSFWorkbook();
        DataTable dtHeader = new DataTable();
        // The level header row appears only when a parent level is selected and the lookup returns
        // a row.
        if (Convert.ToInt16(Session["parentLevelId"]) != 0)
        {
            dtHeader = rptEmp.getHeader(Convert.ToInt16(Session["parentLevelId"]));
        }

        // The checked report type fixes the sheet name, the file prefix and the last column index
        // used by every merge and style loop below.
        if (rbtlatein.Checked == true)
        {
            SheetName = "Late Entry Report";
            ReportName = "LateEntryReport";
            Cellvalcount = 11;
        }
        else if (rbtEarlyExit.Checked == true)
        {
            SheetName = "Early Exit Report";
            ReportName = "EarlyExitReport";
            Cellvalcount = 11;
           
        }
        else if (rbtEarlyEntry.Checked == true)
        {
            SheetName = "Early Entry Report";
            ReportName = "EarlyEntryReport";
            Cellvalcount = 10;

           
        }
        else if (rbtLateExit.Checked == true)
        {
            SheetName = "Late Exit Report";
            ReportName = "LateExitReport";
            Cellvalcount = 10;
            
        }

        string strDateformat1 = string.Empty;
        // A session ITimeFormat of exactly HH:mm gives 24-hour times; anything else gives 12-hour
        // times with AM or PM, so 14:05 prints as 02:05 PM.
        string strTimeformat = Session["ITimeFormat"].ToString();
        if (strTimeformat == "HH:mm")
        {
            strDateformat1 = "HH:mm";
        }
        else
        {
            strDateformat1 = "hh:mm tt";
        }

        sheet = workbook.CreateSheet(SheetName);
        int row = 0;

        var rowvalue = sheet.CreateRow(row);

        // Three styles are built once per workbook. headerstyle is bold maroon 10-point on solid
        // white with thin borders, for column headers and subtotals; fontsize uses the same font
        // centred, for the title rows; style has thin borders only, for data cells.
        NPOI.HSSF.UserModel.HSSFFont fontstyle = (NPOI.HSSF.UserModel.HSSFFont)workbook.CreateFont();
        fontstyle.Boldweight = (short)NPOI.SS.UserModel.FontBoldWeight.Bold;
        fontstyle.Color = NPOI.SS.UserModel.IndexedColors.Maroon.Index;
        fontstyle.FontHeightInPoints = 10;

        NPOI.HSSF.UserModel.HSSFCellStyle headerstyle = (NPOI.HSSF.UserModel.HSSFCellStyle)workbook.CreateCellStyle();

        headerstyle.SetFont(fontstyle);
        headerstyle.FillForegroundColor = NPOI.SS.UserModel.IndexedColors.White.Index;
        headerstyle.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
        headerstyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
        headerstyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
        headerstyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
        headerstyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;

        NPOI.HSSF.UserModel.HSSFCellStyle fontsize = (NPOI.HSSF.UserModel.HSSFCellStyle)workbook.CreateCellStyle();
        fontsize.SetFont(fontstyle);

        //cell alignment
        fontsize.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;

        NPOI.HSSF.UserModel.HSSFCellStyle style = (NPOI.HSSF.UserModel.HSSFCellStyle)workbook.CreateCellStyle();
        style.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
        style.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
        style.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
        style.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;

        // With a header, row 0 holds the level header merged across columns 0 to Cellvalcount, and
        // the title moves down one row.
        if (dtHeader.Rows.Count > 0)
        {
            NPOI.SS.UserModel.ICell Header1 = rowvalue.CreateCell(0);
            Header1.SetCellValue(Convert.ToString(dtHeader.Rows[0][0]));
            sheet.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(row, row, 0, (Int16)Cellvalcount));
            rowvalue.GetCell(0).CellStyle = fontsize;
            row = row + 1;
            rowvalue = sheet.CreateRow(row);
        }
        NPOI.SS.UserModel.ICell Header = rowvalue.CreateCell(0);
        // The title uses the dates as typed, e.g. 'Late Entry Report From - <from> -  To - <to>',
        // merged across the same columns.
        Header.SetCellValue(SheetName + " From - " + Convert.ToString(txtFromDate.Text) + " -  To - " + Convert.ToString(txtToDate.Text));
        rowvalue.GetCell(0).CellStyle = fontsize;
        sheet.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(row, row, 0, (Int16)Cellvalcount));
        // One empty row follows the title, then the column headers. With a header row the layout
        // is: row 0 header, 1 title, 2 blank, 3 column names, data from row 4; without it,
        // everything shifts up one row.
        row = row + 1;
        rowvalue = sheet.CreateRow(row);
        row = row + 1;
        rowvalue = sheet.CreateRow(row);

        // Late Entry and Early Entry share this layout. They differ in the captions of columns 8
        // and 10, in Late Entry's extra Reason column 11, and in Early Entry reading earlyby and
        // earlyInMins instead of LateBy and LateInMins.
        if (rbtlatein.Checked == true || rbtEarlyEntry.Checked==true)

        {
            rowvalue.CreateCell(0).SetCellValue("Sl.No");
            rowvalue.CreateCell(1).SetCellValue("Employee ID");
            rowvalue.CreateCell(2).SetCellValue("Employee Name");
            rowvalue.CreateCell(3).SetCellValue("Level");
            rowvalue.CreateCell(4).SetCellValue("Designation");
            rowvalue.CreateCell(5).SetCellValue("Gender");
            rowvalue.CreateCell(6).SetCellValue("Date");
            rowvalue.CreateCell(7).SetCellValue("Shift Short Name");
            if (rbtEarlyEntry.Checked == true)
            {
                rowvalue.CreateCell(8).SetCellValue("Shift In Time");
                rowvalue.CreateCell(9).SetCellValue("Actual In Time");
                rowvalue.CreateCell(10).SetCellValue("Early by Hrs");
            }
            else
            {
                rowvalue.CreateCell(8).SetCellValue("Shift Start Time");
                rowvalue.CreateCell(9).SetCellValue("Actual In Time");
                rowvalue.CreateCell(10).SetCellValue("Late by Hrs");

            }
            if (rbtlatein.Checked==true)
            {
                rowvalue.CreateCell(11).SetCellValue("Reason");
            }

            
          



            // Styles cells 0 to Cellvalcount; every index in that range must have been created
            // above, which is why Early Entry uses 10 and Late Entry 11.
            for (int i = 0; i <= Cellvalcount; i++)
            {
                rowvalue.GetCell(i).CellStyle = headerstyle;
            }
            row = row + 1;
            // Rows are grouped by consecutive CardNo values. CardNo1 remembers the previous row's
            // employee, ExtraMins and NoofDays add up that employee's minutes and rows, and j
            // counts employees. Rows of one employee must come in one run, or that employee is
            // split into several groups.
            string CardNo1 = string.Empty;
            double ExtraMins = double.Parse("0");
            int j = 0;
            int NoofDays = 0;
            foreach (DataRow dr in dsEmp.Tables[0].Rows)
            {
                // A change of employee closes the previous group with a Sub Total row before the
                // current row is written. For example, rows A, A, B give A numbered 1, A blank, a
                // subtotal for A with 2 days, then B numbered 2, with B's subtotal written after
                // the loop.
                if (CardNo1 != string.Empty && CardNo1 != Convert.ToString(dr["CardNo"]))
                {
                    rowvalue = sheet.CreateRow(row);
                    rowvalue.CreateCell(9).SetCellValue("Sub Total");
                    rowvalue.GetCell(9).CellStyle = headerstyle;
                   

                    // Minutes become hours and minutes, and TotalHours is truncated to int so
                    // totals over a day keep counting hours. For example, 95 and 40 minutes give
                    // 135, printed as '02:15 ( 2 Days )'; 1500 minutes print as '25:00'.
                    result = TimeSpan.FromMinutes(ExtraMins);

                   
                        fromTimeString = result.ToString();
                  

                    rowvalue.CreateCell(10).SetCellValue(string.Format("{0:00}:{1:00}", (int)result.TotalHours, result.Minutes) + " ( " + NoofDays + " Days )");
                    rowvalue.GetCell(10).CellStyle = headerstyle;
                    // Late Entry gets an empty styled cell under Reason so the subtotal row's
                    // borders span every column.
                    if (rbtlatein.Checked == true)
                    {
                        rowvalue.CreateCell(11).SetCellValue("");

                        rowvalue.GetCell(11).CellStyle = headerstyle;
                    }
                    ExtraMins = double.Parse("0");
                    NoofDays = 0;
                    row = row + 1;
                }

                rowvalue = sheet.CreateRow(row);
                // The serial number appears only on the first row of each employee; later rows of
                // the same employee get an empty cell.
                if (CardNo1 == string.Empty || CardNo1 != Convert.ToString(dr["CardNo"]))
                {
                    j = j + 1;
                    rowvalue.CreateCell(0).SetCellValue(j);
                }
                else
                {
                    rowvalue.CreateCell(0).SetCellValue("");
                }
                rowvalue.CreateCell(1).SetCellValue(Convert.ToString(dr["CardNo"]));
                rowvalue.CreateCell(2).SetCellValue(Convert.ToString(dr["Employee Name"]));
                rowvalue.CreateCell(3).SetCellValue(Convert.ToString(dr["Level Name"]));
                rowvalue.CreateCell(4).SetCellValue(Convert.ToString(dr["Designation"]));
                rowvalue.CreateCell(5).SetCellValue(Convert.ToString(dr["Gender"]));
                rowvalue.CreateCell(6).SetCellValue(Convert.ToString(dr["Date"]));
                rowvalue.CreateCell(7).SetCellValue(Convert.ToString(dr["shift_shortName"]));
                
                // An empty or null time is copied as empty text. Any other value is parsed and
                // reformatted with the chosen time pattern, so a value that is not a date makes
                // Convert.ToDateTime throw.
                if (Convert.ToString(dr["Shift_StartTime"]) == string.Empty)
                {
                    rowvalue.CreateCell(8).SetCellValue((Convert.ToString(dr["Shift_StartTime"])));
                }
                else
                {
                    rowvalue.CreateCell(8).SetCellValue((Convert.ToDateTime(Convert.ToString(dr["Shift_StartTime"]))).ToString(strDateformat1));
                }

                if (Convert.ToString(dr["InTime"]) == string.Empty)
                {
                    rowvalue.CreateCell(9).SetCellValue(Convert.ToString(dr["InTime"]));
                }
                else
                {
                    rowvalue.CreateCell(9).SetCellValue((Convert.ToDateTime(Convert.ToString(dr["InTime"]))).ToString(strDateformat1));
                }
                if (rbtEarlyEntry.Checked==true)
                {
                    rowvalue.CreateCell(10).SetCellValue(Convert.ToString(dr["earlyby"]));
                }
                else
                {
                    rowvalue.CreateCell(10).SetCellValue(Convert.ToString(dr["LateBy"]));
                }
                if (rbtlatein.Checked == true)
                {
                    rowvalue.CreateCell(11).SetCellValue(Convert.ToString(dr["Reason"]));
                }
                if (rbtEarlyEntry.Checked == true)
                {
                    ExtraMins = ExtraMins + Convert.ToDouble(dr["earlyInMins"]);//in mins
                }
                else
                {
                    ExtraMins = ExtraMins + Convert.ToDouble(dr["LateInMins"]);//in mins
                }

                NoofDays = NoofDays + 1;
                CardNo1 = Convert.ToString(dr["CardNo"]);

                // Each data cell gets the bordered style, and the columns are resized to their
                // content after every row.
                for (int i = 0; i <= Cellvalcount; i++)
                {
                    rowvalue.GetCell(i).CellStyle = style;
                    sheet.AutoSizeColumn(i);
                }
                row = row + 1;
            }
            // The loop closes a group only when the employee changes, so the last employee's
            // subtotal is written here. Callers pass at least one row, so this total always has
            // content.
            rowvalue = sheet.CreateRow(row);
            rowvalue.CreateCell(9).SetCellValue("Sub Total");

            rowvalue.GetCell(9).CellStyle = headerstyle;

            result = TimeSpan.FromMinutes(ExtraMins);

            rowvalue.CreateCell(10).SetCellValue(string.Format("{0:00}:{1:00}", (int)result.TotalHours, result.Minutes) + " ( " + NoofDays + " Days )");
            rowvalue.GetCell(10).CellStyle = headerstyle;
            if (rbtlatein.Checked == true)
            {
                rowvalue.CreateCell(11).SetCellValue("");

                rowvalue.GetCell(11).CellStyle = headerstyle;
            }
            ExtraMins = double.Parse("0");
            NoofDays = 0;
            row = row + 1;
        }
        else if (rbtEarlyExit.Checked == true)
        {
            // Early Exit has a fixed twelve-column layout, groups by Employee_Code_Id and reads
            // its own column names, such as Employee_FirstName, LevelName, TitleName, shiftOut,
            // OutTime, EarlyOut and EarlyOutMins.
            rowvalue.CreateCell(0).SetCellValue("Sl.No");
            rowvalue.CreateCell(1).SetCellValue("Employee ID");
            rowvalue.CreateCell(2).SetCellValue("Employee Name");
            rowvalue.CreateCell(3).SetCellValue("Level");
            rowvalue.CreateCell(4).SetCellValue("Designation");
            rowvalue.CreateCell(5).SetCellValue("Gender");
            rowvalue.CreateCell(6).SetCellValue("Date");
            rowvalue.CreateCell(7).SetCellValue("Shift Short Name");
            rowvalue.CreateCell(8).SetCellValue("Shift Out Time");
            rowvalue.CreateCell(9).SetCellValue("Actual Shift Out Time");
            rowvalue.CreateCell(10).SetCellValue("Early by");
            rowvalue.CreateCell(11).SetCellValue("Reason");

            // The style loop uses the literal 11 rather than Cellvalcount, which is also 11 for
            // this report.
            for (int i = 0; i <= 11; i++)
            {
                rowvalue.GetCell(i).CellStyle = headerstyle;
                
            }
            row = row + 1;
            string CardNo1 = string.Empty;
            double ExtraMins = double.Parse("0");           
            int j = 0;
            int NoofDays = 0;
            foreach (DataRow dr in dsEmp.Tables[0].Rows)
            {
                // Same grouping rule as the Late Entry branch, keyed on Employee_Code_Id.
                if (CardNo1 != string.Empty && CardNo1 != Convert.ToString(dr["Employee_Code_Id"]))
                {
                    rowvalue = sheet.CreateRow(row);
                    rowvalue.CreateCell(9).SetCellValue("Sub Total");
                    rowvalue.GetCell(9).CellStyle = headerstyle;

                    result = TimeSpan.FromMinutes(ExtraMins);

                    rowvalue.CreateCell(10).SetCellValue(string.Format("{0:00}:{1:00}", (int)result.TotalHours, result.Minutes) + " ( " + NoofDays + " Days )");
                    rowvalue.GetCell(10).CellStyle = headerstyle;

                    rowvalue.CreateCell(11).SetCellValue("");
                    rowvalue.GetCell(11).CellStyle = headerstyle;
                    ExtraMins = double.Parse("0");
                    NoofDays = 0;
                    row = row + 1;
                }

                rowvalue = sheet.CreateRow(row);
                if (CardNo1 == string.Empty || CardNo1 != Convert.ToString(dr["Employee_Code_Id"]))
                {
                    j = j + 1;
                    rowvalue.CreateCell(0).SetCellValue(j);
                }
                else
                {
                    rowvalue.CreateCell(0).SetCellValue("");
                }
                rowvalue.CreateCell(1).SetCellValue(Convert.ToString(dr["Employee_Code_Id"]));
                rowvalue.CreateCell(2).SetCellValue(Convert.ToString(dr["Employee_FirstName"]));
                rowvalue.CreateCell(3).SetCellValue(Convert.ToString(dr["LevelName"]));
                rowvalue.CreateCell(4).SetCellValue(Convert.ToString(dr["TitleName"]));
                rowvalue.CreateCell(5).SetCellValue(Convert.ToString(dr["Gender"]));
                rowvalue.CreateCell(6).SetCellValue(Convert.ToString(dr["Date"]));

                rowvalue.CreateCell(7).SetCellValue(Convert.ToString(dr["shift_shortName"]));

                // The shift-out and actual-out times follow the same empty-or-format rule as the
                // in times above.
                if (Convert.ToString(dr["shiftOut"]) == string.Empty)
                {
                    rowvalue.CreateCell(8).SetCellValue(Convert.ToString(dr["shiftOut"]));
                }
                else
                {
                    rowvalue.CreateCell(8).SetCellValue((Convert.ToDateTime(Convert.ToString(dr["shiftOut"]))).ToString(strDateformat1));
                }

                if (Convert.ToString(dr["OutTime"]) == string.Empty)
                {
                    rowvalue.CreateCell(9).SetCellValue(Convert.ToString(dr["OutTime"]));
                }
                else
                {
                    rowvalue.CreateCell(9).SetCellValue((Convert.ToDateTime(Convert.ToString(dr["OutTime"]))).ToString(strDateformat1));
                }

                rowvalue.CreateCell(10).SetCellValue(Convert.ToString(dr["EarlyOut"]));
                rowvalue.CreateCell(11).SetCellValue(Convert.ToString(dr["Reason"]));

                // EarlyOutMins holds the numeric minutes summed for the subtotal, while EarlyOut
                // is the text shown in the row.
                ExtraMins = ExtraMins + Convert.ToDouble(dr["EarlyOutMins"]);//in mins
                NoofDays = NoofDays + 1;


                CardNo1 = Convert.ToString(dr["Employee_Code_Id"]);

                for (int i = 0; i <= 11; i++)
                {
                    rowvalue.GetCell(i).CellStyle = style;
                    sheet.AutoSizeColumn(i);
                }
                row = row + 1;
            }
            // The last employee's subtotal, written after the loop, with an empty styled Reason
            // cell.
            rowvalue = sheet.CreateRow(row);
            rowvalue.CreateCell(9).SetCellValue("Sub Total");

            rowvalue.GetCell(9).CellStyle = headerstyle;

            result = TimeSpan.FromMinutes(ExtraMins);

            string time1 = result.ToString();

            rowvalue.CreateCell(10).SetCellValue(string.Format("{0:00}:{1:00}", (int)result.TotalHours, result.Minutes) + " ( " + NoofDays + " Days )");
            rowvalue.GetCell(10).CellStyle = headerstyle;

            rowvalue.CreateCell(11).SetCellValue("");

            rowvalue.GetCell(11).CellStyle = headerstyle;
            ExtraMins = double.Parse("0");
            NoofDays = 0;
            row = row + 1;
        }
        else if (rbtLateExit.Checked == true)
        {
            // Late Exit has eleven columns and no Reason, so its header, data and subtotal rows
            // stop at column 10. The name and level come from empName and Level Name.
            rowvalue.CreateCell(0).SetCellValue("Sl.No");
            rowvalue.CreateCell(1).SetCellValue("Employee ID");
            rowvalue.CreateCell(2).SetCellValue("Employee Name");
            rowvalue.CreateCell(3).SetCellValue("Level");
            rowvalue.CreateCell(4).SetCellValue("Designation");
            rowvalue.CreateCell(5).SetCellValue("Gender");
            rowvalue.CreateCell(6).SetCellValue("Date");
            rowvalue.CreateCell(7).SetCellValue("Shift Short Name");
            rowvalue.CreateCell(8).SetCellValue("Shift Out Time");
            rowvalue.CreateCell(9).SetCellValue("Actual Out Time");
            rowvalue.CreateCell(10).SetCellValue("Extra Hours");

            for (int i = 0; i <= 10; i++)
            {
                rowvalue.GetCell(i).CellStyle = headerstyle;
            }
            row = row + 1;
            string CardNo1 = string.Empty;
            double ExtraMins = double.Parse("0");
                    int j = 0;
            int NoofDays = 0;
            foreach (DataRow dr in dsEmp.Tables[0].Rows)
            {
                // Grouping again keys on Employee_Code_Id, and the subtotal row has no cell 11
                // here.
                if (CardNo1 != string.Empty && CardNo1 != Convert.ToString(dr["Employee_Code_Id"]))
                {
                    rowvalue = sheet.CreateRow(row);
                    rowvalue.CreateCell(9).SetCellValue("Sub Total");
                    rowvalue.GetCell(9).CellStyle = headerstyle;




                    result = TimeSpan.FromMinutes(ExtraMins);

                    rowvalue.CreateCell(10).SetCellValue(string.Format("{0:00}:{1:00}", (int)result.TotalHours, result.Minutes) + " ( " + NoofDays + " Days )");
                    rowvalue.GetCell(10).CellStyle = headerstyle;
                    ExtraMins = double.Parse("0");
                    NoofDays = 0;
                    row = row + 1;
                }

                rowvalue = sheet.CreateRow(row);
                if (CardNo1 == string.Empty || CardNo1 != Convert.ToString(dr["Employee_Code_Id"]))
                {
                    j = j + 1;
                    rowvalue.CreateCell(0).SetCellValue(j);
                }
                else
                {
                    rowvalue.CreateCell(0).SetCellValue("");
                }
                rowvalue.CreateCell(1).SetCellValue(Convert.ToString(dr["Employee_Code_Id"]));
                rowvalue.CreateCell(2).SetCellValue(Convert.ToString(dr["empName"]));
                rowvalue.CreateCell(3).SetCellValue(Convert.ToString(dr["Level Name"]));
                rowvalue.CreateCell(4).SetCellValue(Convert.ToString(dr["TitleName"]));
                rowvalue.CreateCell(5).SetCellValue(Convert.ToString(dr["Gender"]));
                rowvalue.CreateCell(6).SetCellValue(Convert.ToString(dr["Date"]));
                rowvalue.CreateCell(7).SetCellValue(Convert.ToString(dr["shift_shortName"]));

                if (Convert.ToString(dr["shiftOut"]) == string.Empty)
                {
                    rowvalue.CreateCell(8).SetCellValue((Convert.ToString(dr["shiftOut"])));
                }
                else
                {
                    rowvalue.CreateCell(8).SetCellValue((Convert.ToDateTime(Convert.ToString(dr["shiftOut"]))).ToString(strDateformat1));
                }

                if (Convert.ToString(dr["OutTime"]) == string.Empty)
                {
                    rowvalue.CreateCell(9).SetCellValue(Convert.ToString(dr["OutTime"]));
                }
                else
                {
                    rowvalue.CreateCell(9).SetCellValue((Convert.ToDateTime(Convert.ToString(dr["OutTime"]))).ToString(strDateformat1));
                }

                // hrsExtra is the value shown, and ExtraMins holds the numeric minutes added into
                // the subtotal.
                rowvalue.CreateCell(10).SetCellValue(Convert.ToString(dr["hrsExtra"]));

                ExtraMins = ExtraMins + Convert.ToDouble(dr["ExtraMins"]);//in mins
                NoofDays = NoofDays + 1;


                CardNo1 = Convert.ToString(dr["Employee_Code_Id"]);

                for (int i = 0; i <= 10; i++)
                {
                    rowvalue.GetCell(i).CellStyle = style;
                    sheet.AutoSizeColumn(i);
                }
                row = row + 1;
            }
            // The final subtotal closes the last employee's group, as in the other branches.
            rowvalue = sheet.CreateRow(row);
            rowvalue.CreateCell(9).SetCellValue("Sub Total");

            rowvalue.GetCell(9).CellStyle = headerstyle;

            result = TimeSpan.FromMinutes(ExtraMins);

            string time1 = result.ToString();

            rowvalue.CreateCell(10).SetCellValue(string.Format("{0:00}:{1:00}", (int)result.TotalHours, result.Minutes) + " ( " + NoofDays + " Days )");
            rowvalue.GetCell(10).CellStyle = headerstyle;
            ExtraMins = double.Parse("0");
            NoofDays = 0;
            row = row + 1;
        }

        // The workbook is written to memory first, so its bytes can be sent in one call.
        using (var memory = new MemoryStream())
        {
            workbook.Write(memory);
            // The file name is the report prefix plus today's short date in the current culture,
            // with slashes turned into dashes so it stays a valid file name.
            saveAsFileName = string.Format(ReportName+"-{0:d}.xls", DateTime.Now).Replace("/", "-");
            // The headers mark the response as an Excel attachment. Clear drops anything already
            // buffered, BinaryWrite sends the workbook, and End stops the page so no HTML follows
            // the file bytes.
            Response.ContentType = "application/vnd.ms-excel";
            Response.AddHeader("Content-Disposition", string.Format("attachment;filename={0}", saveAsFileName));
            Response.Clear();
            Response.BinaryWrite(memory.ToArray());
            Response.End();
        }
    }
}
