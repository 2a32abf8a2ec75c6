// Approvals: the extra CC mail ids of a node and designation for a module (the on-duty approval mail).
using System.Data;
using DataAccessLayer;

public partial class CCGroupEventData_Angler
{
    /// <summary>EmailId of the CC group rows of the node, the designation (or no designation) and the module.</summary>
    public DataSet GetCCEmailIds(short levelId, short designationId, string module)
    {
        return DbHelper.GetDataSet("select emailid as \"EmailId\" from ta_tbl_ccgroup where levelid = @p0 and coalesce(designationid, 0) in (0, @p1) and module = @p2 order by ccgroup_id",
            (int)levelId, (int)designationId, module);
    }
}
