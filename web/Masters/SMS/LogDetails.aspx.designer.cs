public partial class Masters_SMS_LogDetails
{
    protected global::System.Web.UI.WebControls.Label lbl_Header;
    protected global::System.Web.UI.WebControls.SiteMapPath site;
    protected global::System.Web.UI.WebControls.HiddenField hdnDateTime;
    protected global::System.Web.UI.WebControls.Label lblTemplate;
    protected global::System.Web.UI.WebControls.DropDownList ddlTemplate;
    protected global::System.Web.UI.WebControls.Label lblReceivers;
    protected global::System.Web.UI.WebControls.TextBox txtReceivers;
    protected global::System.Web.UI.WebControls.Label lblFromDate;
    protected global::System.Web.UI.WebControls.TextBox txtFromdate;
    protected global::System.Web.UI.WebControls.Label lblToDate;
    protected global::System.Web.UI.WebControls.TextBox txtTodate;
    protected global::System.Web.UI.WebControls.Label lblStatus;
    protected global::System.Web.UI.WebControls.DropDownList ddlStatus;
    protected global::System.Web.UI.WebControls.LinkButton btn_Search;
    protected global::System.Web.UI.WebControls.LinkButton btn_Clear;
    protected global::System.Web.UI.WebControls.LinkButton lnkbtnExcel;
    protected global::System.Web.UI.WebControls.LinkButton lnkbtnCSV;
    protected global::System.Web.UI.WebControls.LinkButton lnkbtnPdf;
    protected global::System.Web.UI.WebControls.GridView grdSmslog;
}
