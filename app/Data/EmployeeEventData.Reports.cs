using System.Data;
using DataAccessLayer;

/// <summary>Employee masters as the report filter pages list them.</summary>
public partial class EmployeeEventData
{
    /// <summary>CategoryName, CategoryId (the argument is not used by the callers: all categories).</summary>
    public DataSet SelectCategoryDetailsEmployee(string categoryName)
    {
        return DbHelper.GetDataSet("select categoryid as \"CategoryId\", categoryname as \"CategoryName\" from ta_tbl_category where not isdeleted order by categoryname");
    }

    /// <summary>TypeName, TypeId.</summary>
    public DataSet SelectTypeDetailsEmployee(string typeName)
    {
        return DbHelper.GetDataSet("select typeid as \"TypeId\", typename as \"TypeName\" from ta_tbl_type where not isdeleted order by typename");
    }

    /// <summary>TitleName, TitleId.</summary>
    public DataSet select_CommonDesignation()
    {
        return DbHelper.GetDataSet("select titleid as \"TitleId\", titlename as \"TitleName\" from ta_tbl_designation where not isdeleted order by titlename");
    }
}
