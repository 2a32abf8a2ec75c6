#pragma warning disable 1591

using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;

/// <summary>
/// Master_TA_UI_Master_PunchTypes_View class.
/// </summary>
public class Master_TA_UI_Master_PunchTypes_View : Base.BasePage, System.Web.SessionState.IRequiresSessionState {
    
    private ResourceManager rm;
    private CultureInfo ci;
    private int gintPunchTypeID;
    private int EmployeeID;
    private PunchTypesEventdata objPunchTypesEventData = new PunchTypesEventdata();
    private Cls_CheckUser objCheckUser = new Cls_CheckUser();
    private cls_Common objCommon = new cls_Common();
    private DataSet ds_Checkuser = new DataSet();
    private string gstrUserGroupName = string.Empty;
    
    /// <summary>
    /// stylebootstrap control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlLink stylebootstrap;
    
    /// <summary>
    /// stylefontawesome control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlLink stylefontawesome;
    
    /// <summary>
    /// styleAdminLTE control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlLink styleAdminLTE;
    
    /// <summary>
    /// stylecustom control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlLink stylecustom;
    
    /// <summary>
    /// stylefonts control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlLink stylefonts;
    
    /// <summary>
    /// Head1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    
    /// <summary>
    /// lbl_TerminalId_Main control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbl_TerminalId_Main;
    
    /// <summary>
    /// lbl_TerminalId control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbl_TerminalId;
    
    /// <summary>
    /// lbl_PunchType_Main control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbl_PunchType_Main;
    
    /// <summary>
    /// lbl_PunchType control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbl_PunchType;
    
    /// <summary>
    /// lbl_Value_Main control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbl_Value_Main;
    
    /// <summary>
    /// lbl_Value control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbl_Value;
    
    /// <summary>
    /// ObjectDataSource1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
    
    /// <summary>
    /// lbl_DeleteStatus_Main control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbl_DeleteStatus_Main;
    
    /// <summary>
    /// lbl_DeleteStatus control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbl_DeleteStatus;
    
    /// <summary>
    /// Val_Leave control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.ValidationSummary Val_Leave;
    
    /// <summary>
    /// btn_Modify control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton btn_Modify;
    
    /// <summary>
    /// btn_delete control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton btn_delete;
    
    /// <summary>
    /// btn_Restore control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton btn_Restore;
    
    /// <summary>
    /// btn_PermanentDelete control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton btn_PermanentDelete;
    
    /// <summary>
    /// btn_cancel control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton btn_cancel;
    
    /// <summary>
    /// lbl_Header control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbl_Header;
    
    /// <summary>
    /// form1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// htmlPunchType control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl htmlPunchType;
    
