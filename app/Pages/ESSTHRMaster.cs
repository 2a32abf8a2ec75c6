/*
 * Builds the HTML list items of the menu from the pages that the session's user group may view and
 * that are marked as menu pages, in sort_order. Top pages (parent_id 0) become list items. Their
 * children go into a nested list, and the children of those are appended inline after their
 * parent. Link renders every entry.
 */
using System;
using System.Data;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Web;
using DataAccessLayer;

/// <summary>The master page of the logged-in pages: the menu of the pages the user's group may view.</summary>
public class Master_ESSTHRMaster : System.Web.UI.MasterPage
{
    /// <summary>The menu: each top entry with its sub-entries, captions from the resources, links from the web root.</summary>
    protected string MenuHtml()
    {
        // Without userGroup_Id in the session no rights can be read, so the menu is empty.
        if (Session["userGroup_Id"] == null)
        {
            return "";
        }
        ResourceManager rm = new ResourceManager(Convert.ToString(Session["Session_ActiveLanguage"]), Assembly.Load("App_GlobalResources"));
        DataTable pages = DbHelper.GetDataSet("select p.page_id, p.displayname, p.path, p.parent_id from ta_tbl_page p join ta_tbl_userrights r on r.page_id = p.page_id " +
            "where r.usergroup_id = @p0 and r.viewprv = 1 and p.ismenu order by p.sort_order", Convert.ToInt32(Session["userGroup_Id"])).Tables[0];
        StringBuilder html = new StringBuilder();
        foreach (DataRow top in pages.Select("parent_id = 0"))
        {
            html.Append("<li>").Append(Link(top, rm));
            DataRow[] subs = pages.Select("parent_id = " + top["page_id"]);
            if (subs.Length > 0)
            {
                html.Append("<ul>");
                foreach (DataRow sub in subs)
                {
                    html.Append("<li>").Append(Link(sub, rm));
                    // Third-level pages sit on their parent's line, separated by " | ". Pages any
                    // deeper are never selected.
                    foreach (DataRow leaf in pages.Select("parent_id = " + sub["page_id"]))
                    {
                        html.Append(" | ").Append(Link(leaf, rm));
                    }
                    html.Append("</li>");
                }
                html.Append("</ul>");
            }
            html.Append("</li>");
        }
        return html.ToString();
    }

    string Link(DataRow page, ResourceManager rm)
    {
        // The caption is looked up as a resource key, falls back to the raw display name when the
        // resource is missing, and is HTML-encoded in both cases.
        string caption = HttpUtility.HtmlEncode(rm.GetString(Convert.ToString(page["displayname"])) ?? Convert.ToString(page["displayname"]));
        string path = Convert.ToString(page["path"]);
        // An empty path gives a plain span. Otherwise "../" is stripped and the path is resolved
        // from the web root. For example, "../Masters/A.aspx" becomes the link for
        // "~/Masters/A.aspx".
        return path == "" ? "<span>" + caption + "</span>" : "<a href=\"" + ResolveUrl("~/" + path.Replace("../", "")) + "\">" + caption + "</a>";
    }
}
