using System;
using System.Web;
using System.Web.UI;

namespace Base
{
    /// <summary>The page every logged-in page stands on: it sends a user without a session back to the login.</summary>
    public class BasePage : Page
    {
        protected virtual void Page_Load(object sender, EventArgs e)
        {
            if (Session["EmpAutoID"] == null)
            {
                Response.Redirect("~/Index.aspx", true);
            }
        }

        /// <summary>Sends the user to the login when the session has ended.</summary>
        protected void CheckPages(int pageId)
        {
            if (Session["EmpAutoID"] == null || Session["userGroup_Id"] == null)
            {
                Response.Redirect("~/Index.aspx", true);
            }
        }

        public void Message(string message)
        {
            StartupScript("Message", "alert('" + HttpUtility.JavaScriptStringEncode(message) + "');");
        }

        public void MessageWithRedirect(string message, string url)
        {
            StartupScript("MessageWithRedirect", "alert('" + HttpUtility.JavaScriptStringEncode(message) + "');location.href='" + HttpUtility.JavaScriptStringEncode(url) + "';");
        }

        void StartupScript(string key, string script)
        {
            if (ScriptManager.GetCurrent(this) != null)
            {
                ScriptManager.RegisterStartupScript(this, GetType(), key, script, true);
            }
            else
            {
                ClientScript.RegisterStartupScript(GetType(), key, script, true);
            }
        }
    }
}
