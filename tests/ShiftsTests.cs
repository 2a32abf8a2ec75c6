/*
 * Tests the shift master pages over HTTP, seeding rows directly in the database and checking them
 * there. AddShift inserts a known 09:00-18:00 shift; a logged-in Web session then opens or posts
 * the list, modify or pattern page, and Web.Sql reads back what the page wrote. Each form post
 * relies on Web.Html holding the page fetched or posted just before it. Names carry a random
 * suffix so that tests can share one database.
 */
using System;
using System.Collections.Generic;
using Xunit;
using static Tests.Web;

namespace Tests
{
    /// <summary>Shifts: the shift list and its search and delete, shift modify, the shift pattern and its endpoint.</summary>
    public class ShiftsTests
    {
        /// <summary>
        /// Prefix of the page's content controls; keys that carry it must match the full posted
        /// name, while bare keys are resolved by their ending in Web.FieldName.
        /// </summary>
        const string Main = "ctl00$MainContent$";
        const string List = "Masters/TA_UI_Master_ShiftDetails.aspx";
        const string Modify = "Masters/TA_UI_Master_ShiftModify.aspx?SID=";
        const string Pattern = "Masters/TA_UI_Master_ShiftPatternAdd.aspx";

        /// <summary>
        /// Appends the first six hex digits of a new GUID in upper case, so Unique("D") gives
        /// something like "D3F9A1C" and rows left from earlier runs are unlikely to clash by name.
        /// </summary>
        static string Unique(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant(); }

        // A day shift of the first company, 09:00-18:00, halves 09-13 and 14-18 (break 13-14).
        static int AddShift(string name, string shortName)
        {
            // RETURNING hands back the new shift_id as the scalar result, which Convert.ToInt32
            // unboxes. The stored 09:00 start differs from the form's 08:00 AM default, so later
            // asserts can tell whether a save reached the row.
            return Convert.ToInt32(Web.Sql("insert into ta_tbl_shift (level_id, shift_name, shift_shortname, shift_starttime, shift_endtime, shift_firsthalf_starttime, " +
                "shift_firsthalf_endtime, shift_secondhalf_starttime, shift_secondhalf_endtime, shift_breakstarttime1, shift_breakendtime1, shift_totalworkinghours) " +
                "values (1, @p0, @p1, '09:00', '18:00', '09:00', '13:00', '14:00', '18:00', '13:00', '14:00', '08:00') returning shift_id", name, shortName));
        }

        // Every field of the modify form, as the browser posts it; the given pairs replace the defaults.
        static Dictionary<string, string> ShiftForm(string name, string shortName, params string[] pairs)
        {
            // The defaults describe an 08:00 AM to 05:00 PM shift with a 12-1 break, 00:10 grace,
            // 02:00 maximum overtime and 1.5 overtime days, which are the values the modify test
            // reads back.
            var fields = new Dictionary<string, string>
            {
                { Main + "ddlCompany", "1" }, { "txt_ShiftName", name }, { "txtShiftShortName", shortName }, { "txt_ShiftDescription", "" },
                { "txt_ShiftInTime", "08:00 AM" }, { "txt_ShiftOuttime", "05:00 PM" }, { "txt_FirstHalfStartTime", "08:00 AM" }, { "txt_FirstHalfEndTime", "12:00 PM" },
                { "txt_SecondHalfStartTime", "01:00 PM" }, { "txt_SecondHalfEndTime", "05:00 PM" }, { "txt_GraceShiftIn", "00:10" }, { "txt_GraceShiftOut", "" },
                { "txt_BreakStratTime1", "12:00 PM" }, { "txt_BreakEndTime1", "01:00 PM" }, { "txt_BreakStartTime2", "" }, { "txt_BreakEndTime2", "" },
                { "txt_BreakStartTime3", "" }, { "txt_BreakEndTime3", "" }, { "txt_MinOTtmie", "" }, { "txt_MaxOTtime", "02:00" }, { "txt_OverTimeWorkingDays", "1.5" },
                { "txt_TotalWorkingHourrs", "08:00" }, { "txtFirstHalfWorkHrs", "04:00" }, { "txtSecondHalfWorkHrs", "04:00" }, { "DefaultShiftCount", "" },
                { Main + "DefaultShift", "rbtnNo" }, { Main + "ShiftType", "rbFunctionKey" }, { Main + "Shift24", "rb24HrsShiftNo" },
            };
            // Reads the arguments as name, value pairs. A key equal to a default key overwrites it
            // and any other key is added. An odd count throws on the missing value.
            for (int i = 0; i < pairs.Length; i += 2) fields[pairs[i]] = pairs[i + 1];
            return fields;
        }

