using System.Data;
using DataAccessLayer;

/// <summary>To and CC mail ids of leave notifications per department.</summary>
public partial class LeaveSettingsEventData_Angler
{
    /// <summary>Every department (tier-3 node) with its mail ids; levelId 0 = all.</summary>
    public DataSet GetDepartmentMailIds(int levelId)
    {
        return DbHelper.GetDataSet("select n.levelid as \"LevelId\", n.name as \"DepartmentName\", m.tomailids as \"ToMailIds\", m.ccmailids as \"CCMailIds\" " +
            "from ta_tbl_orglevelnode n left join ta_tbl_departmentmail m on m.levelid = n.levelid " +
            "where n.orglevel_id = 3 and not n.isdeleted and (@p0 = 0 or n.levelid = @p0) order by n.name, n.levelid", levelId);
    }

    public void UpdateDepartmentToCCMailIds(int levelId, string toMailIds, string ccMailIds)
    {
        DbHelper.Execute("insert into ta_tbl_departmentmail (levelid, tomailids, ccmailids) values (@p0, @p1, @p2) " +
            "on conflict (levelid) do update set tomailids = excluded.tomailids, ccmailids = excluded.ccmailids", levelId, toMailIds, ccMailIds);
    }
}
