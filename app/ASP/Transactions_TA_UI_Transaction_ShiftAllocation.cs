/*
 * Code-behind for the shift-allocation transaction page. On each load it runs the base page's load
 * and, only on the first request, calls CheckPages and builds the "ShiftTransaction" menu with the
 * value 28. It then fills the header and link labels from a resource set named by the session
 * language, takes the site map provider from the session, hides the delete-link container in
 * "Express" demo mode, and clears the session's shift allocation data.
 */
namespace ASP {
    using System;
    using System.Text;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Globalization;
    using System.Resources;
    using System.Reflection;
    
    
    public class Transactions_TA_UI_Transaction_ShiftAllocation : Base.BasePage, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Created anew in every Page_Load before LoadStrings reads from it.
        /// </summary>
        private System.Resources.ResourceManager rm;
        
        /// <summary>
        /// lbl_HeaderTerminal 控件。
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lbl_HeaderTerminal;
        
        /// <summary>
        /// site 控件。
        /// </summary>
        protected global::System.Web.UI.WebControls.SiteMapPath site;
        
        /// <summary>
        /// lbl_TerminalDataType 控件。
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lbl_TerminalDataType;
        
        /// <summary>
        /// TerminalDataType 控件。
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl TerminalDataType;
        
        /// <summary>
        /// lbl_TerminalMaster 控件。
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lbl_TerminalMaster;
        
        /// <summary>
        /// TerminalMaster 控件。
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl TerminalMaster;
        
        private cls_Common objcommon = new cls_Common();
        
        protected override void Page_Load(object sender, System.EventArgs e) {
            base.Page_Load(sender, e);
            
            // Postbacks skip this block, so the page check and menu build run once per first
            // visit.
            if (!this.Page.IsPostBack)
                {   
                    CheckPages(28);
            objcommon.menu("ShiftTransaction", "28");
                }

                System.Globalization.CultureInfo ci;
                // Convert.ToString turns a missing session value into an empty string rather than
                // null.
                string culture = Convert.ToString(Session["Session_ActiveLanguage"]);
                // The session language is used as the resource base name, so each language selects
                // its own resource set in App_GlobalResources.
                rm = new ResourceManager(culture, System.Reflection.Assembly.Load("App_GlobalResources"));
                // Lookups use the thread's current culture, not a culture built from the session
                // language.
                ci = System.Threading.Thread.CurrentThread.CurrentCulture;
                
                site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);              
                // Must come after rm is created, since LoadStrings reads every string through it.
                LoadStrings(ci);
                
                // A missing "Demo" value becomes an empty string and skips this check; only the
                // exact value "Express" hides TerminalMaster.
                if (Convert.ToString(Session["Demo"]) != string.Empty)
            {
                if (Convert.ToString(Session["Demo"]) == "Express")
                {
                    TerminalMaster.Visible = false;
                }
            }

            // Runs on postbacks too, so every load starts without stored shift allocation data.
            Session["ShiftAllocaData"] = null;
        }
        private void LoadStrings(System.Globalization.CultureInfo ci)
        {

            lbl_HeaderTerminal.Text = rm.GetString("Menu_Transactions_ShiftAllocation", ci);
            // Two non-breaking spaces indent each link label's text.
            lbl_TerminalDataType.Text="&nbsp;&nbsp;"+rm.GetString("Shift_Allocation_Add", ci);
            lbl_TerminalMaster.Text="&nbsp;&nbsp;" + rm.GetString("Transaction_Shift_Allocation_Del", ci);
           
        }
        
        
        /// <summary>
        /// Profile 属性。
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance 属性。
        /// </summary>
        protected ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
    }
}
