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
            "select string_agg(node::text, ',' order by node) from ta_nodes_under(@p0) node", parentLevelId));
        return string.Join(",", nodes.Split(',').Where(n => rights.Contains(n)));
    }
}
