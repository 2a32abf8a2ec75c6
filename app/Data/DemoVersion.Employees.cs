// Employees: the employee-count checks against the licensed number of employees (the callers read it from the licence file).
using System;
using DataAccessLayer;

public partial class DemoVersion
{
    /// <summary>Active employees, not deleted.</summary>
    static int ActiveEmployees()
    {
        return Convert.ToInt32(DbHelper.Scalar("select count(*) from ta_tbl_employee where employee_status and not isdeleted"));
    }

    /// <summary>True while fewer employees than licensed are active, so one more may be added.</summary>
    public bool DVCheckEmployeeCreation(string mode, int licensedCount)
    {
        return ActiveEmployees() < licensedCount;
    }

    /// <summary>True while fewer employees than licensed are active, so one more may be restored.</summary>
    public bool RestoreCheckEmployeeCreation(string mode, int licensedCount)
    {
        return ActiveEmployees() < licensedCount;
    }

    /// <summary>The employees already created (active, not deleted); the import adds its rows and compares with the licence.</summary>
    public int DVCheckEmployeeCreationImport(string mode, int licensedCount)
    {
        return ActiveEmployees();
    }
}
