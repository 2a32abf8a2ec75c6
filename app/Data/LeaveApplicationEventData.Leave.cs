using System;
using System.Data;
using DataAccessLayer;

/// <summary>Leave: the leave application, its rules, its endpoints and the balance it draws on.</summary>
public partial class LeaveApplicationEventData
{
    const string Live = "status <> 'Rejected'";

    /// <summary>The employee with the node name, eligibility flags and the mail ids of the approvers.</summary>
    public DataSet GetEmployeeDetails(int employeeId)
    {
        return DbHelper.GetDataSet("select e.employee_id as \"Employee_Id\", e.employee_firstname as \"Employee_FirstName\", e.employee_lastname as \"Employee_LastName\", " +
            "e.employee_code_id as \"Employee_Code_Id\", n.name as \"levelName\", e.levelid as \"LevelId\", e.compoff_eligible as \"CompOff_Eligible\", " +
            "e.esi_eligible as \"ESI_Eligible\", e.emailid as \"emailId\", e.dateofjoining as \"DateOfJoining\", e.swipecardno as \"SwipeCardNo\", " +
            "s.emailid as \"ApprovalAuthorityEmailID\", r.emailid as \"ReportingToEmailID\", e.mobile_number as \"Mobile_Number\" from ta_tbl_employee e " +
            "left join ta_tbl_orglevelnode n on n.levelid = e.levelid left join ta_tbl_employee s on s.employee_id = e.leave_sanc_authority " +
            "left join ta_tbl_employee r on r.employee_id = e.reporting_to where e.employee_id = @p0", employeeId);
    }

    public DataSet GetEmployeeLevel(int employeeId)
    {
        return DbHelper.GetDataSet("select levelid as \"levelID\" from ta_tbl_employee where employee_id = @p0", employeeId);
    }

    public DataSet GetEmployeeGroupName(int employeeId)
    {
        return DbHelper.GetDataSet("select g.groupname as \"GroupName\" from ta_tbl_employee e join ta_tbl_usergroup g on g.usergroup_id = e.usergroup_id where e.employee_id = @p0", employeeId);
    }

    // ---- the options of the leave type list (AjaxLeaveOptions, AjaxRemainingNoOfBorrowLeaves) ----

    /// <summary>Leave types of the policy holding the dates with the remaining days of the year; one row with id 0 when the dates cross two policy periods.</summary>
    public DataSet GetLeaveTypesOfEmployees(int employeeId, string fromDate, string toDate)
    {
        return DbHelper.GetDataSet("with p as (select emp_leavepolicyid, leavepolicy_id from ta_tbl_employeeleavepolicy where employee_id = @p0 and fromdate <= @p2 and todate >= @p1) " +
            "select 0 as \"LeaveType_Id\", '' as \"LeaveType\", 0 as \"RemainingNoOfLeaves\", false as \"Borrow\" where (select count(*) from p) > 1 union all " +
            "select d.leavetype_id, t.leavetype, coalesce(b.quota + b.carryforward - b.availed, 0), d.borrow from ta_tbl_leavepolicydetails d " +
            "join ta_tbl_leavetype t on t.leavetype_id = d.leavetype_id left join ta_tbl_leavebalance b on b.employee_id = @p0 and b.leavetype_id = d.leavetype_id " +
            "and b.yearsettings_id = " + LeaveDays.YearOf("@p1") + " where (select count(*) from p) = 1 and d.leavepolicy_id = (select leavepolicy_id from p) order by 1",
            employeeId, LeaveDays.Date(fromDate), LeaveDays.Date(toDate));
    }

    /// <summary>Leave types whose policy allows loss of pay, with the loss-of-pay days left in the year.</summary>
    public DataSet GetLOPLeaveTypeDetails(int employeeId, string fromDate, string toDate)
    {
        return DbHelper.GetDataSet("select d.leavetype_id as \"LeaveType_Id\", t.leavetype as \"LeaveType\", d.maxlop - coalesce((select sum(a.numberofdays) from ta_tbl_leaveapplication a " +
            "where a.employee_id = @p0 and a.leavetype_id = d.leavetype_id and a.type = 'LOP' and a." + Live + " and a.yearsettings_id = " + LeaveDays.YearOf("@p1") + "), 0) as \"RemainingNoOfLeaves\" " +
            "from ta_tbl_leavepolicydetails d join ta_tbl_leavetype t on t.leavetype_id = d.leavetype_id where d.lop and d.leavepolicy_id = " + LeaveDays.PolicyOn("@p1") +
            " order by 1", employeeId, LeaveDays.Date(fromDate), LeaveDays.Date(toDate));
    }

