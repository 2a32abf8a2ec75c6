using System.Data;
using DataAccessLayer;

/// <summary>Masters: the user-group list (its ObjectDataSource) and whether a group can be deleted.</summary>
public partial class userRightsEventData
{
    /// <summary>recCount = the employees in the group.</summary>
    public DataSet CheckUserGroupForDel(int userGroupId, string mode)
    {
        return DbHelper.GetDataSet("select count(*) as \"recCount\" from ta_tbl_employee where usergroup_id = @p0 and not isdeleted", userGroupId);
    }

    /// <summary>The groups (UserGroup_Id, GroupName) whose name holds the text.</summary>
    public DataSet SelectUserGroups(string groupName)
    {
        return DbHelper.GetDataSet("select usergroup_id as \"UserGroup_Id\", groupname as \"GroupName\" from ta_tbl_usergroup where not isdeleted and groupname ilike '%' || @p0 || '%' order by groupname", groupName ?? "");
    }

    /// <summary>Deletes a group (the list offers it only for groups without employees).</summary>
    public int DeleteUserGroup(int UserGroup_Id)
    {
        return DbHelper.Execute("update ta_tbl_usergroup set isdeleted = true where usergroup_id = @p0", UserGroup_Id);
    }
}
