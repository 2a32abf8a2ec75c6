/*
 * Writes an HTML fragment of one employee's leave policies straight into the response, then ends
 * the response so the page markup is not rendered. This happens only when the EmpID query value is
 * present and non-empty; otherwise the page renders normally. Two data sets are read for that
 * employee. The first gives one row per policy with its name and date range. The second gives
 * leave-type rows, which are grouped by Emp_LeavePolicyId into one table per policy. Text fields
 * are HTML-encoded, and dates are formatted with the session's MDateFormat pattern.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Globalization;
using System.Data.SqlClient;
using System.Resources;
using System.Reflection;
using System.Threading;
using Base;

public partial class Masters_LeavePolicy_RemoteView : BasePage
{
    EmployeeEventData objEmployee = new EmployeeEventData();

    CultureInfo ci;
    ResourceManager rm;
    string source_Language;

    /// <summary>
    /// EmpID is only set from the query string, and GenerateControls is only called after it has
    /// been set.
    /// </summary>
    int EmpID;
    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
        if (Request.QueryString["EmpID"] != null && Request.QueryString["EmpID"] != "")
        {
            // Convert.ToInt32 throws a FormatException for non-numeric input.
            EmpID = Convert.ToInt32(Request.QueryString["EmpID"].ToString());
          
            source_Language = Convert.ToString(Session["Session_ActiveLanguage"]);
            rm = new ResourceManager(source_Language, Assembly.Load("App_GlobalResources"));
            // rm and ci are used by GenerateControls for the policy caption, so they are set
            // before that call.
            ci = Thread.CurrentThread.CurrentCulture;

            
            GenerateControls();
            
        }
    }

    private void GenerateControls()
    {
        // Clearing drops any output already buffered, so the fragment is all the client gets.
        Response.Clear();

        DataSet ds = new DataSet();
        ds = objEmployee.select_EmpLeavepolicyDetails(EmpID);
        DataTable dtPolicyHeading = new DataTable();
        // Only the first table is read, and each of its rows becomes one row div holding the name,
        // from date and to date.
        dtPolicyHeading = ds.Tables[0];

        string strPolicyDetails;

        strPolicyDetails = "";

        strPolicyDetails = strPolicyDetails + "<div id='tbl_LeavePolicy'>";
        foreach (DataRow drPolicyHeading in dtPolicyHeading.Rows)
        {
            string strPolicyName;
            string strPolicyFromDate;
            string strPolicyToDate;

            strPolicyName = HttpUtility.HtmlEncode(drPolicyHeading["PolicyName"].ToString());
            // Each date value is converted to a string, parsed back into a DateTime and then
            // formatted with the session pattern.
            strPolicyFromDate = Convert.ToDateTime(drPolicyHeading["FromDate"].ToString()).ToString(Session["MDateFormat"].ToString());
            strPolicyToDate = Convert.ToDateTime(drPolicyHeading["ToDate"].ToString()).ToString(Session["MDateFormat"].ToString());
            strPolicyDetails = strPolicyDetails + "<div class='row form-group'>" +
                                "<div class='col-md-2'>" + strPolicyName + "</div>";
            strPolicyDetails = strPolicyDetails + "<div class='col-md-3'>" + "<label class='form-control'>" + strPolicyFromDate ;
            strPolicyDetails = strPolicyDetails + "</label></div>" ;
            strPolicyDetails = strPolicyDetails + "<div class='col-md-3'>" + "<label class='form-control'>" + strPolicyToDate;
            strPolicyDetails = strPolicyDetails + "</label></div></div>";

        }
        strPolicyDetails = strPolicyDetails + "</div>";
        ds.Dispose();

        {

            DataSet ds1 = new DataSet();
            ds1 = objEmployee.select_EmpLeavepolicyLeaveDetails(EmpID);
            DataTable dt1 = new DataTable();
            dt1 = ds1.Tables[0];

            strPolicyDetails = strPolicyDetails + "<div id='div_LeavePolicydetails'>" +
                                                    "<table id='tbl_LeavePolicydetails' " +
                                                    "class='table das-table1 TableWidth1'>";

            // cc holds the Emp_LeavePolicyId of the group now open, and 0 means no row has been
            // seen yet. For example, with ids 5, 5, 8: row one writes the header and sets cc to 5.
            // Row two only adds a cell. Row three closes the table, opens tbl_LeavePolicydetails5
            // with the next header, and sets cc to 8.
            int cc=0;
            // j counts the rows of all policies together, and it is used as the header colspan in
            // every table.
            int j = dt1.Rows.Count;
            foreach (DataRow dtr in dt1.Rows)
            {
                string strPolicyName;


                strPolicyName = HttpUtility.HtmlEncode(dtr["PolicyName"].ToString());

                if (cc == 0)
                {
                    strPolicyDetails = strPolicyDetails + "<tr>" +
                    "<th class='empheader pull-left-button' colspan=" + j + " style='padding:5px 10px 0px 10px'>" +
                    "<label>" + rm.GetString("Caption_Policy", ci) + "</label>" +
                    " : <b>" + strPolicyName + "</b>" +
                    "</th></tr><tr>";

                }
                if (cc != 0)
                {
                    if (cc != Convert.ToInt16(dtr["Emp_LeavePolicyId"]))
                    {
                        strPolicyDetails = strPolicyDetails + "</tr></table><br/>" +
                        "<table id='tbl_LeavePolicydetails" + cc + "' class='table das-table1 TableWidth1'><tr>" +
                        "<th class='empheader pull-left-button' colspan=" + j + " style='padding:5px 10px 0px 10px'>" +
                        "<label>" + rm.GetString("Caption_Policy", ci) + "</label>" +
                        " : <b>" + strPolicyName + "</b>" +
                        "</th></tr><tr>";
                    }
                }

                if (cc == 0 || cc != Convert.ToInt16(dtr["Emp_LeavePolicyId"]))
                {
                    cc = Convert.ToInt16(dtr["Emp_LeavePolicyId"]);
                }


                string strLeaveType;
                string strNoOfDays;

                strLeaveType = HttpUtility.HtmlEncode(dtr["LeaveType"].ToString());
                strNoOfDays = HttpUtility.HtmlEncode(dtr["No_Of_Days"].ToString());
                // Each leave-type row becomes one cell, with the type in bold over its number of
                // days.
                strPolicyDetails = strPolicyDetails + "<td><b>" + strLeaveType + "</b>" +
                                                            "<br>";

                strPolicyDetails = strPolicyDetails + "<br>" + strNoOfDays + "</td>";


            }
            // This closes the last open row and table.
            strPolicyDetails = strPolicyDetails + "</tr></table></div><br>";

            Response.Write(strPolicyDetails);
            // Response.End stops page processing here, so no page markup follows the fragment.
            Response.End();
        }
    }
}