    /// <summary>Restricted holidays of the year for the employee's node (or a node above it), with their days when not yet taken.</summary>
    public DataSet GetRestrictedHoliday(string workFlow, int holidayId, string userGroupName, int employeeLevelId, int yearSettingsId, int parentLevelId, int employeeId)
    {
        return DbHelper.GetDataSet("select h.holiday_id as \"LeaveType_Id\", h.holiday_name as \"LeaveType\", case when exists (select 1 from ta_tbl_leaveapplication a where a.employee_id = @p2 " +
            "and a.holiday_id = h.holiday_id and a." + Live + ") then 0 else h.holiday_todate - h.holiday_fromdate + 1 end as \"RemainingNoOfLeaves\", " +
            "to_char(h.holiday_fromdate, 'yyyy-mm-dd') as \"Holiday_FromDate\", to_char(h.holiday_todate, 'yyyy-mm-dd') as \"Holiday_ToDate\" from ta_tbl_holiday h " +
            "where h.isrestricted and not h.isdeleted and h.yearsettings_id = @p1 and (h.level_id = 0 or h.level_id in (select ta_nodes_above(@p0))) and (@p3 = -1 or h.holiday_id = @p3) " +
            "order by h.holiday_fromdate", employeeLevelId, yearSettingsId, employeeId, holidayId);
    }

    /// <summary>Leave types of the employee's policy that can be encashed, with the days left.</summary>
    public DataSet SelectLeavetypeByEncashment(string employeeId)
    {
        return DbHelper.GetDataSet("select d.leavetype_id as \"LeaveType_Id\", t.leavetype as \"LeaveType\", coalesce(b.quota + b.carryforward - b.availed - b.encashed, 0) as \"RemainingNoOfLeaves\" " +
            "from ta_tbl_leavepolicydetails d join ta_tbl_leavetype t on t.leavetype_id = d.leavetype_id left join ta_tbl_leavebalance b on b.employee_id = @p0 " +
            "and b.leavetype_id = d.leavetype_id and b.yearsettings_id = " + LeaveDays.YearOf("current_date") + " where d.encash and d.leavepolicy_id = " + LeaveDays.CurrentPolicy +
            " order by 1", Convert.ToInt32(employeeId));
    }

    /// <summary>Days that can still be borrowed from the next year's quota of a leave type that allows borrowing.</summary>
    public DataSet GetRemainingNumberOfBorrowLeaves(int employeeId, int leaveTypeId)
    {
        return DbHelper.GetDataSet("select d.leavetype_id as \"LeaveType_Id\", d.no_of_days - coalesce(b.borrowed, 0) as \"RemainingNoOfBorrowLeaves\" from ta_tbl_leavepolicydetails d " +
            "left join ta_tbl_leavebalance b on b.employee_id = @p0 and b.leavetype_id = d.leavetype_id and b.yearsettings_id = " + LeaveDays.YearOf("current_date") +
            " where d.borrow and d.leavetype_id = @p1 and d.leavepolicy_id = " + LeaveDays.CurrentPolicy, employeeId, leaveTypeId);
    }

    // ---- the day count (NumberofDaysCount) ----

    /// <summary>RemainingNoOfLeaves "Y" when the date is at least the policy's applicable-after days past the date of joining.</summary>
    public DataSet GetApplicableAfterDays(int employeeId, int leaveTypeId, string fromDate)
    {
        return DbHelper.GetDataSet("select case when e.dateofjoining is null or @p2 >= e.dateofjoining + coalesce((select d.applicableafterdays from ta_tbl_leavepolicydetails d " +
            "where d.leavetype_id = @p1 and d.leavepolicy_id = " + LeaveDays.PolicyOn("@p2") + "), 0)::int then 'Y' else 'N' end as \"RemainingNoOfLeaves\" " +
            "from ta_tbl_employee e where e.employee_id = @p0", employeeId, leaveTypeId, LeaveDays.Date(fromDate));
    }

    /// <summary>[0][0] "wrong" when the dates are not both in the year setting.</summary>
    public DataSet GetGivenDatesExistsYearsettings(string fromDate, string toDate, int yearSettingsId)
    {
        return DbHelper.GetDataSet("select case when exists (select 1 from ta_tbl_yearsetting where yearsettings_id = @p2 and @p0 between yearsettingfromdate and yearsettingtodate " +
            "and @p1 between yearsettingfromdate and yearsettingtodate) then 'right' else 'wrong' end as \"Result\"", LeaveDays.Date(fromDate), LeaveDays.Date(toDate), yearSettingsId);
    }

