/*
 * Drives the organisation-settings pages through the Web test client and the Web.Sql database
 * helper. Each test seeds its own org-level nodes under unique names, posts a form, and then
 * checks both the returned HTML and the stored state. Stored state is read either from the
 * '$'-separated text of the round-off endpoint or by a direct query. OrgSettingsTests only touches
 * its own rows. OrgSettingsGlobalTests changes state every session reads, so its collection runs
 * alone and each test puts the shared value back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>Organisation settings: the configuration screen, its round-off endpoint, department mail ids, flexi eligibility.</summary>
    public class OrgSettingsTests
    {
        internal const string Page = "Organization%20Settings/Organization_ShiftSetting.aspx";
        internal const string Prefix = "ctl00$MainContent$";

        /// <summary>
        /// Inserts an org-level node at the given tier under parent and returns its new levelid.
        /// The eight hex characters of a fresh GUID appended to the name keep names unique across
        /// runs, so a lookup by name finds a single row. These tests use tier 1 with parent 0 as a
        /// company, and tiers 2 and 3 as branch and department below it.
        /// </summary>
        internal static int NewNode(int tier, string name, int parent)
        {
            return Convert.ToInt32(Web.Sql("insert into ta_tbl_orglevelnode (orglevel_id, name, parentid) values (@p0, @p1, @p2) returning levelid",
                tier, name + " " + Guid.NewGuid().ToString("N").Substring(0, 8), parent));
        }

        /// <summary>
        /// Logs in with Login's default account and GETs the settings screen, leaving its HTML in
        /// web.Html so the first Post starts from a rendered form.
        /// </summary>
        internal static Web OpenPage()
        {
            var web = new Web();
            web.Login();
            web.Get(Page);
            return web;
        }

        /// <summary>
        /// Returns the raw reply of the round-off endpoint for one company; callers split it on '$'
        /// and read fields by position. A company with nothing saved gets the bare text "Fail"
        /// instead of fields.
        /// </summary>
        static string Settings(Web web, int company)
        {
            return web.Get("Organization%20Settings/OTRoundoffModify_Remote.aspx?CompanyID=" + company);
        }

        [Fact]
        public void General_settings_are_saved_for_a_company_and_load_back()
        {
            int company = NewNode(1, "Gen Co", 0);
            var web = OpenPage();
            Assert.Matches("id=\"ctl00_MainContent_liApproval\" style=\"display:\\s*none;?\"", web.Html);  // no licence: no approval tab
            // The event target is the save button's full control name, while the field keys are
            // the short control ids, as for every Post in this class.
            web.Post(Page, new Dictionary<string, string> { { "ddlCompany", company.ToString() }, { "txtBeforeShiftMax", "02:00" },
                { "txtAfterShiftMax", "03:15" }, { "txtMonthClosureDate", "25/01/2026" }, { "Flexible", "rbtnYes" }, { "FlexibleFor", "rbtnOrganization" } },
                Prefix + "btnSaveShiftSetting");
            Assert.Contains("alert('Shift Settings saved successfully')", web.Html);
            // Index 0 is not checked; fields 1, 2 and 7 must carry back the posted strings
            // unchanged.
            string[] values = Settings(web, company).Split('$');
            Assert.Equal(new[] { "02:00", "03:15" }, new[] { values[1], values[2] });
            Assert.Equal("25/01/2026", values[7]);
            // Fields 8 and 9 read "1" for the two radio choices posted: flexible hours on, and
            // applied to the organisation.
            Assert.Equal(new[] { "1", "1" }, new[] { values[8], values[9] });
        }

        [Fact]
        public void Overtime_settings_keep_their_round_off_rows_and_24_hour_comp_off_times()
        {
            int company = NewNode(1, "OT Co", 0);
            var web = OpenPage();
            // hdf_OTRoundoff packs the round-off grid as rows split by '*' and cells split by ','
            // (from, to, rounded value). Here it holds two rows: 00:00-00:29 rounds to 00:00, and
            // 00:30-00:59 rounds to 00:30.
            web.Post(Page, new Dictionary<string, string> { { "ddlCompanyOT", company.ToString() }, { "txt_OvertmeOnholidays", "30" },
                { "OTRoundoff", "rbtnOTEnable" }, { "hdf_OTRoundoff", "00:00,00:29,00:00*00:30,00:59,00:30" },
                { "txtHalfDayComoff", "04:00" }, { "txtFullDayComoff", "13:30" }, { "txtMonthClosureDate", "25/01/2026" } }, Prefix + "btn_Add");
            Assert.Contains("alert('OT Comp Off Settings saved successfully')", web.Html);
            string text = Settings(web, company);
            // The reply re-renders each stored row as inputs numbered from 1, so the second posted
            // row must appear as txt_From2/txt_To2 and no third row may exist.
            Assert.Contains("value ='00:30' ID='txt_From2'", text);
            Assert.Contains("value ='00:59' ID='txt_To2'", text);
            Assert.DoesNotContain("txt_From3", text);
            string[] values = text.Split('$');
            // The final '$' field is the row count, 2 for the two rows packed above.
            Assert.Equal("2", values[values.Length - 1]);
            Assert.Equal("30", values[3]);
            // Fields 22 and 23 hold the comp-off times; 13:30 lies past noon, so it comes back
            // unchanged only if the value is kept as a 24-hour time.
            Assert.Equal(new[] { "04:00", "13:30" }, new[] { values[22], values[23] });
        }

        [Fact]
        public void A_month_closure_date_in_the_future_is_refused_and_nothing_is_saved()
        {
            int company = NewNode(1, "Future Co", 0);
            var web = OpenPage();
            // Three days after today, written day-first, is in the future whenever the test runs.
            web.Post(Page, new Dictionary<string, string> { { "ddlCompany", company.ToString() },
                { "txtMonthClosureDate", DateTime.Today.AddDays(3).ToString("dd/MM/yyyy") } }, Prefix + "btnSaveShiftSetting");
            Assert.Contains("alert('Custom Month Closure date should not be a future date')", web.Html);
            // "Fail" means the endpoint found no settings row for this fresh company, so the
            // refused save wrote nothing.
            Assert.Equal("Fail", Settings(web, company));
        }

        [Fact]
        public void Approval_settings_are_saved_for_the_chosen_company_only()
        {
            int company = NewNode(1, "Approval Co", 0);
            var web = OpenPage();
            // Company "0" is the unselected choice of the drop-down and must be refused with a
            // prompt.
            web.Post(Page, new Dictionary<string, string> { { "ddlApprovalCompany", "0" } }, Prefix + "btnSaveApprovalSet");
            Assert.Contains("Select a Company to Save Approval Settings", web.Html);
            // Reloads the screen so the second save posts from a freshly rendered form rather than
            // from the prompt's reply.
            web.Get(Page);
            web.Post(Page, new Dictionary<string, string> { { "ddlApprovalCompany", company.ToString() }, { "OTApproval", "rbtnYesOTApproval" },
                { "LeaveSanction", "rbtnYesLeaveSanction" } }, Prefix + "btnSaveApprovalSet");
            Assert.Contains("Approval Settings Saved Successfully", web.Html);
            // initcap turns each boolean's text 'true' into 'True' and concat_ws joins them.
            // pattern was never posted, so it must stay false, giving True,True,False.
            Assert.Equal("True,True,False", Web.Sql("select concat_ws(',', initcap(otapproval::text), initcap(leavesanction::text), initcap(pattern::text)) from ta_tbl_approvalsetting where level_id = @p0", company));
        }

        [Fact]
        public void A_user_group_without_the_add_right_gets_no_save_buttons()
        {
            // "os" plus eight hex characters serves as both the login and the group name, so each
            // run gets its own user and group.
            string login = "os" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int group = Convert.ToInt32(Web.Sql("insert into ta_tbl_usergroup (groupname) values (@p0) returning usergroup_id", login));
            // The rights row sets only the view and modify flags on page 51; the test expects the
            // absent add right to hide every save button.
            Web.Sql("insert into ta_tbl_userrights (usergroup_id, page_id, viewprv, modifyprv) values (@p0, 51, 1, 1)", group);
            // The employee joins the new group at level 1 with password 'pw', which the Login call
            // below uses.
            Web.Sql("insert into ta_tbl_employee (employee_code_id, password, employee_firstname, usergroup_id, levelid) values (@p0, 'pw', 'Org', @p1, 1)", login, group);
            var web = new Web();
            web.Login(login, "pw");
            web.Get(Page);
            // The preferences link still renders, which shows the page loaded and that the buttons
            // are missing because of the rights check.
            Assert.Contains("lnkbtnmyReferences", web.Html);
            Assert.DoesNotContain("btnSaveShiftSetting", web.Html);
            Assert.DoesNotContain("btnSaveApprovalSet", web.Html);
        }

        [Fact]
        public void Department_mail_ids_are_edited_saved_and_a_cancelled_edit_keeps_them()
        {
            int company = NewNode(1, "Dept Co", 0);
            // Builds a company, a branch under it and a department under the branch; only the
            // department id is kept, because the grid row is found by it.
            int department = NewNode(3, "Dept", NewNode(2, "Branch", company));
            const string url = "Organization%20Settings/Organization_LeaveSettingsDepartment.aspx";
            var web = new Web();
            // Returns the name of the button with the given caption inside the grid row that shows
            // this department's id in a span. The tempered pattern ((?!</tr>).)* keeps both
            // matches inside one <tr>, so a button of another department is not picked. It reads
            // web.Html at call time, so each call sees the grid as the previous post left it. A
            // caption not found yields an empty name.
            Func<string, string> button = caption => Regex.Match(Regex.Match(web.Html, "<tr>((?!</tr>).)*>" + department + "</span>((?!</tr>).)*</tr>", RegexOptions.Singleline).Value,
                "name=\"([^\"]*)\" value=\"" + caption + "\"").Groups[1].Value;
            web.Get(url);
            // Edit switches the row into edit mode, which makes the Update and Cancel buttons and
            // the mail text boxes exist for the next post.
            web.Post(url, new Dictionary<string, string> { { button("Edit"), "Edit" } });
            web.Post(url, new Dictionary<string, string> { { button("Update"), "Update" }, { "txt_ToMaildIds", "to@dept.test" }, { "txt_CCMaildIds", "cc@dept.test" } });
            web.Post(url, new Dictionary<string, string> { { button("Edit"), "Edit" } });
            // The Cancel post carries a different To address, and the asserts show it is discarded
            // both in the grid and in the table.
            web.Post(url, new Dictionary<string, string> { { button("Cancel"), "Cancel" }, { "txt_ToMaildIds", "other@dept.test" } });
            Assert.Contains("to@dept.test", web.Html);
            Assert.Equal("to@dept.test|cc@dept.test", Web.Sql("select tomailids || '|' || ccmailids from ta_tbl_departmentmail where levelid = @p0", department));
        }

        [Fact]
        public void Flexi_eligibility_needs_a_company_and_a_flexible_one_for_yes_then_gives_the_popup_link()
        {
            int company = NewNode(1, "Flexi Co", 0);
            int branch = NewNode(2, "Flexi Branch", company);
            const string url = "Organization%20Settings/Organization_EmployeeFlexiEligible.aspx";
            var web = new Web();
            web.Login();
            web.Get(url);
            // No company is chosen yet, so viewing must stop at the company prompt.
            web.Post(url, new Dictionary<string, string> { { "Flexible", "rdbAll" } }, Prefix + "btn_View");
            Assert.Contains("alert('Select Company')", web.Html);
            // Chooses the branch, not the company, in the level list, with a plain postback that
            // has no event target.
            web.Post(url, new Dictionary<string, string> { { "ddlOrgLevel", branch.ToString() } });
            web.Post(url, new Dictionary<string, string> { { "Flexible", "rdby2n" } }, Prefix + "btn_View");
            Assert.Contains("alert('Flexible hours not set to the Company')", web.Html);
            // The flexible row is written for the company above the chosen branch, and after it
            // exists the alert no longer appears. This shows that the company's row satisfies the
            // check for a level chosen beneath it.
            Web.Sql("insert into ta_tbl_shiftsetting (level_id, isflexible) values (@p0, true)", company);
            web.Post(url, new Dictionary<string, string> { { "Flexible", "rdby2n" }, { "txtEmployeeName", "Ann Lee" } }, Prefix + "btn_View");
            // The popup URL carries isFlexible=1 for the rdby2n choice, the employee name
            // form-encoded with '+' for the space, 0 for the unset category and type, and the
            // chosen branch as parentLevelId.
            Assert.Contains("document.getElementById('ctl00_BodyContentPH_iframePopup').src = 'Organization_EmployeeFlexiPopup.aspx?isFlexible=1&EmpId=&EmpName=Ann+Lee&EmpCategory=0&EmpType=0&FromDate=&ToDate=&parentLevelId=" + branch + "'", web.Html);
            Assert.Contains("id=\"ctl00_BodyContentPH_iframePopup\"", web.Html);
        }
    }

    /// <summary>
    /// DisableParallelization makes xUnit run this collection on its own, never alongside tests of
    /// other collections, so no other test reads the shared settings while they are changed.
    /// </summary>
    [CollectionDefinition("OrgSettingsGlobal", DisableParallelization = true)]
    public class OrgSettingsGlobalCollection
    {
    }

    /// <summary>Jobs that change what every session reads (Web.config, the date format, the report days): run alone, put back after.</summary>
    [Collection("OrgSettingsGlobal")]
    public class OrgSettingsGlobalTests
    {
        const string Page = OrgSettingsTests.Page;
        const string Prefix = OrgSettingsTests.Prefix;

        /// <summary>
        /// Walks up from the test's base directory to the first ancestor holding web/Web.config and
        /// returns its web folder. TrimEnd drops a trailing separator first, because
        /// GetDirectoryName of a path ending in one returns the same directory and the loop would
        /// not move. If no ancestor has the file, GetDirectoryName finally yields null and
        /// Path.Combine throws.
        /// </summary>
        static string WebRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "web", "Web.config"))) dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return Path.Combine(dir, "web");
        }

        /// <summary>
        /// Reads an appSettings value by regex; the key attribute must be followed directly by a
        /// value attribute, one space apart. No match gives an empty string rather than an
        /// exception.
        /// </summary>
        static string AppSetting(string config, string key)
        {
            return Regex.Match(config, "key=\"" + key + "\" value=\"([^\"]*)\"").Groups[1].Value;
        }

        /// <summary>Mono restarts the application when Web.config changes, ending its sessions: waits until the given session is gone.</summary>
        static void WaitForRestart(Web loggedIn)
        {
            // Makes up to 60 tries, 500 ms apart, about 30 seconds in all. After that it returns
            // without failing and leaves the asserts that follow to show any problem.
            for (int i = 0; i < 60; i++)
            {
                // A request can fail outright while the application restarts, so the exception is
                // swallowed and the loop retries.
                try
                {
                    loggedIn.Get(Page);
                    // The session counts as gone once the GET ends on Index.aspx, the page a
                    // client without a session lands on, as the date-format test also checks.
                    if (loggedIn.Last.RequestMessage.RequestUri.AbsolutePath.EndsWith("/Index.aspx")) return;
                }
                catch (Exception)
                {
                }
                Thread.Sleep(500);
            }
        }

        [Fact]
        public void Mail_configuration_is_written_to_web_config_with_the_password_encrypted()
        {
            string path = Path.Combine(WebRoot(), "Web.config");
            // The file's bytes are kept before any change, so the finally block writes it back
            // byte for byte, whatever its encoding or layout.
            byte[] original = File.ReadAllBytes(path);
            try
            {
                var web = OrgSettingsTests.OpenPage();
                var fields = new Dictionary<string, string> { { "txtMailId", "hr@orgsettings.test" }, { "txtIPAddress", "127.0.0.1" }, { "txtSMTPPort", "2525" },
                    { "SSL", "rbtnSSLNo" }, { "Authentication", "rbtnAuthenticationYes" }, { "txtUserName", "mailer" }, { "txtPassword", "" } };
                // Authentication is on and the password is empty, which must be refused with a
                // prompt.
                web.Post(Page, fields, Prefix + "lnkMailConfig");
                Assert.Contains("alert('Enter Password')", web.Html);
                web.Get(Page);
                fields["txtPassword"] = "S3cret!";
                web.Post(Page, fields, Prefix + "lnkMailConfig");  // its answer may be cut short by the restart that the rewrite causes
                WaitForRestart(web);

                string config = File.ReadAllText(path);
                // The radio choices come back as flags: SSL No as "0" and Authentication Yes as
                // "1".
                Assert.Equal(new[] { "hr@orgsettings.test", "127.0.0.1", "2525", "0", "1", "mailer" },
                    new[] { AppSetting(config, "FromId"), AppSetting(config, "SMTPClientHost"), AppSetting(config, "SMTPPort"), AppSetting(config, "SSLEnable"),
                        AppSetting(config, "MailAuthentication"), AppSetting(config, "MailAuthenticateUser") });
                string encrypted = AppSetting(config, "MailAuthenticatePassword");
                // Only checks that the stored password differs from the typed one; the encrypted
                // form is not checked further.
                Assert.NotEqual("S3cret!", encrypted);
                // The newest mail configuration row by id must also carry the posted user name, so
                // one save writes both the table and Web.config.
                Assert.Equal("mailer", Web.Sql("select username from ta_tbl_mailconfiguration order by mailconfiguration_id desc limit 1"));
                Assert.Matches("value=\"mailer\"[^>]*txtUserName", OrgSettingsTests.OpenPage().Html);  // the restarted application reads it back
            }
            finally
            {
                // Logs in before writing the file back, because WaitForRestart needs a live
                // session that the restart ends. A client without one would land on Index.aspx at
                // once and return before the restart had happened.
                var web = new Web();
                web.Login();
                File.WriteAllBytes(path, original);
                WaitForRestart(web);
            }
        }

        [Fact]
        public void My_preferences_change_the_date_format_log_out_and_the_next_login_uses_it()
        {
            int company = OrgSettingsTests.NewNode(1, "Format Co", 0);
            // Stores a closure date on the new company so the round-off endpoint has a date to
            // print in the chosen format.
            Web.Sql("insert into ta_tbl_shiftsetting (level_id, defaultmonthclosuredate) values (@p0, date '2026-01-25')", company);
            try
            {
                var web = OrgSettingsTests.OpenPage();
                // Posts month-first date and 24-hour time radios through the preferences link; the
                // save ends the session.
                web.Post(Page, new Dictionary<string, string> { { "DateFormat", "rbtnmmddyyyy" }, { "TimeFormat", "rbtnHHmmss" } }, Prefix + "lnkbtnmyReferences");
                Assert.Contains("alert('My Preferences saved successfully. Please login again');location.replace('../Index.aspx')", web.Html);
                web.Get(Page);
                // The next GET lands on Index.aspx, which proves the save ended the session.
                Assert.EndsWith("/Index.aspx", web.Last.RequestMessage.RequestUri.AbsolutePath);
                web.Login();
                // Field 7 is the same stored closure date, now printed month first after the new
                // login.
                Assert.Equal("01/25/2026", web.Get("Organization%20Settings/OTRoundoffModify_Remote.aspx?CompanyID=" + company).Split('$')[7]);
                Assert.Equal("mm/dd/yyyy HH:mm", Web.Sql("select idateformat || ' ' || itimeformat from ta_tbl_dateformat"));
            }
            finally
            {
                // Writes fixed values into all four format columns, not values read before the
                // test, so later sessions get day-first dates and 12-hour times.
                Web.Sql("update ta_tbl_dateformat set mdateformat = 'dd/MM/yyyy', mtimeformat = 'hh:mm tt', idateformat = 'dd/mm/yyyy', itimeformat = 'hh:mm tt'");
            }
        }

        [Fact]
        public void A_customer_logo_is_uploaded_refused_when_not_an_image_and_deleted()
        {
            var web = OrgSettingsTests.OpenPage();
            // The same bytes are sent under a .txt name, and the page refuses the file by its
            // type.
            Upload(web, "logo.txt");
            Assert.Contains("alert('Please select GIF, JPEG, JPG or BMP files')", web.Html);
            // Reloads the form so the second upload posts fresh view state instead of the refusal
            // page's.
            web.Get(Page);
            Upload(web, "logo.gif");
            // The upload goes through the preferences save, which ends the session, so the reply
            // asks for a new login.
            Assert.Contains("Please login again", web.Html);
            // Reads the first six stored bytes back as UTF-8 text, showing the uploaded content
            // itself was stored.
            Assert.Equal("GIF89a", Web.Sql("select convert_from(substring(customerlogo from 1 for 6), 'UTF8') from ta_tbl_logo"));
            // A new login is needed before the delete, because the upload's preferences save ended
            // the session.
            web.Login();
            web.Get(Page);
            web.Post(Page, new Dictionary<string, string>(), Prefix + "btn_Delete");
            Assert.Contains("alert('Customer logo deleted successfully')", web.Html);
            // count(*) comes back as a 64-bit integer, hence the long literal.
            Assert.Equal(0L, Web.Sql("select count(*) from ta_tbl_logo"));
        }

        /// <summary>Posts My Preferences (the current formats) with a file in fp_Upload, as multipart form data.</summary>
        static string Upload(Web web, string fileName)
        {
            // Builds the multipart post by hand, because a file field cannot go through the
            // dictionary-based Post. It copies each hidden field whose name starts with
            // __VIEWSTATE, HTML-decoding its value, and the pattern expects the type, name and
            // value attributes in that order. Control names carry the full prefix here because
            // they are written directly.
            var form = new MultipartFormDataContent();
            foreach (Match m in Regex.Matches(web.Html, "<input[^>]*type=\"hidden\" name=\"(__VIEWSTATE[^\"]*)\"[^>]*value=\"([^\"]*)\""))
                form.Add(new StringContent(System.Web.HttpUtility.HtmlDecode(m.Groups[2].Value)), m.Groups[1].Value);
            form.Add(new StringContent(Prefix + "lnkbtnmyReferences"), "__EVENTTARGET");
            // Resends the day-first date and 12-hour time formats that the date-format test
            // restores, so the save carrying the file leaves the formats as they were.
            form.Add(new StringContent("rbtnddmmyyyy"), Prefix + "DateFormat");
            form.Add(new StringContent("rbtnhhmmsstt"), Prefix + "TimeFormat");
            // The content is the same fixed bytes for each call, so only the file name's extension
            // differs between the refused upload and the stored one.
            form.Add(new ByteArrayContent(new byte[] { 0x47, 0x49, 0x46, 0x38, 0x39, 0x61, 1, 0, 1, 0, 0, 0, 0, 0x3b }), Prefix + "fp_Upload", fileName);
            var client = web.Client;
            // Sets Last and Html itself, so the asserts and the later Login work on this reply
            // like on any other.
            web.Last = client.PostAsync(Page, form).Result;
            web.Html = web.Last.Content.ReadAsStringAsync().Result;
            return web.Html;
        }

        [Fact]
        public void Report_configuration_is_saved_and_shown_again_after_a_new_login()
        {
            try
            {
                var web = OrgSettingsTests.OpenPage();
                // Week start 2, week end 1, and a month from day 26 to day 25 all differ from what
                // the finally block restores, so the read-back cannot pass on defaults.
                web.Post(Page, new Dictionary<string, string> { { "ddlWeekStartDay", "2" }, { "ddlWeekEndDay", "1" }, { "ddlMonthStrDate", "26" }, { "ddlMonthEndDate", "25" } },
                    Prefix + "btn_Save");
                Assert.Contains("alert('Report Settings saved successfully')", web.Html);
                // A second session opens the screen afresh, so the selections it shows come from
                // storage and not from the form just posted.
                var again = OrgSettingsTests.OpenPage();
                // For each drop-down, the regex takes the value of the option marked selected
                // before that select closes; the ids are listed in the order of the expected
                // values.
                Assert.Equal(new[] { "2", "1", "26", "25" }, new[] { "ddlWeekStartDay", "ddlWeekEndDay", "ddlMonthStrDate", "ddlMonthEndDate" }.Select(
                    id => Regex.Match(again.Html, id + "\"[^>]*>(?:(?!</select>).)*<option selected=\"selected\" value=\"(\\d+)\"", RegexOptions.Singleline).Groups[1].Value).ToArray());
            }
            finally
            {
                // Restores fixed values: weeks from day 1 to 7 and months from day 1 to 31.
                Web.Sql("update ta_tbl_applicationsetting set weekstartday = 1, weekendday = 7, monthstartday = 1, monthendday = 31");
            }
        }
    }
}
