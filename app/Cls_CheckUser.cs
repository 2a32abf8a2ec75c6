using System.Data;
using DataAccessLayer;

/// <summary>The rights of a user group on a page.</summary>
public partial class Cls_CheckUser
{
    /// <summary>The group's rights row on the page (addPrv, deletePrv, modifyPrv, viewPrv); with a right named, only if the group has it.</summary>
    public DataSet checkRights(int pageId, int userGroupId, string privilege)
    {
        string sql = "select addprv, deleteprv, modifyprv, viewprv from ta_tbl_userrights where page_id = @p0 and usergroup_id = @p1";
        switch ((privilege ?? "").Trim().ToLower())
        {
            case "addprv": sql += " and addprv = 1"; break;
            case "deleteprv": sql += " and deleteprv = 1"; break;
            case "modifyprv": sql += " and modifyprv = 1"; break;
            case "viewprv": sql += " and viewprv = 1"; break;
        }
        return DbHelper.GetDataSet(sql, pageId, userGroupId);
    }

    /// <summary>1 when the group is a self-service (individual) group, else 0.</summary>
    public int CheckIndividualUser(string userGroupName)
    {
        return DbHelper.Scalar("select 1 from ta_tbl_usergroup where groupname = @p0 and isindividualuser and not isdeleted", userGroupName) == null ? 0 : 1;
    }
}
