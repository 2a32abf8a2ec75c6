/*
 * Code-behind for a shift list page built on a DevExpress grid. On each request, Page_Load loads
 * localized strings, registers client alert text, applies the group's rights and then the
 * SuperAdmin rule, which decides which buttons and grid columns show. Temporary delete, permanent
 * delete and restore all follow the same pattern: split the comma list of ids in hdnSelectRow,
 * check every id, and only if all pass send one comma list to ShiftEvenData, then redirect back.
 * The company and shift dropdowns cascade. The grid's row-created handler localizes cells,
 * disables selection of in-use shifts and writes the formatted shift time.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Data.SqlClient;
using System.Data.OleDb;
using System.Resources;
using System.Globalization;
using System.Threading;
using System.Reflection;
using System.Drawing;
using DevExpress.Web;
using System.Net.Mail;
using System.Drawing.Imaging;



public partial class Masters_TA_UI_MasterShiftDetails : Base.BasePage
{
    #region Variables

    /// <summary>
    /// Used here only for commaStringToArray, which splits the hidden-field id list.
    /// </summary>
    LeaveEventData objLeave = new LeaveEventData();
    cls_Common objCommon = new cls_Common();
    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    /// <summary>
    /// Used only by the single-row delete handler for its in-use check; the other data calls go
    /// through obj.
    /// </summary>
    ShiftEvenData obj_Shift = new ShiftEvenData();
    DataSet ds_Checkuser = new DataSet();
    ShiftEvenData obj = new ShiftEvenData();
    ResourceManager rm;
    CultureInfo ci;
    string gstrUserGroupName = string.Empty;
    /// <summary>
    /// strScript is reused by the three bulk handlers for their "nothing selected" alert.
    /// </summary>
    string source_Language, strScript=string.Empty;
    /// <summary>
    /// ShiftId is overwritten for each data row in GridView1_HtmlRowCreated. auEmpId is read from
    /// session in Page_Load and passed as the last argument to every delete and restore call.
    /// </summary>
    int ShiftId, auEmpId;
    #endregion
    protected override void Page_Load(object sender,EventArgs e)
    {
        base.Page_Load(sender ,e);
        // Runs on every request, so the grid keeps the stylesheet held in session across
        // postbacks.
        GridView1.Styles.CssFilePath = Convert.ToString(Session["GridCSS"]);
        
        if (!Page.IsPostBack)
        {
            objCommon.menu("ShiftMaster", "19");
        }
         source_Language = Convert.ToString(Session["Session_ActiveLanguage"]);
         // The resource base name is the active-language session value, looked up in the
         // App_GlobalResources assembly. Every later rm.GetString on this page depends on this
         // line running first.
         rm = new ResourceManager(source_Language, System.Reflection.Assembly.Load("App_GlobalResources"));
         ci = Thread.CurrentThread.CurrentCulture;
        
        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);
        
            LoadStrings(ci);

            // Passes five localized messages, each wrapped in single quotes, as arguments to the
            // client-side RestoreAlert function, registered under the key "RestoreAlert".
            string strSetAlert = "";
            strSetAlert += "<script language='javascript'>";
            strSetAlert += "RestoreAlert('" + rm.GetString("Alert_Norecordsfound", ci) + "','" +
                rm.GetString("Alert_Areyousuretorestore", ci) + "','" +
                rm.GetString("Alert_Selecteddataisnotindeletedstatus", ci) + "','" +
                rm.GetString("Alert_Selectdatatorestore", ci) + "','" +
                rm.GetString("Alert_Nodeletedrecordsavailable", ci) + "');";
            strSetAlert += "</script>";
            Page.RegisterStartupScript("RestoreAlert", strSetAlert);
        
        auEmpId = Convert.ToInt32(Session["EmpAutoID"]);
        gstrUserGroupName = Convert.ToString(Session["UserGroupName"]);

        // UserRights may redirect away if the group has no rights row. It must run before the
        // block below, because that block overwrites the button visibility UserRights sets.
        UserRights();
        btn_Add.Focus();
        if (!Page.IsPostBack)
        {
            btn_Add.Focus();
            btn_Add.Style.Add("outline", "none");
        }

        // Runs after UserRights, so it decides the delete and restore buttons. SuperAdmin gets
        // permanent delete and column 5 (the company column, per LoadStrings) whatever deletePrv
        // says. Every other group loses both, even with deletePrv = 1. The temporary delete and
        // restore buttons end up hidden in both branches.
        if (gstrUserGroupName == "SuperAdmin")
        {
            btn_Restore.Visible = false;
            btn_Delete.Visible = false;
            btn_PermanentDelete.Visible = true;
            GridView1.Columns[5].Visible = true;
        }
        else
        {
            btn_Delete.Visible = false;
            btn_Restore.Visible = false;
            btn_PermanentDelete.Visible = false;
            GridView1.Columns[5].Visible = false;
        }
        
    }

    #region Add
    protected void btn_Add_Click(object sender, EventArgs e)
    {      
        Response.Redirect("TA_UI_Master_ShiftAdd.aspx");
    }
    #endregion

    #region Delete
    protected void btn_Delete_Click(object sender, EventArgs e)
    {
        // hdnSelectRow holds the selected shift ids as a comma-separated string, filled on the
        // client.
        if (hdnSelectRow.Value != string.Empty && hdnSelectRow.Value != null)
        {
            string[] arruserid = objLeave.commaStringToArray(hdnSelectRow.Value);
            string strCommavalues = "";
            // All-or-nothing check. For "4,7,9" where shift 7 is in use (CheckShift_Delete returns
            // > 0), the loop stops at 7, shows the message, clears the selection and deletes
            // nothing. Only when every id passes is the rebuilt list "4,7,9" sent. Convert.ToInt32
            // throws on an entry that is not numeric.
            for (int i = 0; i < arruserid.Length; i++)
            {
                int temp = obj.CheckShift_Delete(Convert.ToInt32(arruserid[i]));
                if (temp > 0)
                {
                    Message(rm.GetString("Master_Shift_Cannot_delete", ci));
                    hdnSelectRow.Value = "";
                    return;
                }
                else
                {
                    if (strCommavalues == "")
                    {
                        strCommavalues = Convert.ToString(arruserid[i]);
                    }
                    else
                    {
                        strCommavalues = strCommavalues + "," + Convert.ToString(arruserid[i]);
                    }
                }
            }
            // One call covers the whole list, with mode "TemporaryDelete". The redirect then
            // reloads the page, so the grid shows the new state.
            obj.DeleteShiftAll(strCommavalues, "TemporaryDelete", auEmpId);
            MessageWithRedirect(rm.GetString("Alert_Shiftdeletedsuccessfully", ci), "TA_UI_Master_ShiftDetails.aspx");
        }
        else
        {
            // Reached when nothing is selected. The same script key "DelAlert1" is used by all
            // three bulk handlers.
            strScript = "";
            strScript += "<script language='javascript'>";
            strScript += "alert('" + rm.GetString("DeletionRecordAlert",ci) + "')";
            strScript += "</script>";
            Page.RegisterStartupScript("DelAlert1", strScript);
        }
    }
    #endregion

    #region PermanentDelete
    /// <summary>
    /// Same check-then-batch flow as btn_Delete_Click. Here the list goes to
    /// PermanentDeleteShiftAll with mode "PermanentDelete". The shift is still checked with
    /// CheckShift_Delete, so an in-use shift blocks the whole batch.
    /// </summary>
    protected void btn_PermanentDelete_Click(object sender, EventArgs e)
    {
        if (hdnSelectRow.Value != string.Empty && hdnSelectRow.Value != null)
        {
            string[] arruserid = objLeave.commaStringToArray(hdnSelectRow.Value);
            string strCommavalues = "";
            for (int i = 0; i < arruserid.Length; i++)
            {
                int temp = obj.CheckShift_Delete(Convert.ToInt32(arruserid[i]));
                if (temp > 0)
                {
                    Message(rm.GetString("Master_Shift_Cannot_delete", ci));
                    hdnSelectRow.Value = "";
                    return;
                }
                else
                {
                    if (strCommavalues == "")
                    {
                        strCommavalues = Convert.ToString(arruserid[i]);
                    }
                    else
                    {
                        strCommavalues = strCommavalues + "," + Convert.ToString(arruserid[i]);
                    }
                }
            }
            obj.PermanentDeleteShiftAll(strCommavalues, "PermanentDelete", auEmpId);
            MessageWithRedirect(rm.GetString("Alert_ShiftPermanentlydeletedsuccessfully", ci), "TA_UI_Master_ShiftDetails.aspx");
        }
        else
        {
            strScript = "";
            strScript += "<script language='javascript'>";
            strScript += "alert('" + rm.GetString("DeletionRecordAlert", ci) + "')";
            strScript += "</script>";
            Page.RegisterStartupScript("DelAlert1", strScript);
        }
    }
    #endregion

    #region Restore
    /// <summary>
    /// Restore uses CheckShift_Restore as its gate. Any id that returns &gt; 0 cancels the whole
    /// batch.
    /// </summary>
    protected void btn_Restore_Click(object sender, EventArgs e)
    {
        if (hdnSelectRow.Value != string.Empty && hdnSelectRow.Value != null)
        {
            string[] arruserid = objLeave.commaStringToArray(hdnSelectRow.Value);
            string strCommavalues = "";
            for (int i = 0; i < arruserid.Length; i++)
            {
                int temp = obj.CheckShift_Restore(Convert.ToInt32(arruserid[i]));
                if (temp > 0)
                {
                    Message(rm.GetString("Message_Cannot_Restore", ci));
                    hdnSelectRow.Value = "";
                    // Rebinds the grid before returning on the failure path, so the visible rows
                    // reflect the current data after the selection is cleared.
                    GridView1.DataBind();
                    return;
                }
                else
                {
                    if (strCommavalues == "")
                    {
                        strCommavalues = Convert.ToString(arruserid[i]);
                    }
                    else
                    {
                        strCommavalues = strCommavalues + "," + Convert.ToString(arruserid[i]);
                    }
                }
            }
            // Sends the full comma list in one call with mode "Restore", then redirects back to
            // the list page.
            obj.RestoreShiftAll(strCommavalues, "Restore", auEmpId);
            MessageWithRedirect(rm.GetString("Alert_Shiftrestoredsuccessfully", ci), "TA_UI_Master_ShiftDetails.aspx");
        }
        else
        {
            strScript = "";
            strScript += "<script language='javascript'>";
            strScript += "alert('" + rm.GetString("DeletionRecordAlert", ci) + "')";
            strScript += "</script>";
            Page.RegisterStartupScript("DelAlert1", strScript);
        }
    }
    #endregion

    #region Clear
    /// <summary>
    /// Resets the filters. The shift dropdown drops back to just the "-Select-" placeholder (value
    /// "0"), and the grid is rebound to ObjectDataSource1 at its first page.
    /// </summary>
    protected void btn_Clear_Click(object sender, EventArgs e)
    {
        ddlShift.Items.Clear();
        ListItem objItem = new ListItem();
        objItem.Text = "-Select-";
        objItem.Value = "0";
        ddlShift.Items.Insert(0, objItem);
        ddlCompany.SelectedIndex = 0;
        ddlShift.SelectedIndex = 0;
        GridView1.DataSourceID = ObjectDataSource1.ID;
        GridView1.Visible = true;
        GridView1.PageIndex = 0;
        txtSearchShort.Text = "";
    }
    #endregion

    #region Search
    /// <summary>
    /// A company index of 0 is the placeholder, so CompanyID stays 0 in that case. The trimmed
    /// short name and company id go to SearchShiftByShortName. The handler hides GridView1 and
    /// raises an alert only when the first table comes back with zero rows. A null DataSet raises
    /// no alert.
    /// </summary>
    protected void btnSearch_Click(object sender, EventArgs e)
    {
        int CompanyID = 0;
        if (ddlCompany.SelectedIndex != 0)
        {
            CompanyID = Convert.ToInt32(ddlCompany.SelectedValue);
        }
        string strShortName = txtSearchShort.Text.Trim();
        GridView1.Visible = false;
        ShiftEvenData obj = new ShiftEvenData();
        DataSet ds = new DataSet();
        ds = obj.SearchShiftByShortName(strShortName, CompanyID);
        if (ds != null)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
            }
            else
            {
                string javaScript = "alert('" + rm.GetString("Alert_ShiftnotFound", ci) + "');";
                Page.ClientScript.RegisterStartupScript(GetType(), "alertBox", javaScript, true);
            }
        }
    }


    #endregion

    #region LoadStrings
    private void LoadStrings(CultureInfo ci)
    {
        lbl_HeaderShift.Text = rm.GetString("Masters_Shift_ShiftTiming", ci);
        btn_Add.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Add", ci);
        btn_Delete.Text = rm.GetString("btn_Delete", ci);
        // The permanent-delete button reuses the "btn_Delete" caption, with leading spaces added.
        btn_PermanentDelete.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Delete", ci);
        lblDataView.Text = rm.GetString("lblDataView", ci);
        btn_Restore.Text = rm.GetString("btn_Restore", ci);

        // Column captions by position: 2 shift name, 3 time, 4 short name, 5 company. UserRights
        // and Page_Load also toggle columns 0 and 5 to 8 by index, so reordering grid columns
        // means updating all of these indices.
        GridView1.Columns[2].Caption = rm.GetString("ShiftTiming_ShiftName", ci);
        GridView1.Columns[3].Caption = rm.GetString("Shift_Time", ci);
        GridView1.Columns[5].Caption = rm.GetString("PayrollProcess_Company", ci);
        GridView1.Columns[4].Caption = rm.GetString("ShiftTiming_ShiftShortName", ci);

        lblDataView.Text = rm.GetString("lblDataView", ci);
    }
    #endregion

    #region CompanyTextChanged
    /// <summary>
    /// Cascading filter. Picking a company refills ddlShift with that company's shifts. It then
    /// checks SearchShift(0, companyId) and raises the "not found" alert if that returns no rows.
    /// Going back to the placeholder leaves only "-Select-".
    /// </summary>
    protected void ddlCompany_SelectedIndexChanged(object sender, EventArgs e)
    {
        GridView1.Visible = false;
        txtSearchShort.Text = "";
        if (ddlCompany.SelectedIndex != 0)
        {
            int companyId = 0;
            companyId = Convert.ToInt32(ddlCompany.SelectedValue.ToString());
            ShiftEvenData obj1 = new ShiftEvenData();
            DataSet ds = new DataSet();
            ds = obj1.SelectShiftByCompany(companyId);

            ddlShift.Items.Clear();
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        ListItem item = new ListItem();
                        // Item text is "ShortName - Name", for example "GS - General Shift". The
                        // value is Shift_Id, which ddlShift_SelectedIndexChanged reads back.
                        item.Text = Convert.ToString(ds.Tables[0].Rows[i]["Shift_ShortName"]) + " - " + Convert.ToString(ds.Tables[0].Rows[i]["Shift_Name"]);
                        item.Value = Convert.ToString(ds.Tables[0].Rows[i]["Shift_Id"]);
                        ddlShift.Items.Add(item);
                    }

                    DataSet ds1 = new DataSet();
                    ds1 = obj1.SearchShift(0, companyId);
                    if (ds1 != null)
                    {
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                        }
                        else
                        {
                            string javaScript = "alert('" + rm.GetString("Alert_ShiftnotFound", ci) + "');";
                            Page.ClientScript.RegisterStartupScript(GetType(), "alertBox", javaScript, true);
                        }
                    }
                }
                else
                {
                    string javaScript = "alert('" + rm.GetString("Alert_ShiftnotFound", ci) + "');";
                    Page.ClientScript.RegisterStartupScript(GetType(), "alertBox", javaScript, true);
                }
            }
            // Inserted after the shift rows at index 0, so SelectedIndex 0 always means "no shift
            // chosen". This is why the shift handler tests SelectedIndex != 0. In this branch the
            // placeholder text comes from resources; the other branch and btn_Clear_Click use the
            // literal "-Select-".
            ListItem objItem = new ListItem();
            objItem.Text = rm.GetString("Select", ci);
            objItem.Value = "0";
            ddlShift.Items.Insert(0, objItem);

        }
        else
        {
            ddlShift.Items.Clear();
            ListItem objItem = new ListItem();
            objItem.Text = "-Select-";
            objItem.Value = "0";
            ddlShift.Items.Insert(0, objItem);
        }
    }
    #endregion

    #region ShiftTextChanged
    /// <summary>
    /// Calls SearchShift with the chosen shift id, or 0 when the placeholder is selected. In both
    /// cases it alerts "not found" only on an empty first table. GridView1 is hidden only when a
    /// real shift is chosen.
    /// </summary>
    protected void ddlShift_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShiftEvenData obj1 = new ShiftEvenData();
        DataSet ds = new DataSet();

        int ShiftId = 0;
        txtSearchShort.Text = "";
        int companyId = 0;
        companyId = Convert.ToInt32(ddlCompany.SelectedValue);
        if (ddlShift.SelectedIndex != 0)
        {
            ShiftId = Convert.ToInt32(ddlShift.SelectedValue);
            GridView1.Visible = false;
            ds = obj1.SearchShift(ShiftId, companyId);
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                }
                else
                {
                    string javaScript = "alert('" + rm.GetString("Alert_ShiftnotFound", ci) + "');";
                    Page.ClientScript.RegisterStartupScript(GetType(), "alertBox", javaScript, true);
                }
            }
            
        }
        else
        {
            ds = obj1.SearchShift(ShiftId, companyId);
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                }
                else
                {
                    string javaScript = "alert('" + rm.GetString("Alert_ShiftnotFound", ci) + "');";
                    Page.ClientScript.RegisterStartupScript(GetType(), "alertBox", javaScript, true);
                }
            }
        }
    }
    #endregion

    #region UserRights
    private void UserRights()
    {
        // Rights for page id 19 and the session user group. Only the first returned row is read.
        // If no row comes back, the user is redirected, and the redirect ends the request.
        ds_Checkuser = objCheckUser.checkRights(19, Convert.ToInt32(Session["userGroup_Id"]), "");

        if (ds_Checkuser.Tables[0].Rows.Count > 0)
        {
            // Each privilege column counts as granted only when it is non-null and equals 1. A
            // DBNull or any other value hides the control.
            if (ds_Checkuser.Tables[0].Rows[0]["addPrv"] != DBNull.Value && (Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["addPrv"]) == 1))
            {
                btn_Add.Visible = true;
            }
            else
            {
                btn_Add.Visible = false;
            }
            // deletePrv controls column 0 and column 8 together. The button visibility set here is
            // overwritten later by the SuperAdmin block in Page_Load.
            if (ds_Checkuser.Tables[0].Rows[0]["deletePrv"] != DBNull.Value && (Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["deletePrv"]) == 1))
            {
                btn_Delete.Visible = false;
                btn_PermanentDelete.Visible = true;
                btn_Restore.Visible = false;
                GridView1.Columns[0].Visible = true;
                GridView1.Columns[8].Visible = true;
            }
            else
            {
                btn_Delete.Visible = false;
                btn_PermanentDelete.Visible = false;
                btn_Restore.Visible = false;
                GridView1.Columns[0].Visible = false;
                GridView1.Columns[8].Visible = false;
            }
            // modifyPrv shows column 7 and viewPrv shows column 6.
            if (ds_Checkuser.Tables[0].Rows[0]["modifyPrv"] != DBNull.Value && (Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["modifyPrv"]) == 1))
            {
                GridView1.Columns[7].Visible = true;
            }
            else
            {
                GridView1.Columns[7].Visible = false;
            }
            if (ds_Checkuser.Tables[0].Rows[0]["viewPrv"] != DBNull.Value && (Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["viewPrv"]) == 1))
            {
                GridView1.Columns[6].Visible = true;
            }
            else
            {
                GridView1.Columns[6].Visible = false;
            }
        }
        else
        {
            Response.Redirect("MasterLandingPage.aspx");
        }

    }
    #endregion

    /// <summary>
    /// Runs once per grid row. Only data rows are processed. rm and ci are rebuilt here from the
    /// session language before localizing the cell text.
    /// </summary>
    protected void GridView1_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
    {
        base.Page_Load(sender,e);

        if (e.RowType == GridViewRowType.Data)
        {
            
            // This is the cell that receives the formatted time. It is 2 by default and drops to 1
            // when the row's chkSelect template control is not found.
            int index = 2;
            source_Language = Convert.ToString(Session["Session_ActiveLanguage"]);
            rm = new ResourceManager(source_Language, System.Reflection.Assembly.Load("App_GlobalResources"));
            ci = Thread.CurrentThread.CurrentCulture;

            Label lbl_ShiftName = (Label)GridView1.FindRowCellTemplateControl(e.VisibleIndex, null, "lbl_ShiftName");
            // A stored caption of "No Shift" is replaced with its localized form in both the name
            // and short-name labels.
            if (lbl_ShiftName.Text == "No Shift")
            {
                lbl_ShiftName.Text = rm.GetString("Caption_NoShift", ci);
            }
            Label lblShortName = (Label)GridView1.FindRowCellTemplateControl(e.VisibleIndex, null, "lblShortName");
            if (Convert.ToString(lblShortName.Text) == "No Shift")
            {
                lblShortName.Text = rm.GetString("Caption_NoShift", ci);
            }
            
            Label lblIsDeleted = (Label)GridView1.FindRowCellTemplateControl(e.VisibleIndex, null, "lblIsDeleted");
            if (lblIsDeleted != null)
            {
                // Checked before the text is localized further down, so it matches either the raw
                // "True" or the already-localized Grid_True string.
                if (lblIsDeleted.Text == "True" || lblIsDeleted.Text == rm.GetString("Grid_True", ci))
                {
                    lblIsDeleted.ForeColor = Color.Red;
                }
            }
            HtmlInputCheckBox chkSelect = (HtmlInputCheckBox)GridView1.FindRowCellTemplateControl(e.VisibleIndex, null, "chkSelect");
            LinkButton btnDeleteField = (LinkButton)GridView1.FindRowCellTemplateControl(e.VisibleIndex, null, "btnDelete");
            if (chkSelect != null)
            {
                // Shifts that CheckShift_Delete reports as in use (> 0) get a disabled checkbox
                // and a disabled row delete link. Clearing OnClientClick also removes any
                // client-side confirm.
                ShiftId = Convert.ToInt32(e.GetValue("Shift_Id"));
                int temp = obj.CheckShift_Delete(ShiftId);
                if (temp > 0)
                {
                    chkSelect.Disabled = true;
                    btnDeleteField.Enabled = false;
                    btnDeleteField.OnClientClick = null;
                }
                else
                {
                    chkSelect.Disabled = false;
                    btnDeleteField.Enabled = true;
                }
            }
            else
            {
                index = 1;
            }

            if (lblIsDeleted != null)
            {
                if (lblIsDeleted.Text == "True")
                {
                    lblIsDeleted.Text = rm.GetString("Grid_True", ci);
                    // Collects the ids of deleted rows into hdnDeletedData without repeats. For
                    // example, "" becomes "12", then "12,15", and a second row with id 12 leaves
                    // it unchanged.
                    if (hdnDeletedData.Value == string.Empty)
                        hdnDeletedData.Value = Convert.ToString(e.GetValue("Shift_Id"));
                    else if(hdnDeletedData.Value.Split(',').Contains(Convert.ToString(e.GetValue("Shift_Id")))==false)
                        hdnDeletedData.Value = hdnDeletedData.Value + "," + Convert.ToString(e.GetValue("Shift_Id"));
                }
                else if (lblIsDeleted.Text == "False")
                {
                    lblIsDeleted.Text = rm.GetString("Grid_False", ci);
                }
            }
            //shift timings 
            DateTime shiftstart, shiftend;
            string shift;
            shiftstart = Convert.ToDateTime(e.GetValue("shiftstart"));
            shiftend = Convert.ToDateTime(e.GetValue("shiftend"));
            // Both times use the session's MTimeFormat pattern. With "HH:mm", a shift from 09:00
            // to 18:00 shows as "09:00 TO 18:00".
            shift = shiftstart.ToString(Convert.ToString(Session["MTimeFormat"])) + " TO " + shiftend.ToString(Convert.ToString(Session["MTimeFormat"]));
            e.Row.Cells[index].Text = shift;
            e.Row.Cells[index].Style.Add("color", "#5D5D5D");
                
        }
    }
    /// <summary>
    /// The link's CommandName holds the shift id, which is passed to the modify page as the SID
    /// query value.
    /// </summary>
    protected void EditLinkButton_Click(object sender, System.EventArgs e)
    {
        LinkButton lnkEdit = sender as LinkButton;
        int _editId;
        _editId = Convert.ToInt32(lnkEdit.CommandName);
        Response.Redirect("TA_UI_Master_ShiftModify.aspx?SID=" + _editId);
    }
    /// <summary>
    /// Single-row delete from the grid link. The id comes from CommandName, and the in-use check
    /// runs first. If the check passes, the id goes to PermanentDeleteShiftAll as a one-item list
    /// in "PermanentDelete" mode, followed by a redirect back to the list page.
    /// </summary>
    protected void btn_delete_Click_1(object sender, EventArgs e)
    {
        cls_Master_Transportation objclsTransportationTime = new cls_Master_Transportation();
        LinkButton lnkDelete = sender as LinkButton;
        int _ID = Convert.ToInt32(lnkDelete.CommandName);
        int Tmp = obj_Shift.CheckShift_Delete(_ID);

        if (Tmp > 0)
        {
            Message(rm.GetString("Master_Shift_Cannot_delete", ci));
        }
        else
        {

            obj.PermanentDeleteShiftAll(Convert.ToString(_ID), "PermanentDelete", auEmpId);
            MessageWithRedirect(rm.GetString("Alert_Shiftdeletedsuccessfully", ci), "TA_UI_Master_ShiftDetails.aspx");
        }
    }
}
