/*
 * End-to-end tests drive the web application over HTTP through the Web helper, seeding and
 * checking the database directly with Web.Sql. Most tests build a fresh Scope with NewScope, seed
 * processed attendance and leave rows for its four employees with Attendance and Leave, then load
 * the dashboard for that node through Dashboard and read tile labels with Count or Counts. Click
 * and Opened post again on the same session, so a test's later steps read the HTML left by the
 * earlier ones. Users made by NewUser get unique codes, so each test sees only the rows it
 * created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>Dashboard, notifications and logged-in users. Each test works in an org node of its own, chosen in the
    /// dashboard's org filter, so that the counts hold only its own employees.</summary>
    public class DashboardTests
    {
        /// <summary>
        /// Written day/month/year to match the 'DD/MM/YYYY' format that Attendance and Leave pass
        /// to to_date; the report URLs show D1 as 2031-03-10.
        /// </summary>
        const string D1 = "10/03/2031", D2 = "11/03/2031";

        /// <summary>
        /// P is the unique prefix for names and codes, Node and the shift ids come back from the
        /// inserts, and Emp holds four employee ids: indexes 0 and 1 get the day shift, 2 and 3 the
        /// night shift.
        /// </summary>
        class Scope { public string P; public int Node, Day, Night; public int[] Emp = new int[4]; }

        /// <summary>
        /// Turns the scalar that Web.Sql returns, here an id from a returning clause or a select,
        /// into an int.
        /// </summary>
        static int Id(string sql, params object[] values) { return Convert.ToInt32(Web.Sql(sql, values)); }

        /// <summary>
        /// Eight hex digits of a new Guid after a D, e.g. D3f2a9c1b, keep node, shift, employee and
        /// group names from clashing between tests and runs.
        /// </summary>
        static string Unique() { return "D" + Guid.NewGuid().ToString("N").Substring(0, 8); }

        // A department under the company with a day and a night shift; employees P0, P1 (day) and P2, P3 (night).
        static Scope NewScope()
        {
            var s = new Scope { P = Unique() };
            s.Node = Id("insert into ta_tbl_orglevelnode (orglevel_id, name, parentid) values (3, @p0, 1) returning levelid", s.P);
            s.Day = Id("insert into ta_tbl_shift (level_id, shift_name, shift_shortname) values (1, @p0, 'D') returning shift_id", s.P + " Day");
            s.Night = Id("insert into ta_tbl_shift (level_id, shift_name, shift_shortname) values (1, @p0, 'N') returning shift_id", s.P + " Night");
            for (int i = 0; i < 4; i++)
            {
                // The card number is bound to the same @p0 as the code, so raw punches keyed by
                // card can name an employee by code; i < 2 picks the day shift for employees 0 and
                // 1.
                s.Emp[i] = Id("insert into ta_tbl_employee (employee_code_id, employee_firstname, levelid, shift_id, swipecardno) values (@p0, @p1, @p2, @p3, @p0) returning employee_id",
                    s.P + i, s.P + "Emp" + i, s.Node, i < 2 ? s.Day : s.Night);
            }
            return s;
        }

        /// <summary>
        /// Seeds one processed-attendance row: in-time 09:00 exists only for status P, and out-time
        /// 18:00 only when outPunch is also true, so outPunch: false leaves a present row without
        /// an out punch. Overtime status is Approved when ot is above zero, else Pending, and
        /// totsupworkhrs is always 480, so worked: 400 is 80 minutes below it.
        /// </summary>
        static void Attendance(int emp, string date, int shift, string status, int late = 0, int early = 0, int worked = 480, int ot = 0, bool outPunch = true)
        {
            Web.Sql("insert into ta_tbl_processeddata (employee_id, date, shift_id, intime, outtime, status, lateinmins, earlyoutmins, totalminsworked, totsupworkhrs, otmins, overtimestatus) " +
                "values (@p0, to_date(@p1, 'DD/MM/YYYY'), @p2, case when @p3 = 'P' then to_date(@p1, 'DD/MM/YYYY') + time '09:00' end, case when @p7 then to_date(@p1, 'DD/MM/YYYY') + time '18:00' end, " +
                "@p3, @p4, @p5, @p6, 480, @p8, case when @p8 > 0 then 'Approved' else 'Pending' end)", emp, date, shift, status, late, early, worked, outPunch && status == "P", ot);
        }

        /// <summary>
        /// A one-day application whose from and to dates are both the given date, with the status
        /// stored as passed, e.g. Pending or Approved.
        /// </summary>
        static void Leave(int emp, string date, string status)
        {
            Web.Sql("insert into ta_tbl_leaveapplication (employee_id, leave_fromdate, leave_todate, numberofdays, status) values (@p0, to_date(@p1, 'DD/MM/YYYY'), to_date(@p1, 'DD/MM/YYYY'), 1, @p2)", emp, date, status);
        }

        // The dashboard of the scope's node for a day and a shift (0 = all), as the administrator: the node chosen (its postback),
        // the header's notifications asked for, as the page asks on each load, then Search.
        static Web Dashboard(Scope s, string date, int shift)
        {
            var web = new Web();
            web.Login();
            // Posting with ddlOrgLevel as the event target plays the dropdown's own postback
            // before Search posts the node again along with date and shift.
            web.Post("DashBoard.aspx", Web.Fields("ddlOrgLevel", s.Node.ToString()), "ddlOrgLevel");
            web.Client.GetStringAsync("MasterFile/GetNotification.aspx?pathname=DashBoard.aspx").Wait();
            // Shift 0 means all shifts; the returned Web holds the searched page in Html, which
            // Count reads.
            web.Post("DashBoard.aspx", new Dictionary<string, string> { { "ddlOrgLevel", s.Node.ToString() }, { "txtFrom", date }, { "ddlShift", shift.ToString() } }, "ctl00$MainContent$btnGo");
            return web;
        }

        static string Count(Web web, string id)
        {
            // Finds the element whose id ends in an underscore plus the given id, since server
            // controls render with a container prefix, and takes its text up to the next tag. If
            // no element matches, the group value is empty, so a missing tile shows up as an empty
            // field in Counts instead of throwing.
            return Regex.Match(web.Html, "id=\"[^\"]*_" + id + "\"[^>]*>([^<]*)<").Groups[1].Value;
        }

        static string Counts(Web web, params string[] ids)
        {
            var values = new List<string>();
            foreach (string id in ids) values.Add(Count(web, id));
            // Three labels reading 2, 1 and 1 give "2,1,1", so one assert compares a whole row of
            // tiles.
            return string.Join(",", values);
        }

        static Web Click(Web web, string control, string page = "DashBoard.aspx")
        {
            // Posts no fields of its own, with the control's full name as event target, as a
            // LinkButton click would; the same Web is returned so calls chain.
            web.Post(page, new Dictionary<string, string>(), "ctl00$MainContent$" + control);
            return web;
        }

        // What a tile's link or export button opens: the viewer (or its PDF) it window.opens, else the Excel file of the export frame.
        static string Opened(Web web, string control)
        {
            // Link buttons post as an event target; image buttons post click coordinates as name.x
            // and name.y, the way a browser reports an image-input click.
            if (control.StartsWith("lnk")) Click(web, control);
            else web.Post("DashBoard.aspx", Web.Fields("ctl00$MainContent$" + control + ".x", "1", "ctl00$MainContent$" + control + ".y", "1"));
            Match open = Regex.Match(web.Html, "window.open\\('([^']*)'"), frame = Regex.Match(web.Html, "<iframe[^>]*src=\"([^\"]+)\"");
            // A window.open URL wins over the iframe; the iframe src is HTML-decoded because an
            // encoded &amp; would spoil the query. The bytes are read as ASCII so callers can
            // search the report or spreadsheet for employee codes.
            return Encoding.ASCII.GetString(web.Client.GetByteArrayAsync(open.Success ? open.Groups[1].Value : System.Web.HttpUtility.HtmlDecode(frame.Groups[1].Value)).Result);
        }

        // A login of its own (code = password) in a new group.
        static string NewUser(bool dashboard = true, int? reportingTo = null)
        {
            string code = Unique();
            // The group carries the dashboard flag, and the employee is placed at level 1 in that
            // group.
            int group = Id("insert into ta_tbl_usergroup (groupname, isdashboardenable) values (@p0, @p1) returning usergroup_id", code, dashboard);
            Web.Sql("insert into ta_tbl_employee (employee_code_id, password, employee_firstname, levelid, usergroup_id, reporting_to) values (@p0, @p0, @p0, 1, @p1, @p2)",
                code, group, (object)reportingTo ?? DBNull.Value);
            return code;
        }

        [Fact]
        public void Dashboard_counts_the_chosen_day_and_shift()
        {
            var s = NewScope();
            // Day D1: employee 0 present with 60 overtime minutes, employee 1 late 15, early 20
            // with 400 minutes worked, employee 2 absent, employee 3 on approved leave.
            Attendance(s.Emp[0], D1, s.Day, "P", ot: 60);
            Attendance(s.Emp[1], D1, s.Day, "P", late: 15, early: 20, worked: 400);
            Attendance(s.Emp[2], D1, s.Night, "A");
            Attendance(s.Emp[3], D1, s.Night, "L");
            Leave(s.Emp[3], D1, "Approved");
            // Day D2: employee 1 present on the night shift without an out punch, employee 2 late
            // 5 with 475 worked, employee 3 only a pending leave and no attendance row.
            Attendance(s.Emp[0], D2, s.Day, "P");
            Attendance(s.Emp[1], D2, s.Night, "P", outPunch: false);
            Attendance(s.Emp[2], D2, s.Night, "P", late: 5, worked: 475);
            Leave(s.Emp[3], D2, "Pending");

            var web = new Web();
            web.Login();
            // The landing page's date box defaults to today as dd/MM/yyyy.
            Assert.Contains("value=\"" + DateTime.Now.ToString("dd/MM/yyyy") + "\"", web.Html);
            // Groups every id attribute on the page and expects none to occur twice.
            Assert.Empty(Regex.Matches(web.Html, " id=\"([^\"]+)\"").Cast<Match>().GroupBy(m => m.Groups[1].Value).Where(g => g.Count() > 1).Select(g => g.Key));
            const string Tiles = "lblCountPresent,lblCountAbsent,lblCountLeaveTaken,lblCountPunctuality,lblAttendanceSummary,lblCountLateEntry,lblCountEarlyExit,lblCountLessHoursWorked,lblCountOverTime,lblCountDiscrepancy,btnLeavePending";
            // D1 traced: 2 present (0 and 1), 1 absent, 1 on leave, 1 punctual (0, as 1 is late),
            // 4 rows in all, 1 late, 1 early, 1 short (400), 1 with overtime, no discrepancy, no
            // pending leave.
            Assert.Equal("2,1,1,1,4,1,1,1,1,0,0", Counts(Dashboard(s, D1, 0), Tiles.Split(',')));
            // D2 traced: 3 present, 2 punctual (0 and 1), 3 rows, 1 late and 1 short (employee 2
            // at 475), 1 discrepancy, the row missing its out punch, and 1 pending leave.
            Assert.Equal("3,0,0,2,3,1,0,1,0,1,1", Counts(Dashboard(s, D2, 0), Tiles.Split(',')));
            // With only the night shift on D1, employees 2 and 3 remain: 1 absent, 1 on leave, 2
            // rows, every other tile 0.
            Assert.Equal("0,1,1,0,2,0,0,0,0,0,0", Counts(Dashboard(s, D1, s.Night), Tiles.Split(',')));
        }

        [Fact]
        public void A_tile_and_a_grid_row_open_their_report_and_an_empty_tile_says_so()
        {
            var s = NewScope();
            Attendance(s.Emp[2], D1, s.Night, "A");
            Attendance(s.Emp[1], D1, s.Day, "P", early: 10);
            var web = Dashboard(s, D1, 0);
            Click(web, "lnkAbsent");
            // The viewer URL carries D1 as 2031-03-10, shift 0 and the scope's node as Level.
            Assert.Contains("window.open('Reports/TA_UI_Report_ReportViewer.aspx?ReportName=Absentees&dtFrom=2031-03-10&dtTo=2031-03-10&empid=&shft=0&EmpName=&Level=" + s.Node + "&", web.Html);
            // This row of the details grid is expected to open the EarlyExit report for the same
            // date, matching employee 1's 10 minutes early.
            Click(web, "dgdLeaveDetails$ctl03$lnkCount");
            Assert.Contains("ReportViewer.aspx?ReportName=EarlyExit&dtFrom=2031-03-10", web.Html);
            // Nobody was late, so the late tile has no rows and the page alerts instead of opening
            // a window.
            Click(web, "lnkLate");
            Assert.DoesNotContain("window.open", web.Html);
            Assert.Contains("alert('There is no record.')", web.Html);
        }

        [Fact]
        public void Excel_export_of_a_tile_downloads_its_rows_and_pdf_goes_to_the_viewer()
        {
            var s = NewScope();
            Attendance(s.Emp[0], D1, s.Day, "P", early: 5);
            Attendance(s.Emp[1], D1, s.Day, "P", late: 12);
            var web = Dashboard(s, D1, 0);
            // Clicking the image button, posted as coordinates, makes the page load the export in
            // an iframe.
            web.Post("DashBoard.aspx", new Dictionary<string, string> { { "ctl00$MainContent$ImgLateExcel.x", "1" }, { "ctl00$MainContent$ImgLateExcel.y", "1" } });
            string src = System.Web.HttpUtility.HtmlDecode(Regex.Match(web.Html, "<iframe[^>]*src=\"([^\"]+)\"").Groups[1].Value);
            Assert.StartsWith("ExportReportData.aspx?ReportName=LateEntry&FromDate=10/03/2031&Todate=2031-03-10", src);
            // Fetching the src returns the workbook: employee 1 was late 12 minutes and must
            // appear, while employee 0 only left early and must not.
            string file = Encoding.ASCII.GetString(web.GetBytes(src));
            Assert.Equal("application/vnd.ms-excel", web.Last.Content.Headers.ContentType.MediaType);
            Assert.Contains(s.P + "Emp1", file);
            Assert.DoesNotContain(s.P + "Emp0", file);

            // The PDF button opens the viewer URL with isPDFExcel=PDF instead of an iframe.
            web.Post("DashBoard.aspx", new Dictionary<string, string> { { "ctl00$MainContent$ImgEarlyExitPDF.x", "1" }, { "ctl00$MainContent$ImgEarlyExitPDF.y", "1" } });
            Assert.Contains("ReportName=EarlyExit&dtFrom=2031-03-10", web.Html);
            Assert.Contains("&isPDFExcel=PDF'", web.Html);
        }

        [Fact]
        public void A_tile_its_report_its_pdf_and_its_excel_list_the_same_employees_of_the_node()
        {
            var s = NewScope();
            // An employee at level 1, outside the scope's node, whose code ends in H; it gets the
            // same present 450-minute day as employee 0, so each view must filter by node to leave
            // it out.
            int other = Id("insert into ta_tbl_employee (employee_code_id, employee_firstname, levelid, swipecardno) values (@p0, @p0, 1, @p0) returning employee_id", s.P + "H");
            Attendance(s.Emp[0], D1, s.Day, "P", early: 30, worked: 450);
            Attendance(s.Emp[1], D1, s.Day, "A");
            Attendance(other, D1, s.Day, "P", worked: 450);
            // One raw punch each for cards P0 and PH at 09:00 on D1; both cards equal their
            // employees' codes.
            Web.Sql("insert into ta_tbl_rawpunch (swipecardno, punchdatetime) select unnest(array[@p0, @p1]), timestamp '2031-03-10 09:00'", s.P + "0", s.P + "H");
            var web = Dashboard(s, D1, 0);
            // Each entry names a tile's label suffix, then the controls that open it: the link,
            // and for three tiles also a PDF and an Excel button.
            foreach (string tile in new[] { "Present,lnkPresent,imgPresentPDF,imgPresentExcel", "Punctuality,lnkPunctuality,ImgPunctualityPDF,ImgPunctualityExcel",
                "LessHoursWorked,lnkLessHoursWorked,ImgLessHoursWorkedPDF,ImgLessHoursWorkedExcel", "NoProcessRecord,lnkNonProcessRecord" })
            {
                string[] t = tile.Split(',');
                // Employee 1 is absent, so each tile counts only employee 0.
                Assert.Equal("1", Count(web, "lblCount" + t[0]));
                foreach (string control in t.Skip(1))
                {
                    // The pattern matches a code, the prefix plus a digit or H, but not first
                    // names, which put Emp after the prefix; the distinct codes in what opens must
                    // be employee 0's alone.
                    Assert.Equal(s.P + "0", string.Join(",", Regex.Matches(Opened(web, control), s.P + "[0-9H]").Cast<Match>().Select(m => m.Value).Distinct()));
                }
            }
        }

        [Fact]
        public void Grid_view_and_tile_view_show_and_hide_the_dashboard_rows()
        {
            var web = new Web();
            web.Login();
            // Tile view hides the dashboard row with an inline display:none; grid view renders it
            // with no style attribute.
            Click(web, "btnDashBoard");
            Assert.Contains("id=\"ctl00_MainContent_trDashboard\" style=\"display:none;\"", web.Html);
            Click(web, "btnGridView");
            Assert.Contains("id=\"ctl00_MainContent_trDashboard\">", web.Html);
        }

        [Fact]
        public void An_approval_count_drills_into_its_sanction_view()
        {
            var s = NewScope();
            Leave(s.Emp[0], D1, "Pending");
            // The post ends on the sanction page after any redirect, which Last.RequestMessage
            // reflects.
            var web = Click(Dashboard(s, D1, 0), "btnLeavePending");
            Assert.EndsWith("/Transactions/TA_UI_Transactions_LeaveSanctionView.aspx", web.Last.RequestMessage.RequestUri.AbsolutePath);
            // The query is unescaped first so the dd/MM/yyyy slashes compare literally.
            Assert.Contains("LevelId=" + s.Node + "&Status=Pending&From_Date=10/03/2031&To_Date=10/03/2031", Uri.UnescapeDataString(web.Last.RequestMessage.RequestUri.Query));
        }

        [Fact]
        public void The_news_banner_shows_until_closed()
        {
            string title = Unique();
            // The item is valid for today only, so it shows on this login.
            Web.Sql("insert into ta_tbl_newsevent (newseventtitle, newseventdescription, fromdate, todate) values (@p0, 'news', current_date, current_date)", title);
            try
            {
                var web = new Web();
                web.Login();
                Assert.Contains(title, web.Html);
                Assert.DoesNotContain(title, Click(web, "btnCloseNews").Html);
            }
            finally
            {
                // Soft-deleting by the unique title in finally keeps the banner out of later
                // logins even when an assert fails.
                Web.Sql("update ta_tbl_newsevent set isdeleted = true where newseventtitle = @p0", title);
            }
        }

        [Fact]
        public void Logout_records_the_time_and_ends_the_session()
        {
            string user = NewUser();
            var web = new Web();
            web.Login(user, user);
            // Logout is expected to land on Index.aspx and stamp the logout time on this user's
            // single login log row.
            Click(web, "lbtn_logout");
            Assert.EndsWith("/Index.aspx", web.Last.RequestMessage.RequestUri.AbsolutePath);
            // count(*) comes back as a long, hence 1L.
            Assert.Equal(1L, Web.Sql("select count(*) from ta_tbl_loginlog where employee_code_id = @p0 and logouttime is not null", user));
            // The ended session no longer reaches the dashboard and is sent back to Index.aspx.
            web.Get("DashBoard.aspx");
            Assert.EndsWith("/Index.aspx", web.Last.RequestMessage.RequestUri.AbsolutePath);
        }

        [Fact]
        public void Without_the_dashboard_right_the_landing_shows_the_demo_label()
        {
            // The user's group has isdashboardenable false.
            string user = NewUser(dashboard: false);
            var web = new Web();
            web.Login(user, user);
            Assert.Contains(">Demo Version<", web.Html);
            Assert.DoesNotContain("trDashboard", web.Html);
        }

        [Fact]
        public void Notification_lists_the_pending_applications_of_the_approver()
        {
            string approver = NewUser();
            // The approver becomes reporting_to of a new employee whose single pending leave is
            // what the approver's list should show.
            int approverId = Id("select employee_id from ta_tbl_employee where employee_code_id = @p0", approver);
            int employee = Id("insert into ta_tbl_employee (employee_code_id, employee_firstname, levelid, reporting_to) values (@p0, 'x', 1, @p1) returning employee_id", Unique(), approverId);
            Leave(employee, D1, "Pending");
            var web = new Web();
            web.Login(approver, approver);
            string list = web.Get("MasterFile/GetNotification.aspx?pathname=DashBoard.aspx");
            Assert.Contains("<a href='Transactions/TA_UI_Transactions_LeaveSanctionView.aspx?LevelId=1&Status=Pending&", list);
            Assert.Contains("Pending : 1</a></li>", list);
            Assert.EndsWith("~1", list);
            // The administrator's list is expected to show pending items too and never the *No
            // reply.
            string admin = Web.LoggedIn().Get("MasterFile/GetNotification.aspx?pathname=DashBoard.aspx");
            Assert.Contains("Pending : ", admin);
            Assert.DoesNotContain("*No", admin);

            // A user with nobody reporting to them gets exactly *No as the whole response.
            string nobody = NewUser();
            web = new Web();
            web.Login(nobody, nobody);
            Assert.Equal("*No", web.Get("MasterFile/GetNotification.aspx?pathname=DashBoard.aspx"));
        }

        [Fact]
        public void Login_list_shows_a_second_user_and_forces_them_out()
        {
            string user = NewUser();
            var other = new Web();
            // Two sessions: other holds the new user's login, admin sees it in the list and ends
            // it.
            other.Login(user, user);
            var admin = new Web();
            admin.Login();
            // The list shows codes upper-cased, while Unique's hex is lower case, so the code is
            // upper-cased before matching.
            Assert.Contains(">" + user.ToUpper() + "<", admin.Get("Organization%20Settings/LoginList.aspx"));
            // hdnSelectRow names the row and btn_Logout forces that user out.
            admin.Post("Organization%20Settings/LoginList.aspx", new Dictionary<string, string> { { "hdnSelectRow", user.ToUpper() } }, "ctl00$MainContent$btn_Logout");
            Assert.Contains("alert('Logged Out Successfully');location.replace('LoginList.aspx');", admin.Html);
            Assert.DoesNotContain(">" + user.ToUpper() + "<", admin.Get("Organization%20Settings/LoginList.aspx"));
            Assert.Equal(1L, Web.Sql("select count(*) from ta_tbl_loginlog where employee_code_id = @p0 and logouttime is not null", user));
            // The forced-out session is redirected to Index.aspx on its next request.
            other.Get("DashBoard.aspx");
            Assert.EndsWith("/Index.aspx", other.Last.RequestMessage.RequestUri.AbsolutePath);
        }
    }
}
