using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Globalization;
using System.Resources;
using System.Reflection;
using System.Threading;
using System.Text;
using System.Data.SqlClient;
using System.Web.UI.HtmlControls;
using System.Data.ProviderBase;
using System.Collections.Generic;
using DevExpress.Web;
using System.Net.Mail;
using DataAccessLayer;
using System.Net.Configuration;
using System.Net;
using System.Net.Mime;
using System.IO;
using System.Data.OleDb;
using System.Diagnostics;

public partial class Transactions_TA_UI_Transaction_Sanctions : Base.BasePage
{
    /// <summary>
    /// Shared data-access object: besides the leave queries it supplies the email templates
    /// (GetEmailScripts), the failed-mail log (InsertLeaveApplicationDetailsInEmailTrigger), the
    /// reporting-to and sanction authority lookups used by all three save handlers, and the
    /// employee details read when saving on-duty entries.
    /// </summary>
    LeaveApplicationEventData objLeaveApplicationEventData = new LeaveApplicationEventData();
    /// <summary>
    /// On-duty data access: the two list queries behind BindOndutySanctionDetails,
    /// SelectODEntryById for single entries, and the two status updates run by
    /// UpdatedManualTimeEntryStatus.
    /// </summary>
    ManualEntryEventData objManualEntryEventData = new ManualEntryEventData();
    /// <summary>
    /// Used here only for its commaStringToArray, which the permission and on-duty save handlers
    /// call; the leave save handler uses the page's own private splitter instead.
    /// </summary>
    LeaveEventData objLeave = new LeaveEventData();
    DataTable dtPermissionSanctionView = new DataTable();
    /// <summary>
    /// Rights checker; UserRights stores its result in ds_Checkuser and redirects away when that
    /// result has no rows.
    /// </summary>
    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    DataSet ds_Checkuser = new DataSet();

    /// <summary>
    /// Time pattern for on-duty mail and SMS text. SendMailOnduty sets it from
    /// Session["ITimeFormat"], and btnSaveOndutySanction_Click later reads it when building SMS
    /// text, so the SMS text depends on SendMailOnduty having reached that assignment earlier in
    /// the same request; otherwise it is still empty and ToString("") falls back to the general
    /// format.
    /// </summary>
    string TimeFormatMail = string.Empty;
    cls_Common objClassCommon = new cls_Common();
    /// <summary>
    /// SMS helper: tells whether a named template is enabled, returns the gateway URL and key
    /// names, returns message text and receivers, and records every send attempt through
    /// InsertLogDetails.
    /// </summary>
    SMSEventData objsms = new SMSEventData();
    /// <summary>
    /// rm and ci are assigned in Page_Load before LoadStrings and before any alert text is built;
    /// every GetString call in the handlers depends on them, and the grid row-created handlers
    /// rebuild them on their own.
    /// </summary>
    ResourceManager rm;
    string source_Language = string.Empty;
    /// <summary>
    /// Comma-separated employee code ids whose email or SMS failed during a save loop. It starts
    /// empty on each request, collects each id at most once, and is appended to the bulk failure
    /// alert after the loop.
    /// </summary>
    string NotSendedEmployeeCodeId = "";
    CultureInfo ci;
    EmployeeEventData objEmployee = new EmployeeEventData();

    /// <summary>
    /// Scratch fields for CurrentMonthStartDate and NextMonthEndDate; each call overwrites them, so
    /// they hold no state worth reading afterwards.
    /// </summary>
    DateTime CurrentDate;
    int intCompanyId, month, year, date, TotalDays;
    /// <summary>
    /// Used only when an on-duty entry becomes Approved, to look up extra CC addresses by level and
    /// designation.
    /// </summary>
    CCGroupEventData_Angler objCCGroup = new CCGroupEventData_Angler();
    /// <summary>
    /// dtSanctionView holds the single application row being saved; the leave and permission loops,
    /// SanctionViewDetails and SendMailOnduty all overwrite it, so it reflects whichever of them
    /// ran last.
    /// </summary>
    DataTable dtLeaveTransactionView, dtSanctionView, dtLeaveTransactionViewBulk;
    PermissionEventData objPermissionEventData = new PermissionEventData();
    DataTable dtManualEntrySanctionView = new DataTable();
    /// <summary>
    /// ds_ReportingToSanctionAuthorityList supplies the Reporting_To and Leave_Sanc_Authority
    /// columns that decide the next status in all three save handlers; the two email datasets hold
    /// the authority and reporting-to addresses for the leave and permission mails.
    /// </summary>
    DataSet dsEmployeeGroup, ds_ReportingToSanctionAuthorityList, ds_EmailIdOfSanctionAuthority, dsEmailIdOfReportingTo;
    DataSet dsRecordsCount = new DataSet();
    


    /// <summary>
    /// gintManualTimeEntryId is the on-duty id of the current loop row;
    /// UpdatedManualTimeEntryStatus and SendMailOnduty read it from this field rather than from a
    /// parameter, so it must be set before either is called.
    /// </summary>
    long gintManualTimeEntryId, gintUserId;
    /// <summary>
    /// InsertCount counts on-duty rows passed to the update in UpdatedManualTimeEntryStatus and
    /// gates the on-duty success alert; Permission_Id is the current permission row, read by
    /// SendMailToApplicantPermission for its approval link.
    /// </summary>
    int intCount, Permission_Id, vmonthValue, InsertCount;
    string[] chkBoxIDs;
    string gstrDateFormat, strFromDateTime, strToDateTime, levelName;
    string startDate, strOnDutyApplicationDate, Fromdatettime, Todatettime, strEmpFirstName, strEmpLastName;
    string strEmployeeEmailId, strEmailIdSanctioningAuthority, endDate, LevelId, Status, From_Date, To_Date;
    string StartMonth, EndMonth, StartYear, EndYear;
    string strlevelName;
    string gstrTimeFormat;
    string NewStatus, Employee_Code_Id, LastName;
    /// <summary>
    /// Formatted date and times of the permission row being saved; SendMailToApplicantPermission
    /// reads these fields instead of taking parameters, so btnSavePermission_Click fills them
    /// before calling it.
    /// </summary>
    string lblPermissionDate = "", lblPermissionFromTime = "", lblPermissionToTime = "";
    /// <summary>
    /// Values of the leave row being saved, reused by the year-closure, processed-flag and SMS
    /// calls inside the same loop pass.
    /// </summary>
    int LeaveApplication_Id, Employee_Id, LeaveTypeId;
    string strSwipeCardNo, strEmployeeName, strEmployeeCodeId, Remarks, strEmailIdSanctionAuthority, EmpCategory, EmpType;
    /// <summary>
    /// Per-row names and addresses used by the mail methods. SendMailOnduty compares against the
    /// field strEmailIdReportingTo, which btnSaveOndutySanction_Click fills from the same employee
    /// row it passes as ToMailId, so the two hold the same value there.
    /// </summary>
    string strEmailIdReportingTo, EmployeeName, EmployeeEamilId, strLeaveApplicationDate, strNoOfDays, Leave_FromDate, Leave_ToDate, strReason;
    double NumberOfDays;
    /// <summary>
    /// Isprocessedrecord, CheckGrid and statusProcess are set by UpdatedManualTimeEntryStatus; no
    /// logic shown here branches on them.
    /// </summary>
    bool checkRecordExists = false, Isprocessedrecord = false, CheckGrid = false, statusProcess = false;
    /// <summary>
    /// Outcome flags start true on each request and are only ever set to false. checkEmail is
    /// lowered by the leave and permission mailers, blnCheckEmail by the on-duty mailer, and
    /// blnCheckSMS only by SendSMSNotifications (leave). Once a row fails, every later row in the
    /// same loop is also treated as failed.
    /// </summary>
    bool blnCheckEmail = true, checkEmail = true, blnCheckSMS = true, isClear = false;
    #region Page Load Events

    protected override void Page_Load(object sender, EventArgs e)
    {
        // The base page's load runs first, ahead of the session values read below.
        base.Page_Load(sender, e);


        if (!Page.IsPostBack)
        {
            // The page check and menu setup run only on the first request; 248 is the same page
            // number UserRights passes to checkRights.
            base.CheckPages(0);
            objClassCommon.menu("Approvals", "248");
            // Hands the session date format to client script through a hidden field.
            Hidden1.Value = Convert.ToString(Session["IDateFormat"]);

        }

        source_Language = Convert.ToString(Session["Session_ActiveLanguage"]);
        // The resource set is chosen by the session language name; this has to run before
        // LoadStrings and before any alert text below, since all of them call rm.GetString.
        rm = new ResourceManager(source_Language, Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;

        // Site map provider, grid stylesheet and date format come from session on every request,
        // including postbacks, because nothing here keeps them in view state.
        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);
        LoadStrings(ci);

        gdLeaveSanctionView.Styles.CssFilePath = Convert.ToString(Session["GridCSS"]);
        gdLeaveSanctionViewBulk.Styles.CssFilePath = Convert.ToString(Session["GridCSS"]);
        gdPermissionSanctionView.Styles.CssFilePath = Convert.ToString(Session["GridCSS"]);
        gdPermissionSanctionViewBulk.Styles.CssFilePath = Convert.ToString(Session["GridCSS"]);
        gdOndutySanctionView.Styles.CssFilePath = Convert.ToString(Session["GridCSS"]);
        gdOndutySanctionViewBulk.Styles.CssFilePath = Convert.ToString(Session["GridCSS"]);
        // ToString on the session value throws if MDateFormat is missing from session, so this
        // page needs a session set up by login.
        gstrDateFormat = Session["MDateFormat"].ToString();

        ///////// *** For Make Common Alert Messages Code Start *** ///////// 

        StringBuilder sb = new StringBuilder();

        // Builds one startup script that passes localized texts to client functions; each text is
        // placed between single quotes as a JavaScript string argument.
        sb.Append("<script language='javascript'>");
        sb.Append("MaxLengthh('" + rm.GetString("Alert_MaximumLengthis", ci) + "');");

        sb.Append("SetAlertMessages('" + rm.GetString("Alert_EnterDate", ci) + "','" + rm.GetString("Alert_Holiday_EnterToDate", ci) + "','" + rm.GetString("Alert_SelectStatus", ci) + "');");
        sb.Append("SetAlertCheckDate('" + rm.GetString("Alert_Validmonthdatefourdigit", ci) + "','" + rm.GetString("Alert_Validdatemonthfourdigit", ci) + "','" + rm.GetString("Alert_Invalidyearentry", ci) + "','" + rm.GetString("Alert_Invalidmonthentry", ci) + "','" + rm.GetString("Alert_Invaliddateentry", ci) + "','" + rm.GetString("Alert_IncorrectdateformatDDMONYYYY", ci) + "','" + rm.GetString("Alert_Entertime", ci) + "','" + rm.GetString("Alert_Invalidvalueforhours", ci) + "','" + rm.GetString("Alert_Invalidvalueforminutes", ci) + "','" + rm.GetString("Alert_Invalidtimeformat1", ci) + "','" + rm.GetString("Alert_PleaseentervalidDateandTime", ci) + "','" + rm.GetString("Alert_ValiddatemonthMMDDYYHHMM", ci) + "','" + rm.GetString("Alert_ValiddatemonthMMDDYYHHMMTT", ci) + "','" + rm.GetString("Alert_validdatetime", ci) + "','" + rm.GetString("Alert_Invalidvalueforhours", ci) + "','" + rm.GetString("Alert_Invalidvalueforminites", ci) + "');");
        // These GetString calls pass no culture, so they resolve against the thread's current UI
        // culture rather than ci.
        sb.Append("SetAlertMessages_DeleteRestore('" + rm.GetString("Alert_ConfirmDelete") + "','" + rm.GetString("Alert_SelectItemsToDelete") + "','" + rm.GetString("Alert_ConfirmDeletePermanent") + "','" + rm.GetString("Alert_ConfirmRestore") + "','" + rm.GetString("Alert_SelectItemsToRestore") + "','" + rm.GetString("Alert_SelectItemToForwarded") + "','" + rm.GetString("Alert_SelectItemToApproved") + "');");
        sb.Append("</script>");

        // Page.RegisterStartupScript ignores a second registration under the same key within one
        // request; the save handlers depend on this when they register the same key once per loop
        // row.
        Page.RegisterStartupScript("SetAlertMessages", sb.ToString());

        /////////*** For Make Common Alert Messages Code End ***/////////

        UserRights();
        if (!Page.IsPostBack)
        {
            // The default range runs from the first day of the previous month to the last day of
            // the next month; for example, on the 15th of a month the From box gets the 1st of
            // last month and the To box gets the last day of next month.
            txtFromDate.Text = Convert.ToDateTime(CurrentMonthStartDate().ToString()).ToString(Session["MDateFormat"].ToString());
            txtToDate.Text = Convert.ToDateTime(NextMonthEndDate()).ToString(Session["MDateFormat"].ToString());
            // The category and type dropdowns are bound only on the first load and keep their
            // items across postbacks.
            BindingEmployeeCategoryandType();
        }
        // The grid named in session is rebound on every request, postbacks included, so it keeps
        // its rows after a postback; "Load" stops the no-record alert, which only button clicks
        // should raise.
        if (Session["SanctionType"] != null)
            if (Session["SanctionType"] == "Leave")
            {
                bindLeaveSanctionDetails("Load");
                LoadDiv("LeaveSanction");
            }
            else if (Session["SanctionType"] == "LeaveBulk")
            {
                bindLeaveSanctionDetailsForBulkApproval("Load");
                LoadDiv("LeaveSanctionBulk");
            }
            else if (Session["SanctionType"] == "Permission")
            {
                // Permission and PermissionBulk both call the same binder, which chooses the grid
                // and div again from Session["Status"].
                BindPermissionSanction("Load");
                LoadDiv("PermissionSanction");
            }
            else if (Session["SanctionType"] == "PermissionBulk")
            {
                BindPermissionSanction("Load");
                LoadDiv("PermissionSanctionBulk");

            }
            else if (Session["SanctionType"] == "Onduty")
            {
                BindOndutySanctionDetails("Load");
                LoadDiv("OndutySanction");
            }
            else if (Session["SanctionType"] == "OndutyBulk")
            {
                BindOndutySanctionDetails("Load");
                LoadDiv("OndutySanctionBulk");
            }
        if (!Page.IsPostBack)
        {
            // After a save, the handler sets SanctionSelected to "1", "2" or "3" and reloads the
            // page; this first-load block selects the matching radio button, puts the stored
            // filter back into the controls, and clears the flag so a later visit starts fresh.
            if ((Session["SanctionSelected"] != null) && (Session["SanctionSelected"] != ""))
            {
                if (Convert.ToString(Session["SanctionSelected"]) == "1")
                {
                    rbLeaveApplication.Checked = true;
                    GetFilter();
                    Session["SanctionSelected"] = "";
                }
                else if (Convert.ToString(Session["SanctionSelected"]) == "2")
                {
                    rbPermission.Checked = true;
                    GetFilter();
                    Session["SanctionSelected"] = "";
                }
                else if (Convert.ToString(Session["SanctionSelected"]) == "3")
                {
                    rbOnduty.Checked = true;
                    GetFilter();
                    Session["SanctionSelected"] = "";
                }
                // Save alerts reload the page with a Type query value; without one the grids are
                // hidden even though a type was restored.
                if (Request.QueryString["Type"] == null)
                {
                    LoadDiv("clear");
                }
            }

            else
            {
                LoadDiv("clear");
            }
        }

    }

