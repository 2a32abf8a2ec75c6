/*
 * Tests the employee master pages through HTTP sessions from the Web helper, checking outcomes
 * with direct queries through Web.Sql. Upload builds multipart posts by first scraping a page's
 * hidden fields, and both ImportFile and the bulk test go through it. AddEmployee and Unique seed
 * rows with codes that don't clash between runs, and StaffXls patches a binary spreadsheet with a
 * fresh token so each import uses new codes. Permissions are checked by logging in as a user of a
 * freshly made group.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;
using static Tests.Web;

namespace Tests
{
    /// <summary>Employees: the employee list, import from CSV and .xls, bulk configuration, an employee's leave policies.</summary>
    public class EmployeesTests
    {
        /// <summary>
        /// Prefix of the server-side names of the pages' main content controls, prepended to event
        /// targets.
        /// </summary>
        const string Main = "ctl00$MainContent$";
        const string List = "Masters/TA_UI_Master_Employee.aspx";
        const string Import = "System%20Settings/ImportEmployee.aspx";
        const string Bulk = "Masters/TA_UI_BulkEmployeeConfiguration.aspx";
        /// <summary>
        /// Header row prepended to each CSV built here; data rows follow its column order, e.g.
        /// Anna,Smith,K&lt;code&gt;,&lt;code&gt;,05-Jan-2026,Clerk,Head Office,,.
        /// </summary>
        const string SimpleHeader = "*Emp_FirstName,Emp_LastName,*Card_Number,*Employee_ID(LoginID),*DateOfJoining,*Designation,*Company,Branch,Department\n";

        /// <summary>
        /// Six upper-case hex digits after the prefix, e.g. EA3F09B1.
        /// </summary>
        static string Unique(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant(); }

        static int AddEmployee(string code, string firstName)
        {
            // Inserts a bare employee at level 1 and returns its id.
            return Convert.ToInt32(Web.Sql("insert into ta_tbl_employee (employee_code_id, employee_firstname, levelid) values (@p0, @p1, 1) returning employee_id", code, firstName));
        }

        // Opens the page, then posts its form as multipart with the file, the given fields and the event target (the session's own client).
        static string Upload(Web web, string path, Dictionary<string, string> fields, string eventTarget, string fileField, string fileName, byte[] bytes)
        {
            // Loading the page first gives the hidden fields, such as the view state, to copy into
            // the form.
            web.Get(path);
            var form = new MultipartFormDataContent();
            // The pattern needs type, name and value in that order inside each hidden input; an
            // input with another attribute order is not copied.
            foreach (Match m in Regex.Matches(web.Html, "<input[^>]*type=\"hidden\"[^>]*name=\"([^\"]*)\"[^>]*value=\"([^\"]*)\"[^>]*>"))
            {
                // __EVENTTARGET is skipped here and added once below, so the form never carries
                // two values for it; values are HTML-decoded back to what a browser would send.
                if (m.Groups[1].Value != "__EVENTTARGET") form.Add(new StringContent(HttpUtility.HtmlDecode(m.Groups[2].Value)), m.Groups[1].Value);
            }
            // Each key goes through web.FieldName before it becomes a part name.
            foreach (var field in fields) form.Add(new StringContent(field.Value), web.FieldName(field.Key));
            form.Add(new StringContent(Main + eventTarget), "__EVENTTARGET");
            // The file goes in as a byte part with the given file name, as a file input posts it.
            form.Add(new ByteArrayContent(bytes), web.FieldName(fileField), fileName);
            var client = web.Client;
            // Last and Html are set by hand so that Alert and later asserts read this response
            // just like one from Post.
            web.Last = client.PostAsync(path, form).Result;
            web.Html = web.Last.Content.ReadAsStringAsync().Result;
            return web.Html;
        }

        static string ImportFile(Web web, string type, string fileName, byte[] bytes)
        {
            // These tests use type 0 with the simple CSV header and type 1 with the advanced xls;
            // the page's reply goes through Alert for comparison with the import messages.
            return Alert(Upload(web, Import, Fields("rblType", type), "btn_Upload", "fp_ImportFilePath", fileName, bytes));
        }

        [Fact]
        public void Three_employees_are_imported_from_a_csv_and_a_file_with_a_row_without_first_name_is_refused()
        {
            var web = LoggedIn();
            string a = Unique("EA"), b = Unique("EB"), c = Unique("EC"), branch = Unique("Branch");
            // The second row has no first name, and the whole file is refused: the next assert
            // shows even Anna's complete row was not stored.
            string bad = SimpleHeader + "Anna,Smith,K" + a + "," + a + ",05-Jan-2026,Clerk,Head Office,,\n,Lee,K" + b + "," + b + ",05-Jan-2026,Clerk,Head Office,,\n";
            Assert.Equal("Please fill Employee First Name for all employees", ImportFile(web, "0", "bad.csv", Encoding.ASCII.GetBytes(bad)));
            // count(*) comes back as a long, hence 0L.
            Assert.Equal(0L, Web.Sql("select count(*) from ta_tbl_employee where employee_code_id = @p0", a));
            // Bob's date of joining is empty here.
            string noJoining = SimpleHeader + "Anna,Smith,K" + a + "," + a + ",05-Jan-2026,Clerk,Head Office,,\nBob,Lee,K" + b + "," + b + ",,Clerk,Head Office,,\n";
            Assert.Equal("Please fill Date Of Joining for all employees", ImportFile(web, "0", "nojoining.csv", Encoding.ASCII.GetBytes(noJoining)));

            string good = SimpleHeader + "Anna,Smith,K" + a + "," + a + ",05-Jan-2026,Clerk,Head Office," + branch + ",\n"
                + "Bob,Lee,K" + b + "," + b + ",06-Jan-2026,Clerk,Head Office,,\n" + "Cara,Diaz,K" + c + "," + c + ",07-Jan-2026,Clerk,Head Office,,\n";
            Assert.Equal("File uploaded and data imported successfully", ImportFile(web, "0", "good.csv", Encoding.ASCII.GetBytes(good)));
            // Joining on her levelid shows she was placed in a node named after her branch column,
            // with 05-Jan-2026 stored as 2026-01-05.
            Assert.Equal("2026-01-05|" + branch, Web.Sql("select e.dateofjoining::text || '|' || n.name from ta_tbl_employee e join ta_tbl_orglevelnode n on n.levelid = e.levelid where e.employee_code_id = @p0", a));
            web.Get(List);
            web.Post(List, Fields("txt_EmpName", "", "txtEmployeeId", c), Main + "btn_Search");
            Assert.Contains(">" + c + "<", web.Html);
            // Importing the same file again is refused at the first card already in use, Anna's.
            Assert.Equal("Card Number K" + a + " is duplicated", ImportFile(web, "0", "good.csv", Encoding.ASCII.GetBytes(good)));
        }

        // data/employees.xls (advanced layout) with ZZZZZZ replaced by the token: employees X<token>1 and X<token>2, cards K<token>1 and K<token>2.
        static byte[] StaffXls(string token)
        {
            // Walks three directories up from the build output to reach data/employees.xls.
            string path = Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "data", "employees.xls");
            // Code page 28591 maps each byte to one character and back, so the binary file
            // survives the string replace; the token has six characters like ZZZZZZ, so no byte
            // offsets in the file shift.
            return Encoding.GetEncoding(28591).GetBytes(Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(path)).Replace("ZZZZZZ", token));
        }

        [Fact]
        public void Two_employees_are_imported_from_an_xls_of_the_advanced_layout()
        {
            // Six characters, the same length as the placeholder StaffXls replaces.
            string token = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();
            byte[] bytes = StaffXls(token);
            var web = LoggedIn();
            Assert.Equal("File uploaded and data imported successfully", ImportFile(web, "1", "staff.xls", bytes));
            // Gender and birth date come from the spreadsheet's rows; the card is K plus the token
            // plus the row number.
            Assert.Equal("Male 1990-06-25 K" + token + "1", Web.Sql("select gender || ' ' || dateofbirth::text || ' ' || swipecardno from ta_tbl_employee where employee_code_id = @p0", "X" + token + "1"));
            Assert.Equal("Female 1992-03-02 K" + token + "2", Web.Sql("select gender || ' ' || dateofbirth::text || ' ' || swipecardno from ta_tbl_employee where employee_code_id = @p0", "X" + token + "2"));
        }

        [Fact]
        public void The_same_xls_imported_twice_is_refused_the_second_time()
        {
            string token = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();
            var web = LoggedIn();
            ImportFile(web, "1", "staff.xls", StaffXls(token));
            // The second import is refused at X<token>1, and the count shows no second copy was
            // stored.
            Assert.Equal("Employee code Id X" + token + "1 is duplicated", ImportFile(web, "1", "staff.xls", StaffXls(token)));
            Assert.Equal(1L, Web.Sql("select count(*) from ta_tbl_employee where employee_code_id = @p0", "X" + token + "1"));
        }

        [Fact]
        public void The_simple_template_has_the_import_columns_and_a_column_per_org_tier()
        {
            var web = LoggedIn();
            web.Get(Import);
            // Posting btnTemplate with type 0 returns the CSV as the response body, which Post
            // hands back.
            string csv = web.Post(Import, Fields("rblType", "0"), Main + "btnTemplate");
            Assert.Equal("TimecheckMasterData.csv", web.Last.Content.Headers.ContentDisposition.FileName);
            // The header puts spaces around each comma; only its leading columns are checked.
            Assert.StartsWith(" *Emp_FirstName , Emp_LastName , *Card_Number , *Employee_ID(LoginID) , *DateOfJoining , *Designation , *Company , Branch , Department", csv);
        }

        [Fact]
        public void The_list_is_searched_by_name_and_by_employee_id()
        {
            string name = Unique("Findme"), code = Unique("EF");
            AddEmployee(Unique("EN"), name);
            AddEmployee(code, Unique("Other"));
            var web = LoggedIn();
            web.Get(List);
            // The unique name must leave exactly one grid row, counted by ids ending in _row and a
            // number.
            web.Post(List, Fields("txt_EmpName", name), Main + "btn_Search");
            Assert.Contains(name, web.Html);
            Assert.Single(Regex.Matches(web.Html, "_row\\d+\"").Cast<Match>());
            // The name box is cleared so only the employee id filters.
            web.Post(List, Fields("txt_EmpName", "", "txtEmployeeId", code), Main + "btn_Search");
            Assert.Contains(">" + code + "<", web.Html);
            Assert.Single(Regex.Matches(web.Html, "_row\\d+\"").Cast<Match>());
        }

        [Fact]
        public void A_deleted_employee_is_restored_by_the_super_admin_unless_the_code_is_in_use_again()
        {
            string code = Unique("ED");
            int id = AddEmployee(code, "Dora");
            var web = LoggedIn();
            web.Get(List);
            // hdnSelectRow carries the id of the row to act on; delete only sets isdeleted, which
            // restore clears again.
            Assert.Equal("Employee deleted successfully", Alert(web.Post(List, Fields("hdnSelectRow", id.ToString()), Main + "btn_Delete")));
            Assert.Equal(true, Web.Sql("select isdeleted from ta_tbl_employee where employee_id = @p0", id));
            web.Get(List);
            Assert.Equal("Employee restored successfully", Alert(web.Post(List, Fields("hdnSelectRow", id.ToString()), Main + "btn_Restore")));
            Assert.Equal(false, Web.Sql("select isdeleted from ta_tbl_employee where employee_id = @p0", id));

            web.Get(List);
            web.Post(List, Fields("hdnSelectRow", id.ToString()), Main + "btn_Delete");
            // A new active employee takes the same code while the first is deleted.
            AddEmployee(code, "Dora Two");
            web.Get(List);
            // Restore is now refused and the old row stays deleted.
            Assert.Equal("Cannot restore", Alert(web.Post(List, Fields("hdnSelectRow", id.ToString()), Main + "btn_Restore")));
            Assert.Equal(true, Web.Sql("select isdeleted from ta_tbl_employee where employee_id = @p0", id));
        }

        [Fact]
        public void An_employee_with_records_is_not_deleted_and_shows_the_leave_policy_view()
        {
            string policy = Unique("Policy"), leaveType = Unique("Leave");
            int id = AddEmployee(Unique("EP"), "Pia");
            // One statement chains CTEs: a leave type, a policy, 12 days of that type in the
            // policy, and the policy assigned to the employee for 2026.
            Web.Sql("with t as (insert into ta_tbl_leavetype (leavetype) values (@p1) returning leavetype_id), p as (insert into ta_tbl_leavepolicy (policyname) values (@p2) returning leavepolicy_id), " +
                "d as (insert into ta_tbl_leavepolicydetails (leavepolicy_id, leavetype_id, no_of_days) select p.leavepolicy_id, t.leavetype_id, 12 from p, t) " +
                "insert into ta_tbl_employeeleavepolicy (employee_id, leavepolicy_id, fromdate, todate) select @p0, leavepolicy_id, date '2026-01-01', date '2026-12-31' from p", id, leaveType, policy);
            var web = LoggedIn();
            web.Get(List);
            // The assigned policy counts as a record, so delete is refused and isdeleted stays
            // false.
            Assert.Equal("Employee cannot be deleted", Alert(web.Post(List, Fields("hdnSelectRow", id.ToString()), Main + "btn_Delete")));
            Assert.Equal(false, Web.Sql("select isdeleted from ta_tbl_employee where employee_id = @p0", id));

            // The view lists the policy with its from date as 01/01/2026 and the leave type with
            // its 12 days.
            string view = web.Get("Masters/LeavePolicy/RemoteView.aspx?EmpID=" + id);
            Assert.Contains(">" + policy + "</div><div class='col-md-3'><label class='form-control'>01/01/2026</label>", view);
            Assert.Contains("<b>" + leaveType + "</b><br><br>12</td>", view);
        }

        [Fact]
        public void The_bulk_upload_switches_the_flag_for_the_listed_ids_and_refuses_an_unknown_id()
        {
            string a = Unique("EX"), b = Unique("EY");
            AddEmployee(a, "Ola");
            AddEmployee(b, "Per");
            var web = LoggedIn();
            string csv = "Employee_Id\n" + a + "\n" + b + "\n";
            // The first upload lists both ids, and the count of 2 shows ot_eligible set on both.
            Assert.Equal("File imported successfully", Alert(Upload(web, Bulk, Fields("ddlchange", "2", "change", "rdbn2y"), "btn_Upload", "fup_BulkImport", "ids.csv", Encoding.ASCII.GetBytes(csv))));
            Assert.Equal(2L, Web.Sql("select count(*) from ta_tbl_employee where employee_code_id in (@p0, @p1) and ot_eligible", a, b));

            string unknown = Unique("NO");
            // The second file lists a and an unknown id with the other radio option; the refusal
            // names the unknown id.
            Assert.Equal("Invalid Employee ID - " + unknown + ". Kindly remove and import the file once again.",
                Alert(Upload(web, Bulk, Fields("ddlchange", "2", "change", "rdby2n"), "btn_Upload", "fup_BulkImport", "ids.csv", Encoding.ASCII.GetBytes("Employee_Id\n" + a + "\n" + unknown + "\n"))));
            // Both still have ot_eligible, so a, though valid, was not switched when the file was
            // refused.
            Assert.Equal(2L, Web.Sql("select count(*) from ta_tbl_employee where employee_code_id in (@p0, @p1) and ot_eligible", a, b));
        }

        [Fact]
        public void A_view_only_group_sees_no_add_delete_or_restore_and_is_kept_off_the_bulk_page()
        {
            string group = Unique("Viewers"), code = Unique("EV");
            object groupId = Web.Sql("insert into ta_tbl_usergroup (groupname) values (@p0) returning usergroup_id", group);
            // One level row and view rights on page 18 alone; both statements share the same @p0.
            Web.Sql("insert into ta_tbl_usergrouplevel values (@p0, 1); insert into ta_tbl_userrights (usergroup_id, page_id, viewprv) values (@p0, 18, 1)", groupId);
            // The new employee joins the group with password pw.
            Web.Sql("update ta_tbl_employee set usergroup_id = @p0, password = 'pw' where employee_id = @p1", groupId, AddEmployee(code, "Vic"));
            var web = new Web();
            web.Login(code, "pw");
            web.Get(List);
            // For this group the list renders without the add, delete and restore buttons.
            Assert.DoesNotContain("btn_Add", web.Html);
            Assert.DoesNotContain("btn_Delete", web.Html);
            Assert.DoesNotContain("btn_Restore", web.Html);
            web.Get(Bulk);
            // Opening the bulk page ends on the masters landing page instead.
            Assert.EndsWith("/Masters/MasterLandingPage.aspx", web.Last.RequestMessage.RequestUri.AbsolutePath);
        }
    }
}
