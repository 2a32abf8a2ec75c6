using DataAccessLayer;

/// <summary>Logout times of the login log.</summary>
public partial class EmployeeEventData
{
    /// <summary>Records the logout on the user's latest open login (a logout row when there is none).</summary>
    public void InsertUpdateLastLogout(string employeeId)
    {
        if (UpdateOpenLogin(employeeId) == 0)
        {
            DbHelper.Execute("insert into ta_tbl_loginlog (employee_id, employee_code_id, logintime, logouttime) " +
                "select (select employee_id from ta_tbl_employee where lower(employee_code_id) = lower(@p0) and not isdeleted limit 1), @p0, now(), now()", employeeId);
        }
    }

    /// <summary>Records the logout of a user forced out from the login list.</summary>
    public void UpdateLastLogout(string userId)
    {
        UpdateOpenLogin(userId);
    }

    static int UpdateOpenLogin(string employeeId)
    {
        return DbHelper.Execute("update ta_tbl_loginlog set logouttime = now() where loginlog_id = (select loginlog_id from ta_tbl_loginlog " +
            "where lower(employee_code_id) = lower(@p0) and logouttime is null order by logintime desc, loginlog_id desc limit 1)", employeeId);
    }
}
