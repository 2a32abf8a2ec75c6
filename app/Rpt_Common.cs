using System.Linq;
using DataAccessLayer;

/// <summary>Organisation-level helpers of the reports.</summary>
public partial class Rpt_Common
{
    /// <summary>The comma list of org nodes at and under the chosen node that the user may see (all the user's nodes when none is chosen).</summary>
    public string getNodes(int parentLevelId, string levelRights)
    {
        string[] rights = (levelRights ?? "").Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
        if (parentLevelId == 0)
        {
            return string.Join(",", rights);
        }
        string nodes = System.Convert.ToString(DbHelper.Scalar(
            "with recursive tree as (select levelid from ta_tbl_orglevelnode where levelid = @p0 and not isdeleted " +
            "union all select n.levelid from ta_tbl_orglevelnode n join tree t on n.parentid = t.levelid where not n.isdeleted) " +
            "select string_agg(levelid::text, ',' order by levelid) from tree", parentLevelId));
        return string.Join(",", nodes.Split(',').Where(n => rights.Contains(n)));
    }
}
