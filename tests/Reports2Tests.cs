/*
 * Checks the rest of the report viewer's reports against one small shared data set. Seed runs once
 * through Lazy, writes a week of processed attendance and related rows for two employees whose
 * codes share a random prefix, then adds a month closure. It returns the prefix and the closure
 * and year-setting ids. View builds the viewer URL from default filters plus each case's query.
 * Rows keeps only the table rows holding a cell that starts with the prefix, so data from other
 * tests is ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace Tests
{
    /// <summary>Reports II: every other report of the viewer, opened at its URL with the query its callers build, on
    /// 1-7 March 2027 of two employees: P-A (late on the 2nd, one punch on the 3rd, 2 h approved OT on the 4th, a
    /// permission on the 5th, an early exit on the 6th, a manual entry, raw punches, the month's shifts), P-B
    /// (absent on the 1st, on approved CL on the 2nd, on duty on the 3rd, no shift allocated).</summary>
    public class Reports2Tests
    {
        /// <summary>
        /// Lazy runs Seed on first use and only once, so every case of the class shares one prefix
        /// and one set of rows: d[0] is the prefix, d[1] the month closure id, d[2] the year
        /// setting id.
        /// </summary>
        static readonly Lazy<string[]> Data = new Lazy<string[]>(Seed);

        static string[] Seed()
        {
            // "S" plus six upper-case hex characters; employee codes are this prefix plus A or B,
            // which the pattern prefix || '_' matches with exactly one trailing character.
            string p = "S" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();
            // Runs one batch with the prefix as @p0. The base rows give both employees a present
            // day of 540 minutes on each day except Sunday (dow 0), which becomes a weekly off
            // with no times. The updates then add the individual cases. P-A totals 540 + 510 + 0 +
            // 660 + 540 + 480 = 2730 minutes over six present days, and P-B keeps four present
            // days, 4 × 540 = 2160.
            Web.Sql(@"
insert into ta_tbl_leavetype (leavetype, leavetype_shortname) select 'Casual Leave', 'CL' where not exists (select 1 from ta_tbl_leavetype where leavetype_shortname = 'CL');
insert into ta_tbl_shift (level_id, shift_name, shift_shortname, shift_starttime, shift_endtime, shift_totalworkinghours) values (1, @p0, @p0, '09:00', '18:00', '09:00');
insert into ta_tbl_employee (employee_code_id, employee_firstname, employee_lastname, gender, levelid, categoryid, typeid, swipecardno, passport_no, passport_expirydate, dateofjoining, basicsalary)
select @p0 || s, @p0, n, g, 1, 1, 1, @p0 || s, 'PP' || s, date '2027-03-05', date '2027-03-01', 20800 from (values ('A', 'Anna', 'Female'), ('B', 'Bob', 'Male')) v(s, n, g);
insert into ta_tbl_processeddata (employee_id, date, shift_id, intime, outtime, status, firstsession, secondsession, hrswork, totalminsworked, totdefworkhrs)
select e.employee_id, d::date, (select shift_id from ta_tbl_shift where shift_shortname = @p0), case when w then null else d + time '09:00' end, case when w then null else d + time '18:00' end,
  case when w then 'WO' else 'P' end, case when w then 'WO' else 'P' end, case when w then 'WO' else 'P' end, case when w then '00:00' else '09:00' end, case when w then 0 else 540 end, case when w then 0 else 540 end
from ta_tbl_employee e, generate_series('2027-03-01'::date, '2027-03-07'::date, interval '1 day') d, lateral (select extract(dow from d) = 0 as w) x where e.employee_code_id like @p0 || '_';
update ta_tbl_processeddata p set intime = date + time '09:30', lateby = '00:30', lateinmins = 30, totalminsworked = 510, hrswork = '08:30' from ta_tbl_employee e where e.employee_id = p.employee_id and e.employee_code_id = @p0 || 'A' and date = '2027-03-02';
update ta_tbl_processeddata p set outtime = null, totalminsworked = 0, hrswork = '00:00' from ta_tbl_employee e where e.employee_id = p.employee_id and e.employee_code_id = @p0 || 'A' and date = '2027-03-03';
update ta_tbl_processeddata p set outtime = date + time '20:00', totalminsworked = 660, hrswork = '11:00', otmins = 120, actotmins = 120, hrsot = '02:00', acthrsot = '02:00', overtimestatus = 'Approved'
 from ta_tbl_employee e where e.employee_id = p.employee_id and e.employee_code_id = @p0 || 'A' and date = '2027-03-04';
update ta_tbl_processeddata p set outtime = date + time '17:00', earlyout = '01:00', earlyoutmins = 60, totalminsworked = 480, hrswork = '08:00' from ta_tbl_employee e where e.employee_id = p.employee_id and e.employee_code_id = @p0 || 'A' and date = '2027-03-06';
update ta_tbl_processeddata p set intime = null, outtime = null, totalminsworked = 0, hrswork = '00:00', status = s, firstsession = s, secondsession = s from ta_tbl_employee e, (values ('2027-03-01'::date, 'A'), ('2027-03-02', 'L')) v(d, s)
 where e.employee_id = p.employee_id and e.employee_code_id = @p0 || 'B' and date = v.d;
insert into ta_tbl_rawpunch (swipecardno, employee_id, punchdatetime) select swipecardno, employee_id, t from ta_tbl_employee, unnest(array[timestamp '2027-03-01 09:00', timestamp '2027-03-01 18:00']) t where employee_code_id = @p0 || 'A';
insert into ta_tbl_permission (employee_id, permission_date, permission_fromtime, permission_totime, permission_totalhours, permission_status) select employee_id, '2027-03-05', '2027-03-05 10:00', '2027-03-05 11:00', '01:00', 'Approved' from ta_tbl_employee where employee_code_id = @p0 || 'A';
insert into ta_tbl_onduty (employee_id, onduty_fromdate, onduty_fromtime, onduty_todate, onduty_totime, onduty_status) select employee_id, '2027-03-03', '09:00', '2027-03-03', '18:00', 'Approved' from ta_tbl_employee where employee_code_id = @p0 || 'B';
insert into ta_tbl_manualentry (employee_id, manualentry_date, intime, outtime, status) select employee_id, '2027-03-03', '2027-03-03 09:00', '2027-03-03 18:00', 'Approved' from ta_tbl_employee where employee_code_id = @p0 || 'A';
insert into ta_tbl_leaveapplication (employee_id, leavetype_id, leave_applicationdate, leave_fromdate, leave_todate, numberofdays, status)
select employee_id, (select min(leavetype_id) from ta_tbl_leavetype where leavetype_shortname = 'CL'), '2027-03-02', '2027-03-02', '2027-03-02', 1, 'Approved' from ta_tbl_employee where employee_code_id = @p0 || 'B';
insert into ta_tbl_shiftallocation (employee_id, year, month, day1shift, day2shift, day3shift, day4shift, day5shift, day6shift, day7shift)
select employee_id, 2027, 3, s, s, s, s, s, s, -1 from ta_tbl_employee, (select shift_id s from ta_tbl_shift where shift_shortname = @p0) x where employee_code_id = @p0 || 'A';
insert into ta_tbl_audittrail (tabledescription, operation, recordid, details, auditdate) values (@p0, 'Insert', @p0, @p0, '2027-03-02 10:00');
insert into ta_tbl_leavebalance (employee_id, yearsettings_id, leavetype_id, quota) select employee_id, (select min(yearsettings_id) from ta_tbl_yearsetting), (select min(leavetype_id) from ta_tbl_leavetype where leavetype_shortname = 'CL'), 12
from ta_tbl_employee where employee_code_id = @p0 || 'A';", p);
            // The closure covers the seeded week at level 1, and its id feeds the MonthClosure
            // case.
            string closure = Convert.ToString(Web.Sql("insert into ta_tbl_monthclosure (level_id, closuremonth, closureyear, fromdate, todate) values (1, 3, 2027, '2027-03-01', '2027-03-07') returning monthclosure_id"));
            // The smallest year-setting id is the one the leave balance row used, so the
            // YearClosure case finds P-A's quota of 12.
            return new[] { p, closure, Convert.ToString(Web.Sql("select min(yearsettings_id) from ta_tbl_yearsetting")) };
        }

        /// <summary>Opens the viewer for a report with the callers' query (the case's values replace the defaults); {p}, {mc}, {ys}
        /// stand for the prefix, the month closure and the year setting.</summary>
        static string View(Web web, string query)
        {
            string[] d = Data.Value;
            var values = new Dictionary<string, string>();
            // The default EmpName is the bare prefix, which the expected rows show selects both
            // employees; a case narrows it by adding a last name.
            foreach (string pair in ("dtFrom=2027-03-01&dtTo=2027-03-07&empid=&EmpName={p}&Level=&EmpCategory=0&EmpType=0&ParentLevelId=0&UserGroupName=SuperAdmin&GradeLevel=0" +
                "&SwipeCard=&Designation=0&Gender=Both&shft=0&" + query).Replace("{p}", d[0]).Replace("{mc}", d[1]).Replace("{ys}", d[2]).Split('&'))
            {
                // Splits only at the first '=', so TotalDays=>= keeps ">=" as the value.
                string[] kv = pair.Split(new[] { '=' }, 2);
                // Keys are set in order, so a key in the case's query overrides its default; a
                // dtTo in the query, for example, shortens the range. Placeholders are replaced
                // before splitting, and only values are URL-encoded.
                values[kv[0]] = kv.Length > 1 ? kv[1] : "";
            }
            return web.Get("Reports/TA_UI_Report_ReportViewer.aspx?" + string.Join("&", values.Select(v => v.Key + "=" + HttpUtility.UrlEncode(v.Value))));
        }

        /// <summary>The rows of the viewer's data tables (not the header tables) holding a cell of this test's data.</summary>
        static List<string[]> Rows(string html)
        {
            string p = Data.Value[0];
            // Finds data tables by their caption and skips those captioned Header, Table_1,
            // dt_Header or MonthName. Each <td> text is trimmed and HTML-decoded, and a row is
            // kept only if some cell starts with the prefix.
            return Regex.Matches(html, "<caption>\\s*(.*?)\\s*</caption>(.*?)</table>", RegexOptions.Singleline).Cast<Match>()
                .Where(t => !new[] { "Header", "Table_1", "dt_Header", "MonthName" }.Contains(t.Groups[1].Value))
                .SelectMany(t => Regex.Matches(t.Groups[2].Value, "<tr>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>())
                .Select(r => Regex.Matches(r.Groups[1].Value, "<td>(.*?)</td>", RegexOptions.Singleline).Cast<Match>().Select(c => HttpUtility.HtmlDecode(c.Groups[1].Value.Trim())).ToArray())
                .Where(r => r.Any(c => c.StartsWith(p))).ToList();
        }

        /// <summary>Each expected row (';' between rows, ',' between cells) is one row of the report holding those cells, and there are no others.</summary>
        [Theory]
        [InlineData("ReportName=DeviationWorkHours&EmpName={p} Bob", "{p}B,2160,3240,-1080")]
        [InlineData("ReportName=ForPayroll&ReportType=1", "{p}A,6,2730,-510;{p}B,4,2160,0")]
        [InlineData("ReportName=InPunchDeviationHrs&MaxDeviationHrs=00:10&PunchType=All", "{p}A,02/03/2027,09:30,30")]
        [InlineData("ReportName=DailyDeviation", "{p}A,02/03/2027,510;{p}A,03/03/2027,0;{p}A,06/03/2027,480")]
        [InlineData("ReportName=GeneralMonthlyAttendance", "{p}A,6,2730;{p}B,4,1,2160")]
        [InlineData("ReportName=CountfactorWorkingdays", "{p}A,6,0,1,7;{p}B,4,1,1,7")]
        [InlineData("ReportName=LessHoursWorked&LessHoursWorked_SummaryOrDetail=D", "{p}A,02/03/2027,30;{p}A,03/03/2027,540;{p}A,06/03/2027,60")]
        [InlineData("ReportName=InOutReport&dtTo=2027-03-01", "{p}A,01/03/2027,09:00,18:00,P;{p}B,01/03/2027,A")]
        [InlineData("ReportName=EmployeeHistory", "{p}A,01/03/2027;{p}B,01/03/2027")]
        [InlineData("ReportName=Absentees&Normal=True&absentType=3", "{p}B,01/03/2027,A")]
        [InlineData("ReportName=LateEntry&Normal=Normal", "{p}A,02/03/2027,09:30,30")]
        [InlineData("ReportName=EarlyExit&Normal=Normal", "{p}A,06/03/2027,17:00,60")]
        [InlineData("ReportName=OverTime&SanctionType=OverTime&Status=Approved", "{p}A,04/03/2027,02:00,120,Approved")]
        [InlineData("ReportName=OverTimewithAmount&Status=Approved&OverTimeReportType=Details", "{p}A,04/03/2027,120,200.00")]
        [InlineData("ReportName=Leave_Angler&Normal=true&LeaveType=All&Status=Approved&LeaveReportType=Details", "{p}B,Casual Leave,02/03/2027,Approved")]
        [InlineData("ReportName=Leave&Normal=true&LeaveType=All&Status=Approved&LeaveReportType=Summary", "{p}B,Casual Leave,1.0")]
        [InlineData("ReportName=TotalDays&NoOfDays=5&TotalDays=>=", "{p}A,6")]
        [InlineData("ReportName=Punctuality&Normal=True", "{p}A,6,5,1,1;{p}B,4,4,0,0")]
        [InlineData("ReportName=Punctuality&Normal=False", "{p}A,6,5,1,1;{p}B,4,4,0,0")]
        [InlineData("ReportName=Discrepancy", "{p}A,03/03/2027,09:00")]
        [InlineData("ReportName=Shift&dtFrom=2027-03-02", "{p}A,{p};{p}B,Not Allocated")]
        [InlineData("ReportName=EmployeeShiftAllocation", "{p}A,2027,March,{p},Off")]
        [InlineData("ReportName=ShiftNotAllocated", "{p}B,2027,3")]
        [InlineData("ReportName=EmployeeDetails&EmpStatus=Active", "{p}A,Female,Active;{p}B,Male,Active")]
        [InlineData("ReportName=DocumentExpiry", "{p}A,Passport,05/03/2027;{p}B,Passport,05/03/2027")]
        [InlineData("ReportName=AuditTrail&TableDescription={p}&Operation=All", "{p},Insert")]
        [InlineData("ReportName=MonthClosure&MonthClosureId={mc}", "{p}A,6,2730;{p}B,4,1,2160")]
        [InlineData("ReportName=YearClosure&YearSettingsId={ys}", "{p}A,Casual Leave,12.0")]
        [InlineData("ReportName=Permission&Status=Approved", "{p}A,05/03/2027,10:00,11:00,01:00")]
        [InlineData("ReportName=ManualTimeEntry&Status=Approved", "{p}A,03/03/2027")]
        [InlineData("ReportName=OnDutyEntry&Status=Approved", "{p}B,03/03/2027,09:00,18:00")]
        [InlineData("ReportName=LeavePolicyNotAllocated", "{p}A;{p}B")]
        [InlineData("ReportName=SummaryReport&ReportType=SummaryReport", "{p},1,1;{p}A,P;{p}B,A")]
        [InlineData("ReportName=RawData&RawDataDashboard=1&ProcessType=2", "{p}A,01/03/2027 09:00 am;{p}A,01/03/2027 06:00 pm")]
        [InlineData("ReportName=RawData_Latest", "{p}A,01/03/2027 09:00 am;{p}A,01/03/2027 06:00 pm")]
        [InlineData("ReportName=WeeklyWorkHours&ReportType=0&dtTo=2027-03-01", "{p}A,01/03/2027,540;{p}B,01/03/2027,0;{p}A,09:00,18:00;{p}B,A")]
        [InlineData("ReportName=WeeklyWorkHours_Angler&dtTo=2027-03-01", "{p}A,01/03/2027,540;{p}B,01/03/2027,0;{p}A,09:00,18:00;{p}B,A")]
        [InlineData("ReportName=LeaveAnalysis&strLeavePlanned=&strLeaveWI=&strLeaveWOI=", "{p}A,05(01:00);{p}B,02(CL),01-03-2027")]
        public void Report_shows_the_rows_of_its_input(string query, string expected)
        {
            // Each case opens the viewer in a new logged-in session. For LessHoursWorked, P-A's
            // rows are 540 − 510 = 30, 540 − 0 = 540 and 540 − 480 = 60 on the late, one-punch and
            // early-exit days. For DeviationWorkHours, P-B's 2160 worked minutes stand against 6 ×
            // 540 = 3240 of totdefworkhrs, giving −1080.
            var web = new Web();
            web.Login();
            var rows = Rows(View(web, query));
            // After the prefix is substituted, the expected text splits into rows on ';' and into
            // cells on ','.
            string[][] want = expected.Replace("{p}", Data.Value[0]).Split(';').Select(r => r.Split(',')).ToArray();
            // A case passes when the row counts are equal and each expected row has all its cells
            // among the cells of some report row. Cells are compared as whole strings, in any
            // order, and a report row may hold extra cells. On failure the message lists the rows
            // found, one per line, with '|' between cells.
            Assert.True(want.Length == rows.Count && want.All(w => rows.Any(r => w.All(r.Contains))),
                string.Join("\n", rows.Select(r => string.Join("|", r))));
        }

        [Fact]
        public void Reports_without_data_or_session_input_alert_no_record()
        {
            var web = new Web();
            web.Login();
            // Each query matches nothing: the Absentees case moves the range a month past the
            // seeded week, and the other three run on the defaults alone. The viewer must answer
            // with the alert that closes its window and render no data row.
            foreach (string query in new[] { "ReportName=Absentees&Normal=True&absentType=3&dtFrom=2027-04-01&dtTo=2027-04-07", "ReportName=NearestShift", "ReportName=AllSwipes", "ReportName=MatchedAllSwipes" })
            {
                string html = View(web, query);
                Assert.Contains("alert('There is no record.');window.close();", html);
                Assert.Empty(Rows(html));
            }
        }

        [Fact]
        public void Worked_days_exports_to_excel_and_in_punch_deviation_survives_a_postback()
        {
            var web = new Web();
            web.Login();
            // Fetches the payroll report as raw bytes with isPDFExcel=Excel and reads them as
            // UTF-8; only P-B's code is looked for in the body.
            Assert.Contains(Data.Value[0] + "B", Encoding.UTF8.GetString(web.GetBytes("Reports/TA_UI_Report_ReportViewer.aspx?ReportName=ForPayroll&dtFrom=2027-03-01&dtTo=2027-03-07&EmpName=" +
                Data.Value[0] + "&EmpCategory=0&EmpType=0&ParentLevelId=0&Designation=0&Gender=Both&isPDFExcel=Excel")));
            string url = "Reports/TA_UI_Report_ReportViewer.aspx?ReportName=InPunchDeviationHrs&dtFrom=2027-03-01&dtTo=2027-03-07&EmpName=" + Data.Value[0] +
                "&EmpCategory=0&EmpType=0&ParentLevelId=0&Designation=0&Gender=Both&MaxDeviationHrs=00:10&PunchType=All";
            // The GET renders the report first, so the empty POST is a postback of that page.
            // Afterwards Single requires exactly one data row, P-A's late in-punch.
            web.Get(url);
            Assert.Equal(Data.Value[0] + "A", Rows(web.Post(url, new Dictionary<string, string>())).Single()[0]);
        }
    }
}
