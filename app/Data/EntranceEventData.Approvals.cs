// Approvals: the in or out terminals of an entrance (the manual time entry endpoint).
using System.Data;
using DataAccessLayer;

public partial class EntranceEventData
{
    /// <summary>The live terminals of the entrance of the type ("In" / "Out"): Terminal_Id, Terminal_ReaderID, TerminalName.</summary>
    public DataSet SelectEntranceINOUTDetailsByIDview(int entranceId, string terminalType)
    {
        return DbHelper.GetDataSet("select terminal_id as \"Terminal_Id\", terminal_readerid as \"Terminal_ReaderID\", terminalname as \"TerminalName\" from ta_tbl_terminal " +
            "where entrance_id = @p0 and terminaltype = @p1 and not isdeleted order by terminal_id", entranceId, terminalType);
    }
}
