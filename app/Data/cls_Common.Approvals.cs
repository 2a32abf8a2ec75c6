// Approvals: the menu rows the leave sanction page builds its side menu from when it is opened from a mail link.
using System.Data;
using DataAccessLayer;

public partial class cls_Common
{
    /// <summary>Menu pages under the parent (0 = top) the group may view, of every edition or the given one: pageid, displayName, path.</summary>
    public DataSet getUserMenu(int parentPageId, short userGroupId, string edition)
    {
        return DbHelper.GetDataSet("select p.page_id as \"pageid\", p.displayname as \"displayName\", p.path as \"path\" from ta_tbl_page p join ta_tbl_userrights r on r.page_id = p.page_id " +
            "where p.parent_id = @p0 and r.usergroup_id = @p1 and r.viewprv = 1 and p.ismenu and not p.isreport and (p.edition = 'All' or p.edition = @p2) order by p.sort_order, p.page_id",
            parentPageId, (int)userGroupId, edition ?? "");
    }

    /// <summary>"ReportsMenu": the parents of the report pages the group may view (ParentIdForSubMenu); a parent id: its report pages (displayName, path).</summary>
    public DataSet getReportMenu(string parent, short userGroupId)
    {
        const string visible = "from ta_tbl_page p join ta_tbl_userrights r on r.page_id = p.page_id where p.isreport and r.usergroup_id = @p0 and r.viewprv = 1";
        return parent == "ReportsMenu"
            ? DbHelper.GetDataSet("select distinct p.parent_id as \"ParentIdForSubMenu\" " + visible, (int)userGroupId)
            : DbHelper.GetDataSet("select p.page_id as \"pageid\", p.displayname as \"displayName\", p.path as \"path\" " + visible + " and p.parent_id = @p1 order by p.sort_order",
                (int)userGroupId, int.Parse(parent));
    }
}
