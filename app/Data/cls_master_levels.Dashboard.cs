using System.Data;
using DataAccessLayer;

/// <summary>Org-level nodes.</summary>
public partial class cls_master_levels
{
    /// <summary>The nodes the user may see (every node for SuperAdmin): LevelId, ParentId, name, OrgLevel_Id.</summary>
    public DataSet getOrgLevelUpdated(int levelId, string levelRights, int mode, string userGroupName)
    {
        return DbHelper.GetDataSet("select levelid as \"LevelId\", parentid as \"ParentId\", name, orglevel_id as \"OrgLevel_Id\" from ta_tbl_orglevelnode " +
            "where not isdeleted and (@p0 = 'SuperAdmin' or levelid = any(string_to_array(@p1, ',')::int[])) order by orglevel_id, levelid",
            userGroupName ?? "", levelRights ?? "");
    }
}
