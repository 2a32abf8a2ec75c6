public partial class Masters_SMS_Configuration
{
    protected global::System.Web.UI.WebControls.Label lbl_Header;
    protected global::System.Web.UI.WebControls.SiteMapPath site;
    protected global::System.Web.UI.WebControls.Label lbl_Url;
    protected global::System.Web.UI.WebControls.TextBox txt_Gateway;
    protected global::System.Web.UI.WebControls.Label lbl_Des;
    protected global::System.Web.UI.WebControls.TextBox txtDesignation;
    protected global::System.Web.UI.WebControls.Label lblmsgKey;
    protected global::System.Web.UI.WebControls.TextBox txtMsgkey;
    protected global::System.Web.UI.WebControls.Label lblphNO;
    protected global::System.Web.UI.WebControls.TextBox txtphNo;
    protected global::System.Web.UI.WebControls.LinkButton btn_save;
}
