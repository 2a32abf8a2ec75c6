/*
 * Reads what the leave and permission pages need: the permission limits of an employee's current
 * policy, the shift allocated on a day, that shift's times, the mail ids of the reporting-to
 * person and the sanction authority, and a filtered permission list. The policy and shift queries
 * are built from LeaveDays SQL pieces, which expect the employee as @p0, so the values here are
 * passed in that order.
 */
using System;
using System.Data;
using DataAccessLayer;

/// <summary>Leave: the permission settings, shifts and approvers' mail ids the leave pages read, and the permission list.</summary>
public partial class PermissionEventData
{
    /// <summary>PermissionBeforeLeave / PermissionAfterLeave of the employee's current policy.</summary>
    public DataSet GetMaxNoOfHours_ByLeavePolicy(int employeeId)
    {
        // LeaveDays.CurrentPolicy binds @p0 to employeeId. It picks the policy whose range holds
        // today, or else the one with the latest fromdate. With no policy the subquery is null and
        // no row comes back.
        return DbHelper.GetDataSet("select maxhrspermonth as \"MaxHrsPerMonth\", maxinstancespermonth as \"MaxInstancesPerMonth\", maxhrsperinstance as \"MaxHrsPerInstance\", " +
            "permissionbeforeleave as \"PermissionBeforeLeave\", permissionafterleave as \"PermissionAfterLeave\" from ta_tbl_leavepolicy where leavepolicy_id = " + LeaveDays.CurrentPolicy, employeeId);
    }

    /// <summary>[0][0]: the shift of the employee (by code) on the day; null when none is allocated.</summary>
    public DataSet GetShiftID(string employeeCode, int year, int month, int day)
    {
        // The arguments bind @p0 to the code, @p1 to the year and @p2 to the month. For day 5 the
        // column is day5shift, and a temporary value of 0 falls through to the permanent
        // allocation. The select has no from clause, so it always yields one row.
        return DbHelper.GetDataSet("select " + LeaveDays.ShiftOfDay(day, LeaveDays.EmployeeByCode, 0) + " as \"ShiftId\"", employeeCode, year, month);
    }

    /// <summary>The shift's times as "hh:mm AM" text.</summary>
    public DataSet GetShiftTime(int shiftId)
    {
        // Each time is given as 12-hour text, for example 09:30 AM.
        return DbHelper.GetDataSet("select to_char(shift_starttime, 'HH12:MI AM') as \"shift_StartTime\", to_char(shift_endtime, 'HH12:MI AM') as \"shift_EndTime\", " +
            "to_char(shift_firsthalf_starttime, 'HH12:MI AM') as \"Shift_FirstHalf_StartTime\", to_char(shift_firsthalf_endtime, 'HH12:MI AM') as \"Shift_FirstHalf_EndTime\", " +
            "to_char(shift_secondhalf_starttime, 'HH12:MI AM') as \"Shift_SecondHalf_StartTime\", to_char(shift_secondhalf_endtime, 'HH12:MI AM') as \"Shift_SecondHalf_EndTime\" " +
            "from ta_tbl_shift where shift_id = @p0", shiftId);
    }

    /// <summary>EmailId of the employee's reporting-to person.</summary>
    public DataSet SelectMailIdOfReportingTo(int employeeId)
    {
        // A self-join on reporting_to; there is no row when reporting_to matches no employee.
        return DbHelper.GetDataSet("select r.emailid as \"EmailId\" from ta_tbl_employee e join ta_tbl_employee r on r.employee_id = e.reporting_to where e.employee_id = @p0", employeeId);
    }

    /// <summary>EmailId of the employee's sanction authority.</summary>
    public DataSet SelectMailIdOfSanctionAuthority(int employeeId)
    {
        // The same self-join as the reporting-to lookup, but through leave_sanc_authority.
        return DbHelper.GetDataSet("select s.emailid as \"EmailId\" from ta_tbl_employee e join ta_tbl_employee s on s.employee_id = e.leave_sanc_authority where e.employee_id = @p0", employeeId);
    }

    /// <summary>Permission applications for the list page (employeeId 0 = every employee), filtered by name, code, dates (Session MDateFormat) and card.</summary>
    public DataTable SelectPermissionApplications(int employeeId, string employeeName, string employeeCode, string fromDate, string toDate, string swipeCardNo)
    {
        // This is the format in which the page sends fromDate and toDate.
        string format = Convert.ToString(System.Web.HttpContext.Current.Session["MDateFormat"]);
        cls_Common common = new cls_Common();
        // An empty date becomes DBNull, which the SQL reads as no lower bound. Otherwise
        // cls_Common.DateConvertion rewrites it from the session format before it is parsed.
        object from = string.IsNullOrEmpty(fromDate) ? (object)DBNull.Value : DateTime.Parse(common.DateConvertion(format, fromDate));
        object to = string.IsNullOrEmpty(toDate) ? (object)DBNull.Value : DateTime.Parse(common.DateConvertion(format, toDate));
        // The "@p4::timestamp is null" tests let a DBNull bound skip its filter, and both bounds
        // are inclusive. Only the card number passes through DbHelper.Unquote. Name and code are
        // matched anywhere in the text and without regard to case.
        return DbHelper.GetDataSet("select p.permission_id as \"Permission_Id\", p.permission_applieddate as \"Permission_AppliedDate\", e.employee_code_id as \"Employee_Code_Id\", " +
            "trim(e.employee_firstname || ' ' || coalesce(e.employee_lastname, '')) as \"Employee_Name\", n.name as \"Level_Name\", p.permission_date as \"Permission_Date\", " +
            "p.permission_fromtime as \"Permission_FromTime\", p.permission_totime as \"Permission_ToTime\", p.permission_totalhours as \"Permission_TotalHours\", " +
            "p.permission_status as \"Permission_Status\", p.permission_reason as \"Permission_Reason\", p.remarks as \"Remarks\", p.employee_id as \"Employee_Id\" " +
            "from ta_tbl_permission p join ta_tbl_employee e on e.employee_id = p.employee_id left join ta_tbl_orglevelnode n on n.levelid = e.levelid " +
            "where (@p0 = 0 or p.employee_id = @p0) and (e.employee_firstname || ' ' || coalesce(e.employee_lastname, '')) ilike '%' || @p1 || '%' " +
            "and e.employee_code_id ilike '%' || @p2 || '%' and coalesce(e.swipecardno, '') ilike '%' || @p3 || '%' " +
            "and (@p4::timestamp is null or p.permission_date >= @p4) and (@p5::timestamp is null or p.permission_date <= @p5) order by p.permission_date desc, p.permission_id desc",
            employeeId, employeeName ?? "", employeeCode ?? "", DbHelper.Unquote(swipeCardNo) ?? "", from, to).Tables[0];
    }
}
