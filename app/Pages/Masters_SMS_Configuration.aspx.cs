/*
 * Shows and saves the SMS gateway settings: service URL, destination key, message key and phone
 * number. Page_Load loads localized text for the session language, and when that language is
 * missing it only alerts that the session expired and closes the window. Otherwise it passes alert
 * texts to client script, applies the group's rights, sets labels and fills the form on first
 * load. Gateway details are cached in Session["GatewayDetails"]; a save writes to the database,
 * empties that cache and rebinds, so the form shows freshly read values.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Resources;
using System.Reflection;
using System.Globalization;
using System.Threading;

using System.Text;
using System.Web.Profile;
public partial class Masters_SMS_Configuration : Base.BasePage
{
    SMSEventData objSMS = new SMSEventData();
    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    DataSet ds_Checkuser = new DataSet();
    /// <summary>
    /// Set on every Page_Load and read again by btn_save_Click, which ASP.NET runs after Page_Load
    /// on a postback, so both are ready when the alerts are built.
    /// </summary>
    ResourceManager rm; 
    CultureInfo ci;
    /// <summary>
    /// Filled from Session["EmpAutoID"] on each load and passed to UpdatingGatewayDetails with the
    /// saved values.
    /// </summary>
    int EmployeeID;
    cls_Common objcommon = new cls_Common();
    protected override void Page_Load(object sender, EventArgs e)
    {

        base.Page_Load(sender, e);
        string strLangugeneu = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new ResourceManager(strLangugeneu, Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;
        if (Session["Session_ActiveLanguage"] == null)
        {
            string sScript1;
            sScript1 = "<script language='javascript' type='text/javascript'>";
            sScript1 += "alert('" + rm.GetString("Alert_SessionExpired", ci) + "');self.close();";
            sScript1 += " </script>";
            RegisterStartupScript("closeScript1", sScript1);
        }
        else
        {
            String csname1 = "SetAlertMessages";
            string cstext1 = "";
            cstext1 += "<script language='javascript'>";
            // Passed in the order URL, destination key, message key, phone number and save
            // confirmation, as positional arguments of the client SetAlertMessages function.
            cstext1 += "SetAlertMessages('" + rm.GetString("Alert_EnterServiceURLName", ci) + "','" +
                        rm.GetString("Alert_EnterDestinationKey", ci) + "','" +
                       rm.GetString("Alert_EnterMessageKey", ci) + "','" +
                        rm.GetString("Alert_EnterPhoneNumber", ci) + "','" +
                        rm.GetString("Alert_Areyousuretosaverecord", ci) + "');";
            cstext1 += "</script>";
            
            Page.RegisterStartupScript(csname1, cstext1);
      
            if (!Page.IsPostBack)
            {
                objcommon.menu("Configuration", "243");
            }
            
            // UserRights may redirect to MasterLandingPage.aspx before labels or data load.
            UserRights();
            site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);
            LoadStrings(ci);

            EmployeeID = Convert.ToInt32(Convert.ToString(Session["EmpAutoID"]));
            // Filled only on first load so that on a postback the text boxes keep what the user
            // typed.
            if (!IsPostBack)
            {
                BindGatewayDetails();

            }

        }
    }
    private void LoadStrings(CultureInfo ci)
    {
        lbl_Url.Text = rm.GetString("ServiceURL", ci);
        lbl_Des.Text = rm.GetString("DestinationKey", ci);
        lblmsgKey.Text = rm.GetString("MessageKey", ci);
        lblphNO.Text = rm.GetString("PhoneNo", ci);
        lbl_Header.Text = rm.GetString("GatewayHeader", ci);
        btn_save.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Save", ci);
    }
    /// <summary>
    /// Reads the session user group's rights for screen 243: the save button shows only when addPrv
    /// is 1 and not null, and a group with no rights row is sent to MasterLandingPage.aspx.
    /// </summary>
    private void UserRights()
    {
        ds_Checkuser = objCheckUser.checkRights(243,
                Convert.ToInt32(Session["userGroup_Id"]), "");
        if (ds_Checkuser.Tables[0].Rows.Count > 0)
        {
            if (ds_Checkuser.Tables[0].Rows[0]["addPrv"] != System.DBNull.Value && Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["addPrv"]) == 1)
            {
                btn_save.Visible = true;
            }
            else
            {
                btn_save.Visible = false;

            }
        }
        else
        {
            Response.Redirect("MasterLandingPage.aspx");
        }
    }
    /// <summary>
    /// Checks the fields in order and alerts about the first empty one only, so with URL and phone
    /// both empty just the URL message appears; when all four are filled it saves, drops the cache,
    /// rebinds and confirms.
    /// </summary>
    protected void btn_save_Click(object sender, EventArgs e)
    {
        string sScript;
        if (txt_Gateway.Text == "")
        {
            sScript = "<script language='javascript'>";
            sScript += "alert('" + rm.GetString("Alert_EnterServiceURLName", ci) + "');";
            sScript += "</script>";
            System.Web.UI.ScriptManager.RegisterStartupScript((System.Web.UI.Page)this, GetType(), "Alert", sScript, false);
            return;
        }
        else if (txtDesignation.Text == "")
        {
            sScript = "<script language='javascript'>";
            sScript += "alert('" + rm.GetString("Alert_EntertheDestinationKey", ci) + "');";
            sScript += "</script>";
            System.Web.UI.ScriptManager.RegisterStartupScript((System.Web.UI.Page)this, GetType(), "Alert", sScript, false);
            return;
        }
        else if (txtMsgkey.Text == "")
        {
            sScript = "<script language='javascript'>";
            sScript += "alert('" + rm.GetString("Alert_EntertheMessageKey", ci) + "');";
            sScript += "</script>";
            System.Web.UI.ScriptManager.RegisterStartupScript((System.Web.UI.Page)this, GetType(), "Alert", sScript, false);
            return;
        }
        else if (txtphNo.Text == "")
        {
            sScript = "<script language='javascript'>";
            sScript += "alert('" + rm.GetString("Alert_EnterthePhoneNumber", ci) + "');";
            sScript += "</script>";
            System.Web.UI.ScriptManager.RegisterStartupScript((System.Web.UI.Page)this, GetType(), "Alert", sScript, false);
            return;
        }

        objSMS.UpdatingGatewayDetails(Convert.ToString(txt_Gateway.Text), Convert.ToString(txtDesignation.Text), Convert.ToString(txtMsgkey.Text),Convert.ToString(txtphNo.Text),EmployeeID);
        // An empty string makes BindGatewayDetails read from the database again instead of reusing
        // the cached set.
        Session["GatewayDetails"] = "";

        BindGatewayDetails();
        sScript = "<script language='javascript'>";
        sScript += "alert('" + rm.GetString("Alert_SMSGatewayConfigurationSavedSuccessfully", ci) + "');";
        sScript += "</script>";
        System.Web.UI.ScriptManager.RegisterStartupScript((System.Web.UI.Page)this, GetType(), "Alert", sScript, false);
        
    }
    
    /// <summary>
    /// Takes the settings from Session["GatewayDetails"] when it holds something, else from
    /// SelectGatewayDetails, copies the first row into the four text boxes and caches the set again
    /// for later loads.
    /// </summary>
    private void BindGatewayDetails()
    {
      
        DataSet ds_Gateway = new DataSet();
        if (Convert.ToString(Session["GatewayDetails"])=="")
        {
             ds_Gateway = objSMS.SelectGatewayDetails();

        }
        else
        {
            ds_Gateway = (DataSet)Session["GatewayDetails"];

        }
       
        // With no table or no row the text boxes keep their current text, yet the empty set is
        // still cached.
        if (ds_Gateway.Tables.Count > 0 && ds_Gateway.Tables[0].Rows.Count > 0)
        {
            txt_Gateway.Text = Convert.ToString(ds_Gateway.Tables[0].Rows[0]["ServiceUrl"]);
            txtDesignation.Text = Convert.ToString(ds_Gateway.Tables[0].Rows[0]["DestinationKey"]);
            txtMsgkey.Text = Convert.ToString(ds_Gateway.Tables[0].Rows[0]["MessageKey"]);
            txtphNo.Text = Convert.ToString(ds_Gateway.Tables[0].Rows[0]["PhNo"]);
       }
        Session["GatewayDetails"] = ds_Gateway;
    }
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
}
