using System.Data;
using DataAccessLayer;

/// <summary>The org nodes a user group may see.</summary>
public partial class userRightsEventData
{
    /// <summary>LevelId: the group's nodes as a comma list (every node for SuperAdmin, as at login).</summary>
    public DataSet SelectLevelRights(int userGroupId)
    {
        return DbHelper.GetDataSet("select case when (select groupname from ta_tbl_usergroup where usergroup_id = @p0) = 'SuperAdmin' " +
            "then (select string_agg(levelid::text, ',' order by levelid) from ta_tbl_orglevelnode where not isdeleted) " +
            "else (select string_agg(levelid::text, ',' order by levelid) from ta_tbl_usergrouplevel where usergroup_id = @p0) end as \"LevelId\"", userGroupId);
    }
}
