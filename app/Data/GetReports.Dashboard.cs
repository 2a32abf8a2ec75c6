using System;
using System.Data;
using System.Web;

/// <summary>The report rows the dashboard exports (the same rows its tiles count): Tables["Table"].</summary>
public partial class GetReports
{
    static string DashboardNodes(int parentLevelId)
    {
        return new Rpt_Common().getNodes(parentLevelId, Convert.ToString(HttpContext.Current.Session["LevelRights"]));
    }

    public DataSet SelectAbsent(string from, string to, string empId, int shift, string empName, string levels, int category, int type,
        string userGroupName, string gradeLevel, string swipeCard, int parentLevelId, int designation, string gender, int absentType, long empAutoId, int export)
    {
        return Dashboard.Rows("Absent", from, to, empId, shift, levels, empName, swipeCard, category, type, designation, gender, "");
    }

    public DataSet SelectLeave(string from, string to, string empId, int shift, string empName, string levels, string leaveType, string status,
        int category, int type, string userGroupName, string gradeLevel, string swipeCard, int parentLevelId, int designation, string gender)
    {
        return Dashboard.Rows("Leave", from, to, empId, shift, levels, empName, swipeCard, category, type, designation, gender, status);
    }

    public DataSet SelectMonthlyAttendanceReportDashboard(string minWorkHours, string from, string to, string empName, string levels, string empId,
        int category, int type, string userGroupName, string gradeLevel, string swipeCard, int parentLevelId, int designation, string gender,
        int shift, int dataLoading, long empAutoId)
    {
        return Dashboard.Rows("Present", from, to, empId, shift, levels, empName, swipeCard, category, type, designation, gender, "");
    }

    public DataSet SelectMonthlyAttendanceReport(string minWorkHours, string from, string to, string empName, string levels, string empId,
        int category, int type, string userGroupName, string gradeLevel, string swipeCard, int parentLevelId, int designation, string gender,
        int shift, int dataLoading, long empAutoId, int detail)
    {
        return Dashboard.Rows("AttendanceSummary", from, to, empId, shift, levels, empName, swipeCard, category, type, designation, gender, "");
    }

    public DataSet SelectPunctuality(string from, string to, string empId, int shift, string empName, string levels, int category, int type,
        string userGroupName, string gradeLevel, string swipeCard, int parentLevelId, int designation, string gender, long empAutoId, int export)
    {
        return Dashboard.Rows("Punctuality", from, to, empId, shift, levels, empName, swipeCard, category, type, designation, gender, "");
    }

    public DataSet SelectOnDutyEntryReport(string empName, string empId, string from, string to, string levels, int category, int type,
        string userGroupName, string gradeLevel, string status, string swipeCard, int parentLevelId, int designation, string gender)
    {
        return Dashboard.Rows("OnDuty", from, to, empId, 0, levels, empName, swipeCard, category, type, designation, gender, status);
    }

    public DataSet SelectLessHoursWorkedReport(string empId, string from, string to, string empName, int shift, int category, int type,
        string userGroupName, string gradeLevel, string swipeCard, int parentLevelId, int designation, string gender, string summaryOrDetail, long empAutoId)
    {
        return Dashboard.Rows("LessHoursWorked", from, to, empId, shift, DashboardNodes(parentLevelId), empName, swipeCard, category, type, designation, gender, "");
    }

    public DataSet SelectOverTime(string from, string to, string empId, int shift, string empName, string levels, int category, int type,
        string userGroupName, string gradeLevel, string status, string swipeCard, int parentLevelId, int designation, string gender, string sanctionType, int empAutoId)
    {
        return Dashboard.Rows("OverTime", from, to, empId, shift, levels, empName, swipeCard, category, type, designation, gender, status);
    }

    public DataSet SelectDiscrepancy(string from, string to, string empId, int shift, string empName, string levels, int category, int type,
        string userGroupName, string gradeLevel, string swipeCard, int parentLevelId, int designation, string gender, long empAutoId, int export)
    {
        return Dashboard.Rows("Discrepancy", from, to, empId, shift, levels, empName, swipeCard, category, type, designation, gender, "");
    }

    /// <summary>Punches of the range; processType 0 all, 1 processed, 2 not processed.</summary>
    public DataSet RawData(string from, string to, string empId, string empName, string userGroupName, int parentLevelId,
        int category, int type, int designation, string gender, int processType)
    {
        return Dashboard.Rows("RawData", from, to, empId, 0, DashboardNodes(parentLevelId), empName, "", category, type, designation, gender, processType.ToString());
    }
}
