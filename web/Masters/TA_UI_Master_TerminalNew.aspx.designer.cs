public partial class Masters_TA_UI_Master_TerminalNew
{
    protected global::System.Web.UI.WebControls.Label lbl_HeaderTerminal1;
    protected global::System.Web.UI.WebControls.SiteMapPath site;
    protected global::System.Web.UI.WebControls.Label lbl_TerminalMaster;
    protected global::System.Web.UI.WebControls.Label lbl_TerminalDataType;
}