        /// <summary>
        /// The GET loads the modify page into Web.Html, so the post carries that page's hidden
        /// state and can resolve its control names. The result is the page's first alert text, or
        /// "" when there is none.
        /// </summary>
        static string Save(Web web, int id, Dictionary<string, string> fields)
        {
            web.Get(Modify + id);
            return Alert(web.Post(Modify + id, fields, Main + "btn_Save"));
        }

        [Fact]
        public void List_shows_shifts_and_searches_by_short_name()
        {
            // Names that sort before the other tests' shifts, so that both are on the grid's first page.
            string a = Unique("0 Early "), b = Unique("0 Late ");
            AddShift(a, Unique("E"));
            string bShort = Unique("L");
            AddShift(b, bShort);
            var web = LoggedIn();
            string list = web.Get(List);
            Assert.Contains(a, list);
            Assert.Contains(b, list);
            // Searching by the second shift's short name must return it and leave the first one
            // out.
            string found = web.Post(List, new Dictionary<string, string> { { "txtSearchShort", bShort } }, Main + "btnSearch");
            Assert.Contains(b, found);
            Assert.DoesNotContain(a, found);
            Assert.Equal("Shift not found", Alert(web.Post(List, new Dictionary<string, string> { { "txtSearchShort", Unique("NONE") } }, Main + "btnSearch")));
        }

        [Fact]
        public void Modify_saves_times_break_and_overtime()
        {
            string name = Unique("Day "), shortName = Unique("D");
            int id = AddShift(name, shortName);
            var web = LoggedIn();
            // The form shows the seeded 09:00 start as "09:00 AM", which shows it loaded the
            // stored row before the save.
            Assert.Contains("value=\"09:00 AM\"", web.Get(Modify + id));
            Assert.Equal("Shift saved successfully", Save(web, id, ShiftForm(name, shortName)));
            // Traced from the default form: 08:00 AM and 05:00 PM become 08:00:00 and 17:00:00,
            // and the 12:00 PM to 01:00 PM break becomes 12:00:00 and 13:00:00. Grace, maximum
            // overtime and overtime days come back as posted.
            Assert.Equal("08:00:00|17:00:00|12:00:00|13:00:00|00:10|02:00|1.5", Web.Sql("select shift_starttime::text || '|' || shift_endtime::text || '|' || shift_breakstarttime1::text || '|' || " +
                "shift_breakendtime1::text || '|' || shift_graceintime || '|' || shift_maxtimeot || '|' || shift_workingday_overtime::text from ta_tbl_shift where shift_id = @p0", id));
        }

        [Fact]
        public void Break_outside_the_shift_is_refused()
        {
            string name = Unique("Day "), shortName = Unique("D");
            int id = AddShift(name, shortName);
            // With the second half now starting at 12:00 PM, the 06:00-06:30 PM break lies after
            // the 05:00 PM shift end.
            var form = ShiftForm(name, shortName, "txt_SecondHalfStartTime", "12:00 PM", "txt_BreakStratTime1", "06:00 PM", "txt_BreakEndTime1", "06:30 PM");
            Assert.Equal("Invalid Break Timings", Save(LoggedIn(), id, form));
            // The start is still the seeded 09:00:00, so the refused post wrote nothing.
            Assert.Equal("09:00:00", Web.Sql("select shift_starttime::text from ta_tbl_shift where shift_id = @p0", id));
        }

