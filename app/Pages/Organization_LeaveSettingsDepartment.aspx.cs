/*
 * Lets users view and edit the To and CC mail ids for each department in a GridView. The grid is
 * bound from GetDepartmentMailIds on the first load and again after every edit, update or cancel,
 * so it always shows stored data. An update reads the edited row's level id and both text boxes,
 * saves them, then leaves edit mode.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.SessionState;

public partial class Organization_Settings_Organization_LeaveSettingsDepartment : System.Web.UI.Page
{
    DataSet dsDepartmentDetails = new DataSet();
    LeaveSettingsEventData_Angler objLeaveSettingsEventData = new LeaveSettingsEventData_Angler();
    cls_Common objClassCommon = new cls_Common();

    protected void Page_Load(object sender, EventArgs e)
    {

        if (!IsPostBack)
        {


            // The DataSourceID is cleared so that binding uses the DataSet assigned to DataSource.
            grv_Departments.DataSourceID = "";
            bindDepartmentDetails();
            objClassCommon.menu("LeaveSettings", "Departments ");
        }
        // This runs on every request, including postbacks, so the breadcrumb always uses the
        // session's provider.
        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);
    }
    protected void grv_Departments_RowEditing(object sender, GridViewEditEventArgs e)
    {
        grv_Departments.EditIndex = e.NewEditIndex;
        lblError.Text = "";
        bindDepartmentDetails();
    }
    protected void grv_Departments_RowUpdating(object sender, GridViewUpdateEventArgs e)
    {
        Label lblLevelId = (Label)grv_Departments.Rows[e.RowIndex].FindControl("lblLevelId");
        TextBox txtToMails = (TextBox)grv_Departments.Rows[e.RowIndex].FindControl("txt_ToMaildIds");
        TextBox txtCCMails = (TextBox)grv_Departments.Rows[e.RowIndex].FindControl("txt_CCMaildIds");
        // lblLevelId must hold an integer, or Convert.ToInt32 throws before anything is saved.
        objLeaveSettingsEventData.UpdateDepartmentToCCMailIds(Convert.ToInt32(lblLevelId.Text), txtToMails.Text, txtCCMails.Text);
        // The edit index is reset before rebinding so the refreshed grid shows every row in read
        // mode.
        grv_Departments.EditIndex = -1;
        bindDepartmentDetails();
    }
    protected void grv_Departments_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
    {
        grv_Departments.EditIndex = -1;
        lblError.Text = "";
        bindDepartmentDetails();
    }
    public void bindDepartmentDetails()
    {
        dsDepartmentDetails = objLeaveSettingsEventData.GetDepartmentMailIds(0);
        grv_Departments.DataSource = dsDepartmentDetails;
        grv_Departments.DataBind();
    }
    protected void grv_Departments_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Cells 2 and 3 get break-all wrapping so that long mail id lists do not widen the
            // grid.
            e.Row.Cells[2].Attributes.Add("style", "word-break:break-all;word-wrap:break-word");
            e.Row.Cells[3].Attributes.Add("style", "word-break:break-all;word-wrap:break-word");
        }
    }
    protected void btn_Cancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("Organization_LeaveSettings.aspx");
    }
}
