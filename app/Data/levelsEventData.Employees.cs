// Employees: the organisation tiers, in hierarchy order (the import template's org-level columns).
using System.Data;
using DataAccessLayer;

public partial class levelsEventData
{
    public DataSet selectLevels()
    {
        return DbHelper.GetDataSet("select orglevel_id as \"OrgLevel_Id\", levelname as \"levelName\" from ta_tbl_orglevel where not isdeleted order by orglevel_id");
    }
}
