using System;
using System.Data;
using DataAccessLayer;

/// <summary>Masters: the tiers above a tier (the parent selectors of the level add page) and the month start.</summary>
public partial class cls_Common
{
    DataSet parentLevels = new DataSet();

    /// <summary>The tiers above the given tier (orglevel_id, levelName), top first; GetParentLevels gives them back.</summary>
    public DataSet GetParentLevels_FromLevelID(int levelId)
    {
        parentLevels = DbHelper.GetDataSet("select orglevel_id, levelname as \"levelName\" from ta_tbl_orglevel where orglevel_id < @p0 and not isdeleted order by orglevel_id", levelId);
        return parentLevels;
    }

    /// <summary>The tiers found by the last GetParentLevels_FromLevelID.</summary>
    public DataSet GetParentLevels()
    {
        return parentLevels;
    }

    /// <summary>The first day of the current month.</summary>
    public DateTime CurrentMonthStartDate()
    {
        return new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
    }
}
