// Employees: the employee list (search, delete, restore), the bulk flag change and one employee's leave policies.
using System;
using System.Data;
using System.IO;
using DataAccessLayer;

public partial class EmployeeEventData
{
    /// <summary>Employees the user may see, filtered as the list's search fields ask; deleted ones only for SuperAdmin.
    /// swipeOpt: Exists / NotExists (a card number or none); advanced: 0 all, 1 active, 2 inactive, 3 deleted.</summary>
    public DataSet Search_EmployeeDetailsbyName(string name, string employeeId, string userGroupName, string levelRights, string gradeLevel, string swipeOpt, string swipeCard,
        short parentLevelId, int empAutoId, bool applnMode, int advanced, int categoryId, int typeId, string gender)
    {
        return DbHelper.GetDataSet(
            "select e.employee_id as \"Employee_Id\", coalesce(e.swipecardno, '') as \"SwipeCardNo\", " +
            "trim(e.employee_firstname || ' ' || coalesce(e.employee_lastname, '')) as \"EmployeeName\", e.employee_code_id as \"Employee_Code_Id\", " +
            "coalesce(d.titlename, '') as \"Designation\", coalesce(n.name, '') as \"LevelName\", case when e.employee_status then 'Active' else 'Inactive' end as \"Employee_Status\", " +
            "e.isdeleted as \"IsDeleted\" from ta_tbl_employee e left join ta_tbl_designation d on d.titleid = e.designationid left join ta_tbl_orglevelnode n on n.levelid = e.levelid " +
            "where (e.employee_firstname || ' ' || coalesce(e.employee_middlename, '') || ' ' || coalesce(e.employee_lastname, '')) ilike '%' || @p0 || '%' " +
            "and e.employee_code_id ilike '%' || @p1 || '%' " +
            "and (@p2 = 'SuperAdmin' or e.levelid = any(string_to_array(@p3, ',')::int[])) and (@p2 = 'SuperAdmin' or not e.isdeleted) " +
            "and (@p4 <> 'Exists' or coalesce(e.swipecardno, '') <> '') and (@p4 <> 'NotExists' or coalesce(e.swipecardno, '') = '') " +
            "and coalesce(e.swipecardno, '') ilike '%' || @p5 || '%' " +
            "and (@p6 = 0 or e.levelid in (select ta_nodes_under(@p6))) " +
            "and (@p7 = 0 or (@p7 = 1 and e.employee_status and not e.isdeleted) or (@p7 = 2 and not e.employee_status and not e.isdeleted) or (@p7 = 3 and e.isdeleted)) " +
            "and (@p8 = 0 or e.categoryid = @p8) and (@p9 = 0 or e.typeid = @p9) and (@p10 = 'Both' or lower(e.gender) = lower(@p10)) " +
            "order by e.employee_firstname, e.employee_code_id",
            DbHelper.Unquote(name ?? "").Trim(), employeeId ?? "", userGroupName ?? "", levelRights ?? "", swipeOpt ?? "", DbHelper.Unquote(swipeCard ?? ""),
            (int)parentLevelId, advanced, categoryId, typeId, string.IsNullOrEmpty(gender) ? "Both" : gender);
    }

    public DataSet SelectCategoryDetailsEmployee(string categoryName)
    {
        return DbHelper.GetDataSet("select categoryid as \"CategoryId\", categoryname as \"CategoryName\" from ta_tbl_category where not isdeleted order by categoryname");
    }

    public DataSet SelectTypeDetailsEmployee(string typeName)
    {
        return DbHelper.GetDataSet("select typeid as \"TypeId\", typename as \"TypeName\" from ta_tbl_type where not isdeleted order by typename");
    }

    /// <summary>The records an employee has (applications, attendance, policies, shifts, people reporting to them); more than 0 blocks the delete.</summary>
    public int CountEmployee(int employeeId)
    {
        return Convert.ToInt32(DbHelper.Scalar(
            "select (select count(*) from ta_tbl_leaveapplication where employee_id = @p0) + (select count(*) from ta_tbl_permission where employee_id = @p0) " +
            "+ (select count(*) from ta_tbl_onduty where employee_id = @p0) + (select count(*) from ta_tbl_manualentry where employee_id = @p0) " +
            "+ (select count(*) from ta_tbl_compensation where employee_id = @p0) + (select count(*) from ta_tbl_processeddata where employee_id = @p0) " +
            "+ (select count(*) from ta_tbl_employeeleavepolicy where employee_id = @p0) + (select count(*) from ta_tbl_leavebalance where employee_id = @p0) " +
            "+ (select count(*) from ta_tbl_shiftallocation where employee_id = @p0) + (select count(*) from ta_tbl_rawpunch where employee_id = @p0) " +
            "+ (select count(*) from ta_tbl_employee where (reporting_to = @p0 or leave_sanc_authority = @p0) and employee_id <> @p0)", employeeId));
    }

