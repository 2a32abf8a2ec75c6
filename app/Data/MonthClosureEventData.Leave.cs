using System.Data;
using DataAccessLayer;

/// <summary>Leave: the additional weekly offs of an employee's node, as the day count reads them.</summary>
public partial class MonthClosureEventData
{
    /// <summary>Addl_WeekOff_Day / Addl_WeekOff_Week of the node (and the nodes above) of the employee with the swipe card (or the employee code).</summary>
    public DataTable GetAdditionalWeekOff(string swipeCardNo, string date)
    {
        return DbHelper.GetDataSet("with recursive up as (select levelid, parentid from ta_tbl_orglevelnode where levelid = (select levelid from ta_tbl_employee where @p0 in (swipecardno, employee_code_id) " +
            "order by isdeleted limit 1) union all select n.levelid, n.parentid from ta_tbl_orglevelnode n join up on n.levelid = up.parentid) " +
            "select addl_weekoff_day as \"Addl_WeekOff_Day\", addl_weekoff_week as \"Addl_WeekOff_Week\" from ta_tbl_additionalweekoff where not isdeleted and level_id in (select levelid from up)",
            swipeCardNo ?? "").Tables[0];
    }
}
