// Approvals: the active year, the default period of the overtime list.
using System.Data;
using DataAccessLayer;

public partial class YearSettingsEventData
{
    /// <summary>FromDate and ToDate (yyyy-MM-dd) of the active year setting.</summary>
    public DataSet GetActiveYearSettings()
    {
        return DbHelper.GetDataSet("select to_char(yearsettingfromdate, 'YYYY-MM-DD') as \"FromDate\", to_char(yearsettingtodate, 'YYYY-MM-DD') as \"ToDate\" " +
            "from ta_tbl_yearsetting where isactive order by yearsettingfromdate limit 1");
    }
}
