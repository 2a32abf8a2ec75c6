// Stand-in for the AjaxControlToolkit AutoCompleteExtender (not served): the markup names it and its target text
// box, the designer declares it; no completion service is named for it, so it adds nothing to the page.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class AutoCompleteExtender : Control
    {
        public string TargetControlID
        {
            get { return (string)ViewState["TargetControlID"] ?? string.Empty; }
            set { ViewState["TargetControlID"] = value; }
        }
    }
}
