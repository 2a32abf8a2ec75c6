public partial class Transactions_TA_UI_Transactions_LeaveApplicationView
{
    protected global::System.Web.UI.HtmlControls.HtmlLink stylebootstrap;
    protected global::System.Web.UI.HtmlControls.HtmlLink stylefontawesome;
    protected global::System.Web.UI.HtmlControls.HtmlLink styleAdminLTE;
    protected global::System.Web.UI.HtmlControls.HtmlLink stylecustom;
    protected global::System.Web.UI.HtmlControls.HtmlLink stylefonts;
    protected global::System.Web.UI.WebControls.Label lbl_HeaderLeaveApplication;
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    protected global::System.Web.UI.WebControls.Label lbl_EmployeeID1;
    protected global::System.Web.UI.WebControls.Label lbl_EmployeeID;
    protected global::System.Web.UI.WebControls.Label lbl_EmployeeName1;
    protected global::System.Web.UI.WebControls.Label lbl_EmployeeName;
    protected global::System.Web.UI.WebControls.Label lbl_LeaveRestrictedHoliday;
    protected global::System.Web.UI.WebControls.Label lblType;
    protected global::System.Web.UI.WebControls.Label lbl_LeaveType;
    protected global::System.Web.UI.WebControls.Label lblLeaveType;
    protected global::System.Web.UI.WebControls.Label lbl_LeaveApplicationDate1;
    protected global::System.Web.UI.WebControls.Label lbl_LeaveApplicationDate;
    protected global::System.Web.UI.WebControls.Label lbl_From;
    protected global::System.Web.UI.WebControls.Label lblFromDate;
    protected global::System.Web.UI.WebControls.Label lbl_To;
    protected global::System.Web.UI.WebControls.Label lblToDate;
    protected global::System.Web.UI.WebControls.Label lbl_FromSession;
    protected global::System.Web.UI.WebControls.Label lblSessionFrom;
    protected global::System.Web.UI.WebControls.Label lbl_ToSession;
    protected global::System.Web.UI.WebControls.Label lblSessionTo;
    protected global::System.Web.UI.WebControls.Label lbl_Reason;
    protected global::System.Web.UI.WebControls.Label lblReason;
    protected global::System.Web.UI.WebControls.Label lbl_Numberofdaysapplied;
    protected global::System.Web.UI.WebControls.Label lblNumberofdaysapplied;
    protected global::System.Web.UI.WebControls.Button btn_Delete;
    protected global::System.Web.UI.WebControls.Button btn_Cancel;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl htmlLeaveView;
}
