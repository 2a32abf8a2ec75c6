/*
 * Shows one leave application and lets an approver change its sanction status to Approved,
 * Forwarded, Pending or Rejected. On the first request, Page_Load reads the application id and
 * status from the query string and SanctionViewDetails fills the labels. Page_Load then enables
 * the status radio buttons according to whether the signed-in employee is the reporting-to person,
 * the sanction authority, both, or a SuperAdmin. btn_Save_Click re-reads the application, adjusts
 * year-closure quotas for ordinary or borrowed leave, and saves the new status. It then sends
 * email and SMS notifications and redirects back to the sanctions list. ViewState carries the
 * loaded status, the borrow flag and the employee code from the first request to the save
 * postback, and the checkEmail and blnCheckSMS flags choose the final alert.
 */
using System;
using System.IO;
using System.Text;
using System.Net.Mail;
using System.Net;
using System.Net.Mime;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Cryptographys;
using System.Resources;

public partial class Transactions_TA_UI_Transactions_LeaveSanctionModify : Base.BasePage
{
    /// <summary>
    /// Data-access helpers used by the page. ASP.NET builds a new page object for every request, so
    /// these objects and every other field here start fresh on each request and on each postback.
    /// </summary>
    PermissionEventData objPermissionEventData = new PermissionEventData();
    LeaveApplicationEventData objLeaveApplicationEventData = new LeaveApplicationEventData();
    SMSEventData objsms = new SMSEventData();
    /// <summary>
    /// Holds the single row of the application being reviewed. SanctionViewDetails fills it on the
    /// first request, and btn_Save_Click fills it again because field values do not survive a
    /// postback.
    /// </summary>
    DataTable dtSanctionView = new DataTable();
    DataSet ds_EmailIdOfSanctionAuthority = new DataSet();
    DataSet dsEmailIdOfReportingTo = new DataSet();
    cls_Common objclscommon = new cls_Common();
    DataSet dsRecordsCount = new DataSet();

    /// <summary>
    /// Page_Load assigns both before any other method runs, and every GetString call in the class
    /// depends on them. loadMenu reassigns rm from the same session language name.
    /// </summary>
    ResourceManager rm;
    CultureInfo ci;

    /// <summary>
    /// These are filled only inside btn_Save_Click from the re-read application row and are passed
    /// from there to the quota, mail and SMS calls.
    /// </summary>
    int LeaveApplication_Id, Employee_Id, LeaveTypeId;
    string Status, Remarks, strEmailIdSanctionAuthority, strEmailIdReportingTo, EmployeeName, EmployeeEamilId;
    /// <summary>
    /// Both flags start true on every request. SendMailToApplicant sets checkEmail to false on any
    /// mail failure, and SendSMSNotifications sets blnCheckSMS to false on any SMS failure.
    /// btn_Save_Click reads them at the end to choose which success alert to show.
    /// </summary>
    bool checkEmail = true;
    bool blnCheckSMS = true;
    String strLeaveApplicationDate;
    String strNoOfDays;
    string Leave_FromDate, Leave_ToDate;
    double NumberOfDays;
    DataSet ds_RecordsCountLeaveReportingTo = new DataSet();
    /// <summary>
    /// Set in btn_Save_Click from Session["MDateFormat"] and passed to DateConvertion for the leave
    /// from and to dates.
    /// </summary>
    string gstrDateFormat;
    DataSet ds_ReportingToSanctionAuthorityList = new DataSet();

    protected override void Page_Load(object sender, System.EventArgs e)
    {
        base.Page_Load(sender, e);

        ////Load language////

        string strLangCulture = Convert.ToString(Session["Session_ActiveLanguage"]);
        // The session language value is used as the resource base name inside the
        // App_GlobalResources assembly; loadMenu compares it with "Resources.Resource_AR" to pick
        // the right-to-left menu markup.
        rm = new System.Resources.ResourceManager(strLangCulture, System.Reflection.Assembly.Load("App_GlobalResources"));

        // The current thread culture is passed to every GetString call so that lookups follow the
        // request culture.
        ci = System.Threading.Thread.CurrentThread.CurrentCulture;

        //////Set the site map path 

        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);

        // This runs outside the IsPostBack test, so the static captions are set again on every
        // request, including postbacks.
        LoadStrings(ci);

        // Hands localized alert texts to the client functions MaxLengthh and SetAlertMessages,
        // which must exist on the rendered page for the client-side validation messages to work.
        string strScript = "";
        strScript += "<script language='javascript'>";
        strScript += "MaxLengthh('" + rm.GetString("Alert_MaximumLengthis", ci) + "');";
        strScript += "SetAlertMessages('" + rm.GetString("Alert_LeaveType", ci) + "','" + rm.GetString("Alert_LeaveRestictHoliday", ci) +
                      "','" + rm.GetString("Alert_Fromdate", ci) + "','" + rm.GetString("Alert_Holiday_FillToDate", ci) + "','" +
                      rm.GetString("Alert_FillReasons", ci) + "','" + rm.GetString("Alert_Save", ci) + "');";
        strScript += "</script>";
        // The script is registered under the key "SetAlertMessages", so registering it again with
        // the same key in the same request adds it only once.
        Page.RegisterStartupScript("SetAlertMessages", strScript);

