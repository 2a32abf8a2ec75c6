/*
 * Lists leave-permission transactions in a DevExpress grid, with labels and client alert texts
 * taken from a resource set named by the session language. Each load checks user rights first,
 * which can hide the Add button and column 11 or redirect away. It then uses the employee's group
 * and the IndividualUsers session flag to bind either ObjectDataSource2 with employee columns, or
 * ObjectDataSource1 with columns 2–4 hidden. That choice is stored in ViewState["GroupName"] for
 * the later search, clear and row handlers. Search and Clear act only by resetting the page index
 * and clearing or reassigning the grid's DataSourceID, while row creation rewrites each row's
 * period cell and translates its status.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Globalization;
using System.Web.UI.WebControls;

public partial class Transactions_TA_UI_Transactions_LeavePermission : Base.BasePage, System.Web.SessionState.IRequiresSessionState
{
    #region Variables
    /// <summary>
    /// Resource manager and culture used by LoadStrings, GetEmptyText and the search alerts; they
    /// are set in Page_Load and rebuilt again for each grid data row.
    /// </summary>
    System.Resources.ResourceManager rm;
    CultureInfo ci;
    String source_Language;
    cls_Common objClassCommon = new cls_Common();
    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    DataSet ds_Checkuser = new DataSet();
    LeaveApplicationEventData objLeaveApplicationEventData = new LeaveApplicationEventData();
    #endregion
    #region PageEvents
    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
        // Applied on every request, postbacks included, so the grid keeps the session's
        // stylesheet.
        grv_Permission.Styles.CssFilePath = Convert.ToString(Session["GridCSS"]);
        if (!IsPostBack)
        {
            // Page check and menu setup run only on the first request, with the same page id 23
            // that Userrights checks.
            base.CheckPages(0);
            objClassCommon.menu("PermissionTransaction", "23");
        }
        // culture 
        source_Language = Convert.ToString(Session["Session_ActiveLanguage"]);
        // The resource base name is the session language value itself, looked up in
        // App_GlobalResources.
        rm = new System.Resources.ResourceManager(source_Language, System.Reflection.Assembly.Load("App_GlobalResources"));
        ci = System.Threading.Thread.CurrentThread.CurrentCulture;
        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);
        LoadStrings(ci);
        //Alert Message
        string message = "";
        // Passes localized texts to the client functions MaxLengthh, SetAlertMessages and
        // SetAlertCheckDate; the script is registered under the key "SetAlertMessages".
        message += "<script language='javascript'>";
        message = message + "MaxLengthh('" + rm.GetString("Alert_MaximumLengthis", ci) + "');";
        message = message + "SetAlertMessages('" + rm.GetString("Alert_FillDetails", ci) + "','" + rm.GetString("Alert_FillFromToDate", ci) + "');";
        message = message + "SetAlertCheckDate('" + rm.GetString("Alert_Validmonthdatefourdigit", ci) + "','" + rm.GetString("Alert_Validdatemonthfourdigit", ci) + "','" + rm.GetString("Alert_Invalidyearentry", ci) + "','" + rm.GetString("Alert_Invalidmonthentry", ci) + "','" + rm.GetString("Alert_Invaliddateentry", ci) + "','" + rm.GetString("Alert_IncorrectdateformatDDMONYYYY", ci) + "','" + rm.GetString("Alert_Entertime", ci) + "','" + rm.GetString("Alert_Invalidvalueforhours", ci) + "','" + rm.GetString("Alert_Invalidvalueforminutes", ci) + "','" + rm.GetString("Alert_Invalidtimeformat1", ci) + "','" + rm.GetString("Alert_PleaseentervalidDateandTime", ci) + "','" + rm.GetString("Alert_ValiddatemonthMMDDYYHHMM", ci) + "','" + rm.GetString("Alert_ValiddatemonthMMDDYYHHMMTT", ci) + "','" + rm.GetString("Alert_validdatetime", ci) + "','" + rm.GetString("Alert_Invalidvalueforhours", ci) + "','" + rm.GetString("Alert_Invalidvalueforminites", ci) + "');";
        message += "</script>";
        Page.RegisterStartupScript("SetAlertMessages", message);

        // Runs before the data source is chosen, because it may redirect the user away when no
        // rights row exists.
        Userrights();
        DataSet ds = new DataSet();
        // The full view goes to SuperAdmin, and also to any user whose IndividualUsers flag is not
        // "True". For example, an ordinary group with the flag "False" is still stored as
        // "SuperAdmin" here.
        ds = objLeaveApplicationEventData.GetEmployeeGroupName(Convert.ToInt32(Session["EmpAutoId"]));
        if (ds.Tables[0].Rows.Count > 0)
        {
            if (ds.Tables[0].Rows[0]["GroupName"].ToString() == "SuperAdmin" || Convert.ToString(Session["IndividualUsers"]) != "True")
            {
                // The id is cleared before being reassigned so the grid binds to ObjectDataSource2
                // afresh.
                grv_Permission.DataSourceID = "";
                grv_Permission.DataSourceID = ObjectDataSource2.ID;
                this.ViewState["GroupName"] = "SuperAdmin";
            }
            else
            {
                grv_Permission.DataSourceID = ObjectDataSource1.ID;
                // Columns 2–4 carry employee id, employee name and level name (see LoadStrings),
                // so they are hidden when only the user's own records are shown.
                grv_Permission.Columns[2].Visible = false;
                grv_Permission.Columns[3].Visible = false;
                grv_Permission.Columns[4].Visible = false;
                this.ViewState["GroupName"] = "Normal";
            }
        }
        else
        {
            // With no group row found, the user falls back to the restricted "Normal" view
            // whatever the IndividualUsers flag is.
            grv_Permission.DataSourceID = ObjectDataSource1.ID;
            grv_Permission.Columns[2].Visible = false;
            grv_Permission.Columns[3].Visible = false;
            grv_Permission.Columns[4].Visible = false;
            this.ViewState["GroupName"] = "Normal";

        }
        if (!IsPostBack)
        {
            Hidden1.Value = Convert.ToString(Session["IDateFormat"]);
            btn_Add.Focus();
        }
        // In the restricted view the swipe-card and employee filter rows are not shown, since
        // those filters do not apply.
        if (this.ViewState["GroupName"] == (object)"Normal")
        {
            trSwipeCardNo.Visible = false;
            trEmployeeDetails.Visible = false;
        }
    }

    #endregion
    #region PageMethods
    /// <summary>
    /// Language Change
    /// </summary>
    private void LoadStrings(CultureInfo ci)
    {
        // Grid captions are set by column index 1–8, so these indices must match the grid's column
        // order in the markup.
        lbl_Header.Text = rm.GetString("Menu_Transactions_Permission", ci);
        lbl_EmployeeName.Text = rm.GetString("EmployeeMaster_EmployeeFirstName", ci);
        lbl_EmployeeId.Text = rm.GetString("EmployeeMaster_EmployeeID", ci);
        lblTimePeriod.Text = rm.GetString("ShiftExchange_DateRange", ci);
        lblPermissionStartDate.Text = rm.GetString("Reports_From", ci);
        lblPermissionEndDate.Text = rm.GetString("Reports_To", ci);
        btn_Search.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Search", ci);
        btn_Clear.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Clear", ci);
        btn_Add.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Add", ci);

        grv_Permission.Columns[1].Caption = rm.GetString("Permission_PermissionApplicationDate", ci);
        grv_Permission.Columns[2].Caption = rm.GetString("EmployeeMaster_EmployeeID", ci);
        grv_Permission.Columns[3].Caption = rm.GetString("PermissionSanction_EmployeeName", ci);
        grv_Permission.Columns[4].Caption = rm.GetString("LevelDetails_LevelName", ci);
        grv_Permission.Columns[5].Caption = rm.GetString("Report_Duration", ci);
        grv_Permission.Columns[6].Caption = rm.GetString("Reports_Status", ci);
        grv_Permission.Columns[7].Caption = rm.GetString("LeaveApplication_Reason", ci);
        grv_Permission.Columns[8].Caption = rm.GetString("LeaveSanction_Remarks", ci);
        lblEmpSwipe.Text = rm.GetString("TerminalDataType_Card_No", ci);
        lblFilter.Text = rm.GetString("lblFilter", ci);
    }
    /// <summary>
    /// Page Clear
    /// </summary>
    private void grid_RestoreDefault()
    {
        txt_EmpName.Text = string.Empty;
        txtEmployeeId.Text = string.Empty;
        txtPermissionStartDate.Text = string.Empty;
        txtPermissionEndDate.Text = string.Empty;
        txtSwipeCard.Text = string.Empty;
        grv_Permission.PageIndex = 0;
        // Relies on Page_Load having set ViewState["GroupName"] earlier in the same request;
        // ToString on a missing entry would throw.
        if (this.ViewState["GroupName"].ToString() == "SuperAdmin")
        {
            grv_Permission.DataSourceID = ObjectDataSource2.ID;
        }
        else
        {
            grv_Permission.DataSourceID = ObjectDataSource1.ID;
        }
    }
    /// <summary>
    /// To check User Rights
    /// </summary>
    private void Userrights()
    {
        // Rights for page 23 come from the user's group; the first row's addPrv and modifyPrv
        // flags drive what is shown.
        ds_Checkuser = objCheckUser.checkRights(23, Convert.ToInt32(Session["userGroup_Id"]), "");
        if (ds_Checkuser.Tables[0].Rows.Count > 0)
        {
            // A null or any value other than 1 hides the Add button.
            if (ds_Checkuser.Tables[0].Rows[0]["addPrv"] != DBNull.Value && (Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["addPrv"]) == 1))
            {
                btn_Add.Visible = true;
            }
            else
            {
                btn_Add.Visible = false;
            }

            if (ds_Checkuser.Tables[0].Rows[0]["modifyPrv"] != DBNull.Value && (Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["modifyPrv"]) == 1))
            {
                // Column 11 appears only with modify privilege.
                grv_Permission.Columns[11].Visible = true;
            }
            else
            {
                grv_Permission.Columns[11].Visible = false;
            }

        }
        else
        {
            // No rights row means no access to this page, so the user is sent to the transactions
            // landing page.
            Response.Redirect("TransactionLandingPage.aspx");
        }

    }
    /// <summary>
    /// Bind Page
    /// </summary>

    private void FillGrid_Search()
    {
        string empName = txt_EmpName.Text.Trim();
        txt_EmpName.Text = empName;
        string empId = txtEmployeeId.Text.Trim();
        txtEmployeeId.Text = empId;
        string startDate = txtPermissionStartDate.Text;
        string endDate = txtPermissionEndDate.Text;
        string dateMonthFormat = Session["MDateFormat"].ToString();
        // Both dates are converted from the session's date format before being compared below.
        startDate = objClassCommon.DateConvertion(dateMonthFormat, startDate);
        endDate = objClassCommon.DateConvertion(dateMonthFormat, endDate);
        bool startEnd = true;
        string cardNo = "";
        // Single quotes are doubled in the card number.
        cardNo = txtSwipeCard.Text.ToString().Trim().Replace("'", "''");
        
        // For the full view with every filter empty, the grid is unbound, so nothing is listed
        // until a filter is given.
        if (empName == string.Empty && empId == string.Empty && startDate == string.Empty && endDate == string.Empty && cardNo == string.Empty && this.ViewState["GroupName"].ToString() == "SuperAdmin")
        {
            grv_Permission.DataSourceID = "";
            return;
        }
        // Both dates empty or both present are accepted; only one date present unbinds the grid.
        // Example: From 05 Mar and To 03 Mar shows the "from less than to" alert and clears the
        // grid.
        if ((startDate == string.Empty && endDate == string.Empty))
        {
            startEnd = false;
        }
        else if ((startDate != string.Empty && endDate != string.Empty))
        {
            // Parses the converted strings with the thread's current culture.
            DateTime dtEnd = Convert.ToDateTime(endDate);
            if (dtEnd.Date < Convert.ToDateTime(startDate).Date)
            {
                Message(rm.GetString("Alert_FromDateLessThanToDate", ci));
                grv_Permission.DataSourceID = "";
                return;
            }
            else
            {
                startEnd = false;
            }
        }
        else
        {
            grv_Permission.DataSourceID = "";
            return;

        }
        
        if (startEnd)
        {
            this.grid_RestoreDefault();
        }
        else
        {
            // A valid search clears any error, returns to the first page and rebinds the source
            // that matches the stored group.
            lbl_Error.Text = string.Empty;
            grv_Permission.PageIndex = 0;
            if (this.ViewState["GroupName"].ToString() == "SuperAdmin")
            {
                grv_Permission.DataSourceID = ObjectDataSource2.ID;
            }
            else
            {
                grv_Permission.DataSourceID = ObjectDataSource1.ID;
            }
        }
    }
    /// <summary>
    /// To get the Empty text for the gridview
    /// </summary>
    public void GetEmptyText(object sender, EventArgs e)
    {
        // The sender is expected to be the grid's empty-data Label, which receives the localized
        // "no record" text.
        Label lblstr = (Label)sender;
        lblstr.Text = rm.GetString("Grid_NoRecordFound", ci);
    }
    #endregion
    #region ControlEvents
    /// <summary>
    /// To Add New page
    /// </summary>
    protected void btn_Add_Click(object sender, EventArgs e)
    {
        Response.Redirect("TA_UI_Transactions_LeavePermissionAdd.aspx");
    }

    protected void btn_Clear_Click(object sender, EventArgs e)
    {
        grid_RestoreDefault();
        lbl_Error.Text = string.Empty;
    }

    protected void btn_Search_Click(object sender, EventArgs e)
    {
        // Waits 100 ms before the search runs.
        System.Threading.Thread.Sleep(100);
        FillGrid_Search();
    }
    #endregion
    #region Grid Events
    /// <summary>
    /// To show the permission period and the status of each data row
    /// </summary>
    protected void grv_Permission_HtmlRowCreated(object sender, DevExpress.Web.ASPxGridViewTableRowEventArgs e)
    {
        base.Page_Load(sender, e);
        if (e.RowType == DevExpress.Web.GridViewRowType.Data)
        {
            // The resource manager and culture are rebuilt for each data row from the session
            // language.
            source_Language = Convert.ToString(Session["Session_ActiveLanguage"]);
            rm = new System.Resources.ResourceManager(source_Language, System.Reflection.Assembly.Load("App_GlobalResources"));
            ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            // From is shown with date and time, To with time only. Example: 10 Mar 09:00 to 11:00
            // renders as the formatted date, "&nbsp;", 09:00, then " To " and 11:00, using the
            // session's MDateFormat and MTimeFormat.
            string RangeTo = (e.GetValue("Permission_ToTime")).ToString();
            string RangeFrom = Convert.ToString(e.GetValue("Permission_FromTime"));
            Label lblstr = (Label)grv_Permission.FindRowCellTemplateControl(e.VisibleIndex, null, "AppDate");
            string str, str1;
            Label year;
            DateTime RangeT = DateTime.Parse(RangeTo);
            str = RangeT.ToString(Session["MTimeFormat"].ToString());
            DateTime RangeF = DateTime.Parse(RangeFrom);
            str1 = RangeF.ToString(Session["MDateFormat"].ToString()) + "&nbsp;" + (DateTime.Parse(RangeFrom)).ToString(Session["MTimeFormat"].ToString());
            str = str1 + " To " + str;
            // The period goes into cell 1 only for the "Normal" view with IndividualUsers "True";
            // every other case writes cell 4.
            if (Convert.ToString(ViewState["GroupName"]) == "Normal")
            {
                if (Convert.ToString(Session["IndividualUsers"]) == "True")
                {
                    e.Row.Cells[1].Text = str;
                    e.Row.Cells[1].Style.Add("color", "#5D5D5D");

                }
                else
                {
                    e.Row.Cells[4].Text = str;
                    e.Row.Cells[4].Style.Add("color", "#5D5D5D");
                }
            }
            else
            {
                e.Row.Cells[4].Text = str;
                e.Row.Cells[4].Style.Add("color", "#5D5D5D");

            }

            // The status template label holds the raw status text, which is swapped for its
            // localized form.
            year = (Label)grv_Permission.FindRowCellTemplateControl(e.VisibleIndex, null, "lbl_Status");
            // Only Approved, Forwarded, Pending and Rejected are translated; any other status text
            // is left unchanged.
            if (year.Text == "Approved")
            {
                year.Text = rm.GetString("Sanction_Approved", ci);
            }
            else if (year.Text == "Forwarded")
            {
                year.Text = rm.GetString("Sanction_Forwarded", ci);
            }
            else if (year.Text == "Pending")
            {
                year.Text = rm.GetString("Sanction_Pending", ci);
            }
            else if (year.Text == "Rejected")
            {
                year.Text = rm.GetString("Sanction_Rejected", ci);
            }
        }
    }
    #endregion
}
