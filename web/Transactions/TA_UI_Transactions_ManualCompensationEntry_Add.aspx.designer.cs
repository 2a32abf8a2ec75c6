// Controls of the page that its code uses.
public partial class Transactions_TA_UI_Transactions_ManualCompensationEntry_Add
{
    protected global::System.Web.UI.WebControls.Label lblLeaveApplicationDateData;
    protected global::System.Web.UI.WebControls.HiddenField hdnDateFormat;
    protected global::System.Web.UI.WebControls.TextBox txt_EmployeeId;
    protected global::System.Web.UI.WebControls.TextBox TextBox1;
    protected global::System.Web.UI.WebControls.TextBox txtFromDate;
    protected global::System.Web.UI.WebControls.TextBox txtToDate;
    protected global::System.Web.UI.WebControls.Button btnAdd;
    protected global::System.Web.UI.WebControls.Button btnCancel;
}
