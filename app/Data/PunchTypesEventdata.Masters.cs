using System.Data;
using DataAccessLayer;

/// <summary>Masters: one punch type, its use, and its delete / restore / permanent delete.</summary>
public partial class PunchTypesEventdata
{
    /// <summary>The punch type (Terminal_ReaderID, PunchType, Value, IsDeleted); deleted ones only for SuperAdmin.</summary>
    public DataSet Select_PunchTypeDetailsById(int punchTypeId, string userGroupName)
    {
        return DbHelper.GetDataSet("select p.punchtype_id as \"PunchType_Id\", t.terminal_readerid as \"Terminal_ReaderID\", p.punchtype as \"PunchType\", p.value as \"Value\", p.isdeleted as \"IsDeleted\" " +
            "from ta_tbl_punchtype p join ta_tbl_terminal t on t.terminal_id = p.terminal_id where p.punchtype_id = @p0 and (@p1 = 'SuperAdmin' or not p.isdeleted)", punchTypeId, userGroupName ?? "");
    }

    /// <summary>How many swipes use the punch type.</summary>
    public int CheckPunchTypes_Delete(int punchTypeId)
    {
        return System.Convert.ToInt32(DbHelper.Scalar("select count(*) from ta_tbl_rawpunch where punchtype_id = @p0", punchTypeId));
    }

    /// <summary>How many live punch types of the same terminal have the same punch type or value (a restore would duplicate them).</summary>
    public int CheckRestorePunchTypes(int punchTypeId)
    {
        return System.Convert.ToInt32(DbHelper.Scalar("select count(*) from ta_tbl_punchtype o join ta_tbl_punchtype p on p.punchtype_id = @p0 " +
            "where o.punchtype_id <> p.punchtype_id and o.terminal_id = p.terminal_id and not o.isdeleted and (o.punchtype = p.punchtype or o.value = p.value)", punchTypeId));
    }

    /// <summary>"TemporaryDelete", "Restore" or "PermanentDelete" of the punch types in the comma list.</summary>
    public int DeletePunchTypes(string mode, string punchTypeIds, int employeeId)
    {
        string sql = mode == "PermanentDelete" ? "delete from ta_tbl_punchtype where punchtype_id = any(string_to_array(@p0, ',')::int[])"
            : "update ta_tbl_punchtype set isdeleted = @p1 where punchtype_id = any(string_to_array(@p0, ',')::int[])";
        return DbHelper.Execute(sql, punchTypeIds, mode == "TemporaryDelete");
    }
}