    /// <summary>
    /// Fills the single-status leave grid. SuperAdmin or a user with HasSpecialRights gets the wide
    /// query with dates passed as text; anyone else gets the query keyed by their EmpAutoId, with
    /// dates converted to DateTime. isLoad "Unload" (button clicks) raises a no-record alert when
    /// the result is empty, while "Load" (Page_Load) only hides the grids.
    /// </summary>
    public void bindLeaveSanctionDetails(string isLoad)
    {
        string strMessage = string.Empty;
        string strOnLoad = string.Empty;
        if (Convert.ToString(Session["UserGroupName"]) == "SuperAdmin" || Convert.ToString(Session["HasSpecialRights"]) == "True")
        {


            // The Convert.ToInt16 calls require numeric session values: a null gives 0, while an
            // empty or non-numeric string throws FormatException.
            dtLeaveTransactionView = objLeaveApplicationEventData.GetLeaveSanctionDetailsForSuperAdmin(Convert.ToString(Session["LevelId"]), Convert.ToString(Session["Status"]), Convert.ToString(Session["SanFromDate"]), Convert.ToString(Session["SanToDate"]), Convert.ToString(Session["SanSwipeCardNo"]), Convert.ToString(Session["SanEmployeeName"]), Convert.ToString(Session["SanEmployeeCodeId"]), Convert.ToString(Session["UserGroupName"]), Convert.ToInt16(Session["parentLevelId"]), Convert.ToInt16(Session["SanEmpCategory"]), Convert.ToInt16(Session["SanEmpType"]));


        }
        else
        {
            // Convert.ToDateTime turns a missing session date into DateTime.MinValue instead of
            // throwing.
            dtLeaveTransactionView = objLeaveApplicationEventData.GetLeaveSanctionDetails(Convert.ToInt32(Session["EmpAutoId"]), Convert.ToString(Session["LevelId"]), Convert.ToString(Session["Status"]), Convert.ToDateTime(Session["SanFromDate"]), Convert.ToDateTime(Session["SanToDate"]), Convert.ToString(Session["SanSwipeCardNo"]), Convert.ToString(Session["SanEmployeeName"]), Convert.ToString(Session["SanEmployeeCodeId"]), Convert.ToString(Session["UserGroupName"]), (int)Convert.ToInt16(Session["parentLevelId"]), (int)Convert.ToInt16(Session["SanEmpCategory"]), (int)Convert.ToInt16(Session["SanEmpType"]));

        }
        // An empty result hides every grid through LoadDiv("clear") rather than leaving an old
        // grid on screen.
        if (dtLeaveTransactionView.Rows.Count > 0)
        {
            gdLeaveSanctionView.DataSource = dtLeaveTransactionView;
            gdLeaveSanctionView.DataBind();
            LoadDiv("LeaveSanction");

        }
        else
        {
            if (isLoad == "Unload")
            {
                strOnLoad = "<script language='javascript'>";
                strMessage = rm.GetString("Alert_Thereisnorecord", ci);
                strOnLoad += "alert('" + strMessage + "');";
                strOnLoad += "</script>";
                Page.RegisterStartupScript("AlertManualApproval", strOnLoad);
            }
            LoadDiv("clear");
        }
    }
    /// <summary>
    /// Same flow as bindLeaveSanctionDetails but fills the bulk grid that has selection checkboxes;
    /// btn_View_Click chooses between the two by the selected status text.
    /// </summary>
    public void bindLeaveSanctionDetailsForBulkApproval(string isLoad)
    {
        string strMessage = string.Empty;
        string strOnLoad = string.Empty;
        if (Convert.ToString(Session["UserGroupName"]) == "SuperAdmin" || Convert.ToString(Session["HasSpecialRights"]) == "True")
        {
            dtLeaveTransactionViewBulk = objLeaveApplicationEventData.GetLeaveSanctionDetailsForSuperAdmin(Convert.ToString(Session["LevelId"]), Convert.ToString(Session["Status"]), Convert.ToString(Session["SanFromDate"]), Convert.ToString(Session["SanToDate"]), Convert.ToString(Session["SanSwipeCardNo"]), Convert.ToString(Session["SanEmployeeName"]), Convert.ToString(Session["SanEmployeeCodeId"]), Convert.ToString(Session["UserGroupName"]), Convert.ToInt16(Session["LevelId"]), Convert.ToInt16(Session["SanEmpCategory"]), Convert.ToInt16(Session["SanEmpType"]));

        }
        else
        {
            dtLeaveTransactionViewBulk = objLeaveApplicationEventData.GetLeaveSanctionDetails(Convert.ToInt32(Session["EmpAutoId"]), Convert.ToString(Session["LevelId"]), Convert.ToString(Session["Status"]), Convert.ToDateTime(Session["SanFromDate"]), Convert.ToDateTime(Session["SanToDate"]), Convert.ToString(Session["SanSwipeCardNo"]), Convert.ToString(Session["SanEmployeeName"]), Convert.ToString(Session["SanEmployeeCodeId"]), Convert.ToString(Session["UserGroupName"]), (int)Convert.ToInt16(Session["LevelId"]), (int)Convert.ToInt16(Session["SanEmpCategory"]), (int)Convert.ToInt16(Session["SanEmpType"]));
        }
        if (dtLeaveTransactionViewBulk.Rows.Count > 0)
        {
            gdLeaveSanctionViewBulk.DataSource = dtLeaveTransactionViewBulk;
            gdLeaveSanctionViewBulk.DataBind();
            LoadDiv("LeaveSanctionBulk");

        }
        else
        {
            if (isLoad == "Unload")
            {
                strOnLoad = "<script language='javascript'>";
                strMessage = rm.GetString("Alert_Thereisnorecord", ci);
                strOnLoad += "alert('" + strMessage + "');";
                strOnLoad += "</script>";
                Page.RegisterStartupScript("AlertManualApproval", strOnLoad);
            }
            LoadDiv("clear");
        }
    }
    /// <summary>
    /// Splits the hidden field's comma list into a new array element by element. Input "12,15"
    /// gives ["12","15"], and a trailing comma adds an empty element, which makes the caller's
    /// Convert.ToInt32 throw.
    /// </summary>
    private string[] commaStringToArray(string strComma)
    {


        int g;
        string[] vaa;

        vaa = strComma.Split(',');
        string[] destinationArray = new string[vaa.Length];

        for (g = 0; g < vaa.Length; g++)
        {
            destinationArray[g] = Convert.ToString(vaa[g]);
        }

        return destinationArray;
    }
    /// <summary>
    /// Reads from whatever is already in dtSanctionView, so that field must hold at least one row
    /// first, or Rows[0] throws.
    /// </summary>
    private void SanctionViewDetails()
    {
        ViewState["Employee_code_Id"] = Convert.ToString(dtSanctionView.Rows[0]["Employee_code_Id"]);
        ViewState["StatusOnLoad"] = Convert.ToString(dtSanctionView.Rows[0]["Status"]);
        ViewState["StatusBorrow"] = Convert.ToString(dtSanctionView.Rows[0]["IsBorrow"]);


    }
    /// <summary>
    /// Reloads the leave row and stores its code id, stored status, borrow flag and leave type in
    /// ViewState. The save loop later compares StatusOnLoad with the new status, and the leave type
    /// read here is what the email shows.
    /// </summary>
    private void SanctionViewDetails(int LeaveApplication_Id)
    {
        dtSanctionView = objLeaveApplicationEventData.GetLeaveApplicationByLeaveApplicationId(LeaveApplication_Id);

        ViewState["Employee_code_Id"] = Convert.ToString(dtSanctionView.Rows[0]["Employee_code_Id"]);
        ViewState["StatusOnLoad"] = Convert.ToString(dtSanctionView.Rows[0]["Status"]);
        ViewState["StatusBorrow"] = Convert.ToString(dtSanctionView.Rows[0]["IsBorrow"]);
        ViewState["LeaveType"] = Convert.ToString(dtSanctionView.Rows[0]["LeaveType"]);
    }
    /// <summary>
    /// Builds and sends the leave status email from the "Leave Application Sanction By Reporting to
    /// Person" template. It localizes the leave type, chooses recipients, replaces every
    /// placeholder, adds an approval link only for Forwarded, configures SMTP from AppSettings and
    /// sends synchronously. Any exception sets checkEmail to false and records the attempt in the
    /// email trigger log tagged "LeaveSanction"; nothing is rethrown.
    /// </summary>
    private void SendMailToApplicant(int LevelID, int LeaveApplication_Id, string EmployeeEamilId, string strEmailIdReportingTo, string strEmailIdSanctionAuthority, string EmployeeName, string Status, string Remarks, string LeaveApplicationDate, string NoOfDays, string strLeaveType, string FromDate, string Todate, string FromSession, string ToSession, string Reason)
    {
        MailMessage objMailMsg = new MailMessage();
        SmtpClient SmtpMail = new SmtpClient();

        ContentType mimeType = new System.Net.Mime.ContentType("text/plain");
        ContentType mimeTypeHtml = new System.Net.Mime.ContentType("text/html");
        AlternateView alternate = null;

        string strMailScript;
        DataTable dsemailContent = new DataTable();
        string strFromEmail = string.Empty;
        try
        {

            // The exact-match names are checked before the Contains tests, and only the first
            // matching branch runs: "LOP Leave" takes the LOP branch, so its word "Leave" is left
            // untranslated.
            if (strLeaveType == "Restricted Holiday")
            {
                strLeaveType = rm.GetString("Holiday_RestrictedHoliday", ci);
            }
            else if (strLeaveType == "Comp Off")
            {
                strLeaveType = rm.GetString("Caption_CompOff", ci);
            }
            else if (strLeaveType.Contains("LOP"))
            {
                strLeaveType = strLeaveType.Replace("LOP", rm.GetString("LeavePolicy_LOP", ci));
            }
            else if (strLeaveType == "ESI")
            {
                strLeaveType = rm.GetString("Caption_ESI", ci);
            }
            else if (strLeaveType.Contains("Leave"))
            {
                strLeaveType = strLeaveType.Replace("Leave", rm.GetString("LeaveApplication_Leave", ci));
            }

            string strAppliedEmailTo = "Leave Application Sanction By Reporting to Person";
            // Rows[0] throws when no template row exists; the outer catch turns that into a failed
            // mail, and the log entry then carries an empty body.
            dsemailContent = objLeaveApplicationEventData.GetEmailScripts(strAppliedEmailTo);
            strMailScript = Convert.ToString(dsemailContent.Rows[0]["ScriptText"]);
            // The employee code in the subject and body comes from ViewState, which
            // SanctionViewDetails fills for the current row.
            string strEmployeeCodeId = Convert.ToString(ViewState["Employee_code_Id"]);            
            // The sender is the logged-in user's address when present, otherwise the configured
            // FromId; strFromEmail keeps the same value for the failure log.
            if ((Session["loginEmailId"]) != null && Convert.ToString(Session["loginEmailId"]) != string.Empty)
            {
                objMailMsg.From = new MailAddress(Convert.ToString(Session["loginEmailId"]));
                strFromEmail = Convert.ToString(Session["loginEmailId"]);
            }
            else
            {
                objMailMsg.From = new MailAddress(ConfigurationManager.AppSettings.Get("FromId"));
                strFromEmail = Convert.ToString(ConfigurationManager.AppSettings.Get("FromId"));
            }
            // With a login address: Forwarded goes To the sanction authority and CC the applicant,
            // any other status goes To the applicant and CC the reporting-to person. Without one,
            // only non-Forwarded mail gets a recipient, the applicant. A message left with no
            // recipient makes SmtpClient.Send throw, which ends in the catch below.
            if ((Session["loginEmailId"]) != null && Convert.ToString(Session["loginEmailId"]) != string.Empty)
            {
                if (Status == "Forwarded")
                {
                    if (!string.IsNullOrEmpty(strEmailIdSanctionAuthority))
                    {
                        objMailMsg.To.Add(new MailAddress(strEmailIdSanctionAuthority));
                    }
                    if (EmployeeEamilId != string.Empty)
                    {
                        objMailMsg.CC.Add(new MailAddress(EmployeeEamilId));
                    }
                }
                else
                {
                    if (EmployeeEamilId != string.Empty)
                    {
                        objMailMsg.To.Add(new MailAddress(EmployeeEamilId));
                    }
                    if (!string.IsNullOrEmpty(strEmailIdReportingTo))
                    {
                        objMailMsg.CC.Add(new MailAddress(strEmailIdReportingTo));
                    }
                }
            }
            else
            {
                if (Status != "Forwarded")
                {
                    if (EmployeeEamilId != string.Empty)
                    {
                        objMailMsg.To.Add(new MailAddress(EmployeeEamilId));
                    }
                }
            }
            // The subject uses the raw Leave_FromDate text passed by the caller, not the converted
            // short date.
            objMailMsg.Subject = rm.GetString("email_YourLeaveApplicationFor", ci) + " - " + FromDate + " | " + strEmployeeCodeId + " - " + EmployeeName + " | " + Status;
            // Each Replace swaps one placeholder for a localized label or a value; a placeholder
            // absent from the template is skipped, and a null value deletes the placeholder
            // because String.Replace treats a null replacement as empty.
            objMailMsg.Body = strMailScript.Replace("<<lblLeaveApplicationForm>>", rm.GetString("email_LeaveApplicationForm", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblEmployeeId>>", rm.GetString("email_EmployeeId", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<EmployeeId>>", strEmployeeCodeId);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblEmployeeName>>", rm.GetString("email_EmployeeName", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<EmployeeName>>", EmployeeName);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblApplicationDate>>", rm.GetString("email_LeaveApplicationDate", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<ApplicationDate>>", LeaveApplicationDate);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblLeaveType>>", rm.GetString("email_LeaveType", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<LeaveType>>", strLeaveType);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblLeaveDate>>", rm.GetString("email_LeaveDate", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblFromDate>>", rm.GetString("email_FromDate", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<FromDate>>", FromDate);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblToDate>>", rm.GetString("email_ToDate", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<ToDate>>", Todate);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblSession>>", rm.GetString("email_Session", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<FromSession>>", FromSession);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblFromSession>>", rm.GetString("email_FromSession", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<ToSession>>", ToSession);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblToSession>>", rm.GetString("email_ToSession", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblNumberDaysApplied>>", rm.GetString("email_NumberOfDaysApplied", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<NumberDaysApplied>>", NoOfDays);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblStatus>>", rm.GetString("email_Status", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<Status>>", Status);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblreason>>", rm.GetString("email_Reason", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<reason>>", Reason);

            objMailMsg.Body = objMailMsg.Body.Replace("<<lblRemarks>>", rm.GetString("email_Remarks", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<Remarks>>", Remarks);

            // Only Forwarded mail gets a link built from HostServerURL with the application id,
            // level, status and type in its query. Other statuses delete this exact anchor markup;
            // if the template's markup differs by even one character, the <<LinkData>> placeholder
            // stays in the body.
            if (Status == "Forwarded")
            {
                objMailMsg.Body = objMailMsg.Body.Replace("<<LinkData>>", Convert.ToString(Session["HostServerURL"]) + "?LeaveApplication_Id=" + Convert.ToString(LeaveApplication_Id) + "&LevelId=" + LevelID + "&Status=" + Status + "&ApprovalType=Leave");
            }
            else
            {
                string strLink = "<font face=\"Arial\" size=\"2\"><a href=\"<<LinkData>>\">Click here for approval</a></font>";
                objMailMsg.Body = objMailMsg.Body.Replace(strLink, string.Empty);
            }
            // The finished body is also attached as an HTML alternate view; the plain Body
            // property keeps the same text.
            alternate = AlternateView.CreateAlternateViewFromString(objMailMsg.Body, mimeTypeHtml);
            objMailMsg.AlternateViews.Add(alternate);
            SmtpMail.Host = ConfigurationManager.AppSettings.Get("SMTPClientHost");

            #region code for Authentication WithOutEmailId\Password
            string strHost = ConfigurationManager.AppSettings.Get("SMTPClientHost");
            string strPort = ConfigurationManager.AppSettings.Get("SMTPPort");
            string strSSL = ConfigurationManager.AppSettings.Get("SSLEnable");
            string strIsEmailAuthentication = ConfigurationManager.AppSettings.Get("MailAuthentication");
            string strMailAuthenticationEmailId = ConfigurationManager.AppSettings.Get("MailAuthenticateUser");
            string strMailAuthenticationPassword = ConfigurationManager.AppSettings.Get("MailAuthenticatePassword");
            // The configured password is decrypted only when MailAuthentication is "1"; otherwise
            // it is never used.
            if (strIsEmailAuthentication == "1")
            {
                strMailAuthenticationPassword = Cryptographys.Cryptography.Decrypt(strMailAuthenticationPassword, "TAMailKey");
            }
            SmtpMail.Port = Convert.ToInt32(strPort);
            if (strSSL == "1")
            {
                SmtpMail.EnableSsl = true;
            }
            else
            {
                SmtpMail.EnableSsl = false;
            }
            // Both branches set UseDefaultCredentials to false, so any credentials come only from
            // the block below.
            if (strIsEmailAuthentication == "0")
            {
                SmtpMail.UseDefaultCredentials = false;
            }
            else
            {
                SmtpMail.UseDefaultCredentials = false;
            }
            // The same NetworkCredential is registered under five schemes and the NTLM entry is
            // read back, so the client receives that one credential. If any Add throws, checkEmail
            // is lowered but sending still goes ahead without credentials.
            if (strIsEmailAuthentication == "1")
            {
                NetworkCredential smptAuthentication = new NetworkCredential(strMailAuthenticationEmailId, strMailAuthenticationPassword, strHost);
                CredentialCache myCache = new CredentialCache();
                try
                {
                    myCache.Add(strHost, Convert.ToInt32(strPort), "Basic", smptAuthentication);
                    myCache.Add(strHost, Convert.ToInt32(strPort), "NTLM", smptAuthentication);
                    myCache.Add(strHost, Convert.ToInt32(strPort), "Digest", smptAuthentication);
                    myCache.Add(strHost, Convert.ToInt32(strPort), "Kerberos", smptAuthentication);
                    myCache.Add(strHost, Convert.ToInt32(strPort), "Negotiate", smptAuthentication);
                    SmtpMail.Credentials = myCache.GetCredential(strHost, Convert.ToInt32(strPort), "NTLM");
                }
                catch (Exception)
                {
                    checkEmail = false;
                }
            }
            #endregion     
            SmtpMail.DeliveryMethod = SmtpDeliveryMethod.Network;
            // Send is synchronous; SMTP, address or recipient errors all land in the catch below.
            SmtpMail.Send(objMailMsg);

        }
        catch
        {
            // A failed mail is not retried: the flag feeds the bulk alert, and the trigger row
            // keeps sender, recipients, subject and body.
            checkEmail = false;
            #region  Tracing for  Email is Deliverd or Not
            objLeaveApplicationEventData.InsertLeaveApplicationDetailsInEmailTrigger(LeaveApplication_Id, strFromEmail, EmployeeEamilId, strEmailIdReportingTo, rm.GetString("email_YourLeaveApplicationFor", ci) + " - " + Convert.ToDateTime(FromDate).ToShortDateString() + " - " + Convert.ToDateTime(Todate).ToShortDateString() + " | " + Status, Convert.ToString(objMailMsg.Body), string.Empty, "LeaveSanction");
            #endregion  
        }


    }
    /// <summary>
    /// Sends one SMS through an HTTP GET gateway whose URL template carries placeholder keys. With
    /// "to=DEST&amp;text=MSG", destinationKey "DEST" and messageKey "MSG", DEST becomes the mobile
    /// number and MSG becomes the URL-escaped message after {User Name} is filled with the
    /// receiver's name. Success is logged as "Fine"; any exception is logged with its message and
    /// sets blnCheckSMS to false.
    /// </summary>
    public void SendSMSNotifications(string serviceUrl, string destinationKey, string messageKey, string receivers, string SMSTemplate, string MobNo, string employeeID, string TemplateName, string ReceiversID)
    {
        try
        {
            if (serviceUrl.Contains("=" + destinationKey))
            {
                // The destination check looks for "=" plus the key, but the Replace swaps every
                // occurrence of the bare key in the URL.
                serviceUrl = serviceUrl.Replace(destinationKey, MobNo);
            }
            if (SMSTemplate.Contains("{User Name}"))
            {
                SMSTemplate = SMSTemplate.Replace("{User Name}", receivers);
            }
            if (serviceUrl.Contains("=" + messageKey))
            {
                // EscapeDataString keeps spaces and symbols in the message from breaking the query
                // string.
                serviceUrl = serviceUrl.Replace("=" + messageKey, "=" + Uri.EscapeDataString(SMSTemplate));
            }

            HttpWebRequest createRequest = (HttpWebRequest)WebRequest.Create(serviceUrl.ToString());
            createRequest.Method = "GET";
            // Get the response.
            HttpWebResponse thePage = (HttpWebResponse)createRequest.GetResponse();
            // The response body is read in full and discarded; the finally block closes the
            // response even when reading fails.
            try
            {
                StreamReader readPage = new StreamReader(thePage.GetResponseStream());
                string resultMessage = readPage.ReadToEnd();

                string status = thePage.StatusDescription;
                readPage.Close();
                readPage.Dispose();
            }
            finally
            {
                // Release resources of response object.
                thePage.Close();
            }
            createRequest = null;
            thePage = null;
            objsms.InsertLogDetails(TemplateName, ReceiversID, employeeID, true, SMSTemplate, "Fine");
        }
        catch (Exception ex)
        {
            objsms.InsertLogDetails(TemplateName, ReceiversID, employeeID, false, SMSTemplate, ex.Message.ToString());
            blnCheckSMS = false;
        }
    }

    /// <summary>
    /// Fills one of the two permission grids from the super-admin or per-user query. Status All,
    /// Approved or Rejected fills the plain grid and Forwarded or Pending the bulk grid, and
    /// Session["SanctionType"] is set to match so Page_Load shows the same div on later requests.
    /// Any other status value with rows binds no grid and leaves the divs as they were.
    /// </summary>
    public void BindPermissionSanction(string isload)
    {
        string strMessage = string.Empty;
        string strOnLoad = string.Empty;
        if (Convert.ToString(Session["UserGroupName"]) == "SuperAdmin" || Convert.ToString(Session["HasSpecialRights"]) == "True")
        {
            dtPermissionSanctionView = objPermissionEventData.GetPermissionSanctionDetailsForSuperAdmin(Convert.ToString(Session["LevelId"]), Convert.ToString(Session["Status"]), Convert.ToString(Session["SanFromDate"]), Convert.ToString(Session["SanToDate"]), Convert.ToString(Session["SanSwipeCardNo"]), Convert.ToString(Session["SanEmployeeName"]), Convert.ToString(Session["SanEmployeeCodeId"]), Convert.ToString(Session["UserGroupName"]), (int)Convert.ToInt16(Session["parentLevelId"]), (int)Convert.ToInt16(Session["SanEmpCategory"]), (int)Convert.ToInt16(Session["SanEmpType"]));

        }
        else
        {
            dtPermissionSanctionView = objPermissionEventData.GetPermissionSanctionDetails(Convert.ToInt32(Session["EmpAutoId"]), Convert.ToString(Session["LevelId"]), Convert.ToString(Session["Status"]), Convert.ToString(Session["SanFromDate"]), Convert.ToString(Session["SanToDate"]), Convert.ToString(Session["SanSwipeCardNo"]), Convert.ToString(Session["SanEmployeeName"]), Convert.ToString(Session["SanEmployeeCodeId"]), Convert.ToString(Session["UserGroupName"]), (int)Convert.ToInt16(Session["parentLevelId"]), (int)Convert.ToInt16(Session["SanEmpCategory"]), (int)Convert.ToInt16(Session["SanEmpType"]));
        }

        if (dtPermissionSanctionView.Rows.Count > 0)
        {
            if (Convert.ToString(Session["Status"]) == "All" || Convert.ToString(Session["Status"]) == "Approved" || Convert.ToString(Session["Status"]) == "Rejected")
            {
                gdPermissionSanctionView.DataSource = dtPermissionSanctionView;
                gdPermissionSanctionView.DataBind();
                Session["SanctionType"] = "Permission";
                LoadDiv("PermissionSanction");
            }
            else if (Convert.ToString(Session["Status"]) == "Forwarded" || Convert.ToString(Session["Status"]) == "Pending")
            {
                gdPermissionSanctionViewBulk.DataSource = dtPermissionSanctionView;
                gdPermissionSanctionViewBulk.DataBind();
                Session["SanctionType"] = "PermissionBulk";
                LoadDiv("PermissionSanctionBulk");
            }
        }
        else
        {
            if (isload == "Unload")
            {
                strOnLoad = "<script language='javascript'>";
                strMessage = rm.GetString("Alert_Thereisnorecord", ci);
                strOnLoad += "alert('" + strMessage + "');";
                strOnLoad += "</script>";
                Page.RegisterStartupScript("AlertManualApproval", strOnLoad);
            }
            LoadDiv("clear");
        }


    }
    /// <summary>
    /// Returns the span between two parsable times as text cut at the last colon. "09:00" to
    /// "11:30" gives "02:30:00", returned as "02:30"; a span over a day gives "1.02:30" and a
    /// reversed pair gives "-02:30". Both times are parsed with the current culture, and unparsable
    /// text throws.
    /// </summary>
    public string CalculateNumberOfHoursApplied(string startTime, string EndTime)
    {
        TimeSpan timeConsumed = new TimeSpan();

        timeConsumed = (DateTime.Parse(EndTime).Subtract(DateTime.Parse(startTime)));

        string str = timeConsumed.ToString();
        int i = str.LastIndexOf(':');
        string finalStr = str.Remove(i);

        return finalStr;


    }
    /// <summary>
    /// Builds and sends the permission status email. The subject and date/time placeholders come
    /// from the fields lblPermissionDate, lblPermissionFromTime, lblPermissionToTime,
    /// Employee_Code_Id and EmployeeName, while the body's employee id and name come from the
    /// parameters. On failure it logs the attempt tagged "PermissionSanction" and sets checkEmail
    /// to false.
    /// </summary>
    private void SendMailToApplicantPermission(string EmployeeEamilId, string strEmailIdReportingTo, string strEmailIdSanctionAuthority, string Status, string Remarks, string EmployeeCodeId, string TotalHours, string levelName, string employeename)
    {

        /////////*** Email Trigger For  Applied Users Start ***/////////

        MailMessage objMailMsg = new MailMessage();
        SmtpClient SmtpMail = new SmtpClient();
        ContentType mimeType = new System.Net.Mime.ContentType("text/plain");
        ContentType mimeTypeHtml = new System.Net.Mime.ContentType("text/html");
        AlternateView alternate = null;
        string strMailScript;
        DataTable dsemailContent = new DataTable();
        string strFromEmail = string.Empty;
        try
        {
            string strAppliedEmailTo = "Permission Application Sanction By Reporting to Person";
            dsemailContent = objLeaveApplicationEventData.GetEmailScripts(strAppliedEmailTo);
            strMailScript = dsemailContent.Rows[0]["ScriptText"].ToString();

            if ((Session["loginEmailId"]) != null && Convert.ToString(Session["loginEmailId"]) != string.Empty)
            {
                objMailMsg.From = new MailAddress(Session["loginEmailId"].ToString());
                strFromEmail = Convert.ToString(Session["loginEmailId"]);
            }
            else
            {
                objMailMsg.From = new MailAddress(ConfigurationManager.AppSettings.Get("FromId"));
                strFromEmail = Convert.ToString(ConfigurationManager.AppSettings.Get("FromId"));
            }
            // Forwarded mail goes To the sanction authority with the applicant in CC, whether or
            // not the user has a login address.
            if (Status == "Forwarded")
            {
                if (!string.IsNullOrEmpty(strEmailIdSanctionAuthority))
                {
                    objMailMsg.To.Add(new MailAddress(strEmailIdSanctionAuthority));
                }
                if (EmployeeEamilId != string.Empty)
                {
                    objMailMsg.CC.Add(new MailAddress(EmployeeEamilId));
                }

            }
            // When the sanction authority and reporting-to addresses differ, non-Forwarded mail
            // reaches the applicant only if the login address matches one of them, and the
            // reporting-to person is copied only when the sender is the sanction authority. A
            // sender who matches neither leaves the message without recipients, so Send throws.
            if ((Session["loginEmailId"]) != null && (Session["loginEmailId"].ToString()) != string.Empty)
            {
                if (strEmailIdSanctionAuthority != strEmailIdReportingTo)
                {
                    if (Status != "Forwarded")
                    {
                        if (Session["loginEmailId"].ToString() == strEmailIdSanctionAuthority)
                        {
                            if (EmployeeEamilId != string.Empty)
                            {
                                objMailMsg.To.Add(new MailAddress(EmployeeEamilId));
                            }
                            if (strEmailIdReportingTo != string.Empty)
                            {
                                objMailMsg.CC.Add(new MailAddress(strEmailIdReportingTo));
                            }
                        }
                        if (Session["loginEmailId"].ToString() == strEmailIdReportingTo)
                        {
                            if (EmployeeEamilId != string.Empty)
                            {
                                objMailMsg.To.Add(new MailAddress(EmployeeEamilId));
                            }
                        }

                    }

                }
                else
                {
                    if (Status != "Forwarded")
                    {
                        if (EmployeeEamilId != string.Empty)
                        {
                            objMailMsg.To.Add(new MailAddress(EmployeeEamilId));
                        }
                    }
                }

            }
            else
            {
                if (Status != "Forwarded")
                {
                    if (EmployeeEamilId != string.Empty)
                    {
                        objMailMsg.To.Add(new MailAddress(EmployeeEamilId));
                    }
                }
            }

            // strStatusKey keeps the English status for the link test below, because Status is
            // replaced by its localized caption here.
            string strStatusKey = Status;
            if (Status == "Approved")
                Status = rm.GetString("Sanction_Approved", ci);
            else if (Status == "Forwarded")
                Status = rm.GetString("Sanction_Forwarded", ci);
            else if (Status == "Pending")
                Status = rm.GetString("Sanction_Pending", ci);
            else if (Status == "Rejected")
                Status = rm.GetString("Sanction_Rejected", ci);


            objMailMsg.Subject = rm.GetString("email_YourPermissionApplicationFor", ci) + " - " + lblPermissionDate + " | " + Employee_Code_Id + " - " + EmployeeName + " | " + levelName + " - " + Status;
            objMailMsg.Body = strMailScript.Replace("<<lblPermissionSanction>>", rm.GetString("email_PermissionForm", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblEmployeeId>>", rm.GetString("email_EmployeeId", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<EmployeeId>>", EmployeeCodeId);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblEmployeeName>>", rm.GetString("email_EmployeeName", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<EmployeeName>>", employeename);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblPermissionDate>>", rm.GetString("PermissionSanction_PermissionDate", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<PermissionDate>>", lblPermissionDate);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblNumberOfHoursApplied>>", rm.GetString("email_NumberOfHoursApplied", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<NumberOfHoursApplied>>", TotalHours);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblPermission>>", rm.GetString("email_Permission", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblFromTime>>", rm.GetString("email_PermissionFromTime", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<FromTime>>", lblPermissionFromTime);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblToTime>>", rm.GetString("email_PermissionToTime", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<ToTime>>", lblPermissionToTime);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblStatus>>", rm.GetString("email_Status", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<Status>>", Status);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblReason>>", rm.GetString("PermissionSanction_Reason", ci));
            // The <<Reason>> placeholder is filled from the Remarks parameter, which the caller
            // passes as the permission reason; <<Remarks>> is always the literal "Ok".
            objMailMsg.Body = objMailMsg.Body.Replace("<<Reason>>", Remarks);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblRemarks>>", rm.GetString("PermissionSanction_Remarks", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<Remarks>>", "Ok");

            // Forwarded and Pending mail gets a link carrying Permission_Id, the session LevelId
            // and the English status; any other status deletes this exact anchor markup from the
            // template.
            if (strStatusKey == "Forwarded" || strStatusKey == "Pending")
            {
                objMailMsg.Body = objMailMsg.Body.Replace("<<LinkData>>", Convert.ToString(Session["HostServerURL"]) + "?Permission_Id=" + Convert.ToString(Permission_Id) + "&LevelId=" + Session["LevelId"] + "&Status=" + strStatusKey + "&ApprovalType=Permission");
            }
            else
            {
                string strLink = "<a href=<<LinkData>>><font face=\"Arial\" size=\"2\">Click here for approval</font>";
                objMailMsg.Body = objMailMsg.Body.Replace(strLink, string.Empty);
            }
            alternate = AlternateView.CreateAlternateViewFromString(objMailMsg.Body, mimeTypeHtml);
            objMailMsg.AlternateViews.Add(alternate);
            SmtpMail.Host = ConfigurationManager.AppSettings.Get("SMTPClientHost");

            #region code for Authentication WithOutEmailId\Password
            string strHost = ConfigurationManager.AppSettings.Get("SMTPClientHost");
            string strPort = ConfigurationManager.AppSettings.Get("SMTPPort");
            string strSSL = ConfigurationManager.AppSettings.Get("SSLEnable");
            string strIsEmailAuthentication = ConfigurationManager.AppSettings.Get("MailAuthentication");
            string strMailAuthenticationEmailId = ConfigurationManager.AppSettings.Get("MailAuthenticateUser");
            string strMailAuthenticationPassword = ConfigurationManager.AppSettings.Get("MailAuthenticatePassword");
            if (strIsEmailAuthentication == "1")
            {
                strMailAuthenticationPassword = Cryptographys.Cryptography.Decrypt(strMailAuthenticationPassword, "TAMailKey");
            }
            // The SMTP setup repeats the leave mailer: port and SSL from AppSettings, password
            // decrypted only when MailAuthentication is "1", and the NTLM entry of the credential
            // cache used.
            SmtpMail.Port = Convert.ToInt32(strPort);
            if (strSSL == "1")
            {
                SmtpMail.EnableSsl = true;
            }
            else
            {
                SmtpMail.EnableSsl = false;
            }
            if (strIsEmailAuthentication == "0")
            {
                SmtpMail.UseDefaultCredentials = false;
            }
            else
            {
                SmtpMail.UseDefaultCredentials = false;
            }
            if (strIsEmailAuthentication == "1")
            {
                NetworkCredential smptAuthentication = new NetworkCredential(strMailAuthenticationEmailId, strMailAuthenticationPassword, strHost);
                CredentialCache myCache = new CredentialCache();
                try
                {
                    myCache.Add(strHost, Convert.ToInt32(strPort), "Basic", smptAuthentication);
                    myCache.Add(strHost, Convert.ToInt32(strPort), "NTLM", smptAuthentication);
                    myCache.Add(strHost, Convert.ToInt32(strPort), "Digest", smptAuthentication);
                    myCache.Add(strHost, Convert.ToInt32(strPort), "Kerberos", smptAuthentication);
                    myCache.Add(strHost, Convert.ToInt32(strPort), "Negotiate", smptAuthentication);
                    SmtpMail.Credentials = myCache.GetCredential(strHost, Convert.ToInt32(strPort), "NTLM");
                }
                catch (Exception)
                {
                    checkEmail = false;
                }
            }
            #endregion     
            SmtpMail.DeliveryMethod = SmtpDeliveryMethod.Network;
            SmtpMail.Send(objMailMsg);

        }
        catch
        {
            /////////*** For Email Trace when Emai is not Delivered codeStart ***/////////
            objLeaveApplicationEventData.InsertLeaveApplicationDetailsInEmailTrigger(Permission_Id, strFromEmail, EmployeeEamilId, strEmailIdReportingTo, rm.GetString("email_YourPermissionApplicationFor", ci) + " - " + lblPermissionDate + " | " + Status, Convert.ToString(objMailMsg.Body), string.Empty, "PermissionSanction");
            /////////*** For Email Trace when Emai is not Delivered codeEnd ***/////////
            checkEmail = false;
        }


    }
    /// <summary>
    /// Same gateway call and logging as SendSMSNotifications, except that a failure is only logged
    /// and does not change blnCheckSMS, so permission SMS failures never reach the save alert.
    /// </summary>
    public void SendSMSNotificationsPermission(string serviceUrl, string destinationKey, string messageKey, string receivers, string SMSTemplate, string MobNo, string employeeID, string TemplateName, string ReceiversID)
    {
        try
        {
            if (serviceUrl.Contains("=" + destinationKey))
            {
                serviceUrl = serviceUrl.Replace(destinationKey, MobNo);
            }
            if (SMSTemplate.Contains("{User Name}"))
            {
                SMSTemplate = SMSTemplate.Replace("{User Name}", receivers);
            }
            if (serviceUrl.Contains("=" + messageKey))
            {
                serviceUrl = serviceUrl.Replace("=" + messageKey, "=" + Uri.EscapeDataString(SMSTemplate));
            }

            HttpWebRequest createRequest = (HttpWebRequest)WebRequest.Create(serviceUrl.ToString());
            createRequest.Method = "GET";
            // Get the response.
            HttpWebResponse thePage = (HttpWebResponse)createRequest.GetResponse();
            try
            {
                StreamReader readPage = new StreamReader(thePage.GetResponseStream());
                string resultMessage = readPage.ReadToEnd();

                string status = thePage.StatusDescription;
                readPage.Close();
                readPage.Dispose();
            }
            finally
            {
                // Release resources of response object.
                thePage.Close();
            }
            createRequest = null;
            thePage = null;
            objsms.InsertLogDetails(TemplateName, ReceiversID, employeeID, true, SMSTemplate, "Fine");
        }
        catch (Exception ex)
        {
            objsms.InsertLogDetails(TemplateName, ReceiversID, employeeID, false, SMSTemplate, ex.Message.ToString());
        }
    }
    /// <summary>
    /// On-duty version of the grid binders: the same privileged or per-user query choice and the
    /// same status-to-grid rule, but the queries take code id, name, category and type before the
    /// dates.
    /// </summary>
    public void BindOndutySanctionDetails(string isLoad)
    {
        string strMessage = string.Empty;
        string strOnLoad = string.Empty;
        if (Convert.ToString(Session["UserGroupName"]) == "SuperAdmin" || Convert.ToString(Session["HasSpecialRights"]) == "True")
        {
            dtManualEntrySanctionView = objManualEntryEventData.GetOnDutyEntrySanctionForSuperAdmin(Convert.ToString(Session["LevelId"]), Convert.ToString(Session["Status"]), Convert.ToString(Session["SanEmployeeCodeId"]), Convert.ToString(Session["SanEmployeeName"]), (int)Convert.ToInt16(Session["SanEmpCategory"]), (int)Convert.ToInt16(Session["SanEmpType"]), Convert.ToString(Session["SanFromDate"]), Convert.ToString(Session["SanToDate"]), Convert.ToString(Session["SanSwipeCardNo"]), Convert.ToString(Session["UserGroupName"]), Convert.ToInt16(Session["parentLevelId"]));

        }
        else
        {
            dtManualEntrySanctionView = objManualEntryEventData.GetOnDutySanctionForUser(Convert.ToInt32(Session["EmpAutoId"]), Convert.ToString(Session["LevelId"]), Convert.ToString(Session["Status"]), Convert.ToString(Session["SanEmployeeCodeId"]), Convert.ToString(Session["SanEmployeeName"]), (int)Convert.ToInt16(Session["SanEmpCategory"]), (int)Convert.ToInt16(Session["SanEmpType"]), Convert.ToString(Session["SanFromDate"]), Convert.ToString(Session["SanToDate"]), Convert.ToString(Session["SanSwipeCardNo"]), Convert.ToString(Session["UserGroupName"]), Convert.ToInt16(Session["parentLevelId"]));
        }
        if (dtManualEntrySanctionView.Rows.Count > 0)
        {

            if (Convert.ToString(Session["Status"]) == "All" || Convert.ToString(Session["Status"]) == "Approved" || Convert.ToString(Session["Status"]) == "Rejected")
            {
                gdOndutySanctionView.DataSource = dtManualEntrySanctionView;
                gdOndutySanctionView.DataBind();
                Session["SanctionType"] = "Onduty";
                LoadDiv("OndutySanction");
            }
            else if (Convert.ToString(Session["Status"]) == "Forwarded" || Convert.ToString(Session["Status"]) == "Pending")
            {
                gdOndutySanctionViewBulk.DataSource = dtManualEntrySanctionView;
                gdOndutySanctionViewBulk.DataBind();
                Session["SanctionType"] = "OndutyBulk";
                LoadDiv("OndutySanctionBulk");
            }

        }
        else
        {
            if (isLoad == "Unload")
            {
                strOnLoad = "<script language='javascript'>";
                strMessage = rm.GetString("Alert_Thereisnorecord", ci);
                strOnLoad += "alert('" + strMessage + "');";
                strOnLoad += "</script>";
                Page.RegisterStartupScript("AlertManualApproval", strOnLoad);
            }
            LoadDiv("clear");
        }


    }
    /// <summary>
    /// Applies Status to the on-duty entry in gintManualTimeEntryId. It reads the row table the
    /// caller just put in Session["dtSanctionView"], clears that entry, increments InsertCount,
    /// then runs the sanction update and the conversation update with comment "Ok" and the user's
    /// EmpAutoId. A null session entry throws at dt.Rows.
    /// </summary>
    protected void UpdatedManualTimeEntryStatus(string Status)
    {
        string strMessage = string.Empty;
        string Comment = string.Empty;
        DataTable dt = new DataTable();


        dt = (DataTable)Session["dtSanctionView"];

        Comment = "Ok";

        // intCount ends up holding the number of rows in the session table.
        intCount = dt.Rows.Count;

        Isprocessedrecord = false;

        if (dt.Rows.Count > 0)
        {
            DataTable dt1 = new DataTable();
            // ToTable copies the rows visible through the default view; the XML written below goes
            // only into the local StringWriter.
            dt1 = dt.DefaultView.ToTable();
            if (dt1.Rows.Count > 0)
            {
                CheckGrid = true;
                StringWriter stringWriter = new StringWriter();
                dt1.WriteXml(stringWriter);

                // The SuperAdmin branch and the other branch run the same steps.
                if (Convert.ToString(Session["UserGroupName"]) == "SuperAdmin")
                {
                    statusProcess = true;
                    // Clearing the session table here means the caller must store a fresh one
                    // before each call, which btnSaveOndutySanction_Click does at the top of every
                    // loop pass.
                    Session["dtSanctionView"] = null;
                    InsertCount = InsertCount + 1;

                    // The long id is narrowed with Convert.ToInt32 for the first update, while the
                    // conversation update takes the long value as is.
                    objManualEntryEventData.UpdateOndutyEntrySanction_Approvel(Convert.ToInt32(gintManualTimeEntryId), Status, Comment, Convert.ToInt32(Session["EmpAutoId"]));
                    objManualEntryEventData.UpdateOnDutyApplicationConversation(gintManualTimeEntryId, Status, Comment, Convert.ToInt32(Session["EmpAutoId"]));

                }

                else
                {
                    statusProcess = true;
                    Session["dtSanctionView"] = null;
                    InsertCount = InsertCount + 1;
                    objManualEntryEventData.UpdateOndutyEntrySanction_Approvel(Convert.ToInt32(gintManualTimeEntryId), Status, Comment, Convert.ToInt32(Session["EmpAutoId"]));
                    objManualEntryEventData.UpdateOnDutyApplicationConversation(gintManualTimeEntryId, Status, Comment, Convert.ToInt32(Session["EmpAutoId"]));

                }
            }
        }
    }
    #endregion
    /// <summary>
    /// Builds and sends the on-duty email from the "Onduty Application Modify" template. Recipients
    /// follow the same rules as the permission mail, and an approved entry also gets CC addresses
    /// from the CC group lookup. Times are shown in 24-hour or 12-hour form according to
    /// Session["ITimeFormat"]. Failures set blnCheckEmail to false and, unlike the other two
    /// mailers, write no trigger log row.
    /// </summary>
    private void SendMailOnduty(int OnDutyID, int LevelID, string strEmployeeEmailId, string ToMailId, string SanctionMailId, string FromDate, string FromTime, string ToDate, string ToTime, string ApplicationDate, string EmployeeName, string Employee_Code_Id, string strReason, string strlevelName, string OndutyStatus)
    {
        string strOnDutyEntryDate = string.Empty;
        MailMessage objMailMsg = new MailMessage();

        ContentType mimeType = new System.Net.Mime.ContentType("text/plain");
        ContentType mimeTypeHtml = new System.Net.Mime.ContentType("text/html");
        string strFromEmail = string.Empty;
        AlternateView alternate = null;

        try
        {
            string strMailScript;
            DataTable dsemailContent = new DataTable();
            string strPermissionModifyContent = "Onduty Application Modify";
            dsemailContent = objLeaveApplicationEventData.GetEmailScripts(strPermissionModifyContent);
            strMailScript = Convert.ToString(dsemailContent.Rows[0]["ScriptText"]);
            #region Mail Trigger for Employee
            if ((Session["loginEmailId"]) != null && Convert.ToString(Session["loginEmailId"]) != string.Empty)
            {
                objMailMsg.From = new MailAddress(Convert.ToString(Session["loginEmailId"]));
                strFromEmail = Convert.ToString(Session["loginEmailId"]);
            }
            else
            {
                objMailMsg.From = new MailAddress(ConfigurationManager.AppSettings.Get("FromId"));
                strFromEmail = Convert.ToString(ConfigurationManager.AppSettings.Get("FromId"));
            }
            string strAction;
            string actionsStatus;
            if (ToMailId != SanctionMailId)
            {
                strAction = rm.GetString("Sanction_Pending", ci);
                actionsStatus = rm.GetString("Sanction_Pending", ci);
            }
            else
            {
                strAction = rm.GetString("Sanction_Forwarded", ci);
                actionsStatus = rm.GetString("Sanction_Forwarded", ci); ;
            }

            // Forwarded mail goes To the sanction authority and CC the applicant; the checks below
            // add the applicant as To only for other statuses.
            if (OndutyStatus == "Forwarded")
            {
                if (SanctionMailId != string.Empty)
                {
                    objMailMsg.To.Add(new MailAddress(SanctionMailId));
                }
                if (strEmployeeEmailId != string.Empty)
                {
                    objMailMsg.CC.Add(new MailAddress(strEmployeeEmailId));
                }
            }
            if ((Session["loginEmailId"]) != null && (Session["loginEmailId"].ToString()) != string.Empty)
            {
                // The comparison uses the field strEmailIdReportingTo, which in the shown caller
                // holds the same address as ToMailId.
                if (SanctionMailId != strEmailIdReportingTo)
                {
                    if (OndutyStatus != "Forwarded")
                    {
                        if (Session["loginEmailId"].ToString() == SanctionMailId)
                        {
                            if (strEmployeeEmailId != string.Empty)
                            {
                                objMailMsg.To.Add(new MailAddress(strEmployeeEmailId));
                            }
                            if (strEmailIdReportingTo != string.Empty)
                            {
                                objMailMsg.CC.Add(new MailAddress(strEmailIdReportingTo));
                            }
                        }
                        if (Session["loginEmailId"].ToString() == strEmailIdReportingTo)
                        {
                            if (strEmployeeEmailId != string.Empty)
                            {
                                objMailMsg.To.Add(new MailAddress(strEmployeeEmailId));
                            }
                        }

                    }

                }
                else
                {
                    if (OndutyStatus != "Forwarded")
                    {
                        if (strEmployeeEmailId != string.Empty)
                        {
                            objMailMsg.To.Add(new MailAddress(strEmployeeEmailId));
                        }
                    }
                }

            }
            else
            {
                if (OndutyStatus != "Forwarded")
                {
                    if (strEmployeeEmailId != string.Empty)
                    {
                        objMailMsg.To.Add(new MailAddress(strEmployeeEmailId));
                    }
                }
            }


            // This tests the page field Status rather than OndutyStatus; the shown caller passes
            // the field, so they match. Approval reloads the entry by gintManualTimeEntryId,
            // replaces dtSanctionView, and adds every non-empty EmailId returned for that level,
            // designation and "OD" as CC.
            if (Status == "Approved")
            {
                DataSet DSbank = new DataSet();
                System.Data.DataSet _ds = new DataSet();
                _ds = objManualEntryEventData.SelectODEntryById(gintManualTimeEntryId);

                dtSanctionView = _ds.Tables[0];

                DSbank = objCCGroup.GetCCEmailIds(Convert.ToInt16(dtSanctionView.Rows[0]["levelid"].ToString()), Convert.ToInt16(dtSanctionView.Rows[0]["DesignationID"].ToString()), "OD");
                if (DSbank != null)
                {
                    if (DSbank.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in DSbank.Tables[0].Rows)
                        {
                            MailAddressCollection cc = objMailMsg.CC;

                            if (dr["EmailId"].ToString() != "")
                            {
                                MailAddress email = new MailAddress(dr["EmailId"].ToString());
                                cc.Add(email);
                            }



                        }
                    }
                }
            }
         
            // Any setting other than "HH:mm" gives 12-hour times; for example "h:mm" still becomes
            // "hh:mm tt", so a 14:05 start shows as "02:05 PM".
            TimeFormatMail = Session["ITimeFormat"].ToString(); //Combo Time format 

            if (TimeFormatMail == "HH:mm")
                TimeFormatMail = "HH:mm";
            else
                TimeFormatMail = "hh:mm tt";


             objMailMsg.Subject = rm.GetString("email_YourOndutyApplicationFor", ci) + " - " + ApplicationDate + " | " + Employee_Code_Id + " - " + EmployeeName + " | " + strlevelName + " - " + OndutyStatus;
            objMailMsg.Body = strMailScript.Replace("<<lblOndutyForm>>", rm.GetString("email_OndutyApplicationForm", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<ltr_rtl>>", rm.GetString("Direction", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblEmployeeID>>", rm.GetString("email_EmployeeId", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<EmployeeID>>", Employee_Code_Id);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblEmployeeName>>", rm.GetString("email_EmployeeName", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<EmployeeName>>", EmployeeName);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblApplicationDate>>", rm.GetString("ManualTimeEntry_OnDutyEntryDate", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<ApplicationDate>>", ApplicationDate);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblODDate>>", rm.GetString("Menu_OnDuty", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblFromDate>>", rm.GetString("email_PermissionFromTime", ci));
            // The stored time text is parsed with Convert.ToDateTime and only its time part is
            // formatted, then appended after the date text as stored.
            objMailMsg.Body = objMailMsg.Body.Replace("<<FromDate>>", FromDate + " " + Convert.ToDateTime(FromTime).ToString(TimeFormatMail));
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblToDate>>", rm.GetString("email_PermissionToTime", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<ToDate>>", ToDate + " " + Convert.ToDateTime(ToTime).ToString(TimeFormatMail));
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblStatus>>", rm.GetString("email_Status", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<Status>>", OndutyStatus);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblReason>>", rm.GetString("PermissionSanction_Reason", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<Reason>>", strReason);
            objMailMsg.Body = objMailMsg.Body.Replace("<<lblRemarks>>", rm.GetString("PermissionSanction_Remarks", ci));
            objMailMsg.Body = objMailMsg.Body.Replace("<<Remarks>>", "OK");

            if (OndutyStatus == "Forwarded" || OndutyStatus == "Pending")
            {
                // Forwarded and Pending mail links to the approval page with the on-duty id, the
                // employee's level, the status and the session parentLevelId.
                objMailMsg.Body = objMailMsg.Body.Replace("<<LinkData>>", Convert.ToString(Session["HostServerURL"]) + "?ODID=" + Convert.ToString(OnDutyID) + "&LevelId=" + LevelID + "&Status=" + OndutyStatus + "&ApprovalType=Onduty&ParentID=" + Convert.ToString(Session["parentLevelId"]));
            }
            else
            {
                string strLink = "<font face=\"Arial\" size=\"2\"><a href=\"<<LinkData>>\">Click here for approval </a></font>";
                objMailMsg.Body = objMailMsg.Body.Replace(strLink, string.Empty);
            }
            alternate = AlternateView.CreateAlternateViewFromString(objMailMsg.Body, mimeTypeHtml);
            objMailMsg.AlternateViews.Add(alternate);
            string strPort = ConfigurationManager.AppSettings.Get("SMTPPort");
            // The constructor's host argument is replaced on the next line by the configured host,
            // and the port is set again further down from the same setting.
            SmtpClient smpt = new SmtpClient(strPort, Convert.ToInt32(strPort));
            smpt.Host = ConfigurationManager.AppSettings.Get("SMTPClientHost");

            #region code for Authentication WithOutEmailId\Password
            string strHost = ConfigurationManager.AppSettings.Get("SMTPClientHost");
            string strSSL = ConfigurationManager.AppSettings.Get("SSLEnable");
            string strIsEmailAuthentication = ConfigurationManager.AppSettings.Get("MailAuthentication");
            string strMailAuthenticationEmailId = ConfigurationManager.AppSettings.Get("MailAuthenticateUser");
            string strMailAuthenticationPassword = ConfigurationManager.AppSettings.Get("MailAuthenticatePassword");            
            if (strIsEmailAuthentication == "1")
            {
                strMailAuthenticationPassword = Cryptographys.Cryptography.Decrypt(strMailAuthenticationPassword, "TAMailKey");
            }
            smpt.Port = Convert.ToInt32(strPort);
            if (strSSL == "1")
            {
                smpt.EnableSsl = true;
            }
            else
            {
                smpt.EnableSsl = false;
            }
            if (strIsEmailAuthentication == "0")
            {
                smpt.UseDefaultCredentials = false;
            }
            else
            {
                smpt.UseDefaultCredentials = false;
            }
            if (strIsEmailAuthentication == "1")
            {
                NetworkCredential smptAuthentication = new NetworkCredential(strMailAuthenticationEmailId, strMailAuthenticationPassword, strHost);
                CredentialCache myCache = new CredentialCache();
                try
                {
                    myCache.Add(strHost, Convert.ToInt32(strPort), "Basic", smptAuthentication);
                    myCache.Add(strHost, Convert.ToInt32(strPort), "NTLM", smptAuthentication);
                    myCache.Add(strHost, Convert.ToInt32(strPort), "Digest", smptAuthentication);
                    myCache.Add(strHost, Convert.ToInt32(strPort), "Kerberos", smptAuthentication);
                    myCache.Add(strHost, Convert.ToInt32(strPort), "Negotiate", smptAuthentication);
                    smpt.Credentials = myCache.GetCredential(strHost, Convert.ToInt32(strPort), "NTLM");
                }
                catch (Exception)
                {
                    blnCheckEmail = false;
                }
            }
            #endregion     
            smpt.DeliveryMethod = SmtpDeliveryMethod.Network;
            // On-duty send failures reach only blnCheckEmail; the on-duty save alert depends on
            // InsertCount alone.
            smpt.Send(objMailMsg);
            #endregion

        }
        catch
        {
            blnCheckEmail = false;
        }
    }
    /// <summary>
    /// Same gateway call and logging as SendSMSNotifications; failures are logged but leave
    /// blnCheckSMS unchanged.
    /// </summary>
    public void SendSMSNotificationsOnduty(string serviceUrl, string destinationKey, string messageKey, string receivers, string SMSTemplate, string MobNo, string employeeID, string TemplateName, string ReceiversID)
    {
        try
        {
            if (serviceUrl.Contains("=" + destinationKey))
            {
                serviceUrl = serviceUrl.Replace(destinationKey, MobNo);
            }
            if (SMSTemplate.Contains("{User Name}"))
            {
                SMSTemplate = SMSTemplate.Replace("{User Name}", receivers);
            }
            if (serviceUrl.Contains("=" + messageKey))
            {
                serviceUrl = serviceUrl.Replace("=" + messageKey, "=" + Uri.EscapeDataString(SMSTemplate));
            }

            HttpWebRequest createRequest = (HttpWebRequest)WebRequest.Create(serviceUrl.ToString());
            createRequest.Method = "GET";
            // Get the response.
            HttpWebResponse thePage = (HttpWebResponse)createRequest.GetResponse();
            try
            {
                StreamReader readPage = new StreamReader(thePage.GetResponseStream());
                string resultMessage = readPage.ReadToEnd();

                string status = thePage.StatusDescription;
                readPage.Close();
                readPage.Dispose();
            }
            finally
            {
                // Release resources of response object.
                thePage.Close();
            }
            createRequest = null;
            thePage = null;
            objsms.InsertLogDetails(TemplateName, ReceiversID, employeeID, true, SMSTemplate, "Fine");
        }
        catch (Exception ex)
        {
            objsms.InsertLogDetails(TemplateName, ReceiversID, employeeID, false, SMSTemplate, ex.Message.ToString());
        }
    }
    /// <summary>
    /// Returns the first day of the previous month with the current time of day. On the 15th,
    /// subtracting 14 days gives the 1st, then one month back. On the 1st, the subtraction uses the
    /// previous month's length: after a 28-day month it lands on the 1st of that month, and one
    /// more month back gives the 1st two months before.
    /// </summary>
    public DateTime CurrentMonthStartDate()
    {
        CurrentDate = DateTime.Now;

        CurrentDate = CurrentDate.AddDays(-(CurrentDate.AddDays(-1).Day));
        CurrentDate = CurrentDate.AddMonths(-1);

        return CurrentDate;
    }
    /// <summary>
    /// Returns the last day of the next month at the current time of day. On the 15th of a month
    /// followed by a 30-day month: advance to the 15th of that month, 30 - 15 = 15, add 15 days to
    /// reach the 30th. On the 31st before a 28-day month, AddMonths clamps to the 28th and 28 - 28
    /// adds nothing.
    /// </summary>
    public DateTime NextMonthEndDate()
    {
        CurrentDate = DateTime.Now;

        CurrentDate = CurrentDate.AddMonths(1);
        month = CurrentDate.Month;
        year = CurrentDate.Year;
        TotalDays = DateTime.DaysInMonth(year, month);

        date = CurrentDate.Day;
        date = TotalDays - date;

        CurrentDate = CurrentDate.AddDays(date);

        return CurrentDate;
    }
    /// <summary>
    /// Server validator requiring To on or after From. Both boxes are converted from the session
    /// display format and parsed; a To one day before From gives Days = -1, shows the message and
    /// fails. Any conversion or parse exception is swallowed, leaving IsValid at the true value
    /// CustomValidator starts with.
    /// </summary>
    public void CompareDate(object s, ServerValidateEventArgs e)
    {
        try
        {
            gstrDateFormat = Session["MDateFormat"].ToString();
            strFromDateTime = objClassCommon.DateTimeConvertion(gstrDateFormat, txtFromDate.Text, "D");
            strToDateTime = objClassCommon.DateTimeConvertion(gstrDateFormat, txtToDate.Text, "D");

            DateTime dtD2 = DateTime.Parse(strToDateTime);
            DateTime dtD1 = DateTime.Parse(strFromDateTime);

            TimeSpan t = dtD2.Subtract(dtD1);
            int days = t.Days;

            if (days >= 0)
            {
                e.IsValid = true;
            }
            else
            {
                Message(rm.GetString("Msg_GrearterThanFrmDate", ci));
                e.IsValid = false;
            }
        }
        catch
        {
        }
    }
    /// <summary>
    /// Checks that From is not before now. TimeSpan.Days truncates toward zero, so a From date
    /// earlier today by fewer than 24 hours gives 0 and passes, while yesterday gives -1 and fails;
    /// exceptions leave the field valid.
    /// </summary>
    public void CompareCurrentdate(object s, ServerValidateEventArgs e)
    {
        try
        {
            gstrDateFormat = Session["MDateFormat"].ToString();
            strFromDateTime = objClassCommon.DateTimeConvertion(gstrDateFormat, txtFromDate.Text, "D");

            DateTime Currentdate = DateTime.Now;
            DateTime dtD1 = DateTime.Parse(strFromDateTime);

            TimeSpan t = dtD1.Subtract(Currentdate);
            int days = t.Days;

            if (days >= 0)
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
    /// Same test as CompareCurrentdate, applied to the To box.
    /// </summary>
    public void CompareTodate(object s, ServerValidateEventArgs e)
    {
        try
        {
            gstrDateFormat = Session["MDateFormat"].ToString();
            strToDateTime = objClassCommon.DateTimeConvertion(gstrDateFormat, txtToDate.Text, "D");

            DateTime Currentdate = DateTime.Now;
            DateTime dtD1 = DateTime.Parse(strToDateTime);

            TimeSpan t = dtD1.Subtract(Currentdate);
            int days = t.Days;

            if (days >= 0)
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
    /// Resolves the company for an org level. GetOrgParentLevels_FromID is called first with the
    /// level, then GetOrgParentLevels is read and the first row's LevelID returned. A null dataset
    /// or empty first table gives 0.
    /// </summary>
    public int getParentCompany(int iEmployeeLevelID)
    {
        org_levelsEventData objOrgUnitsBlockLevelEventData = new org_levelsEventData();
        objOrgUnitsBlockLevelEventData.GetOrgParentLevels_FromID(iEmployeeLevelID);

        DataSet dsOrgUnitsBlockLevel = new DataSet();
        dsOrgUnitsBlockLevel = objOrgUnitsBlockLevelEventData.GetOrgParentLevels();

        int iCompanyID = 0;
        if (dsOrgUnitsBlockLevel != null)
        {
            if (dsOrgUnitsBlockLevel.Tables[0].Rows.Count > 0)
            {

                iCompanyID = Convert.ToInt32(dsOrgUnitsBlockLevel.Tables[0].Rows[0]["LevelID"].ToString());

            }
        }
        return iCompanyID;
    }
    /// <summary>
    /// Returns "ApprovalRequired" when license page 228 is not enabled. Otherwise it reads the
    /// company's approval settings and tests the boolean column named by strModule: false gives
    /// "ApprovalNotRequired", true "ApprovalRequired", and no row gives "NotDefined". A null
    /// dataset or one with no tables returns an empty string, which btn_View_Click lets through
    /// like ApprovalRequired because none of its checks match.
    /// </summary>
    public string GetApprovalStatus(int intCompanyId, string strModule)
    {
        int iCheckPageExist = 0;
        string status = string.Empty;
        iCheckPageExist = objClassCommon.CheckPageExistsInLicense(228);
        if (iCheckPageExist == 1)
        {
            DataSet dsApprovalSettings = new DataSet();
            ShiftEvenData objShiftEventData = new ShiftEvenData();
            dsApprovalSettings = objShiftEventData.SelectApprovalSettings(intCompanyId);
            if (dsApprovalSettings != null)
            {
                if (dsApprovalSettings.Tables.Count > 0)
                {
                    if (dsApprovalSettings.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToBoolean(dsApprovalSettings.Tables[0].Rows[0][strModule]) == false)
                            status = "ApprovalNotRequired";
                        else
                            status = "ApprovalRequired";
                    }
                    else
                        status = "NotDefined";
                }
            }
        }
        else
        {
            status = "ApprovalRequired";
        }

        return status;
    }
    /// <summary>
    /// Sets every caption from resources. The ddlStatus items are addressed by position (All,
    /// Approved, Forwarded, Pending, Rejected) and the grid columns by index, so reordering items
    /// or columns in the markup puts captions on the wrong entries.
    /// </summary>
    private void LoadStrings(CultureInfo ci)
    {
        // Labels
        lbl_From.Text = rm.GetString("LeaveSanction_From", ci);
        lbl_Status.Text = rm.GetString("LeaveSanction_Status", ci);
        lbl_To.Text = rm.GetString("LeaveSanction_To", ci);
        cus_ComDate.ErrorMessage = rm.GetString("Validator_LeaveSanction_To1", ci);
        lbl_Header.Text = rm.GetString("Transaction_Approvals", ci);
        lbl_IndicatesMandatoryFields.Text = rm.GetString("IndicatesMandatoryFields", ci);
        btn_View.Text = "&nbsp;&nbsp;" + rm.GetString("btn_View", ci);
        lbl_EmployeeName.Text = rm.GetString("EmployeeMaster_EmployeeFirstName", ci);
        lbl_EmployeeId.Text = rm.GetString("EmployeeMaster_EmployeeID", ci);
        lblEmpSwipe.Text = rm.GetString("TerminalDataType_Card_No", ci);
        ddlStatus.Items[0].Text = rm.GetString("ExportData_All", ci);
        ddlStatus.Items[1].Text = rm.GetString("Sanction_Approved", ci);
        ddlStatus.Items[2].Text = rm.GetString("Sanction_Forwarded", ci);
        ddlStatus.Items[3].Text = rm.GetString("Sanction_Pending", ci);
        ddlStatus.Items[4].Text = rm.GetString("Sanction_Rejected", ci);
        lblEmpCategory.Text = rm.GetString("Master_Category", ci);
        lblEmpType.Text = rm.GetString("Master_Type", ci);
        lblFilter.Text = rm.GetString("lblFilter", ci);


        gdLeaveSanctionView.Columns[0].Caption = rm.GetString("EmployeeMaster_EmployeeID", ci);
        gdLeaveSanctionView.Columns[1].Caption = rm.GetString("LeaveSanction_EmployeeName", ci);
        gdLeaveSanctionView.Columns[2].Caption = rm.GetString("LeaveApplication_LeaveApplicationDate", ci);
        gdLeaveSanctionView.Columns[3].Caption = rm.GetString("Report_Duration", ci);
        gdLeaveSanctionView.Columns[4].Caption = rm.GetString("LeaveSanction_Status", ci);

        // The bulk grids' captions start at column 1; column 0 is left with its markup caption.
        gdLeaveSanctionViewBulk.Columns[1].Caption = rm.GetString("EmployeeMaster_EmployeeID", ci);
        gdLeaveSanctionViewBulk.Columns[2].Caption = rm.GetString("LeaveSanction_EmployeeName", ci);
        gdLeaveSanctionViewBulk.Columns[3].Caption = rm.GetString("LeaveApplication_LeaveApplicationDate", ci);
        gdLeaveSanctionViewBulk.Columns[4].Caption = rm.GetString("Report_Duration", ci);
        gdLeaveSanctionViewBulk.Columns[5].Caption = rm.GetString("Type_Of_Leave", ci);
        gdLeaveSanctionViewBulk.Columns[6].Caption = rm.GetString("LeaveSanction_Status", ci);


        gdPermissionSanctionView.Columns[0].Caption = rm.GetString("EmployeeMaster_EmployeeID", ci);
        gdPermissionSanctionView.Columns[1].Caption = rm.GetString("Permission_EmployeeName", ci);
        gdPermissionSanctionView.Columns[2].Caption = rm.GetString("Permission_PermissionApplicationDate", ci);
        gdPermissionSanctionView.Columns[3].Caption = rm.GetString("Report_Duration", ci);
        gdPermissionSanctionView.Columns[4].Caption = rm.GetString("LeaveSanction_Status", ci);

        gdPermissionSanctionViewBulk.Columns[1].Caption = rm.GetString("EmployeeMaster_EmployeeID", ci);
        gdPermissionSanctionViewBulk.Columns[2].Caption = rm.GetString("Permission_EmployeeName", ci);
        gdPermissionSanctionViewBulk.Columns[3].Caption = rm.GetString("Permission_PermissionApplicationDate", ci);
        gdPermissionSanctionViewBulk.Columns[4].Caption = rm.GetString("Report_Duration", ci);
        gdPermissionSanctionViewBulk.Columns[5].Caption = rm.GetString("LeaveSanction_Status", ci);

        gdOndutySanctionView.Columns[1].Caption = rm.GetString("email_EmployeeId", ci);
        gdOndutySanctionView.Columns[2].Caption = rm.GetString("email_EmployeeName", ci);
        gdOndutySanctionView.Columns[3].Caption = rm.GetString("ManualTimeEntry_ManualTimeEntryDate", ci);
        gdOndutySanctionView.Columns[4].Caption = rm.GetString("OnDuty_InDate", ci);
        gdOndutySanctionView.Columns[5].Caption = rm.GetString("ShiftTiming_StartTime", ci);
        gdOndutySanctionView.Columns[6].Caption = rm.GetString("ArchiveandPurge_ToDate", ci);
        gdOndutySanctionView.Columns[7].Caption = rm.GetString("ShiftTiming_EndTime", ci);
        gdOndutySanctionView.Columns[8].Caption = rm.GetString("TemporaryWeekDaySetting_Reason", ci);
        gdOndutySanctionView.Columns[9].Caption = rm.GetString("Transaction_OnDuty_Status", ci);


        gdOndutySanctionViewBulk.Columns[1].Caption = rm.GetString("email_EmployeeId", ci);
        gdOndutySanctionViewBulk.Columns[2].Caption = rm.GetString("email_EmployeeName", ci);
        gdOndutySanctionViewBulk.Columns[3].Caption = rm.GetString("ManualTimeEntry_ManualTimeEntryDate", ci);
        gdOndutySanctionViewBulk.Columns[4].Caption = rm.GetString("OnDuty_InDate", ci);
        gdOndutySanctionViewBulk.Columns[5].Caption = rm.GetString("ShiftTiming_StartTime", ci);
        gdOndutySanctionViewBulk.Columns[6].Caption = rm.GetString("ArchiveandPurge_ToDate", ci);
        gdOndutySanctionViewBulk.Columns[7].Caption = rm.GetString("ShiftTiming_EndTime", ci);
        gdOndutySanctionViewBulk.Columns[8].Caption = rm.GetString("TemporaryWeekDaySetting_Reason", ci);
        gdOndutySanctionViewBulk.Columns[9].Caption = rm.GetString("Transaction_OnDuty_Status", ci);

        rbLeaveApplication.Text = rm.GetString("rbLeave", ci);
        rbPermission.Text = rm.GetString("rbPermission", ci);
        rbOnduty.Text = rm.GetString("rbOnduty", ci);

        btnSaveLeaveSanction.Text = "&nbsp;&nbsp;" + rm.GetString("Sanction_Approve", ci);
        btnSavePermission.Text = "&nbsp;&nbsp;" + rm.GetString("Sanction_Approve", ci);
        btnSaveOnduty.Text = "&nbsp;&nbsp;" + rm.GetString("Sanction_Approve", ci);


    }

    /// <summary>
    /// Users whose group has no view right for page 248 are redirected; Response.Redirect with one
    /// argument ends the current response, so nothing after this runs for them.
    /// </summary>
    private void UserRights()
    {
        ds_Checkuser = objCheckUser.checkRights(248, Convert.ToInt32(Session["userGroup_Id"]), "viewPrv");
        if (ds_Checkuser.Tables[0].Rows.Count == 0)
            Response.Redirect("TransactionLandingPage.aspx");
    }
    /// <summary>
    /// Shows exactly one of the six grid divs, or hides all six for "clear", by writing an inline
    /// display style; any other value leaves the styles untouched.
    /// </summary>
    private void LoadDiv(string Values)
    {
        if (Values == "LeaveSanction")
        {
            divLeaveSanction.Style.Add("display", "block");
            divLeaveSanctionBulk.Style.Add("display", "none");
            divPermissionSanction.Style.Add("display", "none");
            divPermissionSanctionBulk.Style.Add("display", "none");
            divOndutySanction.Style.Add("display", "none");
            divOndutySanctionBulk.Style.Add("display", "none");
        }
        else if (Values == "LeaveSanctionBulk")
        {
            divLeaveSanction.Style.Add("display", "none");
            divLeaveSanctionBulk.Style.Add("display", "block");
            divPermissionSanction.Style.Add("display", "none");
            divPermissionSanctionBulk.Style.Add("display", "none");
            divOndutySanction.Style.Add("display", "none");
            divOndutySanctionBulk.Style.Add("display", "none");

        }
        else if (Values == "PermissionSanction")
        {
            divLeaveSanction.Style.Add("display", "none");
            divLeaveSanctionBulk.Style.Add("display", "none");
            divPermissionSanction.Style.Add("display", "block");
            divPermissionSanctionBulk.Style.Add("display", "none");
            divOndutySanction.Style.Add("display", "none");
            divOndutySanctionBulk.Style.Add("display", "none");
        }
        else if (Values == "PermissionSanctionBulk")
        {
            divLeaveSanction.Style.Add("display", "none");
            divLeaveSanctionBulk.Style.Add("display", "none");
            divPermissionSanction.Style.Add("display", "none");
            divPermissionSanctionBulk.Style.Add("display", "block");
            divOndutySanction.Style.Add("display", "none");
            divOndutySanctionBulk.Style.Add("display", "none");
        }
        else if (Values == "OndutySanction")
        {
            divLeaveSanction.Style.Add("display", "none");
            divLeaveSanctionBulk.Style.Add("display", "none");
            divPermissionSanction.Style.Add("display", "none");
            divPermissionSanctionBulk.Style.Add("display", "none");
            divOndutySanction.Style.Add("display", "block");
            divOndutySanctionBulk.Style.Add("display", "none");
        }
        else if (Values == "OndutySanctionBulk")
        {
            divLeaveSanction.Style.Add("display", "none");
            divLeaveSanctionBulk.Style.Add("display", "none");
            divPermissionSanction.Style.Add("display", "none");
            divPermissionSanctionBulk.Style.Add("display", "none");
            divOndutySanction.Style.Add("display", "none");
            divOndutySanctionBulk.Style.Add("display", "block");
        }
        else if (Values == "clear")
        {
            divLeaveSanction.Style.Add("display", "none");
            divLeaveSanctionBulk.Style.Add("display", "none");
            divPermissionSanction.Style.Add("display", "none");
            divPermissionSanctionBulk.Style.Add("display", "none");
            divOndutySanction.Style.Add("display", "none");
            divOndutySanctionBulk.Style.Add("display", "none");
        }
    }
    /// <summary>
    /// Copies the filter stored by btn_View_Click back into the controls. The dropdown values must
    /// match existing items, which is why the category and type lists are bound before this runs on
    /// first load.
    /// </summary>
    private void GetFilter()
    {
        ddlStatus.SelectedValue = Convert.ToString(Session["Status"]);
        txtFromDate.Text = Convert.ToString(Session["SanFromDateFormat"]);
        txtToDate.Text = Convert.ToString(Session["SanTodateFormat"]);
        txtSwipeCard.Text = Convert.ToString(Session["SanSwipeCardNo"]);
        txt_EmpName.Text = Convert.ToString(Session["SanEmployeeName"]);
        txtEmployeeId.Text = Convert.ToString(Session["SanEmployeeCodeId"]);
        ddlEmpCatagory.SelectedValue = Convert.ToString(Session["SanEmpCategory"]);
        ddlEmpType.SelectedValue = Convert.ToString(Session["SanEmpType"]);
    }
    /// <summary>
    /// Binds the category and type dropdowns with an empty filter and gives each item a title
    /// attribute equal to its text for a hover tooltip. A table with no rows binds nothing but
    /// still disposes the dataset, and exceptions are rethrown.
    /// </summary>
    private void BindingEmployeeCategoryandType()
    {
        DataSet dscategory = new DataSet();
        try
        {
            dscategory = objEmployee.SelectCategoryDetailsEmployee("");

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

                foreach (ListItem li in ddlEmpCatagory.Items)
                {
                    li.Attributes.Add("title", li.Text);
                }
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }


        DataSet dstype = new DataSet();
        try
        {
            dstype = objEmployee.SelectTypeDetailsEmployee("");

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

                foreach (ListItem li in ddlEmpType.Items)
                {
                    li.Attributes.Add("title", li.Text);
                }
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }

    }
    #region Events


    /// <summary>
    /// Runs only after server validation passes. It requires a selected company, stores the filter
    /// in session for later rebinding and save handlers, checks the company's approval setting,
    /// then binds the grid for the chosen application type with "Unload" so an empty result raises
    /// an alert.
    /// </summary>
    protected void btn_View_Click(object sender, EventArgs e)
    {
        if (Page.IsValid)
        {
            gstrDateFormat = Session["MDateFormat"].ToString();

            int companyId = Convert.ToInt32(Session["parentLevelId"]);
            string strMessage = string.Empty;
            string strOnVal = string.Empty;


            string strScreenId = string.Empty;
            Session["LeaveSanctionStatus"] = Convert.ToString(ddlStatus.SelectedValue);
            string strOnLoad = string.Empty;
            strOnLoad = "";
            strOnLoad += "<script language='javascript'>";
            strScreenId = "Approval";
            // A missing or zero parentLevelId stops here with a select-company alert and hidden
            // grids.
            if (Session["parentLevelId"] == null || Convert.ToInt32(Session["parentLevelId"]) == 0)
            {
                LoadDiv("clear");
                strOnVal = rm.GetString("Alert_SelectCompany", ci);
                strOnLoad += "alert('" + strOnVal + "');";
                strOnLoad += "</script>";
                Page.RegisterStartupScript("AlertManualApproval", strOnLoad);
                return;
            }
            else
                intCompanyId = getParentCompany(Convert.ToInt32(Session["parentLevelId"]));


            // SanctionType is cleared first so a leave search whose status matches neither list
            // leaves nothing for Page_Load to rebind.
            Session["SanctionType"] = "";
            Session["LevelId"] = Convert.ToInt32(Session["parentLevelId"]);
            Session["Status"] = Convert.ToString(ddlStatus.SelectedValue);
            Session["SanFromDateFormat"] = (txtFromDate.Text);
            Session["SanTodateFormat"] = (txtToDate.Text);
            // SanFromDate and SanTodate hold the converted dates used by the queries, while the
            // *Format keys keep the text as typed so GetFilter can restore it.
            Session["SanFromDate"] = objClassCommon.DateConvertion(gstrDateFormat, txtFromDate.Text);
            Session["SanTodate"] = objClassCommon.DateConvertion(gstrDateFormat, txtToDate.Text);
            Session["SanSwipeCardNo"] = (txtSwipeCard.Text);
            // Apostrophes in the name and code filters are doubled before storage, so a typed
            // O'Neil is stored as O''Neil.
            Session["SanEmployeeName"] = (txt_EmpName.Text.Trim().Replace("\'", "\'\'"));
            Session["SanEmployeeCodeId"] = (txtEmployeeId.Text.Trim().Replace("\'", "\'\'"));
            Session["SanEmpCategory"] = (ddlEmpCatagory.SelectedValue);
            Session["SanEmpType"] = (ddlEmpType.SelectedValue);

            if (rbLeaveApplication.Checked)
            {
                strScreenId = GetApprovalStatus(intCompanyId, strScreenId);

                if (strScreenId == "ApprovalNotRequired")
                {
                    LoadDiv("clear");
                    strOnVal = rm.GetString("Alert_ApprovalNotRequiredforthiscompany", ci);
                    strOnLoad += "alert('" + strOnVal + "');";
                    strOnLoad += "</script>";
                    Page.RegisterStartupScript("AlertManualApproval", strOnLoad);
                    return;
                }
                else if (strScreenId == "ApprovalRequired")
                {

                }
                else if (strScreenId == "NotDefined")
                {
                    LoadDiv("clear");
                    strOnVal = rm.GetString("Alert_ApprovalSettingsnotdefinedforthiscompany", ci);
                    strOnLoad += "alert('" + strOnVal + "');";
                    strOnLoad += "</script>";
                    Page.RegisterStartupScript("AlertManualApproval", strOnLoad);
                    return;
                }


                // The leave path compares the selected item's text with the localized captions
                // LoadStrings put in the dropdown, so both must come from the same resource set
                // and culture.
                if (ddlStatus.SelectedItem.Text.ToString() == rm.GetString("ExportData_All", ci) || ddlStatus.SelectedItem.Text.ToString() == rm.GetString("Sanction_Approved", ci) || ddlStatus.SelectedItem.Text.ToString() == rm.GetString("Sanction_Rejected", ci))
                {
                    Session["SanctionType"] = "Leave";
                    gdLeaveSanctionView.FilterExpression = "";
                    bindLeaveSanctionDetails("Unload");
                }
                else if (ddlStatus.SelectedItem.Text.ToString() == rm.GetString("Sanction_Forwarded", ci) || ddlStatus.SelectedItem.Text.ToString() == rm.GetString("Sanction_Pending", ci))
                {

                    Session["SanctionType"] = "LeaveBulk";
                    gdLeaveSanctionViewBulk.FilterExpression = "";
                    bindLeaveSanctionDetailsForBulkApproval("Unload");
                }

            }
            else if (rbPermission.Checked)
            {
                strScreenId = "Approval";
                strScreenId = GetApprovalStatus(intCompanyId, strScreenId);

                if (strScreenId == "ApprovalNotRequired")
                {
                    LoadDiv("clear");
                    strOnVal = rm.GetString("Alert_ApprovalNotRequiredforthiscompany", ci);
                    strOnLoad += "alert('" + strOnVal + "');";
                    strOnLoad += "</script>";
                    Page.RegisterStartupScript("AlertManualApproval", strOnLoad);
                    return;
                }
                else if (strScreenId == "ApprovalRequired")
                {

                }
                else if (strScreenId == "NotDefined")
                {
                    LoadDiv("clear");
                    strOnVal = rm.GetString("Alert_ApprovalSettingsnotdefinedforthiscompany", ci);
                    strOnLoad += "alert('" + strOnVal + "');";
                    strOnLoad += "</script>";
                    Page.RegisterStartupScript("AlertManualApproval", strOnLoad);
                    return;
                }


                // The binder picks the grid from the stored status; the filter expressions are
                // cleared only after it runs.
                BindPermissionSanction("Unload");
                gdPermissionSanctionView.FilterExpression = "";
                gdPermissionSanctionViewBulk.FilterExpression = "";
            }
            else if (rbOnduty.Checked)
            {
                strScreenId = "Approval";
                strScreenId = GetApprovalStatus(intCompanyId, strScreenId);

                if (strScreenId == "ApprovalNotRequired")
                {
                    LoadDiv("clear");
                    strOnVal = rm.GetString("Alert_ApprovalNotRequiredforthiscompany", ci);
                    strOnLoad += "alert('" + strOnVal + "');";
                    strOnLoad += "</script>";
                    Page.RegisterStartupScript("AlertManualApproval", strOnLoad);
                    return;
                }
                else if (strScreenId == "ApprovalRequired")
                {

                }
                else if (strScreenId == "NotDefined")
                {
                    LoadDiv("clear");
                    strOnVal = rm.GetString("Alert_ApprovalSettingsnotdefinedforthiscompany", ci);
                    strOnLoad += "alert('" + strOnVal + "');";
                    strOnLoad += "</script>";
                    Page.RegisterStartupScript("AlertManualApproval", strOnLoad);
                    return;
                }

                BindOndutySanctionDetails("Unload");
                gdOndutySanctionView.FilterExpression = "";
                gdOndutySanctionViewBulk.FilterExpression = "";
            }



        }
    }

    /// <summary>
    /// Saves each selected leave application. For every id it loads the row, works out the next
    /// status from the user's role, updates leave balances for plain "Leave" types, writes the
    /// status and resets the processed-data flag for the date range, then mails and texts the
    /// parties. A success alert is registered while mail and SMS succeed; ids that fail are
    /// collected and reported in one alert after the loop. A borrow-check failure returns from the
    /// whole handler, leaving later ids unprocessed.
    /// </summary>
    protected void btnSaveLeaveSanction_Click(object sender, EventArgs e)
    {
        string strOnVal;
        // hdnSelectRow carries the checked grid ids as a comma list.
        if (hdnSelectRow.Value != string.Empty && hdnSelectRow.Value != null)
        {
            string[] LeaveApplication_ID = commaStringToArray(hdnSelectRow.Value);
            DataTable dt = (DataTable)Session["LeaveChecked"];

            for (int i = 0; i < LeaveApplication_ID.Length; i++)
            {
                LeaveApplication_Id = Convert.ToInt32(LeaveApplication_ID[i]);
                dtSanctionView = objLeaveApplicationEventData.GetLeaveApplicationByLeaveApplicationId(LeaveApplication_Id);

                // This loads the same row again and stores the code id, stored status, borrow flag
                // and leave type in ViewState for the checks and mail below.
                SanctionViewDetails(LeaveApplication_Id);

                EmployeeName = Convert.ToString(dtSanctionView.Rows[0]["Employee_FirstName"]);
                Employee_Id = Convert.ToInt32(dtSanctionView.Rows[0]["Employee_Id"]);
                Employee_Code_Id = Convert.ToString(dtSanctionView.Rows[0]["Employee_Code_Id"]);
                EmployeeEamilId = Convert.ToString(dtSanctionView.Rows[0]["EmailId"]);
                strReason = Convert.ToString(dtSanctionView.Rows[0]["Reason"]);
                gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
                strLeaveApplicationDate = Convert.ToString(dtSanctionView.Rows[0]["Leave_ApplicationDate"]);
                // The stored dates are converted from the display format and re-rendered with
                // ToShortDateString in the current culture; those strings go to the borrow check,
                // the processed-flag update and the SMS text.
                Leave_FromDate = objClassCommon.DateConvertion(gstrDateFormat, Convert.ToString(dtSanctionView.Rows[0]["Leave_FromDate"]));
                Leave_FromDate = DateTime.Parse(Leave_FromDate).ToShortDateString();
                Leave_ToDate = objClassCommon.DateConvertion(gstrDateFormat, Convert.ToString(dtSanctionView.Rows[0]["Leave_ToDate"]));
                Leave_ToDate = DateTime.Parse(Leave_ToDate).ToShortDateString();
                strNoOfDays = Convert.ToString(dtSanctionView.Rows[0]["NumberOfDays"]);
                ViewState["LevelName"] = Convert.ToString(dtSanctionView.Rows[0]["LevelName"]);
                Status = Convert.ToString(dtSanctionView.Rows[0]["Status"]);
                string strLeaveType = Convert.ToString(dtSanctionView.Rows[0]["Type"]);
                // Convert.ToInt16 throws OverflowException for a year-setting id above 32767.
                int YearSettingId = Convert.ToInt16(dtSanctionView.Rows[0]["YearSettings_Id"]);

                //Check Whether the SanctionAuthority is the Reporting to or Sanction Authority and update Sanction Status

                ds_ReportingToSanctionAuthorityList = objLeaveApplicationEventData.SelectReportingToSanctionAuthority(LeaveApplication_Id);

                // For non-SuperAdmin users: being both reporting-to and sanction authority gives
                // Approved, reporting-to only gives Forwarded, sanction authority only gives
                // Approved, and neither keeps the stored status. Only the group name SuperAdmin
                // counts here; HasSpecialRights, which widens the list query, does not change this
                // logic.
                if (Convert.ToString(Session["UserGroupName"]) != "SuperAdmin")
                {
                    if (ds_ReportingToSanctionAuthorityList.Tables.Count > 0)
                    {
                        if (ds_ReportingToSanctionAuthorityList.Tables[0].Rows.Count > 0)
                        {

                            if (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Reporting_To"]) && (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Leave_Sanc_Authority"])))
                            {
                                Status = "Approved";
                            }
                            else if (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Reporting_To"]))
                            {
                                Status = "Forwarded";
                            }
                            else if (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Leave_Sanc_Authority"]))
                            {
                                Status = "Approved";
                            }
                        }
                    }

                }
                else
                {
                    // SuperAdmin advances one step: Forwarded becomes Approved, and Pending
                    // becomes Forwarded. The Forwarded test runs first, so a Pending row stops at
                    // Forwarded rather than going on to Approved. The Forwarded branch reads
                    // Rows[0] of the authority list, which throws if that list is empty.
                    if (Status == "Forwarded")
                    {
                        if (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Reporting_To"]))
                        {
                        }
                        Status = "Approved";
                    }

                    if (Status == "Pending")
                    {
                        Status = "Forwarded";
                    }
                }

                NumberOfDays = Convert.ToDouble(dtSanctionView.Rows[0]["NumberOfDays"]);
                LeaveTypeId = Convert.ToInt32(dtSanctionView.Rows[0]["LeaveType_id"]);

                bool chkResult = true;

                try
                {
                    // Balance updates happen only for the type text "Leave"; other types go
                    // straight to the status update.
                    if (strLeaveType == "Leave")
                    {
                        // A non-borrowed leave reaching Approved debits the year closure through
                        // update code "A".
                        if ((Convert.ToString(ViewState["StatusBorrow"]) == "False") && (Status == "Approved"))
                        {
                            //Update Year Closure By Leave Sanction

                            objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(NumberOfDays, LeaveTypeId, Employee_Id, "A", Convert.ToInt32(Session["EmpAutoId"]), YearSettingId);
                        }


                        // A borrowed leave is approved only when the status actually changes to
                        // Approved, no current-year application covers the same dates, and no
                        // current-year balance is left; then it is debited with code "AB". Either
                        // blocking case shows a message and returns from the whole handler.
                        if (Convert.ToString(ViewState["StatusBorrow"]) == "True")
                        {
                            DataSet ds = new DataSet();
                            double nLeave = 0;
                            if ((Convert.ToString(ViewState["StatusOnLoad"]) != Status) && (Status == "Approved"))
                            {
                                int nResult = objLeaveApplicationEventData.CheckLeaveExistsBeforeBorrow(Leave_FromDate, Leave_ToDate, LeaveTypeId, Employee_Id);

                                if (nResult > 0)
                                {
                                    chkResult = false;
                                    Message(rm.GetString("Msg_Alreadycurrentyearleaveapplicationsareavailabletoapprovereject", ci));
                                    return;
                                }

                                ds = objLeaveApplicationEventData.GetRemainingNumberOfLeaves(Employee_Id, LeaveTypeId);
                                ds.Tables[0].TableName = "Details";
                                // Remaining leaves default to 0 when the dataset has no rows, so
                                // the approval goes through.
                                if (ds.Tables.Count > 0)
                                {
                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        nLeave = Convert.ToDouble(ds.Tables["Details"].Rows[0]["RemainingNoOfLeaves"]);
                                    }
                                }
                                if (nLeave > 0)
                                {
                                    chkResult = false;
                                    Message(rm.GetString("Msg_Currentyearquotaavailableforthisleavetype", ci));
                                    return;
                                }

                                objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(NumberOfDays, LeaveTypeId, Employee_Id, "AB", Convert.ToInt32(Session["EmpAutoId"]), YearSettingId);
                            }
                        }
                    }
                    if (chkResult)
                    {
                        // The status is written with remark "Ok" and the approver's EmpAutoId.
                        objLeaveApplicationEventData.UpdateLeaveApplicationSanction(LeaveApplication_Id, Status, "Ok", Convert.ToInt32(Session["EmpAutoId"]));
                    }
                    // Resets the processed flag over the leave dates, passing 0, after the status
                    // update.
                    objLeaveApplicationEventData.UpdateProcessedDataFlag(Employee_Id, Leave_FromDate, Leave_ToDate, 0);

                    strEmailIdSanctionAuthority = string.Empty;
                    // Each address stays empty unless its lookup returns a non-null, non-empty
                    // EmailId.
                    ds_EmailIdOfSanctionAuthority = objPermissionEventData.SelectMailIdOfSanctionAuthority(Employee_Id);
                    if (ds_EmailIdOfSanctionAuthority.Tables[0].Rows.Count > 0 && ds_EmailIdOfSanctionAuthority.Tables[0].Rows[0]["EmailId"] != DBNull.Value && Convert.ToString(ds_EmailIdOfSanctionAuthority.Tables[0].Rows[0]["EmailId"]) != string.Empty)
                    {
                        strEmailIdSanctionAuthority = Convert.ToString(ds_EmailIdOfSanctionAuthority.Tables[0].Rows[0]["EmailId"]);
                    }
                    strEmailIdReportingTo = string.Empty;
                    dsEmailIdOfReportingTo = objPermissionEventData.SelectMailIdOfReportingTo(Employee_Id);
                    if (dsEmailIdOfReportingTo.Tables[0].Rows.Count > 0 && dsEmailIdOfReportingTo.Tables[0].Rows[0]["EmailId"] != DBNull.Value && Convert.ToString(dsEmailIdOfReportingTo.Tables[0].Rows[0]["EmailId"]) != string.Empty)
                    {
                        strEmailIdReportingTo = Convert.ToString(dsEmailIdOfReportingTo.Tables[0].Rows[0]["EmailId"]);
                    }
                    //*** Email Trigger For  Applied Users Start ***//


                    SendMailToApplicant(Convert.ToInt32(Session["LevelId"]), LeaveApplication_Id, EmployeeEamilId, strEmailIdReportingTo, strEmailIdSanctionAuthority, EmployeeName, Status, "Ok", strLeaveApplicationDate, strNoOfDays, Convert.ToString(ViewState["LeaveType"]), Convert.ToString(dtSanctionView.Rows[0]["Leave_FromDate"]), Convert.ToString(dtSanctionView.Rows[0]["Leave_ToDate"]), Convert.ToString(dtSanctionView.Rows[0]["Leave_SessionFrom"]), Convert.ToString(dtSanctionView.Rows[0]["Leave_SessionTo"]), strReason);

                    try
                    {
                        DataSet dsGatewayDetails = new DataSet();
                        DataSet dsTemplateStatus = new DataSet();

                        string strDestinationKey = string.Empty;
                        string strMessageKey = string.Empty;
                        string strServiceUrl = string.Empty;
                        string strSMSTemplate = string.Empty;
                        string strTemplateName = string.Empty;
                        string strMobileNumber = string.Empty;
                        bool blnSendToEmp = false;

                        // The SMS template is chosen by the new status; a status outside these
                        // four leaves the name empty.
                        if (Status == "Pending")
                        {
                            strTemplateName = "Leave Application - Apply";
                        }
                        else if (Status == "Forwarded")
                        {
                            strTemplateName = "Leave Application - Forward";
                        }
                        else if (Status == "Approved")
                        {
                            strTemplateName = "Leave Application - Approved";
                        }
                        else if (Status == "Approved")
                        {
                            strTemplateName = "Leave Application - Approved";
                        }
                        else if (Status == "Rejected")
                        {
                            strTemplateName = "Leave Application - Rejected";
                        }

                        // check SMS Template enable or Not
                        dsTemplateStatus = objsms.GetTemplateStauts(strTemplateName);
                        // SMS goes out only when the template row exists and is enabled and a
                        // gateway row is configured; otherwise nothing is sent or logged.
                        if (dsTemplateStatus.Tables.Count > 0 && dsTemplateStatus.Tables[0].Rows.Count > 0 && Convert.ToBoolean(dsTemplateStatus.Tables[0].Rows[0]["Status"]) == true)
                        {
                            dsGatewayDetails = objsms.SelectGatewayDetails();
                            if (dsGatewayDetails.Tables.Count > 0 && dsGatewayDetails.Tables[0].Rows.Count > 0)
                            {
                                strServiceUrl = Convert.ToString(dsGatewayDetails.Tables[0].Rows[0]["ServiceUrl"]);
                                strDestinationKey = Convert.ToString(dsGatewayDetails.Tables[0].Rows[0]["DestinationKey"]);
                                strMessageKey = Convert.ToString(dsGatewayDetails.Tables[0].Rows[0]["MessageKey"]);
                                blnSendToEmp = Convert.ToBoolean(dsTemplateStatus.Tables[0].Rows[0]["ToEmployee"]);
                                if (dtSanctionView.Rows.Count > 0 && dtSanctionView.Rows.Count > 0)
                                {
                                    strMobileNumber = Convert.ToString(dtSanctionView.Rows[0]["Mobile_Number"]);
                                    strEmployeeCodeId = Convert.ToString(dtSanctionView.Rows[0]["Employee_code_id"]);
                                }

                                DataSet dsReceivers = new DataSet();
                                // Message text is read from the first returned table and receivers
                                // from the second, with the code id, name, date range, leave type
                                // and day count passed for filling.
                                dsReceivers = objsms.GetReceiversDetails(strTemplateName, strEmployeeCodeId, EmployeeName, Leave_FromDate + " To " + Leave_ToDate, strLeaveType, Convert.ToString(strNoOfDays));
                                if (dsReceivers.Tables.Count > 0)
                                {
                                    if (dsReceivers.Tables[1].Rows.Count > 0)
                                    {
                                        foreach (DataRow dr in dsReceivers.Tables[1].Rows)
                                        {
                                            #region Available Receivers
                                            // Each receiver with a mobile number gets the SMS; a
                                            // receiver whose SwipeCardNo equals the applicant's
                                            // code is the applicant, so blnSendToEmp is cleared
                                            // and no second copy is sent. Receivers without a
                                            // number are only logged.
                                            if (Convert.ToString(dr["Mobile_Number"]) != "")
                                            {
                                                SendSMSNotifications(strServiceUrl, strDestinationKey, strMessageKey, Convert.ToString(dr["Receivers"]), Convert.ToString(dsReceivers.Tables[0].Rows[0]["Message"]), Convert.ToString(dr["Mobile_Number"]), strEmployeeCodeId, strTemplateName, Convert.ToString(dr["SwipeCardNo"]));

                                                if (blnSendToEmp && Convert.ToString(dr["SwipeCardNo"]) == strEmployeeCodeId)
                                                {
                                                    blnSendToEmp = false;
                                                }
                                            }
                                            else
                                            {
                                                objsms.InsertLogDetails(strTemplateName, Convert.ToString(dr["SwipeCardNo"]), strEmployeeCodeId, false, Convert.ToString(dsReceivers.Tables[0].Rows[0]["Message"]), "Mobile Number is not configured in employee master");
                                            }
                                            #endregion
                                        }
                                    }
                                    else
                                    {
                                        objsms.InsertLogDetails(strTemplateName, "", strEmployeeCodeId, false, Convert.ToString(dsReceivers.Tables[0].Rows[0]["Message"]), "Receivers are not having the configured usergroup");
                                    }
                                    // When the template targets the employee and the receiver loop
                                    // has not already reached them, the applicant's own mobile
                                    // number is used, or the gap is logged.
                                    if (blnSendToEmp)
                                    {
                                        if (strMobileNumber != string.Empty)
                                        {
                                            SendSMSNotifications(strServiceUrl, strDestinationKey, strMessageKey, "", Convert.ToString(dsReceivers.Tables[0].Rows[0]["Message"]), Convert.ToString(strMobileNumber), strEmployeeCodeId, strTemplateName, Convert.ToString(strEmployeeCodeId));
                                        }
                                        else
                                        {
                                            objsms.InsertLogDetails(strTemplateName, Convert.ToString(strEmployeeCodeId), strEmployeeCodeId, false, Convert.ToString(dsReceivers.Tables[0].Rows[0]["Message"]), "Mobile Number is not configured in employee master");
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
                    // for Alert
                    if (checkEmail == true && blnCheckSMS == true)
                    {
                        // Registered under the same key for every successful row, so only one
                        // alert is emitted. It reloads with Type=Leave, and the SanctionSelected
                        // value makes the next first load restore the leave filter.
                        strOnVal = "<script language='javascript'>";
                        strOnVal += "alert('" + rm.GetString("Alert_LeaveSanctionApplicationSaved", ci) + "');";
                        strOnVal += "location.replace('TA_UI_Transaction_Sanctions.aspx?Type=Leave');";
                        Session["SanctionSelected"] = "1";
                        strOnVal += "</script>";
                        Page.RegisterStartupScript("AlertPAdd9975466", strOnVal);
                    }
                    else
                    {
                        // A failed row's code id is added once: "E1" followed by "E2" gives
                        // "E1,E2", and a repeat of "E1" is skipped.
                        if (NotSendedEmployeeCodeId == "")
                        {
                            NotSendedEmployeeCodeId = Convert.ToString(Employee_Code_Id);
                        }
                        else
                        {
                            string[] result = NotSendedEmployeeCodeId.Split(',');
                            if (result.Length > 0)
                            {
                                int ival = Array.IndexOf(result, Employee_Code_Id);
                                if (ival <= -1)
                                {
                                    NotSendedEmployeeCodeId = NotSendedEmployeeCodeId + ',' + Convert.ToString(Employee_Code_Id);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }

            // The bulk alert names the failed ids and picks its text from the two flags; it goes
            // through ScriptManager under its own key, so it can be emitted in the same request as
            // a success alert from rows processed before the first failure.
            if (NotSendedEmployeeCodeId != "")
            {
                if (checkEmail == false && blnCheckSMS == true)
                {
                    strOnVal = "<script language='javascript'>";
                    strOnVal += "alert('" + rm.GetString("Alert_LeaveSanctionApplicationSavedEmailnotsent_Bulk", ci) + NotSendedEmployeeCodeId + "');";
                    strOnVal += "location.replace('TA_UI_Transaction_Sanctions.aspx?Type=Leave');";
                    Session["SanctionSelected"] = "1";
                    strOnVal += "</script>";
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Alert", strOnVal, false);
                }
                else if (checkEmail == true && blnCheckSMS == false)
                {

                    strOnVal = "<script language='javascript'>";
                    strOnVal += "alert('" + rm.GetString("Alert_LeaveApplicationSavedbutSMSisnotTriggered1_Bulk", ci) + NotSendedEmployeeCodeId + "');";
                    strOnVal += "location.replace('TA_UI_Transaction_Sanctions.aspx?Type=Leave');";
                    Session["SanctionSelected"] = "1";
                    strOnVal += "</script>";
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Alert", strOnVal, false);
                }
                else
                {
                    strOnVal = "<script language='javascript'>";
                    strOnVal += "alert('" + rm.GetString("Alert_LeaveApplicationSavedbutEmailSMSisNotSend_Bulk", ci) + NotSendedEmployeeCodeId + "');";
                    strOnVal += "location.replace('TA_UI_Transaction_Sanctions.aspx?Type=Leave');";
                    Session["SanctionSelected"] = "1";
                    strOnVal += "</script>";
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Alert", strOnVal, false);
                }
            }
            else if (NotSendedEmployeeCodeId == null)
            {
                //for Alert
                strOnVal = "<script language='javascript'>";
                strOnVal += "alert('" + rm.GetString("PleaseSelectAnyOneLeaveApplication", ci) + "');";
                strOnVal += "</script>";
                Page.RegisterStartupScript("AlertPAdd3674", strOnVal);
            }

            // Both branches clear the stored leave selection.
            if (LeaveApplication_ID.Length == gdLeaveSanctionViewBulk.VisibleRowCount)
                Session["LeaveChecked"] = null;
            else
                Session["LeaveChecked"] = null;

            isClear = false;
        }

        else
        {
            // An empty selection only raises an alert; nothing is saved.
            strOnVal = "<script language='javascript'>";
            strOnVal += "alert('" + rm.GetString("PleaseSelectAnyOneLeaveApplication", ci) + "');";
            strOnVal += "</script>";
            Page.RegisterStartupScript("AlertPAdd996266", strOnVal);

        }
    }
    /// <summary>
    /// Saves each selected permission. For every id it loads the row, formats its date and times,
    /// computes hours, decides the next status as the leave handler does, writes it and resets the
    /// processed flag for that day, then mails and texts the parties. Only email failures are
    /// collected for the bulk alert.
    /// </summary>
    protected void btnSavePermission_Click(object sender, EventArgs e)
    {
        if (hdnSelectRow.Value != string.Empty)
        {
            DataTable dt = (DataTable)Session["PermissionChecked"];

            chkBoxIDs = objLeave.commaStringToArray(hdnSelectRow.Value);


            for (int i = 0; i < chkBoxIDs.Length; i++)
            {
                Permission_Id = Convert.ToInt32(chkBoxIDs[i]);
                dtSanctionView = objPermissionEventData.GetPermissionByPermissionId(Permission_Id);

                // Ids with no permission row are skipped without any message.
                if (dtSanctionView.Rows.Count > 0)
                {
                    EmployeeEamilId = string.Empty;
                    // A column that is DBNull leaves its field holding whatever an earlier row in
                    // this loop stored there.
                    if (dtSanctionView.Rows[0]["EmailId"] != DBNull.Value)
                    {
                        EmployeeEamilId = dtSanctionView.Rows[0]["EmailId"].ToString();
                    }
                    if (dtSanctionView.Rows[0]["Employee_Id"] != DBNull.Value)
                    {
                        Employee_Id = Convert.ToInt32(dtSanctionView.Rows[0]["Employee_Id"]);
                    }
                    if (dtSanctionView.Rows[0]["Employee_Code_Id"] != DBNull.Value)
                    {
                        Employee_Code_Id = dtSanctionView.Rows[0]["Employee_Code_Id"].ToString();
                    }
                    if (dtSanctionView.Rows[0]["Employee_FirstName"] != DBNull.Value)
                    {
                        EmployeeName = dtSanctionView.Rows[0]["Employee_FirstName"].ToString();
                    }
                    if (dtSanctionView.Rows[0]["name"] != DBNull.Value)
                    {
                        strlevelName = dtSanctionView.Rows[0]["name"].ToString();
                    }
                    strReason = dtSanctionView.Rows[0]["Permission_Reason"].ToString();
                    gstrDateFormat = Session["MDateFormat"].ToString();
                    gstrTimeFormat = Session["MTimeFormat"].ToString();
                    string startDate = string.Empty;
                    string endDate = string.Empty;
                    // The stored times are split on spaces, the first two parts (date and time)
                    // rejoined, and rendered with the session date and time formats; text with
                    // fewer than two parts throws IndexOutOfRangeException.
                    string[] temp = (dtSanctionView.Rows[0]["Permission_FromTime"].ToString()).Split(" ".ToCharArray());
                    string vaa = temp[0].ToString() + " " + temp[1].ToString();
                    lblPermissionFromTime = Convert.ToDateTime(temp[0]).ToString(Session["MDateFormat"].ToString()) + " " + DateTime.Parse(vaa).ToString(Session["MTimeFormat"].ToString());
                    temp = (dtSanctionView.Rows[0]["Permission_ToTime"].ToString()).Split(" ".ToCharArray());
                    string vab = temp[0].ToString() + " " + temp[1].ToString();
                    lblPermissionToTime = Convert.ToDateTime(temp[0]).ToString(Session["MDateFormat"].ToString()) + " " + DateTime.Parse(vab).ToString(Session["MTimeFormat"].ToString());
                    lblPermissionDate = Convert.ToDateTime(dtSanctionView.Rows[0]["Permission_Date"]).ToString(Session["MDateFormat"].ToString());
                    NewStatus = dtSanctionView.Rows[0]["Permission_Status"].ToString();
                    // The display strings are converted back into a parsable form so
                    // CalculateNumberOfHoursApplied can take their difference.
                    startDate = objClassCommon.DateTimeConvertion(gstrDateFormat + " " + gstrTimeFormat, lblPermissionFromTime, "B");
                    endDate = objClassCommon.DateTimeConvertion(gstrDateFormat + " " + gstrTimeFormat, lblPermissionToTime, "B");
                    string NoOfHoursApplied = string.Empty;
                    NoOfHoursApplied = CalculateNumberOfHoursApplied(startDate, endDate);
                    // Authorities are looked up by permission id; the status rules match the leave
                    // handler, including the SuperAdmin one-step advance.
                    ds_ReportingToSanctionAuthorityList = objLeaveApplicationEventData.SelectReportingToSanctionAuthorityForPermission(Permission_Id);

                    if (Convert.ToString(Session["UserGroupName"]) != "SuperAdmin")
                    {
                        if (ds_ReportingToSanctionAuthorityList.Tables.Count > 0)
                        {
                            if (ds_ReportingToSanctionAuthorityList.Tables[0].Rows.Count > 0)
                            {

                                if (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Reporting_To"]) && (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Leave_Sanc_Authority"])))
                                {
                                    NewStatus = "Approved";
                                }
                                else if (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Reporting_To"]))
                                {
                                    NewStatus = "Forwarded";
                                }
                                else if (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Leave_Sanc_Authority"]))
                                {
                                    NewStatus = "Approved";
                                }
                            }
                        }
                    }
                    else
                    {
                        if (NewStatus == "Forwarded")
                        {
                            NewStatus = "Approved";
                        }
                        if (NewStatus == "Pending")
                        {
                            NewStatus = "Forwarded";
                        }
                    }

                    Remarks = "";
                    try
                    {
                        // Remarks is empty here, and the approver's EmpAutoId is recorded.
                        objPermissionEventData.UpdatePermissionSanction(Permission_Id, NewStatus, Remarks, Convert.ToInt32(Session["EmpAutoId"]));


                        cls_Common ObjcommonClass = new cls_Common();
                        // The display date is converted back to the stored format so the processed
                        // flag is reset for that single day.
                        string lblPermissionDate_db = ObjcommonClass.DateConvertion(gstrDateFormat, lblPermissionDate);
                        objLeaveApplicationEventData.UpdateProcessedDataFlag(Employee_Id, lblPermissionDate_db, lblPermissionDate_db, 0);
                        strEmailIdSanctionAuthority = string.Empty;
                        ds_EmailIdOfSanctionAuthority = objPermissionEventData.SelectMailIdOfSanctionAuthority(Employee_Id);
                        if (ds_EmailIdOfSanctionAuthority.Tables[0].Rows.Count > 0 && ds_EmailIdOfSanctionAuthority.Tables[0].Rows[0]["EmailId"] != DBNull.Value && (ds_EmailIdOfSanctionAuthority.Tables[0].Rows[0]["EmailId"].ToString() != ""))
                        {
                            strEmailIdSanctionAuthority = ds_EmailIdOfSanctionAuthority.Tables[0].Rows[0]["EmailId"].ToString();
                        }
                        dsEmailIdOfReportingTo = objPermissionEventData.SelectMailIdOfReportingTo(Employee_Id);
                        strEmailIdReportingTo = string.Empty;
                        if (dsEmailIdOfReportingTo.Tables[0].Rows.Count > 0 && dsEmailIdOfReportingTo.Tables[0].Rows[0]["EmailId"] != DBNull.Value && (dsEmailIdOfReportingTo.Tables[0].Rows[0]["EmailId"].ToString() != string.Empty))
                        {
                            strEmailIdReportingTo = dsEmailIdOfReportingTo.Tables[0].Rows[0]["EmailId"].ToString();
                        }
                        /////////*** Email Trigger For  Applied Users Start ***/////////
                        SendMailToApplicantPermission(EmployeeEamilId, strEmailIdReportingTo, strEmailIdSanctionAuthority, NewStatus, strReason, Employee_Code_Id, NoOfHoursApplied, strlevelName, EmployeeName);

                        try
                        {
                            DataSet dsGatewayDetails = new DataSet();
                            DataSet dsTemplateStatus = new DataSet();


                            string strDestinationKey = string.Empty;
                            string strMessageKey = string.Empty;
                            string strServiceUrl = string.Empty;
                            string strSMSTemplate = string.Empty;
                            string strTemplateName = string.Empty;
                            string strMobileNumber = string.Empty;
                            string strEmployeeName = string.Empty;
                            bool blnSendToEmp = false;


                            // Appending to the empty name has the same effect as assigning it; a
                            // status outside the four leaves it empty.
                            if (NewStatus == "Pending")
                            {
                                strTemplateName += "Permission Application - Apply";
                            }
                            else if (NewStatus == "Forwarded")
                            {
                                strTemplateName += "Permission Application - Forward";
                            }
                            else if (NewStatus == "Approved")
                            {
                                strTemplateName += "Permission Application - Approved";
                            }
                            else if (NewStatus == "Rejected")
                            {
                                strTemplateName += "Permission Application - Rejected";
                            }

                            // check SMS Template enable or Not
                            dsTemplateStatus = objsms.GetTemplateStauts(strTemplateName);

                            if (dsTemplateStatus.Tables.Count > 0 && dsTemplateStatus.Tables[0].Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dsTemplateStatus.Tables[0].Rows[0]["Status"]) == true)
                                {
                                    dsGatewayDetails = objsms.SelectGatewayDetails();
                                    if (dsGatewayDetails.Tables.Count > 0 && dsGatewayDetails.Tables[0].Rows.Count > 0)
                                    {
                                        strServiceUrl = Convert.ToString(dsGatewayDetails.Tables[0].Rows[0]["ServiceUrl"]);
                                        strDestinationKey = Convert.ToString(dsGatewayDetails.Tables[0].Rows[0]["DestinationKey"]);
                                        strMessageKey = Convert.ToString(dsGatewayDetails.Tables[0].Rows[0]["MessageKey"]);
                                        blnSendToEmp = Convert.ToBoolean(dsTemplateStatus.Tables[0].Rows[0]["ToEmployee"]);

                                        if (dtSanctionView.Rows.Count > 0)
                                        {
                                            strMobileNumber = Convert.ToString(dtSanctionView.Rows[0]["Mobile_Number"]);
                                            strEmployeeName = Convert.ToString(dtSanctionView.Rows[0]["Employee_FirstName"]);
                                        }

                                        DataSet dsReceivers = new DataSet();
                                        // The SMS date range uses the converted start and end
                                        // strings, with hours as the last value and no leave type.
                                        dsReceivers = objsms.GetReceiversDetails(strTemplateName, Employee_Code_Id, EmployeeName, startDate + " To " + endDate, "", Convert.ToString(NoOfHoursApplied));
                                        if (dsReceivers.Tables.Count > 0)
                                        {
                                            if (dsReceivers.Tables[1].Rows.Count > 0)
                                            {
                                                foreach (DataRow dr in dsReceivers.Tables[1].Rows)
                                                {
                                                    #region Available Receivers
                                                    if (Convert.ToString(dr["Mobile_Number"]) != "")
                                                    {
                                                        SendSMSNotificationsPermission(strServiceUrl, strDestinationKey, strMessageKey, Convert.ToString(dr["Receivers"]), Convert.ToString(dsReceivers.Tables[0].Rows[0]["Message"]), Convert.ToString(dr["Mobile_Number"]), Employee_Code_Id, strTemplateName, Convert.ToString(dr["SwipeCardNo"]));

                                                        if (blnSendToEmp && Convert.ToString(dr["SwipeCardNo"]) == Employee_Code_Id)
                                                        {
                                                            blnSendToEmp = false;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        objsms.InsertLogDetails(strTemplateName, Convert.ToString(dr["SwipeCardNo"]), Employee_Code_Id, false, Convert.ToString(dsReceivers.Tables[0].Rows[0]["Message"]), "Mobile Number is not configured in employee master");
                                                    }
                                                    #endregion
                                                }
                                            }
                                            else
                                            {
                                                objsms.InsertLogDetails(strTemplateName, "", Employee_Code_Id, false, Convert.ToString(dsReceivers.Tables[0].Rows[0]["Message"]), "Receivers are not having the configured usergroup");
                                            }
                                            if (blnSendToEmp)
                                            {
                                                if (strMobileNumber != string.Empty)
                                                {
                                                    SendSMSNotificationsPermission(strServiceUrl, strDestinationKey, strMessageKey, "", Convert.ToString(dsReceivers.Tables[0].Rows[0]["Message"]), Convert.ToString(strMobileNumber), Employee_Code_Id, strTemplateName, Convert.ToString(Employee_Code_Id));
                                                }
                                                else
                                                {
                                                    objsms.InsertLogDetails(strTemplateName, Convert.ToString(Employee_Code_Id), Employee_Code_Id, false, Convert.ToString(dsReceivers.Tables[0].Rows[0]["Message"]), "Mobile Number is not configured in employee master");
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

                        // Success here depends only on checkEmail; the hidden selection is cleared
                        // so a repeated postback does not resubmit it.
                        if (checkEmail == true)
                        {
                            hdnSelectRow.Value = "";
                            string strOnVal1 = string.Empty;
                            strOnVal1 = "<script language='javascript'>";
                            strOnVal1 += "alert('" + rm.GetString("Alert_PermissionApplicationsavedSanction", ci) + "');";
                            strOnVal1 += "location.replace('TA_UI_Transaction_Sanctions.aspx?Type=Permission');";
                            Session["SanctionSelected"] = "2";
                            strOnVal1 += "</script>";
                            Page.RegisterStartupScript("AlertPsaved36774", strOnVal1);
                        }
                        else
                        {
                            if (NotSendedEmployeeCodeId == "")
                            {
                                NotSendedEmployeeCodeId = Employee_Code_Id;
                            }
                            else
                            {
                                string[] result = NotSendedEmployeeCodeId.Split(',');
                                if (result.Length > 0)
                                {
                                    int ival = Array.IndexOf(result, Employee_Code_Id);
                                    if (ival <= -1)
                                    {
                                        NotSendedEmployeeCodeId = NotSendedEmployeeCodeId + ',' + Employee_Code_Id;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }

            // Failed ids are reported under a different key than the per-row success alert, so
            // both alerts can appear in one request.
            if (NotSendedEmployeeCodeId != "")
            {
                hdnSelectRow.Value = "";
                string strOnVal2 = string.Empty;
                strOnVal2 = "<script language='javascript'>";
                strOnVal2 += "alert('" + rm.GetString("Alert_PermissionApplicationsavedEmailnotsent_BulkSanction", ci) + NotSendedEmployeeCodeId + "');";
                Session["SanctionSelected"] = "2";
                strOnVal2 += "location.replace('TA_UI_Transaction_Sanctions.aspx?Type=Permission');";
                strOnVal2 += "</script>";
                Page.RegisterStartupScript("AlertPAdd3674", strOnVal2);
            }
        }
        else
        {
            // The empty-selection alert reuses the key the failure alert uses; only one of the two
            // can apply in a request.
            string strOnVal1 = string.Empty;
            strOnVal1 = "<script language='javascript'>";
            strOnVal1 += "alert('" + rm.GetString("Alert_SelectAnyOneApplication", ci) + "');";
            strOnVal1 += "</script>";
            Page.RegisterStartupScript("AlertPAdd3674", strOnVal1);
        }
    }
    /// <summary>
    /// Saves each selected on-duty entry. The entry and its employee's details are loaded, the next
    /// status is decided by the shared role rules, and UpdatedManualTimeEntryStatus writes it; mail
    /// and SMS go out only when the status actually changed. The success alert depends on
    /// InsertCount, which counts rows updated even when their status stayed the same.
    /// </summary>
    protected void btnSaveOndutySanction_Click(object sender, EventArgs e)
    {
        string strOnLoad = "";
        cls_Common ObjcommonClass = new cls_Common();
        DataTable dtManul = new DataTable();
        DataSet ds = new DataSet();
        if (hdnSelectRow.Value != "")
        {
            string strStatusOnLoad = "";
            chkBoxIDs = objLeave.commaStringToArray(hdnSelectRow.Value);

            for (int i = 0; i < chkBoxIDs.Length; i++)
            {
                // The id is kept in the page field because UpdatedManualTimeEntryStatus and
                // SendMailOnduty read it from there.
                gintManualTimeEntryId = Convert.ToInt32(chkBoxIDs[i]);
                ViewState["Permission_Id"] = gintManualTimeEntryId;


                // Rows[0] throws if the id no longer exists.
                ds = objManualEntryEventData.SelectODEntryById(gintManualTimeEntryId);
                dtManul = ds.Tables[0];
                int intEmpID = Convert.ToInt32(ds.Tables[0].Rows[0]["Employee_Id"]);
                // Both the working status and strStatusOnLoad start from the stored value;
                // comparing them later decides whether anything is sent.
                Status = strStatusOnLoad = Convert.ToString(ds.Tables[0].Rows[0]["Onduty_Status"]);
                strReason = Convert.ToString(ds.Tables[0].Rows[0]["Onduty_Reason"]);
                int intlevelid = 0;

                string strStatus = "";
                // UpdatedManualTimeEntryStatus reads this table and then clears it, so it is set
                // afresh on every loop pass.
                Session["dtSanctionView"] = dtManul;
                // Unlike the leave and permission handlers, the authorities are looked up by
                // employee id rather than application id.
                ds_ReportingToSanctionAuthorityList = objLeaveApplicationEventData.GetReportingToSanctionAuthorityforID(intEmpID);

                if (Convert.ToString(Session["UserGroupName"]) != "SuperAdmin")
                {
                    if (ds_ReportingToSanctionAuthorityList.Tables.Count > 0)
                    {
                        if (ds_ReportingToSanctionAuthorityList.Tables[0].Rows.Count > 0)
                        {

                            if (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Reporting_To"]) && (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Leave_Sanc_Authority"])))
                            {
                                Status = "Approved";
                            }
                            else if (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Reporting_To"]))
                            {
                                Status = "Forwarded";
                            }
                            else if (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Leave_Sanc_Authority"]))
                            {
                                Status = "Approved";
                            }
                        }
                    }
                }
                else
                {
                    if (Status == "Forwarded")
                    {
                        if (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Reporting_To"]))
                        {
                        }
                        Status = "Approved";
                    }
                    if (Status == "Pending")
                    {
                        Status = "Forwarded";
                    }
                }


                string strOndutyID = dtManul.Rows[0]["Employee_Code_Id"].ToString();

                DataSet dsEmployee = new DataSet();
                // Names, code, level and the three addresses come from the employee record; when
                // it has no row these fields keep values from an earlier row and the level id
                // stays 0.
                dsEmployee = objLeaveApplicationEventData.GetEmployeeDetails(Convert.ToInt32(intEmpID));
                if (dsEmployee.Tables[0].Rows.Count > 0)
                {

                    strEmpFirstName = Convert.ToString(dsEmployee.Tables[0].Rows[0]["Employee_FirstName"]);
                    strEmpLastName = Convert.ToString(dsEmployee.Tables[0].Rows[0]["Employee_LastName"]);
                    strEmployeeCodeId = Convert.ToString(dsEmployee.Tables[0].Rows[0]["Employee_Code_Id"]);
                    strEmployeeName = strEmpFirstName + " " + strEmpLastName;
                    strlevelName = Convert.ToString(dsEmployee.Tables[0].Rows[0]["levelName"]);
                    strEmployeeEmailId = Convert.ToString(dsEmployee.Tables[0].Rows[0]["EmailID"]);
                    strEmailIdSanctioningAuthority = Convert.ToString(dsEmployee.Tables[0].Rows[0]["ApprovalAuthorityEmailID"]);
                    strEmailIdReportingTo = Convert.ToString(dsEmployee.Tables[0].Rows[0]["ReportingToEmailID"]);
                    intlevelid = Convert.ToInt32(dsEmployee.Tables[0].Rows[0]["LevelID"]);
                }
                // The update runs even when the status has not changed; for example, a
                // non-SuperAdmin user who is neither authority rewrites the stored status, still
                // counts toward InsertCount and gets the success alert, but triggers no mail or
                // SMS.
                UpdatedManualTimeEntryStatus(Status);



                if (strStatusOnLoad != Status)
                {
                    // The mail call also sets TimeFormatMail, which the SMS range text below
                    // formats with.
                    SendMailOnduty(Convert.ToInt32(gintManualTimeEntryId), intlevelid, strEmployeeEmailId, strEmailIdReportingTo, strEmailIdSanctioningAuthority, dtManul.Rows[0]["Onduty_FromDate"].ToString(), dtManul.Rows[0]["Onduty_FromTime"].ToString(), dtManul.Rows[0]["Onduty_ToDate"].ToString(), dtManul.Rows[0]["Onduty_ToTime"].ToString(), dtManul.Rows[0]["Onduty_EntryDate"].ToString(), strEmployeeName, strEmployeeCodeId, strReason, strlevelName, Status);
                    try
                    {
                        DataSet dsGatewayDetails = new DataSet();
                        DataSet dsTemplateStatus = new DataSet();

                        string strDestinationKey = string.Empty;
                        string strMessageKey = string.Empty;
                        string strServiceUrl = string.Empty;
                        string strSMSTemplate = string.Empty;
                        string strTemplateName = string.Empty;
                        string strMobileNumber = string.Empty;
                        bool blnSendToEmp = false;

                        if (Status == "Pending")
                        {
                            strTemplateName = "OnDuty - Apply";
                        }
                        else if (Status == "Forwarded")
                        {
                            strTemplateName = "OnDuty - Forward";
                        }
                        else if (Status == "Approved")
                        {
                            strTemplateName = "OnDuty - Approved";
                        }
                        else if (Status == "Rejected")
                        {
                            strTemplateName = "OnDuty - Rejected";
                        }

                        // check SMS Template enable or Not
                        dsTemplateStatus = objsms.GetTemplateStauts(strTemplateName);
                        if (dsTemplateStatus.Tables.Count > 0 && dsTemplateStatus.Tables[0].Rows.Count > 0 && Convert.ToBoolean(dsTemplateStatus.Tables[0].Rows[0]["Status"]) == true)
                        {
                            dsGatewayDetails = objsms.SelectGatewayDetails();
                            if (dsGatewayDetails.Tables.Count > 0 && dsGatewayDetails.Tables[0].Rows.Count > 0)
                            {
                                strServiceUrl = Convert.ToString(dsGatewayDetails.Tables[0].Rows[0]["ServiceUrl"]);
                                strDestinationKey = Convert.ToString(dsGatewayDetails.Tables[0].Rows[0]["DestinationKey"]);
                                strMessageKey = Convert.ToString(dsGatewayDetails.Tables[0].Rows[0]["MessageKey"]);
                                blnSendToEmp = Convert.ToBoolean(dsTemplateStatus.Tables[0].Rows[0]["ToEmployee"]);
                                // The applicant's mobile number comes from the employee record
                                // rather than the on-duty row.
                                if (dsEmployee.Tables.Count > 0 && dsEmployee.Tables[0].Rows.Count > 0)
                                {
                                    strMobileNumber = Convert.ToString(dsEmployee.Tables[0].Rows[0]["Mobile_Number"]);
                                }

                                DataSet dsReceivers = new DataSet();
                                // The range text joins each stored date with its time formatted in
                                // TimeFormatMail; the type and count values are empty for on-duty.
                                dsReceivers = objsms.GetReceiversDetails(strTemplateName, strEmployeeCodeId, strEmpFirstName, Convert.ToString(dtManul.Rows[0]["Onduty_FromDate"]) + " " + Convert.ToDateTime(dtManul.Rows[0]["Onduty_FromTime"]).ToString(TimeFormatMail) + " To " + Convert.ToString(dtManul.Rows[0]["Onduty_ToDate"]) + " " + Convert.ToDateTime(dtManul.Rows[0]["Onduty_ToTime"].ToString()).ToString(TimeFormatMail), "", Convert.ToString(""));
                                if (dsReceivers.Tables.Count > 0)
                                {
                                    if (dsReceivers.Tables[1].Rows.Count > 0)
                                    {
                                        foreach (DataRow dr in dsReceivers.Tables[1].Rows)
                                        {
                                            #region Available Receivers
                                            if (Convert.ToString(dr["Mobile_Number"]) != "")
                                            {
                                                SendSMSNotificationsOnduty(strServiceUrl, strDestinationKey, strMessageKey, Convert.ToString(dr["Receivers"]), Convert.ToString(dsReceivers.Tables[0].Rows[0]["Message"]), Convert.ToString(dr["Mobile_Number"]), strEmployeeCodeId, strTemplateName, Convert.ToString(dr["SwipeCardNo"]));

                                                if (blnSendToEmp && Convert.ToString(dr["SwipeCardNo"]) == strEmployeeCodeId)
                                                {
                                                    blnSendToEmp = false;
                                                }
                                            }
                                            else
                                            {
                                                objsms.InsertLogDetails(strTemplateName, Convert.ToString(dr["SwipeCardNo"]), strEmployeeCodeId, false, Convert.ToString(dsReceivers.Tables[0].Rows[0]["Message"]), "Mobile Number is not configured in employee master");
                                            }
                                            #endregion
                                        }
                                    }
                                    else
                                    {
                                        objsms.InsertLogDetails(strTemplateName, "", strEmployeeCodeId, false, Convert.ToString(dsReceivers.Tables[0].Rows[0]["Message"]), "Receivers are not having the configured usergroup");
                                    }

                                    if (blnSendToEmp)
                                    {
                                        if (strMobileNumber != string.Empty)
                                        {
                                            SendSMSNotificationsOnduty(strServiceUrl, strDestinationKey, strMessageKey, "", Convert.ToString(dsReceivers.Tables[0].Rows[0]["Message"]), Convert.ToString(strMobileNumber), strEmployeeCodeId, strTemplateName, Convert.ToString(strEmployeeCodeId));
                                        }
                                        else
                                        {
                                            objsms.InsertLogDetails(strTemplateName, Convert.ToString(strEmployeeCodeId), strEmployeeCodeId, false, Convert.ToString(dsReceivers.Tables[0].Rows[0]["Message"]), "Mobile Number is not configured in employee master");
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

                }
            }


            // No alert is shown when no row was updated; email or SMS failures for on-duty never
            // appear in it.
            if (InsertCount > 0)
            {
                Session["dtSanctionView"] = null;
                string strOnLoad1;
                strOnLoad1 = "<script language=\"javascript\">";
                strOnLoad1 += "alert('" + rm.GetString("Alert_OndutyApplicationsavedSanction", ci) + "');location.replace('TA_UI_Transaction_Sanctions.aspx?Type=Onduty');";

                Session["SanctionSelected"] = "3";
                strOnLoad1 += "</script>";
                Page.RegisterStartupScript("alert", strOnLoad1);
            }
        }
        else
        {
            // ScriptManager wraps this script in tags itself because the last argument is true.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Alert", "alert('" + rm.GetString("Alert_Selectanyentrytochangestatus", ci) + "');", true);
        }
    }

    /// <summary>
    /// Row formatter for a standard GridView binding: rewrites the applied date in Label1 with the
    /// session date format and the duration in Label3. Splitting on the characters of " - " treats
    /// each space and hyphen as a separator, so "A - B" becomes ["A","","","B"] and temp[3] is the
    /// end date; dates that themselves contain a space or hyphen shift these positions.
    /// </summary>
    protected void gdLeaveSanctionView_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            Label lblLeaveDt = (Label)e.Row.Cells[1].FindControl("Label1");
            DateTime dLeaveDate = Convert.ToDateTime(lblLeaveDt.Text);
            string strLeaveDt = dLeaveDate.ToString(Session["MDateFormat"].ToString());
            lblLeaveDt.Text = strLeaveDt;

            // Adding the label to the cell's Controls moves it out of its current parent into that
            // cell.
            e.Row.Cells[1].Controls.Add(lblLeaveDt);

            Label lblLeaveFromTo = (Label)e.Row.Cells[1].FindControl("Label3");

            string[] temp = lblLeaveFromTo.Text.Split(" - ".ToCharArray());
            DateTime dLeaveFromDate = Convert.ToDateTime(temp[0]);
            string strLeaveFromDate = dLeaveFromDate.ToString(Session["MDateFormat"].ToString());
            string strLeaveToDate = Convert.ToDateTime(temp[3]).ToString(Session["MDateFormat"].ToString());
            lblLeaveFromTo.Text = strLeaveFromDate + " - " + strLeaveToDate;

            e.Row.Cells[2].Controls.Add(lblLeaveFromTo);
            Label lblLeaveStatus = (Label)e.Row.Cells[1].FindControl("Label1");
            // English status values are replaced with localized captions; any other text is left
            // unchanged.
            if (lblLeaveStatus.Text == "Approved")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Approved", ci);
            }
            else if (lblLeaveStatus.Text == "Forwarded")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Forwarded", ci);
            }
            else if (lblLeaveStatus.Text == "Pending")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Pending", ci);
            }
            else if (lblLeaveStatus.Text == "Rejected")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Rejected", ci);
            }
        }
    }
    /// <summary>
    /// Paging rebinds from the table kept in Session["DataLeaveSanction"] instead of querying
    /// again.
    /// </summary>
    protected void gdLeaveSanctionView_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gdLeaveSanctionView.PageIndex = e.NewPageIndex;
        gdLeaveSanctionView.DataSource = Session["DataLeaveSanction"];
        gdLeaveSanctionView.DataBind();
    }
    /// <summary>
    /// Sorts the session copy of the leave table through a DataView using "column Asc" or "column
    /// Desc" and rebinds the plain leave grid.
    /// </summary>
    public void SortGrid(string SortColumn, string SortOrder)
    {

        DataTable dsSortGrid = new DataTable();
        DataView myDataView = new DataView();

        dsSortGrid = (DataTable)Session["DataLeaveSanction"];
        myDataView.Table = dsSortGrid;

        myDataView.Sort = SortColumn + " " + SortOrder;
        gdLeaveSanctionView.DataSource = myDataView;
        gdLeaveSanctionView.DataBind();


    }
    /// <summary>
    /// Each header click flips the shared order: empty goes to Asc, Asc to Desc, anything else back
    /// to Asc. The bulk leave grid uses the same session key, so sorting one grid changes the next
    /// order of the other.
    /// </summary>
    protected void gdLeaveSanctionView_Sorting(object sender, GridViewSortEventArgs e)
    {
        ViewState["SortExpression"] = e.SortExpression;



        if (Convert.ToString(Session["SortOrderLeaveSanction"]) == string.Empty)
            Session["SortOrderLeaveSanction"] = "Asc";
        else if (Convert.ToString(Session["SortOrderLeaveSanction"]) == "Asc")
            Session["SortOrderLeaveSanction"] = "Desc";
        else
            Session["SortOrderLeaveSanction"] = "Asc";

        SortGrid(e.SortExpression, Convert.ToString(this.Session["SortOrderLeaveSanction"]));


    }
    /// <summary>
    /// Reapplies the last sort after a page change so the new page stays in the chosen order; a
    /// grid never sorted is left alone.
    /// </summary>
    protected void gdLeaveSanctionView_PageIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (ViewState["SortExpression"] != null)
            {
                string strSortExpression = Convert.ToString(this.ViewState["SortExpression"]);
                string strSortOrder = Convert.ToString(Session["SortOrderLeaveSanction"]);
                SortGrid(strSortExpression, strSortOrder);
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    /// <summary>
    /// DevExpress row handler for the plain leave grid. For each data row it rebuilds rm and ci
    /// from session, reruns LoadStrings, then rewrites the applied date and the duration found in
    /// the row's template labels with the session date format; the duration split works as in the
    /// RowDataBound handler.
    /// </summary>
    protected void gdLeaveSanctionView_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
    {
        if (e.RowType == DevExpress.Web.GridViewRowType.Data)
        {
            source_Language = Convert.ToString(Session["Session_ActiveLanguage"]);
            rm = new ResourceManager(source_Language, Assembly.Load("App_GlobalResources"));
            ci = Thread.CurrentThread.CurrentCulture;

            LoadStrings(ci);

            // FindRowCellTemplateControl locates the label by visible row index across all
            // template cells, since no column is passed.
            Label lblLeaveDt = (Label)gdLeaveSanctionView.FindRowCellTemplateControl(e.VisibleIndex, null, "Label1");
            DateTime dLeaveDate = Convert.ToDateTime(lblLeaveDt.Text);
            string strLeaveDt = dLeaveDate.ToString(Session["MDateFormat"].ToString());
            lblLeaveDt.Text = strLeaveDt;

            e.Row.Cells[1].Controls.Add(lblLeaveDt);

            Label lblLeaveFromTo = (Label)gdLeaveSanctionView.FindRowCellTemplateControl(e.VisibleIndex, null, "Label3");

            string[] temp = lblLeaveFromTo.Text.Split(" - ".ToCharArray());
            DateTime dLeaveFromDate = Convert.ToDateTime(temp[0]);
            string strLeaveFromDate = dLeaveFromDate.ToString(Session["MDateFormat"].ToString());
            string strLeaveToDate = Convert.ToDateTime(temp[3]).ToString(Session["MDateFormat"].ToString());
            lblLeaveFromTo.Text = strLeaveFromDate + " - " + strLeaveToDate;

            e.Row.Cells[2].Controls.Add(lblLeaveFromTo);
            Label lblLeaveStatus = (Label)e.Row.Cells[1].FindControl("Label1");
            if (lblLeaveStatus.Text == "Approved")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Approved", ci);
            }
            else if (lblLeaveStatus.Text == "Forwarded")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Forwarded", ci);
            }
            else if (lblLeaveStatus.Text == "Pending")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Pending", ci);
            }
            else if (lblLeaveStatus.Text == "Rejected")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Rejected", ci);
            }
        }

    }
    #endregion

    //Bulk Approval

    public void SortGridBulk(string SortColumn, string SortOrder)
    {

        // Sorts the session copy of the bulk leave table and rebinds the bulk grid, using the same
        // "column order" sort string as SortGrid.
        DataTable dsSortGrid = new DataTable();
        DataView myDataView = new DataView();

        dsSortGrid = (DataTable)Session["DataLeaveSanctionBulk"];
        myDataView.Table = dsSortGrid;

        myDataView.Sort = SortColumn + " " + SortOrder;
        gdLeaveSanctionViewBulk.DataSource = myDataView;
        gdLeaveSanctionViewBulk.DataBind();


    }

    #region Bulk Approval
    /// <summary>
    /// Reapplies the stored sort after paging, using the expression and order shared with the plain
    /// leave grid.
    /// </summary>
    protected void gdLeaveSanctionViewBulk_PageIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (ViewState["SortExpression"] != null)
            {
                string strSortExpression = Convert.ToString(this.ViewState["SortExpression"]);
                string strSortOrder = Convert.ToString(Session["SortOrderLeaveSanction"]);
                SortGridBulk(strSortExpression, strSortOrder);
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }


    /// <summary>
    /// Same formatting as the plain leave row handler, but the status is read from Label2 and the
    /// labels stay where they are.
    /// </summary>
    protected void gdLeaveSanctionViewBulk_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            Label lblLeaveDt = (Label)e.Row.Cells[1].FindControl("Label1");
            DateTime dLeaveDate = Convert.ToDateTime(lblLeaveDt.Text);
            string strLeaveDt = dLeaveDate.ToString(Convert.ToString(Session["MDateFormat"]));
            lblLeaveDt.Text = strLeaveDt;

            Label lblLeaveFromTo = (Label)e.Row.Cells[1].FindControl("Label3");

            string[] temp = lblLeaveFromTo.Text.Split(" - ".ToCharArray());
            DateTime dLeaveFromDate = Convert.ToDateTime(temp[0]);
            string strLeaveFromDate = dLeaveFromDate.ToString(Convert.ToString(Session["MDateFormat"]));
            string strLeaveToDate = Convert.ToDateTime(temp[3]).ToString(Convert.ToString(Session["MDateFormat"]));
            lblLeaveFromTo.Text = strLeaveFromDate + " - " + strLeaveToDate;

            Label lblLeaveStatus = (Label)e.Row.Cells[1].FindControl("Label2");
            if (lblLeaveStatus.Text == "Approved")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Approved", ci);
            }
            else if (lblLeaveStatus.Text == "Forwarded")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Forwarded", ci);
            }
            else if (lblLeaveStatus.Text == "Pending")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Pending", ci);
            }
            else if (lblLeaveStatus.Text == "Rejected")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Rejected", ci);
            }
        }
    }
    /// <summary>
    /// Toggles the same Session["SortOrderLeaveSanction"] value the plain grid uses, then sorts the
    /// bulk table.
    /// </summary>
    protected void gdLeaveSanctionViewBulk_Sorting(object sender, GridViewSortEventArgs e)
    {
        ViewState["SortExpression"] = e.SortExpression;



        if (Convert.ToString(Session["SortOrderLeaveSanction"]) == string.Empty)
            Session["SortOrderLeaveSanction"] = "Asc";
        else if (Convert.ToString(Session["SortOrderLeaveSanction"]) == "Asc")
            Session["SortOrderLeaveSanction"] = "Desc";
        else
            Session["SortOrderLeaveSanction"] = "Asc";

        SortGridBulk(e.SortExpression, Convert.ToString(this.Session["SortOrderLeaveSanction"]));


    }
    /// <summary>
    /// For each data row of the bulk leave grid it writes the formatted applied date into cell 3
    /// and the reformatted Duration field into cell 4 as plain text, then localizes the status
    /// label. The Duration text must split into at least four parts in the "A - B" shape, or
    /// temp[3] throws.
    /// </summary>
    protected void gdLeaveSanctionViewBulk_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
    {
        if (e.RowType == DevExpress.Web.GridViewRowType.Data)
        {

            source_Language = Convert.ToString(Session["Session_ActiveLanguage"]);
            rm = new ResourceManager(source_Language, Assembly.Load("App_GlobalResources"));
            ci = Thread.CurrentThread.CurrentCulture;

            Label lblLeaveDt = (Label)gdLeaveSanctionViewBulk.FindRowCellTemplateControl(e.VisibleIndex, null, "Label1");
            DateTime dLeaveDate = Convert.ToDateTime(lblLeaveDt.Text);
            string strLeaveDt = dLeaveDate.ToString(Convert.ToString(Session["MDateFormat"]));
            e.Row.Cells[3].Text = strLeaveDt;

            string strLeaveFromTo = Convert.ToString(e.GetValue("Duration"));

            string[] temp = strLeaveFromTo.Split(" - ".ToCharArray());
            DateTime dLeaveFromDate = Convert.ToDateTime(temp[0]);
            string strLeaveFromDate = dLeaveFromDate.ToString(Convert.ToString(Session["MDateFormat"]));
            string strLeaveToDate = Convert.ToDateTime(temp[3]).ToString(Convert.ToString(Session["MDateFormat"]));
            strLeaveFromTo = strLeaveFromDate + " - " + strLeaveToDate;

            e.Row.Cells[4].Text = strLeaveFromTo;

            Label lblLeaveStatus = (Label)gdLeaveSanctionViewBulk.FindRowCellTemplateControl(e.VisibleIndex, null, "Label2");
            if (lblLeaveStatus.Text == "Approved")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Approved", ci);
            }
            else if (lblLeaveStatus.Text == "Forwarded")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Forwarded", ci);
            }
            else if (lblLeaveStatus.Text == "Pending")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Pending", ci);
            }
            else if (lblLeaveStatus.Text == "Rejected")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Rejected", ci);
            }
        }

    }
    #endregion





    //--------------------------End Leave Sanaction------------------------------------
    //----------------------Start Permission Sanction----------------------------------

    public void SortGridPermission(string SortColumn, string SortOrder)
    {

        // Sorts the table kept in Session["DataPermissionSanction"] and rebinds the plain
        // permission grid.
        DataTable dsSortGrid = new DataTable();
        DataView myDataView = new DataView();

        dsSortGrid = (DataTable)Session["DataPermissionSanction"];
        myDataView.Table = dsSortGrid;

        myDataView.Sort = SortColumn + " " + SortOrder;
        gdPermissionSanctionView.DataSource = myDataView;
        gdPermissionSanctionView.DataBind();


    }
    /// <summary>
    /// Paging rebinds from the stored permission table instead of querying again.
    /// </summary>
    protected void gdPermissionSanctionView_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gdPermissionSanctionView.PageIndex = e.NewPageIndex;
        gdPermissionSanctionView.DataSource = Session["DataPermissionSanction"];
        gdPermissionSanctionView.DataBind();
    }
    /// <summary>
    /// Permission grids use their own Session["SortOrder"] key, toggled the same way as the leave
    /// key.
    /// </summary>
    protected void gdPermissionSanctionView_Sorting(object sender, GridViewSortEventArgs e)
    {

        this.ViewState["SortExpression"] = e.SortExpression;
        if (Convert.ToString(Session["SortOrder"]) == string.Empty)
            Session["SortOrder"] = "Asc";
        else if (Convert.ToString(Session["SortOrder"]) == "Asc")
            Session["SortOrder"] = "Desc";
        else
            Session["SortOrder"] = "Asc";

        SortGridPermission(e.SortExpression, Convert.ToString(this.Session["SortOrder"]));


    }
    /// <summary>
    /// For each data row of the plain permission grid it writes "start date and time To end time"
    /// into cell 3. The start uses the session date and time formats, while the end uses
    /// ToShortTimeString and so follows the thread culture.
    /// </summary>
    protected void gdPermissionSanctionView_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
    {
        if (e.RowType == DevExpress.Web.GridViewRowType.Data)
        {

            source_Language = Convert.ToString(Session["Session_ActiveLanguage"]);
            rm = new ResourceManager(source_Language, Assembly.Load("App_GlobalResources"));
            ci = Thread.CurrentThread.CurrentCulture;

            string PermissionAppliedDate = Convert.ToString(e.GetValue("Permission_AppliedDate"));
            string startTime = Convert.ToString(e.GetValue("Permission_FromTime"));
            string endTime = Convert.ToString(e.GetValue("Permission_ToTime"));

            DateTime dEndTime = DateTime.Parse(endTime);
            string strendTime = dEndTime.ToShortTimeString();

            DateTime dStartTime = DateTime.Parse(startTime);
            string strTime = dStartTime.ToString(Session["MDateFormat"].ToString()) + "&nbsp;" + DateTime.Parse(startTime).ToString(Session["MTimeFormat"].ToString());
            e.Row.Cells[3].Text = strTime + " To " + strendTime;


            Label lblLeaveStatus = (Label)gdPermissionSanctionView.FindRowCellTemplateControl(e.VisibleIndex, null, "lblPermissionStatus");
            if (lblLeaveStatus.Text == "Approved")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Approved", ci);
            }
            else if (lblLeaveStatus.Text == "Forwarded")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Forwarded", ci);
            }
            else if (lblLeaveStatus.Text == "Pending")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Pending", ci);
            }
            else if (lblLeaveStatus.Text == "Rejected")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Rejected", ci);
            }
        }
    }
    protected void gdPermissionSanctionView_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {

            Label lblDuration = (Label)e.Row.FindControl("lbl_Duration");
            Label lblPermissionAppliedDate = (Label)e.Row.FindControl("PermissionAppliedDate");
            Label lblstartTime = (Label)e.Row.FindControl("Lbl_FromTime");
            Label lblendTime = (Label)e.Row.FindControl("Lbl_EndTime");
            DateTime dEndTime = DateTime.Parse(lblendTime.Text);
            string strendTime = dEndTime.ToShortTimeString();
            DateTime dStartTime = DateTime.Parse(lblstartTime.Text);
            string d = dStartTime.ToString(Session["MDateFormat"].ToString()) + "&nbsp;&nbsp;&nbsp;" + DateTime.Parse(lblstartTime.Text).ToString(Session["MTimeFormat"].ToString());
            lblDuration.Text = d + " To " + strendTime;

            string PermissionDate = Convert.ToDateTime(lblPermissionAppliedDate.Text).ToString(Session["MDateFormat"].ToString());
            lblPermissionAppliedDate.Text = PermissionDate;
            e.Row.Cells[2].Controls.Add(lblPermissionAppliedDate);

            Label lblLeaveStatus = (Label)e.Row.FindControl("lblPermissionStatus");
            if (lblLeaveStatus.Text == "Approved")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Approved", ci);
            }
            else if (lblLeaveStatus.Text == "Forwarded")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Forwarded", ci);
            }
            else if (lblLeaveStatus.Text == "Pending")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Pending", ci);
            }
            else if (lblLeaveStatus.Text == "Rejected")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Rejected", ci);
            }


        }
    }
    /// <summary>
    /// Reapplies the stored permission sort after a page change.
    /// </summary>
    protected void gdPermissionSanctionView_PageIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (ViewState["SortExpression"] != null)
            {
                string strSortExpression = Convert.ToString(this.ViewState["SortExpression"]);
                string strSortOrder = Convert.ToString(Session["SortOrder"]);
                SortGridPermission(strSortExpression, strSortOrder);
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    //----------------------End Permission Sanction------------------------------

    //---------------------Start Permission Sanction Bulk------------------------
    public void SortGridPermissionBulk(string SortColumn, string SortOrder)
    {

        // Unlike the other sort helpers, this one reads its table from
        // ViewState["DataPermissionSanctionBulk"], not from session.
        DataTable dsSortGrid = new DataTable();
        DataView myDataView = new DataView();

        dsSortGrid = (DataTable)this.ViewState["DataPermissionSanctionBulk"];
        myDataView.Table = dsSortGrid;

        myDataView.Sort = SortColumn + " " + SortOrder;
        gdPermissionSanctionViewBulk.DataSource = myDataView;
        gdPermissionSanctionViewBulk.DataBind();


    }
    /// <summary>
    /// Reapplies the permission sort to the bulk grid after paging, using the same session order as
    /// the plain grid.
    /// </summary>
    protected void gdPermissionSanctionViewBulk_PageIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (ViewState["SortExpression"] != null)
            {
                string strSortExpression = Convert.ToString(this.ViewState["SortExpression"]);
                string strSortOrder = Convert.ToString(Session["SortOrder"]);
                SortGridPermissionBulk(strSortExpression, strSortOrder);
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    /// <summary>
    /// Shares Session["SortOrder"] with the plain permission grid, so sorting either one flips the
    /// next order for both.
    /// </summary>
    protected void gdPermissionSanctionViewBulk_Sorting(object sender, GridViewSortEventArgs e)
    {
        this.ViewState["SortExpression"] = e.SortExpression;



        if (Convert.ToString(Session["SortOrder"]) == string.Empty)
            Session["SortOrder"] = "Asc";
        else if (Convert.ToString(Session["SortOrder"]) == "Asc")
            Session["SortOrder"] = "Desc";
        else
            Session["SortOrder"] = "Asc";

        SortGridPermissionBulk(e.SortExpression, Convert.ToString(this.Session["SortOrder"]));


    }

    /// <summary>
    /// For each data row of the bulk permission grid it writes the range into cell 4. Both ends use
    /// Session["MTimeFormat"], unlike the plain grid, which formats the end time with the thread
    /// culture.
    /// </summary>
    protected void gdPermissionSanctionViewBulk_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
    {
        if (e.RowType == DevExpress.Web.GridViewRowType.Data)
        {


            source_Language = Convert.ToString(Session["Session_ActiveLanguage"]);
            rm = new ResourceManager(source_Language, Assembly.Load("App_GlobalResources"));
            ci = Thread.CurrentThread.CurrentCulture;

            string PermissionAppliedDate = Convert.ToString(e.GetValue("Permission_AppliedDate"));

            string startTime = e.GetValue("Permission_FromTime").ToString();
            string endTime = e.GetValue("Permission_ToTime").ToString();

            DateTime dEndTime = DateTime.Parse(endTime);
            string strendTime = dEndTime.ToString(Session["MTimeFormat"].ToString());

            DateTime dStartTime = DateTime.Parse(startTime);
            string strTime = dStartTime.ToString(Session["MDateFormat"].ToString()) + "&nbsp;" + DateTime.Parse(startTime).ToString(Session["MTimeFormat"].ToString());
            e.Row.Cells[4].Text = strTime + " To " + strendTime;

            Label lblLeaveStatus = (Label)gdPermissionSanctionViewBulk.FindRowCellTemplateControl(e.VisibleIndex, null, "lblPermissionStatus");
            if (lblLeaveStatus.Text == "Approved")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Approved", ci);
            }
            else if (lblLeaveStatus.Text == "Forwarded")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Forwarded", ci);
            }
            else if (lblLeaveStatus.Text == "Pending")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Pending", ci);
            }
            else if (lblLeaveStatus.Text == "Rejected")
            {
                lblLeaveStatus.Text = rm.GetString("Sanction_Rejected", ci);
            }
        }
    }
    //---------------------End Permission Sanction Bulk----------------------------

}