    /// <summary>PolicyCount: 0 no policy over the dates, 1 one policy holds them, 2 they run past the policy or into another.</summary>
    public DataSet GetLeavePolicyDatesExists(int employeeId, string fromDate, string toDate, int levelId)
    {
        return DbHelper.GetDataSet("select case when count(*) = 0 then 0 when count(*) = 1 and bool_and(fromdate <= @p1 and todate >= @p2) then 1 else 2 end as \"PolicyCount\" " +
            "from ta_tbl_employeeleavepolicy where employee_id = @p0 and fromdate <= @p2 and todate >= @p1", employeeId, LeaveDays.Date(fromDate), LeaveDays.Date(toDate));
    }

    /// <summary>The rules of the leave type in the employee's policy of the from date.</summary>
    public DataSet GetLeavePolicyDetailsLeaveApplication(int employeeId, int leaveTypeId, DateTime fromDate, DateTime toDate)
    {
        return DbHelper.GetDataSet("select maxdays_avail as \"MaxDays_Avail\", mindays_avail as \"MinDays_Avail\", spells as \"Spells\", count_afterweeklyoff as \"Count_AfterWeeklyOff\", " +
            "count_beforeweeklyoff as \"Count_BeforeWeeklyOff\", count_intervening as \"Count_Intervening\" from ta_tbl_leavepolicydetails where leavetype_id = @p1 " +
            "and leavepolicy_id = " + LeaveDays.PolicyOn("@p2"), employeeId, leaveTypeId, fromDate.Date, toDate.Date);
    }

    /// <summary>ShiftId of the day before the from date ("A") or after the to date ("B"); -1 is a weekly off.</summary>
    public DataSet GetShiftIdBeforeAfterWeekOff(int employeeId, DateTime fromDate, DateTime toDate, string status)
    {
        DateTime day = status == "A" ? fromDate.Date.AddDays(-1) : toDate.Date.AddDays(1);
        return DbHelper.GetDataSet("select " + LeaveDays.ShiftOfDay(day.Day, "@p0", 0) + " as \"ShiftId\"", employeeId, day.Year, day.Month);
    }

    // ---- the checks of a new application ----

    /// <summary>SpellCount: the employee's live applications of the leave type in the active year.</summary>
    public DataSet GetSpellCountByLeaveType(int employeeId, int leaveTypeId)
    {
        return DbHelper.GetDataSet("select count(*) as \"SpellCount\" from ta_tbl_leaveapplication where employee_id = @p0 and leavetype_id = @p1 and type = 'Leave' and " + Live +
            " and yearsettings_id = (select yearsettings_id from ta_tbl_yearsetting where isactive order by yearsettingfromdate limit 1)", employeeId, leaveTypeId);
    }

    public int CheckLeaveApplicationRestrictedHolidays(int employeeId, int holidayId)
    {
        return Convert.ToInt32(DbHelper.Scalar("select count(*) from ta_tbl_leaveapplication where employee_id = @p0 and holiday_id = @p1 and " + Live, employeeId, holidayId));
    }

    /// <summary>The employee's live permission on the day before the leave ("LeaveAfterPermission"), after it ("LeaveBeforePermission") or within it ("LeaveOnPermission").</summary>
    public DataSet CheckLeaveBeforeAfterWithPermission(string fromDate, string toDate, string mode, int employeeId)
    {
        string days = mode == "LeaveAfterPermission" ? "permission_date = @p1::date - 1" : mode == "LeaveBeforePermission" ? "permission_date = @p2::date + 1" : "permission_date between @p1 and @p2";
        return DbHelper.GetDataSet("select permission_date as \"permission_Date\", permission_fromtime as \"Permission_FromTime\", permission_totime as \"Permission_ToTime\" " +
            "from ta_tbl_permission where employee_id = @p0 and permission_status <> 'Rejected' and " + days + " order by permission_fromtime",
            employeeId, LeaveDays.Date(fromDate), LeaveDays.Date(toDate));
    }

    /// <summary>The employee's live permissions within the dates.</summary>
    public int CheckLeaveWithPermission(string fromDate, string toDate, int employeeId)
    {
        return Convert.ToInt32(DbHelper.Scalar("select count(*) from ta_tbl_permission where employee_id = @p0 and permission_status <> 'Rejected' and permission_date between @p1 and @p2",
            employeeId, LeaveDays.Date(fromDate), LeaveDays.Date(toDate)));
    }

    /// <summary>The employee's live applications sharing a day with the dates.</summary>
    public int CheckLeaveApplication(int employeeId, string fromDate, string toDate)
    {
        return Convert.ToInt32(DbHelper.Scalar("select count(*) from ta_tbl_leaveapplication where employee_id = @p0 and " + Live + " and leave_fromdate <= @p2 and leave_todate >= @p1",
            employeeId, LeaveDays.Date(fromDate), LeaveDays.Date(toDate)));
    }

