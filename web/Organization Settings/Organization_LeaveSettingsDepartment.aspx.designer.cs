public partial class Organization_Settings_Organization_LeaveSettingsDepartment
{
    protected global::System.Web.UI.WebControls.SiteMapPath site;
    protected global::System.Web.UI.WebControls.Label lblError;
    protected global::System.Web.UI.WebControls.GridView grv_Departments;
    protected global::System.Web.UI.WebControls.Button btn_Cancel;
}
