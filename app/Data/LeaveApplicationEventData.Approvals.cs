// Approvals: the leave applications to approve, their approvers, the sanction and the balance checks; the compensation entries.
using System;
using System.Data;
using DataAccessLayer;

public partial class LeaveApplicationEventData
{
    const string SanctionRows = "select a.leaveapplication_id as \"LeaveApplication_Id\", e.employee_code_id as \"Employee_Code_Id\", " + ApprovalSql.Name + " as \"Employee_Name\", " +
        "to_char(a.leave_applicationdate, 'YYYY-MM-DD') as \"Leave_ApplicationDate\", to_char(a.leave_fromdate, 'DD/MM/YYYY') || ' - ' || to_char(a.leave_todate, 'DD/MM/YYYY') as \"Duration\", " +
        "coalesce(t.leavetype, h.holiday_name, a.type) as \"LeaveType\", a.status as \"Status\", e.levelid as \"LevelId\" from ta_tbl_leaveapplication a " +
        "join ta_tbl_employee e on e.employee_id = a.employee_id left join ta_tbl_leavetype t on t.leavetype_id = a.leavetype_id left join ta_tbl_holiday h on h.holiday_id = a.holiday_id " +
        "where a.leave_todate >= @p7 and a.leave_fromdate <= @p8 and (@p9 = 'All' or a.status = @p9) and";

    /// <summary>Leave applications of the employees at and under the node, by status, dates (yyyy-MM-dd) and filters (category / type 0 = any).</summary>
    public DataTable GetLeaveSanctionDetailsForSuperAdmin(string levelId, string status, string fromDate, string toDate, string cardNo, string name, string employeeCode,
        string userGroupName, short parentLevelId, short category, short type)
    {
        return DbHelper.GetDataSet(SanctionRows + ApprovalSql.Filter + "order by a.leave_fromdate desc, a.leaveapplication_id desc",
            ApprovalSql.Values(parentLevelId, cardNo, name, employeeCode, category, type, 0, fromDate, toDate, status)).Tables[0];
    }

    /// <summary>As GetLeaveSanctionDetailsForSuperAdmin, of the employees whose reporting-to person or sanction authority the user is.</summary>
    public DataTable GetLeaveSanctionDetails(int empAutoId, string levelId, string status, DateTime fromDate, DateTime toDate, string cardNo, string name, string employeeCode,
        string userGroupName, int parentLevelId, int category, int type)
    {
        return DbHelper.GetDataSet(SanctionRows + ApprovalSql.Filter + "order by a.leave_fromdate desc, a.leaveapplication_id desc",
            ApprovalSql.Values(parentLevelId, cardNo, name, employeeCode, category, type, empAutoId, fromDate.ToString("yyyy-MM-dd"), toDate.ToString("yyyy-MM-dd"), status)).Tables[0];
    }

    const string Approvers = "select e.reporting_to as \"Reporting_To\", e.leave_sanc_authority as \"Leave_Sanc_Authority\" from ta_tbl_employee e ";

    /// <summary>Reporting_To and Leave_Sanc_Authority of the applicant.</summary>
    public DataSet SelectReportingToSanctionAuthority(int leaveApplicationId)
    {
        return DbHelper.GetDataSet(Approvers + "join ta_tbl_leaveapplication a on a.employee_id = e.employee_id where a.leaveapplication_id = @p0", leaveApplicationId);
    }

    public DataSet SelectReportingToSanctionAuthorityForPermission(int permissionId)
    {
        return DbHelper.GetDataSet(Approvers + "join ta_tbl_permission p on p.employee_id = e.employee_id where p.permission_id = @p0", permissionId);
    }

    public DataSet GetReportingToSanctionAuthorityforID(int employeeId)
    {
        return DbHelper.GetDataSet(Approvers + "where e.employee_id = @p0", employeeId);
    }

    /// <summary>The status, remarks and approver of the application.</summary>
    public int UpdateLeaveApplicationSanction(int leaveApplicationId, string status, string remarks, int sanctionedBy)
    {
        return DbHelper.Execute("update ta_tbl_leaveapplication set status = @p1, remarks = @p2, sanctionedby = @p3, sanctioneddate = now() where leaveapplication_id = @p0",
            leaveApplicationId, status, DbHelper.Unquote(remarks), sanctionedBy);
    }

