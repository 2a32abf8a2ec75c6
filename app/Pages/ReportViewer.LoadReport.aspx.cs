/*
 * Builds and displays a Crystal Reports document for a named report, taking everything it needs
 * from session state. LoadReport first may attach date and time format parameters to the viewer;
 * for EmployeeInOut it may also attach date range and display parameters. It then uses the report
 * name to copy the report file path, header table, data table and report-header table from
 * per-report session keys into page fields. Several names get their own table bindings and return
 * early. The remaining names share one path that binds the standard tables, adds extra tables
 * chosen by report name or file path, sets document-level format parameters and binds the viewer.
 * Because the binding code reads the page fields, the switch that fills them has to run before any
 * rptDoc.Load call.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;


public partial class Reports_ReportViewer : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{

    /// <summary>
    /// Loads and binds the report named by strReportName. The name selects which session keys
    /// supply rptFileName, dtHdr, dtSource and rptHeader. A name with no matching case leaves those
    /// fields as they were and still reaches the shared binding path, where rptDoc.Load uses
    /// whatever rptFileName holds at that moment.
    /// </summary>
    public void LoadReport(string strReportName)
    {
        // Starts as an empty table, so the Rows.Count check on the shared path skips the Table1
        // binding for every report except MonthlyAttendanceDetail, the only case that can replace
        // it from session.
        System.Data.DataTable dtSource2 = new System.Data.DataTable();

        // Leave, UnPlanedLeaveReport and DeviationWorkHours skip these viewer-level parameters.
        // Every other name, EmployeeInOut included, gets a two-entry DtFormat and TimeFormat set
        // here before anything else is decided.
        if (strReportName != "Leave" && strReportName != "UnPlanedLeaveReport" && strReportName != "DeviationWorkHours")
        {
            // The collection is assigned to the viewer as a whole at the end of this block, so it
            // replaces whatever ParameterFieldInfo the viewer carried before.
            CrystalDecisions.Shared.ParameterFields paraFieldEmpInOut = new CrystalDecisions.Shared.ParameterFields();
            CrystalDecisions.Shared.ParameterField paraFieldEmpInit = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteValEmpInit = new CrystalDecisions.Shared.ParameterDiscreteValue();

            paraFieldEmpInit.Name = "DtFormat";
            // Convert.ToString on a missing session value returns an empty string rather than
            // null, so the parameter is given a string value even when the session holds no date
            // format.
            discreteValEmpInit.Value = Convert.ToString(Session["MDateFormat"]);
            paraFieldEmpInit.CurrentValues.Add(discreteValEmpInit);
            paraFieldEmpInOut.Add(paraFieldEmpInit);

            CrystalDecisions.Shared.ParameterField paraFieldEmpInit1 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteValEmpInit1 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            paraFieldEmpInit1.Name = "TimeFormat";
            // TimeFormat follows the same pattern as DtFormat, from the MTimeFormat session value,
            // and becomes an empty string when that value is absent.
            discreteValEmpInit1.Value = Convert.ToString(Session["MTimeFormat"]);
            paraFieldEmpInit1.CurrentValues.Add(discreteValEmpInit1);
            paraFieldEmpInOut.Add(paraFieldEmpInit1);

            rptViewer.ParameterFieldInfo = paraFieldEmpInOut;
        }


        // Filled only for EmployeeInOut and bound to Table1 on the shared path; for other report
        // names this empty table is created but not bound.
        System.Data.DataTable dtMonthYear = new System.Data.DataTable();
        // For Employee InOut Report only      

        if (strReportName == "EmployeeInOut")
        {

            // The as-cast yields null when sessTable3 is missing or holds something other than a
            // DataTable, and that null is what Table1 later receives.
            dtMonthYear = Session["sessTable3"] as System.Data.DataTable;
            // Both conditions must hold: the strReportType field must differ from Summary and the
            // strReportType session value must be non-empty. When they do, this four-parameter set
            // replaces the two-parameter set assigned just above. DtFormat is repeated here but
            // TimeFormat is not, so the viewer then carries DtFormat, FromDate, ToDate and
            // Display.
            if (strReportType != "Summary" && Convert.ToString(Session["strReportType"]) != string.Empty)
            {
                // A new collection is built rather than adding to the earlier one, which is why
                // DtFormat has to be declared again.
                CrystalDecisions.Shared.ParameterFields paraFieldEmpInOut = new CrystalDecisions.Shared.ParameterFields();
                CrystalDecisions.Shared.ParameterField paraFieldEmpInit = new CrystalDecisions.Shared.ParameterField();
                CrystalDecisions.Shared.ParameterDiscreteValue discreteValEmpInit = new CrystalDecisions.Shared.ParameterDiscreteValue();

                paraFieldEmpInit.Name = "DtFormat";
                discreteValEmpInit.Value = Convert.ToString(Session["MDateFormat"]);
                paraFieldEmpInit.CurrentValues.Add(discreteValEmpInit);
                paraFieldEmpInOut.Add(paraFieldEmpInit);

                CrystalDecisions.Shared.ParameterField paraFieldEmpInit1 = new CrystalDecisions.Shared.ParameterField();
                CrystalDecisions.Shared.ParameterDiscreteValue discreteValEmpInit1 = new CrystalDecisions.Shared.ParameterDiscreteValue();

                paraFieldEmpInit1.Name = "FromDate";
                // dtHdr is read here before the switch below reloads it from
                // Ses_dtHdr_EmployeeInOut, so the dates come from whatever table the field holds
                // when LoadReport is called. If dtHdr is null, the discrete value stays unset but
                // is still added. If dtHdr has no rows, Rows[0] throws IndexOutOfRangeException.
                if (dtHdr != null) { discreteValEmpInit1.Value = dtHdr.Rows[0]["FromDate"]; }
                paraFieldEmpInit1.CurrentValues.Add(discreteValEmpInit1);
                paraFieldEmpInOut.Add(paraFieldEmpInit1);

                CrystalDecisions.Shared.ParameterField paraFieldEmpInit2 = new CrystalDecisions.Shared.ParameterField();
                CrystalDecisions.Shared.ParameterDiscreteValue discreteValEmpInit2 = new CrystalDecisions.Shared.ParameterDiscreteValue();

                paraFieldEmpInit2.Name = "ToDate";
                // ToDate is read from the same first row as FromDate and follows the same null and
                // empty-table behaviour.
                if (dtHdr != null) { discreteValEmpInit2.Value = dtHdr.Rows[0]["ToDate"]; }
                paraFieldEmpInit2.CurrentValues.Add(discreteValEmpInit2);
                paraFieldEmpInOut.Add(paraFieldEmpInit2);

                CrystalDecisions.Shared.ParameterField paraFieldEmpInit3 = new CrystalDecisions.Shared.ParameterField();
                CrystalDecisions.Shared.ParameterDiscreteValue discreteValEmpInit3 = new CrystalDecisions.Shared.ParameterDiscreteValue();

                paraFieldEmpInit3.Name = "Display";
                // Display receives the session report type string, which the condition above has
                // already required to be non-empty.
                discreteValEmpInit3.Value = Convert.ToString(Session["strReportType"]);
                paraFieldEmpInit3.CurrentValues.Add(discreteValEmpInit3);
                paraFieldEmpInOut.Add(paraFieldEmpInit3);

                rptViewer.ParameterFieldInfo = paraFieldEmpInOut;
            }

            // Default data table for EmployeeInOut. The EmployeeInOut case in the switch
            // overwrites it only when Ses_dtSource_EmployeeInOut is present.
            dtSource = Session["SessTable2"] as System.Data.DataTable;
        }
        // END





        switch (strReportName)
        {


            // Each case follows one pattern: a value is copied from its session key into the page
            // field only when the key holds something. An absent key therefore keeps the field's
            // current value instead of clearing it. The key suffix usually matches the case label,
            // with the exceptions noted on individual cases.
            case "NearestShift":
                if (Session["Ses_rptFileName_NearestShift"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_NearestShift"]);

                if (Session["Ses_dtHdr_NearestShift"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_NearestShift"];

                if (Session["Ses_dtSource_NearestShift"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_NearestShift"];

                if (Session["Ses_rptHeader_NearestShift"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_NearestShift"];
                break;

            // Unlike the other cases, this one assigns without null checks. A missing key sets
            // rptFileName to an empty string and the table fields to null, and a session value of
            // another type makes the cast throw InvalidCastException.
            case "InPunchDeviationHrs":
                rptFileName = Convert.ToString(Session["Ses_rptFileName_InPunchDeviationHrs"]);
                dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_InPunchDeviationHrs"];
                dtSource = (System.Data.DataTable)Session["Ses_dtSource_InPunchDeviationHrs"];
                rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_InPunchDeviationHrs"];
                break;

            case "DailyDeviation":
                if (Session["Ses_rptFileName_DailyDeviation"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_DailyDeviation"]);

                if (Session["Ses_dtHdr_DailyDeviation"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_DailyDeviation"];

                if (Session["Ses_dtSource_DailyDeviation"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_DailyDeviation"];

                if (Session["Ses_rptHeader_DailyDeviation"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_DailyDeviation"];
                break;
            // Reads keys ending in _Deviation, not _DeviationWorkHours. This name also skipped the
            // viewer format parameters at the top.
            case "DeviationWorkHours":
                if (Session["Ses_rptFileName_Deviation"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_Deviation"]);

                if (Session["Ses_dtHdr_Deviation"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_Deviation"];

                if (Session["Ses_dtSource_Deviation"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_Deviation"];

                if (Session["Ses_rptHeader_Deviation"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_Deviation"];
                break;
            // CountfactorWorkingdays is loaded here but bound by its own branch right after the
            // switch, with table names that differ from the shared path.
            case "CountfactorWorkingdays":
                if (Session["Ses_rptFileName_CountfactorWorkingdays"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_CountfactorWorkingdays"]);

                if (Session["Ses_dtHdr_CountfactorWorkingdays"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_CountfactorWorkingdays"];

                if (Session["Ses_dtSource_CountfactorWorkingdays"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_CountfactorWorkingdays"];

                if (Session["Ses_rptHeader_CountfactorWorkingdays"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_CountfactorWorkingdays"];
                break;
            // GeneralMonthlyAttendance has no dedicated branch below, so its tables go through the
            // shared Header, Table and Table_1 bindings.
            case "GeneralMonthlyAttendance":
                if (Session["Ses_rptFileName_GeneralMonthlyAttendance"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_GeneralMonthlyAttendance"]);

                if (Session["Ses_dtHdr_GeneralMonthlyAttendance"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_GeneralMonthlyAttendance"];

                if (Session["Ses_dtSource_GeneralMonthlyAttendance"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_GeneralMonthlyAttendance"];

                if (Session["Ses_rptHeader_GeneralMonthlyAttendance"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_GeneralMonthlyAttendance"];
                break;
            // Shares the _Cumulative keys with WeeklyWorkHours but does not load dtSourceDetails.
            // For this layout the Details table is bound from Ses_rptFileName_CumulativeDetails on
            // the shared path when the file path contains WeeklyWorkHours_Angler.
            case "WeeklyWorkHours_Angler":
                if (Session["Ses_rptFileName_Cumulative"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_Cumulative"]);

                if (Session["Ses_dtHdr_Cumulative"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_Cumulative"];

                if (Session["Ses_dtSource_Cumulative"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_Cumulative"];

                if (Session["Ses_rptHeader_Cumulative"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_Cumulative"];
                break;
            // Runs after the EmployeeInOut block above, so a present Ses_dtSource_EmployeeInOut
            // replaces the SessTable2 table loaded there, and a present Ses_dtHdr_EmployeeInOut
            // replaces the table that supplied the FromDate and ToDate parameters.
            case "EmployeeInOut":
                if (Session["Ses_rptFileName_EmployeeInOut"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_EmployeeInOut"]);

                if (Session["Ses_dtHdr_EmployeeInOut"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_EmployeeInOut"];

                if (Session["Ses_dtSource_EmployeeInOut"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_EmployeeInOut"];

                if (Session["Ses_rptHeader_EmployeeInOut"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_EmployeeInOut"];
                break;
            case "LessHoursWorked":
                if (Session["Ses_rptFileName_LessHoursWorked"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_LessHoursWorked"]);

                if (Session["Ses_dtHdr_LessHoursWorked"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_LessHoursWorked"];

                if (Session["Ses_dtSource_LessHoursWorked"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_LessHoursWorked"];

                if (Session["Ses_rptHeader_LessHoursWorked"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_LessHoursWorked"];
                break;
            case "EarlyEntry":
                if (Session["Ses_rptFileName_EarlyEntry"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_EarlyEntry"]);

                if (Session["Ses_dtHdr_EarlyEntry"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_EarlyEntry"];

                if (Session["Ses_dtSource_EarlyEntry"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_EarlyEntry"];

                if (Session["Ses_rptHeader_EarlyEntry"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_EarlyEntry"];

                break;
            // The ForPayroll name reads keys with the _WorkedDaysNew suffix rather than its own
            // name.
            case "ForPayroll":

                if (Session["Ses_rptFileName_WorkedDaysNew"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_WorkedDaysNew"]);

                if (Session["Ses_dtHdr_WorkedDaysNew"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_WorkedDaysNew"];

                if (Session["Ses_dtSource_WorkedDaysNew"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_WorkedDaysNew"];

                if (Session["Ses_rptHeader_WorkedDaysNew"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_WorkedDaysNew"];
                break;
            case "InOutReport":

                if (Session["Ses_rptFileName_InOutReport"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_InOutReport"]);

                if (Session["Ses_dtHdr_InOutReport"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_InOutReport"];

                if (Session["Ses_dtSource_InOutReport"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_InOutReport"];

                if (Session["Ses_rptHeader_InOutReport"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_InOutReport"];
                break;

            // EmployeeHistory and the cases that follow through LeaveAnalysis, apart from those
            // with dedicated branches below, use the shared binding path unchanged.
            case "EmployeeHistory":
                if (Session["Ses_rptFileName_EmployeeHistory"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_EmployeeHistory"]);

                if (Session["Ses_dtHdr_EmployeeHistory"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_EmployeeHistory"];

                if (Session["Ses_dtSource_EmployeeHistory"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_EmployeeHistory"];

                if (Session["Ses_rptHeader_EmployeeHistory"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_EmployeeHistory"];
                break;
            case "AllSwipes":

                if (Session["Ses_rptFileName_AllSwipes"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_AllSwipes"]);

                if (Session["Ses_dtHdr_AllSwipes"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_AllSwipes"];

                if (Session["Ses_dtSource_AllSwipes"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_AllSwipes"];

                if (Session["Ses_rptHeader_AllSwipes"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_AllSwipes"];
                break;

            // MatchedAllSwipes has its own key set, separate from AllSwipes, even though the two
            // cases have the same shape.
            case "MatchedAllSwipes":

                if (Session["Ses_rptFileName_MatchedAllSwipes"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_MatchedAllSwipes"]);

                if (Session["Ses_dtHdr_MatchedAllSwipes"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_MatchedAllSwipes"];

                if (Session["Ses_dtSource_MatchedAllSwipes"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_MatchedAllSwipes"];

                if (Session["Ses_rptHeader_MatchedAllSwipes"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_MatchedAllSwipes"];
                break;

            case "Absentees":

                if (Session["Ses_rptFileName_Absentees"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_Absentees"]);

                if (Session["Ses_dtHdr_Absentees"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_Absentees"];

                if (Session["Ses_dtSource_Absentees"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_Absentees"];

                if (Session["Ses_rptHeader_Absentees"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_Absentees"];
                break;
            // LateEntry, EarlyExit and LateExit each read keys named after their own label.
            case "LateEntry":

                if (Session["Ses_rptFileName_LateEntry"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_LateEntry"]);

                if (Session["Ses_dtHdr_LateEntry"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_LateEntry"];

                if (Session["Ses_dtSource_LateEntry"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_LateEntry"];

                if (Session["Ses_rptHeader_LateEntry"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_LateEntry"];
                break;
            // Exception is loaded here and bound by its dedicated branch below, which names the
            // data table Exception instead of Table.
            case "Exception":

                if (Session["Ses_rptFileName_Exception"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_Exception"]);

                if (Session["Ses_dtHdr_Exception"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_Exception"];

                if (Session["Ses_dtSource_Exception"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_Exception"];

                if (Session["Ses_rptHeader_Exception"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_Exception"];
                break;
            case "EarlyExit":

                if (Session["Ses_rptFileName_EarlyExit"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_EarlyExit"]);

                if (Session["Ses_dtHdr_EarlyExit"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_EarlyExit"];

                if (Session["Ses_dtSource_EarlyExit"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_EarlyExit"];

                if (Session["Ses_rptHeader_EarlyExit"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_EarlyExit"];
                break;
            case "LateExit":

                if (Session["Ses_rptFileName_LateExit"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_LateExit"]);

                if (Session["Ses_dtHdr_LateExit"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_LateExit"];

                if (Session["Ses_dtSource_LateExit"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_LateExit"];

                if (Session["Ses_rptHeader_LateExit"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_LateExit"];
                break;

            // Mixes key suffixes: the file name comes from _OverTimeAmount, the two data tables
            // from _OverTimewithAmount (shared with the next case), and the report header from
            // _OverTime.
            case "OverTime":

                if (Session["Ses_rptFileName_OverTimeAmount"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_OverTimeAmount"]);

                if (Session["Ses_dtHdr_OverTimewithAmount"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_OverTimewithAmount"];

                if (Session["Ses_dtSource_OverTimewithAmount"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_OverTimewithAmount"];

                if (Session["Ses_rptHeader_OverTime"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_OverTime"];
                break;

            // Reads the same dtHdr and dtSource keys as OverTime, so the two reports differ only
            // by file name and report header when both are present.
            case "OverTimewithAmount":

                if (Session["Ses_rptFileName_OverTimewithAmount"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_OverTimewithAmount"]);

                if (Session["Ses_dtHdr_OverTimewithAmount"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_OverTimewithAmount"];

                if (Session["Ses_dtSource_OverTimewithAmount"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_OverTimewithAmount"];

                if (Session["Ses_rptHeader_OverTimewithAmount"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_OverTimewithAmount"];
                break;

            // Leave skipped the viewer parameters at the top. When its file path contains
            // Rptleave.rpt, the shared path adds the MonthName table and the IntimationType
            // parameter.
            case "Leave":

                if (Session["Ses_rptFileName_Leave"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_Leave"]);

                if (Session["Ses_dtHdr_Leave"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_Leave"];

                if (Session["Ses_dtSource_Leave"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_Leave"];

                if (Session["Ses_rptHeader_Leave"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_Leave"];
                break;
            // Also loads rptHeaderLabels, which the shared path binds to HeaderLabels when the
            // file path contains detailedAttendance.rpt or detailedAttendance_AR.rpt. The
            // dedicated DetailedAttendance branch does not bind it.
            case "DetailedAttendance":

                if (Session["Ses_rptFileName_DetailedAttendance"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_DetailedAttendance"]);

                if (Session["Ses_dtHdr_DetailedAttendance"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_DetailedAttendance"];

                if (Session["Ses_dtSource_DetailedAttendance"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_DetailedAttendance"];

                if (Session["Ses_rptHeader_DetailedAttendance"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_DetailedAttendance"];

                if (Session["Ses_rptHeaderLabels_DetailedAttendance"] != null)
                    rptHeaderLabels = (System.Data.DataTable)Session["Ses_rptHeaderLabels_DetailedAttendance"];
                break;

            case "MonthlyAttendance":

                if (Session["Ses_rptFileName_MonthlyAttendance"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_MonthlyAttendance"]);

                if (Session["Ses_dtHdr_MonthlyAttendance"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_MonthlyAttendance"];

                if (Session["Ses_dtSource_MonthlyAttendance"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_MonthlyAttendance"];

                if (Session["Ses_rptHeader_MonthlyAttendance"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_MonthlyAttendance"];
                break;

            // The fifth read is specific to this report and fills the local dtSource2 rather than
            // a page field.
            case "MonthlyAttendanceDetail":

                if (Session["Ses_rptFileName_MonthlyAttendanceDetail"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_MonthlyAttendanceDetail"]);

                if (Session["Ses_dtHdr_MonthlyAttendanceDetail"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_MonthlyAttendanceDetail"];

                if (Session["Ses_dtSource_MonthlyAttendanceDetail"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_MonthlyAttendanceDetail"];

                if (Session["Ses_rptHeader_MonthlyAttendanceDetail"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_MonthlyAttendanceDetail"];

                // Only case that replaces dtSource2. A table with at least one row is then bound
                // to Table1 on the shared path.
                if (Session["Ses_dtSource_MonthlyAttendanceDetailData2"] != null)
                    dtSource2 = (System.Data.DataTable)Session["Ses_dtSource_MonthlyAttendanceDetailData2"];
                break;


            // TotalDays, Punctuality and Discrepancy follow the plain pattern and use the shared
            // bindings.
            case "TotalDays":

                if (Session["Ses_rptFileName_TotalDays"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_TotalDays"]);

                if (Session["Ses_dtHdr_TotalDays"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_TotalDays"];

                if (Session["Ses_dtSource_TotalDays"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_TotalDays"];

                if (Session["Ses_rptHeader_TotalDays"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_TotalDays"];
                break;

            case "Punctuality":

                if (Session["Ses_rptFileName_Punctuality"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_Punctuality"]);

                if (Session["Ses_dtHdr_Punctuality"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_Punctuality"];

                if (Session["Ses_dtSource_Punctuality"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_Punctuality"];

                if (Session["Ses_rptHeader_Punctuality"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_Punctuality"];
                break;

            case "Discrepancy":

                if (Session["Ses_rptFileName_Discrepancy"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_Discrepancy"]);

                if (Session["Ses_dtHdr_Discrepancy"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_Discrepancy"];

                if (Session["Ses_dtSource_Discrepancy"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_Discrepancy"];

                if (Session["Ses_rptHeader_Discrepancy"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_Discrepancy"];
                break;

            case "Shift":

                // This file-name key starts with lowercase ses_, unlike the other keys read in
                // this switch.
                if (Session["ses_rptFileName_Shift"] != null)
                    rptFileName = Convert.ToString(Session["ses_rptFileName_Shift"]);

                if (Session["Ses_dtHdr_Shift"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_Shift"];

                if (Session["Ses_dtSource_Shift"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_Shift"];

                if (Session["Ses_rptHeader_Shift"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_Shift"];
                break;
            // EmployeeShiftAllocation, EmployeeDetails and DocumentExpiry each read keys named
            // after their own label and go through the shared path.
            case "EmployeeShiftAllocation":

                if (Session["Ses_rptFileName_EmployeeShiftAllocation"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_EmployeeShiftAllocation"]);

                if (Session["Ses_dtHdr_EmployeeShiftAllocation"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_EmployeeShiftAllocation"];

                if (Session["Ses_dtSource_EmployeeShiftAllocation"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_EmployeeShiftAllocation"];

                if (Session["Ses_rptHeader_EmployeeShiftAllocation"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_EmployeeShiftAllocation"];
                break;

            case "EmployeeDetails":

                if (Session["Ses_rptFileName_EmployeeDetails"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_EmployeeDetails"]);

                if (Session["Ses_dtHdr_EmployeeDetails"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_EmployeeDetails"];

                if (Session["Ses_dtSource_EmployeeDetails"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_EmployeeDetails"];

                if (Session["Ses_rptHeader_EmployeeDetails"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_EmployeeDetails"];
                break;

            case "DocumentExpiry":

                if (Session["Ses_rptFileName_DocumentExpiry"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_DocumentExpiry"]);

                if (Session["Ses_dtHdr_DocumentExpiry"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_DocumentExpiry"];

                if (Session["Ses_dtSource_DocumentExpiry"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_DocumentExpiry"];

                if (Session["Ses_rptHeader_DocumentExpiry"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_DocumentExpiry"];
                break;


            // AuditTrail, MonthClosure, YearClosure and Permission follow the plain pattern with
            // no extra tables.
            case "AuditTrail":

                if (Session["Ses_rptFileName_AuditTrail"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_AuditTrail"]);

                if (Session["Ses_dtHdr_AuditTrail"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_AuditTrail"];

                if (Session["Ses_dtSource_AuditTrail"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_AuditTrail"];

                if (Session["Ses_rptHeader_AuditTrail"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_AuditTrail"];
                break;

            case "MonthClosure":

                if (Session["Ses_rptFileName_MonthClosure"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_MonthClosure"]);

                if (Session["Ses_dtHdr_MonthClosure"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_MonthClosure"];

                if (Session["Ses_dtSource_MonthClosure"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_MonthClosure"];

                if (Session["Ses_rptHeader_MonthClosure"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_MonthClosure"];
                break;
            case "YearClosure":

                if (Session["Ses_rptFileName_YearClosure"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_YearClosure"]);

                if (Session["Ses_dtHdr_YearClosure"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_YearClosure"];

                if (Session["Ses_dtSource_YearClosure"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_YearClosure"];

                if (Session["Ses_rptHeader_YearClosure"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_YearClosure"];
                break;
            case "Permission":

                if (Session["Ses_rptFileName_Permission"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_Permission"]);

                if (Session["Ses_dtHdr_Permission"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_Permission"];

                if (Session["Ses_dtSource_Permission"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_Permission"];

                if (Session["Ses_rptHeader_Permission"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_Permission"];

                break;

            // ManualTimeEntry, OnDutyEntry, ShiftNotAllocated and LeavePolicyNotAllocated read
            // their own keys. The extra MovShiftNotAllocated table is bound by file path on the
            // shared path, not by any of these cases.
            case "ManualTimeEntry":
                if (Session["Ses_rptFileName_ManualTimeEntry"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_ManualTimeEntry"]);

                if (Session["Ses_dtHdr_ManualTimeEntry"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_ManualTimeEntry"];

                if (Session["Ses_dtSource_ManualTimeEntry"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_ManualTimeEntry"];

                if (Session["Ses_rptHeader_ManualTimeEntry"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_ManualTimeEntry"];
                break;
            case "OnDutyEntry":
                if (Session["Ses_rptFileName_OnDutyEntry"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_OnDutyEntry"]);

                if (Session["Ses_dtHdr_OnDutyEntry"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_OnDutyEntry"];

                if (Session["Ses_dtSource_OnDutyEntry"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_OnDutyEntry"];

                if (Session["Ses_rptHeader_OnDutyEntry"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_OnDutyEntry"];
                break;
            case "ShiftNotAllocated":
                if (Session["Ses_rptFileName_ShiftNotAllocated"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_ShiftNotAllocated"]);

                if (Session["Ses_dtHdr_ShiftNotAllocated"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_ShiftNotAllocated"];

                if (Session["Ses_dtSource_ShiftNotAllocated"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_ShiftNotAllocated"];

                if (Session["Ses_rptHeader_ShiftNotAllocated"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_ShiftNotAllocated"];

                break;
            case "LeavePolicyNotAllocated":
                if (Session["Ses_rptFileName_LeavePolicyNotAllocated"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_LeavePolicyNotAllocated"]);

                if (Session["Ses_dtHdr_LeavePolicyNotAllocated"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_LeavePolicyNotAllocated"];

                if (Session["Ses_dtSource_LeavePolicyNotAllocated"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_LeavePolicyNotAllocated"];

                if (Session["Ses_rptHeader_LeavePolicyNotAllocated"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_LeavePolicyNotAllocated"];

                break;

            // Reads _Summary keys. The extra shift table for this report is chosen on the shared
            // path by file path, from Ses_dtSource_SummaryShift.
            case "SummaryReport":


                if (Session["Ses_rptFileName_Summary"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_Summary"]);

                if (Session["Ses_dtHdr_Summary"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_Summary"];

                if (Session["Ses_dtSource_Summary"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_Summary"];

                if (Session["Ses_rptHeader_Summary"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_Summary"];

                break;


            // RawData and RawData_Latest load separate keys, but both are bound by dedicated
            // branches below with the data placed in a table named RawData.
            case "RawData":

                if (Session["Ses_rptFileName_RawData"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_RawData"]);

                if (Session["Ses_dtHdr_RawData"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_RawData"];

                if (Session["Ses_dtSource_RawData"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_RawData"];

                if (Session["Ses_rptHeader_RawData"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_RawData"];

                break;
            case "RawData_Latest":

                if (Session["Ses_rptFileName_RawData_Latest"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_RawData_Latest"]);

                if (Session["Ses_dtHdr_RawData_Latest"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_RawData_Latest"];

                if (Session["Ses_dtSource_RawData_Latest"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_RawData_Latest"];

                if (Session["Ses_rptHeader_RawData_Latest"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_RawData_Latest"];

                break;
            // Shares the _Cumulative keys with WeeklyWorkHours_Angler and also loads
            // dtSourceDetails for the WeekDayDetails table bound in its dedicated branch.
            case "WeeklyWorkHours":

                if (Session["Ses_rptFileName_Cumulative"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_Cumulative"]);

                if (Session["Ses_dtHdr_Cumulative"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_Cumulative"];

                if (Session["Ses_dtSource_Cumulative"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_Cumulative"];

                if (Session["Ses_dtSourceDetails_Cumulative"] != null)
                    dtSourceDetails = (System.Data.DataTable)Session["Ses_dtSourceDetails_Cumulative"];

                if (Session["Ses_rptHeader_Cumulative"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_Cumulative"];

                break;
            // LeaveAnalysis reads its own keys and uses the shared bindings.
            case "LeaveAnalysis":
                if (Session["Ses_rptFileName_LeaveAnalysis"] != null)
                    rptFileName = Convert.ToString(Session["Ses_rptFileName_LeaveAnalysis"]);

                if (Session["Ses_dtHdr_LeaveAnalysis"] != null)
                    dtHdr = (System.Data.DataTable)Session["Ses_dtHdr_LeaveAnalysis"];

                if (Session["Ses_dtSource_LeaveAnalysis"] != null)
                    dtSource = (System.Data.DataTable)Session["Ses_dtSource_LeaveAnalysis"];

                if (Session["Ses_rptHeader_LeaveAnalysis"] != null)
                    rptHeader = (System.Data.DataTable)Session["Ses_rptHeader_LeaveAnalysis"];


                break;
            // Names without a case, such as UnPlanedLeaveReport, leave every field untouched and
            // rely on the values already set.
            default:
                break;

        }

        #region CountfactorWorkingdays
        // CountfactorWorkingdays binds its three tables and returns before the license check and
        // before the document-level format parameters at the end. The viewer-level DtFormat and
        // TimeFormat from the top were still assigned.
        if (strReportName == "CountfactorWorkingdays")
        {
            rptDoc.Load(rptFileName);
            // Table names must match those defined in the .rpt file. Here the report header goes
            // to Table, unlike the Table_1 used by most other branches.
            rptDoc.Database.Tables["Table"].SetDataSource((System.Data.DataTable)rptHeader);
            rptDoc.Database.Tables["dt_TotalWorkingDays"].SetDataSource((System.Data.DataTable)dtSource);
            rptDoc.Database.Tables["dt_Header"].SetDataSource((System.Data.DataTable)dtHdr);
            rptViewer.ReportSource = rptDoc;
            rptViewer.DataBind();
            return;
        }
        #endregion

        //Detailed Attendance
        int chkinout = 0;

        // Runs for every report that gets past the branch above. Only a return value of exactly 1
        // enables the dedicated DetailedAttendance binding.
        chkinout = objCommon.CheckPageExistsInLicense((Int32)UserPagesEnum.Display_In_Out_Punch_in_Reports);



        // With any other license result, DetailedAttendance falls through to the shared path.
        // There it is bound with Header, Table and Table_1, plus HeaderLabels if the file path
        // matches.
        if (chkinout == 1 && strReportName == "DetailedAttendance")
        {
            rptDoc.Load(rptFileName);
            // In this branch the report header goes to table_1 and rptHeaderLabels is not bound.
            rptDoc.Database.Tables["table_1"].SetDataSource((System.Data.DataTable)rptHeader);
            rptDoc.Database.Tables["Header"].SetDataSource((System.Data.DataTable)dtHdr);
            rptDoc.Database.Tables["Table"].SetDataSource((System.Data.DataTable)dtSource);
            rptViewer.ReportSource = rptDoc;
            rptViewer.DataBind();
            return;
        }


        #region Cumulative

        // Binds four tables, including WeekDayDetails from dtSourceDetails, which only the
        // WeeklyWorkHours case loads.
        if (strReportName == "WeeklyWorkHours")
        {

            rptDoc.Load(rptFileName);
            rptDoc.Database.Tables["Table_1"].SetDataSource((System.Data.DataTable)rptHeader);
            rptDoc.Database.Tables["Weekly_Work_Hours"].SetDataSource((System.Data.DataTable)dtSource);
            rptDoc.Database.Tables["dt_Header"].SetDataSource((System.Data.DataTable)dtHdr);
            rptDoc.Database.Tables["WeekDayDetails"].SetDataSource((System.Data.DataTable)dtSourceDetails);

            // For the detailed variant, the format parameters are set on the WeekDayDetails
            // subreport by passing its name as the third argument. Otherwise no format parameters
            // are set on the document in this branch.
            if (Convert.ToString(Session["Report_Type"]) == "DetailedReport")
            {
                rptDoc.SetParameterValue("DtFormat", Convert.ToString(Session["MDateFormat"]), "WeekDayDetails");
                rptDoc.SetParameterValue("TimeFormat", Convert.ToString(Session["MTimeFormat"]), "WeekDayDetails");
            }
            rptViewer.ReportSource = rptDoc;
            rptViewer.DataBind();
            return;

        }
        #endregion

        #region RawData

        // RawData binds the report header to Table_1, the data to a table named RawData and the
        // header to dt_Header, then returns before the shared format parameters.
        if (strReportName == "RawData")
        {

            rptDoc.Load(rptFileName);
            rptDoc.Database.Tables["Table_1"].SetDataSource((System.Data.DataTable)rptHeader);
            rptDoc.Database.Tables["RawData"].SetDataSource((System.Data.DataTable)dtSource);
            rptDoc.Database.Tables["dt_Header"].SetDataSource((System.Data.DataTable)dtHdr);

            rptViewer.ReportSource = rptDoc;
            rptViewer.DataBind();
            return;

        }
        #endregion

        #region Exception

        // Same shape as RawData, but the data table is named Exception.
        if (strReportName == "Exception")
        {

            rptDoc.Load(rptFileName);
            rptDoc.Database.Tables["Table_1"].SetDataSource((System.Data.DataTable)rptHeader);
            rptDoc.Database.Tables["Exception"].SetDataSource((System.Data.DataTable)dtSource);
            rptDoc.Database.Tables["dt_Header"].SetDataSource((System.Data.DataTable)dtHdr);

            rptViewer.ReportSource = rptDoc;
            rptViewer.DataBind();
            return;

        }
        #endregion

        #region RawData_Latest

        // Uses the same table names as RawData, so both report files must define RawData, Table_1
        // and dt_Header.
        if (strReportName == "RawData_Latest")
        {

            rptDoc.Load(rptFileName);
            rptDoc.Database.Tables["Table_1"].SetDataSource((System.Data.DataTable)rptHeader);
            rptDoc.Database.Tables["RawData"].SetDataSource((System.Data.DataTable)dtSource);
            rptDoc.Database.Tables["dt_Header"].SetDataSource((System.Data.DataTable)dtHdr);

            rptViewer.ReportSource = rptDoc;
            rptViewer.DataBind();
            return;

        }
        #endregion

        // Shared path for every remaining name. Header and Table are bound right after loading.
        // The branch below tests the ReportName field, not strReportName, so the side that runs
        // depends on that field's value.
        rptDoc.Load(rptFileName);
        rptDoc.Database.Tables["Header"].SetDataSource((System.Data.DataTable)dtHdr);
        if (ReportName != "WeeklyWorkHours_Angler")
        {
            rptDoc.Database.Tables["Table"].SetDataSource((System.Data.DataTable)dtSource);
        }
        else
        {
            if (ReportName == "WeeklyWorkHours_Angler")
            {
                // For the Angler layout, the report header fills Table, the data fills Summary and
                // Details comes from dtSourceDetails.
                rptDoc.Database.Tables["Table"].SetDataSource((System.Data.DataTable)rptHeader);
                rptDoc.Database.Tables["Summary"].SetDataSource((System.Data.DataTable)dtSource);
                rptDoc.Database.Tables["Details"].SetDataSource((System.Data.DataTable)dtSourceDetails);
            }

        }


        // Chosen by the loaded file's path rather than the report name. When it matches, the
        // document is loaded again and Table, Summary and Details are bound once more, with
        // Details taken from the Ses_rptFileName_CumulativeDetails entry. The method then returns
        // before the format parameters below.
        if (rptFileName.Contains("WeeklyWorkHours_Angler"))
        {

            rptDoc.Load(rptFileName);
            rptDoc.Database.Tables["Table"].SetDataSource((System.Data.DataTable)rptHeader);
            rptDoc.Database.Tables["Summary"].SetDataSource((System.Data.DataTable)dtSource);


            // A missing session entry makes this null, and that null is what Details receives.
            dtSourceDetails = (System.Data.DataTable)Session["Ses_rptFileName_CumulativeDetails"];

            rptDoc.Database.Tables["Details"].SetDataSource((System.Data.DataTable)dtSourceDetails);

            rptViewer.ReportSource = rptDoc;
            rptViewer.DataBind();
            return;


        }

        System.Data.DataTable dtNull = new System.Data.DataTable();
        // Substitutes an empty table when no report header was loaded, so the Table_1 or Table
        // binding below receives a DataTable instead of null.
        if (rptHeader == null)
        {
            rptHeader = dtNull;
        }

        // Only a second table with rows is bound. The empty table created at the start leaves
        // Table1 to the EmployeeInOut or summary bindings further down.
        if (dtSource2 != null && dtSource2.Rows.Count > 0)
        {
            rptDoc.Database.Tables["Table1"].SetDataSource((System.Data.DataTable)dtSource2);
        }

        // Same ReportName test as above: the report header fills Table_1 for most layouts but
        // Table for the Angler one.
        if (ReportName != "WeeklyWorkHours_Angler")
        {
            rptDoc.Database.Tables["Table_1"].SetDataSource((System.Data.DataTable)rptHeader);
        }
        else
        {
            rptDoc.Database.Tables["Table"].SetDataSource((System.Data.DataTable)rptHeader);
        }

        if (strReportName == "EmployeeInOut")
        {
            // Binds the month and year table read from sessTable3 at the start. If that entry was
            // missing, Table1 receives null.
            rptDoc.Database.Tables["Table1"].SetDataSource((System.Data.DataTable)dtMonthYear);
        }

        // IndexOf must return more than 0, so the name has to appear after the first character. A
        // path such as Reports\SummaryReport.rpt matches at index 8, while a bare
        // SummaryReport.rpt returns 0 and does not match. The search is case-sensitive.
        if (rptFileName.IndexOf("SummaryReport.rpt") > 0 || rptFileName.IndexOf("SummaryReport_AR.rpt") > 0)
        {
            DataTable dtSummaryshift=new DataTable();
            // The shift breakdown for summary files comes from its own session key, not from the
            // SummaryReport case in the switch.
            dtSummaryshift = (DataTable)Session["Ses_dtSource_SummaryShift"];
            rptDoc.Database.Tables["Table1"].SetDataSource((DataTable)dtSummaryshift);
        }

        if (rptFileName.IndexOf("CopyMovementsEntry.rpt") > 0)
        {
            // dtMovShiftNotAllocated is bound as the page field holds it; no case in the switch
            // assigns it.
            rptDoc.Database.Tables["MovShiftNotAllocated"].SetDataSource((System.Data.DataTable)dtMovShiftNotAllocated);
        }

        // The lowercase d matters because the search is case-sensitive. Since
        // detailedAttendance.rpt is not a substring of detailedAttendance_AR.rpt, at most one of
        // these two HeaderLabels bindings runs for a given file.
        if (rptFileName.IndexOf("detailedAttendance.rpt") > 0)
        {
            rptDoc.Database.Tables["HeaderLabels"].SetDataSource((System.Data.DataTable)rptHeaderLabels);
        }

        if (rptFileName.IndexOf("detailedAttendance_AR.rpt") > 0)
        {
            rptDoc.Database.Tables["HeaderLabels"].SetDataSource((System.Data.DataTable)rptHeaderLabels);
        }

        // Contains is ordinal and case-sensitive, so Rptleave.rpt and RptUnPlanedleave.rpt must
        // match the path's casing exactly. MonthName is bound straight from the session object
        // without a cast to DataTable.
        if (rptFileName.Contains("Rptleave.rpt") || rptFileName.Contains("RptUnPlanedleave.rpt"))
        {
            rptDoc.Database.Tables["MonthName"].SetDataSource(Session["Session_dtMonthName"]);
            CrystalDecisions.Shared.ParameterFields paraField =new CrystalDecisions.Shared.ParameterFields();
            CrystalDecisions.Shared.ParameterField paraField1 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterDiscreteValue discreteVal = new CrystalDecisions.Shared.ParameterDiscreteValue();
            
            paraField1.Name = "IntimationType";
            // The value is a Boolean: true when chkunplan is 0, false for any other value.
            discreteVal.Value = (chkunplan == 0);
            paraField1.CurrentValues.Add(discreteVal);

            // Added to the viewer's existing parameter collection rather than to a new one. For
            // Leave and UnPlanedLeaveReport the block at the top did not assign that collection,
            // so this adds to whatever the viewer already carried.
            rptViewer.ParameterFieldInfo.Add(paraField1);
        }

        // Every report that reaches this point gets DtFormat and TimeFormat set directly on the
        // document from session, including Leave and DeviationWorkHours, which skipped the viewer
        // parameters. Missing session values become empty strings.
        rptDoc.SetParameterValue("DtFormat", Convert.ToString(Session["MDateFormat"]));
        rptDoc.SetParameterValue("TimeFormat", Convert.ToString(Session["MTimeFormat"]));

        // Each path that returns normally ends by assigning the document and calling DataBind, as
        // every early-return branch above also does.
        rptViewer.ReportSource = rptDoc;
        rptViewer.DataBind();
    }
}
