/*
 * Reads one emailschedule row, renaming its columns to the mixed-case names its callers read; an
 * unknown id gives a table with no rows.
 */
using System.Data;
using DataAccessLayer;

/// <summary>Scheduled report mails.</summary>
public partial class EmailConfiguration
{
    /// <summary>The schedule: Filters, CompanyId, displayName, ReportType.</summary>
    public DataSet SelectEmailScheduleBasedOnId(int scheduleId)
    {
        return DbHelper.GetDataSet("select schedule_id as \"ScheduleId\", filters as \"Filters\", companyid as \"CompanyId\", displayname as \"displayName\", " +
            "reporttype as \"ReportType\" from ta_tbl_emailschedule where schedule_id = @p0", scheduleId);
    }
}