    /// <summary>The employee's applications of the leave type taken from the current year's quota that still wait for approval (they go before a borrowed one).</summary>
    public int CheckLeaveExistsBeforeBorrow(string fromDate, string toDate, int leaveTypeId, int employeeId)
    {
        return Convert.ToInt32(DbHelper.Scalar("select count(*) from ta_tbl_leaveapplication where employee_id = @p0 and leavetype_id = @p1 and type = 'Leave' and not isborrow " +
            "and status in ('Pending', 'Forwarded')", employeeId, leaveTypeId));
    }

    /// <summary>RemainingNoOfLeaves of the leave type in the active year (quota + carried forward - availed).</summary>
    public DataSet GetRemainingNumberOfLeaves(int employeeId, int leaveTypeId)
    {
        return DbHelper.GetDataSet("select b.quota + b.carryforward - b.availed as \"RemainingNoOfLeaves\" from ta_tbl_leavebalance b join ta_tbl_yearsetting y on y.yearsettings_id = b.yearsettings_id " +
            "where y.isactive and b.employee_id = @p0 and b.leavetype_id = @p1", employeeId, leaveTypeId);
    }

    /// <summary>RecordsCount: the employees whose reporting-to person the employee is.</summary>
    public DataSet GetRecordsCountLeaveReportingTo(int employeeId)
    {
        return DbHelper.GetDataSet("select count(*) as \"RecordsCount\" from ta_tbl_employee where not isdeleted and reporting_to = @p0", employeeId);
    }

    /// <summary>RecordsCount: the employees whose sanction authority the employee is.</summary>
    public DataSet GetRecordsCountLeaveSanction(int employeeId)
    {
        return DbHelper.GetDataSet("select count(*) as \"RecordsCount\" from ta_tbl_employee where not isdeleted and leave_sanc_authority = @p0", employeeId);
    }

    // ---- compensation entries ----

    /// <summary>The compensation entries worked between the dates (1900-01-01 = open), by employee code, name and card.</summary>
    public DataSet SelectManualCompensation(DateTime fromDate, DateTime toDate, string employeeCode, string name, string swipeCard)
    {
        return DbHelper.GetDataSet("select c.compensation_id as \"Compensation_Id\", e.employee_code_id as \"Employee_Code_Id\", " + ApprovalSql.Name + " as \"Employee_Name\", " +
            "to_char(c.indate, 'YYYY-MM-DD') as \"InDate\", to_char(coalesce(c.fromdate, c.indate), 'YYYY-MM-DD') as \"FromDate\", to_char(c.todate, 'YYYY-MM-DD') as \"ToDate\", " +
            "c.compensationinhr as \"CompensationInHr\", c.status as \"Status\", c.comp_status as \"Comp_Status\" from ta_tbl_compensation c join ta_tbl_employee e on e.employee_id = c.employee_id " +
            "where (@p0 <= date '1900-01-01' or c.indate >= @p0) and (@p1 <= date '1900-01-01' or c.indate <= @p1) and e.employee_code_id ilike '%' || @p2 || '%' " +
            "and (e.employee_firstname || ' ' || coalesce(e.employee_lastname, '')) ilike '%' || @p3 || '%' and coalesce(e.swipecardno, '') ilike '%' || @p4 || '%' " +
            "order by c.indate desc, c.compensation_id desc", fromDate.Date, toDate.Date, employeeCode ?? "", name ?? "", swipeCard ?? "");
    }

    /// <summary>Adds a compensation entry for the off day worked (taken from that day to the to date): [0][0] "1" added, "0" one exists for the day,
    /// "Tour" an on-duty entry covers the day, "NoEmployee" no employee has the code.</summary>
    public DataSet InsertManualCompensation(string employeeCode, DateTime workedDate, DateTime toDate, decimal compensationInHr, int createdBy)
    {
        return DbHelper.GetDataSet("with e as (select employee_id from ta_tbl_employee where employee_code_id = @p0 and not isdeleted limit 1), " +
            "r as (select case when not exists (select 1 from e) then 'NoEmployee' " +
            "when exists (select 1 from ta_tbl_compensation c join e on c.employee_id = e.employee_id where c.indate = @p1 and lower(c.comp_status) <> 'cancelled') then '0' " +
            "when exists (select 1 from ta_tbl_onduty o join e on o.employee_id = e.employee_id where @p1 between o.onduty_fromdate and o.onduty_todate and o.onduty_status <> 'Rejected') then 'Tour' " +
            "else '1' end as result), " +
            "i as (insert into ta_tbl_compensation (employee_id, indate, fromdate, todate, compensationinhr, createdby) select e.employee_id, @p1, @p1, @p2, @p3, @p4 from e, r where r.result = '1') " +
            "select result as \"Result\" from r", employeeCode, workedDate.Date, toDate.Date, compensationInHr, createdBy);
    }
}