    /// <summary>The employee's live applications sharing a half day with the dates and sessions (a first half and a second half of one day do not clash).</summary>
    public int CheckHalfDayLeave(int employeeId, string fromDate, string toDate, string sessionFrom, string sessionTo)
    {
        return Convert.ToInt32(DbHelper.Scalar("select count(*) from ta_tbl_leaveapplication where employee_id = @p0 and " + Live + " and " +
            LeaveDays.FirstSlot("leave_fromdate", "leave_sessionfrom") + " <= " + LeaveDays.LastSlot("@p2::date", "@p4") + " and " +
            LeaveDays.FirstSlot("@p1::date", "@p3") + " <= " + LeaveDays.LastSlot("leave_todate", "leave_sessionto"),
            employeeId, LeaveDays.Date(fromDate), LeaveDays.Date(toDate), sessionFrom, sessionTo));
    }

    // ---- the application ----

    /// <summary>Adds an application (status "" = Pending); [0] LeaveApplicationId, LeaveApplicationStatus, LevelID (the employee's node).</summary>
    public DataSet InsertLeaveApplication(int employeeId, string applicationDate, int leaveTypeId, string type, string fromDate, string toDate, string sessionFrom, string sessionTo,
        decimal numberOfDays, string reason, int borrow, string createdBy, string yearSettingsId, string status, int successiveYear, string intervening)
    {
        return DbHelper.GetDataSet("with a as (insert into ta_tbl_leaveapplication (employee_id, leave_applicationdate, leavetype_id, holiday_id, type, leave_fromdate, leave_todate, " +
            "leave_sessionfrom, leave_sessionto, numberofdays, reason, isborrow, createdby, yearsettings_id, status, issuccessiveyear, intervening) values (@p0, @p1, " +
            "case when @p3 in ('Leave', 'LOP') then nullif(@p2, 0) end, case when @p3 = 'Restricted Holiday' then @p2 end, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10 = 1, @p11, @p12, " +
            "coalesce(nullif(@p13, ''), 'Pending'), @p14 = 1, @p15) returning leaveapplication_id, status, employee_id) " +
            "select a.leaveapplication_id as \"LeaveApplicationId\", a.status as \"LeaveApplicationStatus\", e.levelid as \"LevelID\" from a join ta_tbl_employee e on e.employee_id = a.employee_id",
            employeeId, LeaveDays.Date(applicationDate), leaveTypeId, type, LeaveDays.Date(fromDate), LeaveDays.Date(toDate), sessionFrom, sessionTo, numberOfDays,
            DbHelper.Unquote(reason), borrow, Convert.ToInt32(createdBy), Convert.ToInt32(yearSettingsId), status ?? "", successiveYear, intervening);
    }

    const string LeaveTypeName = "coalesce(t.leavetype, h.holiday_name, a.type)";
    const string ApplicationJoins = " from ta_tbl_leaveapplication a left join ta_tbl_leavetype t on t.leavetype_id = a.leavetype_id left join ta_tbl_holiday h on h.holiday_id = a.holiday_id ";

    /// <summary>The application's leave type (or holiday, or kind) with the employee's mail id and mobile number; for the approvals also the employee,
    /// node name, status, kind, year, sessions, days, reason, remarks, and the dates as text in the user's format (Session MDateFormat).</summary>
    public DataTable GetLeaveApplicationByLeaveApplicationId(int leaveApplicationId)
    {
        return DbHelper.GetDataSet("select a.leaveapplication_id as \"LeaveApplication_Id\", " + LeaveTypeName + " as \"LeaveType\", e.emailid as \"emailId\", e.mobile_number as \"Mobile_Number\", " +
            "a.employee_id as \"Employee_Id\", e.employee_code_id as \"Employee_Code_Id\", e.employee_code_id as \"employeeid\", e.employee_firstname as \"Employee_FirstName\", " +
            "n.name as \"LevelName\", a.status as \"Status\", a.isborrow as \"IsBorrow\", a.type as \"Type\", coalesce(a.leavetype_id, a.holiday_id, 0) as \"LeaveType_id\", " +
            "a.yearsettings_id as \"YearSettings_Id\", to_char(a.leave_applicationdate, @p1) as \"Leave_ApplicationDate\", to_char(a.leave_fromdate, @p1) as \"Leave_FromDate\", " +
            "to_char(a.leave_todate, @p1) as \"Leave_ToDate\", a.leave_sessionfrom as \"Leave_SessionFrom\", a.leave_sessionto as \"Leave_SessionTo\", a.numberofdays as \"NumberOfDays\", " +
            "a.reason as \"Reason\", a.remarks as \"Remarks\"" + ApplicationJoins + "join ta_tbl_employee e on e.employee_id = a.employee_id left join ta_tbl_orglevelnode n on n.levelid = e.levelid " +
            "where a.leaveapplication_id = @p0", leaveApplicationId, ApprovalSql.UserDateFormat).Tables[0];
    }

