public partial class Masters_TA_UI_Master_LevelChildAdd
{
    protected global::System.Web.UI.WebControls.Label lblHead;
    protected global::System.Web.UI.WebControls.SiteMapPath site;
    protected global::System.Web.UI.WebControls.Label lbl_Man;
    protected global::System.Web.UI.WebControls.Label lbl_Name;
    protected global::System.Web.UI.WebControls.TextBox txtLevelName;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
    protected global::System.Web.UI.WebControls.Label lbl_Description;
    protected global::System.Web.UI.WebControls.TextBox txtDescription;
    protected global::System.Web.UI.WebControls.Label lbl_City;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.Label lbl_State;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.Label lbl_Country;
    protected global::System.Web.UI.WebControls.TextBox txtCountry;
    protected global::System.Web.UI.WebControls.Label lbl_Zip;
    protected global::System.Web.UI.WebControls.TextBox txtZip;
    protected global::System.Web.UI.WebControls.Label lbl_Phone1;
    protected global::System.Web.UI.WebControls.TextBox txtPhone1;
    protected global::System.Web.UI.WebControls.Label lbl_Phone2;
    protected global::System.Web.UI.WebControls.TextBox txtPhone2;
    protected global::System.Web.UI.WebControls.Label lbl_Fax;
    protected global::System.Web.UI.WebControls.TextBox txtFax;
    protected global::System.Web.UI.WebControls.Label lbl_Mobile;
    protected global::System.Web.UI.WebControls.TextBox txtMobile;
    protected global::System.Web.UI.WebControls.Label lbl_Email;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
    protected global::System.Web.UI.WebControls.Label lbl_WebAdd;
    protected global::System.Web.UI.WebControls.TextBox txtWeb;
    protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow LogoId;
    protected global::System.Web.UI.WebControls.Label lbl_Logo;
    protected global::System.Web.UI.WebControls.FileUpload upLogo;
    protected global::System.Web.UI.WebControls.LinkButton btn_save;
    protected global::System.Web.UI.WebControls.LinkButton btn_cancel;
}
