/*
 * Fills the dropdown only on first load, from a recursive query over the node table filtered to
 * the permitted ids, and preselects the node already held in session. On postbacks, Load runs
 * before control change events, so the session value is already updated when ehClick fires.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using DataAccessLayer;

/// <summary>The organisation-level picker: the nodes the user may see (Session OrgLevels, which the level add page refreshes), by tier;
/// each postback sets Session parentLevelId to the node it shows (another request, GetNotification, may have set it meanwhile);
/// choosing one raises ehClick.</summary>
public class UserControls_TA_uc_OrganizationLevels : System.Web.UI.UserControl
{
    protected DropDownList ddlOrgLevel;

    public event EventHandler ehClick;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (IsPostBack)
        {
            // The "All" entry, value "0", clears the session value to null rather than storing
            // "0".
            Session["parentLevelId"] = ddlOrgLevel.SelectedValue == "0" ? null : ddlOrgLevel.SelectedValue;
        }
        else
        {
            // Each path joins ids padded to 8 digits, so sorting by path lists every child right
            // after its parent. For example, root 5 with child 12 gives "00000005" and then
            // "0000000500000012".
            DataTable nodes = DbHelper.GetDataSet(
                "with recursive tree as (select levelid, name, 0 as depth, lpad(levelid::text, 8, '0') as path from ta_tbl_orglevelnode where parentid = 0 and not isdeleted " +
                "union all select n.levelid, n.name, t.depth + 1, t.path || lpad(n.levelid::text, 8, '0') from ta_tbl_orglevelnode n join tree t on n.parentid = t.levelid where not n.isdeleted) " +
                "select levelid, name, depth from tree where levelid = any(string_to_array(@p0, ',')::int[]) order by path",
                string.Join(",", ((DataSet)Session["OrgLevels"]).Tables[0].Rows.Cast<DataRow>().Select(node => node["LevelID"]))).Tables[0];
            ddlOrgLevel.Items.Add(new ListItem("All", "0"));
            foreach (DataRow node in nodes.Rows)
            {
                // Three non-breaking spaces per depth, so depth 2 gives six, because ordinary
                // spaces collapse in a rendered option.
                ddlOrgLevel.Items.Add(new ListItem(new string('\u00a0', 3 * Convert.ToInt32(node["depth"])) + Server.HtmlDecode(Convert.ToString(node["name"])), Convert.ToString(node["levelid"])));
            }
            // A null session value becomes "", matches no item, and leaves "All" first and
            // selected.
            ListItem chosen = ddlOrgLevel.Items.FindByValue(Convert.ToString(Session["parentLevelId"]));
            if (chosen != null)
            {
                ddlOrgLevel.ClearSelection();
                chosen.Selected = true;
            }
        }
    }

    protected void ddlOrgLevel_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (ehClick != null)
        {
            ehClick(this, e);
        }
    }
}
