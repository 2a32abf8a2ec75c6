/*
 * Sends errors that wrap an inner exception to an error page, storing the outer exception and page
 * name in session and clearing the error first.
 */
using System;
using System.Web;

namespace ASP
{
    public class global_asax : Global
    {
        private void Application_Error(object obj, EventArgs e)
        {
            Exception exc = Server.GetLastError();
            if (exc != null)
            {
                Exception excc = exc.InnerException;
                // Errors with no inner exception are left uncleared here.
                if (excc != null)
                {
                    Session["Exception"] = exc;
                    // Takes the last URL segment, so /shop/Cart.aspx gives Cart.aspx.
                    Session["PageName"] = Convert.ToString(Request.Url.Segments[Request.Url.Segments.Length - 1]);
                    Server.ClearError();
                    Response.Redirect("~/Error Page/ErrorPage.aspx");
                }
            }
        }
    }
}
