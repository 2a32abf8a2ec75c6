/*
 * Builds the data behind several attendance reports on the viewer page: a day-by-day shift
 * allocation grid, general monthly attendance, nearest shift, cumulative and daily work-hour
 * deviations, leave analysis and first in-punch deviations. Most loaders follow one path: they
 * fill a one-row header table with title and from/to dates, fetch rows through rptEmp, choose an
 * organisation header from ParentLevelid, resolve a .rpt path, and keep header, rows, file name
 * and organisation header in session under report-specific keys. When a loader finds no rows it
 * clears blnCheckDataExits and queues a script that alerts and closes the window, so Page_Init
 * skips LoadReport. The loaders read filter fields that Page_Init fills first, from the query
 * string or from a stored schedule.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using DevExpress.Web.ASPxEditors;
using System.Resources;
using System.Globalization;
using CrystalDecisions.CrystalReports.Engine;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System.Net.Mail;

public partial class Reports_ReportViewer : System.Web.UI.Page
{
    /// <summary>
    /// Pivots the per-employee monthly shift rows from SelectTempShiftAllocationReport into a
    /// display table. Each output row holds name, id, year, month name, one column per day with a
    /// shift short name or the localized Off text, then gender. Returns null when the query gives
    /// no rows or when any step throws. A thrown exception is written to the trace and is not
    /// rethrown, so callers must check for null.
    /// </summary>
    private DataTable TempShiftAllocation(string dtFrom, string dtTo, string employeeName,
     string levelId, string EmployeeId,
     int employeeCategory, int employeeType,
     string userGroupName, string gradeLevel, string strSwipeCard, int ParentId, int DesignationId, string Gender)
    {
        DataTable dtTempShiftAllocation = new DataTable();

        try
        {

            DataSet ds = new DataSet();
            // The last two arguments are the fixed value 1 and strEmpAutoId read as a long. A null
            // strEmpAutoId converts to 0.
            ds = rptEmp.SelectTempShiftAllocationReport(dtFrom, dtTo, employeeName, levelId,
             EmployeeId, employeeCategory, employeeType,
            Convert.ToString(Session["UserGroupName"]), gradeLevel, strSwipeCard, ParentId, DesignationId, Gender, 1, Convert.ToInt64(strEmpAutoId));


            // A missing table named Table and an empty one are treated alike, and no grid is
            // built.
            if (ds.Tables["Table"] == null || ds.Tables["Table"].Rows.Count == 0)
            {
                dtTempShiftAllocation = null;
            }
            else
            {

                // Start and end dates are split into day, month and year with DateTime.Parse,
                // which uses the current thread culture. For each source row these six values
                // decide where its day range begins and ends.
                int fromday = DateTime.Parse(dtFrom).Day;
                int frommonth = DateTime.Parse(dtFrom).Month;
                int fromyear = DateTime.Parse(dtFrom).Year;

                int today = DateTime.Parse(dtTo).Day;
                int tomonth = DateTime.Parse(dtTo).Month;
                int toyear = DateTime.Parse(dtTo).Year;


                int rowCount = 0;
                DataTable dtShiftShortNames = new DataTable();
                dtShiftShortNames = rptEmp.GetShiftShortNameWithOutTime();

                // Output columns mirror source columns 0 through Count-5, and the last four source
                // columns are not copied by position. With 40 source columns, indexes 0-3 become
                // Employee Name, Employee Id, Year and Month. Indexes 4-34 become the day columns
                // named 1 to 31 (index minus 3), and index 35 becomes Gender. Day d therefore
                // always sits at index d+3, which the jumps below rely on.
                for (int i = 0; i <= ds.Tables[0].Columns.Count - 5; i++)
                {
                    if (i == 0)
                    {
                        dtTempShiftAllocation.Columns.Add("Employee Name");
                    }
                    else if (i == 1)
                    {
                        dtTempShiftAllocation.Columns.Add("Employee Id");
                    }
                    else if (i == 2)
                    {
                        dtTempShiftAllocation.Columns.Add("Year");
                    }
                    else if (i == 3)
                    {
                        dtTempShiftAllocation.Columns.Add("Month");
                    }
                    else if (i == ds.Tables[0].Columns.Count - 5)
                    {
                        dtTempShiftAllocation.Columns.Add("Gender");
                    }
                    else
                    {
                        dtTempShiftAllocation.Columns.Add(Convert.ToString(i - 3));
                    }
                }

                // rowCount counts the output rows added so far, so Rows[rowCount - 1] is always
                // the row that belongs to the current source row.
                foreach (DataRow rw in ds.Tables[0].Rows)
                {
                    rowCount = rowCount + 1;
                    dtTempShiftAllocation.Rows.Add();

                    for (int j = 0; j <= ds.Tables[0].Columns.Count - 5; j++)
                    {


                        // In the month of the start date, the first day column jumps straight to
                        // fromday+3, so earlier days of that month stay empty. With a start on the
                        // 15th, j goes from 4 to 18, the column named 15. A start on the 1st
                        // leaves j at 4.
                        if (j == 4 && Convert.ToInt32(rw["Month"]) == frommonth && Convert.ToInt32(rw["Year"]) == fromyear)
                        {
                            j = fromday + 3;
                        }


                        // A day cell holds a shift id or -1. The id is compared, as a string, with
                        // every Shift_Id in the short-name table, and the matching short name is
                        // written. A -1 is written as the resource string Off. A value that
                        // matches nothing, or an empty short-name table, leaves the cell empty.
                        if (j > 3 && j < ds.Tables[0].Columns.Count - 5)
                        {
                            foreach (DataRow rw1 in dtShiftShortNames.Rows)
                            {
                                if (Convert.ToString(rw[j]) == Convert.ToString(rw1["Shift_Id"]))
                                {
                                    dtTempShiftAllocation.Rows[rowCount - 1][j] = rw1["Shift_ShortName"];
                                }
                                else if (Convert.ToString(rw[j]) == "-1")
                                {
                                    dtTempShiftAllocation.Rows[rowCount - 1][j] = rm.GetString("Off", ci);
                                }
                            }
                        }
                        else
                        {
                            // For the other columns, the month number becomes its English month
                            // name through the en-US calendar, whatever the page culture is; for
                            // example, 3 becomes March. Gender is read by column name, not by
                            // index j. Name, id and year are copied as they are.
                            if (j == 3)
                            {
                                DateTimeFormatInfo dtf = new CultureInfo("en-US", true).DateTimeFormat;
                                string strMonthName = dtf.GetMonthName(Convert.ToInt32(rw[j]));
                                dtTempShiftAllocation.Rows[rowCount - 1][j] = strMonthName;
                            }
                            else if (j == ds.Tables[0].Columns.Count - 5)
                            {
                                dtTempShiftAllocation.Rows[rowCount - 1][j] = rw["Gender"];
                            }
                            else
                                dtTempShiftAllocation.Rows[rowCount - 1][j] = rw[j];
                        }

                        // In the month of the end date, once day today has been written, j is set
                        // to Count-6. The loop increment then lands on the Gender column, so later
                        // days stay empty. With 40 columns and an end on the 10th: after j = 13, j
                        // becomes 34, the increment makes it 35, and Gender is written. When start
                        // and end fall in the same month, both jumps apply to the same row.
                        if ((today + 3) == j && Convert.ToInt32(rw["Month"]) == tomonth && Convert.ToInt32(rw["Year"]) == toyear)
                        {
                            j = ds.Tables[0].Columns.Count - 6;
                        }
                    }
                }
            }
        }
        catch (Exception Ex)
        {
            // Any failure inside the block, such as an unparseable date or a non-numeric Month or
            // Year cell, ends up here and yields null.
            System.Diagnostics.Trace.TraceError(Ex.ToString());
            dtTempShiftAllocation = null;
        }

        return dtTempShiftAllocation;
    }

    /// <summary>
    /// Prepares the general monthly attendance report. The header's From and To come from the first
    /// row of GetDateMonth and are blank when it returns no rows. A request with ScheduleId fetches
    /// rows using the schedule's Filters, ReportName and ReportType. Otherwise the on-screen
    /// filters and shft are used. When there are no rows, the method clears blnCheckDataExits,
    /// queues an alert that closes the window, and returns before anything is stored in session.
    /// </summary>
    public void LoadGeneralMonthlyAttendanceReport()
    {
        DataTable dtHead = new System.Data.DataTable();
        dtHead = hdrTable.CreateHeader();
        dtHead.TableName = "Header";
        DataRow myRow = dtHead.NewRow();
        myRow["Link"] = 1;
        myRow["Hdr1"] = "";
        myRow["Hdr2"] = "";
        myRow["Address1"] = "";
        myRow["Address2"] = "";
        myRow["ReportName"] = "General Monthly Attendance Report";
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);
        if (dtDate.Rows.Count > 0)
        {
            myRow["FromDate"] = dtDate.Rows[0][0];
            myRow["ToDate"] = dtDate.Rows[0][1];

        }
        else
        {
            myRow["ToDate"] = "";
            myRow["FromDate"] = "";
        }
        dtHead.Rows.Add(myRow);

        // The scheduled branch depends on Page_Init having already loaded Filters, ReportName and
        // ReportType from the schedule row.
        if (Request.QueryString["ScheduleId"] != null)
            dsEmp = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        else
            dsEmp = rptEmp.SelectGeneralMonthlyAttendanceReport(dtFrom, dtTo, employeeName, Level,
                empId, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]),
                GradeLevel, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, shft);

        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            blnCheckDataExits = false;
            String cstext1 = "<script language='javascript'>";
            cstext1 = cstext1 + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            cstext1 = cstext1 + "</script>";
            this.Page.RegisterStartupScript("Display Message", cstext1);

            return;
        }
        DataSet dsParentId = new DataSet();


        DataTable dtHeader = new System.Data.DataTable();

        // Without a parent level, an empty table is stored. The session key therefore always holds
        // a table from this request, never the header from an earlier one.
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeader = rptEmp.getHeader((int)Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_GeneralMonthlyAttendance"] = dtHeader;
        }
        else
            Session["Ses_rptHeader_GeneralMonthlyAttendance"] = dtHeader;

        dtHdr = dtHead;
        dtSource = dsEmp.Tables[0];

        // The .rpt path is looked up by key in the resource manager that Page_Init builds, then
        // mapped to a physical path relative to this page.
        rptFileName = Server.MapPath(rm.GetString("rptGeneralMonthlyAttendance", ci));


        // Header, rows and file name are kept in session under keys ending in
        // GeneralMonthlyAttendance, so they outlive this first request.
        Session["Ses_dtHdr_GeneralMonthlyAttendance"] = dtHdr;
        Session["Ses_dtSource_GeneralMonthlyAttendance"] = dtSource;
        Session["Ses_rptFileName_GeneralMonthlyAttendance"] = rptFileName;

    }

    /// <summary>
    /// Prepares the nearest shift report from a dataset that another page left in
    /// Session["NearestShiftDetails"]; no query runs here. Convert.ToString of a missing entry
    /// gives an empty string, which triggers the no-record alert. Any stored object passes the
    /// check, even a dataset whose first table has no rows. The script key used here is Display,
    /// not Display Message.
    /// </summary>
    public void NearestShiftDetails()
    {
        DataTable dtHead = new System.Data.DataTable();
        dtHead = hdrTable.CreateHeader();
        dtHead.TableName = "Header";
        DataRow myRow = dtHead.NewRow();
        myRow["Link"] = 1;
        myRow["Hdr1"] = "";
        myRow["Hdr2"] = "";
        myRow["Address1"] = "";
        myRow["Address2"] = "";
        myRow["ReportName"] = "Nearest Shift Report";
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);
        if (dtDate.Rows.Count > 0)
        {
            myRow["FromDate"] = dtDate.Rows[0][0];
            myRow["ToDate"] = dtDate.Rows[0][1];

        }
        else
        {
            myRow["ToDate"] = "";
            myRow["FromDate"] = "";
        }
        dtHead.Rows.Add(myRow);

        if (Convert.ToString(Session["NearestShiftDetails"]) != string.Empty)
        {
            dsEmp = (DataSet)Session["NearestShiftDetails"];
        }
        else
        {
            blnCheckDataExits = false;
            String cstext1 = "<script language='javascript'>";
            cstext1 = cstext1 + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            cstext1 = cstext1 + "</script>";
            this.Page.RegisterStartupScript("Display", cstext1);

            return;
        }
        DataTable dtHeader = new System.Data.DataTable();

        if (Convert.ToInt16(ParentLevelid) != 0)
        {

            dtHeader = rptEmp.getHeader((int)Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_NearestShift"] = dtHeader;

        }
        else
            Session["Ses_rptHeader_NearestShift"] = dtHeader;



        rptFileName = Server.MapPath(rm.GetString("NearestShiftReport", ci));

        dtHdr = dtHead;
        Session["Ses_rptFileName_NearestShift"] = rptFileName;
        Session["Ses_dtHdr_NearestShift"] = dtHdr;
        // The first table of the session dataset is stored by reference, not copied, so both
        // session entries point to the same table.
        Session["Ses_dtSource_NearestShift"] = dsEmp.Tables[0];


    }

    /// <summary>
    /// Prepares the cumulative work-hours deviation report. ReportType from the query defaults to 1
    /// when absent and is passed to SelectMonthlyDeviationHrs with the filters. Header dates are
    /// shown as day, abbreviated month and four-digit year, and an empty dtFrom or dtTo gives a
    /// blank. The organisation header comes from the resolved organisation level, even when no
    /// parent level was given.
    /// </summary>
    public void LoadDeviationWorkHours()
    {
        int intReportType = Request.QueryString["ReportType"] == null? 1 : Convert.ToInt32(Request.QueryString["ReportType"]);
        DataTable dtHead = new System.Data.DataTable();
        dtHead = hdrTable.CreateHeader();
        dtHead.TableName = "Header";
        DataRow myRow = dtHead.NewRow();
        myRow["Link"] = 1;

        myRow["Hdr1"] = "";
        myRow["Hdr2"] = "";
        myRow["Address1"] = "";
        myRow["Address2"] = "";
        myRow["ReportName"] = "ARMIS And Cumulative Work Hours Deviation Report";
        if (dtFrom != "")
        {
            DateTime d = DateTime.Parse(dtFrom);
            myRow["FromDate"] = d.ToString("dd-MMM-yyyy");
        }
        else
        {
            myRow["FromDate"] = "";

        }
        if (dtTo != "")
        {
            DateTime d = DateTime.Parse(dtTo);
            myRow["ToDate"] = d.ToString("dd-MMM-yyyy");
        }
        else
        {
            myRow["ToDate"] = "";
        }
        dtHead.Rows.Add(myRow);

        // UserGroupName and GradeLevel are read from session with ToString, so a missing entry
        // throws NullReferenceException. strEmpAutoId is parsed as Int32 here, not Int64.
        dsEmp = rptEmp.SelectMonthlyDeviationHrs(empId, Level, 
            dtFrom, dtTo, 
            employeeName, EmployeeCategory, EmployeeType,
            Session["UserGroupName"].ToString(), 
            Session["GradeLevel"].ToString(), 
            strSwipeCard, 
            Convert.ToInt32(strEmpAutoId),
            intReportType,
            Convert.ToInt16(ParentLevelid));

        if (dsEmp.Tables[0].Rows.Count <= 0)
        {
            blnCheckDataExits = false;
            String cstext1 = "<script language='javascript'>";
            cstext1 = cstext1 + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            cstext1 = cstext1 + "</script>";
            this.Page.RegisterStartupScript("Display Message", cstext1);
            return;
        }
        // With no parent level, the smallest level id from getMinLevel is used when it exists and
        // is not DBNull. That id goes to GetOrgParentLevels_FromID, and then GetOrgParentLevels is
        // called, in that order. The levelID of the first returned row becomes the level whose
        // header is loaded. With no rows, minlevelid stays 0 and getHeader(0) is called.
        int parentlevelid1 = Convert.ToInt32(ParentLevelid);
        if (parentlevelid1 == 0)
        {
            DataSet dsmin = new DataSet();
            dsmin = rptEmp.getMinLevel();
            if (dsmin.Tables[0].Rows.Count > 0 && dsmin.Tables[0].Rows[0]["minID"] != DBNull.Value)
            {
                parentlevelid1 = Convert.ToInt16(dsmin.Tables[0].Rows[0]["minID"]);
            }
        }
        int minlevelid = 0;

        org_levelsEventData Org1 = new org_levelsEventData();

        Org1.GetOrgParentLevels_FromID(parentlevelid1);
        DataSet dslev1 = new DataSet();
        dslev1 = Org1.GetOrgParentLevels();
        if (dslev1.Tables[0].Rows.Count > 0)
        {
            minlevelid = Convert.ToInt16(dslev1.Tables[0].Rows[0]["levelID"]);
        }
        
        DataTable dtHeader = new System.Data.DataTable();
        dtHeader = rptEmp.getHeader(minlevelid);
        rptHeader = dtHeader;

        dtHdr = dtHead;
        // Copy gives the session its own table with the same columns and rows, separate from
        // dsEmp. rptHeader is stored here without the ParentLevelid check used by the other
        // loaders.
        dtSource = dsEmp.Tables["Table"].Copy();
        rptFileName = Server.MapPath(rm.GetString("DeviationWorkHours", ci));

        dtHdr = dtHead;       
        Session["Ses_rptFileName_Deviation"] = rptFileName;
        Session["Ses_dtHdr_Deviation"] = dtHdr;
        Session["Ses_dtSource_Deviation"] = dtSource;
        Session["Ses_rptHeader_Deviation"] = rptHeader;

    }


    /// <summary>
    /// Prepares the daily minimum work-hours deviation report. The header's text fields are fixed
    /// strings, and dates use the session format MDateFormat. If that entry is missing, the empty
    /// format string gives the general date-time pattern.
    /// </summary>
    public void LoadDailyDeviationReport()
    {
        DataTable dtHead = new System.Data.DataTable();
        dtHead = hdrTable.CreateHeader();
        dtHead.TableName = "Header";
        DataRow myRow = dtHead.NewRow();
        myRow["Link"] = 1;

        myRow["Hdr1"] = "Sample Pharma Company";
        myRow["Hdr2"] = "SAMPLE";
        myRow["Address1"] = "HeadOffice";
        myRow["Address2"] = "Sample City";
        myRow["ReportName"] = "Daily Minimum Work Hours Deviation Report";
        if (dtFrom != "")
        {
            DateTime d = DateTime.Parse(dtFrom);
            myRow["FromDate"] = d.ToString(Convert.ToString(Session["MDateFormat"]));
        }
        else
        {
            myRow["FromDate"] = "";

        }
        if (dtTo != "")
        {
            DateTime d = DateTime.Parse(dtTo);
            myRow["ToDate"] = d.ToString(Convert.ToString(Session["MDateFormat"]));
        }
        else
        {
            myRow["ToDate"] = "";
        }
        dtHead.Rows.Add(myRow);

        // Rows come from Session["dsDailyDeviation"] when it is set. Otherwise they come from
        // SelectDailyDeviationReport, with 0 as the last argument.
        if (Session["dsDailyDeviation"] == null)

            dsEmp = rptEmp.SelectDailyDeviationReport(dtFrom, dtTo, employeeName, Level, empId,
                EmployeeCategory, EmployeeType, UserGroupName, GradeLevel,
                strSwipeCard, Convert.ToInt64(strEmpAutoId), Convert.ToInt16(ParentLevelid), Designation, Gender,
                0);
        else
            if (Session["dsDailyDeviation"] != null)
                dsEmp = (DataSet)Session["dsDailyDeviation"];

        int parentlevelid=Convert.ToInt16(ParentLevelid);

        if (parentlevelid == 0)
        {
            DataSet dsmin = new DataSet();
            dsmin = rptEmp.getMinLevel();
            if (dsmin.Tables[0].Rows.Count > 0 && dsmin.Tables[0].Rows[0]["minID"] != DBNull.Value)
            {
                parentlevelid = Convert.ToInt16(dsmin.Tables[0].Rows[0]["minID"]);
            }
        }

         org_levelsEventData Org1 = new org_levelsEventData();
         Org1.GetOrgParentLevels_FromID(parentlevelid);
         DataSet dslev1 = new DataSet();
         dslev1 = Org1.GetOrgParentLevels();
         if (dslev1.Tables[0].Rows.Count > 0)
         {
             Convert.ToInt16(dslev1.Tables[0].Rows[0]["levelID"]);
         }

        DataSet dsParentId = new DataSet();
        DataTable dtHeader = new System.Data.DataTable();

        // The organisation header depends only on ParentLevelid. It is stored under reportHeader
        // and again, below, under Ses_rptHeader_DailyDeviation.
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeader = rptEmp.getHeader((int)Convert.ToInt16(ParentLevelid));
            Session["reportHeader"] = dtHeader;
        }
        else
            Session["reportHeader"] = dtHeader;

        DataTable rptHeader1 = new DataTable();
        rptHeader1 = dtHeader;
        rptHeader = rptHeader1;

        // A copy of the rows gets an Int32 Link column set to 1 on every row, the same value as
        // the header row's Link. The empty check comes after this step, so it tests the copied
        // table.
        DataTable dts = new DataTable();
        dts = dsEmp.Tables["Table"].Copy();

        DataColumn dtclm = new DataColumn("Link", Type.GetType("System.Int32"));
        dts.Columns.Add(dtclm);
        for (int k = 0; k < dts.Rows.Count; k++)
        {
            dts.Rows[k]["Link"] = 1;
        }

        if (dts.Rows.Count == 0)
        {
            blnCheckDataExits = false;
            String cstext1 = "<script language='javascript'>";
            cstext1 = cstext1 + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            cstext1 = cstext1 + "</script>";
            this.Page.RegisterStartupScript("Display Message", cstext1);
            return;
        }


            rptFileName = Server.MapPath(rm.GetString("rptDailyDeviation", ci));

        dtHdr = dtHead;
        dtSource = dts;
        Session["Ses_rptFileName_DailyDeviation"] = rptFileName;
        Session["Ses_dtHdr_DailyDeviation"] = dtHdr;
        Session["Ses_dtSource_DailyDeviation"] = dtSource;
        Session["Ses_rptHeader_DailyDeviation"] = rptHeader;

    }

    /// <summary>
    /// Prepares the leave analysis report. After the query, three list columns in each row are
    /// shortened in place, and then the rows are copied. There is no empty-result check, so
    /// blnCheckDataExits keeps whatever value it had and Page_Init goes on to LoadReport.
    /// </summary>
    public void LoadLeaveAnalysisReport()
    {


        DataTable dtHeader = new System.Data.DataTable();

        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeader = rptEmp.getHeader((int)Convert.ToInt16(ParentLevelid));

            Session["Ses_rptHeader_LeaveAnalysis"] = dtHeader;
        }
        else
            Session["Ses_rptHeader_LeaveAnalysis"] = dtHeader;

        DataTable dtHead = new System.Data.DataTable();
        dtHead = hdrTable.CreateHeader();
        dtHead.TableName = "Header";
        DataRow myRow = dtHead.NewRow();
        myRow["Link"] = 1;
        myRow["Hdr1"] = "";
        myRow["Hdr2"] = "";
        myRow["Address1"] = "";
        // Address2 carries the session Remarks text instead of an address.
        myRow["Address2"] = Convert.ToString(Session["Remarks"]);
        myRow["ReportName"] = "Leave Analysis Report";
        if (dtFrom != "")
        {
            DateTime d = DateTime.Parse(dtFrom);
            myRow["FromDate"] = d.ToString("dd-MMM-yyyy");
        }
        else
        {
            myRow["FromDate"] = "";

        }
        if (dtTo != "")
        {
            DateTime d = DateTime.Parse(dtTo);
            myRow["ToDate"] = d.ToString("dd-MMM-yyyy");
        }
        else
        {
            myRow["ToDate"] = "";
        }

        dtHead.Rows.Add(myRow);

        DataSet dsLeaveAnalysis = new DataSet();
        dsLeaveAnalysis = rptEmp.SelectLeaveAnalysis(dtFrom, dtTo,
              empId, employeeName, Level, UserGroupName, GradeLevel, strLeavePlanned, strLeaveWI, strLeaveWOI,
            Convert.ToInt64(strEmpAutoId));

       

        foreach (DataRow rw in dsLeaveAnalysis.Tables[0].Rows)
        {
            string strpermi = string.Empty, strLeave = string.Empty, strAbsent = string.Empty;
            // PermiDate is a comma-separated list. Each trimmed entry keeps its first two
            // characters plus everything from index 11 on, so a placeholder entry ABCDEFGHIJKLM
            // becomes ABLM. Entries are joined again with comma-space. An entry shorter than 11
            // characters makes Substring throw ArgumentOutOfRangeException, and nothing in this
            // method catches it.
            if (rw["PermiDate"] != DBNull.Value)
            {
                string[] strpermisplit = rw["PermiDate"].ToString().Split(new char[] { ',' });
                for (int i = 0; i < strpermisplit.Length; i++)
                {
                    string straRow = strpermisplit[i].Trim().Substring(0, 2) + strpermisplit[i].Trim().Substring(11);
                    if (strpermi == string.Empty)
                    {
                        strpermi = straRow;
                        rw["PermiDate"] = strpermi;
                    }
                    else
                    {
                        strpermi = strpermi + ", " + straRow;
                        rw["PermiDate"] = strpermi;
                    }
                }
            }
            // LeaveDate entries longer than 20 characters are treated as ranges: first two
            // characters, a dash, characters 14-15, then everything from index 25. For
            // ABCDEFGHIJKLMNOPQRSTUVWXYZ this gives AB-OPZ, and such entries need at least 25
            // characters after trimming. Shorter entries are cut the same way as PermiDate. An
            // empty entry still adds an empty item to the joined list.
            if (rw["LeaveDate"] != DBNull.Value)
            {
                string[] strleordsplit = rw["LeaveDate"].ToString().Split(new char[] { ',' });
                for (int i = 0; i < strleordsplit.Length; i++)
                {
                    string leaStr = string.Empty;
                    if (strleordsplit[i] != string.Empty)
                    {
                        if (strleordsplit[i].Length > 20)
                        {
                            string d = strleordsplit[i].Trim().Substring(0, 2);
                            string to = strleordsplit[i].Trim().Substring(14, 2) + strleordsplit[i].Trim().Substring(25);
                            leaStr = d + "-" + to;
                        }
                        else
                            leaStr = strleordsplit[i].Trim().Substring(0, 2) + strleordsplit[i].Trim().Substring(11);

                    }

                    if (strLeave == string.Empty)
                    {
                        strLeave = leaStr;
                        rw["LeaveDate"] = strLeave;
                    }
                    else
                    {
                        strLeave = strLeave + ", " + leaStr;
                        rw["LeaveDate"] = strLeave;
                    }
                }
            }

            // When AbsentDate lists more than 12 comma-separated entries, it is replaced by a
            // count, so 15 entries become Absent Occurences : 15. Twelve or fewer entries are left
            // unchanged.
            if (rw["AbsentDate"] != DBNull.Value)
            {
                string[] strabsordsplit = rw["AbsentDate"].ToString().Split(new char[] { ',' });
                if (strabsordsplit.Length > 12)
                {
                    rw["AbsentDate"] = "Absent Occurences : " + strabsordsplit.Length;
                }
            }
        }

        int parentlevelid = Convert.ToInt16(ParentLevelid);

        if (parentlevelid == 0)
        {
            DataSet dsmin = new DataSet();
            dsmin = rptEmp.getMinLevel();
            if (dsmin.Tables[0].Rows.Count > 0 && dsmin.Tables[0].Rows[0]["minID"] != DBNull.Value)
            {
                parentlevelid = Convert.ToInt16(dsmin.Tables[0].Rows[0]["minID"]);
            }
        }

        org_levelsEventData Org1 = new org_levelsEventData();
        Org1.GetOrgParentLevels_FromID(parentlevelid);
        DataSet dslev1 = new DataSet();
        dslev1 = Org1.GetOrgParentLevels();
        if (dslev1.Tables[0].Rows.Count > 0)
        {
            Convert.ToInt16(dslev1.Tables[0].Rows[0]["levelID"]);
        }

        // As in the daily deviation report, the copied rows get an Int32 Link column set to 1,
        // matching the header row.
        DataTable dts = new DataTable();
        dts = dsLeaveAnalysis.Tables["Table"].Copy();

        DataColumn dtclm = new DataColumn("Link", Type.GetType("System.Int32"));
        dts.Columns.Add(dtclm);
        for (int k = 0; k < dts.Rows.Count; k++)
        {
            dts.Rows[k]["Link"] = 1;
        }

        Session["Ses_dtHdr_LeaveAnalysis"] = dtHead;
        Session["Ses_dtSource_LeaveAnalysis"] = dts;
        // The plain layout is used only when all three leave filters are empty; any non-empty
        // filter selects LeaveAnalysis_WI.rpt. Both paths are mapped relative to this page, not
        // read from the resource file.
        if (strLeavePlanned == string.Empty && strLeaveWI == string.Empty && strLeaveWOI == string.Empty)
            Session["Ses_rptFileName_LeaveAnalysis"] = Server.MapPath("LeaveAnalysis.rpt");
        else
            Session["Ses_rptFileName_LeaveAnalysis"] = Server.MapPath("LeaveAnalysis_WI.rpt");
    }

    /// <summary>
    /// Prepares the first in-punch deviation report, with header dates in MDateFormat. The
    /// organisation header is stored in session before the query, so it is there even when the
    /// no-record alert fires.
    /// </summary>
    public void LoadInPunchDeviationHrs()
    {
        DataTable dtHead = new System.Data.DataTable();
        dtHead = hdrTable.CreateHeader();
        dtHead.TableName = "Header";
        DataRow myRow = dtHead.NewRow();
        myRow["Link"] = 1;
        myRow["Hdr1"] = "";
        myRow["Hdr2"] = "";
        myRow["Address1"] = "";
        myRow["Address2"] = "";
        myRow["ReportName"] = "In Punch Deviation Hours Report";
        if (dtFrom != "")
        {
            DateTime d = DateTime.Parse(dtFrom);
            myRow["FromDate"] = d.ToString(Convert.ToString(Session["MDateFormat"]));
        }
        else
        {
            myRow["FromDate"] = "";

        }
        if (dtTo != "")
        {
            DateTime d = DateTime.Parse(dtTo);
            myRow["ToDate"] = d.ToString(Convert.ToString(Session["MDateFormat"]));
        }
        else
        {
            myRow["ToDate"] = "";
        }
        dtHead.Rows.Add(myRow);

        DataSet dsParentId = new DataSet();


        DataTable dtHeader = new System.Data.DataTable();

        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeader = rptEmp.getHeader((int)Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_InPunchDeviationHrs"] = dtHeader;
        }
        else
            Session["Ses_rptHeader_InPunchDeviationHrs"] = dtHeader;

        // strMaxDeviationHrs is passed exactly as it came from the query. In strPunchType every
        // colon becomes a single quote, so a:b arrives as a'b. PunchType must be present in the
        // query, because Replace on a null string throws.
        DataSet dsDevHours = rptEmp.GetFirstInPunchDifference(empId, Level, dtFrom, dtTo, employeeName,
            EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel,
            Convert.ToInt32(strEmpAutoId), strMaxDeviationHrs, strPunchType.Replace(":", "'") , Convert.ToInt16(ParentLevelid));

        if (dsDevHours.Tables[0].Rows.Count <= 0)
        {

            blnCheckDataExits = false;
            String cstext1 = "<script language='javascript'>";
            cstext1 = cstext1 + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            cstext1 = cstext1 + "</script>";
            this.Page.RegisterStartupScript("Display Message", cstext1);
            return;
        }
        dtHdr = dtHead;
        // The first table is stored by reference, not copied.
        dtSource = dsDevHours.Tables[0];

        rptFileName = Server.MapPath(rm.GetString("InPunchDeviationHrsReport", ci));

        Session["Ses_dtHdr_InPunchDeviationHrs"] = dtHdr;
        Session["Ses_dtSource_InPunchDeviationHrs"] = dtSource;
        Session["Ses_rptFileName_InPunchDeviationHrs"] = rptFileName;

    }

}
