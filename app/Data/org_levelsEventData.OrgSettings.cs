using System.Data;
using DataAccessLayer;

/// <summary>The company (tier-1 node) above a chosen org node: GetOrgParentLevels_FromID sets the node, GetOrgParentLevels answers.</summary>
public partial class org_levelsEventData
{
    int parentLevelFromId;

    public void GetOrgParentLevels_FromID(short levelId)
    {
        parentLevelFromId = levelId;
    }

    /// <summary>[0] one row: LevelID of the company at or above the node.</summary>
    public DataSet GetOrgParentLevels()
    {
        return DbHelper.GetDataSet("with recursive up as (select levelid, parentid from ta_tbl_orglevelnode where levelid = @p0 " +
            "union all select n.levelid, n.parentid from ta_tbl_orglevelnode n join up on n.levelid = up.parentid) " +
            "select levelid as \"LevelID\" from up where parentid = 0", (int)parentLevelFromId);
    }
}
