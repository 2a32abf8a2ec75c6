/*
 * Drives the four report filter pages end to end. Each test seeds a fresh month of attendance
 * under a new random prefix and logs in. It then posts the page's filters, follows the window.open
 * script to the viewer and parses the viewer's HTML tables into rows of cell text. Exports are
 * checked through the page's export button and through the viewer's isPDFExcel parameter.
 * Assertions pick rows by code, so other tests' data does not interfere.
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
    /// <summary>Reports I: the four report filter pages, the report viewer they open, and their Excel exports,
    /// on a November 2026 of processed attendance for three employees of a department of their own.</summary>
    public class ReportsTests
    {
        /// <summary>
        /// Control-name prefix of the report pages, whose controls sit in BodyContentPH rather than
        /// MainContent.
        /// </summary>
        const string Body = "ctl00$BodyContentPH$";
        /// <summary>
        /// Day-first dates spanning the whole seeded month; it is shared by all tests, which copy
        /// it through With rather than change it.
        /// </summary>
        static readonly Dictionary<string, string> November = new Dictionary<string, string> { { "txtFromDate", "01/11/2026" }, { "txtToDate", "30/11/2026" } };

        /// <summary>Employees P-A (late twice, an early exit), P-B (absent twice), P-C (two days of approved CL, an early
        /// entry, a late exit; in department "P Dept"); every other day present, Sundays weekly off.</summary>
        static string Seed()
        {
            // "R" plus six upper-case hex characters, so each call yields new employee codes, a
            // new shift and a department name unique enough to look up by name.
            string p = "R" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();
            // Puts A and B at the level named Head Office and C in the new department, whose
            // parent is level 1. The base insert marks each Sunday of the month as a weekly off
            // with no times and each other day present from 09:00 to 18:00 (540 minutes). The
            // updates then add the late, early, absent and leave cases, and the CL leave type is
            // inserted only if none exists yet.
            Web.Sql(@"
insert into ta_tbl_orglevelnode (orglevel_id, name, parentid) values (3, @p0 || ' Dept', 1);
insert into ta_tbl_shift (level_id, shift_name, shift_shortname, shift_starttime, shift_endtime) values (1, @p0, @p0, '09:00', '18:00');
insert into ta_tbl_leavetype (leavetype, leavetype_shortname) select 'Casual Leave', 'CL' where not exists (select 1 from ta_tbl_leavetype where leavetype_shortname = 'CL');
insert into ta_tbl_employee (employee_code_id, employee_firstname, employee_lastname, gender, levelid, categoryid, typeid)
select @p0 || s, @p0, n, g, (select levelid from ta_tbl_orglevelnode where name = case s when 'C' then @p0 || ' Dept' else 'Head Office' end), 1, 1
from (values ('A', 'Anna', 'Female'), ('B', 'Bob', 'Male'), ('C', 'Cara', 'Female')) v(s, n, g);
insert into ta_tbl_processeddata (employee_id, date, shift_id, intime, outtime, status, firstsession, secondsession, hrswork, totalminsworked)
select e.employee_id, d::date, (select shift_id from ta_tbl_shift where shift_shortname = @p0), case when w then null else d + time '09:00' end,
  case when w then null else d + time '18:00' end, case when w then 'WO' else 'P' end, case when w then 'WO' else 'P' end, case when w then 'WO' else 'P' end,
  case when w then '00:00' else '09:00' end, case when w then 0 else 540 end
from ta_tbl_employee e, generate_series('2026-11-01'::date, '2026-11-30'::date, interval '1 day') d, lateral (select extract(dow from d) = 0 as w) x
where e.employee_code_id like @p0 || '_';
update ta_tbl_processeddata p set intime = date + time '09:30', lateby = '00:30', lateinmins = 30 from ta_tbl_employee e
 where e.employee_id = p.employee_id and e.employee_code_id = @p0 || 'A' and date in ('2026-11-03', '2026-11-05');
update ta_tbl_processeddata p set outtime = date + time '17:00', earlyout = '01:00', earlyoutmins = 60 from ta_tbl_employee e
 where e.employee_id = p.employee_id and e.employee_code_id = @p0 || 'A' and date = '2026-11-10';
update ta_tbl_processeddata p set intime = null, outtime = null, status = 'A', firstsession = 'A', secondsession = 'A' from ta_tbl_employee e
 where e.employee_id = p.employee_id and e.employee_code_id = @p0 || 'B' and date in ('2026-11-04', '2026-11-11');
update ta_tbl_processeddata p set intime = null, outtime = null, status = 'L', firstsession = 'L', secondsession = 'L' from ta_tbl_employee e
 where e.employee_id = p.employee_id and e.employee_code_id = @p0 || 'C' and date in ('2026-11-16', '2026-11-17');
update ta_tbl_processeddata p set intime = date + time '08:30', earlyby = '00:30', earlyinmins = 30 from ta_tbl_employee e
 where e.employee_id = p.employee_id and e.employee_code_id = @p0 || 'C' and date = '2026-11-18';
update ta_tbl_processeddata p set outtime = date + time '19:00', hrsextra = '01:00', extramins = 60 from ta_tbl_employee e
 where e.employee_id = p.employee_id and e.employee_code_id = @p0 || 'C' and date = '2026-11-19';
insert into ta_tbl_leaveapplication (employee_id, leavetype_id, leave_fromdate, leave_todate, numberofdays, status)
select employee_id, (select min(leavetype_id) from ta_tbl_leavetype where leavetype_shortname = 'CL'), '2026-11-16', '2026-11-17', 2, 'Approved'
from ta_tbl_employee where employee_code_id = @p0 || 'C';", p);
            return p;
        }

        /// <summary>Logs in (after the data exists, so the new department is among the user's org levels) and opens a report page.</summary>
        static Web Open(string page)
        {
            var web = new Web();
            web.Login();
            web.Get("Reports/" + page);
            return web;
        }

        /// <summary>
        /// Returns a copy of fields with name/value pairs laid over it, later pairs winning. An odd
        /// number of extra strings leaves the last name without a value and indexes past the array.
        /// </summary>
        static Dictionary<string, string> With(Dictionary<string, string> fields, params string[] more)
        {
            var all = new Dictionary<string, string>(fields);
            for (int i = 0; i < more.Length; i += 2) all[more[i]] = more[i + 1];
            return all;
        }

        /// <summary>Clicks a page button and follows the window.open to the viewer: the viewer's page.</summary>
        static string View(Web web, string page, Dictionary<string, string> fields)
        {
            // Posting with btn_View as the event target returns a page whose script opens the
            // viewer. If no window.open is found, the assert's message shows the first 2000
            // characters of the reply.
            web.Post("Reports/" + page, fields, Body + "btn_View");
            Match open = Regex.Match(web.Html, "window.open\\('([^']*)'");
            Assert.True(open.Success, web.Html.Substring(0, Math.Min(web.Html.Length, 2000)));
            // Regex.Unescape turns the script's backslash escapes back into characters, and spaces
            // become %20 because the URL is sent as written, relative to the Reports folder.
            string url = Regex.Unescape(open.Groups[1].Value).Replace(" ", "%20");
            return web.Get("Reports/" + url);
        }

        /// <summary>The cells of the rows of the viewer's data tables (not the header tables).</summary>
        static List<string[]> Rows(string html)
        {
            // Skips the header tables by caption and the first <tr> of each remaining table,
            // trimming and HTML-decoding each kept cell. Rows are not filtered by prefix here, so
            // callers pick them by code.
            var rows = new List<string[]>();
            foreach (Match table in Regex.Matches(html, "<caption>\\s*(.*?)\\s*</caption>(.*?)</table>", RegexOptions.Singleline))
            {
                if (new[] { "Header", "Table_1", "Table1", "dt_Header", "HeaderLabels" }.Contains(table.Groups[1].Value)) continue;
                foreach (Match row in Regex.Matches(table.Groups[2].Value, "<tr>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>().Skip(1))
                {
                    rows.Add(Regex.Matches(row.Groups[1].Value, "<td>(.*?)</td>", RegexOptions.Singleline).Cast<Match>().Select(c => HttpUtility.HtmlDecode(c.Groups[1].Value.Trim())).ToArray());
                }
            }
            return rows;
        }

        /// <summary>
        /// Returns the distinct first-column codes that start with the prefix, sorted and
        /// comma-joined: a report listing P-A twice and P-C once gives "{p}A,{p}C".
        /// </summary>
        static string Ids(List<string[]> rows, string prefix)
        {
            return string.Join(",", rows.Select(r => r[0]).Where(c => c.StartsWith(prefix)).Distinct().OrderBy(c => c));
        }

        static string Export(Web web, string page, Dictionary<string, string> fields)
        {
            // The export reply must name an .xls file in its Content-Disposition. Its bytes are
            // read as Latin-1, where each byte maps to one character, so decoding cannot fail on
            // bytes that are not valid UTF-8.
            web.Post("Reports/" + page, fields, Body + "btn_Export");
            Assert.Contains(".xls", Convert.ToString(web.Last.Content.Headers.ContentDisposition));
            return Encoding.GetEncoding("ISO-8859-1").GetString(web.Last.Content.ReadAsByteArrayAsync().Result);
        }

        [Fact]
        public void Detailed_attendance_shows_each_employees_totals_and_leave_for_a_name_and_an_org_level()
        {
            string p = Seed();
            var web = Open("TA_UI_Report_DetailAttendance.aspx");
            var rows = Rows(View(web, "TA_UI_Report_DetailAttendance.aspx", With(November, "txtEmployeeName", p, "Display", "rbtNormalReport")));
            string[] anna = rows.Single(r => r[0] == p + "A");
            // P-A's cells from index 3 include 2 and 60, matching the two 30-minute late days, and
            // 1 and 60, matching the one 60-minute early exit.
            Assert.Equal(new[] { "30", "0", "2", "60", "1", "60" }, anna.Skip(3).Take(6).ToArray());
            // Cell 4 holds absences: 2 for P-B, against 0 for P-A.
            Assert.Equal("2", rows.Single(r => r[0] == p + "B")[4]);
            // The CL column is found by its label in the viewer's HeaderLabels table rather than
            // at a fixed index, and P-C's cell there must be 2 for the two leave days.
            string[] labels = Regex.Matches(Regex.Match(web.Html, "HeaderLabels\\s*</caption>(.*?)</table>", RegexOptions.Singleline).Groups[1].Value, "<td>(.*?)</td>")
                .Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
            Assert.Equal("2", rows.Single(r => r[0] == p + "C")[Array.IndexOf(labels, "CL")]);

            web = Open("TA_UI_Report_DetailAttendance.aspx");
            // Chooses the new department, found by its unique name, in the level list with the
            // list itself as event target, so the page reloads for that level before the view.
            web.Post("Reports/TA_UI_Report_DetailAttendance.aspx", new Dictionary<string, string> { { "ddlOrgLevel", Convert.ToString(Web.Sql("select levelid from ta_tbl_orglevelnode where name = @p0", p + " Dept")) } }, "ddlOrgLevel");
            // With only the month posted, the level alone narrows the report to P-C, the one
            // employee in that department.
            Assert.Equal(p + "C", Ids(Rows(View(web, "TA_UI_Report_DetailAttendance.aspx", November)), p));
        }

        [Fact]
        public void Detailed_attendance_exports_its_rows_to_excel()
        {
            string p = Seed();
            // Filtered by P-B's id, the export must contain P-B and not P-A.
            string xls = Export(Open("TA_UI_Report_DetailAttendance.aspx"), "TA_UI_Report_DetailAttendance.aspx", With(November, "txtEmpId", p + "B"));
            Assert.Contains(p + "B", xls);
            Assert.DoesNotContain(p + "A", xls);
        }

        [Fact]
        public void Exception_reports_list_all_exceptions_early_entries_and_late_exits()
        {
            string p = Seed();
            const string page = "TA_UI_Report_LateInstance.aspx";
            var web = Open(page);
            // rbtAll lists every exception under the prefix, with cell 3 the date and cell 10 the
            // kind. The exact sorted list is P-A's two late entries and early exit plus P-B's two
            // absences, so P-C's leave days, early entry and late exit are not among them.
            var all = Rows(View(web, page, With(November, "txtEmployeeName", p, "Kind", "rbtAll", "Display", "rbtNormalReport")));
            Assert.Equal(new[] { "03/11/2026 Late Entry", "04/11/2026 Absent", "05/11/2026 Late Entry", "10/11/2026 Early Exit", "11/11/2026 Absent" },
                all.Select(r => r[3] + " " + r[10]).OrderBy(s => s).ToArray());
            // Each kind is viewed from a freshly opened page in a new session.
            web = Open(page);
            var early = Rows(View(web, page, With(November, "txtEmployeeName", p, "Kind", "rbtEarlyEntry", "Display", "rbtNormalReport")));
            // Only P-C has an early entry, with cell 5 the date and cell 8 the 08:30 in-time.
            Assert.Equal(p + "C 18/11/2026 08:30", string.Join(";", early.Select(r => r[0] + " " + r[5] + " " + r[8])));
            web = Open(page);
            // This view filters by employee id instead of name, and cell 10 holds the 60 extra
            // minutes of the late exit.
            var late = Rows(View(web, page, With(November, "txtEmployeeId", p + "C", "Kind", "rbtLateExit", "Display", "rbtNormalReport")));
            Assert.Equal(p + "C 19/11/2026 60", string.Join(";", late.Select(r => r[0] + " " + r[5] + " " + r[10])));
        }

        [Fact]
        public void Exception_reports_export_the_late_entries_to_excel()
        {
            string p = Seed();
            // rbtlatein exports late entries only, so P-A is in the file and P-B, who has absences
            // but no late entry, is not.
            string xls = Export(Open("TA_UI_Report_LateInstance.aspx"), "TA_UI_Report_LateInstance.aspx", With(November, "txtEmployeeName", p, "Kind", "rbtlatein"));
            Assert.Contains(p + "A", xls);
            Assert.DoesNotContain(p + "B", xls);
        }

        [Fact]
        public void Monthly_attendance_vertical_keeps_the_name_filter_and_horizontal_shows_a_column_per_day()
        {
            string p = Seed();
            const string page = "TA_UI_Report_MonthlyAttendance.aspx";
            var web = Open(page);
            // The prefix plus P-B's last name with report type 0 gives one row per day, 30 for the
            // month, all for P-B.
            var vertical = Rows(View(web, page, With(November, "txtEmployeeName", p + " Bob", "rbReportType", "0")));
            Assert.Equal(30, vertical.Count);
            Assert.Equal(p + "B", Ids(vertical, p));
            web = Open(page);
            // Report type 1 gives one row per employee with a column per day, day d at index d +
            // 2, so index 3 + 3 is day 4, one of P-B's absences.
            var horizontal = Rows(View(web, page, With(November, "txtEmployeeName", p, "rbReportType", "1")));
            string[] bob = horizontal.Single(r => r[0] == p + "B");
            Assert.Equal("A", bob[3 + 3]);
            // The cells from index 34 on are totals. P-B's 30-day month has five Sundays and two
            // absences, giving 30 − 5 − 2 = 23 present, 2 absent and 5 weekly offs.
            Assert.Equal(new[] { "23", "2", "0", "5", "0" }, bob.Skip(34).ToArray());
        }

        [Fact]
        public void Monthly_attendance_exports_to_excel_and_the_viewer_exports_pdf_and_excel()
        {
            string p = Seed();
            const string page = "TA_UI_Report_MonthlyAttendance.aspx";
            var web = Open(page);
            Assert.Contains(p + "C", Export(web, page, With(November, "txtEmployeeId", p + "C", "rbReportType", "0")));
            // The viewer URL takes ISO dates and ends with an empty isPDFExcel value, completed
            // below with PDF or Excel.
            string viewer = "Reports/TA_UI_Report_ReportViewer.aspx?ReportName=MonthlyAttendance&dtFrom=2026-11-01&dtTo=2026-11-30&empid=" + p + "A&shft=0&EmpCategory=0&EmpType=0&ParentLevelId=0&MinWorkHours=&Designation=0&Gender=Both&isPDFExcel=";
            string pdf = Encoding.ASCII.GetString(web.GetBytes(viewer + "PDF"));
            // Reads the PDF bytes as ASCII and searches for text strings starting with P-A's code;
            // 30 distinct day-first dates means a line for each day of the month.
            Assert.Equal(30, Regex.Matches(pdf, "\\(" + p + "A .*? (\\d\\d/11/2026) ").Cast<Match>().Select(m => m.Groups[1].Value).Distinct().Count());
            // Only the two late days show a 09:30 in-time after the shift name, which is the
            // prefix itself.
            Assert.Equal(new[] { "03/11/2026", "05/11/2026" }, Regex.Matches(pdf, "\\(" + p + "A .*? (\\d\\d/11/2026) +" + p + " +09:30 ").Cast<Match>().Select(m => m.Groups[1].Value).Distinct());
            // The spreadsheet reply is parsed with Rows like the viewer page; cell 7 is the
            // in-time and cell 5 the date.
            var rows = Rows(Encoding.UTF8.GetString(web.GetBytes(viewer + "Excel")));
            Assert.Equal(p + "A", Ids(rows, p));
            Assert.Equal(new[] { "03/11/2026", "05/11/2026" }, rows.Where(r => r[7] == "09:30").Select(r => r[5]).Distinct());
            // web.Last is the reply GetBytes fetched last, and its media type must be the
            // spreadsheet type.
            Assert.Equal("application/vnd.ms-excel", web.Last.Content.Headers.ContentType.MediaType);
        }

        [Fact]
        public void Muster_roll_summary_and_details_show_each_day_and_export_to_excel()
        {
            string p = Seed();
            const string page = "TA_UI_Report_EmployeeInOut.aspx";
            // The muster-roll filters are the month and year lists plus the name prefix, with
            // November's date fields sent as well.
            var fields = With(November, "ddlMonth", "11", "ddlYear", "2026", "txtEmployeeName", p);
            var web = Open(page);
            var summary = Rows(View(web, page, With(fields, "rbReportType", "0")));
            // In the summary, cell 1 holds the code. P-C's cell 2 must be 2, and P-B's day-4
            // column, at index 3 + 3, must be A.
            Assert.Equal("2", summary.Single(r => r[1] == p + "C")[2]);
            Assert.Equal("A", summary.Single(r => r[1] == p + "B")[3 + 3]);
            web = Open(page);
            // Posts back with the report-type radio as event target, so the page switches to
            // details before the view.
            web.Post("Reports/" + page, With(fields, "rbReportType", "1"), Body + "rbReportType$1");
            var details = Rows(View(web, page, With(fields, "rbReportType", "1", "ddlReportBy", "0")));
            // Days 16 and 17 sit at indices 18 and 19 (day d at d + 2) and are P-C's leave days.
            // Cell 34 is 23 present days: 30 days less five Sundays and two leave days.
            Assert.Equal(new[] { "L", "L" }, details.Single(r => r[1] == p + "C").Skip(18).Take(2).ToArray());
            Assert.Equal("23", details.Single(r => r[1] == p + "C")[34]);
            // The export from a newly opened page, with the summary filters, must contain P-A.
            Assert.Contains(p + "A", Export(Open(page), page, fields));
        }

        [Fact]
        public void Viewer_and_pages_alert_no_record_for_a_period_without_attendance()
        {
            string p = Seed();
            var web = Open("TA_UI_Report_DetailAttendance.aspx");
            // No attendance is seeded in October, so the viewer shows the no-record alert and no
            // data rows.
            string html = View(web, "TA_UI_Report_DetailAttendance.aspx", With(November, "txtFromDate", "01/10/2026", "txtToDate", "31/10/2026", "txtEmployeeName", p));
            Assert.Contains("alert('There is no record.');window.close();", html);
            Assert.Empty(Rows(html));
            web = Open("TA_UI_Report_MonthlyAttendance.aspx");
            // The monthly page makes the same check itself: its view button answers with the alert
            // instead of opening the viewer.
            web.Post("Reports/TA_UI_Report_MonthlyAttendance.aspx", With(November, "txtFromDate", "01/10/2026", "txtToDate", "31/10/2026", "txtEmployeeName", p, "rbReportType", "0"), Body + "btn_View");
            Assert.Contains("alert('There is no record.')", web.Html);
        }

        [Fact]
        public void Email_mode_saves_the_filters_and_restores_them_on_the_next_visit()
        {
            string p = Seed();
            // Source=Email puts the page in the mode where btnSave stores the filters.
            var web = Open("TA_UI_Report_MonthlyAttendance.aspx?Source=Email");
            web.Post("Reports/TA_UI_Report_MonthlyAttendance.aspx?Source=Email", new Dictionary<string, string> { { "txtEmployeeId", p + "A" }, { "rbReportType", "0" } }, Body + "btnSave");
            // The reply echoes the saved parameter string, with Duration_From and Duration_To
            // standing for the dates, followed by the posted employee id.
            Assert.Contains("@fromDat= Duration_From ,@ToDat= Duration_To ,@EmployeeId=" + p + "A,", web.Html);
            web.Get("Reports/TA_UI_Report_MonthlyAttendance.aspx?Source=Email");
            // A plain revisit of the email page must refill the employee id box from the saved
            // filters.
            Assert.Matches("value=\"" + p + "A\"[^>]*txtEmployeeId", web.Html);
        }
    }
}
