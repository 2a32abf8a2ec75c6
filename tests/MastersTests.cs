/*
 * Exercises the master screens over HTTP: organisation levels, the SMS gateway and its log,
 * vehicles, punch types and user groups. Rows a test depends on are seeded with Web.Sql and made
 * distinct with Unique, and results are checked in page text, alert texts and table contents.
 * Organisation-level tests go through AddLevel, which optionally posts the parent picker before
 * saving; several tests compare the alerts of two posts instead of fixed wording. The punch type
 * test orders its steps so each refusal or success follows one seeded change.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;
using static Tests.Web;

namespace Tests
{
    /// <summary>Masters: organisation levels, SMS gateway and log, vehicles, punch types, user groups.</summary>
    public class MastersTests
    {
        const string Main = "ctl00$MainContent$";
        static string Unique(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 8); }

        // Chooses the parent node in the org-level picker, then saves a node of the tier with the name.
        static string AddLevel(Web web, int tier, object parent, string name)
        {
            // tid selects the tier of the node being added.
            string url = "Masters/TA_UI_Master_LevelChildAdd.aspx?tid=" + tier;
            web.Get(url);
            // With a null parent the picker is never posted, which the refusal test relies on; the
            // picker itself, not a button, is named as the post's source.
            if (parent != null) web.Post(url, Fields("ddlOrgLevel", parent.ToString()), "ddlOrgLevel");
            return web.Post(url, Fields("txtLevelName", name), Main + "btn_save");
        }

        [Fact]
        public void Two_branches_are_added_under_the_company_and_a_duplicate_name_is_refused()
        {
            var web = LoggedIn();
            // Head Office is the node that tier-2 branches are saved under.
            object company = Web.Sql("select levelid from ta_tbl_orglevelnode where name = 'Head Office'");
            string first = Unique("North "), second = Unique("South ");
            Assert.Contains("Level Saved Successfully", AddLevel(web, 2, company, first));
            Assert.Contains("Level Saved Successfully", AddLevel(web, 2, company, second));
            // The upper-case copy is refused, so the duplicate check ignores case.
            Assert.Contains("Level name already exists", AddLevel(web, 2, company, first.ToUpper()));
            // Only the two distinct names exist under the company at tier 2.
            Assert.Equal(2L, Web.Sql("select count(*) from ta_tbl_orglevelnode where parentid = @p0 and orglevel_id = 2 and name in (@p1, @p2)", company, first, second));
        }

        [Fact]
        public void A_node_below_the_top_tier_needs_a_parent_of_the_tier_above()
        {
            var web = LoggedIn();
            string name = Unique("Dept ");
            Assert.Contains("Select all organization levels", AddLevel(web, 3, null, name));
            // Head Office is not of the tier above tier 3, so it is refused like no parent at all.
            Assert.Contains("Select all organization levels", AddLevel(web, 3, Web.Sql("select levelid from ta_tbl_orglevelnode where name = 'Head Office'"), name));
            Assert.Contains("(2 No.)", web.Get("Masters/TA_UI_Master_LevelChildAdd.aspx?tid=3"));
            // The logo upload appears only on the tier 1 page, as the next line checks.
            Assert.DoesNotContain("upLogo", web.Html);
            Assert.Contains("upLogo", web.Get("Masters/TA_UI_Master_LevelChildAdd.aspx?tid=1"));
        }

        [Fact]
        public void A_branch_just_added_is_in_the_picker_and_a_department_saves_under_it()
        {
            var web = LoggedIn();
            string branch = Unique("East "), department = Unique("Stores ");
            // The success alert is kept so the department save can be compared with it.
            string saved = Alert(AddLevel(web, 2, Web.Sql("select levelid from ta_tbl_orglevelnode where name = 'Head Office'"), branch));
            object branchId = Web.Sql("select levelid from ta_tbl_orglevelnode where name = @p0", branch);
            // The branch just saved is offered in the tier 3 picker by its id.
            Assert.Contains("<option value=\"" + branchId + "\">", web.Get("Masters/TA_UI_Master_LevelChildAdd.aspx?tid=3"));
            Assert.Equal(saved, Alert(AddLevel(web, 3, branchId, department)));
            Assert.Equal(branchId, Web.Sql("select parentid from ta_tbl_orglevelnode where name = @p0", department));
        }

        [Fact]
        public void A_name_with_an_ampersand_is_refused_the_second_time_and_shown_as_typed()
        {
            var web = LoggedIn();
            object company = Web.Sql("select levelid from ta_tbl_orglevelnode where name = 'Head Office'");
            // Unique("") gives just the eight hex characters, used to find the row below.
            string tag = Unique(""), name = "R&D " + tag;
            string saved = Alert(AddLevel(web, 2, company, name));
            // The second save must produce a different alert than the first, without pinning its
            // wording.
            Assert.NotEqual(saved, Alert(AddLevel(web, 2, company, name)));
            // The like pattern counts names ending in the tag, so exactly one row was stored.
            Assert.Equal(1L, Web.Sql("select count(*) from ta_tbl_orglevelnode where name like '%' || @p0", tag));
            Assert.Contains("R&amp;D " + tag + "</option>", web.Get("Masters/TA_UI_Master_LevelChildAdd.aspx?tid=3"));
        }

        [Fact]
        public void The_gateway_saved_pointing_at_the_stand_in_is_read_back_in_a_new_session()
        {
            var web = LoggedIn();
            // The unique ref parameter makes the read-back prove this save and not an earlier one.
            string url = "http://127.0.0.1:8025/send?to=DEST&text=MSG&ref=" + Unique("");
            web.Get("Masters/SMS/Configuration.aspx");
            // An empty service URL is refused before anything is stored.
            Assert.Contains("Enter Service URL Name", web.Post("Masters/SMS/Configuration.aspx", Fields("txt_Gateway", "", "txtDesignation", "DEST", "txtMsgkey", "MSG", "txtphNo", "1"), Main + "btn_save"));
            Assert.Contains("SMS gateway configuration saved successfully", web.Post("Masters/SMS/Configuration.aspx", Fields("txt_Gateway", url, "txtDesignation", "DEST", "txtMsgkey", "MSG", "txtphNo", "9000000000"), Main + "btn_save"));
            // A fresh LoggedIn session shows the values come from storage, not from the posted
            // form.
            string page = LoggedIn().Get("Masters/SMS/Configuration.aspx");
            // Inside an attribute the page encodes & as &amp;, so the expected text is encoded the
            // same way.
            Assert.Contains("value=\"" + url.Replace("&", "&amp;") + "\"", page);
            Assert.Contains("value=\"9000000000\"", page);
        }

        [Fact]
        public void The_log_lists_the_entries_by_receiver_and_status_and_exports_them()
        {
            string receiver = Unique("R");
            // Two entries, one with status true and one false; receivers get suffix "a" or "b",
            // and the message ends with the bool's text, "True" or "False".
            foreach (var entry in new[] { new object[] { true, "Fine" }, new object[] { false, "Mobile Number is not configured in employee master" } })
                Web.Sql("insert into ta_tbl_smslog (templatename, receivers, employee_code_id, status, message, remarks) values ('Leave Application - Apply', @p0, 'E1', @p1, @p2, @p3)",
                    receiver + (entry[0].Equals(true) ? "a" : "b"), entry[0], "Leave of " + receiver + " " + entry[0], entry[1]);
            var web = LoggedIn();
            web.Get("Masters/SMS/LogDetails.aspx");
            string today = DateTime.Today.ToString("dd/MM/yyyy");
            // ddlStatus "2" lists both entries, as the next lines check, and the receiver text
            // matches both suffixed names.
            var search = Fields("ddlTemplate", "0", "txtReceivers", receiver, "txtFromdate", today, "txtTodate", today, "ddlStatus", "2");
            string html = web.Post("Masters/SMS/LogDetails.aspx", search, Main + "btn_Search");
            Assert.Contains("Leave of " + receiver + " True", html);
            Assert.Contains("Leave of " + receiver + " False", html);
            foreach (string export in new[] { "lnkbtnCSV", "lnkbtnExcel" })
            {
                // Each export starts from a fresh page and posts no fields.
                web.Get("Masters/SMS/LogDetails.aspx");
                string file = web.Post("Masters/SMS/LogDetails.aspx", Fields(), Main + export);
                // web.Last holds the last response; its Content-Disposition names the file,
                // SMSLogDetails.csv or one ending in .xls.
                Assert.Contains(export == "lnkbtnCSV" ? "SMSLogDetails.csv" : ".xls", web.Last.Content.Headers.ContentDisposition.ToString());
                Assert.Contains("Leave of " + receiver + " True", file);
                Assert.Contains("Leave of " + receiver + " False", file);
            }
            // Status "0" keeps only the failed entry.
            search["ddlStatus"] = "0";
            web.Get("Masters/SMS/LogDetails.aspx");
            html = web.Post("Masters/SMS/LogDetails.aspx", search, Main + "btn_Search");
            Assert.DoesNotContain("Leave of " + receiver + " True", html);
            Assert.Contains("Leave of " + receiver + " False", html);
        }

        [Fact]
        public void The_log_export_with_an_empty_from_date_gives_the_nothing_to_export_alert()
        {
            var web = LoggedIn();
            string today = DateTime.Today.ToString("dd/MM/yyyy");
            var search = Fields("txtReceivers", Unique("NOBODY"), "txtFromdate", today, "txtTodate", today);
            web.Get("Masters/SMS/LogDetails.aspx");
            web.Post("Masters/SMS/LogDetails.aspx", search, Main + "btn_Search");
            // The alert for exporting a search with no rows serves as the reference.
            string nothing = Alert(web.Post("Masters/SMS/LogDetails.aspx", search, Main + "lnkbtnCSV"));
            search["txtFromdate"] = "";
            // An empty from date must give that same alert.
            Assert.Equal(nothing, Alert(web.Post("Masters/SMS/LogDetails.aspx", search, Main + "lnkbtnCSV")));
        }

        [Fact]
        public void A_vehicle_is_added_once_and_its_number_is_refused_the_second_time()
        {
            var web = LoggedIn();
            string number = Unique("KA-");
            // The first pass must save the number; the second, with the same number, must be
            // refused.
            for (int i = 0; i < 2; i++)
            {
                web.Get("Masters/TA_UI_MasterTransportationVehicleAdd.aspx");
                web.Post("Masters/TA_UI_MasterTransportationVehicleAdd.aspx", Fields("txtVehicleNo", number, "txtVehicleDesc", "Staff bus"), Main + "btn_save");
                Assert.Contains(i == 0 ? "Vehicle saved successfully" : "Vehicle No already exists", web.Html);
            }
            Assert.Equal(1L, Web.Sql("select count(*) from ta_tbl_vehicle where vehicleno = @p0", number));
        }

        [Fact]
        public void A_punch_type_is_deleted_and_restored_unless_a_live_duplicate_or_a_swipe_stops_it()
        {
            // A terminal of its own, so no other punch types share it.
            object terminal = Web.Sql("insert into ta_tbl_terminal (terminal_readerid) values (@p0) returning terminal_id", Unique("T"));
            object id = Web.Sql("insert into ta_tbl_punchtype (terminal_id, punchtype, value) values (@p0, 'Break In', '5') returning punchtype_id", terminal);
            string url = "Masters/TA_UI_Master_PunchTypes_View.aspx?PunchType_Id=" + id;
            var web = LoggedIn();
            Assert.Contains("Break In", web.Get(url));
            // Delete is a soft delete: the row stays with isdeleted set, as the next line checks.
            Assert.Contains("Punch Type deleted successfully", web.Post(url, Fields(), "btn_delete"));
            Assert.Equal(true, Web.Sql("select isdeleted from ta_tbl_punchtype where punchtype_id = @p0", id));
            // A live punch type with the same name on the same terminal, which must block the
            // restore.
            object duplicate = Web.Sql("insert into ta_tbl_punchtype (terminal_id, punchtype, value) values (@p0, 'Break In', '6') returning punchtype_id", terminal);
            web.Get(url);
            Assert.Contains("Cannot restore", web.Post(url, Fields(), "btn_Restore"));
            // Once the duplicate is deleted too, the restore goes through.
            Web.Sql("update ta_tbl_punchtype set isdeleted = true where punchtype_id = @p0", duplicate);
            Assert.Contains("Punch Type restored successfully", web.Post(url, Fields(), "btn_Restore"));
            Assert.Equal(false, Web.Sql("select isdeleted from ta_tbl_punchtype where punchtype_id = @p0", id));
            // A raw punch now refers to the punch type, which must disable both delete buttons.
            Web.Sql("insert into ta_tbl_rawpunch (swipecardno, punchdatetime, terminal_id, punchtype_id) values ('C1', now(), @p0, @p1)", terminal, id);
            Assert.Contains("id=\"btn_delete\" class=\"aspNetDisabled\"", web.Get(url));
            Assert.Contains("id=\"btn_PermanentDelete\" class=\"aspNetDisabled\"", web.Html);
            // Posting the disabled button anyway must still leave the row in place.
            web.Post(url, Fields(), "btn_PermanentDelete");
            Assert.Equal(1L, Web.Sql("select count(*) from ta_tbl_punchtype where punchtype_id = @p0", id));
        }

        [Fact]
        public void User_groups_are_searched_by_name_and_only_a_group_without_employees_offers_delete()
        {
            string prefix = Unique("Grp");
            object used = Web.Sql("insert into ta_tbl_usergroup (groupname) values (@p0) returning usergroup_id", prefix + " Used");
            Web.Sql("insert into ta_tbl_usergroup (groupname) values (@p0)", prefix + " Free");
            // Only the "Used" group gets an employee, placed in the Head Office node.
            Web.Sql("insert into ta_tbl_employee (employee_code_id, password, employee_firstname, gender, dateofjoining, levelid, usergroup_id) " +
                "select @p0, 'x', 'Member', 'Male', date '2026-01-01', levelid, @p1 from ta_tbl_orglevelnode where name = 'Head Office'", prefix, used);
            var web = LoggedIn();
            web.Get("Masters/TA_UI_Master_groupView.aspx");
            Assert.Contains("Please type the group name to search", web.Post("Masters/TA_UI_Master_groupView.aspx", Fields("txt_GroupName", ""), Main + "btn_Search"));
            string html = web.Post("Masters/TA_UI_Master_groupView.aspx", Fields("txt_GroupName", prefix), Main + "btn_Search");
            // A name search lists only matching groups.
            Assert.DoesNotContain("SuperAdmin", html);
            Assert.Equal(2, Regex.Matches(html, "class=\"groupname\">" + prefix).Count);
            // A single delete label, for the group without employees.
            Assert.Single(Regex.Matches(html, "_lblDele\""));
            Assert.Contains("Module Rights", html);
        }
    }
}
