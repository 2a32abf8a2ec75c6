/*
 * Handles a page for entering a leave request for an employee: it checks the request against
 * balances, policy, permissions and existing applications, stores it, and sends email and SMS
 * notices. Page_Load localizes the page, checks add rights and year settings, and shows either the
 * admin view (any employee can be picked) or the self-service view (the signed-in employee).
 * btn_add_Click runs its checks in a fixed order and usually stops at the first failure with a
 * browser alert. SendMail, SendSMSNotifications and CheckRestrictedHolidayCount report back
 * through the page fields blnCheckEmail, blnCheckSMS and intInsertFlag.
 */
using System;
using System.Data;
using System.Globalization;
using System.Resources;
using System.Configuration;
using System.Reflection;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DefaultProfile = System.Web.Profile.DefaultProfile;

using System.Net.Mail;
using System.Net;
using System.Data.SqlClient;

public partial class Transactions_TA_UI_Transactions_LeaveApplicationAdd : Base.BasePage, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Resource set named by the session's active language. Every label, alert and email caption on
    /// this page is read through it together with objCultureInfo, so Page_Load must set both before
    /// LoadStrings or any handler runs.
    /// </summary>
    System.Resources.ResourceManager rm;
    System.Globalization.CultureInfo objCultureInfo;
    string strApplicationDate;
    string strTypeOfLeave;
    string strFromDate;
    string strToDate;
    string strSessionFrom;
    string strSessionTo;
    string strReason;
    string strEmailIdReportingTo;
    string strEmailIdSanctioningAuthority;
    string strEmployeeName;
    string strEmployeeCodeId;
    string strEmpFirstName;
    string strEmpLastName;
    string gstrDateFormat;
    string strFromDateTime;
    string strToDateTime;
    string strlevelName;
    DateTime dtCurrentDate;
    int intEmployeeId;
    int intLeaveTypeId;
    /// <summary>
    /// Scratch count used only by CheckRestrictedHolidayCount, which resets it to zero after each
    /// use.
    /// </summary>
    int gintCount;
    int intStartYear;
    int intEndYear;
    /// <summary>
    /// Gate for the save block in btn_add_Click: 0 lets it run and -1 blocks it. A new page
    /// instance starts at 0, so a request that skips every check that assigns it still reaches
    /// insertion. Comp Off and ESI requests that pass eligibility are such cases.
    /// </summary>
    int intInsertFlag;
    int intHalfDayCount;
    /// <summary>
    /// Number of days requested. It is read from the hidden field hdnNumberofDaysApplied, which the
    /// client fills; it is not computed on the server.
    /// </summary>
    double dblNumberOfDaysApplied;
    /// <summary>
    /// Holds the remaining balance (normal or borrowed) for the chosen leave type, or 0 when no
    /// balance row matches.
    /// </summary>
    double dblNoOfDaysTaken;
    double dblTotalDays;
    /// <summary>
    /// 0 for the current year, 1 for the successive year. It picks the year-settings id used for
    /// the restricted-holiday lookup and is stored with the application.
    /// </summary>
    int intSuccessiveyear;
    int intLeaveApplicationId;
    int LevelID;

    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    DataSet dsCheckuser = new DataSet();
    EmployeeEventData objEmployeeEventData = new EmployeeEventData();
    LeaveApplicationEventData objLeaveApplicationEventData = new LeaveApplicationEventData();
    LeaveEventData objLeaveEventData = new LeaveEventData();
    PermissionEventData objPermissionEventData = new PermissionEventData();
    HolidayEventData objHoliday = new HolidayEventData();
    SMSEventData objsms = new SMSEventData();
    cls_Common objClassCommon = new cls_Common();
    DataSet dsLeaveType = new DataSet();
    DataSet dsRemainingDays = new DataSet();
    DataSet dsLeaveApplication = new DataSet();
    DataSet dsLeavePolicyDetails = new DataSet();
    DataSet dsSpellCount = new DataSet();
    DataSet dsEmployeeDetails = new DataSet();
    DataSet dsMaxNoOfLeaves = new DataSet();
    /// <summary>
    /// These keep their empty initial state, with no tables, unless the saved application comes
    /// back not approved. Only then are they filled before the email step; with no tables the email
    /// guards fail and no mail is sent.
    /// </summary>
    DataSet dsEmailIdOfSanctionAuthority = new DataSet();
    DataSet dsEmailIdOfReportingTo = new DataSet();
    DataSet dsYear = new DataSet();
    DataSet dsHolidayDetails = new DataSet();
    /// <summary>
    /// SendMail clears blnCheckEmail on any failure. The SMS code clears blnCheckSMS when a send
    /// fails or a receiver has no mobile number. Together the two flags pick the final saved
    /// message.
    /// </summary>
    bool blnCheckEmail = true;
    bool blnCheckSMS = true;

    /// <summary>
    /// Successive-year settings loaded in Page_Load. Its first cell, when present, is the next
    /// year's year-settings id and is copied into hdnSuccessiveYear.
    /// </summary>
    DataSet ds = new DataSet();
    /// <summary>
    /// Status that the insert returns for the new application. It selects the SMS template and
    /// appears in the email subject and approval link.
    /// </summary>
    string LeaveApplicationStatus = string.Empty;

    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);

        if (!Page.IsPostBack)
        {
            // The menu call is made only on the first request, not on postbacks.
            objClassCommon.menu("LeaveTransaction", "22");
        }
        // The session's language name selects the resource set. rm must exist before any GetString
        // call below.
        string strActiveLanguage = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new ResourceManager(strActiveLanguage, Assembly.Load("App_GlobalResources"));
        objCultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);
        // Builds one startup script that passes localized alert texts to client functions, so
        // browser-side validation shows messages in the active language. The texts go into
        // single-quoted arguments in order, so that order must match what each client function
        // expects.
        String csname1 = "SetAlertMessages";
        String cstext1 = "";
        cstext1 += "<script language='javascript'>";
        cstext1 += "MaxLengthh('" + rm.GetString("Alert_MaximumLengthis", objCultureInfo) + "');";
        cstext1 += "SelectEmployee('" + rm.GetString("Alert_SelectanEmployee", objCultureInfo) + "');";
        cstext1 += "Emp('" + rm.GetString("Grid_NoRecordFound", objCultureInfo) + "','" + rm.GetString("Alert_Errorinretrivingdetails", objCultureInfo) + "','" + rm.GetString("Select", objCultureInfo) + "','" + rm.GetString("Employee_Others", objCultureInfo) + "');";
        cstext1 += "SetAlertMessages('" + rm.GetString("Alert_LeaveType", objCultureInfo) + "','" + rm.GetString("Alert_LeaveRestictHoliday", objCultureInfo) + "','" + rm.GetString("Alert_Fromdate", objCultureInfo) + "','" + rm.GetString("Alert_ToDate", objCultureInfo) + "','" + rm.GetString("Alert_FromSession", objCultureInfo) + "','" + rm.GetString("Alert_ToSession", objCultureInfo) + "','" + rm.GetString("Alert_FillReasons", objCultureInfo) + "','" + rm.GetString("Alert_DayEmpty", objCultureInfo) + "','" + rm.GetString("Alert_DaysZero", objCultureInfo) + "','" + rm.GetString("Alert_RemainingZero", objCultureInfo) + "','" + rm.GetString("Alert_DaysNotExceed", objCultureInfo) + "','" + rm.GetString("InvalidApplicationDate", objCultureInfo) + "','" + rm.GetString("Alert_ConfirmSave", objCultureInfo) + "','" + rm.GetString("Alert_CompOffDaysNotExceed", objCultureInfo) + "');";
        cstext1 += "SetAlertMessagesAjax_Leave('" + rm.GetString("Alert_Selectvalidfromsessionandtosession", objCultureInfo) + "','" + rm.GetString("Alert_Halfdayisnotallowed", objCultureInfo) + "','" + rm.GetString("Master_Holiday_Select_Valid_Year", objCultureInfo) + "','" + rm.GetString("Alert_LeaveFromDateshouldnotbegreaterthanLeaveToDate", objCultureInfo) + "','" + rm.GetString("Alert_Leaveshouldnotbeappliedbeforedateofjoining", objCultureInfo) + "','" + rm.GetString("Alert_NoLeavePolicyexistsforthisLeaveFromDateorToDate", objCultureInfo) + "','" + rm.GetString("Alert_Leaveshouldbeappliedapplicableafterdays", objCultureInfo) + "','" + rm.GetString("Alert_YouareselectingHoliday", objCultureInfo) + "','" + rm.GetString("Alert_YouareselectingWeeklyOffinFromdate", objCultureInfo) + "','" + rm.GetString("Alert_YouareselectingWeeklyOffinTodate", objCultureInfo) + "','" + rm.GetString("Alert_YouareselectingWeeklyOff", objCultureInfo) + "','" + rm.GetString("Alert_LeaveApplicationcannotberaisedduringWeeklyOffGlobalHoliday", objCultureInfo) + "','" + rm.GetString("Alert_SelectLeaveandLeaveTypeId", objCultureInfo) + "','" + rm.GetString("Alert_Shiftnotallocated", objCultureInfo) + "','" + rm.GetString("ALert_SelectValidFromDateandToDate", objCultureInfo) + "','" + rm.GetString("Alert_YouhavechoosedafterweeklyOffOneDayAdded", objCultureInfo) + "','" + rm.GetString("ALert_YouhavechoosedBeforeweeklyOffOneDayAdded", objCultureInfo) + "','" + rm.GetString("Alert_YouhaveselectedInterveningweeklyOffGlobalHoliday", objCultureInfo) + "','" + rm.GetString("Alert_DayDeducted", objCultureInfo) + "','" + rm.GetString("Alert_Dayincluded", objCultureInfo) + "','" + rm.GetString("Alert_SelectanEmployee", objCultureInfo) + "','" + rm.GetString("Alert_LOPnotdefined", objCultureInfo) + "','" + rm.GetString("Alert_RestrictedHolidaynotdefined", objCultureInfo) + "','" + rm.GetString("Alert_LeavePolicynotdefined", objCultureInfo) + "','" + rm.GetString("Select_leavefrom_and_todate", objCultureInfo) + "','" + rm.GetString("Alert_Selectleavefromdate", objCultureInfo) + "','" + rm.GetString("Alert_Selectleavetodate", objCultureInfo) + "','" + rm.GetString("Alert_Theleavedurationcrossestheleavepolicy", objCultureInfo) + "');";
        cstext1 += "SetAlertCheckDate('" + rm.GetString("Alert_Validdatemonthfourdigit", objCultureInfo) + "','" + rm.GetString("Alert_Invalidyearentry", objCultureInfo) + "','" + rm.GetString("ExceedsSuccessiveDays", objCultureInfo) + "','" + rm.GetString("Alert_Invalidmonthentry", objCultureInfo) + "','" + rm.GetString("Alert_Invaliddateentry", objCultureInfo) + "','" + rm.GetString("Alert_IncorrectdateformatDDMONYYYY", objCultureInfo) + "','" + rm.GetString("Alert_Entertime", objCultureInfo) + "','" + rm.GetString("Alert_Invalidvalueforhours", objCultureInfo) + "','" + rm.GetString("Alert_Invalidvalueforminutes", objCultureInfo) + "','" + rm.GetString("Alert_Invalidtimeformat1", objCultureInfo) + "','" + rm.GetString("Alert_PleaseentervalidDateandTime", objCultureInfo) + "','" + rm.GetString("Alert_ValiddatemonthMMDDYYHHMM", objCultureInfo) + "','" + rm.GetString("Alert_ValiddatemonthMMDDYYHHMMTT", objCultureInfo) + "','" + rm.GetString("Alert_validdatetime", objCultureInfo) + "','" + rm.GetString("Alert_Invalidvalueforhours", objCultureInfo) + "','" + rm.GetString("Alert_Invalidvalueforminites", objCultureInfo) + "');";

        cstext1 += "</script>";
        // Registered on every request, postbacks included, so the client functions get their texts
        // on each render.
        Page.RegisterStartupScript(csname1, cstext1);

        // Captions and dropdown item texts are reset from resources on every request. LoadStrings
        // needs rm to be set first.
        LoadStrings(objCultureInfo);

        // Redirects away when the user group lacks the add right. Response.Redirect ends the
        // request by default, so nothing after this runs in that case.
        UserRights();

        dsYear = objClassCommon.GetYearsetting();

        // Only the first year-settings row is used. Its id is kept in ViewState so the
        // restricted-holiday lookup and hdnApplicationYear can read it across postbacks.
        if (dsYear.Tables[0].Rows.Count > 0)
        {
            intStartYear = Convert.ToInt32(dsYear.Tables[0].Rows[0]["StartYear"]);
            intEndYear = Convert.ToInt32(dsYear.Tables[0].Rows[0]["EndYear"]);

            ViewState["YearSettings_Id"] = Convert.ToString(dsYear.Tables[0].Rows[0]["YearSettings_Id"]);
            dsYear.Dispose();
        }
        else
        {
            // With no year settings the browser is alerted and sent to the organization
            // year-setting page. The server code still runs to the end of Page_Load before the
            // client redirect takes effect.
            String csname2 = "AlertLeavePolicyYear";
            String cstext2 = "";
            cstext2 += "<script language='javascript'>";
            cstext2 += "alert('" + rm.GetString("Alert_DefineYearSettinginOrganizationSettings", objCultureInfo) + "');location.replace('../Organization Settings/Organization_YearSetting.aspx')";
            cstext2 += "</script>";
            Page.RegisterStartupScript(csname2, cstext2);
        }

        // Client scripts read the input date format from this hidden field.
        Hidden1.Value = Convert.ToString(Session["IDateFormat"]);

        ListItem list = new ListItem();
        list.Value = "-Select-";
        list.Text = rm.GetString("Select", objCultureInfo);

        // Today's date at midnight, shown as the application date in the session's display format.
        // btn_add_Click later converts this label text back to get strApplicationDate.
        dtCurrentDate = Convert.ToDateTime(DateTime.Today.Date.ToShortDateString());
        lblLeaveApplicationDateData.Text = dtCurrentDate.ToString(Session["MDateFormat"].ToString());

        // Sends the user to the login page when the session user is null or an empty string.
        if (Session["User"] == null) { Response.Redirect("../index.aspx"); }
        if (Convert.ToString(Session["User"]) == "") { Response.Redirect("../index.aspx"); }
        // The borrow and leave-process areas start hidden on every render; client scripts show
        // them when needed.
        Page.RegisterStartupScript("HideBorrow", "<script>hidedivBorrow();</script>");
        Page.RegisterStartupScript("hideLeaveProcess", "<script>hidedivLeaveProcess();</script>");
        ds = objClassCommon.GetSuccessiveYearsetting();
        hdnApplicationYear.Value = Convert.ToString(ViewState["YearSettings_Id"]);
        // SuperAdmin, or any user not flagged as an individual user, gets the admin view to pick
        // any employee. Everyone else gets the self-service view, fixed to their own record.
        if (Convert.ToString(Session["UserGroupName"]) == "SuperAdmin" || Convert.ToString(Session["IndividualUsers"]) != "True")
        {
            divEmployees.Visible = false;
            divAdmin.Visible = true;
            // The successive-year option is enabled only when a successive-year setting exists. In
            // this branch, when the DataSet has no tables, the radio keeps its current enabled
            // state.
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    hdnSuccessiveYear.Value = Convert.ToString(ds.Tables[0].Rows[0][0]);
                    rbtnSuccessiveYear.Enabled = true;
                }
                else
                {
                    rbtnSuccessiveYear.Enabled = false;
                }
            }
        }
        else
        {
            divEmployees.Visible = true;
            divAdmin.Visible = false;
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    hdnSuccessiveYear.Value = Convert.ToString(ds.Tables[0].Rows[0][0]);
                    // When the current year is chosen, hdnApplicationYear is set again to the
                    // current year-settings id kept in ViewState.
                    if (rbtnCurrentYear.Checked == true)
                    {
                        hdnApplicationYear.Value = Convert.ToString(ViewState["YearSettings_Id"]);
                    }
                    else if (rbtnSuccessiveYear.Checked == true)
                    {
                        hdnSuccessiveYear.Value = Convert.ToString(ds.Tables[0].Rows[0][0]);
                    }
                    rbtnSuccessiveYear.Enabled = true;
                }
                else
                {
                    rbtnSuccessiveYear.Enabled = false;
                }
            }
            else
            {
                rbtnSuccessiveYear.Enabled = false;
            }
            // In self-service the employee id comes from the session, so btn_add_Click always
            // works on the signed-in employee.
            hdnEmployeeId.Value = Convert.ToString(Session["EmpAutoId"]);
            // GetEmployeeName sets intEmployeeId, which the quota script below needs. Calling it
            // after the script is built would pass 0.
            GetEmployeeName();
            // This script uses the same key as the missing-year-settings alert.
            // Page.RegisterStartupScript ignores a second script under a key that is already
            // registered, so when that alert was added the quota window does not open.
            String csname3 = "AlertLeavePolicyYear";
            String cstext3 = "";
            cstext3 += "<script language='javascript'>";
            cstext3 += "OpenWindowLeaveQuota(" + intEmployeeId + ");";
            cstext3 += "</script>";
            Page.RegisterStartupScript(csname3, cstext3);
        }
        btnAdd.Focus();
    }
    /// <summary>
    /// Fills the employee code and name labels for the signed-in employee from the session and the
    /// employee details lookup. As a side effect it sets intEmployeeId, which Page_Load then uses.
    /// </summary>
    public void GetEmployeeName()
    {
        if (Session["user"] == null || Convert.ToString(Session["user"]) == "") { Response.Redirect("../Index.aspx"); return; }
        lblEmployeeIdData.Text = Convert.ToString(Session["EmployeeCodeId"]);
        hfEmployeeCode.Value = Convert.ToString(Session["EmployeeCodeId"]);
        intEmployeeId = Convert.ToInt32(Session["EmpAutoId"]);
        DataSet ds = new DataSet();

        ds = objEmployeeEventData.Select_EmployeeDetailsNewbyId(intEmployeeId);
        // When the details lookup returns no row, the name label keeps its previous text.
        if (ds.Tables[0].Rows.Count > 0)
        {
            strEmpFirstName = Convert.ToString(ds.Tables[0].Rows[0]["Employee_FirstName"]);
            strEmpLastName = Convert.ToString(ds.Tables[0].Rows[0]["Employee_LastName"]);
            lblEmployeeNameData.Text = strEmpFirstName + " " + strEmpLastName;
        }
    }
    /// <summary>
    /// Saves a new leave application after checks in this order: selected employee, eligibility by
    /// type, days above zero, remaining balance with policy limits (or the restricted-holiday date
    /// range), permission conflicts, overlap with existing applications, approval status from the
    /// license, and year span. Most failures show an alert and return. Restricted-holiday failures
    /// only set intInsertFlag to -1, so the permission checks after them still run.
    /// </summary>
    protected void btn_add_Click(object sender, EventArgs e)
    {
        // Nothing is done unless every validator on the page has passed.
        if (Page.IsValid == true)
        {
            string strHostURL = Request.Url.Scheme + "://" + Request.Url.Host;

            // Each date is converted from the session's display format, then parsed again and
            // written in the server culture's short date form. Every later DateTime.Parse and
            // every data-layer call on these strings relies on that form.
            gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
            strApplicationDate = objClassCommon.DateConvertion(gstrDateFormat, lblLeaveApplicationDateData.Text);
            strApplicationDate = DateTime.Parse(strApplicationDate).ToShortDateString();
            strFromDate = objClassCommon.DateConvertion(gstrDateFormat, txtFromDate.Text);
            strFromDate = DateTime.Parse(strFromDate).ToShortDateString();
            strToDate = objClassCommon.DateConvertion(gstrDateFormat, txtToDate.Text);
            strToDate = DateTime.Parse(strToDate).ToShortDateString();
            strSessionFrom = ddl_SessionFrom.SelectedValue;
            strSessionTo = ddl_SessionTo.SelectedValue;
            int intHolidayId;
            string strTodate;
            string strFromdate;
            int intHolidayLeaveCount = 0;
            int intWeekLeaveCount = 0;
            DataSet dsMaxCount = new DataSet();
            DataSet dsMaxCount1 = new DataSet();
            DataSet dsCompOff = new DataSet();

            DateTime Fromdate;
            DateTime Todate;
            int year;
            int Leaveyear;

            Fromdate = DateTime.Parse(strFromDate);
            year = Fromdate.Year;

            Todate = DateTime.Parse(strToDate);
            Leaveyear = Todate.Year;

            // If neither radio is checked, intSuccessiveyear keeps its default 0, which is the
            // current year.
            if (rbtnCurrentYear.Checked == true)
            {
                intSuccessiveyear = 0;
            }
            else if (rbtnSuccessiveYear.Checked == true)
            {
                intSuccessiveyear = 1;
            }

            // The admin view needs an employee picked into hdnEmployeeId; the self-service view
            // fills it in Page_Load.
            if (hdnEmployeeId.Value == "")
            {
                intInsertFlag = -1;
                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_SelectEmployee", objCultureInfo) + "');", true);
                ddl_Type.SelectedIndex = 0;
                return;
            }

            // The employee details supply the name, code and level used in the email and SMS, and
            // the eligibility flags checked below.
            dsEmployeeDetails = objLeaveApplicationEventData.GetEmployeeDetails(Convert.ToInt32(hdnEmployeeId.Value));
            if (dsEmployeeDetails.Tables[0].Rows.Count > 0)
            {
                strEmpFirstName = Convert.ToString(dsEmployeeDetails.Tables[0].Rows[0]["Employee_FirstName"]);
                strEmpLastName = Convert.ToString(dsEmployeeDetails.Tables[0].Rows[0]["Employee_LastName"]);
                strEmployeeCodeId = Convert.ToString(dsEmployeeDetails.Tables[0].Rows[0]["Employee_Code_Id"]);
                strEmployeeName = strEmpFirstName + " " + strEmpLastName;
                strlevelName = Convert.ToString(dsEmployeeDetails.Tables[0].Rows[0]["levelName"]);
            }
            else
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_SelfEmp", objCultureInfo) + "');", true);
                ddl_Type.SelectedIndex = 0;
                return;
            }

            // Eligibility by type. Comp Off needs CompOff_Eligible to be nonzero and ESI needs
            // ESI_Eligible to be nonzero. Any other kind needs a leave type id in
            // hdnTxtLeaveTypeId. The 'Others' test reads ddl_LeaveType rather than ddl_Type and
            // skips these checks.
            if (ddl_Type.SelectedValue == "Comp Off")
            {
                if (Convert.ToInt32(dsEmployeeDetails.Tables[0].Rows[0]["CompOff_Eligible"]) == 0)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_NoCompOff", objCultureInfo) + "');", true);
                    intInsertFlag = -1;
                    ddl_Type.SelectedIndex = 0;
                    return;
                }
            }
            else if (ddl_LeaveType.SelectedValue == "Others")
            {
            }
            else
            {
                if (ddl_Type.SelectedValue == "ESI")
                {
                    if (Convert.ToInt32(dsEmployeeDetails.Tables[0].Rows[0]["ESI_Eligible"]) == 0)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_NoESI", objCultureInfo) + "');", true);
                        intInsertFlag = -1;
                        ddl_Type.SelectedIndex = 0;
                        return;
                    }
                }
                else if (hdnTxtLeaveTypeId.Value == "")
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_SelLeaveType", objCultureInfo) + "');", true);
                    intInsertFlag = -1;
                    ddl_Type.SelectedIndex = 0;
                    return;
                }
            }


            // The day count comes from a hidden field filled on the client; zero or a negative
            // value stops the save here.
            dblNumberOfDaysApplied = Convert.ToDouble(hdnNumberofDaysApplied.Value);
            if (dblNumberOfDaysApplied <= 0)
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_DaysShouldGreater", objCultureInfo) + "');", true);
                intInsertFlag = -1;
                ddl_Type.SelectedIndex = 0;
                return;
            }

            // The balance and policy checks apply to every kind except Comp Off and ESI.
            if (ddl_Type.SelectedValue != "Comp Off" && ddl_Type.SelectedValue != "ESI")
            {
                // With borrowing checked, the borrow balance is fetched fresh. Otherwise the leave
                // types cached in the session under sessionLeaveTypes are filtered, so that
                // session entry must already exist.
                DataTable dtRemaining = chkBorrowLeave.Checked ? objLeaveApplicationEventData.GetRemainingNumberOfBorrowLeaves(Convert.ToInt32(hdnEmployeeId.Value), Convert.ToInt32(hdnTxtLeaveTypeId.Value)).Tables[0] : ((DataSet)Session["sessionLeaveTypes"]).Tables[0];
                DataRow[] drRemaining = dtRemaining.Select("LeaveType_Id = " + Convert.ToInt32(hdnTxtLeaveTypeId.Value));
                // A missing type row counts as a zero balance. Example: with a balance of 2.5,
                // applying for 3 gives -0.5 and is refused, while applying for 2.5 gives 0 and
                // passes.
                dblNoOfDaysTaken = drRemaining.Length == 0 ? 0 : Convert.ToDouble(drRemaining[0][chkBorrowLeave.Checked ? "RemainingNoOfBorrowLeaves" : "RemainingNoOfLeaves"]);

                if ((dblNoOfDaysTaken - double.Parse(hdnNumberofDaysApplied.Value)) < 0)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_NoOfdayslessToRemining", objCultureInfo) + "');", true);
                    intInsertFlag = -1;
                    return;
                }
                else
                {
                    // dblTotalDays holds the balance that would be left after this request.
                    dblTotalDays = dblNoOfDaysTaken - dblNumberOfDaysApplied;
                    if (ddl_Type.SelectedValue != "Restricted Holiday")
                    {

                        // Policy row for this employee and leave type covering the requested
                        // dates. If there is no row there is no policy, and the request is refused
                        // further down.
                        dsLeavePolicyDetails = objLeaveApplicationEventData.GetLeavePolicyDetailsLeaveApplication(Convert.ToInt32(hdnEmployeeId.Value), Convert.ToInt32(hdnTxtLeaveTypeId.Value),
                            DateTime.Parse(strFromDate), DateTime.Parse(strToDate));
                        dsSpellCount = objLeaveApplicationEventData.GetSpellCountByLeaveType(Convert.ToInt32(hdnEmployeeId.Value), Convert.ToInt32(hdnTxtLeaveTypeId.Value));

                        if ((dblNoOfDaysTaken - double.Parse(hdnNumberofDaysApplied.Value)) >= 0)
                        {
                            if (dsLeavePolicyDetails.Tables[0].Rows.Count > 0)
                            {
                                // A MaxDays_Avail of 0 means no upper limit. Example: with a limit
                                // of 5, applying for 5 passes and applying for 5.5 is refused.
                                if (Convert.ToInt32(dsLeavePolicyDetails.Tables[0].Rows[0]["MaxDays_Avail"]) != 0)
                                {
                                    if (dblNumberOfDaysApplied <= Convert.ToDouble(dsLeavePolicyDetails.Tables[0].Rows[0]["MaxDays_Avail"]))
                                    {
                                        intInsertFlag = 0;
                                    }
                                    else
                                    {
                                        intInsertFlag = -1;
                                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_Maxdaysexceed", objCultureInfo) + "');", true);
                                        ddl_Type.SelectedIndex = 0;
                                        return;
                                    }
                                }
                                // MinDays_Avail is enforced only when it holds something other
                                // than null, empty or '0'. Example: with a minimum of 1, applying
                                // for 0.5 is refused.
                                if (dsLeavePolicyDetails.Tables[0].Rows[0]["MinDays_Avail"] != DBNull.Value && Convert.ToString(dsLeavePolicyDetails.Tables[0].Rows[0]["MinDays_Avail"]) != "" && Convert.ToString(dsLeavePolicyDetails.Tables[0].Rows[0]["MinDays_Avail"]) != "0")
                                {
                                    if (dblNumberOfDaysApplied >= Convert.ToDouble(dsLeavePolicyDetails.Tables[0].Rows[0]["MinDays_Avail"]))
                                    {
                                        intInsertFlag = 0;
                                    }
                                    else
                                    {
                                        intInsertFlag = -1;
                                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_MinDayslimit", objCultureInfo) + "');", true);
                                        ddl_Type.SelectedIndex = 0;
                                        return;
                                    }
                                }
                                // Spells caps how many separate applications of this type are
                                // allowed, and 0 means no cap. Example: with Spells 3 and an
                                // existing SpellCount of 3, a fourth application is refused.
                                if (Convert.ToInt32(dsLeavePolicyDetails.Tables[0].Rows[0]["Spells"]) != 0)
                                {
                                    if (Convert.ToInt32(dsSpellCount.Tables[0].Rows[0]["SpellCount"]) >= Convert.ToInt32(dsLeavePolicyDetails.Tables[0].Rows[0]["Spells"]))
                                    {
                                        intInsertFlag = -1;
                                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_exceedSpell", objCultureInfo) + "');", true);
                                        ddl_Type.SelectedIndex = 0;
                                        return;
                                    }
                                }
                                else
                                {
                                    intInsertFlag = 0;
                                }
                            }
                            else
                            {
                                intInsertFlag = -1;
                                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_NoPolicyLeave", objCultureInfo) + "');", true);
                                ddl_Type.SelectedIndex = 0;
                                return;
                            }
                        }
                        else
                        {
                            intInsertFlag = -1;
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_exceedLeave", objCultureInfo) + "');", true);
                            ddl_Type.SelectedIndex = 0;
                        }
                    }
                    else if (ddl_Type.SelectedIndex == 2)
                    {
                        intHolidayId = Convert.ToInt32(hdnTxtLeaveTypeId.Value);

                        string strHolidayName = string.Empty;

                        // The holiday is looked up in the successive year's settings when that
                        // year was chosen, and otherwise in the current year's.
                        dsHolidayDetails = objHoliday.SelectHolidayDetailsById(intHolidayId, strHolidayName, intSuccessiveyear == 1 ? Convert.ToInt32(hdnSuccessiveYear.Value) : Convert.ToInt32(ViewState["YearSettings_Id"]));
                        if (dsHolidayDetails.Tables[0].Rows.Count > 0)
                        {
                            strFromdate = Convert.ToString(dsHolidayDetails.Tables[0].Rows[0]["Holiday_FromDate"]);
                            strTodate = Convert.ToString(dsHolidayDetails.Tables[0].Rows[0]["Holiday_ToDate"]);

                            // Both requested dates must fall inside the holiday's own from-to
                            // range, bounds included. Example: for a holiday on the 5th to the
                            // 6th, a request for the 5th to the 6th passes, while the 4th to the
                            // 5th fails the first test.
                            if ((DateTime.Parse(strFromDate) >= DateTime.Parse(strFromdate)) &&
                                    (DateTime.Parse(strFromDate) <= DateTime.Parse(strTodate)))
                            {
                                if (DateTime.Parse(strToDate) >= DateTime.Parse(strFromdate) &&
                                           DateTime.Parse(strToDate) <= DateTime.Parse(strTodate))
                                {
                                    if ((dblNoOfDaysTaken - double.Parse(hdnNumberofDaysApplied.Value)) >= 0)
                                    {
                                        intInsertFlag = 0;
                                        // This call may set intInsertFlag back to -1 if the
                                        // employee has already applied for this holiday.
                                        CheckRestrictedHolidayCount();
                                    }
                                    else
                                    {
                                        intInsertFlag = -1;
                                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_exceedRestrictHoliday", objCultureInfo) + "');", true);
                                    }
                                }
                                else
                                {
                                    intInsertFlag = -1;
                                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_SelectHolidayToDate", objCultureInfo) + "');", true);
                                }
                            }
                            else
                            {
                                intInsertFlag = -1;
                                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_SelectValidHoliday", objCultureInfo) + "');", true);
                            }
                        }
                        else
                        {
                            intInsertFlag = -1;
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_SelectValidHoliday", objCultureInfo) + "');", true);
                        }
                    }
                }
            }

            int intCount = 0;
            DataSet dsPermission = new DataSet();
            DataSet dsLeaveCheck = new DataSet();
            DataSet dsStrDate = new DataSet();
            DateTime fromtime;
            DateTime totime;
            DateTime PermissionDate;
            string PermissionStatus = string.Empty;

            // Policy flags decide whether leave may sit next to an existing permission. A check is
            // switched on only when PermissionBeforeLeave or PermissionAfterLeave reads 'False'.
            dsMaxNoOfLeaves = objPermissionEventData.GetMaxNoOfHours_ByLeavePolicy(Convert.ToInt32(hdnEmployeeId.Value));

            // When leave right after a permission is not allowed, the code finds a permission
            // linked to these dates and classifies it against the employee's shift for that day. A
            // leave starting in the 'First half' session is refused unless that permission lay in
            // the shift's first half.
            if (dsMaxNoOfLeaves.Tables[0].Rows.Count > 0 && Convert.ToString(dsMaxNoOfLeaves.Tables[0].Rows[0]["PermissionBeforeLeave"]) == "False")
            {
                dsPermission = objLeaveApplicationEventData.CheckLeaveBeforeAfterWithPermission(DateTime.Parse(strFromDate).ToShortDateString(), DateTime.Parse(strToDate).ToShortDateString(), "LeaveAfterPermission",
                                                                                Convert.ToInt32(hdnEmployeeId.Value));

                if (dsPermission.Tables.Count > 0 && dsPermission.Tables[0].Rows.Count > 0)
                {
                    PermissionDate = Convert.ToDateTime(dsPermission.Tables[0].Rows[0]["permission_Date"]);
                    fromtime = Convert.ToDateTime(dsPermission.Tables[0].Rows[0]["Permission_FromTime"]);
                    totime = Convert.ToDateTime(dsPermission.Tables[0].Rows[0]["Permission_ToTime"]);

                    dsStrDate = objPermissionEventData.GetShiftID(strEmployeeCodeId, PermissionDate.Year, PermissionDate.Month, PermissionDate.Day);

                    // Expects a shift row for the permission day; its first cell is the shift id.
                    int ShiftID = Convert.ToInt32(dsStrDate.Tables[0].Rows[0][0]);
                    string strPermissionDate = PermissionDate.ToShortDateString();

                    PermissionStatus = PermissionStatusonShift(strPermissionDate, ShiftID, fromtime, totime);

                    if (PermissionStatus != "First Half" && Convert.ToString(ddl_SessionFrom.SelectedValue) == "First half")
                    {
                        Message(rm.GetString("Msg_LeaveAfterPermission", objCultureInfo));

                        return;
                    }


                }



            }

            // When leave before a permission is not allowed and that permission lay in the shift's
            // first half, the leave must end with the first half.
            if (dsMaxNoOfLeaves.Tables[0].Rows.Count > 0 && Convert.ToString(dsMaxNoOfLeaves.Tables[0].Rows[0]["PermissionAfterLeave"]) == "False")
            {
                dsPermission = objLeaveApplicationEventData.CheckLeaveBeforeAfterWithPermission(DateTime.Parse(strFromDate).ToShortDateString(), DateTime.Parse(strToDate ).ToShortDateString(), "LeaveBeforePermission",
                                                                               Convert.ToInt32(hdnEmployeeId.Value));

                if (dsPermission.Tables.Count > 0 && dsPermission.Tables[0].Rows.Count > 0)
                {
                    PermissionDate = Convert.ToDateTime(dsPermission.Tables[0].Rows[0]["permission_Date"]);
                    fromtime = Convert.ToDateTime(dsPermission.Tables[0].Rows[0]["Permission_FromTime"]);
                    totime = Convert.ToDateTime(dsPermission.Tables[0].Rows[0]["Permission_ToTime"]);

                    dsStrDate = objPermissionEventData.GetShiftID(strEmployeeCodeId, PermissionDate.Year, PermissionDate.Month, PermissionDate.Day);
                    int ShiftID = Convert.ToInt32(dsStrDate.Tables[0].Rows[0][0]);
                    string strPermissionDate = PermissionDate.ToShortDateString();
                   
                    PermissionStatus = PermissionStatusonShift(strPermissionDate, ShiftID, fromtime, totime);

                    if (PermissionStatus == "First Half")
                    {
                        // The normalized short-date strings are compared as text, so a one-day
                        // leave is detected by equal strings. It must run first half to first
                        // half; a longer leave must have its to-session set to first half.
                        if (strFromDate == strToDate)
                        {
                            if (!(Convert.ToString(ddl_SessionFrom.SelectedValue) == "First half" && Convert.ToString(ddl_SessionTo.SelectedValue) == "First half"))
                            {
                                Message(rm.GetString("Msg_LeaveBeforePermission", objCultureInfo));

                                return;
                            }
                        }
                        else
                        {
                            if (!(Convert.ToString(ddl_SessionTo.SelectedValue) == "First half"))
                            {
                                Message(rm.GetString("Msg_LeaveBeforePermission", objCultureInfo));

                                return;
                            }
                        }
                    }
                }
            }
            DataSet dsPermissionAppliedleave = new DataSet();
            // Whatever the policy flags say, any permission found on the leave dates themselves
            // blocks the application.
            dsPermissionAppliedleave = objLeaveApplicationEventData.CheckLeaveBeforeAfterWithPermission(DateTime.Parse(strFromDate).ToShortDateString(), DateTime.Parse(strToDate).ToShortDateString(), "LeaveOnPermission",
                                                                      Convert.ToInt32(hdnEmployeeId.Value));
            if (dsPermissionAppliedleave.Tables.Count > 0 && dsPermissionAppliedleave.Tables[0].Rows.Count > 0)
            {

                Message(rm.GetString("Msg_PermissionApplied", objCultureInfo));

                return;
            }

            // Skipped when any check above set -1, including the restricted-holiday failures that
            // fall through to this point.
            if (intInsertFlag == 0)
            {
                try
                {
                    // Two overlap counts come from the data layer: one for the date range, and one
                    // that also takes the chosen sessions. The save goes ahead when either count
                    // is zero; otherwise the user is told the leave was already applied.
                    intCount = objLeaveApplicationEventData.CheckLeaveApplication(Convert.ToInt32(hdnEmployeeId.Value), strFromDate, strToDate);
                    intHalfDayCount = objLeaveApplicationEventData.CheckHalfDayLeave(Convert.ToInt32(hdnEmployeeId.Value), strFromDate, strToDate, strSessionFrom, strSessionTo);

                    int res = 0;

                    // Any permission inside the requested range stops the save with its own alert.
                    res = objLeaveApplicationEventData.CheckLeaveWithPermission(strFromDate, strToDate, Convert.ToInt32(hdnEmployeeId.Value));

                    if (res > 0)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_PermissionappliedDates", objCultureInfo) + "');", true);

                        return;

                    }
                    if (intCount == 0 || intHalfDayCount == 0)
                    {
                        intEmployeeId = Convert.ToInt32(hdnEmployeeId.Value);

                        if (ddl_Type.SelectedValue == "Comp Off" || ddl_Type.SelectedValue == "ESI")
                        {
                            // Comp Off and ESI applications are stored with a leave type id of 0.
                            intLeaveTypeId = 0;
                        }
                        else
                        {
                            intLeaveTypeId = Convert.ToInt32(hdnTxtLeaveTypeId.Value);
                        }
                        strTypeOfLeave = ddl_Type.SelectedValue;
                        // Single quotes are doubled before the reason is passed to the insert. The
                        // email receives the trimmed text without the doubling.
                        strReason = txtReason.Text.Trim().Replace("'", "''");

                        int intBorrowleave = 0;
                        if (chkBorrowLeave.Checked == true) intBorrowleave = 1;

                        String strStatus = string.Empty;
                        int includelevel = 0;
                        int Permission = 0;
                        // Status is decided by the license. Without page 248 the application is
                        // saved as Approved. With both 248 and 228, the company approval settings
                        // decide: Approval false means Approved, and no settings row stops the
                        // save. Otherwise strStatus stays empty, and the status used afterwards is
                        // the one the insert returns.
                        includelevel = objClassCommon.CheckPageExistsInLicense(248);
                        Permission = objClassCommon.CheckPageExistsInLicense(228);
                        if (includelevel == 1)
                        {
                            if (Permission == 1)
                            {
                                int CompanyID = GetCompanyId(intEmployeeId);
                                DataSet dsPermissionSettings = new DataSet();
                                ShiftEvenData objApprovalSettingsData = new ShiftEvenData();
                                dsPermissionSettings = objApprovalSettingsData.SelectApprovalSettings(CompanyID);

                                // If the settings DataSet is null or has no tables, strStatus
                                // stays empty.
                                if (dsPermissionSettings != null && dsPermissionSettings.Tables.Count > 0)
                                {
                                    if (dsPermissionSettings.Tables[0].Rows.Count > 0)
                                    {
                                        if (Convert.ToBoolean(dsPermissionSettings.Tables[0].Rows[0]["Approval"]) == false)
                                        {
                                            strStatus = "Approved";
                                        }
                                    }
                                    else
                                    {
                                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_ApprovalSettings", objCultureInfo) + "');", true);
                                        return;
                                    }
                                }
                            }
                        }
                        else strStatus = "Approved";

                        DataSet dsLeaveApplication = new DataSet();

                        string Mailid = string.Empty;
                        DataSet vCheckFinancialYear = new DataSet();
                        // Year-settings lookup for the range. No row means the dates lie outside
                        // every configured year. The text 'Apply Induvial records' means the range
                        // must be split into separate applications. Any other value is the
                        // year-settings id stored with the application and later converted to a
                        // short.
                        vCheckFinancialYear = objEmployeeEventData.GetYearSettingsId(strFromDate, strToDate);

                        if (vCheckFinancialYear.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToString(vCheckFinancialYear.Tables[0].Rows[0][0]) != "Apply Induvial records")
                            {
                                // The day count is converted to decimal through its string form.
                                // The session's EmpAutoId is passed alongside the employee id; the
                                // two differ when an admin applies for someone else.
                                dsLeaveApplication = objLeaveApplicationEventData.InsertLeaveApplication(intEmployeeId, strApplicationDate, intLeaveTypeId, strTypeOfLeave,
                                                                                                            strFromDate, strToDate, strSessionFrom, strSessionTo, decimal.Parse(dblNumberOfDaysApplied.ToString()), strReason,
                                                                                                            intBorrowleave, Convert.ToString(Session["EmpAutoId"]), Convert.ToString(vCheckFinancialYear.Tables[0].Rows[0][0]), strStatus
                                                                                                            , intSuccessiveyear, Intervening.Value);
                            }
                            else
                            {
                                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_ApplySeparateLeaveforFromdateandToDate", objCultureInfo) + "');", true);
                                return;
                            }
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_ApplyLeaveonavailableYearsettingsDays", objCultureInfo) + "');", true);
                            return;
                        }
                        // The insert's first row supplies the new id, the stored status and the
                        // approval level. The link, email and SMS below all use these values.
                        intLeaveApplicationId = Convert.ToInt32(dsLeaveApplication.Tables[0].Rows[0]["LeaveApplicationId"]);
                        LeaveApplicationStatus = Convert.ToString(dsLeaveApplication.Tables[0].Rows[0]["LeaveApplicationStatus"]);
                        LevelID = Convert.ToInt32(dsLeaveApplication.Tables[0].Rows[0]["LevelID"]);
                        DataTable dtLeaveApplication = new DataTable();
                        // The saved application is read back for its leave type text and the
                        // employee's email, which is added in CC.
                        dtLeaveApplication = objLeaveApplicationEventData.GetLeaveApplicationByLeaveApplicationId(intLeaveApplicationId);
                        string strLeaveType = Convert.ToString(dtLeaveApplication.Rows[0]["LeaveType"]);
                        Mailid = Convert.ToString(dtLeaveApplication.Rows[0]["emailId"]);

                        // For an approved 'Leave', UpdateYearClosureByLeaveSanction is called with
                        // mode 'A', or 'AB' when borrowed, for the looked-up year. Then
                        // UpdateProcessedDataFlag sets the flag to 0 over the range for every
                        // approved kind. Unapproved applications instead look up the reporting-to
                        // and sanctioning addresses for the email.
                        if (strStatus == "Approved")
                        {
                            if (strTypeOfLeave == "Leave")
                            {
                                if (intBorrowleave == 0)
                                {
                                    objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(Convert.ToDouble(dblNumberOfDaysApplied), intLeaveTypeId, intEmployeeId, "A", Convert.ToInt32(Session["EmpAutoId"]), Convert.ToInt16(vCheckFinancialYear.Tables[0].Rows[0][0]));
                                }
                                else
                                {
                                    objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(Convert.ToDouble(dblNumberOfDaysApplied), intLeaveTypeId, intEmployeeId, "AB", Convert.ToInt32(Session["EmpAutoId"]), Convert.ToInt16(vCheckFinancialYear.Tables[0].Rows[0][0]));
                                }
                            }
                            objLeaveApplicationEventData.UpdateProcessedDataFlag(intEmployeeId, strFromDate, strToDate, 0);
                        }

                        else
                        {
                            dsEmailIdOfReportingTo = objPermissionEventData.SelectMailIdOfReportingTo(intEmployeeId);
                            dsEmailIdOfSanctionAuthority = objPermissionEventData.SelectMailIdOfSanctionAuthority(intEmployeeId);
                        }
                        strEmailIdSanctioningAuthority = string.Empty;

                        // The sanctioning address is optional and is passed as empty when missing.
                        if (dsEmailIdOfSanctionAuthority != null && dsEmailIdOfSanctionAuthority.Tables.Count > 0 &&
                            dsEmailIdOfSanctionAuthority.Tables[0].Rows.Count > 0 && dsEmailIdOfSanctionAuthority.Tables[0].Rows[0]["EmailId"] != DBNull.Value &&
                            Convert.ToString(dsEmailIdOfSanctionAuthority.Tables[0].Rows[0]["EmailId"]) != "")
                        {
                            strEmailIdSanctioningAuthority = Convert.ToString(dsEmailIdOfSanctionAuthority.Tables[0].Rows[0]["EmailId"]);
                        }

                        // Email is sent only when a reporting-to address exists. The body gets the
                        // form's own date texts, not the normalized strings.
                        if (dsEmailIdOfReportingTo != null && dsEmailIdOfReportingTo.Tables.Count > 0 &&
                            dsEmailIdOfReportingTo.Tables[0].Rows.Count > 0 && dsEmailIdOfReportingTo.Tables[0].Rows[0]["EmailId"] != DBNull.Value &&
                            Convert.ToString(dsEmailIdOfReportingTo.Tables[0].Rows[0]["EmailId"]) != "")
                        {
                            strEmailIdReportingTo = Convert.ToString(dsEmailIdOfReportingTo.Tables[0].Rows[0]["EmailId"]);
                            SendMail(intLeaveApplicationId, LevelID, Mailid, strEmailIdReportingTo, strEmailIdSanctioningAuthority, dblNumberOfDaysApplied, txtFromDate.Text, txtToDate.Text,
                                     lblLeaveApplicationDateData.Text, strEmployeeName, strEmployeeCodeId, txtReason.Text.Trim(), strlevelName, strLeaveType, LeaveApplicationStatus);
                        }


                        try
                        {
                            DataSet ds = new DataSet();
                            DataSet dsSMS = new DataSet();
                            bool blnToEmployee = false;
                            string passWordkey = string.Empty;
                            string serviceUrl = string.Empty;
                            string userIDkey = string.Empty;
                            string Mobileno = string.Empty;
                            string Empmobileno = string.Empty;
                            string Template = string.Empty;
                            bool blnMessageSent = false;


                            // The template name depends on the returned status. Any other status
                            // leaves it empty, and the template lookup then decides whether
                            // anything is sent.
                            if (LeaveApplicationStatus == "Pending")
                            {
                                Template = "Leave Application - Apply";
                            }

                            else if (LeaveApplicationStatus == "Forwarded")
                            {
                                Template = "Leave Application - Forward";
                            }

                            else if (LeaveApplicationStatus == "Approved")
                            {
                                Template = "Leave Application - Approved";
                            }

                            dsSMS = objsms.GetTemplateStauts(Template);
                            string ToMailInvalid = string.Empty;

                            if (dsSMS.Tables.Count > 0)

                            {

                                // SMS goes out only when the template row is found and its Status
                                // is true.
                                if (dsSMS.Tables[0].Rows.Count > 0 && Convert.ToBoolean(dsSMS.Tables[0].Rows[0]["Status"]) == true)
                                {
                                    ds = objsms.SelectGatewayDetails();
                                    if (ds.Tables.Count > 0)
                                    {
                                        if (ds.Tables[0].Rows.Count > 0)
                                        {
                                            // In the gateway row, ServiceUrl is a URL with
                                            // placeholder keys, DestinationKey marks where the
                                            // mobile number goes and MessageKey where the text
                                            // goes. They are passed to SendSMSNotifications in
                                            // that order, whatever the local variable names say.
                                            Mobileno = Convert.ToString(ds.Tables[0].Rows[0]["ServiceUrl"]);
                                            passWordkey = Convert.ToString(ds.Tables[0].Rows[0]["DestinationKey"]);
                                            userIDkey = Convert.ToString(ds.Tables[0].Rows[0]["MessageKey"]);
                                            // ToEmployee decides whether the applicant also gets a
                                            // text, sent to the mobile number on the saved
                                            // application.
                                            blnToEmployee = Convert.ToBoolean(dsSMS.Tables[0].Rows[0]["ToEmployee"]);

                                            if ((blnToEmployee == true) && dtLeaveApplication.Rows.Count > 0 && dtLeaveApplication.Rows.Count > 0)
                                            {
                                                Empmobileno = Convert.ToString(dtLeaveApplication.Rows[0]["Mobile_Number"]);
                                            }


                                            DataSet dsReceiverDetails = new DataSet();
                                            // Receivers come back in the second table and the
                                            // filled message in the first. The period is given as
                                            // the normalized from date, ' To ', then the
                                            // normalized to date.
                                            dsReceiverDetails = objsms.GetReceiversDetails(Template, strEmployeeCodeId, strEmployeeName, strFromDate + " To " + strToDate, strTypeOfLeave, Convert.ToString(dblNumberOfDaysApplied));

                                            if (dsReceiverDetails.Tables.Count > 0)
                                            {
                                                if (dsReceiverDetails.Tables[1].Rows.Count > 0)
                                                {
                                                    // Each receiver with a number is texted. If a
                                                    // receiver's SwipeCardNo equals the employee code,
                                                    // the applicant counts as already reached and is not
                                                    // texted again. A receiver without a number is
                                                    // logged as a failure with the message personalized,
                                                    // and the SMS flag is cleared.
                                                    foreach (DataRow dr in dsReceiverDetails.Tables[1].Rows)
                                                    {
                                                        if (Convert.ToString(dr["Mobile_Number"]) != "")
                                                        {
                                                            SendSMSNotifications(Mobileno, passWordkey, userIDkey, Convert.ToString(dr["Receivers"]), Convert.ToString(dsReceiverDetails.Tables[0].Rows[0]["Message"]), Convert.ToString(dr["Mobile_Number"]), strEmployeeCodeId, Template, Convert.ToString(dr["SwipeCardNo"]));

                                                            if (Convert.ToString(dr["SwipeCardNo"]) == strEmployeeCodeId)
                                                            {
                                                                blnMessageSent = true;
                                                            }
                                                        }

                                                        else
                                                        {

                                                            if (Convert.ToString(dsReceiverDetails.Tables[0].Rows[0]["Message"]).Contains("{User Name}"))
                                                            {
                                                                ToMailInvalid = Convert.ToString(dsReceiverDetails.Tables[0].Rows[0]["Message"]).Replace("{User Name}", Convert.ToString(dr["Receivers"]));
                                                            }

                                                            objsms.InsertLogDetails(Template, Convert.ToString(dr["SwipeCardNo"]), Convert.ToString(strEmployeeCodeId), false, Convert.ToString(ToMailInvalid), "Mobile Number is not configured in employee master");
                                                            blnCheckSMS = false;
                                                        }
                                                    }
                                                }
                                            }
                                            // If not already reached, the applicant is texted with
                                            // an empty receiver name. If the template is meant for
                                            // the applicant but there is no number, a failure is
                                            // logged instead.
                                            if (Empmobileno != string.Empty && blnMessageSent == false)
                                            {
                                                SendSMSNotifications(Mobileno, passWordkey, userIDkey, "", Convert.ToString(dsReceiverDetails.Tables[0].Rows[0]["Message"]), Convert.ToString(Empmobileno), strEmployeeCodeId, Template, Convert.ToString(strEmployeeCodeId));
                                            }


                                            else if (Empmobileno == string.Empty && blnMessageSent == false)
                                            {
                                                if (blnToEmployee == true)
                                                {
                                                    {
                                                        objsms.InsertLogDetails(Template, Convert.ToString(strEmployeeCodeId), Convert.ToString(strEmployeeCodeId), false, Convert.ToString(dsReceiverDetails.Tables[0].Rows[0]["Message"]), "Mobile Number is not configured in employee master");
                                                        blnCheckSMS = false;
                                                    }
                                                }
                                            }
                                        }

                                    }

                                }
                            }
                        }

                        catch (Exception ex)
                        {
                            throw ex;

                        }

                        // Final alert. When both channels worked, the plain saved message is
                        // shown. When email failed, the email-not-sent text is shown whether or
                        // not SMS also failed. When only SMS failed, the SMS text is shown. Every
                        // branch then replaces the location with the list page; addScriptTags is
                        // false because the script tags are already in the text.
                        string LeaveAlertMessage = "";
                        if (blnCheckEmail == true && blnCheckSMS == true)
                        {
                            LeaveAlertMessage += "<script language='javascript'>";
                            LeaveAlertMessage += "alert('" + rm.GetString("Alert_LeaveApplicationSaved", objCultureInfo) + "');";
                            LeaveAlertMessage += "location.replace('TA_UI_Transactions_LeaveApplication.aspx');";
                            LeaveAlertMessage += "</script>";
                        }
                        else if (blnCheckEmail == false && blnCheckSMS == true)
                        {
                            LeaveAlertMessage += "<script language='javascript'>";
                            LeaveAlertMessage += "alert('" + rm.GetString("Alert_LeaveApplicationSavedEmailnotsent", objCultureInfo) + "');";
                            LeaveAlertMessage += "location.replace('TA_UI_Transactions_LeaveApplication.aspx');";
                            LeaveAlertMessage += "</script>";
                        }
                        else if (blnCheckEmail == true && blnCheckSMS == false)
                        {
                            LeaveAlertMessage += "<script language='javascript'>";
                            LeaveAlertMessage += "alert('" + rm.GetString("Alert_LeaveApplicationSavedbutSMSisnottriggered", objCultureInfo) + "');";
                            LeaveAlertMessage += "location.replace('TA_UI_Transactions_LeaveApplication.aspx');";
                            LeaveAlertMessage += "</script>";
                        }
                        else if (blnCheckEmail == false && blnCheckSMS == false)
                        {
                            LeaveAlertMessage += "<script language='javascript'>";
                            LeaveAlertMessage += "alert('" + rm.GetString("Alert_LeaveApplicationSavedEmailnotsent", objCultureInfo) + "');";
                            LeaveAlertMessage += "location.replace('TA_UI_Transactions_LeaveApplication.aspx');";
                            LeaveAlertMessage += "</script>";
                        }
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", LeaveAlertMessage, false);
                    }
                    else
                    {
                        // Both overlap counts are nonzero, so the request is treated as already
                        // applied.
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_AlreadyApplied", objCultureInfo) + "');", true);
                        ddl_Type.SelectedIndex = 0;
                    }

                }
                finally
                { }
            }
        }
    }
    /// <summary>
    /// Fills the gateway URL template and calls it with GET. Success and failure are both written
    /// to the SMS log; an exception only clears blnCheckSMS and is not rethrown.
    /// </summary>
    public void SendSMSNotifications(string serviceUrl, string destinationKey, string messageKey, string receivers, string SMSTemplate, string MobNo, string employeeID, string TemplateName, string ReceiversID)
    {
        try
        {

            // Once the URL is known to contain '=' followed by the destination key, that key is
            // replaced everywhere in the URL, not only after '='. Example: with keys D1 and M1,
            // '...?to=D1&text=M1' becomes '...?to=<number>&text=<escaped text>'.
            if (serviceUrl.Contains("=" + destinationKey))
            {
                serviceUrl = serviceUrl.Replace(destinationKey, MobNo);
            }

            // {User Name} is filled with the receiver's name; the applicant fallback passes an
            // empty name.
            if (SMSTemplate.Contains("{User Name}"))
            {
                SMSTemplate = SMSTemplate.Replace("{User Name}", receivers);
            }

            if (serviceUrl.Contains("=" + messageKey))
            {
                // The text is URL-escaped only inside the URL; the log receives the unescaped
                // personalized text.
                serviceUrl = serviceUrl.Replace("=" + messageKey, "=" + Uri.EscapeDataString(SMSTemplate));
            }

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(serviceUrl.ToString());
            request.Method = "GET";
            // GetResponse throws a WebException for an error HTTP status, and that lands in the
            // catch below as a logged failure.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            try
            {
                // The response body and status description are read and discarded; the stream and
                // the response are closed in either case.
                System.IO.StreamReader responseSR = new System.IO.StreamReader(response.GetResponseStream());
                string status = responseSR.ReadToEnd();
                string des = response.StatusDescription;

                responseSR.Close();
                responseSR.Dispose();
            }
            finally
            {
                response.Close();
            }

            request = null;
            response = null;

            objsms.InsertLogDetails(TemplateName, ReceiversID, employeeID, true, SMSTemplate, "Fine");
        }
        catch (Exception ex)
        {
            objsms.InsertLogDetails(TemplateName, ReceiversID, employeeID, false, SMSTemplate, ex.Message.ToString());
            blnCheckSMS = false;
        }
    }
    /// <summary>
    /// Classifies a permission as 'First Half' or 'Second Half' of the given shift when both its
    /// start and end fall inside that half's boundaries, bounds included. Otherwise it returns an
    /// empty string. Each boundary is built by joining the permission date string with the shift's
    /// time string.
    /// </summary>
    protected string PermissionStatusonShift(string PermissionDate, int shiftId, DateTime PermissionFromTime, DateTime PermissionToTime)
    {
        DataSet dsShiftdetails = new DataSet();
        string ShiftTimeStart = string.Empty;
        string ShiftTimeEnd = string.Empty;
        string From = string.Empty;
        string FirstHalfStart = string.Empty;
        string FirstHalfEnd = string.Empty;
        string SecondHalfStart = string.Empty;
        string SecondHalfEnd = string.Empty;
        // Boundaries that are not set stay at DateTime.MinValue, so a half whose end time is
        // missing never matches.
        DateTime ShiftFromTime= new DateTime();
        DateTime FirstHalfStartTime= new DateTime();
        DateTime FirstHalfEndTime= new DateTime();
        DateTime SecondHalfStartTime= new DateTime();
        DateTime SecondHalfEndTime = new DateTime();


        dsShiftdetails = objPermissionEventData.GetShiftTime(shiftId);

        if (dsShiftdetails.Tables.Count > 0 && dsShiftdetails.Tables[0].Rows.Count > 0)
        {
            if (dsShiftdetails.Tables[0].Rows[0]["shift_StartTime"] != DBNull.Value)
            {
                ShiftTimeStart =Convert.ToString(dsShiftdetails.Tables[0].Rows[0]["shift_StartTime"]);
               
            }
            if (dsShiftdetails.Tables[0].Rows[0]["shift_EndTime"] != DBNull.Value)
            {
                ShiftTimeEnd = Convert.ToString(dsShiftdetails.Tables[0].Rows[0]["shift_EndTime"]);

            }

            if (dsShiftdetails.Tables[0].Rows[0]["Shift_FirstHalf_StartTime"] != DBNull.Value)
            {
                FirstHalfStartTime = DateTime.Parse(PermissionDate+" "+Convert.ToString(dsShiftdetails.Tables[0].Rows[0]["Shift_FirstHalf_StartTime"]));
                FirstHalfStart = Convert.ToString(dsShiftdetails.Tables[0].Rows[0]["Shift_FirstHalf_StartTime"]);
                
            }
            if (dsShiftdetails.Tables[0].Rows[0]["Shift_FirstHalf_EndTime"] != DBNull.Value)
            {
                FirstHalfEndTime = DateTime.Parse(PermissionDate + " " + Convert.ToString(dsShiftdetails.Tables[0].Rows[0]["Shift_FirstHalf_EndTime"]));
                FirstHalfEnd = Convert.ToString(dsShiftdetails.Tables[0].Rows[0]["Shift_FirstHalf_EndTime"]);

            }
            if (dsShiftdetails.Tables[0].Rows[0]["Shift_SecondHalf_StartTime"] != DBNull.Value)
            {
                SecondHalfStartTime = DateTime.Parse(PermissionDate + " " + Convert.ToString(dsShiftdetails.Tables[0].Rows[0]["Shift_SecondHalf_StartTime"]));
                SecondHalfStart = Convert.ToString(dsShiftdetails.Tables[0].Rows[0]["Shift_SecondHalf_StartTime"]);

            }
            if (dsShiftdetails.Tables[0].Rows[0]["Shift_SecondHalf_EndTime"] != DBNull.Value)
            {
                SecondHalfEndTime = DateTime.Parse(PermissionDate + " " + Convert.ToString(dsShiftdetails.Tables[0].Rows[0]["Shift_SecondHalf_EndTime"]));
                SecondHalfEnd = Convert.ToString(dsShiftdetails.Tables[0].Rows[0]["Shift_SecondHalf_EndTime"]);

            }

            // Time strings are read in 'hh:mm AM' style, with the AM/PM marker at positions 6 and
            // 7. For a shift that starts PM and ends AM, boundaries with an AM time belong to the
            // next day and get one day added. Example: for a 10:00 PM to 06:00 AM shift whose
            // first half ends at 02:00 AM, that end moves to the next day, so a permission from
            // 11:00 PM to 01:00 AM fits the first half.
            if (ShiftTimeStart.Substring(6, 2) == "PM" && ShiftTimeEnd.Substring(6, 2) == "AM")
            {
                if (FirstHalfEnd != string.Empty && FirstHalfEnd.Substring(6, 2) == "AM")
                {
                    FirstHalfEndTime = FirstHalfEndTime.AddDays(+1);
                }
                if (SecondHalfStart != string.Empty && SecondHalfStart.Substring(6, 2) == "AM")
                {
                    SecondHalfStartTime = SecondHalfStartTime.AddDays(+1);
                }

                if (SecondHalfEnd != string.Empty && SecondHalfEnd.Substring(6, 2) == "AM")
                {
                    SecondHalfEndTime = SecondHalfEndTime.AddDays(+1);
                }
            }

        }

        // The first half is tested first, so a permission that fits both ranges is reported as
        // first half.
        if (PermissionFromTime >= FirstHalfStartTime && PermissionFromTime <= FirstHalfEndTime
            && PermissionToTime >= FirstHalfStartTime && PermissionToTime <= FirstHalfEndTime)
        {
            From = "First Half";
        }
        else if (PermissionFromTime >= SecondHalfStartTime && PermissionFromTime <= SecondHalfEndTime
            && PermissionToTime >= SecondHalfStartTime && PermissionToTime <= SecondHalfEndTime)
        {
            From = "Second Half";
        }
        return From;
    }
    protected void btn_cancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("TA_UI_Transactions_LeaveApplication.aspx");
    }
    /// <summary>
    /// Server validator: valid when the to-date is on or after the from-date by whole days. A
    /// conversion or parse failure makes it invalid. Example: the 10th to the 9th gives -1 day and
    /// fails, while the same day gives 0 and passes.
    /// </summary>
    public void CompareDate(object s, ServerValidateEventArgs e)
    {
        try
        {
            gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
            strFromDateTime = objClassCommon.DateTimeConvertion(gstrDateFormat, txtFromDate.Text, "D");
            strToDateTime = objClassCommon.DateTimeConvertion(gstrDateFormat, txtToDate.Text, "D");
            DateTime datetodate = DateTime.Parse(strToDateTime);
            DateTime datefromdate = DateTime.Parse(strFromDateTime);
            TimeSpan ts = datetodate.Subtract(datefromdate);
            int no_of_dates = ts.Days;
            if (no_of_dates >= 0)
                e.IsValid = true;
            else
                e.IsValid = false;
        }
        catch (Exception ex)
        {
            e.IsValid = false;
        }
    }
    /// <summary>
    /// Valid when the from-date is not before today. TimeSpan.Days truncates toward zero. A
    /// from-date of today at midnight minus a current time of 10:00 gives -10 hours, so Days is 0
    /// and it passes. Yesterday gives -34 hours, so Days is -1 and it fails.
    /// </summary>
    public void CompareCurrentdate(object s, ServerValidateEventArgs e)
    {
        try
        {
            gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
            strFromDateTime = objClassCommon.DateTimeConvertion(gstrDateFormat, txtFromDate.Text, "D");            
            DateTime dtCDate = System.DateTime.Now;
            DateTime dtFromdate = DateTime.Parse(strFromDateTime);
            TimeSpan ts = dtFromdate.Subtract(dtCDate);
            int no_of_dates = ts.Days;
            if (no_of_dates >= 0)
                e.IsValid = true;
            else
                e.IsValid = false;
        }
        catch (Exception ex)
        {
            e.IsValid = false;
        }
        // For SuperAdmin or users with special rights the result is forced to valid, even after a
        // parse failure, so they can back-date.
        if (Convert.ToString(Session["UserGroupName"]) == "SuperAdmin" || Convert.ToString(Session["HasSpecialRights"]) == "True")
        {
            e.IsValid = true;
        }
    }
    /// <summary>
    /// Applies the same rule as CompareCurrentdate to the to-date, with the same override below.
    /// </summary>
    public void CompareTodate(object s, ServerValidateEventArgs e)
    {
        try
        {
            gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
            strToDateTime = objClassCommon.DateTimeConvertion(gstrDateFormat, txtToDate.Text, "D");
            DateTime dtCDate = System.DateTime.Now;
            DateTime dtToDate = DateTime.Parse(strToDateTime);
            TimeSpan ts = dtToDate.Subtract(dtCDate);
            int no_of_dates = ts.Days;
            if (no_of_dates >= 0)
                e.IsValid = true;
            else
                e.IsValid = false;
        }
        catch (Exception ex)
        {
            e.IsValid = false;
        }
        if (Convert.ToString(Session["UserGroupName"]) == "SuperAdmin" || Convert.ToString(Session["HasSpecialRights"]) == "True")
        {
            e.IsValid = true;
        }
    }

    /// <summary>
    /// Blocks a restricted holiday the employee has already applied for. A positive count sets
    /// intInsertFlag to -1 and shows Msg_RestirctHolidays through the base page's Message. It only
    /// ever lowers the flag, so the caller sets it to 0 first.
    /// </summary>
    public void CheckRestrictedHolidayCount()
    {
        int intLeaveId = Convert.ToInt32(hdnTxtLeaveTypeId.Value);

        gintCount = objLeaveApplicationEventData.CheckLeaveApplicationRestrictedHolidays(Convert.ToInt32(hdnEmployeeId.Value), intLeaveId);

        if (gintCount > 0)
        {
            intInsertFlag = -1;
            base.Message(rm.GetString("Msg_RestirctHolidays", objCultureInfo));
        }

        gintCount = 0;
    }

    /// <summary>
    /// Builds the application email from the stored 'New Leave Application Form' template and sends
    /// it over SMTP set in appSettings. It goes to the reporting-to person with the applicant in
    /// CC. Any failure clears blnCheckEmail and writes the whole message to the email trigger table
    /// instead of throwing.
    /// </summary>
    private void SendMail(int LeaveApplicationID, int LevelID, string strEmployeeEmailId, string ToMailId, string SanctionMailId, double NumberOfDaysApplied, string FromDate, string ToDate, string ApplicationDate,
                          string EmployeeName, string Employee_Code_Id, string strReason, string strlevelName, string strLeaveType, string LeaveApplicationStatus)
    {

        string strCCEmailId = string.Empty;
        System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage();

        System.Net.Mime.ContentType mimeType = new System.Net.Mime.ContentType("text/plain");
        System.Net.Mime.ContentType mimeType1 = new System.Net.Mime.ContentType("text/html");
        string status = string.Empty;
        AlternateView view = null;
        try
        {
            // Localizes the leave type caption. The checks run in order, so exact names are
            // matched before substrings. Example: a type containing both 'LOP' and 'Leave' gets
            // only the LOP replacement.
            if (strLeaveType == "Restricted Holiday")
                strLeaveType = rm.GetString("Holiday_RestrictedHoliday", objCultureInfo);
            else if (strLeaveType == "Comp Off")
                strLeaveType = rm.GetString("Caption_CompOff", objCultureInfo);
            else if (strLeaveType.Contains("LOP"))
                strLeaveType = strLeaveType.Replace("LOP", rm.GetString("LeavePolicy_LOP", objCultureInfo));
            else if (strLeaveType == "ESI")
                strLeaveType = rm.GetString("Caption_ESI", objCultureInfo);
            else if (strLeaveType.Contains("Leave"))
                strLeaveType = strLeaveType.Replace("Leave", rm.GetString("LeaveApplication_Leave", objCultureInfo));

            DataTable dtScript;
            string strEmailBody;

            dtScript = new DataTable();

            string strFormName = "New Leave Application Form";

            dtScript = objLeaveApplicationEventData.GetEmailScripts(strFormName);


            // A missing template row throws here and goes to the catch, which writes to the email
            // trigger table.
            strEmailBody = Convert.ToString(dtScript.Rows[0]["ScriptText"]);

            // The sender is the logged-in user's email when it is known, otherwise the configured
            // FromId. strCCEmailId keeps that address only for the failure log.
            if (Session["loginEmailId"] != null && Convert.ToString(Session["loginEmailId"]) != string.Empty)
            {
                msg.From = new System.Net.Mail.MailAddress(Convert.ToString(Session["loginEmailId"]));
                strCCEmailId = Convert.ToString(Session["loginEmailId"]);
            }
            else
            {
                msg.From = new System.Net.Mail.MailAddress(System.Configuration.ConfigurationManager.AppSettings.Get("FromId"));
                strCCEmailId = Convert.ToString(System.Configuration.ConfigurationManager.AppSettings.Get("FromId"));
            }
            msg.To.Add(new System.Net.Mail.MailAddress(ToMailId));

            // status is Pending when the reporting-to and sanctioning addresses differ and
            // Forwarded when they match. It is used only in the logged subject; the sent subject
            // uses LeaveApplicationStatus.
            if (ToMailId != SanctionMailId)
            {
                status = rm.GetString("Sanction_Pending", objCultureInfo);
            }
            else if (ToMailId == SanctionMailId)
            {
                status = rm.GetString("Sanction_Forwarded", objCultureInfo);
            }
            // An empty employee address adds no CC.
            if (strEmployeeEmailId != string.Empty)
            {
                msg.CC.Add(new System.Net.Mail.MailAddress(strEmployeeEmailId));
            }
            msg.Subject = rm.GetString("email_LeaveApplicationForm", objCultureInfo) + " - " + ApplicationDate + " | " + Employee_Code_Id + " - " + EmployeeName + " | " + strlevelName + " - " + LeaveApplicationStatus;
            // Template placeholders are replaced one by one. <<lbl...>> tokens get localized
            // captions and the others get data. The session texts come from the dropdowns'
            // selected items in this request.
            msg.Body = strEmailBody.Replace("<<lblLeaveApplicationForm>>", rm.GetString("email_LeaveApplicationForm", objCultureInfo));
            msg.Body = msg.Body.Replace("<<ltr_rtl>>", rm.GetString("Direction", objCultureInfo));
            msg.Body = msg.Body.Replace("<<lblEmployeeId>>", rm.GetString("email_EmployeeId", objCultureInfo));
            msg.Body = msg.Body.Replace("<<EmployeeId>>", Employee_Code_Id);
            msg.Body = msg.Body.Replace("<<EmployeeName>>", EmployeeName);
            msg.Body = msg.Body.Replace("<<lblEmployeeName>>", rm.GetString("email_EmployeeName", objCultureInfo));
            msg.Body = msg.Body.Replace("<<ApplicationDate>>", ApplicationDate);
            msg.Body = msg.Body.Replace("<<lblApplicationDate>>", rm.GetString("email_LeaveApplicationDate", objCultureInfo));
            msg.Body = msg.Body.Replace("<<LeaveType>>", strLeaveType);
            msg.Body = msg.Body.Replace("<<lblLeaveType>>", rm.GetString("email_LeaveType", objCultureInfo));
            msg.Body = msg.Body.Replace("<<NumberDaysApplied>>", Convert.ToString(NumberOfDaysApplied));
            msg.Body = msg.Body.Replace("<<lblNumberDaysApplied>>", rm.GetString("email_NumberOfDaysApplied", objCultureInfo));
            msg.Body = msg.Body.Replace("<<lblLeaveDate>>", rm.GetString("email_LeaveDate", objCultureInfo));
            msg.Body = msg.Body.Replace("<<FromDate>>", FromDate);
            msg.Body = msg.Body.Replace("<<lblFromDate>>", rm.GetString("email_FromDate", objCultureInfo));
            msg.Body = msg.Body.Replace("<<ToDate>>", ToDate);
            msg.Body = msg.Body.Replace("<<lblToDate>>", rm.GetString("email_ToDate", objCultureInfo));
            msg.Body = msg.Body.Replace("<<lblSession>>", rm.GetString("email_Session", objCultureInfo));
            msg.Body = msg.Body.Replace("<<FromSession>>", ddl_SessionFrom.SelectedItem.Text);
            msg.Body = msg.Body.Replace("<<lblFromSession>>", rm.GetString("email_FromSession", objCultureInfo));
            msg.Body = msg.Body.Replace("<<ToSession>>", ddl_SessionTo.SelectedItem.Text);
            msg.Body = msg.Body.Replace("<<lblToSession>>", rm.GetString("email_ToSession", objCultureInfo));
            msg.Body = msg.Body.Replace("<<Reason>>", strReason);
            msg.Body = msg.Body.Replace("<<lblReason>>", rm.GetString("email_Reason", objCultureInfo));
            // The approval link is HostServerURL with the application id, level, status and
            // ApprovalType=Leave as query values.
            msg.Body = msg.Body.Replace("<<LinkData>>", Convert.ToString(Session["HostServerURL"]) + "?LeaveApplication_Id=" + Convert.ToString(LeaveApplicationID) + "&LevelId=" + LevelID + "&Status=" + LeaveApplicationStatus + "&ApprovalType=Leave");

            // An HTML alternate view carries the same filled body, for mail clients that render
            // HTML.
            view = AlternateView.CreateAlternateViewFromString(msg.Body, mimeType1);
            msg.AlternateViews.Add(view);

            string strSMTPPort;
            SmtpClient client;

            strSMTPPort = System.Configuration.ConfigurationManager.AppSettings.Get("SMTPPort");
            // The constructor's host argument is the port string. Host is then set from
            // SMTPClientHost on the next line and Port is set again below, so those settings are
            // the ones that apply.
            client = new System.Net.Mail.SmtpClient(strSMTPPort, Convert.ToInt32(strSMTPPort));
            client.Host = System.Configuration.ConfigurationManager.AppSettings.Get("SMTPClientHost");
            string strHostAddress = System.Configuration.ConfigurationManager.AppSettings.Get("SMTPClientHost");
            string strSSLCertificate = System.Configuration.ConfigurationManager.AppSettings.Get("SSLEnable");
            string strAuthenticationType = System.Configuration.ConfigurationManager.AppSettings.Get("MailAuthentication");
            string strAuthenticationUser = System.Configuration.ConfigurationManager.AppSettings.Get("MailAuthenticateUser");
            string strAuthenticationPassword = System.Configuration.ConfigurationManager.AppSettings.Get("MailAuthenticatePassword");

            // With authentication type '1', the configured password is stored encrypted and is
            // decrypted before use.
            if (strAuthenticationType == "1")
            {
                strAuthenticationPassword = Cryptographys.Cryptography.Decrypt(strAuthenticationPassword, "TAMailKey");
            }

            client.Port = Convert.ToInt32(strSMTPPort);
            // SSL is used only when SSLEnable is '1'.
            if (strSSLCertificate == "1")
            {
                client.EnableSsl = true;
            }
            else
            {
                client.EnableSsl = false;
            }
            if (strAuthenticationType == "0")
            {
                client.UseDefaultCredentials = false;
            }
            else
            {
                client.UseDefaultCredentials = false;
            }

            // The same credential is registered under several schemes, and the NTLM entry becomes
            // the client's credentials. A failure here clears blnCheckEmail, but sending is still
            // attempted.
            if (strAuthenticationType == "1")
            {
                NetworkCredential basicCredential = new NetworkCredential(strAuthenticationUser, strAuthenticationPassword, strHostAddress);
                CredentialCache myCredentialCache = new CredentialCache();
                try
                {
                    myCredentialCache.Add(strHostAddress, Convert.ToInt32(strSMTPPort), "Basic", basicCredential);
                    myCredentialCache.Add(strHostAddress, Convert.ToInt32(strSMTPPort), "NTLM", basicCredential);
                    myCredentialCache.Add(strHostAddress, Convert.ToInt32(strSMTPPort), "Digest", basicCredential);
                    myCredentialCache.Add(strHostAddress, Convert.ToInt32(strSMTPPort), "Kerberos", basicCredential);
                    myCredentialCache.Add(strHostAddress, Convert.ToInt32(strSMTPPort), "Negotiate", basicCredential);
                    client.Credentials = myCredentialCache.GetCredential(strHostAddress, Convert.ToInt32(strSMTPPort), "NTLM");
                }
                catch (Exception exMail)
                {
                    blnCheckEmail = false;

                }
            }

            client.DeliveryMethod = SmtpDeliveryMethod.Network;
            // The using block disposes the client after sending; an exception from Send goes to
            // the catch below.
            using (client)
            {
                client.Send(msg);
            }

        }
        catch (Exception ex)
        {
            blnCheckEmail = false;
            // The failure log stores sender, recipient, CC, a subject built with the
            // Pending/Forwarded status, and the body, tagged LeaveApplication. It reads the
            // intLeaveApplicationId field, which holds the same id as the parameter at this point.
            objLeaveApplicationEventData.InsertLeaveApplicationDetailsInEmailTrigger(intLeaveApplicationId, strCCEmailId, ToMailId, strEmployeeEmailId, (rm.GetString("email_LeaveApplicationForm", objCultureInfo) + " - " + ApplicationDate + " | " + Employee_Code_Id + " - " + EmployeeName + " | " + strlevelName + " - " + status), Convert.ToString(msg.Body), "", "LeaveApplication");
        }
        finally
        {
            // The message is disposed whether the send worked or failed.
            msg.Dispose();
        }
    }

    /// <summary>
    /// Sets every caption from resources for the given culture. Dropdown items are set by position,
    /// so the markup needs at least three items in each session list and five in ddl_Type. Position
    /// 2 of ddl_Type must stay the restricted-holiday item, because btn_add_Click tests
    /// SelectedIndex == 2.
    /// </summary>
    private void LoadStrings(CultureInfo ci)
    {
        lblEmployeeId.Text = rm.GetString("LeaveApplication_EmployeeID", ci);
        lblEmployeeName.Text = rm.GetString("LeaveApplication_EmployeeName", ci);
        lblempname.Text = rm.GetString("LeaveApplication_EmployeeName", ci);
        lblFromDate.Text = rm.GetString("LeaveApplication_From", ci);
        lblLeave.Text = rm.GetString("LeaveApplication_Leave", ci);
        lblLeaveApplicationDate.Text = rm.GetString("LeaveApplication_LeaveApplicationDate", ci);
        lblLeaveRestrictedHoliday.Text = rm.GetString("LeaveApplication_LeaveRestrictedHoliday", ci);
        lblLeaveType.Text = rm.GetString("LeaveApplication_LeaveType", ci);
        lblNumberofdaysapplied.Text = rm.GetString("LeaveApplication_NumberOfDaysApplied", ci);
        lblReason.Text = rm.GetString("LeaveApplication_Reason", ci);
        lblRemainingNumberofLeave.Text = rm.GetString("LeaveApplication_RemainingNumberOfLeave", ci);
        lblToDate.Text = rm.GetString("LeaveApplication_To", ci);
        lblIndicatesMandatoryFields.Text = rm.GetString("IndicatesMandatoryFields", ci);
        CustomValidator1.ErrorMessage = rm.GetString("Validator_LeaveApplication_From", ci);
        cus_ComDate.ErrorMessage = rm.GetString("Validator_LeaveApplication_To1", ci);
        CustomValidator2.ErrorMessage = rm.GetString("Validator_LeaveApplication_To2", ci);
        lbl_HeaderLeaveApplication.Text = rm.GetString("Transactions_LeaveApplication", ci);
        chkBorrowLeave.Text = rm.GetString("Transactions_LeaveBorrow", ci);
        lblApplicationYear.Text = rm.GetString("Transactions_LeaveApplicationYear", ci);
        // The &nbsp; pairs pad the button texts.
        btnAdd.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Save", ci);
        btnCancel.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Back", ci);
        lblSelectEmployee.Text = rm.GetString("lblSelectEmployee", ci);
        btnQuota.Text = "";
        rbtnCurrentYear.Text = rm.GetString("Transaction_CurrentYear", ci);
        rbtnSuccessiveYear.Text = rm.GetString("Transaction_SucessiveYear", ci);

        ddl_SessionFrom.Items[0].Text = rm.GetString("Select", ci);
        ddl_SessionFrom.Items[1].Text = rm.GetString("Caption_Firsthalf", ci);
        ddl_SessionFrom.Items[2].Text = rm.GetString("Caption_Secondhalf", ci);

        ddl_SessionTo.Items[0].Text = rm.GetString("Select", ci);
        ddl_SessionTo.Items[1].Text = rm.GetString("Caption_Firsthalf", ci);
        ddl_SessionTo.Items[2].Text = rm.GetString("Caption_Secondhalf", ci);
        lblSession.Text = rm.GetString("LeaveApplication_Session", ci);

        ddl_Type.Items[0].Text = rm.GetString("Select", ci);
        ddl_Type.Items[1].Text = rm.GetString("LeaveApplication_Leave", ci);
        ddl_Type.Items[2].Text = rm.GetString("Holiday_RestrictedHoliday", ci);
        ddl_Type.Items[3].Text = rm.GetString("Caption_CompOff", ci);
        ddl_Type.Items[4].Text = rm.GetString("LeavePolicy_LOP", ci);

        ddl_LeaveType.Items[0].Text = rm.GetString("Select", ci);

        lblLoading.Text = rm.GetString("ProgressBarText", ci);

        lblEmpId.Text = rm.GetString("ManualTimeEntry_EmployeeID", ci);
    }

    /// <summary>
    /// UserRights - Check if the user has rights
    /// </summary>
    private void UserRights()
    {
        // Checks page id 22 with the 'addPrv' privilege for the session's user group; no matching
        // row means the group has no add right.
        dsCheckuser = objCheckUser.checkRights(22, Convert.ToInt32(Session["userGroup_Id"]), "addPrv");

        if (dsCheckuser.Tables[0].Rows.Count == 0)
        {
            Response.Redirect("TransactionLandingPage.aspx");
        }
    }
    /// <summary>
    /// Message - Show Alert Messages
    /// </summary>
    /// <param name="messageContent">message</param>
    private void Message(string messageContent)
    {
        // The message is placed inside a single-quoted alert. The script tags are written here, so
        // addScriptTags is false, and the key 'Alert' is the same one the handlers above use.
        string csname1 = "Alert";
        string cstext1 = "<script language='javascript' type='text/javascript'>";
        cstext1 = cstext1 + "alert('" + messageContent + "');";
        cstext1 = cstext1 + " </script>";

        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", cstext1, false);
    }
}
