using System.Data;
using DataAccessLayer;

/// <summary>Masters: the organisation tree a user may see (Session OrgLevels).</summary>
public partial class cls_master_levels
{
    /// <summary>The nodes (LevelID, OrgLevel_Id, name, ParentId) the user may see: every node for SuperAdmin, else the nodes of levelRights; levelId 0 = all tiers.</summary>
    public DataSet getOrgLevelUpdated(int levelId, string levelRights, int parentId, string userGroupName)
    {
        return DbHelper.GetDataSet("select levelid as \"LevelID\", orglevel_id as \"OrgLevel_Id\", name, parentid as \"ParentId\" from ta_tbl_orglevelnode " +
            "where not isdeleted and (@p0 = 0 or orglevel_id = @p0) and (@p1 = 'SuperAdmin' or levelid = any(string_to_array(@p2, ',')::int[])) order by orglevel_id, name",
            levelId, userGroupName ?? "", levelRights ?? "");
    }
}
