/*
 * Adds more report loaders to the same page class, along with an export that streams the loaded
 * rptDoc to the browser as PDF, Word or Excel through CrystalDecisions' ExportToHttpResponse. The
 * loaders cover the variant weekly work hours, employee in/out, early entry, late entry,
 * exception, early exit and late exit reports. Each one fills a one-row "Header" table and, when
 * ParentLevelid is non-zero, adds an organisation header from getHeader. It then takes data from
 * the scheduled store (when ScheduleId is present) or a live rptEmp query and chooses a report
 * file from resources. The results are written to the shared dtHdr, dtSource and rptFileName
 * fields and to per-report session keys. Some loaders return early on empty data after setting
 * blnCheckDataExits false and queuing an alert that closes the window, while others record the
 * data first and only raise the alert.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CrystalDecisions.CrystalReports.Engine;
using System.Resources;
using System.Xml.XPath;
using System.Web.UI.WebControls.Expressions;
using CrystalDecisions.Shared;


public partial class Reports_ReportViewer : System.Web.UI.Page
{
    #region "Export Method "
    /// <summary>
    /// Reportname becomes the name of the downloaded file. Filetype must match "PDF", "Word" or
    /// "Excel" exactly, case included, and any other value leaves ExportFormatType.NoFormat. rptDoc
    /// has to be loaded before this is called.
    /// </summary>
    public void ExportMethod(string Reportname, string Filetype)
    {
        // Any exception from the export or from ending the response is caught here and is not
        // passed back to the caller.
        try
        {
            ExportFormatType ReportType = ExportFormatType.NoFormat;
            switch (Filetype)
            {
                case "PDF":
                    {
                        ReportType = ExportFormatType.PortableDocFormat;
                        break;
                    }
                case "Word":
                    {
                        ReportType = ExportFormatType.WordForWindows;
                        break;
                    }
                case "Excel":
                    {
                        ReportType = ExportFormatType.Excel;
                        break;
                    }
            }
            // Passing true sends the export as an attachment, which the browser offers as a
            // download.
            rptDoc.ExportToHttpResponse(ReportType, Response, true, Reportname);
            // Ending the response stops the normal page markup from being appended after the
            // exported file bytes.
            Response.End();
        }
        catch (Exception)
        {
        }
    }
    #endregion


    #region spWeeklyWorkHours_Angler

    /// <summary>
    /// A variant of the weekly work-hours loader. It formats the header dates itself instead of
    /// calling GetDateMonth, and it takes the employee name from the query string.
    /// </summary>
    public void LoadWeeklyWorkHours_Angler()
    {
        // Spaces are mapped back to '+' to undo query-string decoding. A missing ReportType
        // defaults to "WeeklyWorkHours_Angler", which titles the report "Detailed".
        string strReportType = Request.QueryString["ReportType"] == null ? "WeeklyWorkHours_Angler" : Request.QueryString["ReportType"].Replace(" ", "+");

        DataTable hdr = new DataTable();
        hdr = hdrTable.CreateHeader();
        hdr.TableName = "Header";
        DataRow dr = hdr.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = "";
        dr["ReportName"] = strReportType == "WeeklyWorkHours_Angler" ? "Cumulative Weekly Work Hours Detailed" : "Cumulative Weekly Work Hours Summary";
        // A non-empty date is parsed with DateTime.Parse using the current culture and then
        // formatted with Session["MDateFormat"]. Text that cannot be parsed throws, and a missing
        // format entry fails at ToString. An empty string prints as empty.
        if (dtFrom != "")
        {
            DateTime FromD = DateTime.Parse(dtFrom);
            dr["FromDate"] = FromD.ToString(Session["MDateFormat"].ToString());

        }
        else
        {
            dr["FromDate"] = "";
        }
        if (dtTo != "")
        {
            DateTime ToD = DateTime.Parse(dtTo);
            dr["ToDate"] = ToD.ToString(Session["MDateFormat"].ToString());

        }
        else
        {
            dr["ToDate"] = "";
        }
        hdr.Rows.Add(dr);

        // Reads EmpName from the query string, not the employeeName field used by
        // LoadWeeklyWorkHours.
        empName = Convert.ToString(Request.QueryString["EmpName"]);


        dsEmp = rptEmp.SelectWeeklyWorkHours_Angler(empId, Level, dtFrom, dtTo, empName, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), Convert.ToString(Session["GradeLevel"]), strSwipeCard, Convert.ToInt32( strEmpAutoId),(int)Convert.ToInt16(ParentLevelid), shft);
        // The empty check comes before any session write, so when there are no rows, every
        // _Cumulative key keeps its earlier value.
        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            blnCheckDataExits = false;
            string strScript = "<script language='javascript'>";
            strScript += "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strScript += "</script>";
            Page.RegisterStartupScript("Display Message", strScript);
            return;
        }
        DataSet st = new DataSet();
        DataTable rptHeader = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            rptHeader = rptEmp.getHeader((int)Convert.ToInt16(ParentLevelid));
            // Shares the _Cumulative keys with LoadWeeklyWorkHours, so whichever loader ran last
            // owns them.
            Session["Ses_rptHeader_Cumulative"] = rptHeader;
        }
        else
        {
            Session["Ses_rptHeader_Cumulative"] = rptHeader;
        }
        // Copies Table1 into the main source and Table into dtSourceDetails. Table1 must exist for
        // the copy to succeed.
        DataTable dpData = dsEmp.Tables["Table1"].Copy();
        dtHdr = hdr; 
        dtSource = dpData;
        dtSourceDetails = dsEmp.Tables["Table"].Copy();
        // The resource key is WeeklyWorkHoursSummary_Angler only when strReportType is exactly
        // "SummaryReport". Every other value, the default included, uses WeeklyWorkHours_Angler.
        rptFileName = Server.MapPath(rm.GetString(strReportType == "SummaryReport" ? "WeeklyWorkHoursSummary_Angler" : "WeeklyWorkHours_Angler", ci));
        Session["Ses_dtHdr_Cumulative"] = dtHdr;
        Session["Ses_dtSource_Cumulative"] = dtSource;
        Session["Ses_rptFileName_Cumulative"] = rptFileName;
        // The details DataTable, not a file path, is stored under this key.
        Session["Ses_rptFileName_CumulativeDetails"] = dtSourceDetails;



    }

    #endregion

    #region spInOutEmployee acct to Atten DB

    /// <summary>
    /// Builds the employee in/out report as a summary or a detail view. It stores the main table
    /// and the second result table in session, and it adds a Link column to the main table.
    /// </summary>
    public void LoadEmployeeInOutReportNew()
    {

        #region Vars
        string strEmployeeCategory = string.Empty, strEmployeeType = string.Empty;
        int tempDays = 0;
        DataSet tmpdsAtt = new DataSet();
        // Looks up the total working days for the dtMonth and dtYear query values. A null result,
        // no table, no row, or a DBNull value all leave tempDays at 0.
        tmpdsAtt = rptEmp.SelectTotalWorkingDays(Convert.ToString(Request.QueryString["dtMonth"]), Convert.ToString(Request.QueryString["dtYear"]));
        if (tmpdsAtt != null && tmpdsAtt.Tables.Count > 0 && tmpdsAtt.Tables[0].Rows.Count > 0)
        {
            if (tmpdsAtt.Tables[0].Rows[0]["TotalWokingDays"] != DBNull.Value)
            {
                tempDays = Convert.ToInt32(tmpdsAtt.Tables[0].Rows[0]["TotalWokingDays"]);
            }
        }
        #endregion

        #region Header Declarations

        DataTable rptHeader = new DataTable();
        DataTable hdr = new DataTable();
        hdr = hdrTable.CreateHeader();
        hdr.TableName = "Header";
        DataRow dr = hdr.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        // Address2 carries the working-day count instead of address text.
        dr["Address2"] = tempDays;
        dr["ReportName"] = "Form 25 Report";

        #endregion

        #region Dates & Report-Header

        // These locals shadow the dtFrom and dtTo fields. A query-string value wins, and otherwise
        // the field value is used.
        string dtFrom = string.Empty;
        string dtTo = string.Empty;
        if (Request.QueryString["dtFrom"] != null)
            dtFrom = Convert.ToString(Request.QueryString["dtFrom"]);
        else
            dtFrom = Convert.ToString(this.dtFrom);

        if (Request.QueryString["dtTo"] != null)
            dtTo = Convert.ToString(Request.QueryString["dtTo"]);
        else
            dtTo = Convert.ToString(this.dtTo);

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

        

        hdr.Rows.Add(dr);
        #endregion

        #region Emp Case

        string empId = "";
        if (Request.QueryString["EmpName"] != null)
        {
            string empName = Convert.ToString(Request.QueryString["EmpName"]);
        }
        
        if (Request.QueryString["empid"] != null)
        {
            empId = Convert.ToString(Request.QueryString["empid"]);
        }
       
        // Category and type are read only when EmpCategory is present, and "-Select-" or an empty
        // value means no filter. For example, EmpCategory=-Select- with EmpType=Permanent gives
        // category "" and type "Permanent".
        if (Request.QueryString["EmpCategory"] != null)
        {
            if (Convert.ToString(Request.QueryString["EmpCategory"]) != "-Select-" && Convert.ToString(Request.QueryString["EmpCategory"]) != "")
                strEmployeeCategory = Convert.ToString(Request.QueryString["EmpCategory"]);
            else
                strEmployeeCategory = string.Empty;

            if (Convert.ToString(Request.QueryString["EmpType"]) != "-Select-" && Convert.ToString(Request.QueryString["EmpType"]) != "")
                strEmployeeType = Convert.ToString(Request.QueryString["EmpType"]);
            else
                strEmployeeType = string.Empty;
        }
        else
            strEmployeeType = string.Empty;
        #endregion

        DataSet ds = new DataSet();

        #region Filters

        string empName1 = string.Empty;
        string month = string.Empty;
        string year = string.Empty;

        if (Request.QueryString["EmpName"] != null)
        {
            // Doubles each single quote, so a value such as a'b becomes a''b before it is passed
            // on. The value stays empty when EmpName is absent.
            empName1 = Convert.ToString(Request.QueryString["EmpName"]).Replace("'", "''");
            month = Convert.ToString(Request.QueryString["dtMonth"]);
            year = Convert.ToString(Request.QueryString["dtYear"]);
        }


        #endregion

        #region Report Header

        DataSet tmprptHeader = new DataSet();
        DataTable dtab = new DataTable();
        // The organisation header is stored under Session["reportHeader"] here and again under
        // Ses_rptHeader_EmployeeInOut further down.
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtab = rptEmp.getHeader((int)Convert.ToInt16(ParentLevelid));
            Session["reportHeader"] = dtab;
        }
        else
        {
            Session["reportHeader"] = dtab;
        }
        rptHeader = dtab;
        #region data table

        // Prebuilds 40 columns: 9 named ones plus Day1 through Day31.
        DataTable sourceTmp = new DataTable();


        DataColumn myDataColumn1 = new DataColumn();
        myDataColumn1.ColumnName = "Name";
        sourceTmp.Columns.Add(myDataColumn1);
        DataColumn myDataColumn2 = new DataColumn();
        myDataColumn2.ColumnName = "FatherName";
        sourceTmp.Columns.Add(myDataColumn2);
        DataColumn myDataColumn3 = new DataColumn();
        myDataColumn3.ColumnName = "Designation";
        sourceTmp.Columns.Add(myDataColumn3);
        DataColumn myDataColumn4 = new DataColumn();
        myDataColumn4.ColumnName = "Employee_Code_Id";
        sourceTmp.Columns.Add(myDataColumn4);
        DataColumn myDataColumn5 = new DataColumn();
        myDataColumn5.ColumnName = "Present";
        sourceTmp.Columns.Add(myDataColumn5);
        DataColumn myDataColumn6 = new DataColumn();
        myDataColumn6.ColumnName = "Absent";
        sourceTmp.Columns.Add(myDataColumn6);
        DataColumn myDataColumn7 = new DataColumn();
        myDataColumn7.ColumnName = "Leave";
        sourceTmp.Columns.Add(myDataColumn7);
        DataColumn myDataColumn8 = new DataColumn();
        myDataColumn8.ColumnName = "Holiday";
        sourceTmp.Columns.Add(myDataColumn8);
        DataColumn myDataColumn9 = new DataColumn();
        myDataColumn9.ColumnName = "TotalOT";
        sourceTmp.Columns.Add(myDataColumn9);

        for (int count = 1; count <= 31; count++)
        {
            DataColumn myDataColumntemp = new DataColumn();
            myDataColumntemp.ColumnName = "Day" + count;
            sourceTmp.Columns.Add(myDataColumntemp);
        }

        #endregion
        #endregion

        #region Get Data


        DataSet dsLeave = new DataSet();
        DataTable table1 = new DataTable();
        DataTable table2 = new DataTable();
       
        DataSet dsAtt = new DataSet();



        // A scheduled run takes stored data and chooses the file from strReportType. A live run
        // calls the summary or detail query. dsAtt.Tables[0] is read next, so strReportType must
        // be "Summary" or "Details" unless a ScheduleId is given.
        if (Request.QueryString["ScheduleId"] != null)
        {
            dsAtt = rptEmp.SelectReportData(Filters, ReportName, ReportType);

            if (strReportType == "Summary")
            {
                rptFileName = Server.MapPath(rm.GetString("rptEmployeeInOutSummary", ci));
            }
            else if (strReportType == "Details")
            {
                rptFileName = Server.MapPath(rm.GetString("rptEmployeeInOut", ci));
            }

        }
        else
        {
            if (strReportType == "Summary")
            {
                dsAtt = rptEmp.SelectInOutEmployeeSummary(empId, empName1, Level, strEmployeeCategory, strEmployeeType, Convert.ToString(Session["UserGroupName"]), Convert.ToString(Session["GradeLevel"]), strSwipeCard, (int)Convert.ToInt16(ParentLevelid), dtFrom, dtTo, Convert.ToInt32(Designation), Gender);
                rptFileName = Server.MapPath(rm.GetString("rptEmployeeInOutSummary", ci));
            }
            else if (strReportType == "Details")
            {
                dsAtt = rptEmp.SelectInOutEmployeeNew(empId, empName1, Level, strEmployeeCategory, strEmployeeType, Convert.ToString(Session["UserGroupName"]), Convert.ToString(Session["GradeLevel"]), strSwipeCard, (int)Convert.ToInt16(ParentLevelid), dtFrom, dtTo, Convert.ToInt32(Designation), Gender);
                rptFileName = Server.MapPath(rm.GetString("rptEmployeeInOut", ci));
            }

        }

        // When rows come back, sourceTmp ends up referring to dsAtt.Tables[0]. The 40 prebuilt
        // columns therefore survive only when the result is empty, and that case goes to the
        // no-record alert.
        if (dsAtt.Tables[0].Rows.Count > 0)
        {

            foreach (DataRow drCol in dsAtt.Tables[0].Rows)
            {
                sourceTmp = dsAtt.Tables[0];

            }
        }

        if (sourceTmp.Rows.Count == 0)
        {
            blnCheckDataExits = false;
            string strScript = "<script language='javascript'>";
            strScript += "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strScript += "</script>";
            Page.RegisterStartupScript("Display Message", strScript);
            return;
        }

        #region maintain New Data Set
        // dtData1 is the same table object as sourceTmp here. Tables[1] must exist, and it is
        // stored under sessTable3.
        DataTable dtData1 = dsAtt.Tables[0];
        Session["SessTable2"] = dtData1;

        DataTable dtData2 = dsAtt.Tables[1];
        Session["sessTable3"] = dtData2;
        #endregion
        #endregion

        #region common Settings
        // The first round of session writes stores references, not copies. The Link column added
        // below therefore also shows up in the table already held under
        // Ses_dtSource_EmployeeInOut.
        dtHdr = hdr;
        dtSource = sourceTmp;
        this.rptHeader = rptHeader;

        Session["Ses_rptFileName_EmployeeInOut"] = rptFileName;
        Session["Ses_dtHdr_EmployeeInOut"] = dtHdr;
        Session["Ses_dtSource_EmployeeInOut"] = dtSource;
        Session["Ses_rptHeader_EmployeeInOut"] = rptHeader;
        #endregion
        // Adds an Int32 Link column and sets it to 1 on every row, matching the Link value of 1 in
        // the header row.
        DataColumn nwCol = new DataColumn("Link", System.Type.GetType("System.Int32"));

        sourceTmp.Columns.Add(nwCol);

        for (int i = 0; i < sourceTmp.Rows.Count; i++)
        {
            sourceTmp.Rows[i]["Link"] = 1;
        }

        sourceTmp.TableName = "Table";

        #region common Settings
        // Rewrites the same keys. dtData1 is the same object as sourceTmp, so the stored source is
        // the renamed table that now carries the Link column.
        dtHdr = hdr;
        dtSource = dtData1;
        this.rptHeader = rptHeader;

        Session["Ses_rptFileName_EmployeeInOut"] = rptFileName;
        Session["Ses_dtHdr_EmployeeInOut"] = dtHdr;
        Session["Ses_dtSource_EmployeeInOut"] = dtSource;
        Session["Ses_rptHeader_EmployeeInOut"] = rptHeader;

        #endregion
    }

    /// <summary>
    /// Earlier form of the in/out loader. It reads its filters only from the query string, has no
    /// scheduled branch, clears Session["parentLevelId"], and neither adds a Link column nor stores
    /// the second table.
    /// </summary>
    public void LoadEmployeeInOutReportNew_0()
    {
        #region Vars
        string strEmployeeCategory = string.Empty, strEmployeeType = string.Empty;
        int tempDays = 0;
        DataSet tmpdsAtt = new DataSet();
        tmpdsAtt = rptEmp.SelectTotalWorkingDays(Convert.ToString(Request.QueryString["dtMonth"]), Convert.ToString(Request.QueryString["dtYear"]));
        if (tmpdsAtt != null && tmpdsAtt.Tables.Count > 0 && tmpdsAtt.Tables[0].Rows.Count > 0)
        {
            if (tmpdsAtt.Tables[0].Rows[0]["TotalWokingDays"] != DBNull.Value)
            {
                tempDays = Convert.ToInt32(tmpdsAtt.Tables[0].Rows[0]["TotalWokingDays"]);
            }
        }
        #endregion

        #region Header Declarations

        DataTable rptHeader = new DataTable();
        DataTable hdr = new DataTable();
        hdr = hdrTable.CreateHeader();
        hdr.TableName = "Header";
        DataRow dr = hdr.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = tempDays;
        dr["ReportName"] = "Form 25 Report";

        #endregion

        #region Dates & Report-Header

        string dtFrom = string.Empty;
        string dtTo = string.Empty;
        dtFrom = Convert.ToString(Request.QueryString["dtFrom"]);
        dtTo = Convert.ToString(Request.QueryString["dtTo"]);

        DateTime FromD; DateTime.TryParse(dtFrom, out FromD);
        DateTime ToD; DateTime.TryParse(dtTo, out ToD);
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

        

        hdr.Rows.Add(dr);
        #endregion

        #region Emp Case

        string empName = Convert.ToString(Request.QueryString["EmpName"]);
        string empId = Convert.ToString(Request.QueryString["empid"]);

        // If EmpCategory is missing, Convert.ToString returns null, which matches neither
        // "-Select-" nor "", so null is assigned. The same applies to EmpType.
        if (Convert.ToString(Request.QueryString["EmpCategory"]) != "-Select-" && Convert.ToString(Request.QueryString["EmpCategory"]) != "")
            strEmployeeCategory = Convert.ToString(Request.QueryString["EmpCategory"]);
        else
            strEmployeeCategory = string.Empty;

        if (Convert.ToString(Request.QueryString["EmpType"]) != "-Select-" && Convert.ToString(Request.QueryString["EmpType"]) != "")
            strEmployeeType = Convert.ToString(Request.QueryString["EmpType"]);
        else
            strEmployeeType = string.Empty;

        #endregion

        DataSet ds = new DataSet();

        #region Filters

        // The ?? operator supplies "" before Replace, so a missing EmpName yields an empty filter
        // instead of an exception.
        string empName1 = Convert.ToString(Request.QueryString["EmpName"] ?? string.Empty).Replace("'", "''");
        string month = Convert.ToString(Request.QueryString["dtMonth"]);
        string year = Convert.ToString(Request.QueryString["dtYear"]);

        #endregion

        #region Report Header

        DataSet tmprptHeader = new DataSet();
        DataTable dtab = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dtab = rptEmp.getHeader((int)Convert.ToInt16(ParentLevelid));
            Session["reportHeader"] = dtab;
        }
        else
        {
            Session["reportHeader"] = dtab;
        }
        rptHeader = dtab;
        // The parentLevelId session entry is cleared once the header has been loaded.
        Session["parentLevelId"] = null;
        #region data table

        DataTable sourceTmp = new DataTable();


        DataColumn myDataColumn1 = new DataColumn();
        myDataColumn1.ColumnName = "Name";
        sourceTmp.Columns.Add(myDataColumn1);
        DataColumn myDataColumn2 = new DataColumn();
        myDataColumn2.ColumnName = "FatherName";
        sourceTmp.Columns.Add(myDataColumn2);
        DataColumn myDataColumn3 = new DataColumn();
        myDataColumn3.ColumnName = "Designation";
        sourceTmp.Columns.Add(myDataColumn3);
        DataColumn myDataColumn4 = new DataColumn();
        myDataColumn4.ColumnName = "Employee_Code_Id";
        sourceTmp.Columns.Add(myDataColumn4);
        DataColumn myDataColumn5 = new DataColumn();
        myDataColumn5.ColumnName = "Present";
        sourceTmp.Columns.Add(myDataColumn5);
        DataColumn myDataColumn6 = new DataColumn();
        myDataColumn6.ColumnName = "Absent";
        sourceTmp.Columns.Add(myDataColumn6);
        DataColumn myDataColumn7 = new DataColumn();
        myDataColumn7.ColumnName = "Leave";
        sourceTmp.Columns.Add(myDataColumn7);
        DataColumn myDataColumn8 = new DataColumn();
        myDataColumn8.ColumnName = "Holiday";
        sourceTmp.Columns.Add(myDataColumn8);
        DataColumn myDataColumn9 = new DataColumn();
        myDataColumn9.ColumnName = "TotalOT";
        sourceTmp.Columns.Add(myDataColumn9);

        for (int count = 1; count <= 31; count++)
        {
            DataColumn myDataColumntemp = new DataColumn();
            myDataColumntemp.ColumnName = "Day" + count;
            sourceTmp.Columns.Add(myDataColumntemp);
        }

        #endregion
        #endregion

        #region Get Data


        DataSet dsAtt = new DataSet();
        // Only "Summary" and "Details" run a query. Any other strReportType leaves dsAtt empty,
        // and dsAtt.Tables[0] below requires a table.
        if (strReportType == "Summary")
        {
            dsAtt = rptEmp.SelectInOutEmployeeSummary(empId, empName1, Level, strEmployeeCategory, strEmployeeType, Convert.ToString(Session["UserGroupName"]), Convert.ToString(Session["GradeLevel"]), strSwipeCard, (int)Convert.ToInt16(ParentLevelid), dtFrom, dtTo, Convert.ToInt32(Designation), Gender);
            rptFileName = Server.MapPath(rm.GetString("rptEmployeeInOutSummary", ci));
        }
        else if (strReportType == "Details")
        {
            dsAtt = rptEmp.SelectInOutEmployeeNew(empId, empName1, Level, strEmployeeCategory, strEmployeeType, Convert.ToString(Session["UserGroupName"]), Convert.ToString(Session["GradeLevel"]), strSwipeCard, (int)Convert.ToInt16(ParentLevelid), dtFrom, dtTo, Convert.ToInt32(Designation), Gender);
            rptFileName = Server.MapPath(rm.GetString("rptEmployeeInOut", ci));
        }

        if (dsAtt.Tables[0].Rows.Count > 0)
        {
            foreach (DataRow dr1 in dsAtt.Tables[0].Rows)
            {

                sourceTmp = dsAtt.Tables[0];
 
            }
        }
        if (sourceTmp.Rows.Count == 0)
        {
            blnCheckDataExits = false;
            string strTemp = "<script language='javascript'>";
            strTemp = strTemp + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strTemp += "</script>";
            Page.RegisterStartupScript("Display Message", strTemp);
            return;
        }
        #endregion

        #region maintain New Data Set


        // Renames the returned table to "Table" before it is stored as the source.
        sourceTmp.TableName = "Table";

        #endregion
        #region common Settings
        dtHdr = hdr;
        dtSource = sourceTmp;
        this.rptHeader = rptHeader;

        Session["Ses_rptFileName_EmployeeInOut"] = rptFileName;
        Session["Ses_dtHdr_EmployeeInOut"] = dtHdr;
        Session["Ses_dtSource_EmployeeInOut"] = dtSource;
        Session["Ses_rptHeader_EmployeeInOut"] = rptHeader;

        #endregion
    }
    #endregion



    #region spEarlyEntry : Shift
    /// <summary>
    /// Builds the early-entry report. Its header text fields are fixed literals rather than left
    /// empty, and the empty check runs after the session writes without returning.
    /// </summary>
    public void LoadEarlyEntryReport()
    {
        DataTable hdr = new DataTable();
        hdr = hdrTable.CreateHeader();
        hdr.TableName = "Header";
        DataRow dr = hdr.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "Briletia Laboratories Limited";
        dr["Hdr2"] = "BRILETIA";
        dr["Address1"] = "HeadOffice";
        dr["Address2"] = "Example City";
        dr["ReportName"] = "Early Entry Report";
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
        hdr.Rows.Add(dr);
        DataSet dsOT = new DataSet();
        DataTable rptHeader = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            rptHeader = rptEmp.getHeader((int)Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_EarlyEntry"] = rptHeader;
        }
        else
        {
            Session["Ses_rptHeader_EarlyEntry"] = rptHeader;
        }
        DataSet tempdsdata = new DataSet();

        if (Request.QueryString["ScheduleId"] != null)
        {

            tempdsdata = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }
        else
        {
            tempdsdata = rptEmp.SelectEarlyEntryReport(empId, Level, dtFrom, dtTo, employeeName, shft, EmployeeCategory,EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, (int)Convert.ToInt16(ParentLevelid), Designation, Gender, 1);

        }
        DataTable dtB = new DataTable();
        // The copy needs the "Table" table to exist. The Link column is added to this copy only,
        // so the DataSet's own table is left unchanged.
        dtB = tempdsdata.Tables["Table"].Copy();
        DataColumn nwCol = new DataColumn("Link", System.Type.GetType("System.Int32"));

        dtB.Columns.Add(nwCol);

        for (int i = 0; i < dtB.Rows.Count; i++)
        {
            dtB.Rows[i]["Link"] =1;
        }
        // The file, header and source are stored whether or not there are rows.
        rptFileName = Server.MapPath(rm.GetString("ReportFile_Earlyentry", ci));
        dtHdr = hdr;
        dtSource = dtB;
        Session["Ses_dtHdr_EarlyEntry"] = dtHdr;
        Session["Ses_dtSource_EarlyEntry"] = dtSource;
        Session["Ses_rptFileName_EarlyEntry"] = rptFileName;

        // At this point the check only clears the flag and queues the alert, because the session
        // data has already been written.
        if (tempdsdata.Tables["Table"] == null || tempdsdata.Tables["Table"].Rows.Count == 0)
        {
            blnCheckDataExits = false;
            string strScript = "<script language='javascript'>";
            strScript += "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strScript += "</script>";
            Page.RegisterStartupScript("Display Message", strScript); 
        }
    }
    #endregion


    #region LateEntry
    /// <summary>
    /// Builds the late-entry report. Tables[0] from the scheduled or live result is bound directly,
    /// without a row check.
    /// </summary>
    public void LoadLateEntryReport()
    {
        DataTable hdr = new DataTable();
        hdr = hdrTable.CreateHeader();
        hdr.TableName = "Header";
        DataRow dr = hdr.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = "";
        dr["ReportName"] = "Late Entry Report";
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
        hdr.Rows.Add(dr);

         
        DataSet dsOT = new DataSet();
        DataTable rptHeader = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            rptHeader = rptEmp.getHeader((int)Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_LateEntry"] = rptHeader;
        }
        else
        {
            Session["Ses_rptHeader_LateEntry"] = rptHeader;
        }
        DataSet tempdsdata = new DataSet();
        if (Request.QueryString["ScheduleId"] != null)
        {
            tempdsdata = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }
        else
        {
            // strEmpAutoId is converted to Int64 here, while other loaders use Int32.
            tempdsdata = rptEmp.SelectLateInstanceReport(empId, Level, dtFrom, dtTo, employeeName, shft, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, (int)Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, Convert.ToInt64(strEmpAutoId), 1);


        }
        // Only the exact value "Graph" selects the graph layout. Every other value, null included,
        // selects the tabular layout.
        if (Normal == "Graph")
        {
            rptFileName = Server.MapPath(rm.GetString("rptLateEntryGraph", ci));
        }
        else
        {
            rptFileName = Server.MapPath(rm.GetString("rptLateEntry", ci));
        }
        dtHdr = hdr;
        dtSource = tempdsdata.Tables[0];
        Session["Ses_dtHdr_LateEntry"] = dtHdr;
        Session["Ses_dtSource_LateEntry"] = dtSource;
        Session["Ses_rptFileName_LateEntry"] = rptFileName;

    }

    #endregion

    #region spException
    /// <summary>
    /// Builds the exception report. The no-data check comes before the header session write, so an
    /// empty result leaves every _Exception key unchanged.
    /// </summary>
    public void LoadExceptionReport()
    {

        DataTable hdr = new DataTable();
        hdr = hdrTable.CreateHeader();
        hdr.TableName = "Header";
        DataRow dr = hdr.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = "";
        dr["ReportName"] = "Exception Report";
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
        hdr.Rows.Add(dr);

        DataSet dsEMP = new DataSet();

        if (Request.QueryString["ScheduleId"] == null)
        {
            dsEMP = rptEmp.SelectExceptionReport(empId, Level, dtFrom, dtTo, employeeName, shft, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, (int)Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender);
        }
        else
        {
            dsEMP = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }

        if (dsEMP.Tables["Table"] == null || dsEMP.Tables["Table"].Rows.Count == 0)
        {
            blnCheckDataExits = false;
            string strScript = "<script language='javascript'>";
            strScript += "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strScript += "</script>";
            Page.RegisterStartupScript("Display Message", strScript);
            return;
        }
        DataSet st = new DataSet();
        DataTable rptHeader = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            rptHeader = rptEmp.getHeader((int)Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_Exception"] = rptHeader;
        }
        else
        {
            Session["Ses_rptHeader_Exception"] = rptHeader;
        }
        rptFileName = Server.MapPath(rm.GetString("rptExceptionReport", ci));
        dtHdr = hdr;
        dtSource = dsEMP.Tables[0];
        Session["Ses_dtHdr_Exception"] = dtHdr;
        Session["Ses_dtSource_Exception"] = dtSource;
        Session["Ses_rptFileName_Exception"] = rptFileName;
    }
    #endregion

    #region spEarlyEntryEarlyExit

    /// <summary>
    /// Builds the early-exit report. Like the late-entry loader, it binds Tables[0] directly and
    /// picks the graph layout only when Normal is "Graph".
    /// </summary>
    public void LoadEarlyExitReport()
    {
        DataTable hdr = new DataTable();
        hdr = hdrTable.CreateHeader();
        hdr.TableName = "Header";
        DataRow dr = hdr.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = "";
        dr["ReportName"] = "Early Exit Report";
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
        hdr.Rows.Add(dr);
        

        DataSet dsOT = new DataSet();
        DataTable rptHeader = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            rptHeader = rptEmp.getHeader((int)Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_EarlyExit"] = rptHeader;
        }
        else
        {
            Session["Ses_rptHeader_EarlyExit"] = rptHeader;
        }
        DataSet tempdsdata = new DataSet();        
        if (Request.QueryString["ScheduleId"] != null)
        {
            tempdsdata = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }
        else
        {
            // This query takes the dates first, then empId and shft, an order that differs from
            // the early-entry and late-entry queries.
            tempdsdata = rptEmp.SelectEarlyOutReportNew(dtFrom, dtTo, empId, shft, employeeName, Level, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, (int)Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, 1);

        }
        if (Normal == "Graph")
        {
            rptFileName = Server.MapPath(rm.GetString("rptEarlyExitGraph", ci));
        }
        else
        {
            rptFileName = Server.MapPath(rm.GetString("rptEarlyExit", ci));
        }
        dtHdr = hdr;
        dtSource = tempdsdata.Tables[0];
        Session["Ses_rptFileName_EarlyExit"] = rptFileName;
        Session["Ses_dtHdr_EarlyExit"] = dtHdr;
        Session["Ses_dtSource_EarlyExit"] = dtSource;
    }
    #endregion


    /// <summary>
    /// Builds the late-exit report. The result is kept in the dsEmp field rather than a local, so
    /// it stays on the page after the call.
    /// </summary>
    public void LoadLateExitReport()
    {
        DataTable hdr = new DataTable();
        hdr = hdrTable.CreateHeader();
        hdr.TableName = "Header";
        DataRow dr = hdr.NewRow();
        dr["Link"] = 1;
        dr["Hdr1"] = "";
        dr["Hdr2"] = "";
        dr["Address1"] = "";
        dr["Address2"] = "";
        dr["ReportName"] = "Late Exit Report";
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
        hdr.Rows.Add(dr);
    
        if (Request.QueryString["ScheduleId"] != null)
        {
            dsEmp = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }
        else
        {
            dsEmp = rptEmp.SelectLateExit(dtFrom, dtTo, empId, shft, employeeName, Level, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, (int)Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender);

        }
        // Returns before the header lookup or any session write when "Table" is missing or empty.
        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            blnCheckDataExits = false;
            string strScript = "<script language='javascript'>";
            strScript += "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strScript += "</script>";
            Page.RegisterStartupScript("Display Message", strScript);
            return;
        }
        DataSet st = new DataSet();
        DataTable rptHeader = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            rptHeader = rptEmp.getHeader((int)Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_LateExit"] = rptHeader;
        }
        else
        {
            Session["Ses_rptHeader_LateExit"] = rptHeader;
        }
        dtHdr = hdr;
        dtSource =dsEmp.Tables[0];
        rptFileName = Server.MapPath(rm.GetString("rptLateExit", ci));
        Session["Ses_dtHdr_LateExit"] = dtHdr;
        Session["Ses_dtSource_LateExit"] = dtSource;
        Session["Ses_rptFileName_LateExit"] = rptFileName;

    }
}