    /// <summary>"PermanentDelete" marks the employees of the comma list deleted; "Restore" takes the mark off.</summary>
    public int delete_Employees(string employeeIds, string mode, int empAutoId, bool applnMode)
    {
        return DbHelper.Execute("update ta_tbl_employee set isdeleted = @p0, modifiedby = @p1, modifieddate = now() where employee_id = any(string_to_array(@p2, ',')::int[])",
            mode != "Restore", empAutoId, employeeIds);
    }

    public DataSet GetEmployeesDetailsForDuplicationChecking(string employeeId)
    {
        return DbHelper.GetDataSet("select employee_code_id as \"Employee_Code_Id\", employee_status as \"Employee_Status\" from ta_tbl_employee where employee_id = @p0", Convert.ToInt32(employeeId));
    }

    /// <summary>How many other employees, not deleted, have this code.</summary>
    public int CheckDuplicateEmployeeCodeupdate(string employeeCode, int employeeId, bool applnMode)
    {
        return Convert.ToInt32(DbHelper.Scalar("select count(*) from ta_tbl_employee where lower(employee_code_id) = lower(@p0) and employee_id <> @p1 and not isdeleted", employeeCode, employeeId));
    }

    /// <summary>Sets one flag (option 1 CompOff, 2 OT, 3 ESI, 4 Flexi eligible, 5 Report exclude) of the employees whose codes the XML
    /// (&lt;EmployeeBulkImport&gt;&lt;Employee_Id&gt; rows) lists: to No when yesToNo is 1, else to Yes.</summary>
    public int EmployeeBulkConfiguration(string xml, short option, int yesToNo)
    {
        string[] flags = { null, "compoff_eligible", "ot_eligible", "esi_eligible", "flexi_eligible", "report_exclude" };
        if (option < 1 || option >= flags.Length) throw new ArgumentException("Unknown option " + option);
        DataSet ds = new DataSet();
        ds.ReadXml(new StringReader(xml));
        string[] codes = new string[ds.Tables[0].Rows.Count];
        for (int i = 0; i < codes.Length; i++) codes[i] = Convert.ToString(ds.Tables[0].Rows[i]["Employee_Id"]).Trim();
        return DbHelper.Execute("update ta_tbl_employee set " + flags[option] + " = @p0, modifieddate = now() where employee_code_id = any(@p1) and not isdeleted", yesToNo != 1, codes);
    }

    /// <summary>The leave policies given to the employee, with their periods.</summary>
    public DataSet select_EmpLeavepolicyDetails(int employeeId)
    {
        return DbHelper.GetDataSet("select p.policyname as \"PolicyName\", e.fromdate as \"FromDate\", e.todate as \"ToDate\" from ta_tbl_employeeleavepolicy e " +
            "join ta_tbl_leavepolicy p on p.leavepolicy_id = e.leavepolicy_id where e.employee_id = @p0 order by e.fromdate", employeeId);
    }

    /// <summary>One row per leave type of each policy given to the employee, by policy.</summary>
    public DataSet select_EmpLeavepolicyLeaveDetails(int employeeId)
    {
        return DbHelper.GetDataSet("select p.policyname as \"PolicyName\", e.emp_leavepolicyid as \"Emp_LeavePolicyId\", t.leavetype as \"LeaveType\", d.no_of_days as \"No_Of_Days\" " +
            "from ta_tbl_employeeleavepolicy e join ta_tbl_leavepolicy p on p.leavepolicy_id = e.leavepolicy_id join ta_tbl_leavepolicydetails d on d.leavepolicy_id = p.leavepolicy_id " +
            "join ta_tbl_leavetype t on t.leavetype_id = d.leavetype_id where e.employee_id = @p0 order by e.emp_leavepolicyid, t.leavetype", employeeId);
    }
}
