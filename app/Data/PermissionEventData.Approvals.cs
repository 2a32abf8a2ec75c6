// Approvals: the permission applications to approve, one application, and its sanction.
using System.Data;
using DataAccessLayer;

public partial class PermissionEventData
{
    const string SanctionRows = "select p.permission_id as \"Permission_Id\", e.employee_code_id as \"Employee_Code_Id\", " + ApprovalSql.Name + " as \"Employee_Name\", " +
        "to_char(p.permission_applieddate, @p10) as \"Permission_AppliedDate\", to_char(p.permission_fromtime, 'YYYY-MM-DD HH24:MI:SS') as \"Permission_FromTime\", " +
        "to_char(p.permission_totime, 'YYYY-MM-DD HH24:MI:SS') as \"Permission_ToTime\", p.permission_status as \"Permission_Status\" from ta_tbl_permission p " +
        "join ta_tbl_employee e on e.employee_id = p.employee_id where p.permission_date between @p7 and @p8 and (@p9 = 'All' or p.permission_status = @p9) and";

    /// <summary>Permission applications of the employees at and under the node, by status, dates (yyyy-MM-dd) and filters (category / type 0 = any).</summary>
    public DataTable GetPermissionSanctionDetailsForSuperAdmin(string levelId, string status, string fromDate, string toDate, string cardNo, string name, string employeeCode,
        string userGroupName, int parentLevelId, int category, int type)
    {
        // Passes 0 in the seventh slot, where GetPermissionSanctionDetails passes the user's id.
        // Rows come newest from-time first, with the id breaking ties.
        return DbHelper.GetDataSet(SanctionRows + ApprovalSql.Filter + "order by p.permission_fromtime desc, p.permission_id desc",
            ApprovalSql.Values(parentLevelId, cardNo, name, employeeCode, category, type, 0, fromDate, toDate, status)).Tables[0];
    }

    /// <summary>As GetPermissionSanctionDetailsForSuperAdmin, of the employees whose reporting-to person or sanction authority the user is.</summary>
    public DataTable GetPermissionSanctionDetails(int empAutoId, string levelId, string status, string fromDate, string toDate, string cardNo, string name, string employeeCode,
        string userGroupName, int parentLevelId, int category, int type)
    {
        // The SQL is the same as the super-admin query; only empAutoId differs, and it is bound in
        // the seventh slot.
        return DbHelper.GetDataSet(SanctionRows + ApprovalSql.Filter + "order by p.permission_fromtime desc, p.permission_id desc",
            ApprovalSql.Values(parentLevelId, cardNo, name, employeeCode, category, type, empAutoId, fromDate, toDate, status)).Tables[0];
    }

    /// <summary>One application with the applicant's mail id, mobile number and node name; times as "yyyy-MM-dd HH:mm:ss".</summary>
    public DataTable GetPermissionByPermissionId(int permissionId)
    {
        // The node is left-joined, so an employee without a node still gives a row with a null
        // name. The employee join is inner, so a permission without a matching employee gives no
        // row.
        return DbHelper.GetDataSet("select p.permission_id as \"Permission_Id\", e.emailid as \"EmailId\", p.employee_id as \"Employee_Id\", e.employee_code_id as \"Employee_Code_Id\", " +
            "e.employee_firstname as \"Employee_FirstName\", n.name as \"name\", p.permission_reason as \"Permission_Reason\", " +
            "to_char(p.permission_fromtime, 'YYYY-MM-DD HH24:MI:SS') as \"Permission_FromTime\", to_char(p.permission_totime, 'YYYY-MM-DD HH24:MI:SS') as \"Permission_ToTime\", " +
            "to_char(p.permission_date, 'YYYY-MM-DD') as \"Permission_Date\", p.permission_status as \"Permission_Status\", e.mobile_number as \"Mobile_Number\" " +
            "from ta_tbl_permission p join ta_tbl_employee e on e.employee_id = p.employee_id left join ta_tbl_orglevelnode n on n.levelid = e.levelid where p.permission_id = @p0",
            permissionId).Tables[0];
    }

    /// <summary>
    /// Returns the number of rows changed, which is 0 when no permission has the id.
    /// </summary>
    public int UpdatePermissionSanction(int permissionId, string status, string remarks, int sanctionedBy)
    {
        // The remarks pass through DbHelper.Unquote before they are stored. The sanction time
        // comes from the database clock through now().
        return DbHelper.Execute("update ta_tbl_permission set permission_status = @p1, remarks = @p2, sanctionedby = @p3, sanctioneddate = now() where permission_id = @p0",
            permissionId, status, DbHelper.Unquote(remarks), sanctionedBy);
    }
}
