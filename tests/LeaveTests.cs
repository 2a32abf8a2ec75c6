/*
 * Drives the leave screens and their Ajax endpoints over HTTP against a live database, seeding
 * rows directly with Web.Sql and checking page text, XML answers and table contents. Most tests
 * build a fresh Employee, whose constructor seeds a node, a reporting-to person, a month of shift
 * allocation, a holiday and a one-type policy with a five-day balance, so tests don't share leave
 * state. Applications go through Employee.Apply, which fetches the leave options and the add page
 * before posting the form, and SMS and mail effects are read back through StandInLog. The policy,
 * permission-list and button tests use only a LoggedIn session and rows they insert themselves.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;
using static Tests.Web;

namespace Tests
{
    /// <summary>Leave: leave policy, leave application and its endpoints, application view, permission list.</summary>
    public class LeaveTests
    {
        /// <summary>
        /// Prefix of the server-side names of controls in the master page's content area; posts
        /// name their submitting button with it, as in Main + "btnAdd".
        /// </summary>
        const string Main = "ctl00$MainContent$";
        const string Add = "Transactions/TA_UI_Transactions_LeaveApplicationAdd.aspx";

        /// <summary>
        /// Appends the first eight hex digits of a new GUID ("N" format has no dashes), so codes
        /// and names stay distinct across runs on one database; Unique("L") gives "L" plus eight
        /// hex characters, nine in all.
        /// </summary>
        static string Unique(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 8); }

        // An employee of a node of its own with a reporting-to person, December 2026 allocated (Sundays off), a holiday on
        // 25/12 at the node, and a policy with one leave type (at most 3 days a spell, 5 days a year).
        class Employee
        {
            public int Id, LeaveType;
            public string Code, Mobile, BossMail;

            public Employee()
            {
                // Code is reused as node, shift, holiday and policy name, last name and swipe card
                // number, so every seeded row and every asserted text can be tied back to this
                // employee.
                Code = Unique("L");
                // "9" followed by a nine-digit number from Random.Next gives a ten-digit mobile,
                // which the SMS test expects verbatim in the sent message.
                Mobile = "9" + new Random().Next(100000000, 999999999);
                BossMail = Code.ToLower() + "boss@example.com";
                object node = Web.Sql("insert into ta_tbl_orglevelnode (orglevel_id, name, parentid) values (2, @p0, 1) returning levelid", Code);
                // The boss sits in the same node; its id becomes the employee's reporting_to, and
                // its mail address is what the delete test looks for in the mail log.
                object boss = Web.Sql("insert into ta_tbl_employee (employee_code_id, employee_firstname, levelid, usergroup_id, emailid) values (@p0, 'Boss', @p1, 1, @p2) returning employee_id", Code + "B", node, BossMail);
                Id = (int)Web.Sql("insert into ta_tbl_employee (employee_code_id, employee_firstname, employee_lastname, gender, dateofjoining, levelid, usergroup_id, emailid, mobile_number, reporting_to, swipecardno) " +
                    "values (@p0, 'Emp', @p0, 'Male', '2020-01-01', @p1, 1, @p2, @p3, @p4, @p0) returning employee_id", Code, node, Code.ToLower() + "@example.com", Mobile, boss);
                object shift = Web.Sql("insert into ta_tbl_shift (level_id, shift_name, shift_shortname) values (1, @p0, 'D') returning shift_id", Code);
                var days = new List<string>();
                // One value per day 1 to 31: the literal -1 marks a Sunday as weekly off, and the
                // @p1 placeholder, bound to the new shift id, allocates the shift on every other
                // day.
                for (int d = 1; d <= 31; d++) days.Add(new DateTime(2026, 12, d).DayOfWeek == DayOfWeek.Sunday ? "-1" : "@p1");
                // string.Join("shift, day", 1..31) yields "1shift, day2shift, ... day31", and the
                // surrounding "day" and "shift" complete it to "day1shift, ..., day31shift",
                // lining up with the 31 values built above.
                Web.Sql("insert into ta_tbl_shiftallocation (employee_id, year, month, day" + string.Join("shift, day", RangeTo31()) + "shift) values (@p0, 2026, 12, " + string.Join(", ", days) + ")", Id, shift);
                // The holiday is scoped to the employee's own node, so only this employee's day
                // counts skip it.
                Web.Sql("insert into ta_tbl_holiday (holiday_name, holiday_fromdate, holiday_todate, yearsettings_id, level_id) values (@p0, '2026-12-25', '2026-12-25', 1, @p1)", Code, node);
                LeaveType = (int)Web.Sql("insert into ta_tbl_leavetype (leavetype) values (@p0) returning leavetype_id", "Casual " + Code);
                object policy = Web.Sql("insert into ta_tbl_leavepolicy (policyname) values (@p0) returning leavepolicy_id", Code);
                // borrow = true is what lets the borrow test take a leave with chkBorrowLeave set.
                Web.Sql("insert into ta_tbl_leavepolicydetails (leavepolicy_id, leavetype_id, no_of_days, maxdays_avail, spells, borrow) values (@p0, @p1, 5, 3, 0, true)", policy, LeaveType);
                Web.Sql("insert into ta_tbl_employeeleavepolicy (employee_id, leavepolicy_id, fromdate, todate) values (@p0, @p1, '2026-01-01', '2026-12-31')", Id, policy);
                // Quota 5 under year setting 1 is the balance that Apply's
                // ApplicationYearsetting=1 and the "RemainingNoOfLeaves 5.0" answer refer to.
                Web.Sql("insert into ta_tbl_leavebalance (employee_id, yearsettings_id, leavetype_id, quota) values (@p0, 1, @p1, 5)", Id, LeaveType);
            }

            static IEnumerable<int> RangeTo31() { for (int d = 1; d <= 31; d++) yield return d; }

            /// <summary>
            /// The (decimal) cast unboxes, so it succeeds only when the column comes back as a
            /// boxed decimal; tests then compare against values like 2.5m.
            /// </summary>
            public decimal Availed() { return (decimal)Web.Sql("select availed from ta_tbl_leavebalance where employee_id = @p0 and leavetype_id = @p1", Id, LeaveType); }

            // Posts the application as the page's script leaves it: the leave types listed for the dates, then employee, leave type,
            // days counted and the remaining days in the hidden fields.
            public string Apply(Web web, string from, string to, string sessionFrom, string sessionTo, string days, string remaining, bool borrow = false)
            {
                // The options lookup comes first, as the page's script calls it before the form is
                // filled; days and remaining are the client-side figures, which the server still
                // checks against the policy and balance.
                web.Get("Transactions/AjaxLeaveOptions.aspx?leaveSource=Leave&EmpId=" + Id + "&LeaveFromDate=" + from + "&LeaveToDate=" + to + "&ApplicationYearsetting=1");
                web.Get(Add);
                var fields = new Dictionary<string, string> {
                    { "hdnEmployeeId", Id.ToString() }, { "ddl_Type", "Leave" }, { "hdnTxtLeaveTypeId", LeaveType.ToString() }, { "txtFromDate", from }, { "txtToDate", to },
                    { "ddl_SessionFrom", sessionFrom }, { "ddl_SessionTo", sessionTo }, { "hdnNumberofDaysApplied", days }, { "hdnleaveRemaining", remaining },
                    { "txtReason", "Family's event" } };
                // Only added when set, matching a browser, which leaves an unticked checkbox out
                // of the post entirely.
                if (borrow) fields["chkBorrowLeave"] = "on";
                return web.Post(Add, fields, Main + "btnAdd");
            }
        }

        /// <summary>
        /// Returns, as one string, the whole log of the local listener on port 8025 that the SMS
        /// gateway URL targets; it collects both SMS requests and mails, so assertions match on the
        /// employee's unique code, and .Result blocks until the body arrives.
        /// </summary>
        static string StandInLog() { return new HttpClient().GetStringAsync("http://127.0.0.1:8025/log").Result; }

        // The number of the leave type's row in the policy's leave type table.
        static string Row(string html, string leaveType)
        {
            // Starts at a "<tr", consumes characters only while not at "</tr>" (Singleline lets .
            // cross line breaks), and ends at ">" followed by the leave type and "<", so it picks
            // the one row whose cell text is that type; no match gives "".
            string row = Regex.Match(html, "<tr[^>]*>((?!</tr>).)*>" + leaveType + "<", RegexOptions.Singleline).Value;
            // The row's checkbox is named Applicable plus its row number, e.g. "Applicable3" gives
            // "3"; the other fields of that row share the suffix.
            return Regex.Match(row, "Applicable(\\d+)").Groups[1].Value;
        }

        [Fact]
        public void Leave_policy_is_saved_with_one_detail_row_per_applicable_leave_type()
        {
            var web = LoggedIn();
            string name = Unique("Policy "), first = Unique("Earned "), second = Unique("Sick ");
            // One type for both genders and one for women only, so both must show when the policy
            // is viewed for the gender choice "2", which the count below shows is stored as
            // Female.
            Web.Sql("insert into ta_tbl_leavetype (leavetype, gender) values (@p0, 'Both'), (@p1, 'Female')", first, second);
            web.Get("Master/TA_UI_MasterLeavePolicyAdd.aspx");
            // The View post fills the leave type table, which Row then searches for the row
            // numbers.
            web.Post("Master/TA_UI_MasterLeavePolicyAdd.aspx", new Dictionary<string, string> { { "ddlGender", "2" } }, Main + "btn_View");
            var fields = new Dictionary<string, string> { { "txt_PolicyName", name } };
            foreach (string type in new[] { first, second })
            {
                string i = Row(web.Html, type);
                // Each entry is name=value, keyed by the row number: for row 3 this posts
                // Applicable3=on, total3=12, Max3=4, Min3=0.5 and Spell3=6.
                foreach (var f in new[] { "Applicable=on", "total=12", "Max=4", "Min=0.5", "Spell=6" })
                    fields[f.Split('=')[0] + i] = f.Split('=')[1];
            }
            Assert.Contains("Leave Policy saved successfully", web.Post("Master/TA_UI_MasterLeavePolicyAdd.aspx", fields, Main + "btn_save"));
            // Exactly two detail rows, one per type, under the Female policy with the posted 12
            // days and 0.5 minimum.
            Assert.Equal(2L, Web.Sql("select count(*) from ta_tbl_leavepolicydetails d join ta_tbl_leavepolicy p using (leavepolicy_id) where p.policyname = @p0 and p.gender = 'Female' and d.no_of_days = 12 and d.mindays_avail = 0.5", name));
            // Saving the same fields again must hit the name check rather than add a second
            // policy.
            Assert.Contains("Policy Name Already Exists", web.Post("Master/TA_UI_MasterLeavePolicyAdd.aspx", fields, Main + "btn_save"));
        }

        [Fact]
        public void Leave_policy_without_an_applicable_type_or_with_a_type_missing_its_days_is_refused()
        {
            var web = LoggedIn();
            string name = Unique("Policy "), type = Unique("Earned ");
            Web.Sql("insert into ta_tbl_leavetype (leavetype) values (@p0)", type);
            web.Get("Master/TA_UI_MasterLeavePolicyAdd.aspx");
            web.Post("Master/TA_UI_MasterLeavePolicyAdd.aspx", new Dictionary<string, string>(), Main + "btn_View");
            string i = Row(web.Html, type);
            // No Applicable field is posted, so no type is selected.
            Assert.Contains("Please apply any one Leave Type for Leave Policy", web.Post("Master/TA_UI_MasterLeavePolicyAdd.aspx", new Dictionary<string, string> { { "txt_PolicyName", name } }, Main + "btn_save"));
            // The type is ticked and given a maximum but no total days, which must be refused.
            Assert.Contains("Applicable Days should not be empty or 0", web.Post("Master/TA_UI_MasterLeavePolicyAdd.aspx", new Dictionary<string, string> { { "txt_PolicyName", name }, { "Applicable" + i, "on" }, { "Max" + i, "2" } }, Main + "btn_save"));
            // Neither refused save may leave a policy row behind.
            Assert.Equal(0L, Web.Sql("select count(*) from ta_tbl_leavepolicy where policyname = @p0", name));
        }

        [Fact]
        public void Two_leaves_within_the_balance_one_a_half_day_are_saved_approved_and_drawn_from_the_balance_with_an_SMS()
        {
            var employee = new Employee();
            // The gateway row is only inserted when the table is empty; its URL carries DESTKEY
            // and MSGKEY, which the sent request shows replaced by mobile and message.
            Web.Sql("insert into ta_tbl_smsgateway (serviceurl, destinationkey, messagekey) select 'http://127.0.0.1:8025/send?to=DESTKEY&text=MSGKEY', 'DESTKEY', 'MSGKEY' where not exists (select 1 from ta_tbl_smsgateway)");
            var web = LoggedIn();
            // The 21st and 22nd are weekdays, first half to second half, so two full days against
            // the untouched balance of 5.
            Assert.Contains("Leave Application Saved", employee.Apply(web, "21/12/2026", "22/12/2026", "First half", "Second half", "2", "5"));
            // A morning half day; remaining is 5 − 2 = 3 after the first leave.
            Assert.Contains("Leave Application Saved", employee.Apply(web, "23/12/2026", "23/12/2026", "First half", "First half", "0.5", "3"));
            // 2 + 0.5 = 2.5 days drawn from the balance.
            Assert.Equal(2.5m, employee.Availed());
            // The doubled quote is SQL escaping, so the stored reason must keep its apostrophe
            // intact; both leaves are saved already approved.
            Assert.Equal(2L, Web.Sql("select count(*) from ta_tbl_leaveapplication where employee_id = @p0 and status = 'Approved' and reason = 'Family''s event'", employee.Id));
            // The gateway request carries the mobile as the destination and the approval text for
            // the half day.
            Assert.Contains("to=" + employee.Mobile + "&text=Dear , the Leave application of Emp " + employee.Code + " (" + employee.Code + ") for 0.5 day(s), 23/12/2026 To 23/12/2026, is approved.", StandInLog());
        }

        [Fact]
        public void Leave_beyond_the_balance_the_spell_maximum_or_over_an_earlier_leave_is_refused_but_the_other_half_day_is_not()
        {
            var employee = new Employee();
            var web = LoggedIn();
            // A morning half day on the 23rd; the balance is still 5.
            Assert.Contains("Leave Application Saved", employee.Apply(web, "23/12/2026", "23/12/2026", "First half", "First half", "0.5", "5"));
            // The 28th to the 31st are four working days, above the policy's maxdays_avail of 3
            // per application.
            Assert.Contains("Maximum days exceeded", employee.Apply(web, "28/12/2026", "31/12/2026", "First half", "Second half", "4", "4.5"));
            // The range ends on the 23rd, whose morning is already taken.
            Assert.Contains("Already Applied", employee.Apply(web, "22/12/2026", "23/12/2026", "First half", "Second half", "2", "4.5"));
            // The afternoon of the same day does not overlap and is saved, so availed becomes 1.0.
            Assert.Contains("Leave Application Saved", employee.Apply(web, "23/12/2026", "23/12/2026", "Second half", "Second half", "0.5", "4.5"));
            // With quota 2.5 and 1.0 availed, remaining is 1.5.
            Web.Sql("update ta_tbl_leavebalance set quota = 2.5 where employee_id = @p0", employee.Id);
            // Two days exceed the 1.5 remaining and must be refused.
            Assert.Contains("Number of days should be less than remaining leave", employee.Apply(web, "28/12/2026", "29/12/2026", "First half", "Second half", "2", "1.5"));
            // Only the two half days were drawn; the three refused applications took nothing.
            Assert.Equal(1.0m, employee.Availed());
        }

        [Fact]
        public void Number_of_days_leaves_out_the_weekly_off_and_the_holiday_and_answers_its_error_tokens()
        {
            var employee = new Employee();
            var web = LoggedIn();
            // Shared part of every count request; each assertion only appends the two dates.
            string query = "Transactions/NumberofDaysCount.aspx?LeaveTypeId=" + employee.LeaveType + "&EmployeeId=" + employee.Id + "&leavetypename=Leave&ApplicationYear=1&Fromsession=First%20half&Tosession=Second%20half";
            // The 21st to the 28th is 8 days; dropping the Sunday on the 27th (-1 in the
            // allocation) and the holiday on the 25th leaves the first figure, 6.
            Assert.Equal("6,3,2", web.Get(query + "&FromDate=21/12/2026&ToDate=28/12/2026").Trim());
            // To date before from date answers FromToDates instead of a count.
            Assert.Equal("FromToDates", web.Get(query + "&FromDate=28/12/2026&ToDate=21/12/2026").Trim());
            // The 27th is a Sunday, so a range starting on it is refused.
            Assert.Equal("WeeklyOffFromDate", web.Get(query + "&FromDate=27/12/2026&ToDate=28/12/2026").Trim());
            // Only the December allocation row exists, so a range starting in November has no
            // shift.
            Assert.Equal("ShiftNotAllocated", web.Get(query + "&FromDate=30/11/2026&ToDate=01/12/2026").Trim());
        }

        [Fact]
        public void Leave_options_and_borrowable_days_come_as_xml_or_Fail()
        {
            var employee = new Employee();
            var web = LoggedIn();
            string xml = web.Get("Transactions/AjaxLeaveOptions.aspx?leaveSource=Leave&EmpId=" + employee.Id + "&LeaveFromDate=21/12/2026&LeaveToDate=22/12/2026");
            // \s* allows whitespace between elements; 5.0 is the full quota, since nothing is
            // availed yet.
            Assert.Matches("<Details>\\s*<LeaveType_Id>" + employee.LeaveType + "</LeaveType_Id>\\s*<LeaveType>Casual " + employee.Code + "</LeaveType>\\s*<RemainingNoOfLeaves>5.0</RemainingNoOfLeaves>", xml);
            Assert.Equal("Fail", web.Get("Transactions/AjaxLeaveOptions.aspx?leaveSource=LOP&EmpId=" + employee.Id + "&LeaveFromDate=21/12/2026&LeaveToDate=22/12/2026"));
            Assert.Contains("<RemainingNoOfBorrowLeaves>5</RemainingNoOfBorrowLeaves>", web.Get("Transactions/AjaxRemainingNoOfBorrowLeaves.aspx?EmpId=" + employee.Id + "&leaveTypeId=" + employee.LeaveType));
            // A non-numeric leave type id, as the page's placeholder option sends, answers Fail.
            Assert.Equal("Fail", web.Get("Transactions/AjaxRemainingNoOfBorrowLeaves.aspx?EmpId=" + employee.Id + "&leaveTypeId=-Select-"));
            // Copies the employee's policy assignment into the following year, so there is a
            // second assignment from the next year's 1st of January.
            Web.Sql("insert into ta_tbl_employeeleavepolicy (employee_id, leavepolicy_id, fromdate, todate) select @p0, leavepolicy_id, '2027-01-01', '2027-12-31' from ta_tbl_employeeleavepolicy where employee_id = @p0", employee.Id);
            // The range runs from the last day of one assignment to the first of the next, so it
            // crosses policies.
            Assert.Equal("CrossLeavePolicy", web.Get("Transactions/AjaxLeaveOptions.aspx?leaveSource=Leave&EmpId=" + employee.Id + "&LeaveFromDate=31/12/2026&LeaveToDate=01/01/2027"));
        }

        // The view page serves only a request that comes from another page.
        static void ComeFrom(Web web, string page)
        {
            // The Referrer set on DefaultRequestHeaders goes with every later request of this
            // client, not just the next, so it must be set before the view is fetched and stays
            // set afterwards.
            var client = web.Client;
            client.DefaultRequestHeaders.Referrer = new Uri(Web.BaseUrl + page);
        }

        [Fact]
        public void Deleting_a_viewed_application_gives_the_balance_back_and_mails_the_reporting_to()
        {
            var employee = new Employee();
            var web = LoggedIn();
            employee.Apply(web, "21/12/2026", "22/12/2026", "First half", "Second half", "2", "5");
            // The employee has a single application, so the first value is its id.
            object id = Web.Sql("select leaveapplication_id from ta_tbl_leaveapplication where employee_id = @p0", employee.Id);
            string view = "Transactions/TA_UI_Transactions_LeaveApplicationView.aspx?LeaveApplication_Id=" + id;
            ComeFrom(web, "Transactions/TA_UI_Transactions_LeaveApplication.aspx");
            Assert.Contains("Casual " + employee.Code, web.Get(view));
            Assert.Contains("21/12/2026", web.Html);
            // The two saved days are drawn before the delete, so the return to 0 below shows the
            // delete gave them back.
            Assert.Equal(2m, employee.Availed());
            // The view page's delete button is posted by its plain name, without the Main prefix.
            Assert.Contains("Leave Application Deleted", web.Post(view, new Dictionary<string, string> { { "btn_Delete", "Delete" } }));
            Assert.Equal(0m, employee.Availed());
            Assert.Equal(0L, Web.Sql("select count(*) from ta_tbl_leaveapplication where employee_id = @p0", employee.Id));
            string log = StandInLog();
            // The mail goes to the boss, who is the employee's reporting_to.
            Assert.Contains("To: " + employee.BossMail, log);
            Assert.Contains("Subject: Your Leave Application For - 21/12/2026 - 22/12/2026 | Deleted", log);
        }

        [Fact]
        public void An_application_cannot_be_deleted_while_borrowed_leave_of_its_type_exists()
        {
            var employee = new Employee();
            var web = LoggedIn();
            employee.Apply(web, "21/12/2026", "22/12/2026", "First half", "Second half", "2", "5");
            // A one-day borrowed leave on the 28th, saved alongside the earlier two days.
            Assert.Contains("Leave Application Saved", employee.Apply(web, "28/12/2026", "28/12/2026", "First half", "Second half", "1", "5", true));
            Assert.Equal(1m, (decimal)Web.Sql("select borrowed from ta_tbl_leavebalance where employee_id = @p0", employee.Id));
            // `not isborrow` picks the ordinary application out of the two.
            object id = Web.Sql("select leaveapplication_id from ta_tbl_leaveapplication where employee_id = @p0 and not isborrow", employee.Id);
            string view = "Transactions/TA_UI_Transactions_LeaveApplicationView.aspx?LeaveApplication_Id=" + id;
            // Here the view URL itself serves as the referring page.
            ComeFrom(web, view);
            web.Get(view);
            Assert.Contains("Borrow leaves are available to delete", web.Post(view, new Dictionary<string, string> { { "btn_Delete", "Delete" } }));
            // The refusal leaves both applications in place.
            Assert.Equal(2L, Web.Sql("select count(*) from ta_tbl_leaveapplication where employee_id = @p0", employee.Id));
        }

        [Fact]
        public void Permission_list_shows_the_applications_with_their_duration_and_finds_them_by_employee_id()
        {
            var employee = new Employee();
            // Permission reason is the code, so the third cell of the row below can be matched on
            // it.
            Web.Sql("insert into ta_tbl_permission (employee_id, permission_date, permission_fromtime, permission_totime, permission_reason) values (@p0, '2026-12-10', '2026-12-10 10:00', '2026-12-10 11:30', @p1)", employee.Id, employee.Code);
            var web = LoggedIn();
            web.Get("Transactions/TA_UI_Transactions_LeavePermission.aspx");
            string html = web.Post("Transactions/TA_UI_Transactions_LeavePermission.aspx", new Dictionary<string, string> { { "txtEmployeeId", employee.Code } }, Main + "btn_Search");
            // Four adjacent cells: code, first and last name, reason, and date with &nbsp; before
            // the lower-case am time range.
            Assert.Matches("<td[^>]*>" + employee.Code + "</td>\\s*<td[^>]*>Emp " + employee.Code + "</td>\\s*<td[^>]*>" + employee.Code + "</td>\\s*<td[^>]*>10/12/2026&nbsp;10:00 am To 11:30 am</td>", html);
            // A start date after the permission's date leaves nothing to list.
            Assert.Contains("No Record Found", web.Post("Transactions/TA_UI_Transactions_LeavePermission.aspx", new Dictionary<string, string> { { "txtEmployeeId", employee.Code }, { "txtPermissionStartDate", "11/12/2026" }, { "txtPermissionEndDate", "31/12/2026" } }, Main + "btn_Search"));
        }

        [Fact]
        public void Permission_list_shows_no_rows_when_its_dates_are_refused()
        {
            var employee = new Employee();
            Web.Sql("insert into ta_tbl_permission (employee_id, permission_date, permission_fromtime, permission_totime, permission_reason) values (@p0, '2026-12-16', '2026-12-16 10:00', '2026-12-16 11:30', @p1)", employee.Id, employee.Code);
            var web = LoggedIn();
            web.Get("Transactions/TA_UI_Transactions_LeavePermission.aspx");
            // Without dates the permission is listed, so its absence below comes from the refused
            // dates.
            Assert.Contains("Emp " + employee.Code, web.Post("Transactions/TA_UI_Transactions_LeavePermission.aspx", new Dictionary<string, string> { { "txtEmployeeId", employee.Code } }, Main + "btn_Search"));
            // Start date after end date.
            string html = web.Post("Transactions/TA_UI_Transactions_LeavePermission.aspx", new Dictionary<string, string> { { "txtEmployeeId", employee.Code }, { "txtPermissionStartDate", "17/12/2026" }, { "txtPermissionEndDate", "15/12/2026" } }, Main + "btn_Search");
            Assert.Contains("alert('From Date should be less than To Date')", html);
            Assert.DoesNotContain("Emp " + employee.Code, html);
        }

        [Fact]
        public void Leave_application_and_permission_list_buttons_read_Save_Back_Search_Clear_Add()
        {
            var web = LoggedIn();
            string add = web.Get(Add), list = web.Get("Transactions/TA_UI_Transactions_LeavePermission.aspx");
            foreach (string name in new[] { "Save", "Back" }) Assert.Contains("&nbsp;&nbsp;" + name + "</a>", add);
            // The page's buttons are links whose text follows two non-breaking spaces.
            foreach (string name in new[] { "Search", "Clear", "Add" }) Assert.Contains("&nbsp;&nbsp;" + name + "</a>", list);
        }
    }
}
