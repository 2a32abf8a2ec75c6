/*
 * Runs a popup page that lists overtime or comp-off records for a filtered set of employees, lets
 * the user correct the hours on one row at a time, and moves the ticked rows to Pending,
 * Forwarded, Approved or Rejected. Page_Load first checks the licence, the session language, the
 * parent level and the company's approval setting. On the first request it calls
 * OTEmployeeDetails, which reads the filters from the query string, fetches the rows, keeps them
 * in Session["OTEmployee"] and binds the grid. Later handlers read and change that same session
 * DataSet: the checkboxes set its SelectedRecords flags, and the status buttons filter on those
 * flags before UpdatedEmployeeOTStatus sends the chosen rows as XML. While a row is open for
 * editing, ViewState["EditMode"] holds "True" and every status button refuses to run.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Globalization;
using System.Resources;
using System.Data.SqlClient;
using System.Web.Configuration;
using DataAccessLayer;
using System.Text;
using System.Reflection;
using System.Threading;
using BusinessAccessLayer;
using Base;
using Microsoft.SqlServer;
using Microsoft.SqlServer.Server;


public partial class Transactions_PopUp_EmployeeOTSanction : BasePage
{
    /// <summary>
    /// Supplies the licence checks in Page_Load and GetApprovalStatus and the date-format
    /// conversion in OTEmployeeDetails.
    /// </summary>
    cls_Common objCommon = new cls_Common();
    EmployeeEventData objEmployee = new EmployeeEventData();
    /// <summary>
    /// Used only by RowUpdating, which passes its hand-built update statement to
    /// UpdateShiftAllocation. GetApprovalStatus declares a local variable with the same name, which
    /// hides this field inside that method.
    /// </summary>
    ShiftAllocationEvendata obj = new ShiftAllocationEvendata();
    YearSettingsEventData objYearSettingsEventData = new YearSettingsEventData();
    Rpt_Common rptcommon = new Rpt_Common(); 
    BusinessAccessLayer.OTEventData objOT = new BusinessAccessLayer.OTEventData();

    /// <summary>
    /// Built only by checkOTMins, which adds its three columns to this instance each time it runs,
    /// so a second call on the same page instance would try to add columns whose names already
    /// exist.
    /// </summary>
    DataTable dtLeaveOTDetails = new DataTable();

    /// <summary>
    /// Overwritten by checkOTMins once for each new employee code, so it only ever holds the last
    /// lookup.
    /// </summary>
    DataTable dtLeaveApplicationOTHrs = new DataTable();

    DataSet ds = new DataSet();
    DataSet dsOtEmployee = new DataSet();
    /// <summary>
    /// Both are set only when Page_Load gets past its licence and language checks. Every handler
    /// that calls rm.GetString depends on that, and loadcss builds rm again from the same session
    /// language.
    /// </summary>
    private ResourceManager rm; private CultureInfo ci;
    int intCount = 0;
    DataView dv;
    int loginEmployeeId = 0;
    /// <summary>
    /// OTEmployeeDetails sets this to false when the fetch returns no rows, so it skips the header
    /// checkbox lookup on an empty grid. Page_Load sets it back to true at the end of every request
    /// that passes its checks.
    /// </summary>
    bool checkRecordExists = false;
    /// <summary>
    /// Taken from the Status query value in OTEmployeeDetails and read back in Page_Load to hide
    /// the button for the status already being listed.
    /// </summary>
    string OTStatus = "";
    bool CheckGrid = false;
    /// <summary>
    /// Minute totals for RowUpdating. The fields without Up hold the row's current normal,
    /// weekly-off and holiday overtime, and the fields with Up hold the values typed into the edit
    /// boxes. Each is computed as hours times 60 plus minutes.
    /// </summary>
    int intOTHrs = 0, intWOFOTHrs = 0, intHDOTFrs = 0, intUpOTHrs = 0, intUpWOFOTHrs = 0, intUpHDOTFrs = 0;

    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
        int intModuleId = 0;
        // Licence entry 97 gates the whole page. When it returns 0, the code only closes the
        // parent modal and returns, leaving rm and ci unset.
        intModuleId = objCommon.CheckPageExistsInLicense(97);
        if (intModuleId == 0)
        {
            string strMsg = "";
            strMsg += "<script language='javascript'>";
            strMsg += "parent.$('#myModal').modal('hide');";
            strMsg += "</script>";
            Page.RegisterStartupScript("AlertManualApproval", strMsg);
            return;
        }
        // Without an active language, the code writes script straight to the response. The script
        // reloads the top window with fl=1 appended and hides the modal, and no controls are set
        // up.
        if (Session["Session_ActiveLanguage"] == null)
        {
            String strRedirectPageScript = "<script language=\"javascript\">";
            strRedirectPageScript = strRedirectPageScript + "window.top.location.href = window.top.location.href + '?fl=1';";
            strRedirectPageScript += "parent.$('#myModal').modal('hide');";
            strRedirectPageScript += "</script>";
            Response.Write(strRedirectPageScript);
            return;
        }
        else
        {
            // Requires Session["EmpAutoID"] to hold an integer. If it is missing, ToString throws,
            // and int.Parse throws on non-numeric text.
            loginEmployeeId = int.Parse(Session["EmpAutoID"].ToString());
            string strSessionLanguage = Convert.ToString(Session["Session_ActiveLanguage"]);
            // The session language string is used as the resource base name. loadcss checks for
            // the value "Resources.Resource_AR" to choose the right-to-left stylesheets.
            rm = new ResourceManager(strSessionLanguage, Assembly.Load("App_GlobalResources"));
            ci = Thread.CurrentThread.CurrentCulture;
            // The Direction resource sets the CSS direction of the form, and loadcss also sets it
            // as the dir attribute of the page element.
            aspnetForm.Attributes.CssStyle.Add("Direction", rm.GetString("Direction", ci));
            LoadStrings(ci);
            loadcss();
            string strScriptSetAlertMessages = "";
            strScriptSetAlertMessages += "<script language='javascript'>";
            // Nine resource strings are passed in a fixed order to the client-side
            // SetAlertMessages_DeleteRestore function. The forwarded and approved prompts each
            // appear twice, so the argument positions must stay as they are.
            strScriptSetAlertMessages += "SetAlertMessages_DeleteRestore('"
                + rm.GetString("Alert_ConfirmDelete") + "','"
                + rm.GetString("Alert_SelectItemsToDelete") + "','"
                + rm.GetString("Alert_ConfirmDeletePermanent") + "','"
                + rm.GetString("Alert_ConfirmRestore") + "','"
                + rm.GetString("Alert_SelectItemsToRestore") + "','"
                + rm.GetString("Alert_SelectItemToForwarded") + "','"
                + rm.GetString("Alert_SelectItemToApproved") + "','"
                + rm.GetString("Alert_SelectItemToForwarded") + "','"
                + rm.GetString("Alert_SelectItemToApproved")
                + "');";
            strScriptSetAlertMessages += "</script>";
            Page.RegisterStartupScript("SetAlertMessages", strScriptSetAlertMessages);
        }
        // The approval checks and the data fetch run only on the first request. Postbacks work
        // from the DataSet already stored in Session["OTEmployee"].
        if (!IsPostBack)
        {
            string strApprovalStatus = string.Empty;
            string strModule = string.Empty;
            string strScriptGetDetails = "";
            strScriptGetDetails += "<script language='javascript'>";
        
            bool blnParentLevelStatus = true;
            strModule = "OTApproval";

            // A missing or zero parentLevelId both count as no company chosen. The page then hides
            // Div1, shows the select-company alert and closes the modal.
            if (Session["parentLevelId"] == null)
            {
                blnParentLevelStatus = false;
            }
            else if (Convert.ToInt32(Session["parentLevelId"]) == 0)
            {
                blnParentLevelStatus = false;
            }
            if (blnParentLevelStatus == false)
            {
                strApprovalStatus = rm.GetString("Alert_SelectCompany", ci);
                Div1.Visible = false;
                strScriptGetDetails = strScriptGetDetails + "alert('" + strApprovalStatus + "');parent.$('#myModal').modal('hide');";
                strScriptGetDetails += "</script>";
                Page.RegisterStartupScript("AlertManualApproval", strScriptGetDetails);
                return;
            }

            // Resolves the company from the session level, then reads its approval setting for the
            // module name OTApproval.
            int intParentCompanyId = getParentCompany(Convert.ToInt32(Session["parentLevelId"]));
            strApprovalStatus = GetApprovalStatus(intParentCompanyId, strModule);
            // Only the exact strings returned by GetApprovalStatus are matched here. An empty
            // result, which GetApprovalStatus returns when the settings call gives null or no
            // tables, falls through all the branches and the page loads as if approval were
            // required.
            if (strApprovalStatus == "ApprovalNotRequired")
            {
                strApprovalStatus = rm.GetString("Alert_ApprovalNotRequiredforthiscompany", ci);
                Div1.Visible = false;
                strScriptGetDetails = strScriptGetDetails + "alert('" + strApprovalStatus + "');parent.$('#myModal').modal('hide');";
                strScriptGetDetails += "</script>";
                Page.RegisterStartupScript("AlertManualApproval", strScriptGetDetails);
                return;
            }
            else if (strApprovalStatus == "ApprovalRequired")
            {
                
            }
            else if (strApprovalStatus == "NotDefined")
            {
                strApprovalStatus = rm.GetString("Alert_ApprovalSettingsnotdefinedforthiscompany", ci);
                Div1.Visible = false;
                strScriptGetDetails = strScriptGetDetails + "alert('" + strApprovalStatus + "');parent.$('#myModal').modal('hide');";
                strScriptGetDetails += "</script>";
                Page.RegisterStartupScript("AlertManualApproval", strScriptGetDetails);
                return;
            }
            // Sets OTStatus from the query string and binds the grid.
            OTEmployeeDetails();
            // Hides the button for the status the listed rows already have. For example,
            // Status=Approved hides both the Approved and the Forwarded buttons, while
            // Status=Rejected hides only Reject.
            if (OTStatus == "Pending")
            {
                btn_Pending.Visible = false;
            }
            else if (OTStatus == "Approved")
            {
                btn_Approved.Visible = false;
                btn_Forwarded.Visible = false;
            }
            else if (OTStatus == "Forwarded")
            {
                btn_Forwarded.Visible = false;
            }
            else if (OTStatus == "Rejected")
            {
                btn_Reject.Visible = false;
            }
            // Clears the comma-separated id list that CheckEmployeeId_CheckBox reads. That method
            // calls Length on it, so the value must be a string, not null.
            Session["EmployeeIds"] = "";
        }
        // Runs on every request that passes the checks, including postbacks, so RowUpdating's
        // later call to OTEmployeeDetails starts with this flag set to true.
        checkRecordExists = true;
    }
    
    /// <summary>
    /// Calls GetOrgParentLevels_FromID first and then GetOrgParentLevels, in that order, and
    /// returns the LevelID of the first row. It returns 0 when the result is null or has no rows. A
    /// non-null result must contain at least one table, because Tables[0] is read without a count
    /// check.
    /// </summary>
    public int getParentCompany(int iEmployeeLevelID)
    {
        org_levelsEventData objOrgLevels = new org_levelsEventData();
        objOrgLevels.GetOrgParentLevels_FromID(iEmployeeLevelID);
        DataSet dsOrgDetails = new DataSet();
        dsOrgDetails = objOrgLevels.GetOrgParentLevels();
        int intOrgParentLevelId = 0;
        if (dsOrgDetails != null)
        {
            if (dsOrgDetails.Tables[0].Rows.Count > 0)
            {
                intOrgParentLevelId = Convert.ToInt32(dsOrgDetails.Tables[0].Rows[0]["LevelID"].ToString());
            }
        }
        return intOrgParentLevelId;
    }
    /// <summary>
    /// When licence entry 228 does not return 1, the result is always ApprovalRequired. Otherwise
    /// the value comes from the first row of the company's approval settings, read from the column
    /// named by strModule.
    /// </summary>
    public string GetApprovalStatus(int intCompanyId, string strModule)
    {
        int intModuleId = 0;
        intModuleId = objCommon.CheckPageExistsInLicense(228);
        string strApprovalStatus = string.Empty;
        if (intModuleId == 1)
        {
            DataSet dsApprovalSettings = new DataSet();
            ShiftEvenData obj = new ShiftEvenData();
            dsApprovalSettings = obj.SelectApprovalSettings(intCompanyId);
            if (dsApprovalSettings != null)
            {
                if (dsApprovalSettings.Tables.Count > 0)
                {
                    if (dsApprovalSettings.Tables[0].Rows.Count > 0)
                    {
                        // Convert.ToBoolean on the module column: false gives ApprovalNotRequired
                        // and true gives ApprovalRequired. A DBNull in that column would make the
                        // conversion throw.
                        if (Convert.ToBoolean(dsApprovalSettings.Tables[0].Rows[0][strModule]) == false)
                        {
                            strApprovalStatus = "ApprovalNotRequired";
                        }
                        else
                        {
                            strApprovalStatus = "ApprovalRequired";
                        }
                    }
                    else
                    {
                        // A settings table with no rows means the company has no approval
                        // settings, and the result is NotDefined. A null DataSet or one with no
                        // tables leaves the result as an empty string.
                        strApprovalStatus = "NotDefined";
                    }
                }
            }
        }
        else
        {
            strApprovalStatus = "ApprovalRequired";
        }
        return strApprovalStatus;
    }


    protected void OTEmployeeDetails()
    {
        DataSet ds = new DataSet();
        string activeYearFromDate, activeYearToDate;
        // The EmpId, EmpName, EmpCategory, EmpType, FromDate, ToDate, SanctionType and Status
        // query values must all be present, because calling ToString on a missing value throws.
        // SwipeCard goes through Convert.ToString instead, so a missing value becomes an empty
        // string.
        string strEmployeeId = Request.QueryString["EmpId"].ToString();
        string strEmployeeName = Request.QueryString["EmpName"].ToString();
        // Category and employment type must be integer text, otherwise Convert.ToInt32 throws.
        int intCategory = Convert.ToInt32(Request.QueryString["EmpCategory"].ToString());
        int intEmploymentType = Convert.ToInt32(Request.QueryString["EmpType"].ToString());
        string strSessionDateFormat = Session["MDateFormat"].ToString();
        string strFromDate = Request.QueryString["FromDate"].ToString();
        string strToDate = Request.QueryString["ToDate"].ToString();
        ds = objYearSettingsEventData.GetActiveYearSettings();
        string strSanctionType = Request.QueryString["SanctionType"].ToString();
        string strSwipeCard = Convert.ToString(Request.QueryString["SwipeCard"]);


        // Without an active-year row the method does nothing: the grid is not bound and the
        // session DataSet is not replaced.
        if (ds.Tables[0].Rows.Count > 0)
        {
            activeYearFromDate = ds.Tables[0].Rows[0]["FromDate"].ToString();
            activeYearToDate = ds.Tables[0].Rows[0]["ToDate"].ToString();
            // An empty FromDate or ToDate falls back to the start or end of the active year. A
            // date that is given is converted from the session's MDateFormat by DateConvertion
            // before it is sent to the query.
            if (strFromDate == string.Empty)
            {
                strFromDate = activeYearFromDate;
            }
            else
            {
                strFromDate = objCommon.DateConvertion(strSessionDateFormat, strFromDate);
            }
            if (strToDate == string.Empty)
            {
                strToDate = activeYearToDate;
            }
            else
            {
                strToDate = objCommon.DateConvertion(strSessionDateFormat, strToDate);
            }
            // The node list is built from the session level and LevelRights and passed to the
            // overtime query, together with the user group, grade level, status, swipe card, level
            // and sanction type.
            string nodes = rptcommon.getNodes(Convert.ToInt32(Session["parentLevelId"]), Convert.ToString(Session["LevelRights"]));
            OTStatus = Request.QueryString["Status"].ToString();
            dsOtEmployee = objOT.SelectOverTimeEmployee(strFromDate, strToDate, strEmployeeId, strEmployeeName,nodes,intCategory,intEmploymentType,Convert.ToString(Session["UserGroupName"]),Session["GradeLevel"].ToString(), OTStatus,strSwipeCard, Convert.ToInt32(Session["parentLevelId"]), strSanctionType);
            // Every later handler reads and changes this same DataSet: the selection flags, the
            // row filters and the column removals all happen on it.
            Session["OTEmployee"] = dsOtEmployee;
            // Reads Tables[0] before the Tables.Count check below, so a result with no tables
            // throws here.
            Session["TotalEmployees"] = dsOtEmployee.Tables[0].Rows.Count;
            if (dsOtEmployee.Tables.Count > 0)
            {
                if (dsOtEmployee.Tables[0].Rows.Count > 0)
                {
                    grv_EmployeeOTSanction.DataSource = dsOtEmployee;
                    grv_EmployeeOTSanction.DataBind();                   

                }
                else
                {
                    // The empty DataSet is still bound, so the grid shows its empty template. With
                    // nothing to act on, all four status buttons are hidden.
                    grv_EmployeeOTSanction.DataSource = dsOtEmployee;
                    grv_EmployeeOTSanction.DataBind();
                    
                        btn_Approved.Visible = false;
                        btn_Forwarded.Visible = false;
                        btn_Pending.Visible = false;
                        btn_Reject.Visible = false;
                    checkRecordExists = false;
                }
            }
            else
            {
                checkRecordExists = false;
            }
            // The header checkbox exists only when rows were bound. Convert.ToBoolean turns a
            // missing SelectAllStatus into false.
            if (checkRecordExists == true)
            {
                CheckBox checkall = new CheckBox();
                checkall = (CheckBox)grv_EmployeeOTSanction.HeaderRow.Cells[0].FindControl("checkall");

                checkall.Checked = Convert.ToBoolean(Session["SelectAllStatus"]);
            }
        }
    }

    /// <summary>
    /// Rebinds from the session DataSet. When a sort has been chosen, a new DataView is sorted by
    /// the column and direction held in ViewState, for example "date Desc". Otherwise the table's
    /// default view is used.
    /// </summary>
    public void OTEmployeeSorting_bind()
    {
        DataSet ds = new DataSet();
        ds = (DataSet)Session["OTEmployee"];
        if (ViewState["sort"] != null)
        {
            dv = new DataView(ds.Tables[0]);
            dv.Sort = ViewState["sort"].ToString() + " " + ViewState["sort_direction"].ToString();
        }
        else
        {
            dv = ds.Tables[0].DefaultView;
        }
        grv_EmployeeOTSanction.DataSource = dv;
        grv_EmployeeOTSanction.DataBind();
    }


    // ##### Language Text

    private void LoadStrings(CultureInfo ci)
    {
        // Each button label is prefixed with two non-breaking spaces.
        btn_Pending.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Pending", ci); 
        btn_Approved.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Approved", ci); 
        btn_Forwarded.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Forwarded", ci); 
        btn_Reject.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Reject", ci); 
        // Columns 2 to 12 get headers from the resources. Columns 0 and 1 keep the headers set in
        // the page markup.
        grv_EmployeeOTSanction.Columns[2].HeaderText = rm.GetString("Reports_Date", ci); 
        grv_EmployeeOTSanction.Columns[3].HeaderText = rm.GetString("email_EmployeeId", ci); 
        grv_EmployeeOTSanction.Columns[4].HeaderText = rm.GetString("EmployeeMaster_EmployeeName", ci); 
        grv_EmployeeOTSanction.Columns[5].HeaderText = rm.GetString("LevelDetails_LevelName", ci); 
        grv_EmployeeOTSanction.Columns[6].HeaderText = rm.GetString("OTSanction_HoursOt", ci); 
        grv_EmployeeOTSanction.Columns[7].HeaderText = rm.GetString("Approved_OTSanction", ci); 
        grv_EmployeeOTSanction.Columns[8].HeaderText = rm.GetString("OTSanction_WeeklyoffOt", ci);
        grv_EmployeeOTSanction.Columns[9].HeaderText = rm.GetString("Approved_WeeklyOffOT", ci); 
        grv_EmployeeOTSanction.Columns[10].HeaderText = rm.GetString("OTSanction_HolidayOt", ci);
        grv_EmployeeOTSanction.Columns[11].HeaderText = rm.GetString("Approved_HolidayOT", ci); 
        grv_EmployeeOTSanction.Columns[12].HeaderText = rm.GetString("Reports_Status", ci);

        lblle1.Text = rm.GetString("OT_Hours_Got_Modified", ci); 

        // A SanctionType containing OverTime selects the overtime title. Any other value,
        // including a missing one (which Convert.ToString turns into an empty string), gives the
        // comp-off title.
        if (Convert.ToString(Request.QueryString["SanctionType"]).Contains("OverTime"))
            lblheader.Text = rm.GetString("lblOVerTimeApproval", ci);
        else
            lblheader.Text = rm.GetString("lblCompOffApproval", ci);

        // For comp-off, the hour-column headers 6 to 11 set above are replaced with worked-hours
        // wording.
        if (!Convert.ToString(Request.QueryString["SanctionType"]).Contains("OverTime"))
        {
            grv_EmployeeOTSanction.Columns[6].HeaderText = rm.GetString("lbl_ExtraWorkedHrs", ci);
            grv_EmployeeOTSanction.Columns[7].HeaderText = rm.GetString("lbl_ApprovedExtraWorkingHrs", ci);
            grv_EmployeeOTSanction.Columns[8].HeaderText = rm.GetString("lbl_WeeklyOffWorkedHrs", ci);
            grv_EmployeeOTSanction.Columns[9].HeaderText = rm.GetString("lbl_ApprovedWeeklyOffWorkedHrs", ci);
            grv_EmployeeOTSanction.Columns[10].HeaderText = rm.GetString("lbl_HolidayWorkedHrs", ci);
            grv_EmployeeOTSanction.Columns[11].HeaderText = rm.GetString("lbl_ApprovedWorkedHrs", ci);
            
        }
    }

    /// <summary>
    /// Sends the selected rows of the session DataSet to UpdateEmployeeOTStatus with the given
    /// status. It removes columns from the session table itself, so it can run only once per loaded
    /// DataSet: a second call would fail on the first Columns.Remove. The status buttons reload the
    /// parent window after calling it.
    /// </summary>
    protected void UpdatedEmployeeOTStatus(string Status)
    {
        string strEmod_Name = string.Empty;
        string NextLevelEmp_Id = string.Empty;
        DataSet OtEmployeeDs = new DataSet();
        OtEmployeeDs = (DataSet)Session["OTEmployee"];

        // Removes the columns that are only needed for display, so they are left out of the XML
        // payload.
        OtEmployeeDs.Tables[0].Columns.Remove("Employee_Code_Id");
        OtEmployeeDs.Tables[0].Columns.Remove("date");
        OtEmployeeDs.Tables[0].Columns.Remove("shift_id");
        OtEmployeeDs.Tables[0].Columns.Remove("HrsWork");
        OtEmployeeDs.Tables[0].Columns.Remove("HrsOT");
        OtEmployeeDs.Tables[0].Columns.Remove("OffOT");
        OtEmployeeDs.Tables[0].Columns.Remove("HolOT");
        OtEmployeeDs.Tables[0].Columns.Remove("Employee_FirstName");
        OtEmployeeDs.Tables[0].Columns.Remove("Employee_Id");
        OtEmployeeDs.Tables[0].Columns.Remove("Level Name");
        OtEmployeeDs.Tables[0].Columns.Remove("OTMins");

        // Each target status narrows the selected rows. Forwarded keeps only Pending rows.
        // Approved keeps Forwarded or Pending rows. Rejected keeps any row that is not Approved.
        if (Status == "Forwarded")
        {
            OtEmployeeDs.Tables[0].DefaultView.RowFilter = "OverTimeStatus='Pending' and OverTimeStatus<>'Rejected' and SelectedRecords=1";
        }
        // Pending sets no filter here, so the "SelectedRecords=1" filter left by btn_Pending_Click
        // still applies, and selected rows of any status are sent.
        if (Status == "Approved")
        {
            OtEmployeeDs.Tables[0].DefaultView.RowFilter = "(OverTimeStatus='Forwarded' or OverTimeStatus='Pending') and OverTimeStatus<>'Rejected' and SelectedRecords=1";
        }
        if (Status == "Rejected")
        {
            OtEmployeeDs.Tables[0].DefaultView.RowFilter = "OverTimeStatus<>'Approved'  and SelectedRecords=1";
        }

        // The status column is dropped once the filter is set, so it is not sent.
        OtEmployeeDs.Tables[0].Columns.Remove("OverTimeStatus");
        // ToTable copies only the rows that pass the filter. SelectedRecords is then removed from
        // that copy, not from the session table.
        DataTable tempDt = OtEmployeeDs.Tables[0].DefaultView.ToTable();
        tempDt.Columns.Remove("SelectedRecords");

        System.IO.StringWriter sw = new System.IO.StringWriter();
        // The call always passes this fixed date string and an empty name along with the status
        // and the XML.
        string Date = "1/1/2011";
        // The table name becomes the element name of each row in the XML that WriteXml writes into
        // sw.
        tempDt.TableName = "Table";
        tempDt.WriteXml(sw);

        objOT.UpdateEmployeeOTStatus(strEmod_Name, Status,Date, sw.ToString());

    }

    /// <summary>
    /// Fills the label that raised the event, which is the grid's no-records text, from the
    /// resources.
    /// </summary>
    public void GetEmptyText(object sender, EventArgs e)
    {
        Label lblRowCount = (Label)sender;
        lblRowCount.Text = rm.GetString("Grid_NoRecordFound", ci);
    }

    /// <summary>
    /// Sets SelectedRecords to 1 or 0 on every row of the session table, including rows on other
    /// grid pages. It then rebinds and stores the new header state in SelectAllStatus, which paging
    /// and reloads read back.
    /// </summary>
    protected void grv_CheckAll_CheckedChanged(object sender, EventArgs e)
    {
        grv_EmployeeOTSanction.EnableViewState = true;
        DataSet ds = new DataSet();
        ds = (DataSet)Session["OTEmployee"];
        foreach (DataRow drData in ds.Tables[0].Rows)
        {
            if (((CheckBox)sender).Checked)
            {
                drData["SelectedRecords"] = "1";
            }
            else
            {
                drData["SelectedRecords"] = "0";
            }
        }
        Session["OTEmployee"] = ds;
        grv_EmployeeOTSanction.DataSource = ds;
        grv_EmployeeOTSanction.DataBind();

        // Rebinding creates a new header row, so its checkbox has to be found again and set to
        // match the one that was clicked.
        CheckBox chk = new CheckBox();
        chk = (CheckBox)grv_EmployeeOTSanction.HeaderRow.Cells[0].FindControl("checkall");
        if (((CheckBox)sender).Checked)
        {
            chk.Checked = true;
        }
        else
        {
            chk.Checked = false;
        }
        Session["SelectAllStatus"] = chk.Checked;

    }

    /// <summary>
    /// Pages through the session DataSet without fetching again. The header checkbox is restored
    /// from SelectAllStatus after the rebind.
    /// </summary>
    protected void grv_OTSanction_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        grv_EmployeeOTSanction.EnableViewState = true;
        grv_EmployeeOTSanction.PageIndex = e.NewPageIndex;
        grv_EmployeeOTSanction.DataSource = (DataSet)Session["OTEmployee"];
        grv_EmployeeOTSanction.DataBind();
        CheckBox chk = new CheckBox();
        chk = (CheckBox)grv_EmployeeOTSanction.HeaderRow.Cells[0].FindControl("checkall");
        chk.Checked = Convert.ToBoolean(Session["SelectAllStatus"]);

    }

    /// <summary>
    /// The record id comes from the label next to the checkbox that was clicked. It is used as a
    /// bare number in a Select expression on Process_Rec_ID to find the matching session row.
    /// </summary>
    protected void grv_Check_CheckedChanged(object sender, EventArgs e)
    {
        Label lblGridRecordId = new Label();
        lblGridRecordId.Text = ((Label)((CheckBox)sender).FindControl("lblProc_RecordId")).Text.ToString();
        DataSet tempds = new DataSet();
        tempds = (DataSet)Session["OTEmployee"];
        DataRow[] dr = tempds.Tables[0].Select("Process_Rec_ID = " + lblGridRecordId.Text);
        if (dr.Length > 0)
        {
            if (((CheckBox)sender).Checked)
            {
                dr[0]["SelectedRecords"] = "1";
            }
            else
            {
                dr[0]["SelectedRecords"] = "0";
            }
        }

        // Counts the unselected rows to decide the header state. For example, with five rows and
        // four ticked, one row matches, so the header stays unchecked. This filter stays on the
        // table's default view until a button handler replaces it.
        tempds.Tables[0].DefaultView.RowFilter = "SelectedRecords=0";
        int selRecCount = tempds.Tables[0].DefaultView.ToTable().Rows.Count;
        CheckBox chk = new CheckBox();
        chk = (CheckBox)grv_EmployeeOTSanction.HeaderRow.Cells[0].FindControl("checkall");
        if (selRecCount == 0)
        {
            chk.Checked = true;
        }
        else
        {
            chk.Checked = false;
        }
        Session["SelectAllStatus"] = chk.Checked;

        Session["OTEmployee"] = tempds;

    }

    /// <summary>
    /// Runs for each data row while binding. It colours each corrected-hours label against its
    /// matching hours label and turns the raw status text into the localised text.
    /// </summary>
    protected void grv_EmployeeOTSanction_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            Label lblOtStatus = (Label)e.Row.FindControl("lblOTStatus");
            Label lblHoursOT = (Label)e.Row.FindControl("lblHoursOT");
            Label lblWeeklyoffOT = (Label)e.Row.FindControl("lblWeeklyoffOT");
            Label lblHolidayOT = (Label)e.Row.FindControl("lblHolidayOT");

            Label lblHoursOT1 = (Label)e.Row.FindControl("lblHoursOT1");
            Label lblWeeklyoffOT1 = (Label)e.Row.FindControl("lblWeeklyoffOT1");
            Label lblHoliday1 =(Label)e.Row.FindControl("lblHoliday1"); 

            // The second label of each pair may be missing from the row, hence the null check. The
            // first label is assumed to exist. Equal text is shown in #333 and different text in
            // #F00, for example "03:00" against "02:30" shows red.
            if (lblHoursOT1 != null)
            {
                if (lblHoursOT.Text == lblHoursOT1.Text)
                {
                    lblHoursOT1.Style.Add("color", "#333");
                }
                else
                {
                    lblHoursOT1.Style.Add("color", "#F00");

                }
            }
            if (lblWeeklyoffOT1 != null)
            {
                if (lblWeeklyoffOT.Text == lblWeeklyoffOT1.Text)
                {
                    lblWeeklyoffOT1.Style.Add("color", "#333");
                }
                else
                {
                    lblWeeklyoffOT1.Style.Add("color", "#F00");

                }
            }


            if (lblHoliday1 != null)
            {
                if (lblHolidayOT.Text == lblHoliday1.Text)
                {
                    lblHoliday1.Style.Add("color", "#333");
                }
                else
                {
                    lblHoliday1.Style.Add("color", "#F00");

                }
            }


                // The status label is replaced with its localised text. RowEditing therefore
                // compares it with the localised Approved text, not with the raw word Approved.
                if (lblOtStatus.Text == "Approved")
                {
                    lblOtStatus.Text = rm.GetString("Sanction_Approved", ci);
                }
                else if (lblOtStatus.Text == "Forwarded")
                {
                    lblOtStatus.Text = rm.GetString("Sanction_Forwarded", ci);
                }
                else if (lblOtStatus.Text == "Pending")
                {
                    lblOtStatus.Text = rm.GetString("Sanction_Pending", ci);
                }
                else if (lblOtStatus.Text == "Rejected")
                {
                    lblOtStatus.Text = rm.GetString("Sanction_Rejected", ci); 
                }




            Label lblOTDate = (Label)e.Row.Cells[2].FindControl("lblOTDate");

            // A non-empty date is parsed with Convert.ToDateTime under the current culture, then
            // formatted with the session's MDateFormat. Text that cannot be parsed throws.
            if (lblOTDate.Text != "")
            {
                lblOTDate.Text = Convert.ToDateTime(lblOTDate.Text.ToString()).ToString(Session["MDateFormat"].ToString());
            }
        }

    }

    /// <summary>
    /// Stores the clicked sort expression and flips the direction on every click, whichever column
    /// is clicked. The first click gives Asc. For example, clicking column A and then column B
    /// sorts B descending.
    /// </summary>
    public void grv_OTSanctionSorting(Object sender, GridViewSortEventArgs e)
    {
        ViewState["sort"] = e.SortExpression;
        ViewState["sort"] = e.SortExpression;
        if (ViewState["sort_direction"] == null)
        {
            ViewState["sort_direction"] = "Asc";
        }
        else
        {
            if (ViewState["sort_direction"].ToString() == "Asc")
            {
                ViewState["sort_direction"] = "Desc";
            }
            else
            {
                ViewState["sort_direction"] = "Asc";
            }
        }
        OTEmployeeSorting_bind();


    }



    /// <summary>
    /// Refused while a row is being edited. Otherwise at least one row must be ticked, and none of
    /// the ticked rows may already be Approved or Rejected. A single such row blocks the whole
    /// action.
    /// </summary>
    protected void btn_Approved_Click(object sender, EventArgs e)
    {

        if (Convert.ToString(ViewState["EditMode"]) == "True")
        {
            string strScript = "<script language=\"javascript\">";
            strScript = strScript + "alert('" + rm.GetString("Alert_UpdatetheOThoursandthenproceedwithapprovals", ci) + "');";
            strScript += "</script>";
            Page.RegisterStartupScript("alert", strScript);
            return;
        }

        DataSet checkminsds = new DataSet();
        checkminsds = (DataSet)Session["OTEmployee"];

        checkminsds.Tables[0].DefaultView.RowFilter = "SelectedRecords=1";
        DataTable tempdt = checkminsds.Tables[0].DefaultView.ToTable();

        int selcounts = tempdt.Rows.Count;
        if (selcounts == 0)
        {
            string strScriptc = "<script language=\"javascript\">";
            strScriptc = strScriptc + "alert('" + rm.GetString("Alert_SelectAnyRecord", ci) + "');";
            strScriptc += "</script>";
            Page.RegisterStartupScript("alert", strScriptc);
            return;
        }


        // Reuses the same default view with a stricter filter. The count is taken only over ticked
        // rows.
        checkminsds.Tables[0].DefaultView.RowFilter = "(OverTimeStatus='Approved' or OverTimeStatus='Rejected') and SelectedRecords=1";
        DataTable appdt = checkminsds.Tables[0].DefaultView.ToTable();
        int alreadyapproved = appdt.Rows.Count;
        if (alreadyapproved != 0)
        {
            string strScriptapp = "<script language=\"javascript\">";
            strScriptapp = strScriptapp + "alert('" + rm.GetString("Aleart_OTApprovedStatus", ci) + "');";
            strScriptapp += "</script>";
            Page.RegisterStartupScript("alert", strScriptapp);
            return;
        }

        // After saving, the script shows the success alert, reloads the top window with fl=1
        // appended and closes the modal, so the changed session DataSet is not used again.
        UpdatedEmployeeOTStatus("Approved");
        string strScript1 = "<script language=\"javascript\">";
        strScript1 = strScript1 + "alert('" + rm.GetString("Alert_SavedSuccessfully", ci) + "');";
        strScript1 = strScript1 + "window.top.location.href = window.top.location.href + '?fl=1';";
        strScript1 += "parent.$('#myModal').modal('hide');";
        strScript1 += "</script>";
        Page.RegisterStartupScript("alert", strScript1);
    }

    /// <summary>
    /// Unlike the other status buttons, this one does not check for rows already Approved or
    /// Rejected, so any ticked row can go back to Pending.
    /// </summary>
    protected void btn_Pending_Click(object sender, EventArgs e)
    {

        if (Convert.ToString(ViewState["EditMode"]) == "True")
        {
            string strScript = "<script language=\"javascript\">";
            strScript = strScript + "alert('" + rm.GetString("Alert_UpdatetheOThoursandthenproceedwithapprovals", ci) + "');";
            strScript += "</script>";
            Page.RegisterStartupScript("alert", strScript);
            return;
        }

        DataSet ds = new DataSet();
        ds = (DataSet)Session["OTEmployee"];

        // This filter is left on the view on purpose: UpdatedEmployeeOTStatus sets no filter of
        // its own for Pending, so this one decides which rows are sent.
        ds.Tables[0].DefaultView.RowFilter = "SelectedRecords=1";
        DataTable tempdt = ds.Tables[0].DefaultView.ToTable();

        int selcounts = tempdt.Rows.Count;
        if (selcounts == 0)
        {
            string strScriptc = "<script language=\"javascript\">";
            strScriptc = strScriptc + "alert('" + rm.GetString("Alert_SelectAnyRecord", ci) + "');";
            strScriptc += "</script>";
            Page.RegisterStartupScript("alert", strScriptc);
            return;
        }

        UpdatedEmployeeOTStatus("Pending");
        string strScript1 = "<script language=\"javascript\">";
        strScript1 = strScript1 + "alert('" + rm.GetString("Alert_SavedSuccessfully", ci) + "');";
        strScript1 = strScript1 + "window.top.location.href = window.top.location.href + '?fl=1';";
        strScript1 += "parent.$('#myModal').modal('hide');";
        strScript1 += "</script>";
        Page.RegisterStartupScript("alert", strScript1);
    }

    /// <summary>
    /// Same checks as Approve: edit mode, at least one ticked row, and no ticked row already
    /// Approved or Rejected. UpdatedEmployeeOTStatus then narrows the rows further to Pending only.
    /// </summary>
    protected void btn_Forwarded_Click(object sender, EventArgs e)
    {

        if (Convert.ToString(ViewState["EditMode"]) == "True")
        {
            string strScript = "<script language=\"javascript\">";
            strScript = strScript + "alert('" + rm.GetString("Alert_UpdatetheOThoursandthenproceedwithapprovals", ci) + "');";
            strScript += "</script>";
            Page.RegisterStartupScript("alert", strScript);
            return;
        }

        DataSet checkminsds = new DataSet();
        checkminsds = (DataSet)Session["OTEmployee"];

        checkminsds.Tables[0].DefaultView.RowFilter = "SelectedRecords=1";
        DataTable tempdt = checkminsds.Tables[0].DefaultView.ToTable();

        int selcounts = tempdt.Rows.Count;
        if (selcounts == 0)
        {
            string strScriptc = "<script language=\"javascript\">";
            strScriptc = strScriptc + "alert('" + rm.GetString("Alert_SelectAnyRecord", ci) + "');";
            strScriptc += "</script>";
            Page.RegisterStartupScript("alert", strScriptc);
            return;
        }
        else
        {
            checkminsds.Tables[0].DefaultView.RowFilter = "(OverTimeStatus='Approved' or OverTimeStatus='Rejected') and SelectedRecords=1";
        }
        DataTable Appdt = checkminsds.Tables[0].DefaultView.ToTable();

        int alreadyapproved = Appdt.Rows.Count;
        if (alreadyapproved != 0)
        {
            string strScriptapp = "<script language=\"javascript\">";
            strScriptapp = strScriptapp + "alert('" + rm.GetString("Aleart_OTApprovedStatus", ci) + "');";
            strScriptapp += "</script>";
            Page.RegisterStartupScript("alert", strScriptapp);
            return;
        }


        UpdatedEmployeeOTStatus("Forwarded");
        string strScript1 = "<script language=\"javascript\">";
        strScript1 = strScript1 + "alert('" + rm.GetString("Alert_SavedSuccessfully", ci) + "');";
        strScript1 = strScript1 + "window.top.location.href = window.top.location.href + '?fl=1';";
        strScript1 += "parent.$('#myModal').modal('hide');";
        strScript1 += "</script>";
        Page.RegisterStartupScript("alert", strScript1);
    }

    /// <summary>
    /// Same checks as Approve. Because ticked Approved and Rejected rows are refused here, the
    /// later filter in UpdatedEmployeeOTStatus that excludes Approved rows removes nothing more.
    /// </summary>
    protected void btn_Reject_Click(object sender, EventArgs e)
    {

        if (Convert.ToString(ViewState["EditMode"]) == "True")
        {
            string strScript = "<script language=\"javascript\">";
            strScript = strScript + "alert('" + rm.GetString("Alert_UpdatetheOThoursandthenproceedwithapprovals", ci) + "');";
            strScript += "</script>";
            Page.RegisterStartupScript("alert", strScript);
            return;
        }

        DataSet checkminsds = new DataSet();
        checkminsds = (DataSet)Session["OTEmployee"];

        checkminsds.Tables[0].DefaultView.RowFilter = "SelectedRecords=1";
        DataTable tempdt = checkminsds.Tables[0].DefaultView.ToTable();
        int selcounts = tempdt.Rows.Count;
        if (selcounts == 0)
        {
            string strScriptc = "<script language=\"javascript\">";
            strScriptc = strScriptc + "alert('" + rm.GetString("Alert_SelectAnyRecord", ci) + "');";
            strScriptc += "</script>";
            Page.RegisterStartupScript("alert", strScriptc);
            return;
        }

        checkminsds.Tables[0].DefaultView.RowFilter = "(OverTimeStatus='Approved' or OverTimeStatus='Rejected') and SelectedRecords=1";
        DataTable appdt = checkminsds.Tables[0].DefaultView.ToTable();
        int alreadyapproved = appdt.Rows.Count;
        if (alreadyapproved != 0)
        {
            string strScriptapp = "<script language=\"javascript\">";
            strScriptapp = strScriptapp + "alert('" + rm.GetString("Aleart_OTApprovedStatus", ci) + "');";
            strScriptapp += "</script>";
            Page.RegisterStartupScript("alert", strScriptapp);
            return;
        }

        UpdatedEmployeeOTStatus("Rejected");
        string strScript1 = "<script language=\"javascript\">";
        strScript1 = strScript1 + "alert('" + rm.GetString("Alert_SavedSuccessfully", ci) + "');";
        strScript1 = strScript1 + "window.top.location.href = window.top.location.href + '?fl=1';";
        strScript1 += "parent.$('#myModal').modal('hide');";
        strScript1 += "</script>";
        Page.RegisterStartupScript("alert", strScript1);
    }

    /// <summary>
    /// Ticks the deletethis checkbox on each visible grid row whose record id appears in the
    /// comma-separated Session["EmployeeIds"]. Each matched id is removed from the list, and the
    /// shorter list is written back to the session.
    /// </summary>
    public void CheckEmployeeId_CheckBox()
    {
        string s = "";
        int e=0;

        s = (string)Session["EmployeeIds"];

        // chk tracks the current length of the list and is updated after every removal. It is
        // compared with the id's length to tell a single-id list from a longer one.
        int chk = s.Length;

        char[] del = new char[] { ',' };
        string[] arr = s.Split(del);
        CheckBox chk1 = new CheckBox();


        foreach (GridViewRow gvr in grv_EmployeeOTSanction.Rows)
        {
            string orgchkId = ((Label)gvr.FindControl("lblProc_RecordId")).Text.ToString();
            foreach (string ID in arr)
            {
                if (ID == orgchkId)
                {

                    chk1 = (CheckBox)gvr.Cells[0].FindControl("deletethis");
                    chk1.Checked = true;
                    int d = orgchkId.Length;
                    if (chk > d)
                    {
                        // Removes the id from the middle, the start or the end of the list. For
                        // example, with "12,5,7" and id 5, the text ",5," is found at index 2 and
                        // two characters are removed, leaving "12,7". With id 12, "12," is at
                        // index 0 and "5,7" remains. With "12,7" and id 7, ",7" ends the list and
                        // Substring keeps "12".
                        e = s.IndexOf("," + ID + ",");
                        if (e != -1)
                        {
                            s = s.Remove(e, d + 1);
                        }
                        else if ((s.IndexOf(ID + ",")) != -1 && (s.IndexOf(ID + ",")) == 0)
                        {
                            s = s.Remove(0, d + 1);
                        }
                        else if (((s.IndexOf("," + ID)) != -1) && ((s.IndexOf("," + ID) + d + 1) == chk))
                        {
                            s = s.Substring(0, (chk - (d + 1)));
                        }

                    }
                    else
                    {
                        // When the list is no longer than the id, it holds only that id, and
                        // Replace leaves an empty string.
                        s = s.Replace(orgchkId, "");
                    }
                    chk = s.Length;
                    Session["EmployeeIds"] = s;
                    break;
                }
            }

        }
    }

    /// <summary>
    /// Builds a comma-separated list of the Process_Rec_ID values of session rows that do not match
    /// any row on the current grid page. A disabled deletethis checkbox met before a match also
    /// skips the record. So if the first visible row's checkbox is disabled, every record is
    /// skipped and the result is empty.
    /// </summary>
    protected string GetEmployeeIdsInOtherPagesOfGrid()
    {
        DataSet dsCompOffVerification = new DataSet();
        dsCompOffVerification = (DataSet)Session["OTEmployee"];
        string strOrgEmployeeId = string.Empty;
        StringBuilder s = new StringBuilder();
        foreach (DataRow dr in dsCompOffVerification.Tables[0].Rows)
        {
            bool blnSkipRecord = false;
            foreach (GridViewRow gvr in grv_EmployeeOTSanction.Rows)
            {
                strOrgEmployeeId = ((Label)gvr.FindControl("lblProc_RecordId")).Text.ToString();
                CheckBox chk1 = (CheckBox)gvr.FindControl("deletethis");
                if (chk1.Enabled == false)
                {
                    blnSkipRecord = true;
                    break;
                }
                if (strOrgEmployeeId == dr["Process_Rec_ID"].ToString())
                {
                    blnSkipRecord = true;
                    break;
                }
            }
            if (blnSkipRecord)
            {
                continue;
            }
            // The first id is added without a leading comma, for example "4", and then ",9" gives
            // "4,9".
            if (s.ToString() == "")
            {
                s.Append(dr["Process_Rec_ID"].ToString());
            }
            else
            {
                s.Append("," + dr["Process_Rec_ID"].ToString());
            }
        }
        return s.ToString();
    }

   
    /// <summary>
    /// Adds one row to dtLeaveOTDetails each time Employee_Code_Id differs from the previous row's
    /// code, so input sorted by employee gives one row per employee. A code that appears again
    /// after another code gets a second row.
    /// </summary>
    private DataTable checkOTMins(DataSet dsOtMinsEmployee)
    {
        // These columns are created without a type, so they hold strings, and the integer written
        // to OTMinsLeaveApplication is stored as text.
        DataColumn dcEmployeeCodeId = new DataColumn("EmployeeCodeId");
        DataColumn dcOTHours = new DataColumn("OTHours");
        DataColumn dcOTMins = new DataColumn("OTMinsLeaveApplication");

        dtLeaveOTDetails.Columns.Add(dcEmployeeCodeId);
        dtLeaveOTDetails.Columns.Add(dcOTMins);
        dtLeaveOTDetails.Columns.Add(dcOTHours);

        DataRow drOtMins;
        string strEmpId = string.Empty;
        foreach (DataRow dr in dsOtMinsEmployee.Tables[0].Rows)
        {
            if (dr["Employee_Code_Id"].ToString() != strEmpId)
            {
                dtLeaveApplicationOTHrs = objOT.SelectOverTimeLeaveApplication(dr["Employee_Id"].ToString());
                drOtMins = dtLeaveOTDetails.NewRow();
                drOtMins["EmployeeCodeId"] = dr["Employee_Code_Id"];
                // When the leave-application lookup returns no rows, both overtime columns stay
                // DBNull, but the row is still added.
                if (dtLeaveApplicationOTHrs.Rows.Count>0)
                {
                    drOtMins["OTMinsLeaveApplication"] = Convert.ToInt32(dtLeaveApplicationOTHrs.Rows[0]["OTMinsLeaveApplication"]);
                    drOtMins["OTHours"] = dtLeaveApplicationOTHrs.Rows[0]["OtMinHrs"];
                }
                drOtMins.EndEdit();
                dtLeaveOTDetails.Rows.Add(drOtMins);
                strEmpId = dr["Employee_Code_Id"].ToString();
            }
        }
        return dtLeaveOTDetails;
    }

    /// <summary>
    /// Leaves edit mode and rebinds from the session DataSet. Any value other than "True" in
    /// EditMode lets the status buttons run again.
    /// </summary>
    protected void grv_EmployeeOTSanction_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
    {
        grv_EmployeeOTSanction.EditIndex = -1;
        grv_EmployeeOTSanction.DataSource = (DataSet)Session["OTEmployee"];
        grv_EmployeeOTSanction.DataBind();
        ViewState["EditMode"] = "Fales";

    }
    /// <summary>
    /// Binds the grid in edit mode first, because the edit textboxes exist only after that bind. It
    /// then decides which hour boxes can be edited.
    /// </summary>
    protected void grv_EmployeeOTSanction_RowEditing(object sender, GridViewEditEventArgs e)
    {
        grv_EmployeeOTSanction.EditIndex = e.NewEditIndex;
        grv_EmployeeOTSanction.DataSource = (DataSet)Session["OTEmployee"];
        grv_EmployeeOTSanction.DataBind();
        TextBox txt = (TextBox)grv_EmployeeOTSanction.Rows[e.NewEditIndex].FindControl("txtHoursOT");
        TextBox txtwof = (TextBox)grv_EmployeeOTSanction.Rows[e.NewEditIndex].FindControl("txtWeeklyoffOT");
        TextBox txthd = (TextBox)grv_EmployeeOTSanction.Rows[e.NewEditIndex].FindControl("txtHolidayOT");

        Label lblot = (Label)grv_EmployeeOTSanction.Rows[e.NewEditIndex].FindControl("lblHoursOT");
        Label lblwofot = (Label)grv_EmployeeOTSanction.Rows[e.NewEditIndex].FindControl("lblWeeklyoffOT");
        Label lblhdot = (Label)grv_EmployeeOTSanction.Rows[e.NewEditIndex].FindControl("lblHolidayOT");

        Label lblOTStatus = (Label)grv_EmployeeOTSanction.Rows[e.NewEditIndex].FindControl("lblOTStatus");


        // The label already holds the localised status from RowDataBound, so it is compared with
        // the localised Approved text. An approved row shows an alert and the grid is rebound out
        // of edit mode.
        if (lblOTStatus.Text != rm.GetString("Sanction_Approved", ci))
        {
            // A box is disabled and greyed only when both the box and its label read "00:00", so
            // hours of a kind the row has none of cannot be added.
            if (txt.Text == "00:00" && lblot.Text == "00:00")
            {
                txt.Enabled = false; txt.Style.Add("background-color", "#D3DBE7");
            }
            else
            {
                txt.Enabled = true; txt.Style.Add("background-color", "#FFF");
            }

            if (txtwof.Text == "00:00" && lblwofot.Text == "00:00")
            {
                txtwof.Enabled = false; txtwof.Style.Add("background-color", "#D3DBE7");
            }
            else
            {
                txtwof.Enabled = true; txtwof.Style.Add("background-color", "#FFF");
            }

            if (txthd.Text == "00:00" && lblhdot.Text == "00:00")
            {
                txthd.Enabled = false; txthd.Style.Add("background-color", "#D3DBE7");
            }
            else
            {
                txthd.Enabled = true; txthd.Style.Add("background-color", "#FFF");
            }
        }
        else
        {
            string strScript = "<script language=\"javascript\">";
            strScript = strScript + "alert('" + rm.GetString("OT_Approved", ci) + "');";
            strScript += "</script>";
            Page.RegisterStartupScript("alert", strScript);
            grv_EmployeeOTSanction.EditIndex = -1;
            grv_EmployeeOTSanction.DataSource = (DataSet)Session["OTEmployee"];
            grv_EmployeeOTSanction.DataBind();
            return;
        }
        // Set only when a non-approved row opens for editing. The status buttons check for this
        // exact text.
        ViewState["EditMode"] = "True";
    }
    /// <summary>
    /// Checks the three edited values and writes both the current and the corrected overtime of one
    /// processed record. The update statement is run through UpdateShiftAllocation, and the grid is
    /// then reloaded from the database.
    /// </summary>
    protected void grv_EmployeeOTSanction_RowUpdating(object sender, GridViewUpdateEventArgs e)
    {
        // The record id label must hold integer text, otherwise Convert.ToInt32 throws before any
        // check is made.
        Int32 lblbookid = Convert.ToInt32(((Label)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("lblProc_RecordId")).Text);
        string UpdatedHoursOT = Convert.ToString(((TextBox)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("txtHoursOT")).Text);
        string UpdatedWeeklyoffOT = Convert.ToString(((TextBox)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("txtWeeklyoffOT")).Text);
        string UpdatedHolidayOT = Convert.ToString(((TextBox)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("txtHolidayOT")).Text);
        
        //Current OT Hours
        string HoursOT = Convert.ToString(((Label)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("lblHoursOT")).Text);
        string WeeklyoffOT = Convert.ToString(((Label)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("lblWeeklyoffOT")).Text);
        string HolidayOT = Convert.ToString(((Label)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("lblHolidayOT")).Text);



        #region "CheckOtHrs"

        string[] strsplitOTHrs = new string[2]; string[] strsplitWOFOTHrs = new string[2]; string[] strsplitHDOTFrs = new string[2]; string[] strsplistOTHrs = new string[2]; string[] strsplitUpWOFOTHrs = new string[2]; string[] strsplitUpHDOTFrs = new string[2];


        // Each edit box must be non-empty. The first failing box gets focus, and the rest of the
        // method is skipped.
        if (UpdatedHoursOT == "")
        {
            string strScriptc = "<script language=\"javascript\">";
            strScriptc = strScriptc + "alert('" + rm.GetString("Alert_OTHoursMissed", ci) + "');";
            strScriptc += "</script>";
            Page.RegisterStartupScript("alert", strScriptc);
            ((TextBox)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("txtHoursOT")).Focus();
            return;
        }
        if (UpdatedWeeklyoffOT == "")
        {

            string strScriptc = "<script language=\"javascript\">";
            strScriptc = strScriptc + "alert('" + rm.GetString("Alert_WOOTHoursMissed", ci) + "');";
            strScriptc += "</script>";
            Page.RegisterStartupScript("alert", strScriptc);
            ((TextBox)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("txtWeeklyoffOT")).Focus();
            return;
        }
        if (UpdatedHolidayOT == "")
        {
            string strScriptc = "<script language=\"javascript\">";
            strScriptc = strScriptc + "alert('" + rm.GetString("Alert_HDOTHoursMissed", ci) + "');";
            strScriptc += "</script>";
            Page.RegisterStartupScript("alert", strScriptc);
            ((TextBox)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("txtHolidayOT")).Focus();
            return;
        }
        // Each edited value must be exactly two digits, a colon and two digits. For example,
        // "02:30" gives 2*60+30 = 150 minutes, while "2:30" and "02:3" are refused. The minute
        // part is not range-checked, so "02:75" gives 195.
        strsplistOTHrs = UpdatedHoursOT.Split(':');
        if (strsplistOTHrs.Length == 2)
        {
            if (strsplistOTHrs[0].Length == 2 && strsplistOTHrs[0].All(c => c >= '0' && c <= '9'))
            {
                intUpOTHrs = (Convert.ToInt32(strsplistOTHrs[0]) * 60);
            }
            else
            {
                string strScriptc = "<script language=\"javascript\">";
                strScriptc = strScriptc + "alert('" + rm.GetString("Alert_OTHoursIncorrect", ci) + "');";
                strScriptc += "</script>";
                Page.RegisterStartupScript("alert", strScriptc);
                ((TextBox)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("txtHoursOT")).Focus();
                return;
            }
            if (strsplistOTHrs[1].Length == 2 && strsplistOTHrs[1].All(c => c >= '0' && c <= '9'))
            {
                intUpOTHrs += (Convert.ToInt32(strsplistOTHrs[1]));
            }
            else
            {
                string strScriptc = "<script language=\"javascript\">";
                strScriptc = strScriptc + "alert('" + rm.GetString("Alert_OTHoursIncorrect", ci) + "');";
                strScriptc += "</script>";
                Page.RegisterStartupScript("alert", strScriptc);
                ((TextBox)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("txtHoursOT")).Focus();
                return;
            }
        }
        else
        {
            string strScriptc = "<script language=\"javascript\">";
            strScriptc = strScriptc + "alert('" + rm.GetString("Alert_OTHoursIncorrect", ci) + "');";
            strScriptc += "</script>";
            Page.RegisterStartupScript("alert", strScriptc);
            ((TextBox)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("txtHoursOT")).Focus();
            return;
        }

        // The current label value is split and converted without the format check. A non-numeric
        // part makes Convert.ToInt32 throw. A value that does not split into two parts leaves the
        // total at its starting value of 0.
        strsplitOTHrs = HoursOT.Split(':');
        if (strsplitOTHrs.Length == 2)
        {
            intOTHrs = (Convert.ToInt32(strsplitOTHrs[0]) * 60);
            intOTHrs += (Convert.ToInt32(strsplitOTHrs[1]));
        }

        //WeeklyOffOT Hrs
        strsplitWOFOTHrs = UpdatedWeeklyoffOT.Split(':');
        if (strsplitWOFOTHrs.Length == 2)
        {
            if (strsplitWOFOTHrs[0].Length == 2 && strsplitWOFOTHrs[0].All(c => c >= '0' && c <= '9'))
            {
                intUpWOFOTHrs = (Convert.ToInt32(strsplitWOFOTHrs[0]) * 60);
            }
            else
            {

                string strScriptc = "<script language=\"javascript\">";
                strScriptc = strScriptc + "alert('" + rm.GetString("Alert_WOOTHoursIncorrect", ci) + "');";
                strScriptc += "</script>";
                Page.RegisterStartupScript("alert", strScriptc);
                ((TextBox)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("txtWeeklyoffOT")).Focus();
                return;
            }

            if (strsplitWOFOTHrs[1].Length == 2 && strsplitWOFOTHrs[1].All(c => c >= '0' && c <= '9'))
            {
                intUpWOFOTHrs += (Convert.ToInt32(strsplitWOFOTHrs[1]));
            }
            else
            {
                string strScriptc = "<script language=\"javascript\">";
                strScriptc = strScriptc + "alert('" + rm.GetString("Alert_WOOTHoursIncorrect", ci) + "');";
                strScriptc += "</script>";
                Page.RegisterStartupScript("alert", strScriptc);
                ((TextBox)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("txtWeeklyoffOT")).Focus();
                return;
            }
        }
        else
        {
            string strScriptc = "<script language=\"javascript\">";
            strScriptc = strScriptc + "alert('" + rm.GetString("Alert_WOOTHoursIncorrect", ci ) + "');";
            strScriptc += "</script>";
            Page.RegisterStartupScript("alert", strScriptc);
            ((TextBox)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("txtWeeklyoffOT")).Focus();
            return;
        }
        strsplitWOFOTHrs = WeeklyoffOT.Split(':');
        if (strsplitWOFOTHrs.Length == 2)
        {
            intWOFOTHrs = (Convert.ToInt32(strsplitWOFOTHrs[0]) * 60);
            intWOFOTHrs += (Convert.ToInt32(strsplitWOFOTHrs[1]));
        }


        //HD Hours 
        strsplitHDOTFrs = UpdatedHolidayOT.Split(':');
        if (strsplitHDOTFrs.Length == 2)
        {

            if (strsplitHDOTFrs[0].Length == 2 && strsplitHDOTFrs[0].All(c => c >= '0' && c <= '9'))
            {
                intUpHDOTFrs = (Convert.ToInt32(strsplitHDOTFrs[0]) * 60);
            }
            else
            {

                string strScriptc = "<script language=\"javascript\">";
                strScriptc = strScriptc + "alert('" + rm.GetString("Alert_HDOTHoursIncorrect", ci) + "');";
                strScriptc += "</script>";
                Page.RegisterStartupScript("alert", strScriptc);
                ((TextBox)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("txtHolidayOT")).Focus();
                return;
            }

            if (strsplitHDOTFrs[1].Length == 2 && strsplitHDOTFrs[1].All(c => c >= '0' && c <= '9'))
            {
                intUpHDOTFrs += (Convert.ToInt32(strsplitHDOTFrs[1]));
            }
            else
            {

                string strScriptc = "<script language=\"javascript\">";
                strScriptc = strScriptc + "alert('" + rm.GetString("Alert_HDOTHoursIncorrect", ci) + "');";
                strScriptc += "</script>";
                Page.RegisterStartupScript("alert", strScriptc);
                ((TextBox)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("txtHolidayOT")).Focus();
                return;
            }

        }
        else
        {
            string strScriptc = "<script language=\"javascript\">";
            strScriptc = strScriptc + "alert('" + rm.GetString("Alert_HDOTHoursIncorrect", ci) + "');";
            strScriptc += "</script>";
            Page.RegisterStartupScript("alert", strScriptc);
            ((TextBox)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("txtHolidayOT")).Focus();
            return;
        }
        strsplitHDOTFrs = HolidayOT.Split(':');
        if (strsplitHDOTFrs.Length == 2)
        {
            intHDOTFrs = (Convert.ToInt32(strsplitHDOTFrs[0]) * 60);
            intHDOTFrs += (Convert.ToInt32(strsplitHDOTFrs[1]));
        }

        // A corrected value may not exceed the current one. For example, current "03:00" (180) and
        // edited "04:00" (240) is refused, while equal values pass.
        if (intOTHrs < intUpOTHrs)
        {
            string strScriptc = "<script language=\"javascript\">";
            strScriptc = strScriptc + "alert('" + rm.GetString("Alert_OTHours", ci) + "');";
            strScriptc += "</script>";
            Page.RegisterStartupScript("alert", strScriptc);
            ((TextBox)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("txtHoursOT")).Focus();
            return;
        }
        if (intWOFOTHrs < intUpWOFOTHrs)
        {
            string strScriptc = "<script language=\"javascript\">";
            strScriptc = strScriptc + "alert('" + rm.GetString("Alert_WeekOffOTHours", ci) + "');";
            strScriptc += "</script>";
            Page.RegisterStartupScript("alert", strScriptc);
            ((TextBox)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("txtWeeklyoffOT")).Focus();
            return;
        }
        if (intHDOTFrs < intUpHDOTFrs)
        {
            string strScriptc = "<script language=\"javascript\">";
            strScriptc = strScriptc + "alert('" + rm.GetString("Alert_HolidayOTHours", ci) + "');";
            strScriptc += "</script>";
            Page.RegisterStartupScript("alert", strScriptc);
            ((TextBox)grv_EmployeeOTSanction.Rows[e.RowIndex].FindControl("txtHolidayOT")).Focus();
            return;
        }
        #endregion


        string strshiftquery = "";
        // The Act fields keep the current minutes and strings, with ActOTMins as their sum. The
        // plain fields take the corrected values, with OTMins as their sum, for example 150+0+60 =
        // 210. Single quotes in the string values are doubled so they stay inside the SQL
        // literals.
        strshiftquery = "Update TA_Tbl_ProcessedData set ActNormOTMins=" + intOTHrs + ",ActOffOTMins=" + intWOFOTHrs + ",ActHolOTMins=" + intHDOTFrs + ",ActOTMins=" + (intOTHrs + intWOFOTHrs + intHDOTFrs) + ",ActHrsOT='00:00',ActNormOT='" + HoursOT.Replace("'", "''") + "',ActOffOT='" + WeeklyoffOT.Replace("'", "''") + "',ActHolOT='" + HolidayOT.Replace("'", "''") +
            "',NormOTMins=" + intUpOTHrs + ",OffOTMins=" + intUpWOFOTHrs + ",HolOTMins=" + intUpHDOTFrs + ",OTMins=" + (intUpOTHrs + intUpWOFOTHrs + intUpHDOTFrs) + ",NormOT='" + UpdatedHoursOT.Replace("'", "''") + "',OffOT='" + UpdatedWeeklyoffOT.Replace("'", "''") + "',HolOT='" + UpdatedHolidayOT.Replace("'", "''") + "' where Process_Rec_ID=" + lblbookid + "";
        if (strshiftquery != "")
        {
            int i = obj.UpdateShiftAllocation(strshiftquery);
        }

        // Fetches again from the database and replaces Session["OTEmployee"]. Any ticks held only
        // in the old in-memory SelectedRecords flags are replaced by the values that come back
        // from the fetch.
        OTEmployeeDetails();
        // OTEmployeeDetails bound the grid while the edit index was still set, so the grid is
        // bound again after leaving edit mode.
        grv_EmployeeOTSanction.EditIndex = -1;
        grv_EmployeeOTSanction.DataSource = (DataSet)Session["OTEmployee"];
        grv_EmployeeOTSanction.DataBind();
        ViewState["EditMode"] = "Fales";
    }

    /// <summary>
    /// Rebuilds the resource manager from the session language and sets the page's dir attribute.
    /// For the Arabic resource set it points every stylesheet link at its right-to-left variant,
    /// and for any other language at the standard files.
    /// </summary>
    private void loadcss()
    {
        string strSessionLanguage = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new ResourceManager(strSessionLanguage, Assembly.Load("App_GlobalResources"));
        CultureInfo ci = Thread.CurrentThread.CurrentCulture;
        htmlOTpop.Attributes.Add("dir", rm.GetString("Direction", ci));

        if (strSessionLanguage == "Resources.Resource_AR")
        {
            stylebootstrap.Href = "../bootstrap/css/bootstrap-rtl.min.css";
            stylefontawesome.Href = "../bootstrap/font-awesome/css/font-awesome-rtl.css";
            styleAdminLTE.Href = "../dist/css/AdminLTE.min-rtl.css";
            stylecustom.Href = "../dist/css/custom-rtl.css";
            styledatepicker3.Href = "../plugins/datepicker/datepicker3-rtl.css";
            styledaterangepicker.Href = "../plugins/daterangepicker/daterangepicker-bs3-rtl.css";
        }
        else
        {
            stylebootstrap.Href = "../bootstrap/css/bootstrap.min.css";
            stylefontawesome.Href = "../bootstrap/font-awesome/css/font-awesome.css";
            styleAdminLTE.Href = "../dist/css/AdminLTE.min.css";
            stylecustom.Href = "../dist/css/custom.css";
            styledatepicker3.Href = "../plugins/datepicker/datepicker3.css";
            styledaterangepicker.Href = "../plugins/daterangepicker/daterangepicker-bs3.css";
        }
    }
}
