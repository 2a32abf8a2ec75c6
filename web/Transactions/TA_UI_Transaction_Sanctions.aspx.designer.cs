// Controls of the page that its code uses.
public partial class Transactions_TA_UI_Transaction_Sanctions
{
    protected global::System.Web.UI.WebControls.HiddenField Hidden1;
    protected global::System.Web.UI.WebControls.HiddenField hdnSelectRow;
    protected global::System.Web.UI.WebControls.SiteMapPath site;
    protected global::DevExpress.Web.ASPxGridView gdLeaveSanctionView;
    protected global::DevExpress.Web.ASPxGridView gdLeaveSanctionViewBulk;
    protected global::DevExpress.Web.ASPxGridView gdPermissionSanctionView;
    protected global::DevExpress.Web.ASPxGridView gdPermissionSanctionViewBulk;
    protected global::DevExpress.Web.ASPxGridView gdOndutySanctionView;
    protected global::DevExpress.Web.ASPxGridView gdOndutySanctionViewBulk;
    protected global::System.Web.UI.WebControls.TextBox txtFromDate;
    protected global::System.Web.UI.WebControls.TextBox txtToDate;
    protected global::System.Web.UI.WebControls.TextBox txtSwipeCard;
    protected global::System.Web.UI.WebControls.TextBox txt_EmpName;
    protected global::System.Web.UI.WebControls.TextBox txtEmployeeId;
    protected global::System.Web.UI.WebControls.DropDownList ddlStatus;
    protected global::System.Web.UI.WebControls.DropDownList ddlEmpCatagory;
    protected global::System.Web.UI.WebControls.DropDownList ddlEmpType;
    protected global::System.Web.UI.WebControls.RadioButton rbLeaveApplication;
    protected global::System.Web.UI.WebControls.RadioButton rbPermission;
    protected global::System.Web.UI.WebControls.RadioButton rbOnduty;
    protected global::System.Web.UI.WebControls.LinkButton btn_View;
    protected global::System.Web.UI.WebControls.LinkButton btnSaveLeaveSanction;
    protected global::System.Web.UI.WebControls.LinkButton btnSavePermission;
    protected global::System.Web.UI.WebControls.LinkButton btnSaveOnduty;
    protected global::System.Web.UI.WebControls.CustomValidator cus_ComDate;
    protected global::System.Web.UI.WebControls.Label lbl_From;
    protected global::System.Web.UI.WebControls.Label lbl_Status;
    protected global::System.Web.UI.WebControls.Label lbl_To;
    protected global::System.Web.UI.WebControls.Label lbl_Header;
    protected global::System.Web.UI.WebControls.Label lbl_IndicatesMandatoryFields;
    protected global::System.Web.UI.WebControls.Label lbl_EmployeeName;
    protected global::System.Web.UI.WebControls.Label lbl_EmployeeId;
    protected global::System.Web.UI.WebControls.Label lblEmpSwipe;
    protected global::System.Web.UI.WebControls.Label lblEmpCategory;
    protected global::System.Web.UI.WebControls.Label lblEmpType;
    protected global::System.Web.UI.WebControls.Label lblFilter;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divLeaveSanction;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divLeaveSanctionBulk;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPermissionSanction;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPermissionSanctionBulk;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divOndutySanction;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divOndutySanctionBulk;
}
