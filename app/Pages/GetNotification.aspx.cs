/*
 * Answers the request with a bare HTML fragment of notification list items instead of a rendered
 * page. Page_Load sets up a resource manager from the session language and reads the pathname
 * query value, then calls loadNot. loadNot reads one summary row of counts for the signed-in
 * employee. For leave, permission and on-duty applications, it appends a category heading plus one
 * link for each nonzero pending or forwarded count. The fragment may end with "~" and a total,
 * then "*No", so whoever receives it can split those markers off the list markup.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;
using System.Resources;
using System.Reflection;
using CrystalDecisions.CrystalReports.Engine;
using BusinessAccessLayer;

public partial class MasterFile_GetNotification : Base.BasePage
{
    private cls_Common objCommon = new cls_Common();
    ReportDocument rptDoc = new ReportDocument();
    GetReports rptEmp = new GetReports();
    HeaderInformation hdrTable = new HeaderInformation();
    Rpt_Common rptcommon = new Rpt_Common();
    private EmailConfiguration objEmailConfiguration = new EmailConfiguration();
    /// <summary>
    /// Set in Page_Load before loadNot runs; its base name is the session language value, and every
    /// label is looked up with ci, the current thread culture.
    /// </summary>
    private ResourceManager rm;
    private CultureInfo ci;
    /// <summary>
    /// Filled by loadNot and written unchanged as the whole response body; it stays empty when the
    /// summary has no rows.
    /// </summary>
    string strNotification = "";
    /// <summary>
    /// Name of the page asking for the fragment, taken from the query string; it decides whether
    /// links get a ../ prefix.
    /// </summary>
    string pathname = "";
    /// <summary>
    /// Set to 1 once the leave heading is written, so a row with both kinds of leave gets a single
    /// heading: PendingLeave 3 and ForwardLeave 2 give the heading, then Pending : 3, then
    /// Forwarded : 2.
    /// </summary>
    int intLeave = 0;
    /// <summary>
    /// Same one-heading rule for the permission section.
    /// </summary>
    int intpermission = 0;
    /// <summary>
    /// Same one-heading rule for the on-duty section.
    /// </summary>
    int intOnduty = 0;    
    protected override void Page_Load(object sender, EventArgs e)
    {
        GC.Collect();
        base.Page_Load(sender, e);
        // A missing session value becomes an empty string here, and that string is used as the
        // resource base name.
        string CurrentCulture = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new ResourceManager(CurrentCulture, Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;

        // A missing pathname matches neither MyCalendar.aspx nor DashBoard.aspx, so it leads to
        // the ../ links below.
        pathname = Convert.ToString(Request.QueryString["pathname"]); 
             // loadNot uses rm and ci, so it must run after they are set.
             loadNot();
        Response.Write(strNotification);
        // Ends the response right after the fragment so no page markup is sent with it.
        Response.End();     
    }
   
 /// <summary>
 /// Builds strNotification from the first row of the first table returned for the current employee
 /// and user group, in a fixed order: leave, permission, on-duty, then the total and the *No
 /// marker.
 /// </summary>
 private void loadNot()
 {
     DataSet ds = new DataSet();
     // Convert.ToInt32 turns a missing EmpAutoId into 0; only row 0 of table 0 is read afterwards.
     ds = objCommon.GetNotification(Convert.ToInt32(Session["EmpAutoId"]), Convert.ToString(Session["UserGroupName"]));
        strNotification = "";

     // With no rows nothing is appended and the response body is empty.
     if (ds.Tables[0].Rows.Count > 0)
     {
         if (ds.Tables[0].Rows[0]["LevelID"] != DBNull.Value)
         {
             // Stored in the session only when LevelID is present; the same column is also put
             // into the leave and permission links.
             Session["parentLevelId"] = Convert.ToInt32(ds.Tables[0].Rows[0]["LevelID"]);
         }
         //------------- Leave ----------------
         if (Convert.ToString(ds.Tables[0].Rows[0]["PendingLeave"]) != "0")
         {
             // Counts are compared as strings, so only an exact "0" is skipped; a null count
             // converts to an empty string and still produces a heading and a link with no number.
             if (intLeave == 0)
             {
                 strNotification = strNotification + "<li class=\"footer\"><a><i class='fa fa-check-square-o faa-vertical animated-hover' style=\"font-size:16px;color:green;\"></i> " + rm.GetString("Notification_LeaveApplication", ci) + " </a></li>";
                 intLeave = 1;
             }

             // When this page serves the request the file name is GetNotification.aspx, so the
             // prefix depends on pathname: MyCalendar.aspx or DashBoard.aspx give Transactions/
             // links, any other value gives ../Transactions/ links.
             string fileNameL = new FileInfo(Request.Url.LocalPath).Name;
             if (fileNameL != "GetNotification.aspx" || pathname == "MyCalendar.aspx" || pathname == "DashBoard.aspx")
             {
                 // The link passes the row's LevelID, Status=Pending, blank filter values and
                 // isNotification=yes in the query string, and shows the pending count after the
                 // label.
                 strNotification = strNotification + "<li> <a href='Transactions/TA_UI_Transactions_LeaveSanctionView.aspx?LevelId=" + Convert.ToString(ds.Tables[0].Rows[0]["LevelID"]) + "&Status=Pending&From_Date=&To_Date=&strSwipeCardNo=&strEmployeeName=&strEmployeeCodeId=&Shift=&isNotification=yes'> <i class='fa fa-exclamation-triangle faa-vertical animated-hover' style='color:#DD4B39'></i> " + rm.GetString("btn_Pending", ci) + " : " + Convert.ToString(ds.Tables[0].Rows[0]["PendingLeave"]) + "</a></li>";

             }
             else
             {
                 strNotification = strNotification + "<li> <a href='../Transactions/TA_UI_Transactions_LeaveSanctionView.aspx?LevelId=" + Convert.ToString(ds.Tables[0].Rows[0]["LevelID"]) + "&Status=Pending&From_Date=&To_Date=&strSwipeCardNo=&strEmployeeName=&strEmployeeCodeId=&Shift=&isNotification=yes'> <i class='fa fa-exclamation-triangle faa-vertical animated-hover' style='color:#DD4B39'></i> " + rm.GetString("btn_Pending", ci) + " : " + Convert.ToString(ds.Tables[0].Rows[0]["PendingLeave"]) + "</a></li>";

             }
         }
         // Forwarded leave follows the same steps, and adds the leave heading only if the pending
         // block did not.
         if (Convert.ToString(ds.Tables[0].Rows[0]["ForwardLeave"]) != "0")
         {
             if (intLeave == 0)
             {
                 strNotification = strNotification + "<li class=\"footer\"><a><i class='fa fa-check-square-o faa-vertical animated-hover' style=\"font-size:16px;color:green;\"></i> " + rm.GetString("Notification_LeaveApplication", ci) + " </a></li>";
                 intLeave = 1;
             }

             // Same prefix rule as for pending leave.
             string fileNameLF = new FileInfo(Request.Url.LocalPath).Name;
             if (fileNameLF != "GetNotification.aspx" || pathname == "MyCalendar.aspx" || pathname == "DashBoard.aspx")
             {
                 // Differs from the pending link only in Status=Forwarded, the share icon, the
                 // Forwarded label and the ForwardLeave count.
                 strNotification = strNotification + "<li> <a href='Transactions/TA_UI_Transactions_LeaveSanctionView.aspx?LevelId=" + Convert.ToString(ds.Tables[0].Rows[0]["LevelID"]) + "&Status=Forwarded&From_Date=&To_Date=&strSwipeCardNo=&strEmployeeName=&strEmployeeCodeId=&Shift=&isNotification=yes'> <i class='fa fa-share faa-vertical animated-hover' style='color:#FF7F00'></i> " + rm.GetString("btn_Forwarded", ci) + " : " + Convert.ToString(ds.Tables[0].Rows[0]["ForwardLeave"]) + "</a></li>";
             }
             else
             {
                 strNotification = strNotification + "<li> <a href='../Transactions/TA_UI_Transactions_LeaveSanctionView.aspx?LevelId=" + Convert.ToString(ds.Tables[0].Rows[0]["LevelID"]) + "&Status=Forwarded&From_Date=&To_Date=&strSwipeCardNo=&strEmployeeName=&strEmployeeCodeId=&Shift=&isNotification=yes'> <i class='fa fa-share faa-vertical animated-hover' style='color:#FF7F00'></i>" + rm.GetString("btn_Forwarded", ci) + " : " + Convert.ToString(ds.Tables[0].Rows[0]["ForwardLeave"]) + "</a></li>";
             }
         }
         //------------- Permission ----------------
         if (Convert.ToString(ds.Tables[0].Rows[0]["PendingPermission"]) != "0")
         {
             // The permission heading appears once even when both permission counts are nonzero.
             if (intpermission == 0)
             {
                 strNotification = strNotification + "<li class=\"footer\"><a><i class='fa fa-calendar faa-vertical animated-hover' style=\"font-size:16px;color:#579AD0;\"></i> " + rm.GetString("Notification_PermissionApplication", ci) + "</a></li>";
                 intpermission = 1;
             }

             // Same prefix rule, applied to the permission sanction view.
             string fileNameP = new FileInfo(Request.Url.LocalPath).Name;
             if (fileNameP != "GetNotification.aspx" || pathname == "MyCalendar.aspx" || pathname == "DashBoard.aspx")
             {
                 strNotification = strNotification + "<li> <a href='Transactions/TA_UI_Transactions_PermissionSanctionView.aspx?LevelId=" + Convert.ToString(ds.Tables[0].Rows[0]["LevelID"]) + "&Status=Pending&From_Date=&To_Date=&strSwipeCardNo=&strEmployeeName=&strEmployeeCodeId=&Shift=&isNotification=yes'> <i class='fa fa-exclamation-triangle faa-vertical animated-hover' style='color:#DD4B39'></i> " + rm.GetString("btn_Pending", ci) + " : " + Convert.ToString(ds.Tables[0].Rows[0]["PendingPermission"]) + "</a></li>";
             }
             else
             {
                 strNotification = strNotification + "<li> <a href='../Transactions/TA_UI_Transactions_PermissionSanctionView.aspx?LevelId=" + Convert.ToString(ds.Tables[0].Rows[0]["LevelID"]) + "&Status=Pending&From_Date=&To_Date=&strSwipeCardNo=&strEmployeeName=&strEmployeeCodeId=&Shift=&isNotification=yes'> <i class='fa fa-exclamation-triangle faa-vertical animated-hover' style='color:#DD4B39'></i> " + rm.GetString("btn_Pending", ci) + " : " + Convert.ToString(ds.Tables[0].Rows[0]["PendingPermission"]) + "</a></li>";
             }
         }
         // Forwarded permission adds the heading only if pending permission did not.
         if (Convert.ToString(ds.Tables[0].Rows[0]["ForwardPermission"]) != "0")
         {
             if (intpermission == 0)
             {
                 strNotification = strNotification + "<li class=\"footer\"><a><i class='fa fa-calendar faa-vertical animated-hover' style=\"font-size:16px;color:#579AD0;\"></i> " + rm.GetString("Notification_PermissionApplication", ci) + "</a></li>";
                 intpermission = 1;
             }

             string fileNamePF = new FileInfo(Request.Url.LocalPath).Name;
             if (fileNamePF != "GetNotification.aspx" || pathname == "MyCalendar.aspx" || pathname == "DashBoard.aspx")
             {
                 strNotification = strNotification + "<li> <a href='Transactions/TA_UI_Transactions_PermissionSanctionView.aspx?LevelId=" + Convert.ToString(ds.Tables[0].Rows[0]["LevelID"]) + "&Status=Forwarded&From_Date=&To_Date=&strSwipeCardNo=&strEmployeeName=&strEmployeeCodeId=&Shift=&isNotification=yes'> <i class='fa fa-share faa-vertical animated-hover' style='color:#FF7F00'></i> " + rm.GetString("btn_Forwarded", ci) + " : " + Convert.ToString(ds.Tables[0].Rows[0]["ForwardPermission"]) + "</a></li>";
             }
             else
             {
                 strNotification = strNotification + "<li> <a href='../Transactions/TA_UI_Transactions_PermissionSanctionView.aspx?LevelId=" + Convert.ToString(ds.Tables[0].Rows[0]["LevelID"]) + "&Status=Forwarded&From_Date=&To_Date=&strSwipeCardNo=&strEmployeeName=&strEmployeeCodeId=&Shift=&isNotification=yes'> <i class='fa fa-share faa-vertical animated-hover' style='color:#FF7F00'></i> " + rm.GetString("btn_Forwarded", ci) + " : " + Convert.ToString(ds.Tables[0].Rows[0]["ForwardPermission"]) + "</a></li>";
             }
         }
         //------------- Onduty -------------------
         if (Convert.ToString(ds.Tables[0].Rows[0]["PendingOnduty"]) != "0")
         {
             // The on-duty heading appears once even when both on-duty counts are nonzero.
             if (intOnduty == 0)
             {
                 strNotification = strNotification + "<li class=\"footer\"><a><i class='fa fa-briefcase faa-vertical animated-hover' style=\"font-size:16px;color:#0088cc;\"></i> " + rm.GetString("Notification_OndutyApplication", ci) + "</a></li>";
                 intOnduty = 1;
             }
                    
             string fileNameOP = new FileInfo(Request.Url.LocalPath).Name;
             if (fileNameOP != "GetNotification.aspx" || pathname == "MyCalendar.aspx" || pathname == "DashBoard.aspx")
             {
                 // On-duty links carry no LevelId or isNotification, only blank employee and date
                 // filters, category and type 0, and the status.
                 strNotification = strNotification + "<li> <a href='Transactions/TA_UI_Transactions_OnDutySanctionView.aspx?EmpId=&EmpName=&EmpCategory=0&EmpType=0&FromDate=&ToDate=&Status=Pending&SwipeCard=&Shift='> <i class='fa fa-exclamation-triangle faa-vertical animated-hover' style='color:#DD4B39'></i> " + rm.GetString("btn_Pending", ci) + " : " + Convert.ToString(ds.Tables[0].Rows[0]["PendingOnduty"]) + "</a></li>";
             }
             else
             {
                 strNotification = strNotification + "<li> <a href='../Transactions/TA_UI_Transactions_OnDutySanctionView.aspx?EmpId=&EmpName=&EmpCategory=0&EmpType=0&FromDate=&ToDate=&Status=Pending&SwipeCard=&Shift='> <i class='fa fa-exclamation-triangle faa-vertical animated-hover' style='color:#DD4B39'></i> " + rm.GetString("btn_Pending", ci) + " : " + Convert.ToString(ds.Tables[0].Rows[0]["PendingOnduty"]) + "</a></li>";
             }
         }
         // Forwarded on-duty adds the heading only if pending on-duty did not.
         if (Convert.ToString(ds.Tables[0].Rows[0]["ForwardOnduty"]) != "0")
         {
             if (intOnduty == 0)
             {
                 strNotification = strNotification + "<li class=\"footer\"><a><i class='fa fa-briefcase faa-vertical animated-hover' style=\"font-size:16px;color:#0088cc;\"></i> " + rm.GetString("Notification_OndutyApplication", ci) + "</a></li>";
                 intOnduty = 1;
             }

             string fileNameOPF = new FileInfo(Request.Url.LocalPath).Name;
             if (fileNameOPF != "GetNotification.aspx" || pathname == "MyCalendar.aspx" || pathname == "DashBoard.aspx")
             {
                 // Same query string as the pending on-duty link except Status=Forwarded.
                 strNotification = strNotification + "<li> <a href='Transactions/TA_UI_Transactions_OnDutySanctionView.aspx?EmpId=&EmpName=&EmpCategory=0&EmpType=0&FromDate=&ToDate=&Status=Forwarded&SwipeCard=&Shift='> <i class='fa fa-share faa-vertical animated-hover' style='color:#FF7F00'></i> " + rm.GetString("btn_Forwarded", ci) + " : " + Convert.ToString(ds.Tables[0].Rows[0]["ForwardOnduty"]) + "</a></li>";
             }
             else
             {
                 strNotification = strNotification + "<li> <a href='../Transactions/TA_UI_Transactions_OnDutySanctionView.aspx?EmpId=&EmpName=&EmpCategory=0&EmpType=0&FromDate=&ToDate=&Status=Forwarded&SwipeCard=&Shift='> <i class='fa fa-share faa-vertical animated-hover' style='color:#FF7F00'></i> " + rm.GetString("btn_Forwarded", ci) + " : " + Convert.ToString(ds.Tables[0].Rows[0]["ForwardOnduty"]) + "</a></li>";
             }
         }
         //------------- END ----------------------
         if (Convert.ToString(ds.Tables[0].Rows[0]["TotalNotification"]) != "0")
         {
             // The total follows a ~ so it can be split from the list markup; a total of "0" adds
             // no ~ at all.
             strNotification = strNotification + "~" + Convert.ToString(ds.Tables[0].Rows[0]["TotalNotification"]);
         }
         // *No is appended only when both IsReportingto and IsSanctionto are "0". It can follow
         // the total or the bare list, for example the headings and links, then ~5, then *No.
         if (Convert.ToString(ds.Tables[0].Rows[0]["IsReportingto"]) == "0" && Convert.ToString(ds.Tables[0].Rows[0]["IsSanctionto"]) == "0")
         {
             strNotification = strNotification + "*No";
         }
     }
 }
}
