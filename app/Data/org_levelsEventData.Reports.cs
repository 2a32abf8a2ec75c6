using System.Data;
using DataAccessLayer;

/// <summary>Organisation levels: the company (top node) above a node, as the reports look it up.</summary>
public partial class org_levelsEventData
{
    int reportsNodeId;

    /// <summary>Remembers the node whose company GetOrgParentLevels answers.</summary>
    public int GetOrgParentLevels_FromID(int levelId)
    {
        reportsNodeId = levelId;
        return levelId;
    }

    /// <summary>levelID: the company (tier-1 node) at or above the remembered node; every company when none was given.</summary>
    public DataSet GetOrgParentLevels()
    {
        return DbHelper.GetDataSet(
            "select levelid as \"levelID\" from ta_tbl_orglevelnode where levelid = ta_company_of(@p0) " +
            "union all select levelid from ta_tbl_orglevelnode where @p0 = 0 and parentid = 0 and not isdeleted", reportsNodeId);
    }
}
