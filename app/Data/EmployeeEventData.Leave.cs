using System;
using System.Data;
using DataAccessLayer;

/// <summary>Leave: the employee lookups of the leave policy and leave application pages.</summary>
public partial class EmployeeEventData
{
    /// <summary>Names and code of an employee.</summary>
    public DataSet Select_EmployeeDetailsNewbyId(int employeeId)
    {
        return DbHelper.GetDataSet("select employee_id as \"Employee_Id\", employee_firstname as \"Employee_FirstName\", employee_lastname as \"Employee_LastName\", " +
            "employee_code_id as \"Employee_Code_Id\" from ta_tbl_employee where employee_id = @p0", employeeId);
    }

    /// <summary>[0][0]: the year setting holding both dates, "Apply Induvial records" when they fall in two; no row when neither is in one.</summary>
    public DataSet GetYearSettingsId(string fromDate, string toDate)
    {
        const string year = "(select yearsettings_id from ta_tbl_yearsetting where {0}::date between yearsettingfromdate and yearsettingtodate order by yearsettings_id limit 1)";
        return DbHelper.GetDataSet("select case when a is not distinct from b then a::text else 'Apply Induvial records' end as \"YearSettings_Id\" from (select " +
            string.Format(year, "@p0") + " as a, " + string.Format(year, "@p1") + " as b) y where a is not null or b is not null",
            DateTime.Parse(fromDate), DateTime.Parse(toDate));
    }

    public DataSet SelectReligion()
    {
        return DbHelper.GetDataSet("select name as \"Name\", id as \"Id\" from ta_tbl_religion where not isdeleted order by name");
    }
}
