using System.Data;
using DataAccessLayer;

/// <summary>Employee members the organisation-settings pages call: category and type lists, last logout.</summary>
public partial class EmployeeEventData
{
    public DataSet SelectCategoryDetailsEmployee(string unused)
    {
        return DbHelper.GetDataSet("select categoryid as \"CategoryId\", categoryname as \"CategoryName\" from ta_tbl_category where not isdeleted order by categoryname");
    }

    public DataSet SelectTypeDetailsEmployee(string unused)
    {
        return DbHelper.GetDataSet("select typeid as \"TypeId\", typename as \"TypeName\" from ta_tbl_type where not isdeleted order by typename");
    }

    /// <summary>Sets the logout time of the login id's open login row.</summary>
    public void InsertUpdateLastLogout(string employeeCodeId)
    {
        DbHelper.Execute("update ta_tbl_loginlog set logouttime = now() where lower(employee_code_id) = lower(@p0) and logouttime is null", employeeCodeId);
    }
}
