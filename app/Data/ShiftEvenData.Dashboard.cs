using System.Data;
using DataAccessLayer;

/// <summary>Shifts.</summary>
public partial class ShiftEvenData
{
    /// <summary>Shift_Id, Shift_Name of the shifts of the companies the user may see (all for SuperAdmin).</summary>
    public DataSet SelectShift(string userGroupName, string levelRights, int companyId)
    {
        return DbHelper.GetDataSet("select shift_id as \"Shift_Id\", shift_name as \"Shift_Name\" from ta_tbl_shift where not isdeleted " +
            "and (@p0 = 'SuperAdmin' or level_id = any(string_to_array(@p1, ',')::int[])) and (@p2 = 0 or level_id = @p2) order by shift_name",
            userGroupName ?? "", levelRights ?? "", companyId);
    }
}
