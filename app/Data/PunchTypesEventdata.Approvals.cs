// Approvals: the in or out punch types of an entrance's terminals (the manual time entry endpoint).
using System.Data;
using DataAccessLayer;

public partial class PunchTypesEventdata
{
    /// <summary>The live punch types of the direction ("I" / "O") on the live terminals of the entrance: PunchType_Id, PunchType, Value, Terminal_Id.</summary>
    public DataSet Select_PunchTypeDetailsByTerminalId(int entranceId, string direction)
    {
        return DbHelper.GetDataSet("select p.punchtype_id as \"PunchType_Id\", p.punchtype as \"PunchType\", p.value as \"Value\", p.terminal_id as \"Terminal_Id\" from ta_tbl_punchtype p " +
            "join ta_tbl_terminal t on t.terminal_id = p.terminal_id where t.entrance_id = @p0 and p.direction = @p1 and not p.isdeleted and not t.isdeleted order by p.punchtype_id",
            entranceId, direction);
    }
}
