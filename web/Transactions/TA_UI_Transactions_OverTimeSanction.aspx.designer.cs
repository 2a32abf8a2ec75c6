// Controls of the page that its code uses.
public partial class Transactions_TA_UI_Transactions_OverTimeSanction
{
    protected global::System.Web.UI.WebControls.SiteMapPath site;
    protected global::System.Web.UI.WebControls.HiddenField Hidden1;
    protected global::System.Web.UI.WebControls.LinkButton btnView;
    protected global::System.Web.UI.WebControls.Label lblEmployeeName;
    protected global::System.Web.UI.WebControls.Label lblEmployeeId;
    protected global::System.Web.UI.WebControls.Label lblEmpCategory;
    protected global::System.Web.UI.WebControls.Label lblEmpType;
    protected global::System.Web.UI.WebControls.Label lblFrom;
    protected global::System.Web.UI.WebControls.Label lblTo;
    protected global::System.Web.UI.WebControls.Label lblStatus;
    protected global::System.Web.UI.WebControls.Label lblOverTimeSanction;
    protected global::System.Web.UI.WebControls.Label lblEmpSwipe;
    protected global::System.Web.UI.WebControls.Label lbl_IndicatesMandatoryFields;
    protected global::System.Web.UI.WebControls.Label lblSanctionType;
    protected global::System.Web.UI.WebControls.Label lblFilter;
    protected global::System.Web.UI.WebControls.Label lbl_OT_Comp;
    protected global::System.Web.UI.WebControls.DropDownList ddlOTStatus;
    protected global::System.Web.UI.WebControls.DropDownList ddlEmpCatagory;
    protected global::System.Web.UI.WebControls.DropDownList ddlEmpType;
    protected global::System.Web.UI.WebControls.CustomValidator cvrFromDate;
    protected global::System.Web.UI.WebControls.CustomValidator cvrToDate;
    protected global::System.Web.UI.WebControls.CustomValidator cvrComToDate;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvFromDate;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvToDate;
    protected global::System.Web.UI.WebControls.RadioButton rbtnOverTime;
    protected global::System.Web.UI.WebControls.RadioButton rbtnCompoff;
    protected global::System.Web.UI.WebControls.RadioButton rbtnOTCompOff;
    protected global::System.Web.UI.WebControls.TextBox txtFromDate;
    protected global::System.Web.UI.WebControls.TextBox txtToDate;
}
