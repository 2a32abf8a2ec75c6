using System.Data;
using DataAccessLayer;

/// <summary>Leave: the additional weekly offs of an employee's node, as the day count reads them.</summary>
public partial class MonthClosureEventData
{
    /// <summary>Addl_WeekOff_Day / Addl_WeekOff_Week of the node (and the nodes above) of the employee with the swipe card (or the employee code).</summary>
    public DataTable GetAdditionalWeekOff(string swipeCardNo, string date)
    {
        return DbHelper.GetDataSet("select addl_weekoff_day as \"Addl_WeekOff_Day\", addl_weekoff_week as \"Addl_WeekOff_Week\" from ta_tbl_additionalweekoff where not isdeleted and level_id in " +
            "(select ta_nodes_above((select levelid from ta_tbl_employee where @p0 in (swipecardno, employee_code_id) order by isdeleted limit 1)))",
            swipeCardNo ?? "").Tables[0];
    }
}
