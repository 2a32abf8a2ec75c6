/*
 * Prepares the terminal master page: on first request it runs the base page check with 10 and
 * selects the Device menu, and on every request it loads resources for the session language, sets
 * the site map provider and fills the header labels.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Resources;
using System.Reflection;
using System.Globalization;
using System.Threading;
using System.Web.Profile;
public partial class Masters_TA_UI_Master_TerminalNew : Base.BasePage
{
    cls_Common objCommon = new cls_Common();
    ResourceManager rm;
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

    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
        // Page check and menu run only on the first request, not on postbacks.
        if (!Page.IsPostBack)
        { 
            base.CheckPages(10);
            objCommon.menu("Device", "224");
        }
        string strLangugeneu = Convert.ToString(Session["Session_ActiveLanguage"]);
        // Strings come from App_GlobalResources under the session language name and are looked up
        // with the thread culture.
        rm = new ResourceManager(strLangugeneu, Assembly.Load("App_GlobalResources"));
        CultureInfo ci = Thread.CurrentThread.CurrentCulture;
        
        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);

        LoadStrings(ci);
    }
    private void LoadStrings(CultureInfo ci)
    {
        // The header and lbl_TerminalMaster both get the Masters_Terminal_TerminalMaster text.
        lbl_HeaderTerminal1.Text = rm.GetString("Masters_Terminal_TerminalMaster", ci);
        lbl_TerminalDataType.Text = rm.GetString("Masters_Terminal_TerminalDataType", ci);
        lbl_TerminalMaster.Text = rm.GetString("Masters_Terminal_TerminalMaster", ci);
    }
}
