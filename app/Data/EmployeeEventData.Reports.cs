using System.Data;
using DataAccessLayer;

/// <summary>Employee masters as the report filter pages list them.</summary>
public partial class EmployeeEventData
{
    /// <summary>TitleName, TitleId.</summary>
    public DataSet select_CommonDesignation()
    {
        return DbHelper.GetDataSet("select titleid as \"TitleId\", titlename as \"TitleName\" from ta_tbl_designation where not isdeleted order by titlename");
    }
}
