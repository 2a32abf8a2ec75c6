/*
 * End-to-end tests of the approval pages. Each test writes its own rows straight into the database
 * through Web.Sql, drives the pages as a logged-in user through Get and Post, and then checks
 * three things: the page text, the rows left in the tables, and the mail and SMS log that
 * StandInLog reads. Team builds a fresh node holding an applicant, the employee he reports to and
 * his sanction authority, so that one test's employees and applications don't mix with another's.
 * Pages are loaded with Get, or searched through View, before the Post that acts on them.
 * Assertions on the log look only for the codes, addresses and mobile numbers of the test's own
 * Team.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;
using static Tests.Web;

namespace Tests
{
    /// <summary>Approvals: leave, permission and on-duty sanction, leave sanction modify, overtime sanction, compensation entries.</summary>
    public class ApprovalsTests
    {
        /// <summary>
        /// Prefix of the server-side names of controls inside the MainContent placeholder, used as
        /// the last argument of Post; for example, Main + "btn_View" gives
        /// ctl00$MainContent$btn_View.
        /// </summary>
        const string Main = "ctl00$MainContent$";
        const string Sanctions = "Transactions/TA_UI_Transaction_Sanctions.aspx";

        /// <summary>
        /// Appends the first eight hex digits of a new GUID, and format N has no dashes; for
        /// example, Unique("A") gives A followed by eight hex characters, so codes and names differ
        /// from run to run.
        /// </summary>
        static string Unique(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 8); }

        /// <summary>
        /// Reads the whole mail and SMS log over HTTP, blocking on the task with Result; the
        /// asserts find SMTP lines such as RCPT TO and the query strings of SMS requests in it.
        /// </summary>
        static string StandInLog() { return new HttpClient().GetStringAsync("http://127.0.0.1:8025/log").Result; }

        /// <summary>
        /// Gives a date a number of days from today in ISO form, which the SQL casts with ::date;
        /// for example, Day(3) is three days ahead.
        /// </summary>
        static string Day(int days) { return DateTime.Today.AddDays(days).ToString("yyyy-MM-dd"); }

        // A node of its own, a group that may view the approval pages and see the node, and three employees of it: the applicant,
        // his reporting-to person and his sanction authority (logins rt / sa with password pw), with mail ids and mobile numbers;
        // a leave type with 5 days of the active year for the applicant; the SMS gateway pointing at the stand-in.
        class Team
        {
            /// <summary>
            /// Ids returned by the inserts in the constructor; the tests read them to build queries
            /// and page addresses.
            /// </summary>
            public int Node, Employee, LeaveType;
            /// <summary>
            /// Code is the applicant's employee code and login, and Rt and Sa are the logins of the
            /// other two, made by appending to Code.
            /// </summary>
            public string Code, Rt, Sa, Mobile, SaMobile;

            public Team()
            {
                Code = Unique("A");
                Rt = Code + "rt"; Sa = Code + "sa";
                // A ten-digit number made of the prefix 8 and a draw from 100000000 to 999999998,
                // since Next excludes its upper bound; for example, 123456789 gives 8123456789.
                // The first digits 8, 7 and 6 keep the three mobile numbers apart even when two
                // draws match.
                Mobile = "8" + new Random().Next(100000000, 999999999);
                SaMobile = "7" + new Random().Next(100000000, 999999999);
                // Node and group are named after Code, so each Team gets its own; the casts to int
                // read the id from the returning clause.
                Node = (int)Web.Sql("insert into ta_tbl_orglevelnode (orglevel_id, name, parentid) values (2, @p0, 1) returning levelid", Code);
                object group = Web.Sql("insert into ta_tbl_usergroup (groupname) values (@p0) returning usergroup_id", Code);
                // Grants view and add rights on the three listed page ids, one row each through
                // unnest; the next insert lets the group see the new node.
                Web.Sql("insert into ta_tbl_userrights (usergroup_id, page_id, viewprv, addprv) select @p0, p, 1, 1 from unnest(array[248, 97, 122]) p", group);
                Web.Sql("insert into ta_tbl_usergrouplevel (usergroup_id, levelid) values (@p0, @p1)", group, Node);
                const string insert = "insert into ta_tbl_employee (employee_code_id, password, employee_firstname, levelid, usergroup_id, emailid, mobile_number, reporting_to, leave_sanc_authority) " +
                    "values (@p0, 'pw', @p1, @p2, @p3, @p4, @p5, @p6, @p7) returning employee_id";
                // The first two employees get no reporting-to and no sanction authority; the
                // applicant then points at both through the ids returned here.
                object rt = Web.Sql(insert, Rt, "Ravi", Node, group, Rt + "@example.com", "6" + new Random().Next(100000000, 999999999), null, null);
                object sa = Web.Sql(insert, Sa, "Sara", Node, group, Sa + "@example.com", SaMobile, null, null);
                Employee = (int)Web.Sql(insert, Code, "Emma", Node, group, Code + "@example.com", Mobile, rt, sa);
                LeaveType = (int)Web.Sql("insert into ta_tbl_leavetype (leavetype) values (@p0) returning leavetype_id", "Casual " + Code);
                // The 5-day quota is given only for year settings flagged active, and Leave takes
                // its year from the same flag.
                Web.Sql("insert into ta_tbl_leavebalance (employee_id, yearsettings_id, leavetype_id, quota) select @p0, yearsettings_id, @p1, 5 from ta_tbl_yearsetting where isactive", Employee, LeaveType);
                // Inserted only when the table has no row, so building many Teams leaves a single
                // gateway. The SMS asserts expect DEST and MSG in the address to be replaced by
                // the mobile number and the text.
                Web.Sql("insert into ta_tbl_smsgateway (serviceurl, destinationkey, messagekey) select 'http://127.0.0.1:8025/send?to=DEST&text=MSG', 'DEST', 'MSG' where not exists (select 1 from ta_tbl_smsgateway)");
            }

            /// <summary>
            /// Inserts a two-day leave running from three to four days ahead, with the given status
            /// and borrow flag, and returns its id; the 2 in numberofdays is what the tests later
            /// expect in availed after approval.
            /// </summary>
            public int Leave(string status, bool borrow = false)
            {
                return (int)Web.Sql("insert into ta_tbl_leaveapplication (employee_id, type, leavetype_id, leave_fromdate, leave_todate, numberofdays, reason, status, isborrow, yearsettings_id) " +
                    "select @p0, 'Leave', @p1, @p2::date, @p3::date, 2, 'family', @p4, @p5, yearsettings_id from ta_tbl_yearsetting where isactive returning leaveapplication_id",
                    Employee, LeaveType, Day(3), Day(4), status, borrow);
            }

            // A second applicant, Eve, of the same reporting-to person (and sanction authority), without a mail id.
            public object Other(bool sanctionAuthority)
            {
                // Copies the node, group and reporting-to of the applicant. When sanctionAuthority
                // is false the case has no else, so leave_sanc_authority is null.
                return Web.Sql("insert into ta_tbl_employee (employee_code_id, password, employee_firstname, levelid, usergroup_id, reporting_to, leave_sanc_authority) " +
                    "select @p0, 'pw', 'Eve', levelid, usergroup_id, reporting_to, case when @p2 then leave_sanc_authority end from ta_tbl_employee where employee_id = @p1 returning employee_id",
                    Code + "e", Employee, sanctionAuthority);
            }

            /// <summary>
            /// Read back as a decimal, so the tests compare it with literals such as 0m and 2m.
            /// </summary>
            public object Availed() { return Web.Sql("select availed from ta_tbl_leavebalance where employee_id = @p0 and leavetype_id = @p1", Employee, LeaveType); }

            public string Status(int leave) { return (string)Web.Sql("select status from ta_tbl_leaveapplication where leaveapplication_id = @p0", leave); }

            /// <summary>
            /// Every login except admin uses the password pw that the constructor stores.
            /// </summary>
            public Web Login(string user)
            {
                var web = new Web();
                web.Login(user, user == "admin" ? "admin" : "pw");
                return web;
            }

            // Searches the approvals of the kind (rbLeaveApplication, rbPermission, rbOnduty) with the status at the node.
            public string View(Web web, string kind, string status)
            {
                // The page is loaded first and the node drop-down is posted on its own, named as
                // the last argument, before the search button posts the kind and status.
                web.Get(Sanctions);
                web.Post(Sanctions, Fields("ddlOrgLevel", Node.ToString()), "ddlOrgLevel");
                return web.Post(Sanctions, Fields("SanctionType", kind, "ddlStatus", status), Main + "btn_View");
            }

            // Ticks the rows and approves them, as the page's script hands the keys over.
            public string Approve(Web web, string button, params int[] keys)
            {
                // Keys are joined with commas, so 12 and 13 give 12,13 in hdnSelectRow; button
                // names the save button to press, such as btnSaveLeaveSanction.
                return web.Post(Sanctions, Fields("hdnSelectRow", string.Join(",", keys)), Main + button);
            }
        }

        /// <summary>
        /// Runs in two steps. First Rt forwards both pending leaves, which leaves availed at 0 and
        /// gives exactly one mail to Sa. Then Sa approves the applicant's leave, which books its 2
        /// days and mails and texts the applicant.
        /// </summary>
        [Fact]
        public void Pending_leave_is_forwarded_by_the_reporting_to_and_approved_by_the_sanction_authority_with_mails_and_sms()
        {
            var team = new Team();
            int leave = team.Leave("Pending");
            // A second applicant without a sanction authority, forwarded in the same batch.
            object other = team.Other(false);
            // Copies the dates, days, reason and status of the first application for the second
            // applicant.
            int otherLeave = (int)Web.Sql("insert into ta_tbl_leaveapplication (employee_id, type, leavetype_id, leave_fromdate, leave_todate, numberofdays, reason, status, yearsettings_id) " +
                "select @p0, type, leavetype_id, leave_fromdate, leave_todate, numberofdays, reason, status, yearsettings_id from ta_tbl_leaveapplication where leaveapplication_id = @p1 returning leaveapplication_id", other, leave);
            var rt = team.Login(team.Rt);
            // The grid's select box carries the application id as its value, so this finds the
            // leave in Rt's pending list.
            Assert.Contains("gdLeaveSanctionViewBulk$Select\" value=\"" + leave + "\"", team.View(rt, "rbLeaveApplication", "Pending"));
            Assert.Contains("Leave Sanction Application Saved", team.Approve(rt, "btnSaveLeaveSanction", leave, otherLeave));
            Assert.Equal("Forwarded", team.Status(leave));
            Assert.Equal("Forwarded", team.Status(otherLeave));
            Assert.Equal(0m, team.Availed());
            string log = StandInLog();
            // Single counts matches in the whole log, and Sa's address exists only for this Team,
            // so forwarding two applications must still give one mail to Sa; the second applicant
            // has no sanction authority.
            Assert.Single(Regex.Matches(log, "RCPT TO:<" + team.Sa + "@example.com>"));
            Assert.Contains("to=" + team.SaMobile + "&text=Dear Sara, the Leave application of Emma (" + team.Code + ")", log);

            var sa = team.Login(team.Sa);
            Assert.Contains("gdLeaveSanctionViewBulk$Select\" value=\"" + leave + "\"", team.View(sa, "rbLeaveApplication", "Forwarded"));
            Assert.Contains("Leave Sanction Application Saved", team.Approve(sa, "btnSaveLeaveSanction", leave));
            Assert.Equal("Approved", team.Status(leave));
            // Availed rises by the 2 days that Leave sets in numberofdays.
            Assert.Equal(2m, team.Availed());
            log = StandInLog();
            // The applicant's mail must come from Sa's address, with only whitespace between the
            // MAIL FROM and RCPT TO lines.
            Assert.Matches("MAIL FROM:<" + team.Sa + "@example.com>\\s+RCPT TO:<" + team.Code + "@example.com>", log);
            Assert.Contains("to=" + team.Mobile + "&text=Dear , the Leave application of Emma (" + team.Code + ")", log);
        }

        /// <summary>
        /// Sa approves two permissions in one post, and then an on-duty entry. One permission is
        /// the applicant's; the other belongs to a second applicant who has Sa as authority but no
        /// mail id. Each record, and the on-duty history, must then read Approved.
        /// </summary>
        [Fact]
        public void Permission_and_on_duty_entry_are_approved_in_bulk_by_the_sanction_authority()
        {
            var team = new Team();
            int permission = (int)Web.Sql("insert into ta_tbl_permission (employee_id, permission_date, permission_fromtime, permission_totime, permission_reason) " +
                "values (@p0, @p1::date, @p1::date + time '09:00', @p1::date + time '10:30', 'bank') returning permission_id", team.Employee, Day(2));
            int onDuty = (int)Web.Sql("insert into ta_tbl_onduty (employee_id, onduty_fromdate, onduty_fromtime, onduty_todate, onduty_totime, onduty_reason) " +
                "values (@p0, @p1::date, '09:00', @p1::date, '17:00', 'client visit') returning onduty_id", team.Employee, Day(2));
            int otherPermission = (int)Web.Sql("insert into ta_tbl_permission (employee_id, permission_date, permission_fromtime, permission_totime, permission_reason) " +
                "select @p0, permission_date, permission_fromtime, permission_totime, permission_reason from ta_tbl_permission where permission_id = @p1 returning permission_id", team.Other(true), permission);
            var sa = team.Login(team.Sa);
            // The permission's times show in twelve-hour form after a non-breaking space.
            Assert.Contains("&nbsp;09:00 am To 10:30 am", team.View(sa, "rbPermission", "Pending"));
            Assert.Contains("Permission Sanction saved successfully", team.Approve(sa, "btnSavePermission", permission, otherPermission));
            // Exactly one mail reaches the applicant after the bulk approval, since the other
            // permission's employee has no mail id.
            Assert.Single(Regex.Matches(StandInLog(), "RCPT TO:<" + team.Code + "@example.com>"));
            Assert.Contains("client visit", team.View(sa, "rbOnduty", "Pending"));
            Assert.Contains("On Duty Sanction saved successfully", team.Approve(sa, "btnSaveOnduty", onDuty));
            Assert.Equal("Approved", Web.Sql("select permission_status from ta_tbl_permission where permission_id = @p0", permission));
            Assert.Equal("Approved", Web.Sql("select onduty_status from ta_tbl_onduty where onduty_id = @p0", onDuty));
            Assert.Equal("Approved", Web.Sql("select status from ta_tbl_ondutyhistory where onduty_id = @p0", onDuty));
            Assert.Contains("to=" + team.Mobile + "&text=Dear , the on-duty application of Emma (" + team.Code + ")", StandInLog());
        }

        [Fact]
        public void Approved_leave_rejected_in_the_sanction_modify_page_gives_the_days_back()
        {
            // Availed is set to 2 by hand to match the approved two-day leave, so rejecting it
            // must bring availed back to 0.
            var team = new Team();
            int leave = team.Leave("Approved");
            Web.Sql("update ta_tbl_leavebalance set availed = 2 where employee_id = @p0", team.Employee);
            var admin = team.Login("admin");
            string page = "Transactions/TA_UI_Transactions_LeaveSanctionModify.aspx?LeaveApplication_Id=" + leave + "&Status=Approved&LevelId=" + team.Node;
            Assert.Contains("Casual " + team.Code, admin.Get(page));
            // Saving the status the leave already has is refused with this message.
            Assert.Contains("Select Any Other Option", admin.Post(page, Fields("rbApproved", "rbApproved"), Main + "btn_Save"));
            // The page is loaded again before the next post.
            admin.Get(page);
            // The apostrophe in the remarks checks that quoted text reaches the table as typed.
            Assert.Contains("Leave Sanction Application Saved", admin.Post(page, Fields("rbRejected", "rbRejected", "txtRemarks", "Team's event"), Main + "btn_Save"));
            Assert.Equal("Rejected", team.Status(leave));
            Assert.Equal("Team's event", Web.Sql("select remarks from ta_tbl_leaveapplication where leaveapplication_id = @p0", leave));
            Assert.Equal(0m, team.Availed());
            Assert.Contains("RCPT TO:<" + team.Code + "@example.com>", StandInLog());
        }

        [Fact]
        public void Leave_not_approved_gives_no_days_back_when_rejected_or_reopened_in_the_sanction_modify_page()
        {
            // Availed starts at 1, which has nothing to do with this leave. Rejecting the pending
            // leave and then setting it back to pending must leave availed at 1.
            var team = new Team();
            int leave = team.Leave("Pending");
            Web.Sql("update ta_tbl_leavebalance set availed = 1 where employee_id = @p0", team.Employee);
            var admin = team.Login("admin");
            // Status is appended at each step so that it names the status the leave has at that
            // moment.
            string page = "Transactions/TA_UI_Transactions_LeaveSanctionModify.aspx?LeaveApplication_Id=" + leave + "&LevelId=" + team.Node + "&Status=";
            admin.Get(page + "Pending");
            Assert.Contains("Leave Sanction Application Saved", admin.Post(page + "Pending", Fields("rbRejected", "rbRejected"), Main + "btn_Save"));
            admin.Get(page + "Rejected");
            Assert.Contains("Leave Sanction Application Saved", admin.Post(page + "Rejected", Fields("rbPending", "rbPending"), Main + "btn_Save"));
            Assert.Equal("Pending", team.Status(leave));
            Assert.Equal(1m, team.Availed());
        }

        [Fact]
        public void Sanction_modify_page_its_mail_and_SMS_show_the_leave_dates_in_the_users_format()
        {
            // The leave runs from three to four days ahead. The page, the mail subject and the SMS
            // must show these dates as dd/MM/yyyy, and the SMS gives the days as 2.0.
            var team = new Team();
            int leave = team.Leave("Pending");
            string from = DateTime.Today.AddDays(3).ToString("dd/MM/yyyy"), to = DateTime.Today.AddDays(4).ToString("dd/MM/yyyy");
            var admin = team.Login("admin");
            string page = "Transactions/TA_UI_Transactions_LeaveSanctionModify.aspx?LeaveApplication_Id=" + leave + "&Status=Pending&LevelId=" + team.Node;
            Assert.Contains(">" + from + "</span>", admin.Get(page));
            Assert.Contains("Leave Sanction Application Saved", admin.Post(page, Fields("rbRejected", "rbRejected"), Main + "btn_Save"));
            string log = StandInLog();
            Assert.Contains("Subject: Your Leave Application For - " + from + " | " + team.Code + " - Emma | Rejected", log);
            Assert.Contains("to=" + team.Mobile + "&text=Dear , the Leave application of Emma (" + team.Code + ") for 2.0 day(s), " + from + " To " + to + ", is rejected.", log);
        }

        [Fact]
        public void Overtime_form_opens_the_popup_which_takes_its_not_licensed_branch()
        {
            // The overtime page must contain the script call that opens the popup. The popup,
            // asked with empty employee fields, must close the modal through its parent and render
            // no grid.
            var admin = new Team().Login("admin");
            Assert.Contains("approvalsOpenOT()", admin.Get("Transactions/TA_UI_Transactions_OverTimeSanction.aspx"));
            string popup = admin.Get("Transactions/PopUp/EmployeeOTSanction.aspx?EmpId=&EmpName=&EmpCategory=0&EmpType=0&FromDate=&ToDate=&SanctionType=OverTime&SwipeCard=&Status=Pending");
            Assert.Contains("parent.$('#myModal').modal('hide');", popup);
            Assert.DoesNotContain("grv_EmployeeOTSanction", popup);
        }

        [Fact]
        public void Compensation_entry_is_added_on_a_holiday_refused_on_a_working_day_and_listed()
        {
            var team = new Team();
            // A holiday row is added at the Team's node. Three posts then try a date with no
            // holiday, the holiday, and the holiday again, expecting a refusal, an add and a
            // duplicate refusal, in that order.
            Web.Sql("insert into ta_tbl_holiday (holiday_name, holiday_fromdate, holiday_todate, yearsettings_id, level_id) values (@p0, '2026-12-25', '2026-12-25', 1, @p1)", team.Code, team.Node);
            var admin = team.Login("admin");
            const string add = "Transactions/TA_UI_Transactions_ManualCompensationEntry_Add.aspx";
            foreach (var day in new[] { new[] { "16/12/2026", "Compensation can only applied on Weekly Off" }, new[] { "25/12/2026", "Compensation Entry added Successfully" },
                new[] { "25/12/2026", "Compensation Entry is already availed for this Date" } })
            {
                admin.Get(add);
                Assert.Contains(day[1], admin.Post(add, Fields("txt_EmployeeId", team.Code, "TextBox1", day[0], "txtFromDate", day[0], "txtToDate", "31/12/2026", "btnAdd", "Add")));
            }
            // Only the one accepted entry is stored; count(*) comes back as a long, hence 1L.
            Assert.Equal(1L, Web.Sql("select count(*) from ta_tbl_compensation where employee_id = @p0 and indate = '2026-12-25'", team.Employee));
            const string list = "Transactions/TA_UI_Transactions_ManualCompensationEntry.aspx";
            admin.Get(list);
            Assert.Contains(team.Code + " - Emma", admin.Post(list, Fields("txtEmployeeId", team.Code), Main + "btn_Search"));
            Assert.Contains("25/12/2026", admin.Html);
            // A start date after the holiday filters the entry out of the list.
            Assert.DoesNotContain(team.Code + " - Emma", admin.Post(list, Fields("txtEmployeeId", team.Code, "txtStartDate", "26/12/2026"), Main + "btn_Search"));
        }

        [Fact]
        public void Manual_time_entry_endpoint_gives_the_punch_types_and_terminals_of_an_entrance_or_fail()
        {
            var admin = new Team().Login("admin");
            object entrance = Web.Sql("insert into ta_tbl_entrance (entrancename) values (@p0) returning entrance_id", Unique("G"));
            object terminal = Web.Sql("insert into ta_tbl_terminal (terminal_readerid, terminalname, entrance_id, terminaltype) values ('R9', 'Front', @p0, 'In') returning terminal_id", entrance);
            Web.Sql("insert into ta_tbl_punchtype (terminal_id, punchtype, value, direction) values (@p0, 'Shift In', '7', 'I')", terminal);
            string query = "Transactions/AjaxManualTimeEntry.aspx?EntranceId=" + entrance;
            Assert.Matches("<InPunchTypes>\\s*<PunchType_Id>\\d+</PunchType_Id>\\s*<PunchType>Shift In</PunchType>\\s*<Value>7</Value>", admin.Get(query + "&strType=PunchTypes&TerminalType=I"));
            Assert.Contains("<TerminalName>Front</TerminalName>", admin.Get(query + "&strType=Terminals&TerminalType=I"));
            Assert.Equal("Fail", admin.Get(query + "&strType=Terminals&TerminalType=O").Trim());
            Assert.Equal("Fail", admin.Get(query + "&strType=PunchTypes&TerminalType=O").Trim());
        }

        [Fact]
        public void Approvals_need_a_company_and_show_an_approver_only_the_employees_he_answers_for()
        {
            // Searching without posting a node first draws the Select Company alert. The applicant
            // approves no one, so he finds no record even with the node chosen.
            var team = new Team();
            team.Leave("Pending");
            var admin = team.Login("admin");
            admin.Get(Sanctions);
            Assert.Contains("alert('Select Company')", admin.Post(Sanctions, Fields("SanctionType", "rbLeaveApplication", "ddlStatus", "Pending"), Main + "btn_View"));
            var applicant = team.Login(team.Code);
            Assert.Contains("alert('There is no record.')", team.View(applicant, "rbLeaveApplication", "Pending"));
        }

        [Fact]
        public void Borrowed_leave_is_not_approved_while_the_current_year_quota_lasts()
        {
            // A borrowed leave is forwarded while the 5-day quota of the active year is still
            // unused. Approving it is refused with the quota message, and both the status and the
            // borrowed column stay as they were.
            var team = new Team();
            int leave = team.Leave("Forwarded", true);
            var admin = team.Login("admin");
            team.View(admin, "rbLeaveApplication", "Forwarded");
            Assert.Contains("Current year quota available for this leave type", team.Approve(admin, "btnSaveLeaveSanction", leave));
            Assert.Equal("Forwarded", team.Status(leave));
            Assert.Equal(0m, Web.Sql("select borrowed from ta_tbl_leavebalance where employee_id = @p0", team.Employee));
        }
    }
}