        // Overnight shift whose breaks all fall after midnight: the second break may not start inside the first.
        [Fact]
        public void Overnight_breaks_out_of_order_are_refused()
        {
            string name = Unique("Night "), shortName = Unique("N");
            int id = AddShift(name, shortName);
            // A 10:00 PM to 06:00 AM shift whose second break starts at 01:15 AM, before the first
            // break ends at 01:30 AM. The third break at 03:00 AM is in order.
            var form = ShiftForm(name, shortName, "txt_ShiftInTime", "10:00 PM", "txt_ShiftOuttime", "06:00 AM", "txt_FirstHalfStartTime", "10:00 PM",
                "txt_FirstHalfEndTime", "02:00 AM", "txt_SecondHalfStartTime", "02:00 AM", "txt_SecondHalfEndTime", "06:00 AM",
                "txt_BreakStratTime1", "01:00 AM", "txt_BreakEndTime1", "01:30 AM", "txt_BreakStartTime2", "01:15 AM", "txt_BreakEndTime2", "01:45 AM",
                "txt_BreakStartTime3", "03:00 AM", "txt_BreakEndTime3", "03:15 AM", "txt_TotalWorkingHourrs", "07:00");
            Assert.Equal("Break Start Time2 should be greater than Break End Time1", Save(LoggedIn(), id, form));
        }

        // The same, with the first break running past midnight: refused as the all-AM variant is.
        [Fact]
        public void Overnight_breaks_out_of_order_across_midnight_are_refused()
        {
            string name = Unique("Night "), shortName = Unique("N");
            int id = AddShift(name, shortName);
            var web = LoggedIn();
            var form = ShiftForm(name, shortName, "txt_ShiftInTime", "10:00 PM", "txt_ShiftOuttime", "06:00 AM", "txt_FirstHalfStartTime", "10:00 PM",
                "txt_FirstHalfEndTime", "02:00 AM", "txt_SecondHalfStartTime", "02:00 AM", "txt_SecondHalfEndTime", "06:00 AM",
                "txt_BreakStratTime1", "01:00 AM", "txt_BreakEndTime1", "01:30 AM", "txt_BreakStartTime2", "01:15 AM", "txt_BreakEndTime2", "01:45 AM",
                "txt_BreakStartTime3", "03:00 AM", "txt_BreakEndTime3", "03:15 AM", "txt_TotalWorkingHourrs", "07:00");
            // Whatever the refusal text of the all-AM form is, it is kept so the midnight variant
            // can be compared against it.
            string refused = Save(web, id, form);
            // Now the first break runs from 11:30 PM to 12:30 AM and the second starts at 12:15
            // AM, again inside the first. Save fetches the page afresh before posting.
            form["txt_BreakStratTime1"] = "11:30 PM"; form["txt_BreakEndTime1"] = "12:30 AM"; form["txt_BreakStartTime2"] = "12:15 AM"; form["txt_BreakEndTime2"] = "12:45 AM";
            Assert.Equal(refused, Save(web, id, form));
            Assert.Equal("09:00:00", Web.Sql("select shift_starttime::text from ta_tbl_shift where shift_id = @p0", id));
        }

        [Fact]
        public void Default_shift_is_replaced_after_confirm()
        {
            int former = AddShift(Unique("Default "), Unique("F"));
            // Another shift of the same company is made the default directly in the database.
            Web.Sql("update ta_tbl_shift set defaultshift = true where shift_id = @p0", former);
            string name = Unique("Day "), shortName = Unique("D");
            int id = AddShift(name, shortName);
            var web = LoggedIn();
            var form = ShiftForm(name, shortName, Main + "DefaultShift", "rbtnYes");
            // The alert is not checked here; the page answers with a confirmation message instead,
            // which is asserted below.
            Save(web, id, form);
            Assert.Contains("Default Shift Already Defined For This Company", web.Html);
            // DefaultShiftCount set to "true" is the answer the page expects after that message.
            // The post follows straight on from the confirmation page and reuses its hidden
            // fields.
            form["DefaultShiftCount"] = "true";
            Assert.Equal("Shift saved successfully", Alert(web.Post(Modify + id, form, Main + "btn_Save")));
            // Rows are ordered by shift_id and former was inserted first. "false|true" therefore
            // means the former default lost its flag and the saved shift now holds it.
            Assert.Equal("false|true", Web.Sql("select string_agg(defaultshift::text, '|' order by shift_id) from ta_tbl_shift where shift_id in (@p0, @p1)", former, id));
        }

