/*
 * Prepares the data for several employee reports that a Crystal Reports viewer page shows, one
 * public Load method per report. Each method fills a one-row header table from
 * hdrTable.CreateHeader and the date range from rptEmp.GetDateMonth, fetches the report rows
 * through rptEmp, and resolves the physical path of the report file from a resource key in rm for
 * culture ci. They share page fields: they read filter fields such as dtFrom, dtTo, empId and
 * ParentLevelid, and they write dsEmp, dtDate, dtHdr, dtSource and rptFileName. Results go into
 * Session under keys ending in the report's name, one key each for the header, the data, the file
 * path and the organisation header from rptEmp.getHeader. When a query returns no rows,
 * blnCheckDataExits is set to false and a startup script shows an alert and closes the window.
 * getDTImage and LoadImages build a separate logo table from an organisation row.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BusinessAccessLayer;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Web;
using CrystalDecisions.CrystalReports;
using System.IO;
using System.Resources;

public partial class Reports_ReportViewer : System.Web.UI.Page
{
    /// <summary>
    /// Builds the month closure report from SelectPayrollReport, filtered by MonthClosureId and the
    /// page's filter fields. If rows come back, it leaves dtHdr, dtSource and rptFileName set and
    /// copies them into the MonthClosure session keys. If none come back, it returns after queuing
    /// the alert and stores nothing.
    /// </summary>
    public void LoadMonthClosureReport()
    {
        DataTable dtHeader = new DataTable();
        // CreateHeader supplies the column schema. The row below writes Link, Hdr1, Hdr2,
        // Address1, Address2, ReportName, FromDate and ToDate, so that table must have all of
        // them, because DataRow's string indexer throws ArgumentException for an unknown column.
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        DataRow row = dtHeader.NewRow(); //adding details in Header DataSet
        row["Link"] = 1;
        row["Hdr1"] = "Example Company";
        row["Hdr2"] = "EXAMPLECO";
        row["Address1"] = "HeadOffice";
        row["Address2"] = "Example City";
        row["ReportName"] = "Month Closure Report";
        // Only the first row of the GetDateMonth result is read: column 0 fills FromDate and
        // column 1 fills ToDate. If the result has no rows, both are set to empty strings, so the
        // header row is still complete before it is added.
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);
        if (dtDate.Rows.Count > 0)
        {
            row["FromDate"] = dtDate.Rows[0][0];
            row["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            row["ToDate"] = "";
            row["FromDate"] = "";
        }
        dtHeader.Rows.Add(row);

        // Convert.ToString turns a missing UserGroupName session value into an empty string
        // instead of null. Convert.ToInt16 throws OverflowException when ParentLevelid lies
        // outside -32768 to 32767, and the same conversion is repeated in every method of this
        // class.
        dsEmp = rptEmp.SelectPayrollReport(Level, employeeName, MonthClosureId, empId, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender);

        //check for any records.This is required if user directly gives the report url without search
        //display alert and exit 
        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            // The DataSet indexer returns null when no table is named "Table", so the null test
            // runs first and the count is read only when that table exists. After this early
            // return, dtHdr, dtSource and rptFileName keep the values of any earlier call.
            blnCheckDataExits = false;
            string strNoRecord = "<script language='javascript'>";
            // The alert text is the Alert_Thereisnorecord resource for culture ci, placed between
            // single quotes in the script. window.close() shuts the viewer window once the alert
            // is dismissed.
            strNoRecord = strNoRecord + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strNoRecord += "</script>";
            // RegisterStartupScript keeps only the first script registered under a key, so a
            // second "Display Message" in the same request is ignored.
            Page.RegisterStartupScript("Display Message", strNoRecord);
            return;
        }

        DataSet dsImg = new DataSet();
        DataTable dtHeaderNew = new DataTable();
        // A nonzero ParentLevelid loads the organisation header for that level. Zero stores an
        // empty DataTable instead, so the session key is replaced on every successful run and
        // never keeps a table from an earlier one.
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeaderNew = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_MonthClosure"] = dtHeaderNew;
        }
        else
        {
            Session["Ses_rptHeader_MonthClosure"] = dtHeaderNew;
        }
        dtHdr = dtHeader;
        dtSource = dsEmp.Tables[0];
        // rm.GetString reads the virtual path stored under PayRollrpt for culture ci, and
        // Server.MapPath turns it into a physical path on the server.
        rptFileName = Server.MapPath(rm.GetString("PayRollrpt", ci));


        // Each report uses its own session keys, so preparing one report in a session does not
        // replace the data of another.
        Session["Ses_dtHdr_MonthClosure"] = dtHdr;
        Session["Ses_dtSource_MonthClosure"] = dtSource;
        Session["Ses_rptFileName_MonthClosure"] = rptFileName;
    }

    /// <summary>
    /// Follows the month closure steps, but the rows come from SelectYearClosureReport, filtered by
    /// YearSettingsId and an employee id. The results are stored under the YearClosure keys with
    /// the rptYearClosure file.
    /// </summary>
    public void LoadYearClosureReport()
    {
        DataTable dtHeader = new DataTable();
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        DataRow row = dtHeader.NewRow(); //adding details in Header DataSet
        row["Link"] = 1;
        row["Hdr1"] = "Example Company";
        row["Hdr2"] = "EXAMPLECO";
        row["Address1"] = "HeadOffice";
        row["Address2"] = "Example City";
        row["ReportName"] = "Year Closure Report";
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);
        if (dtDate.Rows.Count > 0)
        {
            row["FromDate"] = dtDate.Rows[0][0];
            row["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            row["ToDate"] = "";
            row["FromDate"] = "";
        }
        dtHeader.Rows.Add(row);


        // Compared with the month closure call, strEmpAutoId is also passed, converted with
        // Convert.ToInt32. A null value becomes 0, while text that is not a whole number throws
        // FormatException.
        dsEmp = rptEmp.SelectYearClosureReport(Level, employeeName, YearSettingsId, empId, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, Convert.ToInt32(strEmpAutoId));

        //check for any records.This is required if user directly gives the report url without search
        //display alert and exit 
        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            // With no rows, the YearClosure session keys are left untouched and the page shows the
            // no-record alert.
            blnCheckDataExits = false;
            string strNoRecord = "<script language='javascript'>";
            strNoRecord = strNoRecord + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strNoRecord += "</script>";
            Page.RegisterStartupScript("Display Message", strNoRecord);
            return;
        }

        DataSet dsImg = new DataSet();
        DataTable dtHeaderNew = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeaderNew = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_YearClosure"] = dtHeaderNew;
        }
        else
        {
            Session["Ses_rptHeader_YearClosure"] = dtHeaderNew;
        }
        dtHdr = dtHeader;
        dtSource = dsEmp.Tables[0];
        // The file path comes from the rptYearClosure resource key, so a missing key gives
        // GetString a null value to hand to Server.MapPath.
        rptFileName = Server.MapPath(rm.GetString("rptYearClosure", ci));


        Session["Ses_dtHdr_YearClosure"] = dtHdr;
        Session["Ses_dtSource_YearClosure"] = dtSource;
        Session["Ses_rptFileName_YearClosure"] = rptFileName;

    }

    /// <summary>
    /// Prepares the permission report. The four header text columns are left blank, and the rows
    /// can come either from a saved schedule or from the live filters, with Status among them.
    /// </summary>
    public void LoadPermissionReport()
    {
        DataTable dtHeader = new DataTable();
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        DataRow row = dtHeader.NewRow(); //adding details in Header DataSet
        row["Link"] = 1;
        row["Hdr1"] = "";
        row["Hdr2"] = "";
        row["Address1"] = "";
        row["Address2"] = "";
        row["ReportName"] = "Permission Report";
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);
        if (dtDate.Rows.Count > 0)
        {
            row["FromDate"] = dtDate.Rows[0][0];
            row["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            row["ToDate"] = "";
            row["FromDate"] = "";
        }
        dtHeader.Rows.Add(row);

        // A ScheduleId in the query string means the rows come from SelectReportData with the
        // saved Filters, ReportName and ReportType, and the individual filter fields are not used.
        // Otherwise SelectPermissionReport applies them directly.
        if (Request.QueryString["ScheduleId"] != null)
        {
            dsEmp = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }
        else
        {

            // Here strEmpAutoId is converted with Convert.ToInt64, so it accepts a wider range
            // than the Int32 conversion in the year closure method.
            dsEmp = rptEmp.SelectPermissionReport(dtFrom, dtTo, employeeName, Level, empId, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, Status, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, Convert.ToInt64(strEmpAutoId));
        }

        //check for any records.This is required if user directly gives the report url without search
        //display alert and exit 
        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            // Both the scheduled and the live data source go through the same empty check, so a
            // schedule that matches nothing also closes the window.
            blnCheckDataExits = false;
            string strNoRecord = "<script language='javascript'>";
            strNoRecord = strNoRecord + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strNoRecord += "</script>";
            Page.RegisterStartupScript("Display Message", strNoRecord);
            return;
        }



        DataSet dsImg = new DataSet();
        DataTable dtHeaderNew = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeaderNew = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_Permission"] = dtHeaderNew;
        }
        else
        {
            Session["Ses_rptHeader_Permission"] = dtHeaderNew;
        }





        dtHdr = dtHeader;
        dtSource = dsEmp.Tables[0];
        // The permission layout is read from the PermissionReport resource key and stored with the
        // rest under the Permission keys.
        rptFileName = Server.MapPath(rm.GetString("PermissionReport", ci));

        Session["Ses_dtHdr_Permission"] = dtHdr;
        Session["Ses_dtSource_Permission"] = dtSource;
        Session["Ses_rptFileName_Permission"] = rptFileName;
    }

    /// <summary>
    /// Prepares the manual time entry report: scheduled data through SelectReportData, otherwise
    /// SelectManualTimeEntryReport with Status and an Int32 employee id.
    /// </summary>
    public void LoadManualTimeEntryReport()
    {
        DataTable dtHeader = new DataTable();
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        DataRow row = dtHeader.NewRow(); //adding details in Header DataSet
        row["Link"] = 1;
        row["Hdr1"] = "";
        row["Hdr2"] = "";
        row["Address1"] = "";
        row["Address2"] = "";
        row["ReportName"] = "Manual Entry Report";
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);
        if (dtDate.Rows.Count > 0)
        {
            row["FromDate"] = dtDate.Rows[0][0];
            row["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            row["ToDate"] = "";
            row["FromDate"] = "";
        }
        dtHeader.Rows.Add(row);


        if (Request.QueryString["ScheduleId"] != null)
        {
            dsEmp = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }
        else
        {
            dsEmp = rptEmp.SelectManualTimeEntryReport(employeeName, empId, dtFrom, dtTo, Level, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, Status, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, Convert.ToInt32(strEmpAutoId));
        }

        //check for any records.This is required if user directly gives the report url without search
        //display alert and exit 
        if (dsEmp.Tables["Table"].Rows.Count == 0)
        {
            // This check reads Rows directly on Tables["Table"], with no null test first, so the
            // result from either source must contain a table with that exact name.
            blnCheckDataExits = false;
            string strNoRecord = "<script language='javascript'>";
            strNoRecord = strNoRecord + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strNoRecord += "</script>";
            Page.RegisterStartupScript("Display Message", strNoRecord);
            return;
        }

        DataSet dsImg = new DataSet();
        DataTable dtHeaderNew = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeaderNew = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_ManualTimeEntry"] = dtHeaderNew;
        }
        else
        {
            Session["Ses_rptHeader_ManualTimeEntry"] = dtHeaderNew;
        }

        dtHdr = dtHeader;
        dtSource = dsEmp.Tables[0];
        // The report file comes from the rptManualTimeEntry key, and the results go under the
        // ManualTimeEntry session keys.
        rptFileName = Server.MapPath(rm.GetString("rptManualTimeEntry", ci));

        Session["Ses_dtHdr_ManualTimeEntry"] = dtHdr;
        Session["Ses_dtSource_ManualTimeEntry"] = dtSource;
        Session["Ses_rptFileName_ManualTimeEntry"] = rptFileName;
    }

    /// <summary>
    /// Prepares the on-duty entry report. Its live query, SelectOnDutyEntryReport, takes no
    /// employee auto id, unlike most other queries here.
    /// </summary>
    public void LoadOnDutyEntryReport()
    {
        DataTable dtHeader = new DataTable();
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        DataRow row = dtHeader.NewRow(); //adding details in Header DataSet
        row["Link"] = 1;
        row["Hdr1"] = "";
        row["Hdr2"] = "";
        row["Address1"] = "";
        row["Address2"] = "";
        row["ReportName"] = "OnDuty Entry Report";
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);
        if (dtDate.Rows.Count > 0)
        {
            row["FromDate"] = dtDate.Rows[0][0];
            row["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            row["ToDate"] = "";
            row["FromDate"] = "";
        }
        dtHeader.Rows.Add(row);

        if (Request.QueryString["ScheduleId"] != null)
        {
            dsEmp = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }
        else
        {
            dsEmp = rptEmp.SelectOnDutyEntryReport(employeeName, empId, dtFrom, dtTo, Level, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, Status, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender);
        }



        //check for any records.This is required if user directly gives the report url without search
        //display alert and exit 
        if (dsEmp.Tables["Table"].Rows.Count == 0)
        {
            // The count is read on Tables["Table"] without a null test, so the returned dataset
            // must name its result table "Table".
            blnCheckDataExits = false;
            string strNoRecord = "<script language='javascript'>";
            strNoRecord = strNoRecord + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strNoRecord += "</script>";
            Page.RegisterStartupScript("Display Message", strNoRecord);
            return;
        }

        DataSet dsImg = new DataSet();
        DataTable dtHeaderNew = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeaderNew = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_OnDutyEntry"] = dtHeaderNew;
        }
        else
        {
            Session["Ses_rptHeader_OnDutyEntry"] = dtHeaderNew;
        }

        dtHdr = dtHeader;
        dtSource = dsEmp.Tables[0];
        // The file path comes from the rptOnDutyEntry key, and all three values go under the
        // OnDutyEntry keys.
        rptFileName = Server.MapPath(rm.GetString("rptOnDutyEntry", ci));

        Session["Ses_dtHdr_OnDutyEntry"] = dtHdr;
        Session["Ses_dtSource_OnDutyEntry"] = dtSource;
        Session["Ses_rptFileName_OnDutyEntry"] = rptFileName;
    }

    /// <summary>
    /// Prepares the shift-not-allocated report in a different order. The organisation header is
    /// stored before any data is fetched, and the rows are held in a local DataSet instead of
    /// dsEmp, so dsEmp keeps whatever it held before.
    /// </summary>
    public void LoadShiftNotAllocatedReport()
    {

        DataTable dtHeader = new DataTable();
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        DataRow row = dtHeader.NewRow(); //adding details in Header DataSet    
        row["Link"] = 1;
        row["Hdr1"] = "";
        row["Hdr2"] = "";
        row["Address1"] = "";
        row["Address2"] = "";
        row["ReportName"] = "Shift Not Allocated Report";

        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);
        if (dtDate.Rows.Count > 0)
        {
            row["FromDate"] = dtDate.Rows[0][0];
            row["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            row["ToDate"] = "";
            row["FromDate"] = "";
        }
        dtHeader.Rows.Add(row);
      
        // Because this step comes before the record check, the ShiftNotAllocated header key is
        // written even when the report ends with the no-record alert.
        DataSet dsImg = new DataSet();
        DataTable dtHeaderNew = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeaderNew = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_ShiftNotAllocated"] = dtHeaderNew;
        }
        else
        {
            Session["Ses_rptHeader_ShiftNotAllocated"] = dtHeaderNew;
        }

        DataSet ds = new DataSet();
        if (Request.QueryString["ScheduleId"] != null)
        {
            // A scheduled run reads its rows through SelectReportData, and a live run uses
            // SelectNotAllocationReport with an Int64 employee id.
            ds = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }
        else
        {
            ds = rptEmp.SelectNotAllocationReport(dtFrom, dtTo, employeeName, Level, empId, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, Convert.ToInt64(strEmpAutoId));
        }
        //check for any records.This is required if user directly gives the report url without search
        //display alert and exit 
        if (ds.Tables[0].Rows.Count <= 0)
        {
            // The check reads the first table by position and not by name, so the dataset needs at
            // least one table, and the first table is the report's data whatever it is called.
            blnCheckDataExits = false;
            string strNoRecord = "<script language='javascript'>";
            strNoRecord = strNoRecord + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strNoRecord += "</script>";
            Page.RegisterStartupScript("Display Message", strNoRecord);
            return;
        }

        dtHdr = dtHeader;
        // The data comes from the local ds; dsEmp is not changed by this method.
        dtSource = ds.Tables[0];
        rptFileName = Server.MapPath(rm.GetString("shiftNotAllocatedReport", ci));

        Session["Ses_dtHdr_ShiftNotAllocated"] = dtHdr;
        Session["Ses_dtSource_ShiftNotAllocated"] = dtSource;
        Session["Ses_rptFileName_ShiftNotAllocated"] = rptFileName;
    }

    /// <summary>
    /// Prepares the absentees report. The ScheduleId test is written the other way round here, but
    /// it still sends scheduled runs to SelectReportData and live runs to SelectAbsent with the
    /// shift and absentType filters.
    /// </summary>
    public void LoadAbsentReport()
    {
        DataTable dtHeader = new DataTable();
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        DataRow row = dtHeader.NewRow(); //adding details in Header DataSet
        row["Link"] = 1;
        row["Hdr1"] = "";
        row["Hdr2"] = "";
        row["Address1"] = "";
        row["Address2"] = "";
        row["ReportName"] = "Absentes Report";
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);
        if (dtDate.Rows.Count > 0)
        {
            row["FromDate"] = dtDate.Rows[0][0];
            row["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            row["ToDate"] = "";
            row["FromDate"] = "";
        }
        dtHeader.Rows.Add(row);

        if (Request.QueryString["ScheduleId"] == null)
        {
            dsEmp = rptEmp.SelectAbsent(dtFrom, dtTo, empId, shft, employeeName, Level, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, absentType, Convert.ToInt64(strEmpAutoId), 0);
        }
        else
        {
            dsEmp = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }

        //check for any records.This is required if user directly gives the report url without search
        //display alert and exit 
        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            blnCheckDataExits = false;
            string strNoRecord = "<script language='javascript'>";
            strNoRecord = strNoRecord + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strNoRecord += "</script>";
            Page.RegisterStartupScript("Display Message", strNoRecord);
            return;
        }


        DataSet dsImg = new DataSet();
        DataTable dtHeaderNew = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeaderNew = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_Absentees"] = dtHeaderNew;
        }
        else
        {
            Session["Ses_rptHeader_Absentees"] = dtHeaderNew;
        }

        dtHdr = dtHeader;
        dtSource = dsEmp.Tables[0];
        // Picks the layout. If Normal is exactly "True", or the run is scheduled, absentReport is
        // used. If Normal is "False" with no ScheduleId, rptAbsentGraph is used. The comparison is
        // case-sensitive, so "true" also selects the graph file.
        if (Normal == "True" || (Request.QueryString["ScheduleId"] != null))
        {
            rptFileName = Server.MapPath(rm.GetString("absentReport", ci));
        }
        else
        {
            rptFileName = Server.MapPath(rm.GetString("rptAbsentGraph", ci));
        }

        // The Absentees keys receive the header, the data and whichever layout was chosen above.
        Session["Ses_dtHdr_Absentees"] = dtHdr;
        Session["Ses_dtSource_Absentees"] = dtSource;
        Session["Ses_rptFileName_Absentees"] = rptFileName;
    }

    /// <summary>
    /// Prepares the less-hours-worked report. It stores its results before checking for rows and
    /// does not return early, so the session keys are written even for an empty result.
    /// </summary>
    public void LoadLessHoursWorkedReport()
    {
        DataTable dtHeader = new DataTable();
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        DataRow row = dtHeader.NewRow(); //adding details in Header DataSet
        row["Link"] = 1;
        row["Hdr1"] = "";
        row["Hdr2"] = "";
        row["Address1"] = "";
        row["Address2"] = "";
        row["ReportName"] = "LessHoursWorked";
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);
        if (dtDate.Rows.Count > 0)
        {
            row["FromDate"] = dtDate.Rows[0][0];
            row["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            row["ToDate"] = "";
            row["FromDate"] = "";
        }
        dtHeader.Rows.Add(row);

        if (Request.QueryString["ScheduleId"] != null)
        {
            dsEmp = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }
        else
        {
            // SummaryOrDetail is passed to the query and also picks the layout below, so the data
            // and the report file follow the same mode.
            dsEmp = rptEmp.SelectLessHoursWorkedReport(empId, dtFrom, dtTo, employeeName, shft, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, SummaryOrDetail, Convert.ToInt64(strEmpAutoId));
        }

        DataSet dsImg = new DataSet();
        DataTable dtHeaderNew = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeaderNew = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_LessHoursWorked"] = dtHeaderNew;
        }
        else
        {
            Session["Ses_rptHeader_LessHoursWorked"] = dtHeaderNew;
        }

        dtHdr = dtHeader;
        // Tables[0] is read before any empty check, so the returned dataset must contain at least
        // one table at this point.
        dtSource = dsEmp.Tables[0];

        // Only the exact value "D" selects the detail layout. "S", "d", an empty string or null
        // all fall through to rptLessHoursWorked_Summary.
        if (SummaryOrDetail == "D")
        {
            rptFileName = Server.MapPath(rm.GetString("rptLessHoursWorked", ci));
        }
        else
        {
            rptFileName = Server.MapPath(rm.GetString("rptLessHoursWorked_Summary", ci));
        }

        // These keys are filled before the check below. When no rows come back, the session still
        // holds this run's header, the empty table and the file path, alongside the alert.
        Session["Ses_dtHdr_LessHoursWorked"] = dtHdr;
        Session["Ses_dtSource_LessHoursWorked"] = dtSource;
        Session["Ses_rptFileName_LessHoursWorked"] = rptFileName;

        //check for any records.This is required if user directly gives the report url without search
        //display alert and exit 
        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            // This alert is queued without a return, but it is the last statement, so the method
            // ends right after it.
            blnCheckDataExits = false;
            string strNoRecord = "<script language='javascript'>";
            strNoRecord = strNoRecord + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strNoRecord += "</script>";
            Page.RegisterStartupScript("Display Message", strNoRecord);
        }
    }

    /// <summary>
    /// Prepares the count-factor working days report in reverse order: data and file path first,
    /// then the organisation header, then the header row, and the record check last. All five
    /// session entries are written whether or not any rows came back.
    /// </summary>
    public void LoadCountfactorWorkingdays()
    {
        if (Request.QueryString["ScheduleId"] != null)
        {
            dsEmp = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }
        else
        {
            dsEmp = rptEmp.SelectCountfactorWorkingdays(employeeName, empId, dtFrom, dtTo, Level, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender);
        }
        // The first table is used as the data source before any emptiness test, so the scheduled
        // or live query must return at least one table.
        dtSource = dsEmp.Tables[0];
        rptFileName = Server.MapPath(rm.GetString("rptCountfactorWorkingDays", ci));
        Session["Ses_dtSource_CountfactorWorkingdays"] = dtSource;
        Session["Ses_rptFileName_CountfactorWorkingdays"] = rptFileName;
        DataTable dtHeaderNew = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeaderNew = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_CountfactorWorkingdays"] = dtHeaderNew;
        }
        else
        {
            // With ParentLevelid equal to zero, an empty table is stored so that the header key is
            // always replaced.
            Session["Ses_rptHeader_CountfactorWorkingdays"] = dtHeaderNew;
        }
        DataTable dtHeader = new DataTable();
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        DataRow row = dtHeader.NewRow(); //adding details in Header DataSet
        row["Link"] = 1;
        row["Hdr1"] = "";
        row["Hdr2"] = "";
        row["Address1"] = "";
        row["Address2"] = "";
        row["ReportName"] = "CountfactorWorkingdays";
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);
        if (dtDate.Rows.Count > 0)
        {
            row["FromDate"] = dtDate.Rows[0][0];
            row["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            row["ToDate"] = "";
            row["FromDate"] = "";
        }
        dtHeader.Rows.Add(row);
        // dtHdr is set only here, after the data has been stored, so dtHdr and dtSource both
        // belong to this run by the time the check below runs.
        dtHdr = dtHeader;
        Session["Ses_dtHdr_CountfactorWorkingdays"] = dtHdr;


        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            // The alert and the flag are set after everything has been stored, and nothing already
            // written to the session is removed.
            blnCheckDataExits = false;
            string strNoRecord = "<script language='javascript'>";
            strNoRecord = strNoRecord + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strNoRecord += "</script>";
            Page.RegisterStartupScript("Display Message", strNoRecord);
        }
    }


    /// <summary>
    /// Builds an empty schema for a logo table: logo as a byte array, and name and city as strings.
    /// Type.GetType resolves each type from its name, and the table is named dt_Logo.
    /// </summary>
    private DataTable getDTImage()
    {
        DataTable dtImage = new DataTable();
        dtImage.Columns.Add(new DataColumn("logo", System.Type.GetType("System.Byte[]")));
        dtImage.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
        dtImage.Columns.Add(new DataColumn("city", System.Type.GetType("System.String")));

        dtImage.TableName = "dt_Logo";
        return dtImage;
    }

    /// <summary>
    /// Copies the first row of dtOrg into one new row of dtImg and returns the same dtImg instance
    /// that was passed in. dtOrg must have at least one row, or an IndexOutOfRangeException is
    /// thrown, and its logo value must be a byte array, since DBNull fails the cast.
    /// </summary>
    private DataTable LoadImages(DataTable dtImg, DataTable dtOrg)
    {
        DataRow dr = dtImg.NewRow();
        byte[] bytes = (byte[])dtOrg.Rows[0]["logo"];
        // Decoding the bytes with Image.FromStream throws ArgumentException when they are not an
        // image format it supports, so bad data fails here before any row is added. The decoded
        // image and the stream are disposed at once, and it is the original bytes that get stored.
        using (MemoryStream ms = new MemoryStream(bytes))
        using (System.Drawing.Image.FromStream(ms)) { }

        dr["logo"] = bytes;
        // Convert.ToString turns a DBNull name or city into an empty string.
        dr["name"] = Convert.ToString(dtOrg.Rows[0]["name"]);
        dr["city"] = Convert.ToString(dtOrg.Rows[0]["city"]);

        dtImg.Rows.Add(dr);

        return dtImg;
    }

    /// <summary>
    /// Prepares the employee history report, choosing the query by the session's active language.
    /// The ScheduleId query value is not checked here.
    /// </summary>
    public void LoadEmployeeHistoryReport()
    {
        DataTable dtHeader = new DataTable();
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        DataRow row = dtHeader.NewRow(); //adding details in Header DataSet
        row["Link"] = 1;
        row["Hdr1"] = "";
        row["Hdr2"] = "";
        row["Address1"] = "";
        row["Address2"] = "";
        row["ReportName"] = "Employee History Report";
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);
        if (dtDate.Rows.Count > 0)
        {
            row["FromDate"] = dtDate.Rows[0][0];
            row["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            row["ToDate"] = "";
            row["FromDate"] = "";
        }
        dtHeader.Rows.Add(row);

        // The English resource name is compared without regard to case, but the Arabic one must
        // match exactly. With any other value, or none, neither branch runs, dsEmp is not
        // reassigned, and the check below tests whatever dsEmp held before this call.
        if (string.Equals(Convert.ToString(Session["Session_ActiveLanguage"]), "Resources.Resource_EN", StringComparison.OrdinalIgnoreCase))
        {
            dsEmp = rptEmp.SelectEmployeeHistory(dtFrom, dtTo, empId, shft, employeeName, Level, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender);
        }
        else if (Convert.ToString(Session["Session_ActiveLanguage"]) == "Resources.Resource_AR")
        {            
            dsEmp = rptEmp.SelectEmployeeHistory_Arabic(dtFrom, dtTo, empId, shft, employeeName, Level, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender);
        }

        //check for any records.This is required if user directly gives the report url without search
        //display alert and exit 
        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            // After this return, the EmployeeHistory session keys keep any values from an earlier
            // run.
            blnCheckDataExits = false;
            string strNoRecord = "<script language='javascript'>";
            strNoRecord = strNoRecord + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strNoRecord += "</script>";
            Page.RegisterStartupScript("Display Message", strNoRecord);
            return;
        }

        DataSet dsImg = new DataSet();
        DataTable dtHeaderNew = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeaderNew = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_EmployeeHistory"] = dtHeaderNew;
        }
        else
        {
            Session["Ses_rptHeader_EmployeeHistory"] = dtHeaderNew;
        }

        dtHdr = dtHeader;
        dtSource = dsEmp.Tables[0];
        // The file path comes from the rptEmployeeHistory key for both languages. Only the query
        // changes with the language.
        rptFileName = Server.MapPath(rm.GetString("rptEmployeeHistory", ci));

        Session["Ses_dtHdr_EmployeeHistory"] = dtHdr;
        Session["Ses_dtSource_EmployeeHistory"] = dtSource;
        Session["Ses_rptFileName_EmployeeHistory"] = rptFileName;
    }

    /// <summary>
    /// Prepares the employee in/out report. When the session already holds an in/out table it uses
    /// a copy of that table, and otherwise it queries EmployeeInOutDetails.
    /// </summary>
    public void LoadInOutReport()
    {
        DataTable dtHeader = new DataTable();
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        DataRow row = dtHeader.NewRow(); //adding details in Header DataSet
        row["Link"] = 1;
        row["Hdr1"] = "";
        row["Hdr2"] = "";
        row["Address1"] = "";
        row["Address2"] = "";
        row["ReportName"] = "Employee In Out Report";
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);
        if (dtDate.Rows.Count > 0)
        {
            row["FromDate"] = dtDate.Rows[0][0];
            row["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            row["ToDate"] = "";
            row["FromDate"] = "";
        }
        dtHeader.Rows.Add(row);

        DataTable dtEmployeeInOut;
        // The session value is cast to DataTable, which throws InvalidCastException for any other
        // type. Copy is needed because a DataTable can belong to only one DataSet, and Tables.Add
        // throws ArgumentException for a table that is already in one. dsEmp must not be null here
        // and must not already hold a table with the same name.
        if (Session["EmployeeInOutData"] != null)
        {
            dtEmployeeInOut = (DataTable)Session["EmployeeInOutData"];            
            dsEmp.Tables.Add(dtEmployeeInOut.Copy());
        }
        else
        {
            dsEmp = rptEmp.EmployeeInOutDetails(empId, dtFrom, dtTo, employeeName, shft, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender);
        }

        //check for any records.This is required if user directly gives the report url without search
        //display alert and exit 
        if (dsEmp.Tables["Table"].Rows.Count == 0)
        {
            // On the session path, the check finds rows only if the cached table is named "Table";
            // any other name makes Tables["Table"] return null.
            blnCheckDataExits = false;
            string strNoRecord = "<script language='javascript'>";
            strNoRecord = strNoRecord + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strNoRecord += "</script>";
            Page.RegisterStartupScript("Display Message", strNoRecord);
            return;
        }

        DataSet dsImg = new DataSet();
        DataTable dtHeaderNew = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtHeaderNew = rptEmp.getHeader(Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_InOutReport"] = dtHeaderNew;
        }
        else
        {
            Session["Ses_rptHeader_InOutReport"] = dtHeaderNew;
        }

        dtHdr = dtHeader;
        dtSource = dsEmp.Tables[0];
        // The physical path comes from the EmployeeInOut_ReportFile key, and the results go under
        // the InOutReport keys.
        rptFileName = Server.MapPath(rm.GetString("EmployeeInOut_ReportFile", ci));

        Session["Ses_dtHdr_InOutReport"] = dtHdr;
        Session["Ses_dtSource_InOutReport"] = dtSource;
        Session["Ses_rptFileName_InOutReport"] = rptFileName;
    }
}
