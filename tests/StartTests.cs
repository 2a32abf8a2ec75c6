/*
 * Checks login, session protection, page captions, two HTML fragment pages and the error page of
 * the running application. Each test uses its own fresh Web session, and most log in as the seeded
 * admin first.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void Login_with_the_seeded_user_goes_to_the_dashboard()
        {
            var web = new Web();
            web.Login();
            // Redirects are followed, so the last request's path is where login finally landed.
            Assert.EndsWith("/DashBoard.aspx", web.Last.RequestMessage.RequestUri.AbsolutePath);
        }

        [Fact]
        public void Login_with_a_wrong_password_is_refused_and_gives_no_session()
        {
            var web = new Web();
            web.Login("admin", "wrong");
            Assert.Contains("Invalid user ID or password", web.Html);
            // Without a session, a protected page sends the browser back to the login page.
            web.Get("Master/TA_UI_MasterLeaveMain.aspx");
            Assert.EndsWith("/Index.aspx", web.Last.RequestMessage.RequestUri.AbsolutePath);
        }

        /// <summary>
        /// Each row opens one page after login and expects the given English caption in its HTML.
        /// </summary>
        [Theory]
        [InlineData("Master/TA_UI_MasterLeaveMain.aspx", "Leave Policy")]
        [InlineData("Masters/TA_UI_Master_TerminalNew.aspx", "Terminal Data Type")]
        [InlineData("Organization%20Settings/OrganizationLandingPage.aspx", "Configuration")]
        [InlineData("Transactions/TA_UI_Transaction_ShiftAllocation.aspx", "Delete Shift Allocation")]
        public void Hub_page_opens_with_its_english_captions(string url, string caption)
        {
            var web = new Web();
            web.Login();
            web.Get(url);
            Assert.Contains(caption, web.Html);
        }

        [Fact]
        public void Shift_allocation_shows_the_delete_link_outside_the_express_edition()
        {
            var web = new Web();
            web.Login();
            Assert.Contains("TerminalMaster\"", web.Get("Transactions/TA_UI_Transaction_ShiftAllocation.aspx"));
        }

        [Fact]
        public void Spouse_fragment_gives_one_row_of_inputs_per_spouse()
        {
            var web = new Web();
            web.Login();
            // The fragment renders one numbered set of inputs per spouse: No=2 gives two
            // txt_SpName names and No=3 gives three spouse date-of-birth IDs.
            Assert.Equal(2, Regex.Matches(web.Get("Masters/Employee_Spouse.aspx?No=2"), "txt_SpName\\d").Count);
            Assert.Equal(3, Regex.Matches(web.Get("Masters/Employee_Spouse.aspx?No=3"), "ID='txt_SpouseDOB\\d'").Count);
            // Without No, the fragment is empty.
            Assert.Equal("", web.Get("Masters/Employee_Spouse.aspx").Trim());
        }

        [Fact]
        public void Round_off_fragment_gives_the_row_of_the_asked_control_id()
        {
            var web = new Web();
            web.Login();
            // controlID sets the number suffixed to the row's ids: 4 on the table and 7 on the
            // rounded-as box. Without it, no row is rendered.
            Assert.Contains("id='tbl_LeavePolicy4'", web.Get("Organization%20Settings/OTRoundoff_Remote.aspx?controlID=4"));
            Assert.Contains("ID='txt_RoundedAs7'", web.Get("Organization%20Settings/OTRoundoff_Remote.aspx?controlID=7"));
            Assert.DoesNotContain("tbl_LeavePolicy", web.Get("Organization%20Settings/OTRoundoff_Remote.aspx"));
        }

        [Fact]
        public void An_unhandled_error_lands_on_the_error_page_with_its_message()
        {
            var web = new Web();
            web.Login();
            // "abc" cannot be parsed as a number, so the request ends on the error page showing
            // the framework's format error message.
            web.Get("Masters/Employee_Spouse.aspx?No=abc");
            Assert.EndsWith("/ErrorPage.aspx", web.Last.RequestMessage.RequestUri.AbsolutePath);
            Assert.Contains("Input string was not in a correct format", web.Html);
        }
    }
}
