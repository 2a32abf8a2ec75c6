using System.Data;
using DataAccessLayer;

/// <summary>Leave: the company above a node (GetOrgParentLevels_FromID sets the node, GetOrgParentLevels answers).</summary>
public partial class org_levelsEventData
{
    int parentLevelsOfNode;

    public void GetOrgParentLevels_FromID(int levelId)
    {
        parentLevelsOfNode = levelId;
    }

    /// <summary>LevelID of the company (tier-1 node) at or above the node.</summary>
    public DataSet GetOrgParentLevels()
    {
        return DbHelper.GetDataSet("with recursive up as (select levelid, parentid from ta_tbl_orglevelnode where levelid = @p0 " +
            "union all select n.levelid, n.parentid from ta_tbl_orglevelnode n join up on n.levelid = up.parentid) " +
            "select levelid as \"LevelID\" from up where parentid = 0", parentLevelsOfNode);
    }
}
