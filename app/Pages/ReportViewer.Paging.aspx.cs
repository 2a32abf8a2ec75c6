/*
 * Builds a month-grid attendance report for a Crystal Reports viewer from query-string filters,
 * and lets the user page through the rendered report. LoadEmployeeInOutReport first reads the
 * month's working-day count and builds a one-row header table. It then queries the matching
 * employees and makes a second query for each one's daily rows and totals. It flattens each
 * employee into one row of fixed columns plus Day1 to Day31, and stores the header, the data table
 * and the report path in page fields for binding. The paging buttons forward to the viewer, and
 * Page_Unload releases the shared ReportDocument.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Resources;
using System.Collections.Generic;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Web;
using CrystalDecisions.Shared;
using System.Text;

public partial class Reports_ReportViewer : System.Web.UI.Page
{
    cls_Common objCommon = new cls_Common();
    /// <summary>
    /// Shared report document for the page; Page_Unload closes and disposes it and then sets the
    /// field to null.
    /// </summary>
    ReportDocument rptDoc = new ReportDocument();
    /// <summary>
    /// Data access object behind every query in LoadEmployeeInOutReport: working days, minimum
    /// level, header, employee list and per-employee detail.
    /// </summary>
    GetReports rptEmp = new GetReports();
    HeaderInformation hdrTable = new HeaderInformation();
    Rpt_Common rptcommon = new Rpt_Common();
    EmailConfiguration objEmailConfiguration = new EmailConfiguration();

    /// <summary>
    /// Passed unchanged as the level argument to both SelectInOutEmployee and SelectInOut.
    /// </summary>
    string Level = string.Empty;
    string employeeName = string.Empty;
    string empName = string.Empty;

    string empId = string.Empty;
    string strSwipOpt = "";
    /// <summary>
    /// Sent as the final argument of SelectInOutEmployee only; the per-employee SelectInOut call
    /// does not take it.
    /// </summary>
    string strSwipeCard = "";
    string strMaxDeviationHrs = string.Empty;
    string strPunchType = string.Empty;

    string Gender = string.Empty;
    string ReportType = string.Empty;
    string TotalDays = string.Empty;
    string OverTimeReportType = string.Empty;
    string LeaveReportType = string.Empty;
    string SanctionType = string.Empty;
    string SummaryOrDetail = string.Empty;
    string strReportType = string.Empty;
    /// <summary>
    /// Cleared by LoadEmployeeInOutReport when no employee row is produced, just before it queues
    /// the alert and returns early.
    /// </summary>
    bool blnCheckDataExits = true;

    DataSet dsEmp = new DataSet();
    DataSet dsOverTimewithAmount = new DataSet();
    string punchTypeValue = "All";
   
    DataTable dtDate = new DataTable();
    string Dashboard = "";
    string Filters=string.Empty;
    string strEmpAutoId = "0";

    string strLeavePlanned = string.Empty;
    string strLeaveWI = string.Empty;
    string strLeaveWOI = string.Empty;

    /// <summary>
    /// Fills dtHdr, dtSource, rptHeader and rptFileName for binding, or queues a close-window alert
    /// when no employee yields daily rows.
    /// </summary>
    public void LoadEmployeeInOutReport()
    {
        string empType = string.Empty;
        string empCategory = string.Empty;
        int wokingDays = 0;
        DataSet tw = new DataSet();
        // wokingDays stays 0 if the dataset is null, has no tables, has no rows, or holds DBNull
        // in TotalWokingDays.
        tw = rptEmp.SelectTotalWorkingDays(Convert.ToString(Request.QueryString["dtMonth"]), Convert.ToString(Request.QueryString["dtYear"]));
        if (tw != null)
        {
            if (tw.Tables.Count > 0)
            {
                if ((tw.Tables[0].Rows.Count > 0) && (tw.Tables[0].Rows[0]["TotalWokingDays"] != DBNull.Value))
                {
                    wokingDays = Convert.ToInt32(tw.Tables[0].Rows[0]["TotalWokingDays"]);
                }
            }
        }
        DataTable rptHeader = new DataTable();
        DataTable dtHeader = new DataTable();
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        // The header has a single row; its Link value of 1 matches the Link value later given to
        // every detail row. Address2 carries the working-day count, FromDate the year, and ToDate
        // the "mon" query value.
        DataRow dr = dtHeader.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = wokingDays;
        dr["ReportName"] = "Form 25 Report";
        dr["FromDate"] = Convert.ToString(Request.QueryString["dtYear"]);
        dr["ToDate"] = Convert.ToString(Request.QueryString["mon"]);
        dtHeader.Rows.Add(dr);

       

        string SwipCard = "";
        string empName = Convert.ToString(Request.QueryString["EmpName"]);
        SwipCard = Convert.ToString(Request.QueryString["empid"]);
        // Both "-Select-" and an empty value are sent to the queries as an empty string, the same
        // as no category given; EmpType below follows the same rule.
        if (Convert.ToString(Request.QueryString["EmpCategory"]) != "-Select-" && Convert.ToString(Request.QueryString["EmpCategory"]) != "")
        {
            empCategory = Convert.ToString(Request.QueryString["EmpCategory"]);
        }
        else
        {
            empCategory = string.Empty;
        }
        if (Convert.ToString(Request.QueryString["EmpType"]) != "-Select-" && Convert.ToString(Request.QueryString["EmpType"]) != "")
        {
            empType = Convert.ToString(Request.QueryString["EmpType"]);
        }
        else
        {
            empType = string.Empty;
        }

        DataSet dsSource = new DataSet();
        // For example, a name typed as O'Neil is passed on as O''Neil.
        string empName1 = Convert.ToString(Request.QueryString["EmpName"]).Replace("'", "''");// This Statement Work when Employeename contains apostrophe
        string month = Convert.ToString(Request.QueryString["dtMonth"]);
        string year = Convert.ToString(Request.QueryString["dtYear"]);

        // Convert.ToInt16 returns 0 for a missing (null) value, which sends the code to the
        // minimum-level lookup below; a non-numeric value throws instead.
        int LevelId = Convert.ToInt16(Request.QueryString["ParentLevelId"]);
        Session["parentLevelId"] = null;

        DataSet dstmp;
        if (LevelId == 0)
        {
            dstmp = new DataSet();
            dstmp = rptEmp.getMinLevel();
            if (dstmp.Tables[0].Rows.Count > 0)
            {
                if (dstmp.Tables[0].Rows[0]["minID"] != DBNull.Value)
                {
                    LevelId = Convert.ToInt16(dstmp.Tables[0].Rows[0]["minID"]);
                }
            }

        }
        // starts for header name
        int levelID = 0;
        org_levelsEventData lsTorg = new org_levelsEventData();
        // The level id is handed over first, and GetOrgParentLevels then returns the parent
        // levels. levelID stays 0 when no row comes back.
        lsTorg.GetOrgParentLevels_FromID(LevelId);
        DataSet dslevel = new DataSet();
        dslevel = lsTorg.GetOrgParentLevels();
        if (dslevel.Tables[0].Rows.Count > 0)
        {
            levelID = Convert.ToInt16(dslevel.Tables[0].Rows[0]["levelID"]);
        }
        DataSet dsheader = new DataSet();
        DataTable dtfilter = new DataTable();
        // The session key receives a table on both branches; when ParentLevelid is 0 it receives
        // an empty one.
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtfilter = rptEmp.getHeader(levelID);
            Session["reportHeader"] = dtfilter;
        }
        else
        {
            Session["reportHeader"] = dtfilter;
        }

        Session["parentLevelId"] = null;
        // Nine fixed columns followed by Day1 to Day31. No type is given, so all are string
        // columns, and numeric fallbacks such as 0 are stored as "0".
        DataTable dtresult = new DataTable();
        DataColumn dcol1 = new DataColumn();
        dcol1.ColumnName = "Name";
        dtresult.Columns.Add(dcol1);
        DataColumn dcol2 = new DataColumn();
        dcol2.ColumnName = "FatherName";
        dtresult.Columns.Add(dcol2);
        DataColumn dcol3 = new DataColumn();
        dcol3.ColumnName = "Designation";
        dtresult.Columns.Add(dcol3);
        DataColumn dcol4 = new DataColumn();
        dcol4.ColumnName = "Employee_Code_Id";
        dtresult.Columns.Add(dcol4);
        DataColumn dcol5 = new DataColumn();
        dcol5.ColumnName = "Present";
        dtresult.Columns.Add(dcol5);
        DataColumn dcol6 = new DataColumn();
        dcol6.ColumnName = "Absent";
        dtresult.Columns.Add(dcol6);
        DataColumn dcol7 = new DataColumn();
        dcol7.ColumnName = "Leave";
        dtresult.Columns.Add(dcol7);
        DataColumn dcol8 = new DataColumn();
        dcol8.ColumnName = "Holiday";
        dtresult.Columns.Add(dcol8);
        DataColumn dcol9 = new DataColumn();
        dcol9.ColumnName = "TotalOT";
        dtresult.Columns.Add(dcol9);
        for (int i = 1; i < 32; i++)
        {
            DataColumn dcolAttDate = new DataColumn();
            dcolAttDate.ColumnName = "Day" + i;
            dtresult.Columns.Add(dcolAttDate);
        }


        DataSet ds = new DataSet();
        // Returns one row per employee matching the filters; each row's Employee_code_id drives a
        // separate detail query below.
        ds = rptEmp.SelectInOutEmployee(month, year, SwipCard, empName1, Level, empCategory, empType, Convert.ToString(Session["UserGroupName"]), Convert.ToString(Session["GradeLevel"]), strSwipeCard);
        if (ds.Tables[0].Rows.Count > 0)
        {
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataSet dsdtls = new DataSet();
                DataRow drow = dtresult.NewRow();
                // Table 0 holds that employee's daily rows with Date and Attendance; table 1 holds
                // a single row of month totals.
                dsdtls = rptEmp.SelectInOut(month, year, Convert.ToString(ds.Tables[0].Rows[i]["Employee_code_id"]), empName1, Level, empCategory, empType);
                if (dsdtls.Tables.Count > 0)
                {
                    // Each DBNull total falls back to 0. If table 1 has no rows, the five total
                    // columns stay unset.
                    if (dsdtls.Tables[1] != null)
                    {
                        if (dsdtls.Tables[1].Rows.Count > 0)
                        {
                            if (dsdtls.Tables[1].Rows[0]["Present"] != DBNull.Value)
                            {
                                drow["Present"] = Convert.ToString(dsdtls.Tables[1].Rows[0]["Present"]);
                            }
                            else
                            {
                                drow["Present"] = 0;
                            }
                            if (dsdtls.Tables[1].Rows[0]["Absent"] != DBNull.Value)
                            {
                                drow["Absent"] = Convert.ToString(dsdtls.Tables[1].Rows[0]["Absent"]);
                            }
                            else
                            {
                                drow["Absent"] = 0;
                            }
                            if (dsdtls.Tables[1].Rows[0]["Leave"] != DBNull.Value)
                            {
                                drow["Leave"] = Convert.ToString(dsdtls.Tables[1].Rows[0]["Leave"]);
                            }
                            else
                            {
                                drow["Leave"] = 0;
                            }
                            if (dsdtls.Tables[1].Rows[0]["Holiday"] != DBNull.Value)
                            {
                                drow["Holiday"] = Convert.ToString(dsdtls.Tables[1].Rows[0]["Holiday"]);
                            }
                            else
                            {
                                drow["Holiday"] = 0;
                            }
                            if (dsdtls.Tables[1].Rows[0]["TotalOT"] != DBNull.Value)
                            {
                                drow["TotalOT"] = Convert.ToString(dsdtls.Tables[1].Rows[0]["TotalOT"]);
                            }
                            else
                            {
                                drow["TotalOT"] = 0;
                            }

                        }
                    }
                    // The employee's row is added only when daily rows exist, so an employee with
                    // totals but no daily rows is left out of the report.
                    if (dsdtls.Tables[0].Rows.Count > 0)
                    {
                        int count = 0;
                        drow["Name"] = Convert.ToString(dsdtls.Tables[0].Rows[0]["EmpName"]);
                        drow["FatherName"] = Convert.ToString(dsdtls.Tables[0].Rows[0]["Father_Name"]);
                        drow["Designation"] = Convert.ToString(dsdtls.Tables[0].Rows[0]["Designation"]);
                        drow["Employee_Code_Id"] = Convert.ToString(dsdtls.Tables[0].Rows[0]["Employee_Code_Id"]);
                        DateTime fromDate = Convert.ToDateTime(dsdtls.Tables[0].Rows[0]["date"]);
                        // Takes the month from the first daily row. A first row dated the 17th of
                        // a 30-day month gives startDate the 1st (17 minus 16 days) and endDate
                        // the 30th (one month on, less a day).
                        DateTime startDate = fromDate.AddDays(-1 * (fromDate.Day - 1));
                        DateTime endDate = startDate.AddMonths(1).AddDays(-1);
                        for (DateTime testDate = startDate; testDate <= endDate; testDate = testDate.AddDays(1))
                        {
                            // The filter compares the date column against testDate's default
                            // string form. A missing day gets a placeholder row with blank
                            // Attendance, so each calendar day has at least one row.
                            dsdtls.Tables[0].DefaultView.RowFilter = "date='" + testDate + "'";
                            if (dsdtls.Tables[0].DefaultView.Count == 0)
                            {
                                DataRow rows = dsdtls.Tables[0].NewRow();
                                rows["Date"] = testDate;
                                rows["Attendance"] = "";
                                dsdtls.Tables[0].Rows.Add(rows);
                            }
                        }
                        // "1=1" clears the day filter so the view again shows every row,
                        // placeholders included, before it is sorted.
                        dsdtls.Tables[0].DefaultView.RowFilter = "1=1";
                        DataView dvdetails = new DataView();
                        dvdetails = dsdtls.Tables[0].DefaultView;
                        dvdetails.Sort = "date";
                        // ToTable keeps the source table's name "Table". The unsorted original
                        // must therefore be removed first, or adding the sorted copy under the
                        // same name would throw. After the swap, Tables["Table"] refers to the
                        // date-sorted copy.
                        dsdtls.Tables.Remove("Table");
                        dsdtls.Tables.Add(dvdetails.ToTable());
                        // Day j takes the j-th sorted row's trimmed Attendance. In a 30-day month
                        // Day31 finds no row and is set to "".
                        for (int j = 1; j < 32; j++)
                        {
                            count = count + 1;
                            if (j <= (dsdtls.Tables["Table"].Rows.Count))
                            {
                                drow["Day" + j] = Convert.ToString(dsdtls.Tables["Table"].Rows[j - 1]["Attendance"]).Trim();
                            }
                            else
                            {
                                drow["Day" + j] = "";
                            } 
                        } 
                        dtresult.Rows.Add(drow);
                    }

                }
            }
        }
        // With no rows, a localized alert is registered that also closes the window. The method
        // then returns before any report field is assigned.
        if (dtresult.Rows.Count == 0)
        {
            blnCheckDataExits = false;
            string scriptText;
            scriptText = "<script language='javascript'>";
            scriptText += "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            scriptText += "</script>";
            this.Page.RegisterStartupScript("Display Message", scriptText);
            return;
        }
        // Every detail row gets Link = 1, the same value as the header row's Link.
        DataColumn linkColumn = new DataColumn("Link", System.Type.GetType("System.Int32"));
        dtresult.Columns.Add(linkColumn);
        for (int i = 0; i < dtresult.Rows.Count; i++)
        {
            dtresult.Rows[i]["Link"] = 1;
        }
        dtresult.TableName = "Table";
        // The report file is resolved relative to this page's folder. The results go into fields
        // rather than being returned.
        rptFileName = (Server.MapPath("EmployeeInOut.rpt"));
        dtHdr = dtHeader;
        dtSource = dtresult;
        // The local rptHeader table, created empty at the top of the method and never filled, is
        // what the field receives.
        this.rptHeader = rptHeader;
    }
    #region BUTTON EVENTS
    /// <summary>
    /// The four paging handlers only call the viewer's navigation methods; page position is kept by
    /// the viewer itself.
    /// </summary>
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        rptViewer.ShowFirstPage();
    }
    protected void btnPrevious_Click(object sender, EventArgs e)
    {
        rptViewer.ShowPreviousPage();
    }
    protected void btnNext_Click(object sender, EventArgs e)
    {
        rptViewer.ShowNextPage();
    }
    protected void btnLast_Click(object sender, EventArgs e)
    {
        rptViewer.ShowLastPage();
    }
    #endregion
    /// <summary>
    /// Empty handlers; initialization and navigation add no logic beyond the viewer's own.
    /// </summary>
    protected void rptViewer_Init(object sender, EventArgs e)
    {
    }
    protected void rptViewer_Navigate(object source, NavigateEventArgs e)
    {
    }
    protected void Page_Unload(Object sender, EventArgs e)
    {
        // The null check and the reset to null make a second call do nothing instead of closing a
        // document that is already disposed.
        if (rptDoc != null)
        {
            rptDoc.Close();
            rptDoc.Dispose();
            rptDoc = null;
        }
    }   
}
