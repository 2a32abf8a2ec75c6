using System.Data;
using DataAccessLayer;

/// <summary>Shifts as the report filter pages list them.</summary>
public partial class ShiftEvenData
{
    /// <summary>Shift_Name, Shift_Id of the companies the user's org nodes belong to.</summary>
    public DataSet SelectShift(string userGroupName, string levelRights, int companyId)
    {
        return DbHelper.GetDataSet(
            "with recursive up as (select levelid, parentid, levelid as node from ta_tbl_orglevelnode where levelid = any(string_to_array(@p0, ',')::int[]) " +
            "union all select n.levelid, n.parentid, up.node from ta_tbl_orglevelnode n join up on n.levelid = up.parentid) " +
            "select shift_id as \"Shift_Id\", shift_name as \"Shift_Name\" from ta_tbl_shift where not isdeleted " +
            "and (@p1 = 0 and level_id in (select levelid from up where parentid = 0) or level_id = @p1) order by shift_name",
            levelRights ?? "", companyId);
    }
}
