using System.Data;
using DataAccessLayer;

/// <summary>Leave: the company's shift settings, as the day count reads them.</summary>
public partial class ShiftSettingsEventData
{
    /// <summary>[0] the company's shift setting; [1] RecordCount.</summary>
    public DataSet GetShiftSettingsByComId(int companyId)
    {
        return DbHelper.GetDataSet("select * from ta_tbl_shiftsetting where level_id = @p0; select count(*) as \"RecordCount\" from ta_tbl_shiftsetting where level_id = @p0", companyId);
    }
}