    protected override void Page_Load(object sender, EventArgs e) {
        GC.Collect();
        base.Page_Load(sender, e);
        string language = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new ResourceManager(language, Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;
        LoadStrings(ci);
        EmployeeID = Convert.ToInt32(Session["EmpAutoID"]);
        UserRights();
        loadcss();
        if (Session["UserGroupName"] != null) {
            gstrUserGroupName = Convert.ToString(Session["UserGroupName"]);
        }
        gintPunchTypeID = Convert.ToInt32(Request.QueryString["PunchType_Id"]);
        btn_delete.Attributes.Add("OnClick", "javascript:return confirm('" + rm.GetString("Alert_ConfirmDelete", ci) + "')");
        btn_Restore.OnClientClick = "return confirm('" + rm.GetString("Alert_AreyouwanttoRestoreRecord", ci) + "')";
        btn_PermanentDelete.OnClientClick = "return confirm('" + rm.GetString("Alert_AreyouwantDeleteRecordPermanently", ci) + "')";
        if (gstrUserGroupName != "SuperAdmin") {
            lbl_DeleteStatus_Main.Visible = false;
            lbl_DeleteStatus.Visible = false;
            btn_Restore.Visible = false;
            btn_PermanentDelete.Visible = false;
        }
        LoadDetails();
        int usageCount = objPunchTypesEventData.CheckPunchTypes_Delete(gintPunchTypeID);
        if (usageCount > 0) {
            btn_Modify.Enabled = false;
            btn_delete.Enabled = false;
            btn_PermanentDelete.Enabled = false;
        }
        if (!IsPostBack) {
            objCommon.menu("Device", "68");
        }
    }
    
    protected void btn_Modify_Click(object sender, EventArgs e) {
        int usageCount = objPunchTypesEventData.CheckPunchTypes_Delete(gintPunchTypeID);
        if (usageCount > 0) {
            Message(rm.GetString("Masters_PunchType_Cannot_Modified", ci));
            return;
        }
        Response.Redirect("TA_UI_Master_PunchTypes_Modify.aspx?PunchType_Id=" + gintPunchTypeID);
    }
    
    protected void btn_delete_Click(object sender, EventArgs e) {
        int usageCount = objPunchTypesEventData.CheckPunchTypes_Delete(gintPunchTypeID);
        if (usageCount > 0) {
            Message(rm.GetString("Masters_PunchType_Cannot_Delete", ci));
            return;
        }
        objPunchTypesEventData.DeletePunchTypes("TemporaryDelete", Convert.ToString(gintPunchTypeID), EmployeeID);
        MessageWithRedirect(rm.GetString("Alert_PunchTypedeletedsuccessfully", ci), "TA_UI_Master_PunchTypes_List.aspx");
    }
    
    protected void btn_Restore_Click(object sender, EventArgs e) {
        int conflictCount = objPunchTypesEventData.CheckRestorePunchTypes(gintPunchTypeID);
        if (conflictCount > 0) {
            Message(rm.GetString("Message_Cannot_Restore", ci));
            return;
        }
        objPunchTypesEventData.DeletePunchTypes("Restore", Convert.ToString(gintPunchTypeID), EmployeeID);
        MessageWithRedirect(rm.GetString("Alert_PunchTyperestoredsuccessfully", ci), "TA_UI_Master_PunchTypes_List.aspx");
    }
    
    protected void btn_PermanentDelete_Click(object sender, EventArgs e) {
        int usageCount = objPunchTypesEventData.CheckPunchTypes_Delete(gintPunchTypeID);
        if (usageCount > 0) {
            Message(rm.GetString("Masters_PunchType_Cannot_Delete", ci));
            return;
        }
        objPunchTypesEventData.DeletePunchTypes("PermanentDelete", Convert.ToString(gintPunchTypeID), EmployeeID);
        MessageWithRedirect(rm.GetString("Alert_PunchTypedeletedsuccessfully", ci), "TA_UI_Master_PunchTypes_List.aspx");
    }
    
    protected void btn_cancel_Click(object sender, EventArgs e) {
        Response.Redirect("TA_UI_Master_PunchTypes_List.aspx");
    }
    
    private void LoadDetails() {
        DataSet details = objPunchTypesEventData.Select_PunchTypeDetailsById(gintPunchTypeID, gstrUserGroupName);
        if (details == null) {
            return;
        }
        if (details.Tables[0].Rows.Count > 0) {
            DataRow row = details.Tables[0].Rows[0];
            if (row["Terminal_ReaderID"] != DBNull.Value && Convert.ToString(row["Terminal_ReaderID"]) != string.Empty) {
                lbl_TerminalId.Text = Convert.ToString(row["Terminal_ReaderID"]);
            }
            if (row["PunchType"] != DBNull.Value && Convert.ToString(row["PunchType"]) != string.Empty) {
                string punchType = Convert.ToString(row["PunchType"]);
                ViewState["PunchType"] = punchType;
                if (punchType == "In") {
                    lbl_PunchType.Text = rm.GetString("PunchType_In", ci);
                } else if (punchType == "Out") {
                    lbl_PunchType.Text = rm.GetString("PunchType_Out", ci);
                } else if (punchType == "Shift In") {
                    lbl_PunchType.Text = rm.GetString("PunchType_ShiftIn", ci);
                } else if (punchType == "Shift Out") {
                    lbl_PunchType.Text = rm.GetString("PunchType_ShiftOut", ci);
                } else if (punchType == "Break In") {
                    lbl_PunchType.Text = rm.GetString("PunchType_BreakIn", ci);
                } else if (punchType == "Break Out") {
                    lbl_PunchType.Text = rm.GetString("PunchType_BreakOut", ci);
                } else if (punchType == "Lunch In") {
                    lbl_PunchType.Text = rm.GetString("PunchType_LunchIn", ci);
                } else if (punchType == "Lunch Out") {
                    lbl_PunchType.Text = rm.GetString("PunchType_LunchOut", ci);
                } else if (punchType == "In Duty") {
                    lbl_PunchType.Text = rm.GetString("PunchType_InDuty", ci);
                } else if (punchType == "Out Duty") {
                    lbl_PunchType.Text = rm.GetString("PunchType_OutDuty", ci);
                } else if (punchType == "Official In") {
                    lbl_PunchType.Text = rm.GetString("PunchType_OfficialIn", ci);
                } else if (punchType == "Official Out") {
                    lbl_PunchType.Text = rm.GetString("PunchType_OfficialOut", ci);
                }
            }
            if (row["Value"] != DBNull.Value && Convert.ToString(row["Value"]) != string.Empty) {
                lbl_Value.Text = Convert.ToString(row["Value"]);
            }
            if (row["IsDeleted"] != DBNull.Value && Convert.ToString(row["IsDeleted"]) != string.Empty) {
                lbl_DeleteStatus.Text = Convert.ToString(row["IsDeleted"]);
                if (lbl_DeleteStatus.Text == "True" || lbl_DeleteStatus.Text == rm.GetString("Grid_True", ci)) {
                    btn_delete.Visible = false;
                } else if (lbl_DeleteStatus.Text == "False" || lbl_DeleteStatus.Text == rm.GetString("Grid_False", ci)) {
                    btn_Restore.Visible = false;
                }
                if (lbl_DeleteStatus.Text == "True") {
                    lbl_DeleteStatus.Text = rm.GetString("Grid_True", ci);
                } else if (lbl_DeleteStatus.Text == "False") {
                    lbl_DeleteStatus.Text = rm.GetString("Grid_False", ci);
                }
            }
        }
        details.Dispose();
    }
    
    private void LoadStrings(CultureInfo ci) {
        lbl_Header.Text = rm.GetString("PunchTypes_PunchTypesHeader", ci);
        lbl_TerminalId_Main.Text = rm.GetString("PunchTypes_TerminalId", ci);
        lbl_PunchType_Main.Text = rm.GetString("PunchTypes_PunchTypes", ci);
        lbl_Value_Main.Text = rm.GetString("PunchTypes_Value", ci);
        lbl_DeleteStatus_Main.Text = rm.GetString("DeleteStatus", ci);
        btn_Modify.Text = " " + rm.GetString("btn_Modify", ci);
        btn_delete.Text = " " + rm.GetString("btn_Delete", ci);
        btn_cancel.Text = " " + rm.GetString("btn_Back", ci);
        btn_Restore.Text = " " + rm.GetString("btn_Restore", ci);
        btn_PermanentDelete.Text = " " + rm.GetString("btn_PermanentDelete", ci);
    }
    
    private void UserRights() {
        ds_Checkuser = objCheckUser.checkRights(68, Convert.ToInt32(Session["userGroup_Id"]), "");
        if (ds_Checkuser.Tables[0].Rows.Count > 0) {
            DataRow rights = ds_Checkuser.Tables[0].Rows[0];
            if (rights["viewPrv"] == DBNull.Value || Convert.ToInt32(rights["viewPrv"]) != 1) {
                Response.Redirect("TA_UI_Master_PunchTypes_List.aspx");
            }
            if (rights["modifyPrv"] != DBNull.Value && Convert.ToInt32(rights["modifyPrv"]) == 1) {
                btn_Modify.Visible = true;
            } else {
                btn_Modify.Visible = false;
            }
            if (rights["deletePrv"] != DBNull.Value && Convert.ToInt32(rights["deletePrv"]) == 1) {
                btn_delete.Visible = true;
                btn_PermanentDelete.Visible = true;
                btn_Restore.Visible = true;
            } else {
                btn_delete.Visible = false;
                btn_PermanentDelete.Visible = false;
                btn_Restore.Visible = false;
            }
            return;
        }
        Response.Redirect("MasterLandingPage.aspx");
    }
    
    private void loadcss() {
        string language = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new ResourceManager(language, Assembly.Load("App_GlobalResources"));
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        htmlPunchType.Attributes.Add("dir", rm.GetString("Direction", culture));
        if (language == "Resources.Resource_AR") {
            stylebootstrap.Href = "../bootstrap/css/bootstrap-rtl.min.css";
            stylefontawesome.Href = "../bootstrap/font-awesome/css/font-awesome-rtl.css";
            styleAdminLTE.Href = "../dist/css/AdminLTE.min-rtl.css";
            stylecustom.Href = "../dist/css/custom-rtl.css";
            stylefonts.Href = "../dist/css/fonts.css";
            return;
        }
        stylebootstrap.Href = "../bootstrap/css/bootstrap.min.css";
        stylefontawesome.Href = "../bootstrap/font-awesome/css/font-awesome.css";
        styleAdminLTE.Href = "../dist/css/AdminLTE.min.css";
        stylecustom.Href = "../dist/css/custom.css";
        stylefonts.Href = "../dist/css/fonts.css";
    }
}

#pragma warning restore 1591
