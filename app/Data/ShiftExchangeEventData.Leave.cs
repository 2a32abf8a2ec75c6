using System;
using System.Data;
using DataAccessLayer;

/// <summary>Leave: the allocated shift of a day, as the day count reads it.</summary>
public partial class ShiftExchangeEventData
{
    /// <summary>[0][0]: the temporary shift of the employee (by code) on the day.</summary>
    public DataTable SelectTemporaryShiftId(string employeeCode, string year, string month, string day)
    {
        return DbHelper.GetDataSet("select " + LeaveDays.ShiftOfDay(Convert.ToInt32(day), LeaveDays.EmployeeByCode, 1) + " as \"ShiftId\"",
            employeeCode, Convert.ToInt32(year), Convert.ToInt32(month)).Tables[0];
    }

    /// <summary>[0][0]: the permanent shift of the employee (by code) on the day.</summary>
    public DataTable SelectPermanentShiftId(string employeeCode, string year, string month, string day)
    {
        return DbHelper.GetDataSet("select " + LeaveDays.ShiftOfDay(Convert.ToInt32(day), LeaveDays.EmployeeByCode, 2) + " as \"ShiftId\"",
            employeeCode, Convert.ToInt32(year), Convert.ToInt32(month)).Tables[0];
    }
}