    /// <summary>One application as the view page shows it.</summary>
    public DataSet SelectLeaveApplication(int leaveApplicationId)
    {
        return DbHelper.GetDataSet("select a.leaveapplication_id as \"LeaveApplication_Id\", a.employee_id as \"Employee_Id\", a.yearsettings_id as \"YearSettings_Id\", a.status as \"Status\", " +
            "a.type as \"Type\", " + LeaveTypeName + " as \"LeaveType\", coalesce(a.leavetype_id, a.holiday_id, 0) as \"LeaveType_Id\", a.leave_applicationdate as \"Leave_ApplicationDate\", " +
            "a.leave_fromdate as \"Leave_FromDate\", a.leave_todate as \"Leave_ToDate\", a.leave_sessionfrom as \"Leave_SessionFrom\", a.leave_sessionto as \"Leave_SessionTo\", " +
            "a.reason as \"Reason\", a.numberofdays as \"NumberOfDays\", a.isborrow as \"IsBorrow\"" + ApplicationJoins + "where a.leaveapplication_id = @p0", leaveApplicationId);
    }

    public int Delete_LeaveApplication(int leaveApplicationId, int deletedBy)
    {
        return DbHelper.Execute("delete from ta_tbl_leaveapplication where leaveapplication_id = @p0", leaveApplicationId);
    }

    /// <summary>The employee's other live borrowed applications of the leave type (they go first).</summary>
    public int CheckBorrowLeaveExists(string fromDate, string toDate, int leaveTypeId, int employeeId)
    {
        return Convert.ToInt32(DbHelper.Scalar("select count(*) from ta_tbl_leaveapplication where employee_id = @p0 and leavetype_id = @p1 and isborrow and " + Live +
            " and not (leave_fromdate = @p2 and leave_todate = @p3)", employeeId, leaveTypeId, LeaveDays.Date(fromDate), LeaveDays.Date(toDate)));
    }

    /// <summary>The balance of the year: "A" adds the days to those availed, "R" takes them back; "AB" / "RB" do so for the borrowed days.</summary>
    public int UpdateYearClosureByLeaveSanction(double days, int leaveTypeId, int employeeId, string mode, int modifiedBy, int yearSettingsId)
    {
        decimal availed = mode == "A" ? (decimal)days : mode == "R" ? -(decimal)days : 0;
        decimal borrowed = mode == "AB" ? (decimal)days : mode == "RB" ? -(decimal)days : 0;
        return DbHelper.Execute("insert into ta_tbl_leavebalance as b (employee_id, yearsettings_id, leavetype_id, availed, borrowed) values (@p0, @p1, @p2, @p3, @p4) " +
            "on conflict (employee_id, yearsettings_id, leavetype_id) do update set availed = b.availed + excluded.availed, borrowed = b.borrowed + excluded.borrowed",
            employeeId, yearSettingsId, leaveTypeId, availed, borrowed);
    }

    /// <summary>Marks the employee's processed days of the dates to be processed again (flag 0).</summary>
    public int UpdateProcessedDataFlag(int employeeId, string fromDate, string toDate, int flag)
    {
        return DbHelper.Execute("update ta_tbl_processeddata set processflag = @p3 where employee_id = @p0 and date between @p1 and @p2",
            employeeId, LeaveDays.Date(fromDate), LeaveDays.Date(toDate), flag);
    }

    // ---- mail ----

    public DataTable GetEmailScripts(string scriptName)
    {
        return DbHelper.GetDataSet("select scripttext as \"ScriptText\" from ta_tbl_emailtemplate where scriptname = @p0", scriptName).Tables[0];
    }

    /// <summary>Keeps a mail that could not be sent, for a retry.</summary>
    public int InsertLeaveApplicationDetailsInEmailTrigger(int applicationId, string fromMailId, string toMailId, string ccMailId, string subject, string body, string attachment, string triggerType)
    {
        return DbHelper.Execute("insert into ta_tbl_emailtrigger (application_id, frommailid, tomailid, ccmailid, subject, body, attachment, triggertype) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
            applicationId, fromMailId, toMailId, ccMailId, subject, body, attachment, triggerType);
    }
}
