/*
 * Fills the dashboard for the date in txtFrom and the shift in ddlShift. One query returns a
 * single row of counts. Each tile then adds its own column to that row, holding the row count of
 * the report it opens. The labels, the two topic grids, the approval grid and the pie charts all
 * read from that enlarged row. The tiles must therefore run before anything reads their columns.
 */
using System;
using System.Data;
using DevExpress.XtraCharts;

/// <summary>The dashboard's loader: counts of the chosen day and shift for the tiles, the three grids, the approval links and the charts.</summary>
public partial class DashBoard
{
    void LoadDashBoardDetails()
    {
        string date = objCommon.DateConvertion(Convert.ToString(Session["MDateFormat"]), txtFrom.Text);
        int shift = Convert.ToInt32(ddlShift.SelectedValue);
        int level = Convert.ToInt32(Session["parentLevelId"]);
        string nodes = rptcommon.getNodes(level, Convert.ToString(Session["LevelRights"]));
        // An individual user's reports are limited to their own employee code. For any other group
        // the empty string is passed as empid.
        string empid = objCheckUser.CheckIndividualUser(Convert.ToString(Session["UserGroupName"])) >= 1 ? Convert.ToString(Session["EmployeeCodeId"]) : "";
        // This assumes the query returns at least one row. Its table also receives the tile
        // columns added below.
        DataRow count = objDash.SelectDashboardDetails(date, shift, nodes, empid).Tables[0].Rows[0];
        // Each tile counts the rows of the report it opens and exports, called as ExportXLPDF calls it.
        string group = Convert.ToString(Session["UserGroupName"]), grade = Convert.ToString(Session["GradeLevel"]);
        // Tile adds each name as a new column. A name the query already returns would make
        // DataColumnCollection.Add throw DuplicateNameException. The labels and Topics below read
        // these same columns.
        Tile(count, "Present", rptEmp.SelectMonthlyAttendanceReportDashboard("", date, date, "", nodes, empid, 0, 0, group, grade, "", level, 0, "Both", shift, 0, 0));
        Tile(count, "Absent", rptEmp.SelectAbsent(date, date, empid, shift, "", nodes, 0, 0, group, grade, "", level, 0, "Both", 3, 0, 1));
        Tile(count, "Leave", rptEmp.SelectLeave(date, date, empid, shift, "", nodes, "All", "Approved", 0, 0, group, grade, "", level, 0, "Both"));
        Tile(count, "OnDuty", rptEmp.SelectOnDutyEntryReport("", "", date, date, nodes, 0, 0, group, grade, "Approved", "", level, 0, "Both"));
        Tile(count, "Punctuality", rptEmp.SelectPunctuality(date, date, empid, shift, "", nodes, 0, 0, group, grade, "", level, 0, "Both", 0, 1));
        Tile(count, "AttendanceSummary", rptEmp.SelectMonthlyAttendanceReport("", date, date, "", nodes, empid, 0, 0, group, grade, "", level, 0, "Both", shift, 0, 0, 0));
        Tile(count, "LateEntry", rptEmp.SelectLateInstanceReport(empid, nodes, date, date, "", shift, 0, 0, group, grade, empid, level, 0, "Both", 0, 1));
        Tile(count, "EarlyExit", rptEmp.SelectEarlyOutReportNew(date, date, empid, shift, "", nodes, 0, 0, group, grade, empid, level, 0, "Both", 1));
        Tile(count, "LessHoursWorked", rptEmp.SelectLessHoursWorkedReport(empid, date, date, "", shift, 0, 0, group, grade, "", level, 0, "Both", "D", 0));
        Tile(count, "OverTime", rptEmp.SelectOverTime(date, date, empid, shift, "", nodes, 0, 0, group, grade, "Approved", "", level, 0, "Both", "OverTime", 0));
        Tile(count, "Discrepancy", rptEmp.SelectDiscrepancy(date, date, empid, shift, "", nodes, 0, 0, group, grade, "", level, 0, "Both", 0, 1));
        Tile(count, "NonProcessed", rptEmp.RawData(date, date, empid, "", group, level, 0, 0, 0, "Both", 2));

        // TotalEmployee comes from the query, while TotalEmployeePer holds the Present tile's
        // count.
        Session["TotalEmployee"] = Convert.ToString(count["TotalEmployee"]);
        Session["TotalEmployeePer"] = Convert.ToString(count["Present"]);

        lblCountPresent.Text = Convert.ToString(count["Present"]);
        lblCountAbsent.Text = Convert.ToString(count["Absent"]);
        lblCountLeaveTaken.Text = Convert.ToString(count["Leave"]);
        lblCountOnduty.Text = Convert.ToString(count["OnDuty"]);
        lblCountPunctuality.Text = Convert.ToString(count["Punctuality"]);
        lblAttendanceSummary.Text = Convert.ToString(count["AttendanceSummary"]);
        lblCountLateEntry.Text = Convert.ToString(count["LateEntry"]);
        lblCountEarlyExit.Text = Convert.ToString(count["EarlyExit"]);
        lblCountLessHoursWorked.Text = Convert.ToString(count["LessHoursWorked"]);
        lblCountOverTime.Text = Convert.ToString(count["OverTime"]);
        lblCountDiscrepancy.Text = Convert.ToString(count["Discrepancy"]);
        lblCountNoProcessRecord.Text = Convert.ToString(count["NonProcessed"]);

        btnLeavePending.Text = Convert.ToString(count["LeavePending"]);
        btnLeaveForwarded.Text = Convert.ToString(count["LeaveForwarded"]);
        btnLeaveApproved.Text = Convert.ToString(count["LeaveApproved"]);
        btnOndutyPending.Text = Convert.ToString(count["OndutyPending"]);
        btnOndutyForwarded.Text = Convert.ToString(count["OndutyForwarded"]);
        btnOndutyApproved.Text = Convert.ToString(count["OndutyApproved"]);
        btnPermissionPending.Text = Convert.ToString(count["PermissionPending"]);
        btnPermissionForwarded.Text = Convert.ToString(count["PermissionForwarded"]);
        btnPermissionApproved.Text = Convert.ToString(count["PermissionApproved"]);
        GetSanctionPageRight("1", "1", "1");

        // Each item has the form "topic|report name|count column". For example,
        // "Present|MonthlyAttendance|Present" gives a row with Topic "Present", ReportName
        // "MonthlyAttendance" and the value of count["Present"].
        DataTable attendance = Topics(count, "Present|MonthlyAttendance|Present", "Absent|Absentees|Absent", "Approved Leave|Leave|Leave",
            "Approved OnDuty|OnDuty|OnDuty", "Punctuality|Punctuality|Punctuality", "Attendance Summary|AttendanceSummary|AttendanceSummary");
        DataTable exception = Topics(count, "Late Entry|LateEntry|LateEntry", "Early Exit|EarlyExit|EarlyExit", "Less Hours Worked|LessHoursWorked|LessHoursWorked",
            "Approved Over Time|OverTime|OverTime", "Discrepancy|Discrepancy|Discrepancy", "Non Processed Record|Non Process|NonProcessed");
        // The three approval rows read columns named heading + status. For example, "Leave" +
        // "Pending" reads count["LeavePending"]. The row order Leave, Onduty, Permission is relied
        // on by the chart loop below.
        DataTable approval = new DataTable();
        approval.Columns.Add("Heading");
        foreach (string status in new[] { "Pending", "Forwarded", "Approved" }) approval.Columns.Add(status, typeof(long));
        foreach (string heading in new[] { "Leave", "Onduty", "Permission" })
        {
            approval.Rows.Add(heading, count[heading + "Pending"], count[heading + "Forwarded"], count[heading + "Approved"]);
        }
        dgrdException.DataSource = attendance;
        dgrdException.DataBind();
        gvBoardDetails.DataSource = approval;
        gvBoardDetails.DataBind();
        dgdLeaveDetails.DataSource = exception;
        dgdLeaveDetails.DataBind();

        Chart(devPieChartAssign, attendance, "Topic", "Count");
        Chart(devxchartException, exception, "Topic", "Count");
        // The chart at index i shows approval.Rows[i], so this array must keep the same order as
        // the approval rows.
        DevExpress.XtraCharts.Web.WebChartControl[] approvalCharts = { devWebChartLeave, devWebChartOnduty, devWebChartPermission };
        for (int i = 0; i < approvalCharts.Length; i++)
        {
            // Pie3D reuses the chart's first series when one exists. Clearing its points keeps an
            // earlier load's points from piling up.
            Series series = Pie3D(approvalCharts[i]);
            series.Points.Clear();
            foreach (string status in new[] { "Pending", "Forwarded", "Approved" })
            {
                series.Points.Add(new SeriesPoint(status, Convert.ToDouble(approval.Rows[i][status])));
            }
        }

        // The news banner is skipped once Session["newsClose"] has been set to "close".
        if (Convert.ToString(Session["newsClose"]) != "close")
        {
            LoadNews();
        }
    }

