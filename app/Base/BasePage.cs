using System;
using System.Web;
using System.Web.UI;
using DataAccessLayer;

namespace Base
{
    /// <summary>The page every logged-in page stands on: it sends a user without a session, or one logged out
    /// from the login list (no longer in the Cache of logged-in users), back to the login.</summary>
    public class BasePage : Page
    {
        protected virtual void Page_Load(object sender, EventArgs e)
        {
            if (Session["EmpAutoID"] == null || Cache[Convert.ToString(Session["EmployeeId"]).ToUpper()] == null)
            {
                Session.Clear();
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

        /// <summary>The company (tier-1 node) at or above the employee's node; 0 when there is none.</summary>
        public int GetCompanyId(int employeeId)
        {
            return Convert.ToInt32(DbHelper.Scalar("select ta_company_of(levelid) from ta_tbl_employee where employee_id = @p0", employeeId));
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
