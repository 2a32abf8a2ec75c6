// Employees: the bulk configuration's check of an employee code.
using System.Data;
using DataAccessLayer;

public partial class ManualEntryEventData
{
    /// <summary>The id of the (not deleted) employee with this code; no row when there is none.</summary>
    public DataSet getEmployeeAutoIdForImport(string employeeCode)
    {
        return DbHelper.GetDataSet("select employee_id as \"Employee_Id\" from ta_tbl_employee where employee_code_id = @p0 and not isdeleted", employeeCode);
    }
}
