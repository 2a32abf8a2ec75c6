using System.Data;
using System.Linq;
using DataAccessLayer;

/// <summary>Shift patterns: a company's rotating list of shifts, one a day (-1 = off).</summary>
public partial class ShiftPatternEventData
{
    /// <summary>Shift_ShortName, Shift_Id of the company's shifts.</summary>
    public DataSet SelectShiftForShiftPattern(int companyId)
    {
        return DbHelper.GetDataSet("select shift_shortname as \"Shift_ShortName\", shift_id as \"Shift_Id\" from ta_tbl_shift " +
            "where level_id = @p0 and not isdeleted order by shift_shortname", companyId);
    }

    /// <summary>Stores a pattern whose day shifts are the Day{n}_Shift columns of the row.</summary>
    public void InsertShiftPattern(string patternName, int companyId, int noOfDays, DataRow days, int createdBy)
    {
        var dayNumbers = Enumerable.Range(1, noOfDays).ToArray();
        object[] values = new object[] { DbHelper.Unquote(patternName), companyId, noOfDays, createdBy }
            .Concat(dayNumbers.Select(d => days["Day" + d + "_Shift"])).ToArray();
        DbHelper.Execute("insert into ta_tbl_shiftpattern (patternname, level_id, noofdays, createdby" +
            string.Join("", dayNumbers.Select(d => ", day" + d + "_shift")) + ") values (@p0, @p1, @p2, @p3" +
            string.Join("", dayNumbers.Select(d => ", @p" + (d + 3))) + ")", values);
    }
}
