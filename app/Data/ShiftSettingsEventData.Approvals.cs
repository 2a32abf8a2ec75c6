// Approvals: the weekly off days the compensation entry accepts.
using System.Data;
using DataAccessLayer;

public partial class ShiftSettingsEventData
{
    /// <summary>One row: WeeklyOffDay of the first company's shift settings ("" when none are saved).</summary>
    public DataSet GetShiftSettings()
    {
        return DbHelper.GetDataSet("select coalesce((select weeklyoffday from ta_tbl_shiftsetting order by shiftsettingid limit 1), '') as \"WeeklyOffDay\"");
    }
}
