/*
 * Lists the leave types a policy can hold, checks whether a policy name is taken, and writes a
 * policy header and its per-type rule rows. Each detail row needs a policy id.
 * selectMAXLeavePolicyID supplies one as the highest id in the policy table, so a caller can
 * insert the header, read that id, and then insert one InsertLeavePolicyDetails row per leave
 * type. Every method passes its values as @pN parameters to DbHelper.
 */
using System.Data;
using DataAccessLayer;

/// <summary>Leave: the leave types a policy can hold, and the policy header and its per-type rules.</summary>
public partial class LeaveEventData
{
    /// <summary>Leave types for the gender (its own and 'Both'; all when none given): [0] id, LeaveType, CountFactor.</summary>
    public DataSet SelectLeavePolicyDetails(string leaveType, string categoryId, string typeId, string gender, string religionId)
    {
        // A null gender becomes '', which matches @p0 in ('', 'Both') and returns every live type.
        // 'Male' returns the rows whose gender is 'Both' or 'Male'.
        return DbHelper.GetDataSet("select leavetype_id as \"LeaveType_Id\", leavetype as \"LeaveType\", countfactor as \"CountFactor\" from ta_tbl_leavetype " +
            "where not isdeleted and (@p0 in ('', 'Both') or gender in ('Both', @p0)) order by leavetype_id", gender ?? "");
    }

    /// <summary>How many policies have the name.</summary>
    public int LeavePolicyName(string policyName)
    {
        // Both sides are lowered, so 'Annual' and 'ANNUAL' count as the same name. Deleted
        // policies are not counted, so 0 means no live policy has the name.
        return System.Convert.ToInt32(DbHelper.Scalar("select count(*) from ta_tbl_leavepolicy where lower(policyname) = lower(@p0) and not isdeleted", policyName));
    }

    /// <summary>
    /// beforeLeave and afterLeave are ints that the SQL turns into booleans: 1 becomes true and any
    /// other number becomes false.
    /// </summary>
    public int InsertLeavePolicy(string policyName, string maxHrsPerMonth, int maxInstancesPerMonth, string maxHrsPerInstance, int createdBy, int beforeLeave,
        int afterLeave, int hourWise, int dayWise, string fullDayCompOff, short categoryId, short typeId, string gender, short religionId, string halfDayCompOff, int validityDays)
    {
        // The short ids are widened to int before binding. The sixteen values fill @p0 to @p15 in
        // the order of the column list.
        return DbHelper.Execute("insert into ta_tbl_leavepolicy (policyname, maxhrspermonth, maxinstancespermonth, maxhrsperinstance, createdby, permissionbeforeleave, " +
            "permissionafterleave, hourwise, daywise, fulldaycompoff, categoryid, typeid, gender, religion_id, halfdaycompoff, validitydays) " +
            "values (@p0, @p1, @p2, @p3, @p4, @p5 = 1, @p6 = 1, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15)",
            policyName, maxHrsPerMonth, maxInstancesPerMonth, maxHrsPerInstance, createdBy, beforeLeave, afterLeave, hourWise, dayWise, fullDayCompOff,
            (int)categoryId, (int)typeId, gender, (int)religionId, halfDayCompOff, validityDays);
    }

    /// <summary>The id of the newest policy.</summary>
    public int selectMAXLeavePolicyID()
    {
        // Takes the maximum over every row, deleted ones included.
        return System.Convert.ToInt32(DbHelper.Scalar("select max(leavepolicy_id) from ta_tbl_leavepolicy"));
    }

    /// <summary>
    /// The parameter names differ from the columns: maxDaysPerSpell goes to maxdays_avail,
    /// minDaysPerSpell to mindays_avail, and weekDays, weekOff, leave and holidays to the cf_
    /// columns.
    /// </summary>
    public int InsertLeavePolicyDetails(int leavePolicyId, int leaveTypeId, float applicableDays, float maxDaysPerMonth, float maxDaysPerSpell, float minDaysPerSpell,
        int spellsPerYear, float maxAccumulationDays, bool lop, float maxLop, bool countBeforeWeekOff, bool countAfterWeekOff, bool countIntervening, bool borrow,
        bool carryOver, bool encash, float calcFactor, float minWorkedDays, bool weekDays, bool weekOff, bool leave, bool holidays, float applicableAfterDays, int createdBy)
    {
        // Twenty-four values bind @p0 to @p23 in the parameter order, so adding a column means
        // adding it at the same position in both lists.
        return DbHelper.Execute("insert into ta_tbl_leavepolicydetails (leavepolicy_id, leavetype_id, no_of_days, maxdayspermonth, maxdays_avail, mindays_avail, spells, " +
            "maxaccumulationdays, lop, maxlop, count_beforeweeklyoff, count_afterweeklyoff, count_intervening, borrow, carryover, encash, calcfactor, minworkeddays, " +
            "cf_weekdays, cf_weekoff, cf_leave, cf_holidays, applicableafterdays, createdby) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, " +
            "@p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23)",
            leavePolicyId, leaveTypeId, applicableDays, maxDaysPerMonth, maxDaysPerSpell, minDaysPerSpell, spellsPerYear, maxAccumulationDays, lop, maxLop,
            countBeforeWeekOff, countAfterWeekOff, countIntervening, borrow, carryOver, encash, calcFactor, minWorkedDays, weekDays, weekOff, leave, holidays,
            applicableAfterDays, createdBy);
    }
}
