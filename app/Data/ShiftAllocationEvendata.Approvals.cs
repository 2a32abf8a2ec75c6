// Approvals: runs the update statement the overtime popup builds (its edit of a day's sanctioned overtime).
using DataAccessLayer;

public partial class ShiftAllocationEvendata
{
    /// <summary>Runs the page's statement; the rows changed.</summary>
    public int UpdateShiftAllocation(string sql)
    {
        return DbHelper.Execute(sql);
    }
}
