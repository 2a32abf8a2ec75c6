/*
 * Shows one leave application read-only and lets a user delete it, adjusting the leave balance and
 * emailing the reporting manager when the deletion succeeds. Page_Load rebuilds the per-request
 * resources, checks rights and session, and reads the application id from the query string; on
 * first load, ViewDetails and GetEmployeeName fill the labels. Fields are reset on every request,
 * so ViewDetails copies the values the delete path needs into ViewState. btn_Delete_Click works
 * out an approval status, deletes the record, and then calls YearClosureUpdate and
 * MailToReportingTo, which passes label texts to SendMail.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Resources;
using System.Globalization;
using System.Net.Mail;
using System.Net.Mime;
using System.Web.SessionState;
public partial class Transactions_TA_UI_Transactions_LeaveApplicationView : Base.BasePage, System.Web.SessionState.IRequiresSessionState
{

    /// <summary>
    /// Resource lookup and culture used for every visible string; rebuilt in Page_Load on each
    /// request before any click handler reads them.
    /// </summary>
    ResourceManager rm = null;
    CultureInfo ci = null;

    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    DataSet ds_Checkuser = new DataSet();
    cls_Common objcls_Common = new cls_Common();

    LeaveApplicationEventData objLeaveApplicationEventData = new LeaveApplicationEventData();
    EmployeeEventData objEmployeeEventData = new EmployeeEventData();
    PermissionEventData objPermissionEventData = new PermissionEventData();
    DataSet ds_LeaveType = new DataSet();
    DataSet ds_PermissionApplication = new DataSet();
    DataSet ds_RemainingDays = new DataSet();
    DataSet ds_HoursAlreadyTaken = new DataSet();
    DataSet ds_CheckLeaveApplication = new DataSet();
    DataSet ds_MaxNoOfHours = new DataSet();
    DataSet dsEmailIdOfSanctionAuthority = new DataSet();
    DataSet ds_EmailIdOfReportingTo = new DataSet();
    DataSet ds_EmployeeDetails = new DataSet();
    

    /// <summary>
    /// Parsed from the LeaveApplication_Id query value on every request, so it is available on
    /// postbacks too.
    /// </summary>
    int iLeaveApplication_Id;
    /// <summary>
    /// Set only by ViewDetails, so it holds the employee only on first load; postback code reads
    /// ViewState["iEmployeeID"] instead.
    /// </summary>
    int iEmployeeID;
    int YearSettingID;
    /// <summary>
    /// Cleared by SendMail when building credentials or sending the mail fails.
    /// </summary>
    bool blnCheckEmail = true;
    string strReason = string.Empty;
    string strStatusType = string.Empty;

    string strEmailIdReportingTo;
    string gstrDateFormat;
    string gstrTimeFormat;
    string strlevelName;
    /// <summary>
    /// Order matters: resources are loaded before LoadStrings, loadcss and the alert script use
    /// them, and rights are checked before the record is read.
    /// </summary>
    protected override void Page_Load(object sender, EventArgs e)
    {

        //--------------------------------For Back to Summary page----------------
        if (Request.UrlReferrer != null)
        {
            Request.UrlReferrer.ToString();
        }
        else
        {
            // Opening the page with no referrer, such as by typing its address, sends the user
            // back to the leave application list.
            Response.Redirect("TA_UI_Transactions_LeaveApplication.aspx");
        }
        //------------------------------------------------------------------------
        base.Page_Load(sender,e);
        //------------------Option-----------------

        string strAppPath = Convert.ToString(Session["Session_ActiveLanguage"]);

        // The resource base name comes from the session language, so the page's text follows the
        // user's chosen language rather than only the thread culture.
        rm = new System.Resources.ResourceManager(strAppPath, System.Reflection.Assembly.Load("App_GlobalResources"));
        ci = System.Threading.Thread.CurrentThread.CurrentCulture;
        LoadStrings(ci);

        loadcss();
        string strmsg = "";

        strmsg += "<script language='javascript'>";
        // Passes localized validation messages to the client-side SetAlertMessages function in one
        // startup script.
        strmsg = strmsg + "SetAlertMessages('" + rm.GetString("Alert_LeaveType", ci) + "','" + rm.GetString("Alert_LeaveRestictHoliday", ci) + "','" + rm.GetString("Alert_Fromdate", ci) + "','" + rm.GetString("Alert_Holiday_FillToDate", ci) + "','" + rm.GetString("Alert_FromSession", ci) + "','" + rm.GetString("Alert_ToSession", ci) + "','" + rm.GetString("Alert_FillReasons", ci) + "','" + rm.GetString("Alert_DayEmpty", ci) + "','" + rm.GetString("Alert_DaysZero", ci) + "','" + rm.GetString("Alert_Save", ci) + "');";
        strmsg = strmsg + "</script>";
        Page.RegisterStartupScript("SetAlertMessages", strmsg);

        //--------------------------------------------
        UserRights();

        // Both a missing and an empty session user send the browser to the login page.
        if (Session["User"] == null)
        {
            Response.Redirect("../index.aspx");
        }
        if (Session["User"].ToString() == "")
        {
            Response.Redirect("../index.aspx");
        }

        // int.Parse throws if the query value is absent or not a number; the id is needed on
        // postback for the delete call.
        iLeaveApplication_Id = int.Parse(Request.QueryString["LeaveApplication_Id"].ToString());

        //---------------------Button Update
        if (!Page.IsPostBack)
        {
            // ViewDetails must run first because GetEmployeeName reads the iEmployeeID it sets.
            ViewDetails();
            GetEmployeeName();
            // The delete button asks for a localized confirmation; returning false in the browser
            // cancels the postback.
            btn_Delete.OnClientClick = "return confirm('" + rm.GetString("Alert_ConfirmDelete", ci) + "')";
        }

    }

    /// <summary>
    /// Fills the static captions from the resource set; the ci parameter shadows the field of the
    /// same name.
    /// </summary>
    private void LoadStrings(CultureInfo ci)
    {
        lbl_EmployeeID1.Text = rm.GetString("LeaveApplication_EmployeeID", ci);
        lbl_EmployeeName1.Text = rm.GetString("LeaveApplication_EmployeeName", ci);
        lbl_From.Text = rm.GetString("LeaveApplication_From_New", ci);
        lbl_LeaveApplicationDate1.Text = rm.GetString("LeaveApplication_LeaveApplicationDate", ci);
        lbl_LeaveRestrictedHoliday.Text = rm.GetString("LeaveApplication_LeaveRestrictedHoliday", ci);
        lbl_LeaveType.Text = rm.GetString("LeaveApplication_LeaveType", ci);
        lbl_Numberofdaysapplied.Text = rm.GetString("LeaveApplication_NumberOfDaysApplied", ci);
        lbl_Reason.Text = rm.GetString("LeaveApplication_Reason", ci);
        lbl_To.Text = rm.GetString("LeaveApplication_To_New", ci);
        lbl_HeaderLeaveApplication.Text = rm.GetString("Transactions_LeaveApplication", ci);
        lbl_FromSession.Text = rm.GetString("Transactions_FromSession", ci);
        lbl_ToSession.Text = rm.GetString("Transactions_ToSession", ci);

        // The leading non-breaking spaces pad the button text.
        btn_Cancel.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Back", ci);
        btn_Delete.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Delete", ci);
    }
    /// <summary>
    /// Changes balances only when the status is "ApprovalNotRequired"; any other status, such as an
    /// empty string, makes the call do nothing. Values come from ViewState because this runs on a
    /// postback, when fields filled by ViewDetails are empty.
    /// </summary>
    public void YearClosureUpdate(string strLeaveStatus)
    {

        if (strLeaveStatus == "ApprovalNotRequired") //Redaction of No of Days should happen in YearClosure table..
        {
            int iEmployeeID = Convert.ToInt32(ViewState["iEmployeeID"]);
            YearSettingID = Convert.ToInt32(ViewState["YearSettingID"]);

            //----- on Cancel of "Leave Application" --> Updating YearClosure Table ---//
            string strStatusOfApplication = ViewState["lblType"].ToString();

            // Compares the untranslated type stored by ViewDetails, since lblType holds the
            // localized text.
            if (strStatusOfApplication == "Leave")
            {
                // The day count is parsed from the label using the current culture, for example
                // "1.5" becomes 1.5 days.
                double dblNumberofdaysapplied = Convert.ToDouble(lblNumberofdaysapplied.Text);
                int iLeaveTypeID = Convert.ToInt32(ViewState["LeaveTypeId"]);

                // IsBorrow is stored as the text of the database value; a non-borrowed leave is
                // reversed with code "R" and a borrowed one with "RB".
                if (Convert.ToBoolean(ViewState["IsBorrow"]) == false)
                {
                    //--REDACT ONE LEAVE TAKEN 
                 
                    objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(dblNumberofdaysapplied, iLeaveTypeID, iEmployeeID, "R", Convert.ToInt32(Session["EmpAutoId"]), YearSettingID);
                }
                else
                {
                    //--REDACT ONE LEAVE BORROW
                    objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(dblNumberofdaysapplied, iLeaveTypeID, iEmployeeID, "RB", Convert.ToInt32(Session["EmpAutoId"]), YearSettingID);
                }
            }
            //Set Processed Data Flag
            objLeaveApplicationEventData.UpdateProcessedDataFlag(iEmployeeID, ViewState["LeaveFromDate"].ToString(), ViewState["LeaveToDate"].ToString(), 0);
        }
    }

    /// <summary>
    /// Reads the first row of the first table with no row check, so an id without a matching record
    /// throws. Display labels get localized and formatted text, while ViewState keeps raw values
    /// for the delete path.
    /// </summary>
    public void ViewDetails()
    {
        DataSet ds_LeaveApplication = new DataSet();
        ds_LeaveApplication = objLeaveApplicationEventData.SelectLeaveApplication(iLeaveApplication_Id);

       


        iEmployeeID = Convert.ToInt32(ds_LeaveApplication.Tables[0].Rows[0]["Employee_Id"]);
        YearSettingID = Convert.ToInt32(ds_LeaveApplication.Tables[0].Rows[0]["YearSettings_Id"]);
        ViewState["YearSettingID"] = YearSettingID;
        ViewState["iEmployeeID"] = iEmployeeID.ToString();

        ViewState["StatusOfApplication"] = ds_LeaveApplication.Tables[0].Rows[0]["Status"].ToString();

        lblType.Text = ds_LeaveApplication.Tables[0].Rows[0]["Type"].ToString();
        // Keeps the raw type for YearClosureUpdate, because the label text below is replaced by
        // its translation.
        ViewState["lblType"] = ds_LeaveApplication.Tables[0].Rows[0]["Type"].ToString();
        // Only the five known types are translated; any other type is shown as stored.
        if (lblType.Text == "Leave")
        {
            lblType.Text = rm.GetString("LeaveApplication_Leave", ci);
        }
        else if (lblType.Text == "Restricted Holiday")
        {
            lblType.Text = rm.GetString("Holiday_RestrictedHoliday", ci);
        }
        else if (lblType.Text == "Comp Off")
        {
            lblType.Text = rm.GetString("Caption_CompOff", ci);
        }
        else if (lblType.Text == "LOP")
        {
            lblType.Text = rm.GetString("LeavePolicy_LOP", ci);
        }
        else if (lblType.Text == "ESI")
        {
            lblType.Text = rm.GetString("Caption_ESI", ci);
        }

        lblLeaveType.Text = ds_LeaveApplication.Tables[0].Rows[0]["LeaveType"].ToString();
        ViewState["LeaveTypeId"] = ds_LeaveApplication.Tables[0].Rows[0]["LeaveType_Id"].ToString();

        // Dates are parsed and then formatted with the session date format, such as "dd/MM/yyyy";
        // the raw strings are kept separately for database calls.
        lbl_LeaveApplicationDate.Text = DateTime.Parse(ds_LeaveApplication.Tables[0].Rows[0]["Leave_ApplicationDate"].ToString()).ToString(Session["MDateFormat"].ToString());
        lblFromDate.Text = DateTime.Parse(ds_LeaveApplication.Tables[0].Rows[0]["Leave_FromDate"].ToString()).ToString(Session["MDateFormat"].ToString());
        ViewState["LeaveFromDate"] = ds_LeaveApplication.Tables[0].Rows[0]["Leave_FromDate"].ToString();
        lblToDate.Text = DateTime.Parse(ds_LeaveApplication.Tables[0].Rows[0]["Leave_ToDate"].ToString()).ToString(Session["MDateFormat"].ToString());
        ViewState["LeaveToDate"] = ds_LeaveApplication.Tables[0].Rows[0]["Leave_ToDate"].ToString();
        lblSessionFrom.Text = ds_LeaveApplication.Tables[0].Rows[0]["Leave_SessionFrom"].ToString();
        if (lblSessionFrom.Text == "First half")
        {
            lblSessionFrom.Text = rm.GetString("Caption_Firsthalf", ci);

        }
        else if (lblSessionFrom.Text == "Second half")
        {
            lblSessionFrom.Text = rm.GetString("Caption_Secondhalf", ci);

        }
        lblSessionTo.Text = ds_LeaveApplication.Tables[0].Rows[0]["Leave_SessionTo"].ToString();
        if (lblSessionTo.Text == "First half")
        {
            lblSessionTo.Text = rm.GetString("Caption_Firsthalf", ci);

        }
        else if (lblSessionTo.Text == "Second half")
        {
            lblSessionTo.Text = rm.GetString("Caption_Secondhalf", ci);
        }
        // The reason is HTML-encoded before display, and this encoded text is also what goes into
        // the email body.
        lblReason.Text = HttpUtility.HtmlEncode(ds_LeaveApplication.Tables[0].Rows[0]["Reason"].ToString());
        lblNumberofdaysapplied.Text = ds_LeaveApplication.Tables[0].Rows[0]["NumberOfDays"].ToString(); 
        ViewState["IsBorrow"] = ds_LeaveApplication.Tables[0].Rows[0]["IsBorrow"].ToString();
        
        // For rejected applications, only SuperAdmin keeps delete enabled; for other statuses
        // Enabled is left unchanged, while UserRights decides visibility.
        if (Convert.ToString(Session["UserGroupName"]) == "SuperAdmin")
        {
            if (ds_LeaveApplication.Tables[0].Rows[0]["Status"].ToString() == "Rejected")
            {
                btn_Delete.Enabled = true;
            }
        }
        else
        {
            if (ds_LeaveApplication.Tables[0].Rows[0]["Status"].ToString() == "Rejected")
            {
                btn_Delete.Enabled = false;
            }
        }

    }

    /// <summary>
    /// Builds the display name as first name, space, last name, for example "Ann" and "Lee" become
    /// "Ann Lee"; the employee code fills the ID label.
    /// </summary>
    public void GetEmployeeName()
    {
        if (Session["user"] == null || Session["user"].ToString() == "")
        {
            Response.Redirect("../Index.aspx");
            return;
        }
        DataSet ds_Employee = new DataSet();
        ds_Employee = objEmployeeEventData.Select_EmployeeDetailsNewbyId(iEmployeeID);
        string fname = ds_Employee.Tables[0].Rows[0]["Employee_FirstName"].ToString();
        string lname = ds_Employee.Tables[0].Rows[0]["Employee_LastName"].ToString();
        lbl_EmployeeID.Text = ds_Employee.Tables[0].Rows[0]["Employee_Code_Id"].ToString();
        lbl_EmployeeName.Text = fname + " " + lname;
    }

    /// <summary>
    /// Reads the rights of the user's group for this page; no rights row leads to the transaction
    /// landing page.
    /// </summary>
    private void UserRights()
    {
        //------------User Rights-----------------
        ds_Checkuser = objCheckUser.checkRights(22, Convert.ToInt32(Session["userGroup_Id"]), "");
        if (ds_Checkuser.Tables[0].Rows.Count > 0)
        {
            // A null or non-1 view privilege sends the user back to the list.
            if (ds_Checkuser.Tables[0].Rows[0]["viewPrv"] == System.DBNull.Value || Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["viewPrv"]) != 1)
            {
                Response.Redirect("TA_UI_Transactions_LeaveApplication.aspx");
            }
            // Delete is shown only when the delete privilege is exactly 1.
            if (ds_Checkuser.Tables[0].Rows[0]["deletePrv"] == System.DBNull.Value || Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["deletePrv"]) != 1)
            {
                btn_Delete.Visible = false;
            }
            else
            {
                btn_Delete.Visible = true;
            }
        }
        else
        {
            Response.Redirect("TransactionLandingPAge.aspx");
        }

        //-------------User Rights End-------------

    }

    /// <summary>
    /// Creates its own resource manager and a local culture, so it does not depend on the field
    /// values.
    /// </summary>
    private void loadcss()
    {
        //Style dynamically generated css===========
        System.Globalization.CultureInfo ci = null;
        string strAppPath = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new System.Resources.ResourceManager(strAppPath, System.Reflection.Assembly.Load("App_GlobalResources"));

        ci = System.Threading.Thread.CurrentThread.CurrentCulture;


        // The Direction resource sets the page's text direction, such as left-to-right or
        // right-to-left.
        htmlLeaveView.Attributes.Add("dir", rm.GetString("Direction", ci));

        // The Resources.Resource_AR language switches every stylesheet except fonts to its
        // right-to-left variant.
        if (strAppPath == "Resources.Resource_AR")
        {
            stylebootstrap.Href = "../bootstrap/css/bootstrap-rtl.min.css";
            stylefontawesome.Href = "../bootstrap/font-awesome/css/font-awesome-rtl.css";
            styleAdminLTE.Href = "../dist/css/AdminLTE.min-rtl.css";
            stylecustom.Href = "../dist/css/custom-rtl.css";
            stylefonts.Href = "../dist/css/fonts.css";
        }
        else
        {
            stylebootstrap.Href = "../bootstrap/css/bootstrap.min.css";
            stylefontawesome.Href = "../bootstrap/font-awesome/css/font-awesome.css";
            styleAdminLTE.Href = "../dist/css/AdminLTE.min.css";
            stylecustom.Href = "../dist/css/custom.css";
            stylefonts.Href = "../dist/css/fonts.css";
        }

        //------------------------------------
    }
    /// <summary>
    /// Works out whether approval is required, then picks one of four branches using the stored
    /// status and the user's group.
    /// </summary>
    protected void btn_Delete_Click(object sender, EventArgs e)
    {        
        string strStatusType = string.Empty;

        int iLicensepage = 0;

        // When CheckPageExistsInLicense does not return 1, the approval lookup is skipped and the
        // deletion is handled as "ApprovalNotRequired".
        iLicensepage = objcls_Common.CheckPageExistsInLicense(228);

        if (iLicensepage == 1)
        {
            int intEmpAutoID = GetCompanyId(Convert.ToInt32(ViewState["iEmployeeID"]));

            DataSet ds_Approval = new DataSet();
            ShiftEvenData objShiftEvenData = new ShiftEvenData();
            // Approval settings are looked up with the value GetCompanyId returns for the
            // employee.
            ds_Approval = objShiftEvenData.SelectApprovalSettings(intEmpAutoID);

            if (ds_Approval != null && ds_Approval.Tables.Count > 0)
            {

                if (ds_Approval.Tables[0].Rows.Count > 0)
                {

                    // A setting row with Approval false marks the deletion as
                    // "ApprovalNotRequired"; true leaves the status empty.
                    if (Convert.ToBoolean(ds_Approval.Tables[0].Rows[0]["Approval"]) == false)
                    {
                        strStatusType = "ApprovalNotRequired";

                    }

                }

                else
                {
                    // An empty settings table stops the deletion with a message; a null result or
                    // no tables falls through with an empty status.
                    this.Message(rm.GetString("Msg_ApprovalSettings", ci));
                    return;
                }
            }
        }
        else
        {
            strStatusType = "ApprovalNotRequired";

        }
            

        // A rejected application is deleted without touching year closure or sending mail, since
        // its days are not counted.
        if (ViewState["StatusOfApplication"].ToString() == "Rejected")
        {
            objLeaveApplicationEventData.Delete_LeaveApplication(iLeaveApplication_Id,Convert.ToInt32(Session["EmpAutoId"]));

            string strdel = "";

            strdel += "<script language='javascript'>";
            strdel = strdel + "alert('" + rm.GetString("Alert_LeaveApplicationDeleted", ci) + "');";
            strdel += "location.replace('TA_UI_Transactions_LeaveApplication.aspx');";
            strdel += "</script>";
            Page.RegisterStartupScript("AlertLDel65507866", strdel);

            return;
        }
        else if (ViewState["StatusOfApplication"].ToString() == "Pending" || strStatusType == "ApprovalNotRequired")
        {
            

            // A count above zero from CheckBorrowLeaveExists for the same dates, leave type and
            // employee blocks the deletion until those records are removed.
            int iCount = objLeaveApplicationEventData.CheckBorrowLeaveExists(ViewState["LeaveFromDate"].ToString(), ViewState["LeaveToDate"].ToString(), Convert.ToInt32(ViewState["LeaveTypeId"]), Convert.ToInt32(ViewState["iEmployeeID"]));
            if (iCount > 0)
            {
                this.Message(rm.GetString("Msg_BorrowLeavesareavailabletodelete", ci)); 
                return;
            }

            // Order matters: the record is deleted first, then balances are reversed, then mail is
            // sent. For example, a Pending leave under approval-required settings is deleted and
            // mailed, but YearClosureUpdate gets an empty status and leaves balances alone.
            objLeaveApplicationEventData.Delete_LeaveApplication(iLeaveApplication_Id, Convert.ToInt32(Session["EmpAutoId"]));

            //--If Leave Sanction Status is 'Approval Not Required' ---> YearClosure is Updated
            YearClosureUpdate(strStatusType); 

            //Mailing to corresponding 'ReportingTo' in Employee Master//3-grids
            MailToReportingTo();

            string strdel = "";

            strdel += "<script language='javascript'>";
            strdel = strdel + "alert('" + rm.GetString("Alert_LeaveApplicationDeleted", ci) + "');";
            strdel += "location.replace('TA_UI_Transactions_LeaveApplication.aspx');";
            strdel += "</script>";
            Page.RegisterStartupScript("AlertLDel65507866", strdel);

            return;
        }
        else if (Convert.ToString(Session["UserGroupName"]) == "SuperAdmin" || Convert.ToString(Session["HasSpecialRights"]) == "True")
        {
           
            int iCount = objLeaveApplicationEventData.CheckBorrowLeaveExists(ViewState["LeaveFromDate"].ToString(), ViewState["LeaveToDate"].ToString(), Convert.ToInt32(ViewState["LeaveTypeId"]), Convert.ToInt32(ViewState["iEmployeeID"]));
            if (iCount > 0)
            {
                this.Message(rm.GetString("Msg_BorrowLeavesareavailabletodelete", ci));
                return;
            }

            objLeaveApplicationEventData.Delete_LeaveApplication(iLeaveApplication_Id, Convert.ToInt32(Session["EmpAutoId"]));
            //--If Leave Sanction Status is 'Approval Not Required' ---> YearClosure is Updated
            YearClosureUpdate(strStatusType); 
            //Mailing to corresponding 'ReportingTo' in Employee Master//3-grids  
            MailToReportingTo();

            string strdel = "";

            strdel += "<script language='javascript'>";
            strdel = strdel + "alert('" + rm.GetString("Alert_LeaveApplicationDeleted", ci) + "');";
            strdel += "location.replace('TA_UI_Transactions_LeaveApplication.aspx');";
            strdel += "</script>";
            Page.RegisterStartupScript("AlertLDel65507866", strdel);
        }
        else
        {
            // Any other user gets a localized alert and nothing is deleted.
            Page.RegisterStartupScript("statusalert", "<script language='javascript'>alert('" + rm.GetString("Alert_Cannotdeletethisrecordd", ci) + "');</script>");
        }

    }
    /// <summary>
    /// Returns to the leave application list without saving anything.
    /// </summary>
    protected void btn_Cancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("TA_UI_Transactions_LeaveApplication.aspx");
    }


    /// <summary>
    /// Collects addresses and sends the deletion notice; the mail is sent only when the
    /// reporting-to address is present and non-empty.
    /// </summary>
    private void MailToReportingTo()
    {
        String strEmployeeEmailId = String.Empty;
        String strSanctionEmailId = string.Empty;

        gstrDateFormat = Session["MDateFormat"].ToString();
        gstrTimeFormat = Session["MTimeFormat"].ToString();
        // Sets the shared status text to "deleted"; the delete handler uses its own local
        // strStatusType, so this does not change its branching.
        strStatusType = "deleted";
        ds_EmployeeDetails = objLeaveApplicationEventData.GetEmployeeDetails(Convert.ToInt32(ViewState["iEmployeeID"]));
        // With no employee row, the level name keeps its earlier value and the employee address
        // stays empty, so no CC is added.
        if (ds_EmployeeDetails.Tables[0].Rows.Count > 0)
        {
            strlevelName = ds_EmployeeDetails.Tables[0].Rows[0]["levelName"].ToString();
            strEmployeeEmailId = ds_EmployeeDetails.Tables[0].Rows[0]["emailId"].ToString();
        }

        //--------------------------------------------------------------------------------------------
        //-------GET 'ReportingTo' EmailId
        ds_EmailIdOfReportingTo = objPermissionEventData.SelectMailIdOfReportingTo(Convert.ToInt32(ViewState["iEmployeeID"]));

        dsEmailIdOfSanctionAuthority = objPermissionEventData.SelectMailIdOfSanctionAuthority(Convert.ToInt32(ViewState["iEmployeeID"]));

        strSanctionEmailId = string.Empty;

        // The sanction authority address is used only when the result has a table, a row and a
        // non-empty value.
        if ((dsEmailIdOfSanctionAuthority != null) && (dsEmailIdOfSanctionAuthority.Tables.Count > 0) && (dsEmailIdOfSanctionAuthority.Tables[0].Rows.Count > 0))
        {
            if ((dsEmailIdOfSanctionAuthority.Tables[0].Rows[0]["EmailId"] != System.DBNull.Value) && (dsEmailIdOfSanctionAuthority.Tables[0].Rows[0]["EmailId"].ToString() != ""))
            {
                strSanctionEmailId = dsEmailIdOfSanctionAuthority.Tables[0].Rows[0]["EmailId"].ToString();
            }
        }
       

        if (ds_EmailIdOfReportingTo.Tables[0].Rows.Count > 0)
        {
            if (ds_EmailIdOfReportingTo.Tables[0].Rows[0]["EmailId"] != System.DBNull.Value && ds_EmailIdOfReportingTo.Tables[0].Rows[0]["EmailId"].ToString() != string.Empty)
            {
                strEmailIdReportingTo = ds_EmailIdOfReportingTo.Tables[0].Rows[0]["EmailId"].ToString(); 
                // Mail fields come from the displayed labels, so dates use the session format and
                // the reason is HTML-encoded.
                SendMail(strEmployeeEmailId, strEmailIdReportingTo, strSanctionEmailId, Convert.ToDouble(lblNumberofdaysapplied.Text), lblFromDate.Text, lblToDate.Text, lbl_LeaveApplicationDate.Text, lbl_EmployeeName.Text, lbl_EmployeeID.Text, lblReason.Text, strlevelName, lblLeaveType.Text);
            }

        }
    }

    /// <summary>
    /// Builds a localized HTML mail from a stored template and sends it over SMTP using
    /// configuration settings. On any failure, it records the message through
    /// InsertLeaveApplicationDetailsInEmailTrigger instead of throwing.
    /// </summary>
    private void SendMail(String strEmployeeEmailId, String ToMailId, String SanctionMailId, Double NumberOfDaysApplied, String FromDate, String ToDate, String ApplicationDate, String EmployeeName, String Employee_Code_Id, String strReason, String strlevelName, string strLeaveType)
    {
        String strFrom = String.Empty;
        MailMessage mailmsg = new MailMessage();
        SmtpClient smtpClient = new SmtpClient();
        ContentType mimeType = new System.Net.Mime.ContentType("text/plain");
        ContentType htmlType = new System.Net.Mime.ContentType("text/html");
        string strLevel = string.Empty;
        AlternateView htmlView = null;
        try
        {
            // Exact names are replaced whole, while names containing LOP or Leave get only that
            // word replaced. For example, "Casual Leave" becomes "Casual " plus the translated
            // word. LOP is checked first, so a name containing both gets only LOP replaced.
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

            string strMessage;
            DataTable dtMsg = new DataTable();
            String pageName = "New Leave Application Form";
            // Takes the template text from the first row for "New Leave Application Form"; a
            // missing row throws and leads to the catch below.
            dtMsg = objLeaveApplicationEventData.GetEmailScripts(pageName);
            strMessage = Convert.ToString(dtMsg.Rows[0]["ScriptText"]);


            // Sends from the logged-in user's address when the session has one, otherwise from the
            // configured FromId.
            if (Session["loginEmailId"] != null && Convert.ToString(Session["loginEmailId"]) != string.Empty)
            {
                mailmsg.From = new MailAddress(Convert.ToString(Session["loginEmailId"]));
                strFrom=Convert.ToString(Session["loginEmailId"]);
            }
            else
            {
                mailmsg.From = new MailAddress(System.Configuration.ConfigurationManager.AppSettings.Get("FromId"));
                strFrom=System.Configuration.ConfigurationManager.AppSettings.Get("FromId");
            }

            mailmsg.To.Add(new MailAddress(ToMailId));

            // Set after the From and To addresses are built, so a failure before this point
            // records an empty level in the catch.
            strLevel = "Deleted";

            // Compares the MailAddress text with the employee address, so the employee is copied
            // only when someone else is sending.
            if(Convert.ToString(mailmsg.From)!=strEmployeeEmailId)
            {
                if (strEmployeeEmailId != string.Empty)
                {
                    mailmsg.CC.Add(new MailAddress(strEmployeeEmailId));
                }
            }

            // Subject example: translated prefix, then " - 01/02/2024 - 03/02/2024 | Deleted".
            mailmsg.Subject = rm.GetString("email_YourLeaveApplicationFor", ci) + " - " + FromDate + " - " + ToDate + " | " + strLevel;

            // Each <<...>> placeholder in the template is replaced by a translated caption (lbl
            // names) or a data value; placeholders missing from the template are simply skipped.
            mailmsg.Body = strMessage.Replace("<<lblLeaveApplicationForm>>", rm.GetString("email_LeaveApplicationForm", ci));
            mailmsg.Body = mailmsg.Body.Replace("<<ltr_rtl>>", rm.GetString("Direction", ci));

            mailmsg.Body = mailmsg.Body.Replace("<<lblEmployeeId>>", rm.GetString("email_EmployeeId", ci));
            mailmsg.Body = mailmsg.Body.Replace("<<EmployeeId>>", Employee_Code_Id);       

            mailmsg.Body = mailmsg.Body.Replace("<<EmployeeName>>", EmployeeName);
            mailmsg.Body = mailmsg.Body.Replace("<<lblEmployeeName>>", rm.GetString("email_EmployeeName", ci));

            mailmsg.Body = mailmsg.Body.Replace("<<ApplicationDate>>", ApplicationDate);
            mailmsg.Body = mailmsg.Body.Replace("<<lblApplicationDate>>", rm.GetString("email_LeaveApplicationDate", ci));

            mailmsg.Body = mailmsg.Body.Replace("<<LeaveType>>", strLeaveType);
            mailmsg.Body = mailmsg.Body.Replace("<<lblLeaveType>>", rm.GetString("email_LeaveType", ci));

            mailmsg.Body = mailmsg.Body.Replace("<<NumberDaysApplied>>", Convert.ToString(NumberOfDaysApplied));
            mailmsg.Body = mailmsg.Body.Replace("<<lblNumberDaysApplied>>", rm.GetString("email_NumberOfDaysApplied", ci));
          
            mailmsg.Body = mailmsg.Body.Replace("<<lblLeaveDate>>", rm.GetString("email_LeaveDate", ci));

            mailmsg.Body = mailmsg.Body.Replace("<<FromDate>>", FromDate);
            mailmsg.Body = mailmsg.Body.Replace("<<lblFromDate>>", rm.GetString("email_FromDate", ci));

            mailmsg.Body = mailmsg.Body.Replace("<<ToDate>>", ToDate);
            mailmsg.Body = mailmsg.Body.Replace("<<lblToDate>>", rm.GetString("email_ToDate", ci));
            
            mailmsg.Body = mailmsg.Body.Replace("<<lblSession>>", rm.GetString("email_Session", ci));
            mailmsg.Body = mailmsg.Body.Replace("<<FromSession>>", lblSessionFrom.Text);
            mailmsg.Body = mailmsg.Body.Replace("<<lblFromSession>>", rm.GetString("email_FromSession", ci));

            mailmsg.Body = mailmsg.Body.Replace("<<ToSession>>", lblSessionTo.Text);
            mailmsg.Body = mailmsg.Body.Replace("<<lblToSession>>", rm.GetString("email_ToSession", ci));

            mailmsg.Body = mailmsg.Body.Replace("<<Reason>>", strReason);
            mailmsg.Body = mailmsg.Body.Replace("<<lblReason>>", rm.GetString("email_Reason", ci));
 
            // The filled body is also attached as a text/html view so mail clients render the
            // HTML.
            htmlView = AlternateView.CreateAlternateViewFromString(mailmsg.Body, htmlType);
            mailmsg.AlternateViews.Add(htmlView);

            smtpClient.Host = System.Configuration.ConfigurationManager.AppSettings.Get("SMTPClientHost");

            string strhost = System.Configuration.ConfigurationManager.AppSettings.Get("SMTPClientHost");
            string strPort = System.Configuration.ConfigurationManager.AppSettings.Get("SMTPPort");
            string strSSLEnable = System.Configuration.ConfigurationManager.AppSettings.Get("SSLEnable");
            string strAuthentication = System.Configuration.ConfigurationManager.AppSettings.Get("MailAuthentication");
            string strUserName = System.Configuration.ConfigurationManager.AppSettings.Get("MailAuthenticateUser");
            string strPassword = System.Configuration.ConfigurationManager.AppSettings.Get("MailAuthenticatePassword");

            if (strAuthentication == "1")
            {
                // The configured password is decrypted only when mail authentication is "1".
                strPassword = Cryptographys.Cryptography.Decrypt(strPassword, "TAMailKey");
            }

            // Convert.ToInt32 throws on a missing or non-numeric port, which leads to the catch.
            smtpClient.Port = Convert.ToInt32(strPort);

            // SSL is turned on only for the exact value "1".
            if (strSSLEnable == "1")
            {
                smtpClient.EnableSsl = true;
            }
            else
            {
                smtpClient.EnableSsl = false;
            }

            // Both branches turn default credentials off, so sending relies only on the credential
            // set below.
            if (strAuthentication == "0")
            {
                smtpClient.UseDefaultCredentials = false;
            }
            else
            {
                smtpClient.UseDefaultCredentials = false;
            }

            if (strAuthentication == "1")
            {
                // The same user, password and host are registered under five schemes, and the NTLM
                // entry is given to the client.
                System.Net.NetworkCredential basicCredential = new
                    System.Net.NetworkCredential(strUserName, strPassword, strhost);
                System.Net.CredentialCache myCredentialCache = new System.Net.CredentialCache();

                try
                {
                    myCredentialCache.Add(strhost, Convert.ToInt32(strPort), "Basic", basicCredential);
                    myCredentialCache.Add(strhost, Convert.ToInt32(strPort), "NTLM", basicCredential);
                    myCredentialCache.Add(strhost, Convert.ToInt32(strPort), "Digest", basicCredential);
                    myCredentialCache.Add(strhost, Convert.ToInt32(strPort), "Kerberos", basicCredential);
                    myCredentialCache.Add(strhost, Convert.ToInt32(strPort), "Negotiate", basicCredential);
                    smtpClient.Credentials = myCredentialCache.GetCredential(strhost, Convert.ToInt32(strPort), "NTLM");
                }
                catch (Exception)
                {
                    // A credential setup failure only clears the flag; sending is still attempted.
                    blnCheckEmail = false;
                }
            }
            smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
            smtpClient.Send(mailmsg);
        }
        catch
        {
            // Records sender, recipient, employee address, a summary line and the body through
            // InsertLeaveApplicationDetailsInEmailTrigger under "LeaveApplication", so the
            // deletion itself still succeeds when mail fails.
            blnCheckEmail = false;
            objLeaveApplicationEventData.InsertLeaveApplicationDetailsInEmailTrigger(iLeaveApplication_Id,
                strFrom, ToMailId, strEmployeeEmailId, rm.GetString("email_LeaveApplicationForm", ci) + " - " + ApplicationDate
                + " | " + Employee_Code_Id + " - " + EmployeeName
                + " | " + strlevelName + " - " + strLevel, Convert.ToString(mailmsg.Body), "", "LeaveApplication");
          
        }
        finally
        {
            // Both objects are disposed whether sending succeeded or failed.
            mailmsg.Dispose();
            smtpClient.Dispose();
        }
    }
}
