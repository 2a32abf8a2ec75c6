/*
 * Builds the data for several attendance reports (all swipes, matched swipes, leave policy not
 * allocated, cumulative weekly work hours, raw data, and summary or details) and stores it in
 * session for later rendering. Each loader first fills a one-row "Header" table from
 * hdrTable.CreateHeader with the report name and the display dates returned by
 * rptEmp.GetDateMonth. It then takes its data from Session["AllSwipesData"], from the
 * scheduled-report store when a ScheduleId is in the query string, or from a live rptEmp query.
 * Next it picks a report file through rm.GetString and Server.MapPath. The results go into the
 * shared fields dtHdr, dtSource and rptFileName and into session keys that carry a per-report
 * suffix. When there is no data, blnCheckDataExits is set false and a startup script shows an
 * alert and closes the window.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Resources;
using BusinessAccessLayer;


public partial class Reports_ReportViewer : System.Web.UI.Page
{
    /// <summary>
    /// Prepares the all-swipes report. When there is no ScheduleId, the data must already sit in
    /// Session["AllSwipesData"], because this method never queries for it on that path.
    /// </summary>
    public void LoadAllSwipesReport()
    {
        DataTable dtHeader = new DataTable();
        // The table from CreateHeader replaces the new one just built. It must contain the columns
        // Link, Hdr1, Hdr2, Address1, Address2, ReportName, FromDate and ToDate, since each is
        // assigned by name and a missing column throws.
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";

        DataRow dr = dtHeader.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = "";
        dr["ReportName"] = "All Swipes Report";
        // GetDateMonth turns the dtFrom and dtTo fields into display values. Only columns 0 and 1
        // of its first row are read, as the from and to dates.
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);

        if (dtDate.Rows.Count > 0)
        {
            dr["FromDate"] = dtDate.Rows[0][0];
            dr["ToDate"] = dtDate.Rows[0][1];
        }

        else
        {
            // When GetDateMonth returns no row, both header dates print as empty strings instead
            // of failing.
            dr["ToDate"] = "";
            dr["FromDate"] = "";
        }

        // The row joins the header table only after every field is set. Later, dr.Table returns
        // this same table.
        dtHeader.Rows.Add(dr);

        string csname;
        // A scheduled run uses the stored Filters, ReportName and ReportType fields rather than
        // the values in the query string.
        if (Request.QueryString["ScheduleId"] != null)
        {
            dsEmp = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }
        else
        {
            if (Session["AllSwipesData"] != null)
            {
                dsEmp = (DataSet)Session["AllSwipesData"];
            }
            else
            {
                // With no data, the flag is cleared, an alert-and-close script is queued, and the
                // method returns before it writes any _AllSwipes session key. Values left by an
                // earlier run stay under those keys.
                this.blnCheckDataExits = false;
                csname = "<script language='javascript'>";
                // The localized message is placed inside a single-quoted JavaScript string, so the
                // resource text must not hold an unescaped single quote.
                csname = csname + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
                csname = csname + "</script>";
                Page.RegisterStartupScript("Display Message", csname);
                return;
            }
        }
        DataTable dt = new DataTable();
        // A non-zero ParentLevelid loads an organisation-level header through getHeader. Zero
        // stores an empty DataTable, so the header key is set on both branches.
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dt = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_AllSwipes"] = dt;
        }
        else
        {
            Session["Ses_rptHeader_AllSwipes"] = dt;
        }
        dtHdr = dr.Table;
        // Only the first table of the DataSet feeds the report.
        dtSource = dsEmp.Tables[0];
        // AllSwipesReportType picks the layout: 3 gives rptAllSwipesWithOutMatched, 1 gives
        // rptAllSwipesFirstAndLast, and any other value, 2 included, gives rptAllSwipes. The
        // resource value is a virtual path that MapPath turns into a disk path.
        if (AllSwipesReportType == 3)
        {
            rptFileName = Server.MapPath(rm.GetString("rptAllSwipesWithOutMatched", ci));
        }
        else if (AllSwipesReportType == 1)
        {
            rptFileName = Server.MapPath(rm.GetString("rptAllSwipesFirstAndLast", ci));
        }
        else
        {
            rptFileName = Server.MapPath(rm.GetString("rptAllSwipes", ci));
        }
        // Each report writes to its own suffixed keys, so loaders for different reports do not
        // overwrite each other's session data.
        Session["Ses_dtHdr_AllSwipes"] = dtHdr;
        Session["Ses_dtSource_AllSwipes"] = dtSource;
        Session["Ses_rptFileName_AllSwipes"] = rptFileName;
    }

    /// <summary>
    /// Uses the same header build as the all-swipes loader but has no scheduled branch. Its data
    /// can only come from Session["AllSwipesData"].
    /// </summary>
    public void LoadMatchedAllSwipesReport()
    {
         DataTable dtHeader = new DataTable();
         dtHeader = hdrTable.CreateHeader();
         dtHeader.TableName = "Header";

         DataRow dr = dtHeader.NewRow();
         dr["Link"] = 1;
         dr["Hdr1"] = "";
         dr["Hdr2"] = "";
         dr["Address1"] = "";
         dr["Address2"] = "";
         dr["ReportName"] = "All Swipes Report With Matched Punches";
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

         dtHeader.Rows.Add(dr);

        string csname;
        if (Session["AllSwipesData"] != null)
        {
            dsEmp = (DataSet)Session["AllSwipesData"];
        }
        else
        {
            this.blnCheckDataExits = false;
            csname = "<script language='javascript'>";
            csname = csname + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            csname = csname + "</script>";
            Page.RegisterStartupScript("Display Message", csname);
            return;
        }

        DataTable dt = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dt = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_MatchedAllSwipes"] = dt;
        }
        else
        {
            Session["Ses_rptHeader_MatchedAllSwipes"] = dt;
        }
        dtHdr = dr.Table;
        dtSource = dsEmp.Tables[0];

        // A value of 2 selects RptMatchedMovementsEntry. Every other AllSwipesReportType selects
        // RptOtherMovementsEntry.
        if (AllSwipesReportType == 2)
        {
            rptFileName = Server.MapPath(rm.GetString("RptMatchedMovementsEntry", ci));
        }
        else
        {
            rptFileName = Server.MapPath(rm.GetString("RptOtherMovementsEntry", ci));
        }

        Session["Ses_dtHdr_MatchedAllSwipes"] = dtHdr;
        Session["Ses_dtSource_MatchedAllSwipes"] = dtSource;
        Session["Ses_rptFileName_MatchedAllSwipes"] = rptFileName;
    }

    /// <summary>
    /// Always runs a live LeavePolicyNotAllocationReport query with no ScheduleId branch. The local
    /// dsEmp shadows the field of the same name, so the field is left untouched.
    /// </summary>
    public void LoadLeavePolicyNotAllocatedReport()
    {
        DataTable dtHeader = new DataTable();
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";

        DataRow dr = dtHeader.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = "";
        dr["ReportName"] = "Leave Policy Not Allocated Report";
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

        dtHeader.Rows.Add(dr);

        // The header session key is written before the data query runs, so it is updated even when
        // the result turns out to be empty.
        DataTable dt = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dt = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_LeavePolicyNotAllocated"] = dt;
        }
        else
        {
            Session["Ses_rptHeader_LeavePolicyNotAllocated"] = dt;
        }

        DataSet dsEmp = new DataSet();
        // Designation and strEmpAutoId go through Convert.ToInt32, so text that is not numeric
        // throws a FormatException before any data is checked.
        dsEmp = rptEmp.LeavePolicyNotAllocationReport(dtFrom, dtTo, employeeName, Level, empId, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]),GradeLevel, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, Convert.ToInt32(strEmpAutoId));

        // The check reads Tables[0], so the query must return at least one table, even if that
        // table is empty.
        if (dsEmp.Tables[0].Rows.Count <= 0)
        {
            this.blnCheckDataExits = false;
            string csname = "<script language='javascript'>";
            csname = csname + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            csname = csname + "</script>";
            Page.RegisterStartupScript("Display Message", csname);
            return;
        }
        dtHdr = dr.Table;
        dtSource = dsEmp.Tables[0];
        rptFileName = Server.MapPath(rm.GetString("LeavePolicyNotAllocatedReport", ci));

        Session["Ses_dtHdr_LeavePolicyNotAllocated"] = dtHdr;
        Session["Ses_dtSource_LeavePolicyNotAllocated"] = dtSource;
        Session["Ses_rptFileName_LeavePolicyNotAllocated"] = rptFileName;
    }

    /// <summary>
    /// Builds the cumulative weekly work-hours report. The summary table becomes the main source
    /// and the details table is stored beside it.
    /// </summary>
    public void LoadWeeklyWorkHours()
    {
        // Query-string decoding turns '+' into a space, so spaces are mapped back to '+' to
        // recover a value that contained plus signs. With no ReportType at all, the default
        // "WeeklyWorkHours" is used.
        string strReportType = Request.QueryString["ReportType"] == null ? "WeeklyWorkHours" : Request.QueryString["ReportType"].Replace(" ", "+");

        DataTable dtHeader = new DataTable();
        dtHeader = hdrTable.CreateHeader();

        dtHeader.TableName = "Header";
        DataRow dr = dtHeader.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = "";
        // The default "WeeklyWorkHours" titles the report "Detailed". Any other query value titles
        // it "Summary".
        dr["ReportName"] = strReportType == "WeeklyWorkHours" ? "Cumulative Weekly Work Hours Detailed" : "Cumulative Weekly Work Hours Summary";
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


        dtHeader.Rows.Add(dr);

        // The empName field is set from employeeName before the live query, which reads empName.
        empName = employeeName;

        if (Request.QueryString["ScheduleId"] != null)
        {
            // For scheduled runs, the stored ReportType decides the type: "0" gives DetailedReport
            // and any other value gives SummaryReport. The row is already in the header table, so
            // changing ReportName here changes the stored header.
            if (ReportType == "0")
            {
                strReportType = "DetailedReport";
            }
            else
            {
                strReportType = "SummaryReport";
            }
            dr["ReportName"] = strReportType == "SummaryReport" ? "Cumulative Weekly Work Hours Summary" : "Cumulative Weekly Work Hours Detailed";

            dsEmp = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }
        else
        {
            dsEmp = rptEmp.SelectWeeklyWorkHours(empId, Level, dtFrom, dtTo, empName, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), Convert.ToString(Session["GradeLevel"]), strSwipeCard, Convert.ToInt16(ParentLevelid), shft, Designation, Gender);
        }

        string csname;
        // Tables["Table"] returns null when no table has that name, so a missing details table and
        // an empty one both count as no data.
        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            this.blnCheckDataExits = false;
            csname = "<script language='javascript'>";
            csname = csname + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            csname = csname + "</script>";
            Page.RegisterStartupScript("Display Message", csname);
            return;
        }

        DataTable dt = new DataTable();
        if (Convert.ToInt16(ParentLevelid)!= 0)
        {
            dt = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_Cumulative"] = dt;
        }
        else
        {
            Session["Ses_rptHeader_Cumulative"] = dt;
        }

        // Table1 (summary) and Table (details) are copied with both schema and rows into new
        // tables. Table1 must exist, or the indexer returns null and Copy fails.
        DataTable dtSummary = dsEmp.Tables["Table1"].Copy();

        dtHdr = dr.Table;
        dtSource = dtSummary;

        DataTable dtDetails = dsEmp.Tables["Table"].Copy();

        // The summary file is used only when strReportType is exactly "SummaryReport". For
        // example, a scheduled ReportType of "1" leads to SummaryReport and the
        // WeeklyWorkHoursSummary file.
        rptFileName = Server.MapPath(strReportType == "SummaryReport" ? rm.GetString("WeeklyWorkHoursSummary", ci) : rm.GetString("WeeklyWorkHours", ci));

        // Stores the resolved report type alongside the cumulative data.
        Session["Report_Type"] = strReportType;
        Session["Ses_dtHdr_Cumulative"] = dtHdr;
        Session["Ses_dtSource_Cumulative"] = dtSource;
        Session["Ses_rptFileName_Cumulative"] = rptFileName;
        Session["Ses_dtSourceDetails_Cumulative"] = dtDetails;
    }

    /// <summary>
    /// Builds the raw-data report. Its dates come straight from the dtFrom and dtTo query values
    /// rather than the fields of the same names.
    /// </summary>
    public void RawData()
    {
        DataTable dtHeader = new DataTable();
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        DataRow dr = dtHeader.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = "";
        dr["ReportName"] = "Form 25 Report";

        string strDateFrom;
        string strDateTo;

        strDateFrom = Convert.ToString(Request.QueryString["dtFrom"]);
        strDateTo = Convert.ToString(Request.QueryString["dtTo"]);
        dtDate = rptEmp.GetDateMonth(strDateFrom, strDateTo);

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


        dtHeader.Rows.Add(dr);



        string strEmployeeName = "";
        // The empid query value is passed as strEmployeeName, next to the employeeName field, to
        // the raw-data queries.
        strEmployeeName = Convert.ToString(Request.QueryString["empid"]);

        DataTable dt = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dt = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_RawData"] = dt;
        }
        else
        {
            Session["Ses_rptHeader_RawData"] = dt;
        }

        DataSet dsEmp = new DataSet();

        System.Data.DataTable DtSource = new System.Data.DataTable();

        // There are three sources: the stored scheduled data, RawData (with ProcessType) when
        // RawDataDashboard is 1, and otherwise RawDataDashBoard. Each branch copies "Table", so
        // that table must exist.
        if (Request.QueryString["ScheduleId"] != null)
        {
            dsEmp = rptEmp.SelectReportData(Filters, ReportName, ReportType);
            DtSource = dsEmp.Tables["Table"].Copy();

            rptFileName = Server.MapPath(rm.GetString("ReportFile_RawData", ci)); ;
        }
        else if (RawDataDashboard == 1)
        {
            dsEmp = rptEmp.RawData(strDateFrom, strDateTo, strEmployeeName, employeeName, Convert.ToString(Session["UserGroupName"]), Convert.ToInt16(ParentLevelid), EmployeeCategory, EmployeeType, Convert.ToInt32(Designation), Gender, ProcessType);
            DtSource = dsEmp.Tables["Table"].Copy();

            rptFileName = Server.MapPath(rm.GetString("ReportFile_RawData", ci)); ;
        }
        else
        {
            dsEmp = rptEmp.RawDataDashBoard(strDateFrom, strDateTo, strEmployeeName, employeeName, Convert.ToString(Session["UserGroupName"]), Convert.ToInt16(ParentLevelid), EmployeeCategory, EmployeeType, Convert.ToInt32(Designation), Gender);
            DtSource = dsEmp.Tables["Table"].Copy();

            // This literal relative path is resolved by MapPath against the directory of the
            // current request, unlike the resource-based paths in the other branches.
            rptFileName = Server.MapPath("RptRawDataDashboard.rpt");
        }


        // The session keys are written before the empty check. An empty result is therefore still
        // stored, and the check below only clears the flag and queues the alert, without
        // returning.
        dtHdr = dr.Table;
        dtSource = DtSource;

        Session["Ses_dtHdr_RawData"] = dtHdr;
        Session["Ses_dtSource_RawData"] = dtSource;

        Session["Ses_rptFileName_RawData"] = rptFileName;
        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            this.blnCheckDataExits = false;
            string csname = "<script language='javascript'>";
            csname = csname + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            csname = csname + "</script>";
            Page.RegisterStartupScript("Display Message", csname);

        }
    }

    /// <summary>
    /// Same flow as RawData, except that outside a scheduled run the query dates are written into
    /// the dtFrom and dtTo fields. A scheduled run keeps whatever the fields already hold.
    /// </summary>
    public void RawData_Latest()
    {
        DataTable dtHeader = new DataTable();
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        DataRow dr = dtHeader.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = "";
        dr["ReportName"] = "Form 25 Report";

        if (Request.QueryString["ScheduleId"] == null)
        {
            dtFrom = "";
            dtTo = "";

            // These assignments go to the fields, so any code that runs after this method sees the
            // query dates.
            dtFrom = Convert.ToString(Request.QueryString["dtFrom"]);
            dtTo = Convert.ToString(Request.QueryString["dtTo"]);
        }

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


        dtHeader.Rows.Add(dr);



        string strEmployeeName = "";
        strEmployeeName = Convert.ToString(Request.QueryString["empid"]);

        DataTable dt = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dt = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_RawData_Latest"] = dt;
        }
        else
        {
            Session["Ses_rptHeader_RawData_Latest"] = dt;
        }

        DataSet dsEmp = new DataSet();

        System.Data.DataTable DtSource = new System.Data.DataTable();

        if (Request.QueryString["ScheduleId"] != null)
        {
            dsEmp = rptEmp.SelectReportData(Filters, ReportName, ReportType);
            DtSource = dsEmp.Tables["Table"].Copy();

            rptFileName = Server.MapPath(rm.GetString("ReportFile_RawDataLatest", ci)); ;
        }
        else if (RawDataDashboard == 1)
        {
            dsEmp = rptEmp.RawData(dtFrom, dtTo, strEmployeeName, employeeName, Convert.ToString(Session["UserGroupName"]), Convert.ToInt16(ParentLevelid), EmployeeCategory, EmployeeType, Convert.ToInt32(Designation), Gender, ProcessType);
            DtSource = dsEmp.Tables["Table"].Copy();

            rptFileName = Server.MapPath(rm.GetString("ReportFile_RawDataLatest", ci)); ;
        }
        else
        {
            dsEmp = rptEmp.RawDataDashBoard(dtFrom, dtTo, strEmployeeName, employeeName, Convert.ToString(Session["UserGroupName"]), Convert.ToInt16(ParentLevelid), EmployeeCategory, EmployeeType, Convert.ToInt32(Designation), Gender);
            DtSource = dsEmp.Tables["Table"].Copy();

            // Unlike RawData, the dashboard file path here comes from the
            // ReportFile_RptRawDataDashboard resource.
            rptFileName = Server.MapPath(rm.GetString("ReportFile_RptRawDataDashboard", ci)); ;
        }


        dtHdr = dr.Table;
        dtSource = DtSource;

        Session["Ses_dtHdr_RawData_Latest"] = dtHdr;
        Session["Ses_dtSource_RawData_Latest"] = dtSource;

        Session["Ses_rptFileName_RawData_Latest"] = rptFileName;
        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            this.blnCheckDataExits = false;
            string csname = "<script language='javascript'>";
            csname = csname + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            csname = csname + "</script>";
            Page.RegisterStartupScript("Display Message", csname);
        }
    }

    /// <summary>
    /// Builds the summary report or the details report. Only a single date is shown, so only
    /// FromDate is filled.
    /// </summary>
    public void LoadSummaryReport()
    {
        DataTable dtHeader = new DataTable();
        dtHeader = hdrTable.CreateHeader();

        dtHeader.TableName = "Header";
        DataRow dr = dtHeader.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = "";
        dr["ReportName"] = "Summary Report";

        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);

        if (dtDate.Rows.Count > 0)
        {
            // ToDate is never assigned in this method and keeps whatever default CreateHeader
            // gives that column.
            dr["FromDate"] = dtDate.Rows[0][0];
        }

        else
        {
            dr["FromDate"] = "";
        }


        dtHeader.Rows.Add(dr);

        DataTable dt = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dt = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_Summary"] = dt;
        }
        else
        {
            Session["Ses_rptHeader_Summary"] = dt;
        }

        DataSet dsEmp = new DataSet();

        // A scheduled run and the SummaryReport type both store Tables[1] as the shift table, so
        // those results need a second table. DetailsReport leaves Ses_dtSource_SummaryShift
        // unchanged.
        if (Request.QueryString["ScheduleId"] != null)
        {
            dsEmp = rptEmp.SelectReportData(Filters, ReportName, ReportType);
            rptFileName = Server.MapPath(rm.GetString("SummaryReport", ci));

            DataTable dtSummarShift = new DataTable();
            dtSummarShift = dsEmp.Tables[1];

            Session["Ses_dtSource_SummaryShift"] = dtSummarShift;


        }
        else if (ReportType == "SummaryReport")
        {
            dsEmp = rptEmp.SelectSummaryReport(dtFrom, Convert.ToString(Session["UserGroupName"]), Convert.ToInt16(ParentLevelid), shft, 1);
            rptFileName = Server.MapPath(rm.GetString("SummaryReport", ci));

            DataTable dtSummarShift = new DataTable();
            dtSummarShift = dsEmp.Tables[1];

            Session["Ses_dtSource_SummaryShift"] = dtSummarShift;
        }
        else if (ReportType == "DetailsReport")
        {
            dsEmp = rptEmp.SelectDetailsReport(dtFrom, Convert.ToString(Session["UserGroupName"]), Convert.ToInt16(ParentLevelid), shft);
            rptFileName = Server.MapPath(rm.GetString("DetailsReport", ci));
        }

        // If ReportType matches neither name and there is no ScheduleId, dsEmp stays an empty new
        // DataSet. Tables.Count is then 0, which leads to the no-record alert instead of an index
        // error on Tables[0].
        if (dsEmp.Tables.Count == 0 || dsEmp.Tables[0].Rows.Count <= 0)
        {
            this.blnCheckDataExits = false;
            string csname = "<script language='javascript'>";
            csname = csname + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            csname = csname + "</script>";
            Page.RegisterStartupScript("Display Message", csname);
            return;
        }
        dtHdr = dr.Table;
        dtSource = dsEmp.Tables[0];



        Session["Ses_dtHdr_Summary"] = dtHdr;
        Session["Ses_dtSource_Summary"] = dtSource;
        Session["Ses_rptFileName_Summary"] = rptFileName;
    }


}
