using System;
using System.Data;
using DataAccessLayer;

/// <summary>Leave: the holidays the leave pages read.</summary>
public partial class HolidayEventData
{
    /// <summary>A holiday's dates (Holiday_FromDate, Holiday_ToDate), by id in the year setting.</summary>
    public DataSet SelectHolidayDetailsById(int holidayId, string holidayName, int yearSettingsId)
    {
        return DbHelper.GetDataSet("select holiday_id as \"Holiday_Id\", holiday_name as \"Holiday_Name\", holiday_fromdate as \"Holiday_FromDate\", holiday_todate as \"Holiday_ToDate\" " +
            "from ta_tbl_holiday where holiday_id = @p0 and yearsettings_id = @p1 and not isdeleted", holidayId, yearSettingsId);
    }

    /// <summary>The holidays (not restricted ones) on the date for the employee's node or a node above it, with their sessions.</summary>
    public DataTable CheckDateForHoliday(string date, string employeeCode)
    {
        return DbHelper.GetDataSet("select holiday_id as \"Holiday_Id\", fromsession as \"FromSession\", tosession as \"ToSession\" from ta_tbl_holiday where not isdeleted and not isrestricted " +
            "and @p1 between holiday_fromdate and holiday_todate and (level_id = 0 or level_id in (select ta_nodes_above((select levelid from ta_tbl_employee where employee_id = " +
            LeaveDays.EmployeeByCode + "))))", employeeCode, LeaveDays.Date(date)).Tables[0];
    }
}