        [Fact]
        public void Seven_day_pattern_is_stored_and_its_days_edited_in_session()
        {
            int day = AddShift(Unique("Day "), Unique("D")), night = AddShift(Unique("Night "), Unique("N"));
            string name = Unique("Week ");
            var web = LoggedIn();
            web.Get(Pattern);
            // Posting butSelect with 7 days makes the page render the day dropdowns, whose names
            // and hidden state the save post below needs.
            web.Post(Pattern, new Dictionary<string, string> { { Main + "ddlCompany", "1" }, { "txt_PatternName", name }, { Main + "ddl_NoDays", "7" } }, Main + "butSelect");
            var days = new Dictionary<string, string> { { Main + "ddlCompany", "1" }, { "txt_PatternName", name }, { Main + "ddl_NoDays", "7" } };
            // Days 1-5 get the day shift, day 6 the night shift, and day 7 gets "-1".
            for (int d = 1; d <= 7; d++) days[Main + "ddl_Pattern" + d] = d <= 5 ? day.ToString() : d == 6 ? night.ToString() : "-1";
            Assert.Equal("Shift Patterns saved successuflly", Alert(web.Post(Pattern, days, Main + "btn_Add")));
            // With day=41 and night=42, for example, the expected row reads "1|7|41|41|42|-1":
            // company, day count, then days 1, 5, 6 and 7.
            Assert.Equal(string.Format("1|7|{0}|{0}|{1}|-1", day, night), Web.Sql("select level_id || '|' || noofdays || '|' || day1_shift || '|' || day5_shift || '|' || day6_shift || '|' || day7_shift " +
                "from ta_tbl_shiftpattern where patternname = @p0", name));
            // Given a day number and a shift id, the endpoint answers with an empty body and a
            // success status.
            Assert.Equal("", web.Get("Masters/ShiftPatternServer.aspx?ddlno=7&newvalue=" + day));
            Assert.True(web.Last.IsSuccessStatusCode);
        }

        [Fact]
        public void A_day_changed_after_go_updates_the_pattern_through_the_endpoint()
        {
            int day = AddShift(Unique("Day "), Unique("D"));
            var web = LoggedIn();
            web.Get(Pattern);
            web.Post(Pattern, new Dictionary<string, string> { { Main + "ddlCompany", "1" }, { "txt_PatternName", Unique("Week ") }, { Main + "ddl_NoDays", "3" } }, Main + "butSelect");
            Assert.Contains("CheckShift(this,2,3)", web.Html);
            Assert.Equal("", web.Get("Masters/ShiftPatternServer.aspx?ddlno=2&newvalue=" + day));
            // Redirects are followed, so a final path that is still the endpoint shows the request
            // was served there and not sent elsewhere.
            Assert.EndsWith("/ShiftPatternServer.aspx", web.Last.RequestMessage.RequestUri.AbsolutePath);
        }

        [Fact]
        public void Shift_in_use_cannot_be_deleted_and_is_locked()
        {
            string name = Unique("Used ");
            int id = AddShift(name, Unique("U"));
            // A one-day pattern that uses the shift as its day 1 puts the shift in use.
            Web.Sql("insert into ta_tbl_shiftpattern (level_id, patternname, noofdays, day1_shift) values (1, @p0, 1, @p1)", Unique("P"), id);
            var web = LoggedIn();
            web.Get(List);
            // hdnSelectRow carries the selected shift id for the permanent delete.
            Assert.Equal("Shift cannot be deleted", Alert(web.Post(List, new Dictionary<string, string> { { "hdnSelectRow", id.ToString() } }, Main + "btn_PermanentDelete")));
            // count(*) comes back as a 64-bit integer, hence 1L; the row is still there.
            Assert.Equal(1L, Web.Sql("select count(*) from ta_tbl_shift where shift_id = @p0", id));
            // The pattern needs a disabled attribute later in the same tag as the shift-in time
            // field, so a shift in use opens locked.
            Assert.Matches("name=\"[^\"]*txt_ShiftInTime\"[^>]*disabled", web.Get(Modify + id));
        }

        [Fact]
        public void A_shift_in_use_keeps_its_company()
        {
            int id = AddShift(Unique("Used "), Unique("U"));
            Web.Sql("insert into ta_tbl_shiftpattern (level_id, patternname, noofdays, day1_shift) values (1, @p0, 1, @p1)", Unique("P"), id);
            // As above, but for the company dropdown: while a pattern uses the shift, its company
            // is disabled on the form.
            Assert.Matches("name=\"[^\"]*ddlCompany\"[^>]*disabled", LoggedIn().Get(Modify + id));
        }
    }
}
