/*
 * Renders a Crystal Reports page from a DataTable held in session state under "Report", picking
 * the layout file from the RawDataDashboard query value. Page_Load copies filter values from the
 * query string into fields, giving most integers -1 and most strings an empty value when a key is
 * absent. It then calls ShowReport on the first request while the viewer has no source. ShowReport
 * loads the chosen .rpt file, binds the session table, sizes the viewer and arranges for the
 * document to be closed and disposed when the page unloads.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Resources;
using System.Globalization;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using BusinessAccessLayer;
using System.Threading;
#region NPOI

using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.OpenXmlFormats.Dml.Diagram;
using NPOI.HSSF.Model;
#endregion

public partial class Reports_ReportViewer : System.Web.UI.Page
{
    public DataTable dtHdr; 
    public DataTable dtSource;
    public DataTable dtSourceDetails;
    public DataTable rptHeader;
    public DataTable rptHeaderLabels;
    public DataTable dtMovShiftNotAllocated;
    /// <summary>
    /// Reads the Attendance resource set from the App_GlobalResources assembly, and Assembly.Load
    /// throws when the page object is built if that assembly cannot be found.
    /// </summary>
    private System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Resources.Attendance", System.Reflection.Assembly.Load("App_GlobalResources"));
    CultureInfo ci = null;
    /// <summary>
    /// Page_Load sets most of these to -1 when their key is absent, but MonthlydataLoading,
    /// RawDataDashboard and chkunplan have no else branch and keep the int default of 0.
    /// </summary>
    int shft, absentType, EmployeeCategory, EmployeeType, NoOfDays;
    int Designation, AllSwipesReportType,  RawDataDashboard, ProcessType;
    string rptFileName;
    int ParentLevelid;
    string dtFrom;
    string dtTo;
    string UserGroupName;
    string GradeLevel;
    string ReportName;
    string Normal;
    string Status;
    string LeaveType, MinWorkHours, EmpStatus, TableDescription, Operation, MonthClosureId, YearSettingsId, dtIntime, dtOutTime;
    int MonthlydataLoading,chkunplan ;

    public DataTable dtMonthName;
    
    protected System.Web.UI.HtmlControls.HtmlHead Head1;
    protected CrystalDecisions.Web.CrystalReportViewer rptViewer;
    protected System.Web.UI.HtmlControls.HtmlForm form1;


    protected void Page_Load(object sender, EventArgs e)
    {

        // Setting en-US on the request thread makes later culture-sensitive parsing and formatting
        // in this request follow that culture whenever RFID_Code is present.
        if (Request.QueryString["RFID_Code"] != null)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        }
        // NoCache stops the browser from serving a stored copy, so repeating the same URL rebuilds
        // the report.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        if (Request.QueryString["USER_GROUP_NAME"] != null)
        {
            UserGroupName = Request.QueryString["USER_GROUP_NAME"].ToString();
        }
        if (Request.QueryString["GRADE_LEVEL"] != null)
            GradeLevel = Request.QueryString["GRADE_LEVEL"].ToString();
        // Convert.ToInt32 throws FormatException on non-numeric text and OverflowException on
        // values outside the Int32 range.
        if (Request.QueryString["MonthlydataLoading"] != null)
            MonthlydataLoading = Convert.ToInt32(Request.QueryString["MonthlydataLoading"].ToString());

        // An absent key maps to -1: a URL without ShiftType leaves shft at -1.
        if (Request.QueryString["ShiftType"] != null)
            shft = Convert.ToInt32(Request.QueryString["ShiftType"].ToString());
        else
            shft = -1;
        if (Request.QueryString["lstAbsentType"] != null)
            absentType = Convert.ToInt32(Request.QueryString["lstAbsentType"].ToString());
        else
            absentType = -1;
        if (Request.QueryString["intempCategory"] != null)
            EmployeeCategory = Convert.ToInt32(Request.QueryString["intempCategory"].ToString());
        else
            EmployeeCategory = -1;
        if (Request.QueryString["lstEmployeeType"] != null)
            EmployeeType = Convert.ToInt32(Request.QueryString["lstEmployeeType"].ToString());
        else
            EmployeeType = -1;
        if (Request.QueryString["NoOfDays"] != null)
            NoOfDays = Convert.ToInt32(Request.QueryString["NoOfDays"].ToString());
        else
            NoOfDays = -1;
        if (Request.QueryString["lstDesignation"] != null)
            Designation = Convert.ToInt32(Request.QueryString["lstDesignation"].ToString());
        else
            Designation = -1;

        // IsNullOrEmpty also catches "ParentLevelid=" with no value, which would otherwise reach
        // Convert.ToInt32("") and throw FormatException.
        if (!string.IsNullOrEmpty(Request.QueryString["ParentLevelid"]))
            ParentLevelid = Convert.ToInt32(Request.QueryString["ParentLevelid"].ToString());
        else
            ParentLevelid = -1;
        // Dates and times stay as raw query text and are not parsed here, so an absent key gives
        // an empty string.
        if (Request.QueryString["dtFrom"] != null)
            dtFrom = Request.QueryString["dtFrom"].ToString();
        else
            dtFrom = "";
        if (Request.QueryString["dtTo"] != null)
            dtTo = Request.QueryString["dtTo"].ToString();
        else
            dtTo = "";
        if (Request.QueryString["dtIntime"] != null)
            dtIntime = Request.QueryString["dtIntime"].ToString();
        else
            dtIntime = "";
        if (Request.QueryString["dtOutTime"] != null)
            dtOutTime = Request.QueryString["dtOutTime"].ToString();
        else
            dtOutTime = "";
        if (Request.QueryString["AllSwipesReportType"] != null)
            AllSwipesReportType = Convert.ToInt32(Request.QueryString["AllSwipesReportType"].ToString());
        else
            AllSwipesReportType = -1;
        if (Request.QueryString["MinWorkHoursId"] != null)
            MinWorkHours = Request.QueryString["MinWorkHoursId"].ToString();
        else
        {
            MinWorkHours = "";
        }
        if (Request.QueryString["ProcessType"] != null)
            ProcessType = Convert.ToInt32(Request.QueryString["ProcessType"].ToString());
        else
            ProcessType = -1;

        // When this key is absent the field stays 0, but ShowReport tests the raw query value
        // first, so no layout is loaded rather than the value-0 layout.
        if (Request.QueryString["RawDataDashboard"] != null)
            RawDataDashboard = Convert.ToInt32(Request.QueryString["RawDataDashboard"].ToString());

        if (Request.QueryString["ReportName"] != null)
            ReportName = Request.QueryString["ReportName"].ToString();
        else
        {
            ReportName = "";
        }
        if (Request.QueryString["EmpStatus"] != null)
            EmpStatus = Request.QueryString["EmpStatus"].ToString();
        else
        {
            EmpStatus = "";

        }
       if (Request.QueryString["TableDescription"] != null)
            TableDescription = Request.QueryString["TableDescription"].ToString();
        else
        {
            TableDescription = "";
        }
       if (Request.QueryString["Operation"] != null)
           Operation = Request.QueryString["Operation"].ToString();
       else
       {
           Operation = "";
       }

        if (Request.QueryString["MonthClosureId"] != null)
            MonthClosureId = Request.QueryString["MonthClosureId"].ToString();
        else
        {
            MonthClosureId = "";
        }
        if (Request.QueryString["Normal"] != null)
            Normal = Request.QueryString["Normal"].ToString();
        else
        {
            Normal = "";
        }
        if (Request.QueryString["LeaveType"] != null)
            LeaveType = Request.QueryString["LeaveType"].ToString();
        else
        {
            LeaveType = "";
        }
        if (Request.QueryString["Status"] != null)
            Status = Request.QueryString["Status"].ToString();
        else
        {
            Status = "";
        }
        if (Request.QueryString["YearSettingsId"] != null)
            YearSettingsId = Request.QueryString["YearSettingsId"].ToString();
        else
        {
            YearSettingsId = "";
        }

        // Convert.ToInt16 throws OverflowException for values outside -32768..32767 before the
        // result widens into the int field.
        if (Request.QueryString["UnPlan"] != null)
            chkunplan = Convert.ToInt16(Request.QueryString["UnPlan"].ToString());
        // The report is built only on the first request and only while the viewer has no source.
        if (!IsPostBack && rptViewer.ReportSource == null)
        {
            ShowReport();
        }
    }

    public void ShowReport()
    {

        DataTable dt = new DataTable();
        dt.Clear();
        ReportDocument report = new ReportDocument();

        // The ShiftName1 resource text is split on commas, and GetString returns null for a
        // missing entry, so Split then throws NullReferenceException.
        string[] ShiftName = rm.GetString("ShiftName1").Split(System.Convert.ToChar(","));
        Reports RPT = new Reports();
        // The as-cast yields null when the session holds nothing under "Report" or holds a
        // non-DataTable value.
        dt = Session["Report"] as DataTable; 
        // Value 0 loads RawDataDashboard.rpt, 1 loads Raw_Data_Dashboard.rpt, 2 loads
        // summaryShifts.rpt and 3 loads summarRawData.rpt. Any other value loads no file, and the
        // viewer receives a document with nothing loaded.
        if(Request.QueryString["RawDataDashboard"] != null)
        { 
            if (RawDataDashboard == 0)
            {
                // Server.MapPath turns the app-relative path into the physical path that
                // ReportDocument.Load needs.
                report.Load(Server.MapPath("~/reports/crystReports/RawDataDashboard.rpt"));
                report.SetDataSource(dt);
            }
        // These are separate ifs rather than else-ifs, but the tested values differ, so at most
        // one layout is loaded.
        if(RawDataDashboard == 1)
            {

                report.Load(Server.MapPath("~/reports/crystReports/Raw_Data_Dashboard.rpt"));
                report.SetDataSource(dt);

            }
            if(RawDataDashboard==2)
            {
                report.Load(Server.MapPath("~/Reports/CrystReports/summaryShifts.rpt"));
                report.SetDataSource(dt);
            }
            if (RawDataDashboard == 3)
            {

                report.Load(Server.MapPath("~/Reports/CrystReports/summarRawData.rpt"));
                report.SetDataSource(dt);
            }
        }
        // The viewer gets a fixed pixel size regardless of which layout was loaded.
        rptViewer.Height = 440;
        rptViewer.Width = 840;
        rptViewer.ReportSource = report;
        // The anonymous handler captures the local report, so Close and Dispose release its engine
        // resources when the page unloads. The viewer therefore keeps using the document through
        // rendering, and no loaded report outlives the request.
        this.Unload += delegate { report.Close(); report.Dispose(); };

    }

   

}
