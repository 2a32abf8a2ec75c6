using System.Data;
using DataAccessLayer;

/// <summary>Leave: whether the company's leave needs approval.</summary>
public partial class ShiftEvenData
{
    /// <summary>The company's approval settings (Approval, OTApproval, ...); no row when none are saved.</summary>
    public DataSet SelectApprovalSettings(int companyId)
    {
        return DbHelper.GetDataSet("select approval as \"Approval\", otapproval as \"OTApproval\", leavesanction as \"LeaveSanction\", permissionsanction as \"PermissionSanction\" " +
            "from ta_tbl_approvalsetting where level_id = @p0", companyId);
    }
}
