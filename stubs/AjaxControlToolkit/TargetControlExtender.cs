// Stand-in for the common part of the AjaxControlToolkit extenders (not served): an extender names the control it
// works on (TargetControlID) and adds a small client script for it when the page is rendered.
using System;
using System.Web;
using System.Web.UI;

namespace AjaxControlToolkit
{
    public abstract class TargetControlExtender : Control
    {
        public string TargetControlID
        {
            get { return (string)ViewState["TargetControlID"] ?? string.Empty; }
            set { ViewState["TargetControlID"] = value; }
        }

        /// <summary>The script that attaches the extender's behaviour in the browser.</summary>
        protected abstract string BuildScript();

        /// <summary>The client id of a control named by id, looked up in this control's naming container and those around it.</summary>
        protected string ClientIdOf(string id)
        {
            for (Control container = NamingContainer; container != null; container = container.NamingContainer)
            {
                Control found = container.FindControl(id);
                if (found != null) return found.ClientID;
            }
            throw new HttpException("The control '" + id + "' named by '" + ID + "' was not found.");
        }

        // As a startup script, through the ScriptManager when there is one so that it also runs after a partial update.
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            string script = BuildScript();
            if (ScriptManager.GetCurrent(Page) != null)
                ScriptManager.RegisterStartupScript(this, GetType(), ClientID, script, true);
            else
                Page.ClientScript.RegisterStartupScript(GetType(), ClientID, script, true);
        }

        protected static string Js(string text)
        {
            return "\"" + HttpUtility.JavaScriptStringEncode(text ?? string.Empty) + "\"";
        }
    }
}
