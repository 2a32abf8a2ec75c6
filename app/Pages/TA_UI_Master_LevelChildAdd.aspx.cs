/*
 * Adds a child organization level under the level whose id comes from the tid query value, kept in
 * Session["orgLevelid"], with the parent id read from Session["parentLevelId"]. Page_Load sets
 * localized labels, sends alert texts to client script, checks add rights and counts the parent
 * levels for the mandatory-fields label; only level 1 shows the logo upload. On save an optional
 * .bmp logo is read, SelectMinLevel must report 1 and the name must not already exist before
 * InsertChildLevel runs. After inserting, session ids are cleared, Session["OrgLevels"] is
 * refreshed and the browser goes to the level details page.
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
using System.Resources;
using System.Reflection;
using System.Globalization;
using System.Threading;

public partial class Masters_TA_UI_Master_LevelChildAdd : Base.BasePage
{
    cls_Common objcommon = new cls_Common();
    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    DataSet ds_Checkuser = new DataSet();
    ResourceManager rm;
    CultureInfo ci;
    /// <summary>
    /// Logo bytes, set by btn_save_Click only for a .bmp upload; otherwise null is passed to
    /// InsertChildLevel.
    /// </summary>
    byte[] image;
    /// <summary>
    /// Raw tid query value; empty when tid is absent, which Page_Load treats as not level 1.
    /// </summary>
    string strLevelName = string.Empty;
    DataSet ds_ParentLevels = new DataSet();
    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
        string strLangugeneu = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new ResourceManager(strLangugeneu, Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;
        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);
        // LoadStrings runs first because the code below overwrites lbl_Man with the count suffix;
        // in the other order the plain text would win.
        LoadStrings(ci);
        string cstext1 = "";
        cstext1 += "<script language='javascript'>";
        cstext1 += "MaxLengthh('" + rm.GetString("Alert_MaximumLengthis", ci) + "');";
        // These GetString calls pass no culture, so they resolve against the thread's current UI
        // culture rather than ci.
        cstext1 += "SetAlertMessages('" + rm.GetString("Alert_Entervalid") + "','" + rm.GetString("Alert_number") +
                   "','" + rm.GetString("Alert_PhoneNumber") + "','" + rm.GetString("Alert_Entervalidphonenumber") +
                   "','" + rm.GetString("Alert_EntervalidFaxnumber") + "','" + rm.GetString("Alert_EntervalidMobilenumber") +
                   "','" + rm.GetString("Alert_ConfirmSave") + "');";
        cstext1 += "</script>";
        Page.RegisterStartupScript("SetAlertMessages", cstext1);
        UserRights();
        if (Request.QueryString["tid"] != null)
        {
            strLevelName = Request.QueryString["tid"].ToString();
            // Kept in session so requests without tid still use this level; Convert.ToInt16 throws
            // for text that is not a number in the Int16 range.
            Session["orgLevelid"] = Convert.ToInt16(Request.QueryString["tid"]);

        }
        int intLevelId;
        intLevelId = Convert.ToInt16(Session["orgLevelid"]);
        // Called in this order: the level id goes to the first call and the parent levels are read
        // back by the second.
        objcommon.GetParentLevels_FromLevelID(intLevelId);
        ds_ParentLevels = objcommon.GetParentLevels();

        // Only level 1 shows the logo upload. With parent rows the label ends in their count, e.g.
        // three rows give " (3 No.)"; with none, level 1 shows " (1 No.)" and other levels keep
        // the LoadStrings text.
        if (strLevelName != "1")
        {
            LogoId.Visible = false;
            if (ds_ParentLevels.Tables[0].Rows.Count > 0)
            {
                lbl_Man.Text = "<span style='color: Red'>|</span>" + rm.GetString("IndicatesMandatoryFields", ci)
                        + " (" + Convert.ToString(ds_ParentLevels.Tables[0].Rows.Count) + " No.)";
            }

        }
        else
        {
            if (ds_ParentLevels.Tables[0].Rows.Count > 0)
            {
                lbl_Man.Text = "<span style='color: Red'>|</span>" + rm.GetString("IndicatesMandatoryFields", ci)
                   + " (" + Convert.ToString(ds_ParentLevels.Tables[0].Rows.Count) + " No.)";
            }
            else
            {
                lbl_Man.Text = "<span style='color: Red'>|</span>" + rm.GetString("IndicatesMandatoryFields", ci) + " (1 No.)";
            }
            LogoId.Visible = true;
        }
        try
        {
            if (!Page.IsPostBack)
            {
                txtLevelName.Focus();
                int LevelID;
                // A level id of 0, including a missing session value, skips the header lookup.
                LevelID = Convert.ToInt16(Session["orgLevelid"]);
                if (LevelID != 0)
                {
                    getLevelDetails();
                }
                objcommon.menu("OrgSettings", "6");
            }
        }
        catch (Exception ex)
        {
            // Errors in first-load setup are only traced, so the page still renders.
            System.Diagnostics.Trace.TraceError(ex.ToString());
        }
    }


    //
    //Called when page loads to fetch details dependent on LevelID.....
    //
    protected void getLevelDetails()
    {
        org_levelsEventData oEventData = new org_levelsEventData();
        DataSet dtHeader = new DataSet();
        // Looks up the level name for the session level id and level rights; a non-empty name
        // changes the header to the name, a dash and the Org_AddNew text, otherwise the
        // LoadStrings header stays.
        dtHeader = oEventData.selectLevelName(Convert.ToInt16(Session["orgLevelid"]), "", Convert.ToString(Session["LevelRights"]));

        if (dtHeader.Tables[0].Rows.Count > 0)
        {
            if (Convert.ToString(dtHeader.Tables[0].Rows[0]["levelName"]) != "")
            {
                lblHead.Text = Convert.ToString(dtHeader.Tables[0].Rows[0]["levelName"]) + " - " + rm.GetString("Org_AddNew", ci);
            }
        }
        dtHeader.Clear();
        dtHeader.Dispose(); 

    }
  
    //
    //Called here to load label texts from resource files
    //
    private void LoadStrings(CultureInfo ci)
    {
        lblHead.Text = rm.GetString("orgHeader", ci);
        lbl_Name.Text = rm.GetString("OrgLevels_CompDetails_Name", ci);
        lbl_Description.Text = rm.GetString("OrgLevels_CompDetails_Desc", ci);
        lbl_City.Text = rm.GetString("OrgLevels_CompDetails_City", ci); ;
        lbl_State.Text = rm.GetString("OrgLevels_CompDetails_State", ci); ;
        lbl_Country.Text = rm.GetString("OrgLevels_CompDetails_Country", ci);
        lbl_Zip.Text = rm.GetString("OrgLevels_CompDetails_Zip", ci); ;
        lbl_Phone1.Text = rm.GetString("OrgLevels_CompDetails_Phone1", ci); ;
        lbl_Phone2.Text = rm.GetString("OrgLevels_CompDetails_Phone2", ci); ;
        lbl_Fax.Text = rm.GetString("OrgLevels_CompDetails_Fax", ci);
        lbl_Mobile.Text = rm.GetString("OrgLevels_CompDetails_Mobile", ci); ;
        lbl_Email.Text = rm.GetString("OrgLevels_CompDetails_Email", ci);
        lbl_WebAdd.Text = rm.GetString("OrgLevels_CompDetails_WebAddr", ci);
        lbl_Logo.Text = rm.GetString("OrgLevels_CompDetails_Logo", ci);
        lbl_Man.Text = rm.GetString("IndicatesMandatoryFields", ci);
        btn_save.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Save", ci);
        btn_cancel.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Back", ci);
        RequiredFieldValidator1.ErrorMessage = rm.GetString("Alert_EnterName", ci);
        RegularExpressionValidator1.ErrorMessage = rm.GetString("Alert_EnterValidEmailId", ci);
        RegularExpressionValidator2.ErrorMessage = rm.GetString("Alert_EnterValidWebAddress", ci);
    }
    //Here method was called to check user rights...
    //
    private void UserRights()
    {
        // Asks for the addPrv right on screen 6 for the session user group; an empty result sends
        // the user to MasterLandingPage.aspx before any other work.
        ds_Checkuser = objCheckUser.checkRights(6,
                Convert.ToInt32(Session["userGroup_Id"]), "addPrv");
        if (ds_Checkuser.Tables[0].Rows.Count == 0)
        {
            Response.Redirect("MasterLandingPage.aspx");
        }
    }

    //
    //Called Upon clicking Save button ...
    protected void btn_save_Click(object sender, EventArgs e)
    {
        //Create a new instance of the org_levelsEventData Wrapper Class.....
        org_levelsEventData oEventData = new org_levelsEventData();

        // The logo is optional. When given, the text after the last dot, lowercased, must be bmp:
        // "Logo.BMP" passes, "logo.png" stops the save with a message, and a name without a dot is
        // compared whole.
        if (upLogo.HasFile)
        {
            string sCurrentImageFile = upLogo.PostedFile.FileName;
            int intLength = sCurrentImageFile.LastIndexOf(@".");
            //Get the extension of the file  
            string sLengthOfFile = sCurrentImageFile.Substring(intLength + 1);
            sLengthOfFile = sLengthOfFile.ToLower();

            if (sLengthOfFile == "bmp")
            {
                image = upLogo.FileBytes;
            }
            else
            {
                base.Message(rm.GetString("Alert_PleaseSelectFileforlogo", ci));
                return;
            }
        }


        org_levelsEventData OrgEventData = new org_levelsEventData();
        int Result = 0;
        DataSet dsMinLevel = new DataSet();
        // Result stays 0 unless the first row has a non-null Result; only 1 lets the save
        // continue, anything else, including no rows, shows the select-all-levels message.
        dsMinLevel = oEventData.SelectMinLevel(Convert.ToInt16(Session["orgLevelid"]), Convert.ToInt16(Session["parentLevelId"]));
        if (dsMinLevel != null && dsMinLevel.Tables.Count > 0 && dsMinLevel.Tables[0].Rows.Count > 0)
        {
            if (dsMinLevel.Tables[0].Rows[0]["Result"] != System.DBNull.Value)
            {
                Result = Convert.ToInt16(dsMinLevel.Tables[0].Rows[0]["Result"]);
            }
        }

        if (Result == 1)
        {

            // The name is trimmed, has single quotes doubled and is HTML-encoded the same way for
            // the duplicate check and the insert, so both use the same text; only a return of 0
            // allows the insert.
            if (OrgEventData.CheckLevelName(Convert.ToInt16(Session["parentLevelId"]), Convert.ToInt16(Session["orgLevelid"]), Server.HtmlEncode(txtLevelName.Text.Trim().Replace("'", "''"))) == 0)
            {
                // Description, city, state and country get the same treatment; email and web
                // address are only trimmed with quotes doubled, and zip, phones, fax and mobile go
                // in as typed.
                OrgEventData.InsertChildLevel("I", Convert.ToInt16(Session["orgLevelid"]), Server.HtmlEncode(txtLevelName.Text.Trim().Replace("'", "''")), Convert.ToInt16(Session["parentLevelId"]), Server.HtmlEncode(txtDescription.Text.Trim().Replace("'", "''")), Server.HtmlEncode(txtCity.Text.Trim().Replace("'", "''")), Server.HtmlEncode(txtState.Text.Trim().Replace("'", "''")), Server.HtmlEncode(txtCountry.Text.Trim().Replace("'", "''")), txtZip.Text, txtPhone1.Text, txtPhone2.Text, txtFax.Text, txtMobile.Text, txtEmail.Text.Trim().Replace("'", "''"), txtWeb.Text.Trim().Replace("'", "''"), 0, image, Session["EmpAutoID"].ToString());
                Session["parentLevelId"] = null;
                Session["orgChildId"] = null;
                Session["parentLevelId"] = null;
                cls_master_levels objcls_master_levels = new cls_master_levels();
                DataSet dsMaxLevel = new DataSet();
                // Without a user group name in session, Session["OrgLevels"] gets an empty DataSet
                // instead of the refreshed levels.
                if(Session["UserGroupName"]!=null)
                dsMaxLevel = objcls_master_levels.getOrgLevelUpdated(0, Convert.ToString(Session["LevelRights"]), 0,Convert.ToString(Session["UserGroupName"]));
                
                Session["OrgLevels"] = dsMaxLevel;

                string strScript;
                // The alert and the redirect run in one client script; location.replace swaps this
                // page out of the browser history and opens the details of the same level id.
                strScript = "alert('" + rm.GetString("Alert_LevelSavedSuccessfully", ci) + "');" + "location.replace('TA_UI_Master_LevelDetails.aspx?tid=" + Session["orgLevelid"] + "');";
                ClientScript.RegisterStartupScript(GetType(), "alertBox", strScript, true);
            }
            else
            {
                base.Message(rm.GetString("Alert_Levelnamealreadyexits", ci));
            }
        }
        else
        {
            base.Message(rm.GetString("Alert_Selectallorganizationlevels", ci));
        }
    }
    protected void btn_cancel_Click(object sender, EventArgs e)
    {
        // Returns to the details page of the level held in session, without saving.
        Response.Redirect("TA_UI_Master_LevelDetails.aspx?tid=" + Session["orgLevelid"]);
    }
}
