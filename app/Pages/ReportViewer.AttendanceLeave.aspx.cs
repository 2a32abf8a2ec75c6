/*
 * Prepares the data behind several attendance, leave and overtime reports on the report viewer
 * page. Each Load method follows the same steps. It builds a one-row "Header" table from
 * hdrTable.CreateHeader with blank header and address fields, a report title and a from/to range.
 * It fetches a DataSet from rptEmp using filter values held on the page. If that data has no rows,
 * it sets blnCheckDataExits to false, queues a script that alerts and closes the window, and
 * returns. Otherwise it fills the dtHdr, dtSource and rptFileName members and copies them into
 * Session under report-specific keys, which keep their values across requests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Resources;


public partial class Reports_ReportViewer : System.Web.UI.Page
{
    #region Over Time Report
    /// <summary>
    /// Loads the overtime report. SanctionType chooses both the query and the report layout:
    /// "OTCompOff" gets its own query and title, and every other value goes through SelectOverTime.
    /// </summary>
    public void LoadOverTimeReport()
    {
        DataTable dt = new DataTable();
        dt = hdrTable.CreateHeader();
        dt.TableName = "Header";

        DataRow dr = dt.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = "";
        // Only "OTCompOff" changes the title; "OverTime" and "CompOff" both show "Over Time
        // Report".
        dr["ReportName"] = SanctionType == "OTCompOff" ? "Over Time - CompOff Report" : "Over Time Report";

        // GetDateMonth returns a table; the first two columns of its first row become the
        // displayed from and to dates, and both are blank when it returns no rows.
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);

        if (dtDate.Rows.Count > 0)
        {
            dr["FromDate"] = dtDate.Rows[0][0];
            dr["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            dr["ToDate"] = "";
            dr["FromDate"] = "";
        }

        dt.Rows.Add(dr);

        // A ScheduleId in the query string switches to SelectReportData, driven by the Filters,
        // ReportName and ReportType members instead of the individual filter fields.
        if (Request.QueryString["ScheduleId"] != null)
        {

            dsEmp = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }
        else if (SanctionType == "OTCompOff")
        {
            // ParentLevelid and Designation are converted on every call; text that is not a number
            // throws here before any query runs.
            dsEmp = rptEmp.SelectOverTimeCompOff(dtFrom, dtTo, empId, shft, employeeName, Level, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, Status, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender);
        }
        else
        {
            // This path also passes SanctionType and strEmpAutoId, so the query itself can tell
            // overtime from comp-off.
            dsEmp = rptEmp.SelectOverTime(dtFrom, dtTo, empId, shft, employeeName, Level, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, Status, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, SanctionType, Convert.ToInt32(strEmpAutoId));
        }


        // The named-table lookup returns null when the DataSet has no "Table", so both a missing
        // table and an empty one lead to the no-record alert. Returning here leaves any Session
        // values from an earlier run in place.
        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {

            blnCheckDataExits = false;
            string script = "<script language='javascript'>";
            script = script + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            script += "</script>";
            this.Page.RegisterStartupScript("Display Message", script);
            return;
        }

        DataSet dsHeader = new DataSet();
        DataTable dtHeader = new DataTable();
        // With ParentLevelid 0, an empty DataTable is stored instead, so the header key is still
        // written whenever data exists.
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeader = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_OverTime"] = dtHeader;
        }
        else
        {
            Session["Ses_rptHeader_OverTime"] = dtHeader;
        }

        dtHdr = dt;
        dtSource = dsEmp.Tables[0];

        // If SanctionType matches none of these three values, rptFileName keeps whatever value it
        // already had.
        if (SanctionType == "CompOff")
            rptFileName = Server.MapPath(rm.GetString("CompensationReport", ci));
        else if (SanctionType == "OverTime")
            rptFileName = Server.MapPath(rm.GetString("overTimeReport", ci));
        else if (SanctionType == "OTCompOff")
            rptFileName = Server.MapPath(rm.GetString("OTCompensationReport", ci));

        // The dtHdr and dtSource keys are the same ones LoadOverTimewithAmountReport writes, so
        // whichever of the two ran last owns them. The file name goes under its own key,
        // "Ses_rptFileName_OverTimeAmount".
        Session["Ses_dtHdr_OverTimewithAmount"] = dtHdr;
        Session["Ses_dtSource_OverTimewithAmount"] = dtSource;
        Session["Ses_rptFileName_OverTimeAmount"] = rptFileName;

    }
    #endregion

    #region Worked Days Report

    /// <summary>
    /// Function to load worked days report datasets.
    /// </summary>

    public void LoadWorkedDaysDetails()
    {
        // This local ReportType hides any member of the same name for the rest of this method. It
        // is 0 when the query string has no ReportType, and text that is not a number throws.
        int ReportType = 0;
        if (Request.QueryString["ReportType"] != null)
        {
            ReportType = Convert.ToInt32(Request.QueryString["ReportType"]);
        }
        DataTable dt = new DataTable();
        dt = hdrTable.CreateHeader();
        dt.TableName = "Header";

        DataRow dr = dt.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = "";
        dr["ReportName"] = "Worked Days Report";

        // An empty dtFrom leaves the date blank. Otherwise DateTime.Parse reads it with the
        // current culture and throws on text it cannot parse. The fifth of March, for example,
        // prints as 05-Mar followed by the four-digit year.
        if (dtFrom != "")
        {
            DateTime beginDate = DateTime.Parse(dtFrom);
            dr["FromDate"] = beginDate.ToString("dd-MMM-yyyy");
        }
        else
        {
            dr["FromDate"] = "";
        }
        if (dtTo != "")
        {
            DateTime endDate = DateTime.Parse(dtTo);
            dr["ToDate"] = endDate.ToString("dd-MMM-yyyy");
        }
        else
        {
            dr["ToDate"] = "";
        }
        dt.Rows.Add(dr);


        // UserGroupName and GradeLevel are read from Session with ToString, so a missing session
        // value throws here. Most other reports use Convert.ToString, which gives an empty string
        // instead.
        dsEmp = rptEmp.SelectWorkedDaysDetailsWithDeviations_Angler(empId, Level, dtFrom, dtTo, employeeName, EmployeeCategory, EmployeeType, Session["UserGroupName"].ToString(), Session["GradeLevel"].ToString(), strSwipeCard, Convert.ToInt32(strEmpAutoId), Designation, Convert.ToInt16(ParentLevelid), Gender);


        // Only Tables[0] is checked here, with no null test on a named table, so the DataSet must
        // contain at least one table.
        if (dsEmp.Tables[0].Rows.Count <= 0)
        {
            blnCheckDataExits = false;
            string script = "<script language='javascript'>";
            script = script + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            script += "</script>";
            this.Page.RegisterStartupScript("Display Message", script);
            return;
        }
        // With no ParentLevelid, the level comes from the minID column of getMinLevel's first row.
        // It stays 0 if there is no row or the value is DBNull.
        int intminLevelID = Convert.ToInt32(ParentLevelid);
        if (intminLevelID == 0)
        {
            DataSet dsminLevelID = new DataSet();
            dsminLevelID = rptEmp.getMinLevel();
            if (dsminLevelID.Tables[0].Rows.Count > 0)
            {
                if (dsminLevelID.Tables[0].Rows[0]["minID"] != DBNull.Value)
                    intminLevelID = Convert.ToInt16(dsminLevelID.Tables[0].Rows[0]["minID"]);
            }
        }
        int intLevelID = 0;
        // The value GetOrgParentLevels_FromID returns is not kept. Only the DataSet from
        // GetOrgParentLevels, called afterwards on the same object, is read.
        org_levelsEventData ObjorgLvl = new org_levelsEventData();
        ObjorgLvl.GetOrgParentLevels_FromID(intminLevelID);
        DataSet dsOrgLevels = new DataSet();
        dsOrgLevels = ObjorgLvl.GetOrgParentLevels();

        // The levelID in the first parent-level row picks the header. With no rows, getHeader
        // receives 0.
        if (dsOrgLevels.Tables[0].Rows.Count > 0)
        {
            intLevelID = Convert.ToInt16(dsOrgLevels.Tables[0].Rows[0]["levelID"]);
        }

        DataTable dtHeader1 = new DataTable();
        dtHeader1 = rptEmp.getHeader(intLevelID);
        // Unlike the other reports, this one always fetches a header, whatever ParentLevelid is,
        // and stores it through the rptHeader member.
        rptHeader = dtHeader1;
        dtHdr = dt;
        // Copy gives dtSource its own rows, so later changes to dsEmp do not reach the table held
        // in Session.
        dtSource = dsEmp.Tables["Table"].Copy();
        rptFileName = Server.MapPath(rm.GetString("WorkedDaysReport", ci));
        dtHdr = dt;
        Session["Ses_rptFileName_WorkedDaysNew"] = rptFileName;
        Session["Ses_dtHdr_WorkedDaysNew"] = dtHdr;
        Session["Ses_dtSource_WorkedDaysNew"] = dtSource;
        Session["Ses_rptHeader_WorkedDaysNew"] = rptHeader;

    }


    #endregion

    #region Over Time Report with Amount
    /// <summary>
    /// Loads the overtime-with-amount report into its own DataSet, dsOverTimewithAmount.
    /// OverTimeReportType picks a detail or a summary query along with the matching layout.
    /// </summary>
    public void LoadOverTimewithAmountReport()
    {
        DataTable dt = new DataTable();
        dt = hdrTable.CreateHeader();
        dt.TableName = "Header";

        DataRow dr = dt.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = "";
        dr["ReportName"] = "Over Time withAmount Report";

        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);

        if (dtDate.Rows.Count > 0)
        {
            dr["FromDate"] = dtDate.Rows[0][0];
            dr["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            dr["ToDate"] = "";
            dr["FromDate"] = "";
        }

        dt.Rows.Add(dr);
        // OTAmount is always 0 when passed to the detail query.
        decimal OTAmount = 0;

        // If OverTimeReportType is neither "Details" nor "Summary", both dsOverTimewithAmount and
        // rptFileName keep their previous values.
        if (OverTimeReportType == "Details")
        {
            dsOverTimewithAmount = rptEmp.SelectOverTimewithAmountDetails(dtFrom, dtTo, empId, shft, employeeName, Level, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, Status, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, OTAmount);
            rptFileName = Server.MapPath(rm.GetString("OverTimewithAmount_DetailsReport", ci));
        }
        else if (OverTimeReportType == "Summary")
        {
            // The summary query takes no arguments, so none of the page filters or dates reach it.
            dsOverTimewithAmount = rptEmp.SelectOverTimewithAmountSummary();
            rptFileName = Server.MapPath(rm.GetString("OverTime_withAmount_SummaryReport", ci));
        }



        // This check uses the same no-record rule as the other reports: a missing "Table" or a
        // table with zero rows shows the alert and stops.
        if (dsOverTimewithAmount.Tables["Table"] == null || dsOverTimewithAmount.Tables["Table"].Rows.Count == 0)
        {
            blnCheckDataExits = false;
            string script = "<script language='javascript'>";
            script = script + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            script += "</script>";
            this.Page.RegisterStartupScript("Display Message", script);
            return;
        }

        DataSet dsHeader = new DataSet();
        DataTable dtHeader = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeader = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_OverTimewithAmount"] = dtHeader;
        }
        else
        {
            Session["Ses_rptHeader_OverTimewithAmount"] = dtHeader;
        }

        dtHdr = dt;
        dtSource = dsOverTimewithAmount.Tables[0];

        // These dtHdr and dtSource keys are shared with LoadOverTimeReport, so whichever report
        // loads later replaces the values.
        Session["Ses_dtHdr_OverTimewithAmount"] = dtHdr;
        Session["Ses_dtSource_OverTimewithAmount"] = dtSource;
        Session["Ses_rptFileName_OverTimewithAmount"] = rptFileName;
    }
    #endregion

    #region Leave Report

    /// <summary>
    /// Function to load leave report datasets.
    /// </summary>
    public void LoadLeaveReport()
    {
        DataTable dt = new DataTable();
        dt = hdrTable.CreateHeader();
        dt.TableName = "Header";

        DataRow dr = dt.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = "";
        dr["ReportName"] = "Leave Application Report";

        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);

        if (dtDate.Rows.Count > 0)
        {
            dr["FromDate"] = dtDate.Rows[0][0];
            dr["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            dr["ToDate"] = "";
            dr["FromDate"] = "";
        }
        dt.Rows.Add(dr);

        // On a scheduled run, ReportType "0" selects the detail layout and any other value selects
        // the summary layout, for whatever data SelectReportData returns.
        if (Request.QueryString["ScheduleId"] != null)
        {
            dsEmp = rptEmp.SelectReportData(Filters, ReportName, ReportType);

            if (ReportType == "0")
            {
                rptFileName = Server.MapPath(rm.GetString("leaveReport", ci));
            }
            else
            {
                rptFileName = Server.MapPath(rm.GetString("RptLeave_SummaryReport", ci));
            }
        }
        else
        {
            // A LeaveReportType other than "Details" or "Summary" leaves dsEmp and rptFileName as
            // they were before this call.
            if (LeaveReportType == "Details")
            {
                dsEmp = rptEmp.SelectLeave(dtFrom, dtTo, empId, shft, employeeName, Level, LeaveType, Status, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender);
                rptFileName = Server.MapPath(rm.GetString("leaveReport", ci));
            }
            else if (LeaveReportType == "Summary")
            {
                // The summary query takes no Level argument, unlike the detail query above it.
                dsEmp = rptEmp.SelectLeaveSummary(dtFrom, dtTo, empId, shft, employeeName, LeaveType, Status, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender);
                rptFileName = Server.MapPath(rm.GetString("RptLeave_SummaryReport", ci));
            }

        }

        // When there are no rows, nothing below runs, so the Leave session keys still hold the
        // previous report's data.
        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            blnCheckDataExits = false;

            string script = "<script language='javascript'>";
            script = script + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            script += "</script>";
            this.Page.RegisterStartupScript("Display Message", script);
            return;
        }

        DataSet dsHeader = new DataSet();
        DataTable dtHeader = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeader = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_Leave"] = dtHeader;
        }
        else
        {
            Session["Ses_rptHeader_Leave"] = dtHeader;
        }

        dtHdr = dt;
        dtSource = dsEmp.Tables[0];


        Session["Ses_dtHdr_Leave"] = dtHdr;
        Session["Ses_dtSource_Leave"] = dtSource;
        Session["Ses_rptFileName_Leave"] = rptFileName;
    }

    /// <summary>
    /// A second loader for the leave report. It formats dates with the session's MDateFormat, adds
    /// the unplanned-leave flag chkunplan and the employee id, and saves a month-name table. It
    /// writes to the same Leave session keys as LoadLeaveReport.
    /// </summary>
    public void LoadLeaveReport_Angler()
    {
        DataTable dt = new DataTable();
        dt = hdrTable.CreateHeader();
        dt.TableName = "Header";

        DataRow dr = dt.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = "";
        dr["ReportName"] = " Unplanned (WI And WOI) Leave Report";

        if (dtFrom != "")
        {
            DateTime beginDate = DateTime.Parse(dtFrom);
            // When a date is given, Session["MDateFormat"] must be set, or ToString throws. Its
            // value is used as the custom format string.
            dr["FromDate"] = beginDate.ToString(Session["MDateFormat"].ToString());
        }
        else
        {
            dr["FromDate"] = "";
        }
        if (dtTo != "")
        {
            DateTime endDate = DateTime.Parse(dtTo);
            dr["ToDate"] = endDate.ToString(Session["MDateFormat"].ToString());
        }
        else
        {
            dr["ToDate"] = "";
        }
        dt.Rows.Add(dr);

        if (LeaveReportType == "Details")
        {
            dsEmp = rptEmp.SelectLeave_Angler(dtFrom, dtTo, empId, shft, employeeName, Level, LeaveType, Status, EmployeeCategory, EmployeeType, Session["UserGroupName"].ToString(), GradeLevel, strSwipeCard, Convert.ToInt64(strEmpAutoId), chkunplan, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender);
            // chkunplan 0 selects the "leaveReport_Angler" layout, and any other value selects
            // "UnPlanedLeaveReport".
            rptFileName = Server.MapPath(rm.GetString(chkunplan == 0 ? "leaveReport_Angler" : "UnPlanedLeaveReport", ci));
        }
        else if (LeaveReportType == "Summary")
        {
            // The summary path calls the same query as LoadLeaveReport's summary, so chkunplan and
            // strEmpAutoId do not apply to it.
            dsEmp = rptEmp.SelectLeaveSummary(dtFrom, dtTo, empId, shft, employeeName, LeaveType, Status, EmployeeCategory, EmployeeType, Session["UserGroupName"].ToString(), GradeLevel, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender);
            rptFileName = Server.MapPath(rm.GetString("RptLeave_SummaryReport", ci));

        }

        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            blnCheckDataExits = false;

            string script = "<script language='javascript'>";
            script = script + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            script += "</script>";
            this.Page.RegisterStartupScript("Display Message", script);
            return;
        }

        DataSet dsHeader = new DataSet();
        DataTable dtHeader = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeader = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_Leave"] = dtHeader;
        }
        else
        {
            Session["Ses_rptHeader_Leave"] = dtHeader;
        }

        // Details read month names from the second result table, "Table1", so that query must
        // return one. Summary copies the main table itself. Session.Add replaces any earlier
        // "Session_dtMonthName" value.
        if (LeaveReportType == "Details")
        {
            dtMonthName = dsEmp.Tables["Table1"].Copy();
            Session.Add("Session_dtMonthName", dtMonthName);
        }
        else if (LeaveReportType == "Summary")
        {
            dtMonthName = dsEmp.Tables["Table"].Copy();
            Session.Add("Session_dtMonthName", dtMonthName);
        }

        dtHdr = dt;
        dtSource = dsEmp.Tables[0];


        Session["Ses_dtHdr_Leave"] = dtHdr;
        Session["Ses_dtSource_Leave"] = dtSource;
        Session["Ses_rptFileName_Leave"] = rptFileName;
    }

    #endregion

    #region Detailed Attendance Report

    /// <summary>
    /// Function to load detailed attendance datasets.
    /// </summary>
    public void LoadDetailedAttendanceReport()
    {
        // On a scheduled run intLicense is never looked up and stays 0, so the column handling
        // below follows the license-0 rules.
        int intLicense = 0;
        DataTable dt = new DataTable();
        dt = hdrTable.CreateHeader();
        dt.TableName = "Header";

        DataRow dr = dt.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = "";
        dr["ReportName"] = "Detailed Attendance";

        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);

        if (dtDate.Rows.Count > 0)
        {
            dr["FromDate"] = dtDate.Rows[0][0];
            dr["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            dr["ToDate"] = "";
            dr["FromDate"] = "";
        }
        dt.Rows.Add(dr);

        if (Request.QueryString["ScheduleId"] != null)
        {
            dsEmp = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }
        else
        {
            // A result of 0 selects the general query and layouts. Any other value selects the
            // _Angler query and layout.
            intLicense = objCommon.CheckPageExistsInLicense(185);
            if (intLicense == 0)
            {

                dsEmp = rptEmp.SelectDetailAttend(dtFrom, dtTo, empId, employeeName, Level, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, Convert.ToInt16(EmployeeCategory), Convert.ToInt16(EmployeeType));
                // Normal must be the exact string "True" to get the tabular layout. Anything else,
                // including "true", gets the graph layout.
                if (Normal == "True")
                {
                    rptFileName = Server.MapPath(rm.GetString("detailedAttendanceReport", ci));
                }
                else
                {
                    rptFileName = Server.MapPath(rm.GetString("rptDetailedAttendanceGraph", ci));
                }

                // These three columns are removed before the columns are counted below, which
                // shifts the padding and renaming positions. Remove throws if any of them is
                // missing from the result.
                dsEmp.Tables[0].Columns.Remove("EmployeeCategory");
                dsEmp.Tables[0].Columns.Remove("EmpCategory");
                dsEmp.Tables[0].Columns.Remove("EmployeeType");
            }
            else
            {
                // This branch passes the raw session GradeLevel and a fixed 0 as the last
                // argument, unlike the general query.
                dsEmp = rptEmp.SelectDetailAttend(dtFrom, dtTo, empId, employeeName, Level, Session["UserGroupName"].ToString(), Session["GradeLevel"].ToString(), strSwipeCard, Convert.ToInt64(strEmpAutoId), Convert.ToInt32(Designation), Gender, Convert.ToInt16(ParentLevelid), 0);
                rptFileName = Server.MapPath(rm.GetString("detailedAttendanceReport_Angler", ci));
            }
        }


        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            blnCheckDataExits = false;
            string script = "<script language='javascript'>";
            script = script + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            script += "</script>";
            this.Page.RegisterStartupScript("Display Message", script);
            return;
        }

        // intcount numbers the renamed "Field" columns from 1, and intA numbers the added "iField"
        // padding columns from 0.
        int intcount = 1;
        int intA = 0;

        DataTable dtColumns = new DataTable();
        dtColumns.TableName = "HeaderLabels";
        // Header labels are only built when there are more than 11 columns. Otherwise dtColumns
        // stays empty, with no columns and no rows.
        if (dsEmp.Tables[0].Columns.Count > 11)
        {
            if (intLicense == 0)
            {
                // Pads the table with string columns up to 20. For example, 15 columns give n = 5
                // and add iField0 to iField4; a table that already has 20 or more columns is left
                // unchanged.
                if (dsEmp.Tables[0].Columns.Count < 21)
                {
                    int n = 20 - dsEmp.Tables[0].Columns.Count;
                    for (int i = 0; i < n; i++)
                    {
                        dsEmp.Tables[0].Columns.Add(new DataColumn("iField" + intA, System.Type.GetType("System.String")));
                        intA += 1;
                    }
                }
            }
            else
            {

                // The other license path pads to 16 instead. For example, 13 columns give m = 3
                // and add iField0 to iField2.
                if (dsEmp.Tables[0].Columns.Count < 17)
                {
                    int m = 16 - dsEmp.Tables[0].Columns.Count;
                    for (int i = 0; i < m; i++)
                    {
                        dsEmp.Tables[0].Columns.Add(new DataColumn("iField" + intA, System.Type.GetType("System.String")));
                        intA += 1;
                    }
                }
            }

            // Builds one label row with a column HeaderN for each source column N-1, holding that
            // column's name. A column named "Others" gets the localized "Employee_Others" text
            // instead. For example, source column 3 named Shift fills Header4.
            DataRow drH = dtColumns.NewRow();
            int LblCount = 1;
            for (int i = 0; i < dsEmp.Tables[0].Columns.Count; i++)
            {
                dtColumns.Columns.Add(new DataColumn("Header" + LblCount, System.Type.GetType("System.String")));
                if (dsEmp.Tables[0].Columns[i].ColumnName != "Others")
                    drH[i] = dsEmp.Tables[0].Columns[i].ColumnName;
                else if (dsEmp.Tables[0].Columns[i].ColumnName == "Others")
                    drH[i] = rm.GetString("Employee_Others", ci);

                LblCount++;
            }
            int blnOthers = 0;
            dtColumns.Rows.InsertAt(drH, 0);

            // The labels above were taken before this renaming, so dtColumns keeps the original
            // names while the data columns get positional names. With license 0 and 20 columns and
            // no "Others", indexes 16 to 19 become Field1 to Field4. "Others" keeps its name and
            // does not use up a number.
            if (intLicense == 0)
            {
                for (int i = 16; i < dsEmp.Tables[0].Columns.Count; i++)
                {
                    if (dsEmp.Tables[0].Columns[i].ColumnName != "Others")
                    {
                        dsEmp.Tables[0].Columns[i].ColumnName = "Field" + intcount;
                        intcount += 1;
                    }
                    else
                    {
                        blnOthers = 1;
                    }
                   
                }
            }
            else
            {

                // On the other license path, renaming starts at index 21 rather than 16.
                for (int i = 21; i < dsEmp.Tables[0].Columns.Count; i++)
                {
                    if (dsEmp.Tables[0].Columns[i].ColumnName != "Others")
                    {
                        dsEmp.Tables[0].Columns[i].ColumnName = "Field" + intcount;
                        intcount += 1;
                    }
                    else
                    {
                        blnOthers = 1;
                    }
                }
            }


        }
        // rptHeaderLabels is set even when dtColumns is empty, so a short result replaces any
        // labels from an earlier run with an empty table.
        rptHeaderLabels = dtColumns;
        DataSet dsHeader = new DataSet();
        DataTable dtHeader = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeader = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_DetailedAttendance"] = dtHeader;
        }
        else
        {
            Session["Ses_rptHeader_DetailedAttendance"] = dtHeader;
        }

        dtHdr = dt;
        dtSource = dsEmp.Tables[0];

        if (rptFileName.IndexOf("detailedAttendance.rpt") > 0)
        {
            rptHeaderLabels = dtColumns;
        }
        if (rptFileName.IndexOf("detailedAttendance_AR.rpt") > 0)
        {
            rptHeaderLabels = dtColumns;
        }

        // The labels are stored together with the data, so the layout can show the real column
        // names above the renamed Field columns.
        Session["Ses_dtHdr_DetailedAttendance"] = dtHdr;
        Session["Ses_dtSource_DetailedAttendance"] = dtSource;
        Session["Ses_rptFileName_DetailedAttendance"] = rptFileName;
        Session["Ses_rptHeaderLabels_DetailedAttendance"] = rptHeaderLabels;



    }

    #endregion

    #region Monthly Attendance Report

    /// <summary>
    /// Function to load monthly attendance datasets.
    /// </summary>
    public void LoadMonthlyAttendanceReport()
    {

        DateTime firstDayOfMonth = DateTime.Now;
        DateTime lastDayOfMonth = DateTime.Now;
        DataTable dt = new DataTable();
        dt = hdrTable.CreateHeader();
        dt.TableName = "Header";
        int intLicense = 0;

        DataRow dr = dt.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = "";
        dr["ReportName"] = "Monthly Attendance Report";

        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);

        if (dtDate.Rows.Count > 0)
        {
            dr["FromDate"] = dtDate.Rows[0][0];
            dr["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            dr["ToDate"] = "";
            dr["FromDate"] = "";
        }
        dt.Rows.Add(dr);

        // Data comes from one of three places: a scheduled run, the dashboard query when Dashboard
        // is "MonthlyAtt", or otherwise the standard query with a trailing 0.
        if (Request.QueryString["ScheduleId"] != null)
        {
            dsEmp = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }
        else if (Dashboard == "MonthlyAtt")
        {
            dsEmp = rptEmp.SelectMonthlyAttendanceReportDashboard(MinWorkHours, dtFrom, dtTo, employeeName, Level, empId, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, shft, MonthlydataLoading, Convert.ToInt64(strEmpAutoId));
        }
        else
        {
            dsEmp = rptEmp.SelectMonthlyAttendanceReport(MinWorkHours, dtFrom, dtTo, employeeName, Level, empId, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, shft, MonthlydataLoading, Convert.ToInt64(strEmpAutoId), 0);
        }



        // An empty or missing result stops here, before the license lookup, so no layout is
        // chosen.
        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {

            blnCheckDataExits = false;
            string script = "<script language='javascript'>";
            script = script + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            script += "</script>";
            this.Page.RegisterStartupScript("Display Message", script);
            return;
        }

        DataSet dsHeader = new DataSet();
        DataTable dtHeader = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeader = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_MonthlyAttendance"] = dtHeader;
        }
        else
        {
            Session["Ses_rptHeader_MonthlyAttendance"] = dtHeader;
        }

        dtHdr = dt;

        // Unlike the detailed report, only the value 1 selects the _Angler layout. Every other
        // value gets the standard one.
        intLicense = objCommon.CheckPageExistsInLicense(185);
        if (intLicense == 1)
        {
            rptFileName = Server.MapPath(rm.GetString("rptMonthlyAttendance_Angler", ci));
        }
        else
        {
            rptFileName = Server.MapPath(rm.GetString("rptMonthlyAttendance", ci));
        }


        Session["Ses_dtHdr_MonthlyAttendance"] = dtHdr;
        // The source table goes straight to Session without setting the dtSource member, which
        // keeps any earlier value.
        Session["Ses_dtSource_MonthlyAttendance"] = dsEmp.Tables[0];
        Session["Ses_rptFileName_MonthlyAttendance"] = rptFileName;
    }

    /// <summary>
    /// Function to load monthly attendance details datasets.
    /// </summary>
    public void LoadMonthlyAttendanceReportDetail()
    {
        DataTable dt = new DataTable();
        dt = hdrTable.CreateHeader();
        dt.TableName = "Header";

        DataRow dr = dt.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = "";
        dr["ReportName"] = "Monthly Attendance Report Detail";

        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);

        if (dtDate.Rows.Count > 0)
        {
            dr["FromDate"] = dtDate.Rows[0][0];
            dr["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            dr["ToDate"] = "";
            dr["FromDate"] = "";
        }

        dt.Rows.Add(dr);

        // Outside a scheduled run, the data must already be in
        // Session["MonthlyAttendanceHorizontal"], set elsewhere. If it is not, the no-record alert
        // is shown. No row count is checked, so an empty table goes on to the report.
        if (Request.QueryString["ScheduleId"] != null)
        {
            dsEmp = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }
        else if (Session["MonthlyAttendanceHorizontal"] != null)
        {
            dsEmp = (DataSet)Session["MonthlyAttendanceHorizontal"];

        }
        else
        {
            blnCheckDataExits = false;
            string script = "<script language='javascript'>";
            script = script + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            script += "</script>";
            this.Page.RegisterStartupScript("Display Message", script);
            return;
        }


        DataSet dsHeader = new DataSet();
        DataTable dtHeader = new DataTable();
        // With ParentLevelid 0, the header key is not written at all, so an earlier header can
        // remain in Session.
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeader = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_MonthlyAttendanceDetail"] = dtHeader;
        }

        // This local dtSource hides the member of the same name until it is copied across through
        // this.dtSource.
        DataTable dtSource = new DataTable();

        // The main table is copied, so the cached session DataSet does not share rows with it. The
        // second table, read below, is used without a copy, so the DataSet must have at least two
        // tables.
        dtSource = dsEmp.Tables["Table"].Copy();



        DataTable dt3 = new DataTable();
        dt3 = dsEmp.Tables[1];
        // The second table is stored under two keys, "sessTable3" and the Data2 key, and both
        // refer to the same table.
        Session["sessTable3"] = dt3;
        dtHdr = dt;
        this.dtSource = dtSource;
        rptFileName = Server.MapPath(rm.GetString("rptMonthlyAttendanceDetail", ci));

        Session["Ses_dtHdr_MonthlyAttendanceDetail"] = dtHdr;
        Session["Ses_dtSource_MonthlyAttendanceDetail"] = dtSource;
        Session["Ses_rptFileName_MonthlyAttendanceDetail"] = rptFileName;
        Session["Ses_dtSource_MonthlyAttendanceDetailData2"] = dt3;
    }

    #endregion

    #region Total Days Report

    /// <summary>
    /// Function to load total days report datasets.
    /// </summary>

    public void LoadTotalDaysReport()
    {
        DataTable dt = new DataTable();
        dt = hdrTable.CreateHeader();
        dt.TableName = "Header";

        DataRow dr = dt.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = "";
        dr["ReportName"] = "Total Days Report";

        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);

        if (dtDate.Rows.Count > 0)
        {
            dr["FromDate"] = dtDate.Rows[0][0];
            dr["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            dr["ToDate"] = "";
            dr["FromDate"] = "";
        }
        dt.Rows.Add(dr);


        // Besides the usual filters, this query takes NoOfDays and TotalDays, which narrow the
        // result by day count.
        dsEmp = rptEmp.SelectTotalDaysWorkedReport(dtFrom, dtTo, employeeName, Level, empId, EmployeeCategory, EmployeeType, NoOfDays, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, TotalDays);

        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            blnCheckDataExits = false;
            string script = "<script language='javascript'>";
            script = script + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            script += "</script>";
            this.Page.RegisterStartupScript("Display Message", script);
            return;
        }

        DataSet dsHeader = new DataSet();
        DataTable dtHeader = new DataTable();
        // With ParentLevelid 0, an empty header table is stored, following the pattern of most
        // other reports.
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeader = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_TotalDays"] = dtHeader;
        }
        else
        {
            Session["Ses_rptHeader_TotalDays"] = dtHeader;
        }

        dtHdr = dt;
        dtSource = dsEmp.Tables[0];
        // The layout is fixed here. Nothing in this method changes it by license or report type.
        rptFileName = Server.MapPath(rm.GetString("rptTotalDays", ci));

        Session["Ses_dtHdr_TotalDays"] = dtHdr;
        Session["Ses_dtSource_TotalDays"] = dtSource;
        Session["Ses_rptFileName_TotalDays"] = rptFileName;
    }
    #endregion

}
