/*
 * Lists the tier-1 org nodes (orglevel_id = 1) a user may see and saves each company's approval
 * switches. SelectCompany drops deleted nodes and, unless the group is SuperAdmin, keeps only ids
 * named in the comma-separated levelRights. InsertUpdateApprovalSettings keeps one approval row
 * per company, keyed by level_id.
 */
using System.Data;
using DataAccessLayer;

/// <summary>Companies and their approval settings (the configuration screen).</summary>
public partial class ShiftEvenData
{
    /// <summary>The companies (tier-1 nodes) the user may see: all for SuperAdmin, else those in levelRights.</summary>
    public DataSet SelectCompany(string userGroupName, string levelRights, int unused)
    {
        // A levelRights of "3,7" becomes the array {3,7}. A null becomes "", whose array is empty,
        // so a non-SuperAdmin with no rights gets no rows.
        return DbHelper.GetDataSet("select levelid as \"CompanyId\", name as \"CompanyName\" from ta_tbl_orglevelnode " +
            "where orglevel_id = 1 and not isdeleted and (@p0 = 'SuperAdmin' or levelid = any(string_to_array(@p1, ',')::int[])) order by name",
            userGroupName ?? "", levelRights ?? "");
    }

    public void InsertUpdateApprovalSettings(int companyId, int pattern, int roster, int otApproval, int leaveSanction, int permissionSanction,
        int manualEntry, int onDutyEntry, int approval, int empAutoId)
    {
        // Each int flag is stored as the boolean flag == 1, so 2 or -1 save false. The on conflict
        // clause needs a unique key on level_id, and a second save overwrites every flag and
        // stamps modifieddate.
        DbHelper.Execute("insert into ta_tbl_approvalsetting (level_id, pattern, roster, otapproval, leavesanction, permissionsanction, manualentry, ondutyentry, approval, modifiedby) " +
            "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9) on conflict (level_id) do update set pattern = excluded.pattern, roster = excluded.roster, " +
            "otapproval = excluded.otapproval, leavesanction = excluded.leavesanction, permissionsanction = excluded.permissionsanction, manualentry = excluded.manualentry, " +
            "ondutyentry = excluded.ondutyentry, approval = excluded.approval, modifiedby = excluded.modifiedby, modifieddate = now()",
            companyId, pattern == 1, roster == 1, otApproval == 1, leaveSanction == 1, permissionSanction == 1, manualEntry == 1, onDutyEntry == 1, approval == 1, empAutoId);
    }
}