        // Runs on every request before any data is loaded. If the user group lacks view rights for
        // page 248, UserRights redirects away, and the rest of this method does not run.
        UserRights();
        Session["SanctionSelected"] = "1";
        if (IsPostBack == false)
        {
            // Read on the first request only. Convert.ToInt32 of a missing query value gives 0.
            LeaveApplication_Id = Convert.ToInt32(Request.QueryString["LeaveApplication_Id"]);
            if (Status != "Approved" && Status != "Rejected")
            {
                // If the signed-in employee has any records counted here, Approve is disabled; a
                // non-zero sanction count below disables Forward and Pending. The role checks
                // further down run afterwards and may set these same controls again, so the later
                // assignments win.
                ds_RecordsCountLeaveReportingTo = objLeaveApplicationEventData.GetRecordsCountLeaveReportingTo(Convert.ToInt32(Session["EmpAutoId"]));
                if (Convert.ToInt32(ds_RecordsCountLeaveReportingTo.Tables[0].Rows[0]["RecordsCount"]) > 0)
                {
                    rbApproved.Enabled = false;
                }
                dsRecordsCount = objLeaveApplicationEventData.GetRecordsCountLeaveSanction(Convert.ToInt32(Session["EmpAutoId"]));
                if (Convert.ToInt32(dsRecordsCount.Tables[0].Rows[0]["RecordsCount"]) > 0)
                {
                    rbForwarded.Enabled = false;
                    rbPending.Enabled = false;
                }
            }
            // Must be set before SanctionViewDetails, which reads Status to decide whether a
            // rejected application may be reopened.
            Status = Request.QueryString["Status"];
            SanctionViewDetails();
            // The first row supplies the Reporting_To and Leave_Sanc_Authority employee ids. They
            // are compared as strings with Session["EmpAutoId"]; an empty result table would throw
            // at Rows[0].
            ds_ReportingToSanctionAuthorityList = objLeaveApplicationEventData.SelectReportingToSanctionAuthority(LeaveApplication_Id);
            if (Status != "Approved" && Status != "Rejected")
            {
                // Example: with EmpAutoId "15", if both columns are "15" only Approve and Rejected
                // are switched on. If only Reporting_To is "15", only Forward is switched on, and
                // Save is disabled when the application is already Forwarded. If only the sanction
                // authority matches, Approve is switched on and the other buttons keep the states
                // set by the count checks.
                if (Convert.ToString(Session["UserGroupName"]) != "SuperAdmin")
                {
                    if (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Reporting_To"]) &&
                        Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Leave_Sanc_Authority"]))
                    {
                        rbApproved.Enabled = true;
                        rbForwarded.Enabled = false;
                        rbPending.Enabled = false;
                        rbRejected.Enabled = true;
                    }
                    else if (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Reporting_To"]))
                    {
                        rbApproved.Enabled = false;
                        rbForwarded.Enabled = true;
                        rbPending.Enabled = false;
                        if (Status == "Forwarded")
                        {
                            btn_Save.Enabled = false;
                            btn_Save.OnClientClick = null;
                        }
                    }
                    else if (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Leave_Sanc_Authority"]))
                    {
                        rbApproved.Enabled = true;
                    }
                }
                else
                {
                    // A SuperAdmin who is neither reporting-to nor sanction authority gets every
                    // status option.
                    rbApproved.Enabled = true;
                    rbForwarded.Enabled = true;
                    rbPending.Enabled = true;
                    rbRejected.Enabled = true;
                }
            }
            else if (Status == "Approved")
            {
                // An approved application cannot be saved again by its reporting-to person or its
                // sanction authority. Anyone else, for example a SuperAdmin outside both roles,
                // keeps the Save button. Clearing OnClientClick also removes the client-side
                // confirmation script.
                if (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Reporting_To"]))
                {
                    btn_Save.Enabled = false;
                    btn_Save.OnClientClick = null;
                }
                else if (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Leave_Sanc_Authority"]))
                {
                    btn_Save.Enabled = false;
                    btn_Save.OnClientClick = null;
                }
            }

            // The menu and the year label are built only while Session["TopMenuPrevious"] is
            // empty, which is until loadMenu first stores a menu in it. GenerateMenu must run
            // before LoadYear because it fills the "ActiveYearSetting" cache entry that LoadYear
            // reads.
            if (Convert.ToString(Session["TopMenuPrevious"]) == "")
            {
                GenerateMenu();
                loadMenu();
                LoadYear();
            }
            // Uses the same page id 248 that UserRights checks for view rights.
            objclscommon.menu("Approvals", "248");
        }
    }

    #region " Load Menu "

    /// <summary>
    /// Builds the sidebar menu HTML as one string from up to three levels of getUserMenu results
    /// for the session user group and stores it in Session. The Arabic culture gets a different
    /// markup shape, with its third level taken from the report menu.
    /// </summary>
    private void loadMenu()
    {
        string strLangCulture = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new System.Resources.ResourceManager(strLangCulture, System.Reflection.Assembly.Load("App_GlobalResources"));
        // This local ci hides the field of the same name but holds the same thread culture.
        System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

        string strDemo = string.Empty;

        // Only "Standard" or "Express" are passed on to getUserMenu; any other value, or no
        // session value at all, leaves strDemo empty.
        if (Session["Demo"] != null)
        {
            if (Session["Demo"].ToString() == "Standard")
            {
                strDemo = "Standard";
            }
            else if (Session["Demo"].ToString() == "Express")
            {
                strDemo = "Express";
            }
        }

        #region "Build Menu"

        cls_Common objCls = new cls_Common();
        DataSet dsLv1 = new DataSet();
        DataSet dsLv2 = new DataSet();
        DataSet dsLv3 = new DataSet();
        DataSet dsReports = new DataSet();
        int k = 0;
        int j = 0;
        int i = 1;
        string str = string.Empty;

        if (strLangCulture == "Resources.Resource_AR")
        {
            str = str + "<ul class='sidebar-menu' id='MainMenu' runat='server'>";
            // Convert.ToInt16 of a missing session value gives 0, so a session without a user
            // group produces only the empty outer list.
            if (Convert.ToInt16(Session["userGroup_Id"]) != 0)
            {
                // Parent id 0 selects the top-level items; each item's pageid is then used as the
                // parent id for the next level.
                dsLv1 = objCls.getUserMenu(0, Convert.ToInt16(Session["userGroup_Id"]), strDemo);

                for (int a = 0; a <= dsLv1.Tables[0].Rows.Count - 1; a++)
                {
                    string DisplayNameLv1 = dsLv1.Tables[0].Rows[a]["displayName"].ToString();

                    str = str + "<li class='hasmore'><a href='" + dsLv1.Tables[0].Rows[a]["path"] + "' title='" + rm.GetString(DisplayNameLv1, ci) + " '><span>" + rm.GetString(DisplayNameLv1, ci) + "</span> </a>";

                    dsLv2 = objCls.getUserMenu(Convert.ToInt32(dsLv1.Tables[0].Rows[a]["pageid"]), Convert.ToInt16(Session["userGroup_Id"]), strDemo);

                    str = str + "<ul class='treeview-menu'>";

                    for (int b = 0; b <= dsLv2.Tables[0].Rows.Count - 1; b++)
                    {
                        string DisplayNameLv2 = dsLv2.Tables[0].Rows[b]["displayName"].ToString();

                        string[] SplitPath = dsLv1.Tables[0].Rows[a]["path"].ToString().Split('/');

                        if (dsLv2.Tables[0].Rows[b]["path"].ToString() != String.Empty)
                            str = str + "<li class='hasmore'><a href='" + dsLv2.Tables[0].Rows[b]["path"] + "' title='" + rm.GetString(DisplayNameLv2, ci) + " '>" + rm.GetString(DisplayNameLv2, ci) + " </a>";
                        else
                            str = str + "<li class='hasmore'><a title='" + rm.GetString(DisplayNameLv2, ci) + " '><span class='nav-arrow'>" + rm.GetString(DisplayNameLv2, ci) + " </span></a>";

                        // The report menu is fetched again for every second-level item. Each
                        // report row whose ParentIdForSubMenu equals this item's pageId adds one
                        // dropdown list, so two matching report rows would add the same dropdown
                        // twice.
                        dsReports = objCls.getReportMenu("ReportsMenu", Convert.ToInt16(Session["userGroup_Id"]));
                        for (k = 0; k <= dsReports.Tables[0].Rows.Count - 1; k++)
                        {
                            if (dsLv2.Tables[0].Rows[b]["pageId"].ToString() == dsReports.Tables[0].Rows[k]["ParentIdForSubMenu"].ToString())
                            {
                                //To Build SubMenu of Reports 
                                dsLv3 = objCls.getReportMenu(dsReports.Tables[0].Rows[k]["ParentIdForSubMenu"].ToString(), Convert.ToInt16(Session["userGroup_Id"]));

                                str = str + "<ul class='dropdown'>";

                                for (j = 0; j <= dsLv3.Tables[0].Rows.Count - 1; j++)
                                {
                                    string DisplayNameLv3 = dsLv3.Tables[0].Rows[j]["displayName"].ToString();

                                    str = str + "<li class='hasmore'><a href='" + dsLv3.Tables[0].Rows[j]["path"] +
                                        "' title='" + rm.GetString(DisplayNameLv3, ci) + " '>" + rm.GetString(DisplayNameLv3, ci) + "</a></li>";
                                }
                                str = str + "</ul>";
                            }
                        }
                        str = str + "</li>";
                    }
                    str = str + "</ul>";
                    str = str + "</li>";
                    // dsLv2 is disposed after each top-level item and replaced on the next pass of
                    // the loop.
                    dsLv2.Dispose();

                    i = i + 1;
                }
            }
            str = str + "</ul>";
        }
        else
        {
            // In this branch the items are not wrapped in an outer list. Tooltip and icon resource
            // keys are built from the display name, so "Transactions" would look up
            // "Transactions_Title" and "Transactions_Icon", and the icon file is loaded from
            // dist/img/.
            if (Convert.ToInt16(Session["userGroup_Id"]) != 0)
            {
                dsLv1 = objCls.getUserMenu(0, Convert.ToInt16(Session["userGroup_Id"]), strDemo);

                for (int a = 0; a <= dsLv1.Tables[0].Rows.Count - 1; a++)
                {
                    string DisplayNameLv1 = Convert.ToString(dsLv1.Tables[0].Rows[a]["displayName"]);
                    string MainMenuTitle = DisplayNameLv1 + "_Title";
                    string MainMenuIconTitle = DisplayNameLv1 + "_Icon";

                    dsLv2 = objCls.getUserMenu(Convert.ToInt32(dsLv1.Tables[0].Rows[a]["pageid"]), Convert.ToInt16(Session["userGroup_Id"]), strDemo);

                    // A nested list is opened only when the item has children, and the same test
                    // below closes it, which keeps the opening and closing tags balanced.
                    if (dsLv2.Tables[0].Rows.Count > 0)
                    {
                        str = str + "<li id='" + Convert.ToString(dsLv1.Tables[0].Rows[a]["displayName"]) + "'><a class='menu-hed' href='" + dsLv1.Tables[0].Rows[a]["path"] + "' id='" + Convert.ToString(dsLv1.Tables[0].Rows[a]["pageid"]) + "' title='" + rm.GetString(MainMenuTitle, ci) +
                            " '><img class='icon' src='dist/img/" + rm.GetString(MainMenuIconTitle, ci) +
                            "'><span>" + rm.GetString(DisplayNameLv1, ci) +
                            "</span><i class='fa fa-angle-right pull-right'></i></a>";

                        str = str + "<ul class='treeview-menu'>";
                    }
                    else
                    {
                        str = str + "<li id='" + Convert.ToString(dsLv1.Tables[0].Rows[a]["displayName"]) + "'><a class='menu-hed' href='" + dsLv1.Tables[0].Rows[a]["path"] + "' id='" + Convert.ToString(dsLv1.Tables[0].Rows[a]["pageid"]) + "' title='" + rm.GetString(MainMenuTitle, ci) +
                            " '><img class='icon' src='dist/img/" + rm.GetString(MainMenuIconTitle, ci) +
                            "'><span>" + rm.GetString(DisplayNameLv1, ci) +
                            "</span></a>";
                    }
                    for (int b = 0; b <= dsLv2.Tables[0].Rows.Count - 1; b++)
                    {
                        string DisplayNameLv2 = Convert.ToString(dsLv2.Tables[0].Rows[b]["displayName"]);
                        string SubMenuTitle = DisplayNameLv2 + "_Title";

                        string[] SplitPath = Convert.ToString(dsLv1.Tables[0].Rows[a]["path"]).Split('/');

                        // A second-level item with a path becomes a link. Without a path it gets a
                        // right-arrow anchor that only groups its third-level children.
                        if (dsLv2.Tables[0].Rows[b]["path"].ToString() != String.Empty)
                        {
                            str = str + "<li id='" + Convert.ToString(dsLv2.Tables[0].Rows[b]["displayName"]) + "'><a href='" + dsLv2.Tables[0].Rows[b]["path"] + "' id='" + Convert.ToString(dsLv2.Tables[0].Rows[b]["pageid"]) + "' title='" + rm.GetString(SubMenuTitle, ci) + " '><i class='fa fa-circle-o'></i>" + rm.GetString(DisplayNameLv2, ci) + " </a>";                            
                        }
                        else
                        {
                            str = str + "<li id='" + Convert.ToString(dsLv2.Tables[0].Rows[b]["displayName"]) + "'>" +
                                        "<a id='" + Convert.ToString(dsLv2.Tables[0].Rows[b]["pageid"]) + "' title='" + rm.GetString(SubMenuTitle, ci) +
                                        " '><i class='fa fa-circle-o'></i>" + rm.GetString(DisplayNameLv2, ci) + " " +
                                        " <i class='fa fa-angle-right pull-right' style='padding-left:10px' ></i></a>";
                        }

                        // Unlike the Arabic branch, the third level comes from getUserMenu with
                        // the second-level pageId as the parent.
                        dsLv3 = objCls.getUserMenu(Convert.ToInt32(dsLv2.Tables[0].Rows[b]["pageId"]), Convert.ToInt16(Session["userGroup_Id"]), strDemo);
                        if (dsLv3.Tables[0].Rows.Count > 0)
                        {
                            str = str + "<ul class='treeview-menu' id='" + dsLv2.Tables[0].Rows[b]["displayname"].ToString() + "' " + "style='padding:10px'>";

                            for (j = 0; j <= dsLv3.Tables[0].Rows.Count - 1; j++)
                            {
                                string DisplayNameLv3 = Convert.ToString(dsLv3.Tables[0].Rows[j]["displayName"]);
                                string SubMenuLv3Title = DisplayNameLv3 + "_Title";

                                str = str + "<li class='active' id='" + Convert.ToString(dsLv3.Tables[0].Rows[j]["displayName"])
                                        + "' style='padding-left:8px'><a href='" + dsLv3.Tables[0].Rows[j]["path"] +
                                        "' id='" + Convert.ToString(dsLv3.Tables[0].Rows[j]["pageid"]) +
                                        "' title='" + rm.GetString(SubMenuLv3Title, ci) + " '><i class='fa fa-circle-o'></i>" + rm.GetString(DisplayNameLv3, ci) +
                                        "</a></li>";
                            }
                            // When a group has exactly two third-level entries, an extra separator
                            // item with class line-spec is appended after them.
                            if (dsLv3.Tables[0].Rows.Count == 2)
                            {
                                str = str + "<li class='line-spec'></li>";
                            }
                            str = str + "</ul>";
                        }
                        str = str + "</li>";
                    }
                    if (dsLv2.Tables[0].Rows.Count > 0)
                    {
                        str = str + "</ul>";
                    }
                    str = str + "</li>";
                    dsLv2.Dispose();
                    i = i + 1;
                }
            }
        }

        dsLv1.Clear();
        dsLv1.Dispose();
        #endregion // End To Build Menu

        // Both keys receive the same HTML. Page_Load checks TopMenuPrevious to decide whether the
        // menu still needs to be built.
        Session["TopMenu"] = str;
        Session["TopMenuPrevious"] = str;
    }

    #endregion  // End of Load Menu

    #region "Cancel BUtton Click"

    /// <summary>
    /// Convert.ToString on a string returns null for a missing query value, so LevelId is copied
    /// only when the query has it and the session value is still empty. The list filter is reset to
    /// "All" only when no filter is stored, so a filter the user already chose survives the return
    /// trip.
    /// </summary>
    protected void btn_Cancel_Click(object sender, System.EventArgs e)
    {
        if (Convert.ToString(Request.QueryString["LevelId"]) != null && Convert.ToString(Session["LevelId"]) == string.Empty)
        {
            Session["LevelId"] = Request.QueryString["LevelId"].ToString();
        }
        if (Convert.ToString(Request.QueryString["Status"]) != null && Convert.ToString(Session["LeaveSanctionStatus"]) == string.Empty)
        {
            Session["LeaveSanctionStatus"] = "All";
        }
        Response.Redirect("../Transactions/TA_UI_Transaction_Sanctions.aspx?Type=Leave");
    }

    #endregion  // End Of Cancel Click

    #region "Load the controls At the time of Page load
      /// <summary>
      /// Loads the application row into dtSanctionView and fills the read-only labels.
      /// LeaveApplication_Id, Status, rm and ci must already be set, because the
      /// rejected-application branch reads Status. The row must exist, since every read here uses
      /// Rows[0].
      /// </summary>
      private void SanctionViewDetails()
      {
          DataSet dsEmployeeGroup = new DataSet();
          dsEmployeeGroup = objLeaveApplicationEventData.GetEmployeeGroupName(Convert.ToInt32(Session["EmpAutoId"]));
          dtSanctionView = objLeaveApplicationEventData.GetLeaveApplicationByLeaveApplicationId(LeaveApplication_Id);
          // Kept in ViewState because SanctionViewDetails does not run on the save postback, and
          // SendMailToApplicant needs the employee code for the subject and body.
          ViewState["Employee_code_Id"] = dtSanctionView.Rows[0]["Employee_code_Id"].ToString();
          lblEmpid.Text = dtSanctionView.Rows[0]["employeeid"].ToString();
          lbl_EmployeeName.Text = dtSanctionView.Rows[0]["Employee_FirstName"].ToString();
          lblFromDate.Text = dtSanctionView.Rows[0]["Leave_FromDate"].ToString();
          lblToDate.Text = dtSanctionView.Rows[0]["Leave_ToDate"].ToString();
          lblNoOfDaysValue.Text = dtSanctionView.Rows[0]["NumberOfDays"].ToString();
          lblLeaveType.Text = dtSanctionView.Rows[0]["LeaveType"].ToString();
          // Exact matches are tested first and substring replacements after them, and only the
          // first matching test applies. For example, "LOP Leave" contains "LOP", so only LOP is
          // translated and the word Leave stays as stored, while "Casual Leave" gets only its
          // Leave part translated.
          if (lblLeaveType.Text == "Restricted Holiday")
              lblLeaveType.Text = rm.GetString("Holiday_RestrictedHoliday", ci);
          else if (lblLeaveType.Text == "Comp Off")
              lblLeaveType.Text = rm.GetString("Caption_CompOff", ci);
          else if (lblLeaveType.Text.Contains("LOP"))
              lblLeaveType.Text = lblLeaveType.Text.Replace("LOP", rm.GetString("LeavePolicy_LOP", ci));
          else if (lblLeaveType.Text == "ESI")
              lblLeaveType.Text = rm.GetString("Caption_ESI", ci);
          else if (lblLeaveType.Text.Contains("Leave"))
              lblLeaveType.Text = lblLeaveType.Text.Replace("Leave", rm.GetString("LeaveApplication_Leave", ci));
          lblReason.Text = dtSanctionView.Rows[0]["Reason"].ToString();
          // The stored remarks are pre-filled here; btn_Save_Click later reads this text box as
          // the new remarks.
          txtRemarks.Text = dtSanctionView.Rows[0]["Remarks"].ToString();
          lblSessionFrom.Text = dtSanctionView.Rows[0]["Leave_SessionFrom"].ToString();
          lblSessionTo.Text = dtSanctionView.Rows[0]["Leave_SessionTo"].ToString();
          // Only the literal session values "First half" and "Second half" are translated; any
          // other value is shown as stored.
          if (lblSessionFrom.Text == "First half")
              lblSessionFrom.Text = rm.GetString("Caption_Firsthalf", ci);
          else if (lblSessionFrom.Text == "Second half")
              lblSessionFrom.Text = rm.GetString("Caption_Secondhalf", ci);
          if (lblSessionTo.Text == "First half")
              lblSessionTo.Text = rm.GetString("Caption_Firsthalf", ci);
          else if (lblSessionTo.Text == "Second half")
              lblSessionTo.Text = rm.GetString("Caption_Secondhalf", ci);
          // Saved for the save postback. btn_Save_Click compares the chosen status with
          // StatusOnLoad to decide on quota changes and whether to send email, and it reads
          // StatusBorrow as the string "True" or "False".
          ViewState["StatusOnLoad"] = dtSanctionView.Rows[0]["Status"].ToString();
          ViewState["StatusBorrow"] = dtSanctionView.Rows[0]["IsBorrow"].ToString();
          // The preselected radio button follows the stored status of the row, not the Status
          // value passed in the query string.
          if (dtSanctionView.Rows[0]["Status"].ToString() == "Pending")
          {
              rbPending.Checked = true;
          }
          else if (dtSanctionView.Rows[0]["Status"].ToString() == "Forwarded")
          {
              rbForwarded.Checked = true;
          }
          else if (dtSanctionView.Rows[0]["Status"].ToString() == "Rejected")
          {
              rbRejected.Checked = true;
              // Rejected applications can be reopened only while the whole leave period is still
              // in the future, and only by the roles checked below; SuperAdmin users skip this
              // block entirely.
              if (Status == "Rejected")
              {
                  DateTime dt;

                  ds_ReportingToSanctionAuthorityList = objLeaveApplicationEventData.SelectReportingToSanctionAuthority(LeaveApplication_Id);
                  if (Convert.ToString(Session["UserGroupName"]) != "SuperAdmin")
                  {
                      if (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Reporting_To"]) &&
                            Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Leave_Sanc_Authority"]))
                      {
                          //To Allow Reporting to and reject to change only to approved and rejected
                          #region "Allow Rept.To And REj.To"
                          dt = System.DateTime.Now;
                          // Both leave dates are converted from the session date format,
                          // reformatted as MM/dd/yyyy and parsed again, so only the date parts are
                          // compared. For example, a leave starting yesterday disables Save, while
                          // a leave from today to tomorrow passes both checks.
                          String today = dt.ToString("MM/dd/yyyy");
                          dt = Convert.ToDateTime(objclscommon.DateConvertion(Session["MDateFormat"].ToString(), dtSanctionView.Rows[0]["Leave_FromDate"].ToString()));
                          if (Convert.ToDateTime(dt.ToString("MM/dd/yyyy")) >= Convert.ToDateTime(today))
                          {
                              dt = Convert.ToDateTime(objclscommon.DateConvertion(Session["MDateFormat"].ToString(), dtSanctionView.Rows[0]["Leave_ToDate"].ToString()));
                              if (Convert.ToDateTime(dt.ToString("MM/dd/yyyy")) >= Convert.ToDateTime(today))
                              {
                                  if (Status == "Approved")
                                      rbApproved.Checked = true;
                                  else if (Status == "Forwarded")
                                      rbForwarded.Checked = true;
                                  else if (Status == "Pending")
                                      rbPending.Checked = true;
                                  else if (Status == "Rejected")
                                      rbRejected.Checked = true;
                                  // Re-enables Approve so that a person who is both reporting-to
                                  // and sanction authority can move the rejected application back
                                  // to approved.
                                  rbApproved.Enabled = true;
                              }
                              else
                              {
                                  btn_Save.Enabled = false;
                                  btn_Save.OnClientClick = null;
                              }
                          }
                          else
                          {
                              btn_Save.Enabled = false;
                              btn_Save.OnClientClick = null;
                          }
                          #endregion
                      }
                      else if (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Reporting_To"]))
                      {
                          //To Allow Reporting to  to change only to Forward
                          #region "Allow Reporting To only to make changes"
                          dt = System.DateTime.Now;
                          String today = dt.ToString("MM/dd/yyyy");
                          dt = Convert.ToDateTime(objclscommon.DateConvertion(Session["MDateFormat"].ToString(), dtSanctionView.Rows[0]["Leave_FromDate"].ToString()));
                          if (Convert.ToDateTime(dt.ToString("MM/dd/yyyy")) >= Convert.ToDateTime(today))
                          {
                              dt = Convert.ToDateTime(objclscommon.DateConvertion(Session["MDateFormat"].ToString(), dtSanctionView.Rows[0]["Leave_ToDate"].ToString()));
                              if (Convert.ToDateTime(dt.ToString("MM/dd/yyyy")) >= Convert.ToDateTime(today))
                              {
                                  // The reporting-to person alone may only forward a reopened
                                  // rejected application.
                                  rbForwarded.Enabled = true;
                              }
                              else
                              {
                                  btn_Save.Enabled = false;
                                  btn_Save.OnClientClick = null;
                              }
                          }
                          else
                          {
                              btn_Save.Enabled = false;
                              btn_Save.OnClientClick = null;
                          }
                          #endregion
                      }
                      else if (Convert.ToString(Session["EmpAutoId"]) == Convert.ToString(ds_ReportingToSanctionAuthorityList.Tables[0].Rows[0]["Leave_Sanc_Authority"]))
                      {
                          //To Allow Sanction Authority to change a rejected application to Approved or Pending
                          #region "Allow Sanction authority to make changes"
                          dt = System.DateTime.Now;
                          String today = dt.ToString("MM/dd/yyyy");
                          dt = Convert.ToDateTime(objclscommon.DateConvertion(Session["MDateFormat"].ToString(), dtSanctionView.Rows[0]["Leave_FromDate"].ToString()));
                          if (Convert.ToDateTime(dt.ToString("MM/dd/yyyy")) >= Convert.ToDateTime(today))
                          {
                              dt = Convert.ToDateTime(objclscommon.DateConvertion(Session["MDateFormat"].ToString(), dtSanctionView.Rows[0]["Leave_ToDate"].ToString()));
                              if (Convert.ToDateTime(dt.ToString("MM/dd/yyyy")) >= Convert.ToDateTime(today))
                              {
                                  // The sanction authority alone may approve a reopened rejected
                                  // application or set it back to pending.
                                  rbApproved.Enabled = true;
                                  rbPending.Enabled = true;
                                  if (Status == "Approved")
                                      rbApproved.Checked = true;
                                  else if (Status == "Forwarded")
                                      rbForwarded.Checked = true;
                                  else if (Status == "Pending")
                                      rbPending.Checked = true;
                                  else if (Status == "Rejected")
                                      rbRejected.Checked = true;
                              }
                              else
                              {
                                  btn_Save.Enabled = false;
                                  btn_Save.OnClientClick = null;
                              }
                          }
                          else
                          {
                              btn_Save.Enabled = false;
                              btn_Save.OnClientClick = null;
                          }
                 #endregion
                      }
                  }
              }
          }
          else if (dtSanctionView.Rows[0]["Status"].ToString() == "Approved")
          {
              rbApproved.Checked = true;
          }
      }
    #endregion end of Page Load 
  
    #region "Save Button Click"
    /// <summary>
    /// Saves the chosen status and then sends notifications. It re-reads the application because
    /// page fields are reset on each postback, and it stops with an alert, before any update, when
    /// no option is chosen, when the status is unchanged, or when a borrow or quota rule blocks the
    /// change.
    /// </summary>
    protected void btn_Save_Click(object sender, System.EventArgs e)
    {
        // LevelId is kept in Session because it is later passed to SendMailToApplicant and from
        // there into the approval link.
        if (Convert.ToString(Session["LevelId"]) == string.Empty)
        {
            Session["LevelId"] = Request.QueryString["LevelId"].ToString();
        }
        if (Convert.ToString(Session["LeaveSanctionStatus"]) == string.Empty)
        {
            Session["LeaveSanctionStatus"] = "All";
        }

        gstrDateFormat = Session["MDateFormat"].ToString();
        LeaveApplication_Id = Convert.ToInt32(Request.QueryString["LeaveApplication_Id"]);
        dtSanctionView = objLeaveApplicationEventData.GetLeaveApplicationByLeaveApplicationId(LeaveApplication_Id);
        EmployeeName = dtSanctionView.Rows[0]["Employee_FirstName"].ToString();
        Employee_Id = Convert.ToInt32(dtSanctionView.Rows[0]["Employee_Id"]);
        EmployeeEamilId = dtSanctionView.Rows[0]["EmailId"].ToString();
        strLeaveApplicationDate = dtSanctionView.Rows[0]["Leave_ApplicationDate"].ToString();
        strNoOfDays = dtSanctionView.Rows[0]["NumberOfDays"].ToString();
        // Converted with the session date format and used by the borrow checks and by
        // UpdateProcessedDataFlag.
        Leave_FromDate = objclscommon.DateConvertion(gstrDateFormat, dtSanctionView.Rows[0]["Leave_FromDate"].ToString());
        Leave_ToDate = objclscommon.DateConvertion(gstrDateFormat, dtSanctionView.Rows[0]["Leave_ToDate"].ToString());
        ViewState["LevelName"] = dtSanctionView.Rows[0]["LevelName"].ToString();
        string strType = dtSanctionView.Rows[0]["Type"].ToString();
        // Convert.ToInt16 limits the year setting id to the range of a short; a larger stored
        // value would throw an OverflowException here.
        int nYearSettingsId = Convert.ToInt16(dtSanctionView.Rows[0]["YearSettings_Id"]);

        // The radio handlers keep exactly one button checked, so the first checked button in this
        // order decides the new status.
        if (rbApproved.Checked == true)
        {
            Status = "Approved";
        }
        else if (rbForwarded.Checked == true)
        {
            Status = "Forwarded";
        }
        else if (rbPending.Checked == true)
        {
            Status = "Pending";
        }
        else if (rbRejected.Checked == true)
        {
            Status = "Rejected";
        }
        else
        {
            Status = string.Empty;
        }
        if (Status == string.Empty)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_Chooseanoption", ci) + "');", true);
            return;
        }
        // Both branches reject a status equal to the query-string Status, which is the status the
        // page was opened with. For example, an application opened with Status=Pending cannot be
        // saved as Pending again.
        if (Convert.ToString(Session["UserGroupName"]) == "SuperAdmin" || Convert.ToString(Session["HasSpecialRights"]) == "True")
        {
            if ((Request.QueryString["Status"]) == Status)
            {
                string strScript1;
                strScript1 = string.Empty;
                strScript1 += "<script language='javascript'>";
                strScript1 += "alert('" + rm.GetString("Alert_SelectAnyOtherOption", ci) + "');";
                strScript1 += "</script>";
                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", strScript1, false);
                return;
            }
        }
        else
        {
            if ((Request.QueryString["Status"]) == Status)
            {
                string strScript1;
                strScript1 = string.Empty;
                strScript1 += "<script language='javascript'>";
                strScript1 += "alert('" + rm.GetString("Alert_SelectAnyOtherOption", ci) + "');";
                strScript1 += "</script>";
                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", strScript1, false);
                return;
            }
        }
        NumberOfDays = Convert.ToDouble(dtSanctionView.Rows[0]["NumberOfDays"]);
        LeaveTypeId = Convert.ToInt32(dtSanctionView.Rows[0]["LeaveType_id"]);
        // Single quotes are doubled, so don't becomes don''t, before the remarks go to the update
        // call. The email receives the untouched text box value instead.
        Remarks = txtRemarks.Text.Trim().Replace("'", "''");
        Boolean flag = true;
        try
        {
            int a = 0, b = 0;

            // Quota handling applies only when the application type is "Leave"; other types go
            // straight to the status update.
            if (strType == "Leave")
            {
                #region To Handle the Leave quota for Commited and borrow Leaves

                // - To Update the quota count in Year closure based on Leave application sanction (Rejected or Approved)
                // - To Update the quota count in Year closure based on borrow leave qouta reset (Rejected or Approved)
                if (this.ViewState["StatusBorrow"].ToString() == "False" && this.ViewState["StatusOnLoad"].ToString() != Status)
                {
                    if (Status == "Approved")
                    {
                        objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(NumberOfDays, LeaveTypeId, Employee_Id, "A",
                            Convert.ToInt32(Session["EmpAutoId"]), nYearSettingsId);
                    }
                    else if (Status == "Rejected" || Status == "Forwarded" || Status == "Pending")
                    {
                        if (this.ViewState["StatusOnLoad"].ToString() == "Approved")
                        {
                            a = objLeaveApplicationEventData.CheckBorrowLeaveExists(Leave_FromDate, Leave_ToDate, LeaveTypeId, Employee_Id);
                            if (a > 0)
                            {
                                flag = false;
                                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_BorrowLeavesareavailabletoapprovereject", ci) + "');", true);
                                return;
                            }
                            else
                            {
                                objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(NumberOfDays, LeaveTypeId, Employee_Id, "R",
                                Convert.ToInt32(Session["EmpAutoId"]), nYearSettingsId);
                            }
                        }
                    }
                    // Reopening a rejected application as Forwarded or Pending changes no quota,
                    // but it is refused while overlapping borrowed leave exists.
                    if (Status == "Forwarded" || Status == "Pending")
                    {
                        if (this.ViewState["StatusOnLoad"].ToString() == "Rejected")
                        {
                            a = objLeaveApplicationEventData.CheckBorrowLeaveExists(Leave_FromDate, Leave_ToDate, LeaveTypeId, Employee_Id);

                            if (a > 0)
                            {
                                flag = false;
                                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_BorrowLeavesareavailabletoapprovereject", ci) + "');", true);
                                return;
                            }
                        }
                    }
                    // Rejecting an application that was Pending or Forwarded changes no quota, but
                    // it is refused while overlapping borrowed leave exists.
                    if (Status == "Rejected" && this.ViewState["StatusOnLoad"].ToString() != "Approved")
                    {
                        a = objLeaveApplicationEventData.CheckBorrowLeaveExists(Leave_FromDate, Leave_ToDate, LeaveTypeId, Employee_Id);
                        if (a > 0)
                        {
                            flag = false;
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_BorrowLeavesareavailabletoapprovereject", ci) + "');", true);
                            return;
                        }
                    }
                }
                // Borrowed leave may only be used when the current-year balance for the leave type
                // is exhausted. thisBalance stays 0 when no balance row comes back, and a zero
                // balance lets the change through.
                if (this.ViewState["StatusBorrow"].ToString() == "True")
                {
                    DataSet dscheckAvailability = new DataSet();
                    double thisBalance = 0;
                    if (this.ViewState["StatusOnLoad"].ToString() != Status)
                    {
                        if (Status == "Forwarded" || Status == "Pending")
                        {
                            if (this.ViewState["StatusOnLoad"].ToString() == "Rejected")
                            {
                                dscheckAvailability = objLeaveApplicationEventData.GetRemainingNumberOfLeaves(Employee_Id, LeaveTypeId);
                                dscheckAvailability.Tables[0].TableName = "Details";
                                if (dscheckAvailability.Tables.Count > 0)
                                {
                                    if (dscheckAvailability.Tables[0].Rows.Count > 0)
                                    {
                                        thisBalance = Convert.ToDouble(dscheckAvailability.Tables["Details"].Rows[0]["RemainingNoOfLeaves"]);
                                    }
                                }
                                if (thisBalance > 0)
                                {
                                    flag = false;
                                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_Currentyearquotaavailableforthisleavetype", ci) + "');", true);
                                    return;
                                }
                            }
                        }
                        // Approving borrowed leave is refused if a current-year application
                        // already exists for the period or if any current-year balance remains;
                        // otherwise the borrowed quota is charged with "AB".
                        if (Status == "Approved")
                        {
                            b = objLeaveApplicationEventData.CheckLeaveExistsBeforeBorrow(Leave_FromDate, Leave_ToDate, LeaveTypeId, Employee_Id);
                            if (b > 0)
                            {
                                flag = false;
                                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_Alreadycurrentyearleaveapplicationsareavailabletoapprovereject", ci) + "');", true);
                                return;
                            }
                            else
                            {
                                dscheckAvailability = objLeaveApplicationEventData.GetRemainingNumberOfLeaves(Employee_Id, LeaveTypeId);
                                dscheckAvailability.Tables[0].TableName = "Details";
                                if (dscheckAvailability.Tables.Count > 0)
                                {
                                    if (dscheckAvailability.Tables[0].Rows.Count > 0)
                                    {
                                        thisBalance = Convert.ToDouble(dscheckAvailability.Tables["Details"].Rows[0]["RemainingNoOfLeaves"]);
                                    }
                                }
                                if (thisBalance > 0)
                                {
                                    flag = false;
                                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Msg_Currentyearquotaavailableforthisleavetype", ci) + "');", true);
                                    return;
                                }
                                else
                                {
                                    objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(NumberOfDays, LeaveTypeId, Employee_Id, "AB",
                                        Convert.ToInt32(Session["EmpAutoId"]), nYearSettingsId);
                                }
                            }
                        }
                        else if (Status == "Rejected" || Status == "Forwarded" || Status == "Pending")
                        {
                            if (this.ViewState["StatusOnLoad"].ToString() == "Approved")
                            {
                                // To Update the Quota of Borrow leaves of An emplpoyee if any one rejects the 
                                // commited leave application filled against that LeaveType,Employee ,Leave FromDate,
                                // Leave ToDate
                                objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(NumberOfDays, LeaveTypeId, Employee_Id, "RB",
                                    Convert.ToInt32(Session["EmpAutoId"]), nYearSettingsId);
                            }
                        }
                    }
                }
                #endregion
            }

            // Saves the new status and remarks, with the signed-in employee recorded as the actor.
            // Every blocking branch above returns before this line is reached.
            if (flag == true)
            {
                // To Update the Leave SAnction data Based On Leave Type 
                // Applied and Approved  Leave Quota is Incremented and Decremeneted
                // As well as Updating the Leave Sanction data
                objLeaveApplicationEventData.UpdateLeaveApplicationSanction(LeaveApplication_Id, Status, Remarks,
                Convert.ToInt32(Session["EmpAutoId"]));
            }

            // Resets the processed-data flag for the employee's leave period on every save,
            // whether or not the status actually changed.
            objLeaveApplicationEventData.UpdateProcessedDataFlag(Employee_Id, Leave_FromDate, Leave_ToDate, 0);
            // Email is sent only when the saved status differs from the status the row had on
            // first load. The two recipient addresses stay null when no address is found.
            if (this.ViewState["StatusOnLoad"].ToString() != Status)
            {
                ds_EmailIdOfSanctionAuthority = objPermissionEventData.SelectMailIdOfSanctionAuthority(Employee_Id);
                if (ds_EmailIdOfSanctionAuthority.Tables[0].Rows.Count > 0)
                {
                    if (ds_EmailIdOfSanctionAuthority.Tables[0].Rows[0]["EmailId"] != System.DBNull.Value && ds_EmailIdOfSanctionAuthority.Tables[0].Rows[0]["EmailId"].ToString() != string.Empty)
                    {
                        strEmailIdSanctionAuthority = ds_EmailIdOfSanctionAuthority.Tables[0].Rows[0]["EmailId"].ToString();
                    }
                }
                dsEmailIdOfReportingTo = objPermissionEventData.SelectMailIdOfReportingTo(Employee_Id);
                if (dsEmailIdOfReportingTo.Tables[0].Rows.Count > 0)
                {
                    if (dsEmailIdOfReportingTo.Tables[0].Rows[0]["EmailId"] != System.DBNull.Value && dsEmailIdOfReportingTo.Tables[0].Rows[0]["EmailId"].ToString() != string.Empty)
                    {
                        strEmailIdReportingTo = dsEmailIdOfReportingTo.Tables[0].Rows[0]["EmailId"].ToString();
                    }
                }
                // LevelId comes from Session. The remarks are passed untrimmed of quote doubling,
                // and the leave type is the label text shown on the page.
                SendMailToApplicant(Convert.ToInt32(Session["LevelId"]), LeaveApplication_Id, EmployeeEamilId, strEmailIdReportingTo,
                                                      strEmailIdSanctionAuthority, EmployeeName, Status, txtRemarks.Text.Trim(), strLeaveApplicationDate,
                                                      strNoOfDays, lblLeaveType.Text);
            }
            #region " To Trigger  SMS "
            // The SMS template is chosen from the new status. An empty status was rejected
            // earlier, so one of the four names is always set here.
            try
            {

                DataSet dsSMSGetaway = new DataSet();
                DataSet dsType = new DataSet();
                Boolean toEmployee = false;
                String serviceUrl = "", destinationKey = "", messageKey = "", employeeMobileNumber = "", employeeCode = "";
                String TemplateName = string.Empty;
                Boolean ExceptToReceiver = false;

                if (Status == "Pending")
                {
                    TemplateName = "Leave Application - Apply";
                }
                else if (Status == "Forwarded")
                {
                    TemplateName = "Leave Application - Forward";
                }
                else if (Status == "Approved")
                {
                    TemplateName = "Leave Application - Approved";
                }
                else if (Status == "Rejected")
                {
                    TemplateName = "Leave Application - Rejected";
                }
                

                dsType = objsms.GetTemplateStauts(TemplateName);
                // SMS is sent only when the template row exists and its Status column is true, and
                // only when gateway details are configured.
                if (dsType.Tables.Count > 0 && dsType.Tables[0].Rows.Count > 0 && Convert.ToBoolean(dsType.Tables[0].Rows[0]["Status"]))
                {
                    dsSMSGetaway = objsms.SelectGatewayDetails();
                    if (dsSMSGetaway.Tables.Count > 0 && dsSMSGetaway.Tables[0].Rows.Count > 0)
                    {
                        serviceUrl = Convert.ToString(dsSMSGetaway.Tables[0].Rows[0]["ServiceUrl"]);
                        destinationKey = Convert.ToString(dsSMSGetaway.Tables[0].Rows[0]["DestinationKey"]);
                        messageKey = Convert.ToString(dsSMSGetaway.Tables[0].Rows[0]["MessageKey"]);
                        toEmployee = Convert.ToBoolean(dsType.Tables[0].Rows[0]["ToEmployee"]);

                        if (dtSanctionView.Rows.Count > 0 && dtSanctionView.Rows.Count > 0)
                        {
                            employeeMobileNumber = Convert.ToString(dtSanctionView.Rows[0]["Mobile_Number"]);
                            employeeCode = Convert.ToString(dtSanctionView.Rows[0]["Employee_code_id"]);
                        }


                        DataSet dsMessageDetails = new DataSet();
                        // The first table returned holds the message text; the second holds one
                        // row per receiver with Receivers, Mobile_Number and SwipeCardNo. The
                        // period is passed as the from-date label, " To ", and the to-date label.
                        dsMessageDetails = objsms.GetReceiversDetails(TemplateName, employeeCode, EmployeeName, lblFromDate.Text + " To "+lblToDate.Text, strType,Convert.ToString(strNoOfDays));

                        if (dsMessageDetails.Tables.Count > 0)
                        {
                            if (dsMessageDetails.Tables[1].Rows.Count > 0)
                            {
                                // Receivers with a mobile number are texted, and the others are
                                // logged as not configured. When the employee is also in the
                                // receiver list and the template sends to the employee,
                                // ExceptToReceiver prevents the employee from getting a second
                                // message below.
                                foreach (DataRow dr in dsMessageDetails.Tables[1].Rows)
                                {
                                    if (Convert.ToString(dr["Mobile_Number"])!="")
                                    {
                                        SendSMSNotifications(serviceUrl, destinationKey, messageKey, Convert.ToString(dr["Receivers"])
                                                , Convert.ToString(dsMessageDetails.Tables[0].Rows[0]["Message"])
                                                , Convert.ToString(dr["Mobile_Number"]), employeeCode, TemplateName
                                                , Convert.ToString(dr["SwipeCardNo"]));
                                        if (toEmployee == true && (Convert.ToString(dr["SwipeCardNo"])== employeeCode))
                                        {
                                            ExceptToReceiver = true;
                                        }
                                    }
                                    else
                                    {
                                        objsms.InsertLogDetails(TemplateName, Convert.ToString(dr["SwipeCardNo"]), employeeCode, false
                                        , Convert.ToString(dsMessageDetails.Tables[0].Rows[0]["Message"]), "Mobile Number is not configured in employee master");
                                    }

                                }
                            }
                            else
                            {
                                objsms.InsertLogDetails(TemplateName, "", employeeCode, false
                                    , Convert.ToString(dsMessageDetails.Tables[0].Rows[0]["Message"]), "Receivers are not having the configured usergroup");

                            }

                            // The employee's own message is sent with an empty receiver name, so
                            // the {User Name} token becomes an empty string.
                            if (toEmployee == true)
                            {
                                if (employeeMobileNumber != string.Empty && ExceptToReceiver == false)
                                {
                                    SendSMSNotifications(serviceUrl, destinationKey, messageKey, ""
                                                , Convert.ToString(dsMessageDetails.Tables[0].Rows[0]["Message"])
                                                , Convert.ToString(employeeMobileNumber), employeeCode, TemplateName
                                                , Convert.ToString(employeeCode));
                                }
                                else if (employeeMobileNumber == string.Empty && ExceptToReceiver == false)
                                {
                                    objsms.InsertLogDetails(TemplateName, Convert.ToString(employeeCode), employeeCode, false
                                        , Convert.ToString(dsMessageDetails.Tables[0].Rows[0]["Message"]), "Mobile Number is not configured in employee master");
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
            #endregion
            #region "Message"

            string strScript;
            // Chooses the success alert from the two flags. Both cases with failed email show the
            // same email-not-sent text, whether or not SMS worked. Every alert then replaces the
            // location with the sanctions list.
            if (checkEmail == true && blnCheckSMS == true)
            {
                strScript = string.Empty;
                strScript += "<script language='javascript'>";
                strScript += "alert('" + rm.GetString("Alert_LeaveSanctionApplicationSaved", ci) + "');";
                strScript += "location.replace('TA_UI_Transaction_Sanctions.aspx?Type=Leave');";
                strScript += "</script>";
                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", strScript, false);
            }
            else if (checkEmail == false && blnCheckSMS == true)
            {
                strScript = string.Empty;
                strScript += "<script language='javascript'>";
                strScript += "alert('" + rm.GetString("Alert_LeaveSanctionApplicationSavedEmailnotsent", ci) + "');";
                strScript += "location.replace('TA_UI_Transaction_Sanctions.aspx?Type=Leave');";
                strScript += "</script>";
                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", strScript, false);
            }
            else if (checkEmail == true && blnCheckSMS == false)
            {
                strScript = string.Empty;
                strScript += "<script language='javascript'>";
                strScript += "alert('" + rm.GetString("Alert_LeaveApplicationSavedbutSMSisnottriggeredSanction", ci) + "');";
                strScript += "location.replace('TA_UI_Transaction_Sanctions.aspx?Type=Leave');";
                strScript += "</script>";
                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", strScript, false);
            }
            else
            {
                strScript = string.Empty;
                strScript += "<script language='javascript'>";
                strScript += "alert('" + rm.GetString("Alert_LeaveSanctionApplicationSavedEmailnotsent", ci) + "');";
                strScript += "location.replace('TA_UI_Transaction_Sanctions.aspx?Type=Leave');";
                strScript += "</script>";
                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", strScript, false);
            }
            #endregion

        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    #endregion // End Of Save Click Event
    /////For Radio Button Control ////

    #region  "Radio Controls"
    protected void rbRejected_OnCheckedChanged(object sender, System.EventArgs e)
    {
        rbApproved.Checked = false;
        rbForwarded.Checked = false;
        rbPending.Checked = false;
        rbRejected.Checked = true;
    }
    protected void rbPending_OnCheckedChanged(object sender, System.EventArgs e)
    {
        rbApproved.Checked = false;
        rbForwarded.Checked = false;
        rbPending.Checked = true;
        rbRejected.Checked = false;
    }
    protected void rbForwarded_OnCheckedChanged(object sender, System.EventArgs e)
    {
        rbApproved.Checked = false;
        rbForwarded.Checked = true;
        rbPending.Checked = false;
        rbRejected.Checked = false;
    }
    protected void rbApproved_OnCheckedChanged(object sender, System.EventArgs e)
    {
        rbApproved.Checked = true;
        rbForwarded.Checked = false;
        rbPending.Checked = false;
        rbRejected.Checked = false;
    }
    #endregion // End of Radio Controls

    #region

    /// <summary>
    /// Sends one SMS through the configured gateway and records the outcome in the SMS log. The
    /// destination key is replaced wherever it appears in the URL, while the message key is
    /// replaced only directly after "=". For example, a query of to=DEST&amp;msg=MSG with keys DEST
    /// and MSG becomes to= followed by the number and msg= followed by the escaped text.
    /// </summary>
    public void SendSMSNotifications(string serviceUrl, string destinationKey, string messageKey, string receivers, string SMSTemplate, string MobNo,
                                        string employeeID, string TemplateName, string ReceiversID)
    {
        try
        {
            if (serviceUrl.Contains("=" + destinationKey))
            {
                serviceUrl = serviceUrl.Replace(destinationKey, MobNo);
            }
            if (SMSTemplate.Contains("{User Name}"))
            {
                // The {User Name} token is filled before the message is escaped and put into the
                // URL.
                SMSTemplate = SMSTemplate.Replace("{User Name}", receivers);
            }
            if (serviceUrl.Contains("=" + messageKey))
            {
                serviceUrl = serviceUrl.Replace("=" + messageKey, "=" + Uri.EscapeDataString(SMSTemplate));
            }

            // Sends a plain GET request; the response body and status are read but not used.
            // GetResponse throws on a failed connection or an error status, and the outer catch
            // logs the failure and sets blnCheckSMS to false.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(serviceUrl.ToString());
            request.Method = "GET";
            HttpWebResponse response = null;
            StreamReader sr = null;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
                sr = new StreamReader(response.GetResponseStream());
                string result = sr.ReadToEnd();
                string status = response.StatusDescription;
            }
            finally
            {
                // The reader and the response are closed in finally, so both are released even
                // when reading the response throws.
                if (sr != null)
                {
                    sr.Close();
                    sr.Dispose();
                }
                if (response != null)
                {
                    response.Close();
                }
            }
            request = null;
            response = null;

            // A success entry with the text "Fine" is written only after the response was read
            // without an exception.
            objsms.InsertLogDetails(TemplateName, ReceiversID, employeeID, true, SMSTemplate, "Fine");
        }
        catch (Exception ee)
        {
            objsms.InsertLogDetails(TemplateName, ReceiversID, employeeID, false, SMSTemplate, ee.Message.ToString());
            blnCheckSMS = false;
        }
    }

    #endregion
    #region Methods
    //To send Email to employee
    private void SendMailToApplicant(int LevelID, int LeaveApplication_Id, string EmployeeEamilId, string strEmailIdReportingTo
        , string strEmailIdSanctionAuthority, string EmployeeName, string Status, string Remarks, String LeaveApplicationDate, String NoOfDays,
        string strLeaveType)
    {
        // Builds and sends the status email from a stored HTML template. Any failure, including a
        // missing template row or bad SMTP settings, is caught: checkEmail is set to false and the
        // mail is recorded in the email trigger table instead.
        MailMessage msg = new MailMessage();
        SmtpClient smtp = new SmtpClient();
        ContentType plainType = new ContentType("text/plain");
        ContentType htmlType = new ContentType("text/html"); //Mark the content as HTML
        AlternateView htmlView = null;
        string fromIDforMailTriggers = string.Empty;
        DataTable dtMailTemplate = new DataTable();

        try
        {
            // Applies the same leave type translation as SanctionViewDetails, with the same
            // first-match order.
            if (strLeaveType == "Restricted Holiday")
                strLeaveType = rm.GetString("Holiday_RestrictedHoliday", ci);
            else if (strLeaveType == "Comp Off")
                strLeaveType = rm.GetString("Caption_CompOff", ci);
            else if (strLeaveType.Contains("LOP"))
                strLeaveType = strLeaveType.Replace("LOP", rm.GetString("LeavePolicy_LOP", ci));
            else if (strLeaveType == "ESI")
                strLeaveType = rm.GetString("Caption_ESI", ci);
            else if (strLeaveType.Contains("Leave"))
                strLeaveType = strLeaveType.Replace("Leave", rm.GetString("LeaveApplication_Leave", ci));

            #region String Builder

            // The same template is used for every status; status-specific content comes only from
            // the placeholders and the link handling below.
            string scriptname = "Leave Application Sanction By Reporting to Person";
            dtMailTemplate = objLeaveApplicationEventData.GetEmailScripts(scriptname);
            string HTMLText = dtMailTemplate.Rows[0]["ScriptText"].ToString();
            string EmployeeCode = ViewState["Employee_code_Id"].ToString();

            #endregion

            // The sender is the signed-in user's email when it is present and non-empty, otherwise
            // the configured FromId. fromIDforMailTriggers mirrors the choice so that the failure
            // record shows the same sender.
            if (Session["loginEmailId"] != null)
            {
                if (Convert.ToString(Session["loginEmailId"]) != string.Empty)
                {
                    msg.From = new MailAddress(Convert.ToString(Session["loginEmailId"]));
                    fromIDforMailTriggers = Convert.ToString(Session["loginEmailId"]);
                }
                else
                {
                    msg.From = new MailAddress(ConfigurationManager.AppSettings.Get("FromId"));
                    fromIDforMailTriggers = Convert.ToString(ConfigurationManager.AppSettings.Get("FromId"));
                }
            }
            else
            {
                msg.From = new MailAddress(ConfigurationManager.AppSettings.Get("FromId"));
                fromIDforMailTriggers = Convert.ToString(ConfigurationManager.AppSettings.Get("FromId"));
            }

            /////If Status is Forwarded, mail sent to Sanction Authority and Employee

            if (Status == "Forwarded")
            {
                // A forwarded application goes to the sanction authority, with the employee
                // copied.
                if (!string.IsNullOrEmpty(strEmailIdSanctionAuthority))
                {
                    msg.To.Add(new MailAddress(Convert.ToString(strEmailIdSanctionAuthority)));
                }
                if (EmployeeEamilId != string.Empty)
                {
                    msg.CC.Add(new MailAddress(EmployeeEamilId));
                }
            }


            // For every other status: if the sender is the sanction authority and that address
            // differs from the reporting-to address, the employee is the To recipient and
            // reporting-to is copied. If the sender is the reporting-to person, only the employee
            // receives it. If the sender matches neither address, no recipient is added, Send then
            // fails, and the catch records the trigger instead.
            if (Session["loginEmailId"] != null)
            {
                if (Convert.ToString(Session["loginEmailId"]) != string.Empty)
                {
                    if (strEmailIdSanctionAuthority != strEmailIdReportingTo)
                    {
                        if (Status != "Forwarded")
                        {
                            if (Convert.ToString(Session["loginEmailId"]) == strEmailIdSanctionAuthority)
                            {
                                if (EmployeeEamilId != string.Empty)
                                {
                                    msg.To.Add(new MailAddress(EmployeeEamilId));
                                }
                                if (!string.IsNullOrEmpty(strEmailIdReportingTo))
                                {
                                    msg.CC.Add(new MailAddress(strEmailIdReportingTo));
                                }
                            }
                            if (Convert.ToString(Session["loginEmailId"]) == strEmailIdReportingTo)
                            {
                                if (EmployeeEamilId != string.Empty)
                                {
                                    msg.To.Add(new MailAddress(EmployeeEamilId));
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
                                msg.To.Add(new MailAddress(EmployeeEamilId));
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
                            msg.To.Add(new MailAddress(EmployeeEamilId));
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
                        msg.To.Add(new MailAddress(EmployeeEamilId));
                    }
                }
            }

            // Keeps the English status for the link decision below, because Status is replaced by
            // its translated text for the subject and body.
            string strStatusKey = Status;
            if (Status == "Approved")
            {
                Status = rm.GetString("Sanction_Approved", ci);
            }
            else if (Status == "Forwarded")
            {
                Status = rm.GetString("Sanction_Forwarded", ci);
            }
            else if (Status == "Pending")
            {
                Status = rm.GetString("Sanction_Pending", ci);
            }
            else if (Status == "Rejected")
            {
                Status = rm.GetString("Sanction_Rejected", ci);
            }

            // The subject reads as the translated prefix, " - ", the from date, " | ", the
            // employee code, " - ", the name, " | ", and the translated status.
            msg.Subject = rm.GetString("email_YourLeaveApplicationFor", ci)+ " - " + lblFromDate.Text + " | " + EmployeeCode + " - " +
                EmployeeName + " | " + Status;

            // Each placeholder in the stored template is replaced with a resource caption or a
            // value. A placeholder missing from the template is simply skipped, and the reason
            // caption is the fixed word "Reason".
            msg.Body = HTMLText.Replace("<<lblLeaveApplicationForm>>", rm.GetString("email_LeaveApplicationForm", ci));

            msg.Body = msg.Body.Replace("<<lblEmployeeId>>", rm.GetString("email_EmployeeId", ci));
            msg.Body = msg.Body.Replace("<<EmployeeId>>", EmployeeCode);
            msg.Body = msg.Body.Replace("<<lblEmployeeName>>", rm.GetString("email_EmployeeName", ci));
            msg.Body = msg.Body.Replace("<<EmployeeName>>", EmployeeName);
            msg.Body = msg.Body.Replace("<<lblApplicationDate>>", rm.GetString("email_LeaveApplicationDate", ci));
            msg.Body = msg.Body.Replace("<<ApplicationDate>>", LeaveApplicationDate);
            msg.Body = msg.Body.Replace("<<lblLeaveType>>", rm.GetString("email_LeaveType", ci));
            msg.Body = msg.Body.Replace("<<LeaveType>>", strLeaveType);
            msg.Body = msg.Body.Replace("<<lblLeaveDate>>", rm.GetString("email_LeaveDate", ci));
            msg.Body = msg.Body.Replace("<<lblFromDate>>", rm.GetString("email_FromDate", ci));
            msg.Body = msg.Body.Replace("<<FromDate>>", lblFromDate.Text);
            msg.Body = msg.Body.Replace("<<lblToDate>>", rm.GetString("email_ToDate", ci));
            msg.Body = msg.Body.Replace("<<ToDate>>", lblToDate.Text);
            msg.Body = msg.Body.Replace("<<lblSession>>", rm.GetString("email_Session", ci));
            msg.Body = msg.Body.Replace("<<FromSession>>", lblSessionFrom.Text);
            msg.Body = msg.Body.Replace("<<lblFromSession>>", rm.GetString("email_FromSession", ci));
            msg.Body = msg.Body.Replace("<<ToSession>>", lblSessionTo.Text);
            msg.Body = msg.Body.Replace("<<lblToSession>>", rm.GetString("email_ToSession", ci));
            msg.Body = msg.Body.Replace("<<lblNumberDaysApplied>>", rm.GetString("email_NumberOfDaysApplied", ci));
            msg.Body = msg.Body.Replace("<<NumberDaysApplied>>", NoOfDays);
            msg.Body = msg.Body.Replace("<<lblStatus>>", rm.GetString("email_Status", ci));
            msg.Body = msg.Body.Replace("<<Status>>", Status);
            msg.Body = msg.Body.Replace("<<lblreason>>", "Reason");
            msg.Body = msg.Body.Replace("<<reason>>", lblReason.Text);
            msg.Body = msg.Body.Replace("<<lblRemarks>>", rm.GetString("email_Remarks", ci));
            msg.Body = msg.Body.Replace("<<Remarks>>", Remarks);

            // Only Forwarded and Pending mails carry an approval link: the session HostServerURL
            // followed by the application id, LevelId, the English status and ApprovalType=Leave.
            if (strStatusKey == "Forwarded" || strStatusKey == "Pending")
            {
                msg.Body = msg.Body.Replace("<<LinkData>>", Convert.ToString(Session["HostServerURL"]) + "?LeaveApplication_Id="
                    + Convert.ToString(LeaveApplication_Id) + "&LevelId=" + LevelID + "&Status=" + strStatusKey + "&ApprovalType=Leave");

            }
            else
            {
                // For other statuses the exact anchor markup is removed. If the template's anchor
                // differs by even one character, it stays in the mail with the placeholder
                // unresolved.
                string RemoveApprovalhyperlink = "<font face=\"Arial\" size=\"2\"><a href=\"<<LinkData>>\">Click here for approval</a></font>";
                msg.Body = msg.Body.Replace(RemoveApprovalhyperlink, string.Empty);
            }

            //Converts the HTML code to a AlternateView that can be added to the email Body.

            htmlView = AlternateView.CreateAlternateViewFromString(msg.Body, htmlType);

            //Adds the HTML version to the MailMessage
            msg.AlternateViews.Add(htmlView);


            // All SMTP settings come from appSettings. A missing or non-numeric SMTPPort makes
            // Convert.ToInt32 throw, which falls to the catch.
            smtp.Host = ConfigurationManager.AppSettings.Get("SMTPClientHost");

            string strSMTPClientHost = ConfigurationManager.AppSettings.Get("SMTPClientHost");
            string strSMTPPort = ConfigurationManager.AppSettings.Get("SMTPPort");
            string strSSLEnable = ConfigurationManager.AppSettings.Get("SSLEnable");
            string strMailAuthentication = ConfigurationManager.AppSettings.Get("MailAuthentication");
            string strMailAuthenticateUser = ConfigurationManager.AppSettings.Get("MailAuthenticateUser");
            string strMailAuthenticatePassword = ConfigurationManager.AppSettings.Get("MailAuthenticatePassword");

            // When MailAuthentication is "1", the configured password is stored encrypted and is
            // decrypted here before use.
            if (strMailAuthentication == "1")
            {
                strMailAuthenticatePassword = Cryptography.Decrypt(strMailAuthenticatePassword, "TAMailKey");
            }

            smtp.Port = Convert.ToInt32(strSMTPPort);
            if (strSSLEnable == "1")
            {
                smtp.EnableSsl = true;
            }
            else
            {
                smtp.EnableSsl = false;
            }

            if (strMailAuthentication == "0")
            {
                smtp.UseDefaultCredentials = false;
            }
            else
            {
                smtp.UseDefaultCredentials = false;
            }

            // The same login is registered for five authentication schemes, and the NTLM entry is
            // then read back as the client credential. A failure here only marks checkEmail as
            // false; the send below is still attempted.
            if (strMailAuthentication == "1")
            {
                NetworkCredential login = new NetworkCredential(strMailAuthenticateUser, strMailAuthenticatePassword, strSMTPClientHost);
                CredentialCache mycache = new CredentialCache();
                try
                {
                    mycache.Add(strSMTPClientHost, Convert.ToInt32(strSMTPPort), "Basic", login);
                    mycache.Add(strSMTPClientHost, Convert.ToInt32(strSMTPPort), "NTLM", login);
                    mycache.Add(strSMTPClientHost, Convert.ToInt32(strSMTPPort), "Digest", login);
                    mycache.Add(strSMTPClientHost, Convert.ToInt32(strSMTPPort), "Kerberos", login);
                    mycache.Add(strSMTPClientHost, Convert.ToInt32(strSMTPPort), "Negotiate", login);

                    smtp.Credentials = mycache.GetCredential(strSMTPClientHost, Convert.ToInt32(strSMTPPort), "NTLM");
                }
                catch (Exception exCredentials)
                {
                    checkEmail = false;
                }
            }

            smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
            smtp.Send(msg);
        }
        catch
        {
            // The failure record lists the employee and reporting-to addresses, a subject built
            // from the from and to dates, and the body built so far. Status may be English or
            // translated, depending on where the failure happened.
            checkEmail = false;

            objLeaveApplicationEventData.InsertLeaveApplicationDetailsInEmailTrigger(LeaveApplication_Id,
                fromIDforMailTriggers, EmployeeEamilId, strEmailIdReportingTo, rm.GetString("email_YourLeaveApplicationFor", ci) + " - " +
                lblFromDate.Text + " - " + lblToDate.Text + " | " + Status, msg.Body.ToString(), "", "LeaveSanction");

        }
        finally
        {
            // Disposes the message, its alternate view and the SMTP client whether or not the send
            // succeeded.
            msg.Dispose();
            smtp.Dispose();
        }
    }

    /// <summary>
    /// Sets every static caption from the resources for the given culture; Page_Load calls it on
    /// every request.
    /// </summary>
    private void LoadStrings(System.Globalization.CultureInfo ci)
    {
        lbl_Header.Text = rm.GetString("UserGroups_LeaveSanction", ci);
        lbl_Empid.Text = rm.GetString("EmployeeMaster_EmployeeID", ci);
        lbl_LeaveType.Text = rm.GetString("UserGroups_LeaveType", ci);
        lbl_EmpName.Text = rm.GetString("EmployeeMaster_EmployeeName", ci);
        lbl_FromDate.Text = rm.GetString("LeaveApplication_From", ci);
        lbl_Todate.Text = rm.GetString("LeaveApplication_To", ci);
        lbl_Reason.Text = rm.GetString("LeaveApplication_Reason", ci);
        lbl_Remarks.Text = rm.GetString("LeaveSanction_Remarks", ci);
        lbl_NoOfDays.Text = rm.GetString("LeaveSanction_NumberOfDays", ci);
        lbl_IndicatesMandatoryFields.Text = rm.GetString("IndicatesMandatoryFields", ci);
        // The two non-breaking spaces leave a gap between the button icon and its text.
        btn_Save.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Save", ci);
        btn_Cancel.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Back", ci);
        rbApproved.Text = rm.GetString("Sanction_Approved", ci);
        rbForwarded.Text = rm.GetString("Sanction_Forwarded", ci);
        rbPending.Text = rm.GetString("Sanction_Pending", ci);
        rbRejected.Text = rm.GetString("Sanction_Rejected", ci);
        lblLoading.Text = rm.GetString("ProgressBarText", ci);
        lbl_Status.Text = rm.GetString("email_Status", ci);
    }

    #endregion  // End of Methods

    #region "Constructor(s)"

    public Transactions_TA_UI_Transactions_LeaveSanctionModify()
    {

    }

    #endregion  // End of "Constructor(s)"

    #region " Overrides "

    /// <summary>
    /// Typed access to the request profile and application object; the casts assume the site's
    /// default profile and its compiled Global.asax class.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
    #endregion  //End of "Overrides"

    #region User rights
    /// <summary>
    /// Checks view rights for page 248 and the session user group. If no rights row comes back, it
    /// builds the menu and year label, calls the common menu helper for page 22, and redirects to
    /// the transaction landing page. Response.Redirect ends the request, so Page_Load stops here.
    /// </summary>
    void UserRights()
    {

        DataSet ds = new DataSet();
        Cls_CheckUser obj = new Cls_CheckUser();
        ds = obj.checkRights(248, Convert.ToInt32(Session["userGroup_Id"]), "viewPrv");
        if (ds.Tables[0].Rows.Count == 0)
        {
            loadMenu();
            LoadYear();
            objclscommon.menu("LeaveTransaction", "22");
            Response.Redirect("TransactionLandingPage.aspx");
        }
    }
    #endregion User rights

    #region "Generate Menu Method"
    /// <summary>
    /// Despite building no menu, this loads the active year setting into Session and into the
    /// application cache entry "ActiveYearSetting" that LoadYear reads.
    /// </summary>
    protected void GenerateMenu()
    {
        cls_Common objclscommon = new cls_Common();
        DataSet dsYearSetting = new DataSet();
        string strActiveYearSetting = string.Empty;
        string strYearSetting_StartYear = string.Empty;
        string strYearSetting_EndYear = string.Empty;
        string strYearSetting_StartMonth = string.Empty;
        string strYearSetting_EndMonth = string.Empty;
        dsYearSetting = objclscommon.GetYearsetting();

        if (dsYearSetting.Tables[0].Rows.Count > 0)
        {
            Session["YearSettingsId"] = Convert.ToInt32(dsYearSetting.Tables[0].Rows[0]["YearSettings_Id"]);
            Session["YearSettingFromDate"] = Convert.ToString(dsYearSetting.Tables[0].Rows[0]["YearSettingFromDate"]);
            Session["YearSettingToDate"] = Convert.ToString(dsYearSetting.Tables[0].Rows[0]["YearSettingToDate"]);

            strYearSetting_StartYear = dsYearSetting.Tables[0].Rows[0]["StartYear"].ToString();
            strYearSetting_StartMonth = dsYearSetting.Tables[0].Rows[0]["StartMonth"].ToString();
            strYearSetting_EndYear = dsYearSetting.Tables[0].Rows[0]["EndYear"].ToString();
            strYearSetting_EndMonth = dsYearSetting.Tables[0].Rows[0]["EndMonth"].ToString();
            Session["SearchFromDate"] = Convert.ToDateTime(dsYearSetting.Tables[0].Rows[0]["FromDate"]);
            // The text takes the form StartMonth StartYear - EndMonth EndYear; LoadYear later
            // shortens the month names in it.
            strActiveYearSetting = strYearSetting_StartMonth + " " + strYearSetting_StartYear +
                                    " - " + strYearSetting_EndMonth + " " + strYearSetting_EndYear;

            // The cache is shared by all users of the application. The entry is written when it is
            // empty or differs from the current setting, with a sliding expiry equal to the
            // session timeout and NotRemovable priority.
            string strYear = Convert.ToString(Cache["ActiveYearSetting"]);
            if (strYear == null || strYear == string.Empty)
            {
                TimeSpan SessionTimeOut = new TimeSpan(0, 0, HttpContext.Current.Session.Timeout, 0, 0);
                HttpContext.Current.Cache.Insert("ActiveYearSetting", strActiveYearSetting, null,
                    DateTime.MaxValue, SessionTimeOut, System.Web.Caching.CacheItemPriority.NotRemovable, null);
            }
            else
            {
                if (strActiveYearSetting != strYear)
                {
                    TimeSpan SessionTimeOut = new TimeSpan(0, 0, HttpContext.Current.Session.Timeout, 0, 0);
                    HttpContext.Current.Cache.Remove("ActiveYearSetting");
                    HttpContext.Current.Cache.Insert("ActiveYearSetting", strActiveYearSetting, null,
                        DateTime.MaxValue, SessionTimeOut, System.Web.Caching.CacheItemPriority.NotRemovable, null);
                }
            }
        }
        else
        {
            // With no year setting, the cache entry is set to an empty string. SearchFromDate then
            // holds today's date as a string in the session format, while the other branch stores
            // a DateTime.
            TimeSpan SessionTimeOut = new TimeSpan(0, 0, HttpContext.Current.Session.Timeout, 0, 0);
            HttpContext.Current.Cache.Remove("ActiveYearSetting");
            HttpContext.Current.Cache.Insert("ActiveYearSetting", "", null,
                    DateTime.MaxValue, SessionTimeOut, System.Web.Caching.CacheItemPriority.NotRemovable, null);

            Session["SearchFromDate"] = Convert.ToDateTime(System.DateTime.Now.ToShortDateString()).ToString(Session["MDateFormat"].ToString());
        }
    }

    #endregion //End of "Generate Menu Method"
    #region "Load Year"
    /// <summary>
    /// Shows the cached active year on the master page's lblYear and lblYearData labels and
    /// shortens full month names to three letters, so a value starting with September becomes Sep.
    /// When the cache entry is empty, the year text is cleared.
    /// </summary>
    private void LoadYear()
    {
        Label lblYear = (Label)this.Master.FindControl("lblYear");
        Label lblYearData = (Label)this.Master.FindControl("lblYearData");
        string strActiveYear = Convert.ToString(Cache["ActiveYearSetting"]);
        // Convert.ToString never returns null here, so only the empty-string test matters.
        if (strActiveYear != null && strActiveYear != "")
        {
            lblYear.Text = rm.GetString("Year", ci);
            lblYearData.Text = strActiveYear;
            if (lblYearData.Text.Contains("January"))
            {
                lblYearData.Text = lblYearData.Text.Replace("January", "Jan");
            }
            if (lblYearData.Text.Contains("February"))
            {
                lblYearData.Text = lblYearData.Text.Replace("February", "Feb");
            }
            if (lblYearData.Text.Contains("March"))
            {
                lblYearData.Text = lblYearData.Text.Replace("March", "Mar");
            }
            if (lblYearData.Text.Contains("April"))
            {
                lblYearData.Text = lblYearData.Text.Replace("April", "Apr");
            }
            if (lblYearData.Text.Contains("May"))
            {
                lblYearData.Text = lblYearData.Text.Replace("May", "May");
            }
            if (lblYearData.Text.Contains("June"))
            {
                lblYearData.Text = lblYearData.Text.Replace("June", "Jun");
            }
            if (lblYearData.Text.Contains("July"))
            {
                lblYearData.Text = lblYearData.Text.Replace("July", "Jul");
            }
            if (lblYearData.Text.Contains("August"))
            {
                lblYearData.Text = lblYearData.Text.Replace("August", "Aug");
            }
            if (lblYearData.Text.Contains("September"))
            {
                lblYearData.Text = lblYearData.Text.Replace("September", "Sep");
            }
            if (lblYearData.Text.Contains("October"))
            {
                lblYearData.Text = lblYearData.Text.Replace("October", "Oct");
            }
            if (lblYearData.Text.Contains("November"))
            {
                lblYearData.Text = lblYearData.Text.Replace("November", "Nov");
            }
            if (lblYearData.Text.Contains("December"))
            {
                lblYearData.Text = lblYearData.Text.Replace("December", "Dec");
            }
        }
        else
        {
            lblYearData.Text = string.Empty;
        }
    }
    #endregion //End of "Load Year"
}