    /// <summary>Adds the count column of a tile: the row count of its report's table.</summary>
    static void Tile(DataRow count, string column, DataSet report)
    {
        // Stores the report's row count as a long in the new column. An empty report gives 0.
        count.Table.Columns.Add(column, typeof(long));
        count[column] = report.Tables[0].Rows.Count;
    }

    /// <summary>Rows of Topic, ReportName, Count from "topic|report name|count column" items.</summary>
    static DataTable Topics(DataRow count, params string[] items)
    {
        DataTable table = new DataTable();
        table.Columns.Add("Topic");
        table.Columns.Add("ReportName");
        table.Columns.Add("Count", typeof(long));
        foreach (string item in items)
        {
            string[] part = item.Split('|');
            // part[2] must name a column of the count row, or the indexer throws.
            table.Rows.Add(part[0], part[1], count[part[2]]);
        }
        return table;
    }

    static Series Pie3D(DevExpress.XtraCharts.Web.WebChartControl chart)
    {
        // A chart gets a Pie3D series only when it has none, so repeated loads keep using series
        // 0.
        if (chart.Series.Count == 0) chart.Series.Add(new Series("", ViewType.Pie3D));
        return chart.Series[0];
    }

    /// <summary>
    /// Binds the chart's first series: argument is the label column and value is the numeric
    /// column, here Topic and Count.
    /// </summary>
    static void Chart(DevExpress.XtraCharts.Web.WebChartControl chart, DataTable rows, string argument, string value)
    {
        Pie3D(chart).ArgumentDataMember = argument;
        chart.Series[0].ValueDataMember = value;
        chart.DataSource = rows;
        chart.DataBind();
    }
}
