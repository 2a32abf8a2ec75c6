using System.Data;
using DataAccessLayer;

/// <summary>Masters: organisation tiers and the nodes added under a parent (level add page).</summary>
public partial class org_levelsEventData
{
    /// <summary>The caption of a tier (levelName).</summary>
    public DataSet selectLevelName(short levelId, string levelName, string levelRights)
    {
        return DbHelper.GetDataSet("select orglevel_id, levelname as \"levelName\" from ta_tbl_orglevel where orglevel_id = @p0", (int)levelId);
    }

    /// <summary>Result 1 when a node can be added to the tier under the parent: a company needs none, a lower tier a parent node on the tier above.</summary>
    public DataSet SelectMinLevel(short levelId, short parentLevelId)
    {
        return DbHelper.GetDataSet("select case when @p0 = (select min(orglevel_id) from ta_tbl_orglevel where not isdeleted) then 1 " +
            "when exists (select 1 from ta_tbl_orglevelnode where levelid = @p1 and orglevel_id = @p0 - 1 and not isdeleted) then 1 else 0 end as \"Result\"",
            (int)levelId, (int)parentLevelId);
    }

    /// <summary>How many nodes of the tier under the parent already have the name.</summary>
    public int CheckLevelName(short parentLevelId, short levelId, string name)
    {
        return System.Convert.ToInt32(DbHelper.Scalar("select count(*) from ta_tbl_orglevelnode where orglevel_id = @p1 and lower(name) = lower(@p2) and not isdeleted " +
            "and parentid = case when @p1 = (select min(orglevel_id) from ta_tbl_orglevel where not isdeleted) then 0 else @p0 end", (int)parentLevelId, (int)levelId, DbHelper.Unquote(name)));
    }

    /// <summary>Adds a node to the tier under the parent (a company goes under no parent).</summary>
    public int InsertChildLevel(string mode, short levelId, string name, short parentLevelId, string description, string city, string state, string country,
        string zip, string phone1, string phone2, string fax, string mobile, string email, string web, int id, byte[] logo, string createdBy)
    {
        return DbHelper.Execute("insert into ta_tbl_orglevelnode (orglevel_id, name, parentid, description, city, state, country, zip, phone1, phone2, fax, mobile, email, web, logo, createdby) " +
            "values (@p0, @p1, case when @p0 = (select min(orglevel_id) from ta_tbl_orglevel where not isdeleted) then 0 else @p2 end, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15)",
            (int)levelId, DbHelper.Unquote(name), (int)parentLevelId, DbHelper.Unquote(description), DbHelper.Unquote(city), DbHelper.Unquote(state), DbHelper.Unquote(country),
            zip, phone1, phone2, fax, mobile, DbHelper.Unquote(email), DbHelper.Unquote(web), logo, System.Convert.ToInt32(createdBy));
    }
}
