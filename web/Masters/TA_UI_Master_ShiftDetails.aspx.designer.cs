public partial class Masters_TA_UI_MasterShiftDetails
{
    protected global::System.Web.UI.WebControls.Label lbl_HeaderShift;
    protected global::System.Web.UI.WebControls.SiteMapPath site;
    protected global::System.Web.UI.WebControls.Label lblDataView;
    protected global::System.Web.UI.WebControls.DropDownList ddlCompany;
    protected global::System.Web.UI.WebControls.DropDownList ddlShift;
    protected global::System.Web.UI.WebControls.TextBox txtSearchShort;
    protected global::System.Web.UI.WebControls.LinkButton btnSearch;
    protected global::System.Web.UI.WebControls.LinkButton btn_Clear;
    protected global::System.Web.UI.WebControls.LinkButton btn_Add;
    protected global::System.Web.UI.WebControls.LinkButton btn_Delete;
    protected global::System.Web.UI.WebControls.LinkButton btn_PermanentDelete;
    protected global::System.Web.UI.WebControls.LinkButton btn_Restore;
    protected global::System.Web.UI.WebControls.HiddenField hdnSelectRow;
    protected global::System.Web.UI.WebControls.HiddenField hdnDeletedData;
    protected global::DevExpress.Web.ASPxGridView GridView1;
    protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
    protected global::System.Web.UI.WebControls.ObjectDataSource odsCompany;
    protected global::DevExpress.Web.ASPxGridView grdSearchShortName;
    protected global::DevExpress.Web.ASPxGridView grdSearchShift;
    protected global::System.Web.UI.WebControls.ObjectDataSource odsSearchShortName;
    protected global::System.Web.UI.WebControls.ObjectDataSource odsSearchShift;
}
