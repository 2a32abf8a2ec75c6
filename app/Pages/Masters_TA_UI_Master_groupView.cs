using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


/// <summary>
/// Masters_TA_UI_Master_groupView class.
/// </summary>
public class Masters_TA_UI_Master_groupView : Base.BasePage, IRequiresSessionState {
    
    private ResourceManager rm;
    private CultureInfo ci;
    private string strSetAlert;
    private int dashboard;
    private cls_Common objcommon = new cls_Common();
    
    /// <summary>
    /// lbl_HeaderUserGroups control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbl_HeaderUserGroups;
    
    /// <summary>
    /// site control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.SiteMapPath site;
    
    /// <summary>
    /// lblFilter control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblFilter;
    
    /// <summary>
    /// lbl_GroupName control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbl_GroupName;
    
    /// <summary>
    /// txt_GroupName control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox txt_GroupName;
    
    /// <summary>
    /// btn_Search control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton btn_Search;
    
    /// <summary>
    /// btn_Clear control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton btn_Clear;
    
    /// <summary>
    /// btn_add control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton btn_add;
    
    /// <summary>
    /// grdViewUserGroup control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.GridView grdViewUserGroup;
    
    /// <summary>
    /// ObjectDataSource1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
    
    protected override void Page_Load(object sender, EventArgs e) {
        base.Page_Load(sender, e);
        if (!Page.IsPostBack) {
            objcommon.menu("Previlege", "21");
        }
        string language = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new ResourceManager(language, Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;
        LoadStrings(ci);
        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);
        strSetAlert += "<script language='javascript'>";
        strSetAlert += "MaxLengthh('" + rm.GetString("Alert_MaximumLengthis", ci) + "','" + rm.GetString("Alert_AreyousuretoDelete", ci) + "');";
        strSetAlert += "</script>";
        Page.RegisterStartupScript("MaxLengthh", strSetAlert);
        Cls_CheckUser checkUser = new Cls_CheckUser();
        DataSet rights = checkUser.checkRights(21, Convert.ToInt32(Session["userGroup_Id"]), " ");
        if (rights.Tables[0].Rows.Count > 0) {
            if (rights.Tables[0].Rows[0]["addPrv"] != DBNull.Value && Convert.ToInt32(rights.Tables[0].Rows[0]["addPrv"]) == 1) {
                btn_add.Visible = true;
            } else {
                btn_add.Visible = false;
            }
            return;
        }
        Response.Redirect("MasterLandingPage.aspx");
    }
    
    private void LoadStrings(CultureInfo ci) {
        lbl_HeaderUserGroups.Text = rm.GetString("Masters_UserGroups_UserGroups", ci);
        btn_add.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Add", ci);
        grdViewUserGroup.Columns[0].HeaderText = rm.GetString("AddGroups_GroupName", ci);
        lbl_GroupName.Text = rm.GetString("AddGroups_GroupName", ci);
        btn_Search.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Search", ci);
        btn_Clear.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Breakclear", ci);
        lblFilter.Text = rm.GetString("lblFilter", ci);
    }
    
    private void FillGrid_Search() {
        string groupName = txt_GroupName.Text.Trim();
        txt_GroupName.Text = groupName;
        if (groupName == string.Empty) {
            Message(rm.GetString("Alert_Pleasetypethegroupnametosearch", ci));
            grdViewUserGroup.DataSourceID = null;
            txt_GroupName.Focus();
            return;
        }
        grdViewUserGroup.DataSourceID = ObjectDataSource1.ID;
    }
    
    public void GetEmptyText(object sender, EventArgs e) {
        Label emptyLabel = (Label)sender;
        emptyLabel.Text = rm.GetString("Grid_NoRecordFound", ci);
    }
    
    protected void btn_Clear_Click(object sender, EventArgs e) {
        txt_GroupName.Text = string.Empty;
        grdViewUserGroup.DataSourceID = ObjectDataSource1.ID;
    }
    
    protected void btn_Search_Click(object sender, EventArgs e) {
        FillGrid_Search();
    }
    
    protected void btn_add_Click(object sender, EventArgs e) {
        Response.Redirect("TA_UI_Master_groupAdd.aspx");
    }
    
    protected void grdViewUserGroup_RowDataBound(object sender, GridViewRowEventArgs e) {
        if (e.Row.RowType != DataControlRowType.DataRow) {
            return;
        }
        int groupId = Convert.ToInt16(((Label)e.Row.Cells[0].FindControl("lblID")).Text);
        userRightsEventData userRights = new userRightsEventData();
        DataSet groupUsage = userRights.CheckUserGroupForDel(groupId, "C");
        if (groupUsage.Tables[0].Rows.Count > 0 && groupUsage.Tables[0].Rows[0]["recCount"] != DBNull.Value && Convert.ToInt16(groupUsage.Tables[0].Rows[0]["recCount"]) > 0) {
            Label hiddenLabel = (Label)e.Row.Cells[0].FindControl("lblDele");
            hiddenLabel.Visible = false;
            hiddenLabel = (Label)e.Row.Cells[0].FindControl("lblSep");
            hiddenLabel.Visible = false;
        }
        Label lblEditLevel = (Label)e.Row.Cells[0].FindControl("lblEditLevel");
        lblEditLevel.Text = rm.GetString("LevelWiseRights", ci);
        lblEditLevel.ToolTip = rm.GetString("lblEditgrouprights", ci);
        Label lblHId = (Label)e.Row.Cells[0].FindControl("lblHId");
        lblHId.ToolTip = rm.GetString("lblEditLevelwiseRights", ci);
        Label lblEdit = (Label)e.Row.Cells[0].FindControl("lblEdit");
        lblEdit.Text = rm.GetString("ModuleRights", ci);
        lblEdit.ToolTip = rm.GetString("lblEditgrouprights", ci);
        Label lblDele = (Label)e.Row.Cells[0].FindControl("lblDele");
        lblDele.Text = rm.GetString("UserGroups_Delete", ci);
        lblDele.ToolTip = rm.GetString("lblEditgrouprights", ci);
        Label lblDashboard = (Label)e.Row.Cells[0].FindControl("lblDashboard");
        lblDashboard.Text = rm.GetString("lblDashboardRights", ci);
        lblDashboard.ToolTip = rm.GetString("lblEditgrouprights", ci);
    }
    
    protected void grdViewUserGroup_RowCreated(object sender, GridViewRowEventArgs e) {
        if (e.Row.RowType == DataControlRowType.DataRow) {
            dashboard = objcommon.CheckPageExistsInLicense(179);
            if (dashboard == 0) {
                Label dashboardLink = (Label)e.Row.FindControl("Label1");
                Label slashLabel = (Label)e.Row.FindControl("lblslash");
                dashboardLink.Visible = false;
                slashLabel.Visible = false;
            }
        }
    }
}
