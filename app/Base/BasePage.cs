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
            ScriptManager.RegisterStartupScript(this, GetType(), "Message", "alert('" + HttpUtility.JavaScriptStringEncode(message) + "');", true);
        }

        public void MessageWithRedirect(string message, string url)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "MessageWithRedirect", "alert('" + HttpUtility.JavaScriptStringEncode(message) + "');location.href='" + HttpUtility.JavaScriptStringEncode(url) + "';", true);
        }
    }
}
