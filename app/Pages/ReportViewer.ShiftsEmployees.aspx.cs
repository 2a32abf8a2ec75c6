/*
 * Builds the data for a set of employee reports (punctuality, discrepancy, shift, shift
 * allocation, employee details, document expiry and audit trail) and stores it in session state
 * for a later rendering step. Each Load method builds a one-row "Header" table with the report
 * title and the date range, fetches report rows through rptEmp, and stops with a browser alert and
 * a window close when nothing comes back. Otherwise it fills the shared page fields dtHdr,
 * dtSource and rptFileName and copies them, with a level header table, into session keys suffixed
 * with the report name. The shift and shift-allocation methods first merge several result sets
 * into one table.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Globalization;
using System.Resources;
using System.Security;
using BusinessAccessLayer;

public partial class Reports_ReportViewer : System.Web.UI.Page
{
    /// <summary>
    /// Three data paths exist: saved schedule filters, the tabular punctuality query when Normal is
    /// "True", and the late-punctuality graph query otherwise. The same Normal test later picks the
    /// matching report file, so the two branches must stay paired.
    /// </summary>
    public void LoadPunctualityReport()
    {
        DataTable dtHeader = new DataTable();
        // CreateHeader supplies the column layout, so the empty table created just above is
        // discarded.
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        DataRow drHeader = dtHeader.NewRow();
        // Link is set to 1; the audit trail method stamps the same value on every data row it
        // returns.
        drHeader["Link"] = 1;
        drHeader["Hdr1"] = "";
        drHeader["Hdr2"] = "";
        drHeader["Address1"] = "";
        drHeader["Address2"] = "";
        drHeader["ReportName"] = "Punctuality Report";
        // GetDateMonth turns the raw dates into display values, read from columns 0 and 1 of its
        // first row; with no row, both header dates stay blank strings.
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);
        if (dtDate.Rows.Count > 0)
        {
            drHeader["FromDate"] = dtDate.Rows[0][0];
            drHeader["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            drHeader["ToDate"] = "";
            drHeader["FromDate"] = "";
        }
        dtHeader.Rows.Add(drHeader);

        // A ScheduleId in the query string means a scheduled run, so the stored Filters,
        // ReportName and ReportType drive the query instead of the on-page filter fields.
        if (Request.QueryString["ScheduleId"] != null)
        {
            dsEmp = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }
        else
        {
            if (Normal == "True")
            {
                // Convert returns 0 for a null ParentLevelid, Designation or strEmpAutoId and
                // throws FormatException for non-numeric text. The trailing 1 is passed through
                // unchanged.
                dsEmp = rptEmp.SelectPunctuality(dtFrom, dtTo, empId, shft, employeeName, Level, EmployeeCategory, EmployeeType, Session["UserGroupName"].ToString(), GradeLevel, strSwipeCard, (Int16)Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, Convert.ToInt64(strEmpAutoId), 1);
            }
            else
            {
                dsEmp = rptEmp.Select_Graph_Late_PunctualityReport(empId, Level, dtFrom, dtTo, employeeName, shft, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard);
            }
        }
        // A missing "Table" means the query produced no result set. In that case, and for zero
        // rows, the method returns before any session key for this report is written and before
        // dtHdr, dtSource or rptFileName change.
        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            blnCheckDataExits = false;
            string strScript = "<script language='javascript'>";
            // The alert text is the culture-specific resource string placed inside single quotes
            // in the script, followed by window.close so the viewer window shuts after the
            // message.
            strScript = strScript + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strScript = strScript + "</script>";
            Page.RegisterStartupScript("Display Message", strScript);
            return;
        }

        DataTable dt = new DataTable();
        // A nonzero ParentLevelid fetches that level's header rows; zero stores an empty
        // DataTable, so the session key always holds a table rather than null.
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dt = rptEmp.getHeader((Int16)Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_Punctuality"] = dt;
        }
        else
        {
            Session["Ses_rptHeader_Punctuality"] = dt;
        }

        dtHdr = dtHeader;
        // Tables[0] is the same table that passed the "Table" check above when the query returns
        // one unnamed result set.
        dtSource = dsEmp.Tables[0];
        if (Normal == "True")
        {
            // The tabular report path comes from a resource key in culture ci, while the graph
            // report uses a fixed file name resolved against the current page's folder.
            rptFileName = Server.MapPath(rm.GetString("rptPunctuality", ci));
        }
        else
        {
            rptFileName = Server.MapPath("LatePunctualityGraph.rpt");
        }

        // The suffix _Punctuality keeps these entries apart from those of the other reports built
        // in the same session.
        Session["Ses_dtHdr_Punctuality"] = dtHdr;
        Session["Ses_dtSource_Punctuality"] = dtSource;
        Session["Ses_rptFileName_Punctuality"] = rptFileName;
    }

    /// <summary>
    /// Same sequence as the punctuality report, but there is only one non-scheduled query and a
    /// single report file.
    /// </summary>
    public void LoadDiscrepancyReport()
    {
        DataTable dtHeader = new DataTable();
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        DataRow drHeader = dtHeader.NewRow();
        drHeader["Link"] = 1;
        drHeader["Hdr1"] = "";
        drHeader["Hdr2"] = "";
        drHeader["Address1"] = "";
        drHeader["Address2"] = "";
        drHeader["ReportName"] = "Discrepancy Report";
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);
        if (dtDate.Rows.Count > 0)
        {
            drHeader["FromDate"] = dtDate.Rows[0][0];
            drHeader["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            drHeader["ToDate"] = "";
            drHeader["FromDate"] = "";
        }
        dtHeader.Rows.Add(drHeader);

        if (Request.QueryString["ScheduleId"] != null)
        {
            dsEmp = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }
        else
        {
            // Convert.ToString returns an empty string when UserGroupName is absent from session,
            // where ToString would throw.
            dsEmp = rptEmp.SelectDiscrepancy(dtFrom, dtTo, empId, shft, employeeName, Level, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, (Int16)Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, Convert.ToInt64(strEmpAutoId), 1);
        }

        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            blnCheckDataExits = false;
            string strScript = "<script language='javascript'>";
            strScript = strScript + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strScript = strScript + "</script>";
            Page.RegisterStartupScript("Display Message", strScript);
            return;
        }
        DataTable dt = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dt = rptEmp.getHeader((Int16)Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_Discrepancy"] = dt;
        }
        else
        {
            Session["Ses_rptHeader_Discrepancy"] = dt;
        }
        dtHdr = dtHeader;
        dtSource = dsEmp.Tables[0];
        rptFileName = Server.MapPath(rm.GetString("discrepancyReport", ci));
        Session["Ses_dtHdr_Discrepancy"] = dtHdr;
        Session["Ses_dtSource_Discrepancy"] = dtSource;
        Session["Ses_rptFileName_Discrepancy"] = rptFileName;
    }

    /// <summary>
    /// Produces one row per employee for the single day in dtFrom. It merges three sources:
    /// employees with no shift stored for that day (dt2), permanent shift assignments, and
    /// temporary assignments that override the permanent ones.
    /// </summary>
    public void LoadShiftReport()
    {
        DataTable dtHeader = new DataTable();
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        DataRow drHeader = dtHeader.NewRow();
        drHeader["Link"] = 1;
        drHeader["Hdr1"] = "";
        drHeader["Hdr2"] = "";
        drHeader["Address1"] = "";
        drHeader["Address2"] = "";
        drHeader["ReportName"] = "Shift Report";
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);
        // Only FromDate is filled because the report covers the one day in dtFrom; ToDate keeps
        // the column default.
        if (dtDate.Rows.Count > 0)
        {
            drHeader["FromDate"] = dtDate.Rows[0][0];
        }
        else
        {
            drHeader["FromDate"] = "";
        }
        dtHeader.Rows.Add(drHeader);

        //Adding Shift Not Alloted Employees also on 02-Nov-2013
        DataSet dsEmplist = new DataSet();
        // The employee list is requested with today's date and the "Active" status, not with
        // dtFrom, so it reflects current employment while shifts are looked up for dtFrom.
        dsEmplist = rptEmp.SelectEmployeeShiftNotAlloc("", DateTime.Now.ToShortDateString(), empId, 0, employeeName, Level, EmployeeCategory, EmployeeType,
            "Active", Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, (Int16)Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, Convert.ToInt64(strEmpAutoId));
       
        // The row filter keeps employees whose Report_Exclude is false. ToTable copies them into a
        // new table, which replaces every table in the dataset, so Tables[0] below holds only the
        // kept employees.
        dsEmplist.Tables[0].DefaultView.RowFilter = "Report_Exclude = False";
        DataTable dt1 = new DataTable();
        dt1 = dsEmplist.Tables[0].DefaultView.ToTable();
        dsEmplist.Tables.Clear();
        dsEmplist.Tables.Add(dt1);

        int shiftValue = 0;
        DataTable dt2 = new DataTable();
        // dt2 mirrors the column names of the shift query rows so its rows can later be copied
        // into dtSource field by field.
        dt2.TableName = "dtShiftNotAllocated";
        DataColumn c1 = new DataColumn("ShiftId", System.Type.GetType("System.Int32"));
        DataColumn c2 = new DataColumn("EmployeeId", System.Type.GetType("System.Int32"));
        DataColumn c3 = new DataColumn("Employee_Code_Id");
        DataColumn c4 = new DataColumn("Shift_ShortName");
        DataColumn c5 = new DataColumn("empname");
        DataColumn c6 = new DataColumn("name");
        DataColumn c7 = new DataColumn("TitleName");
        DataColumn c8 = new DataColumn("Gender");
        dt2.Columns.Add(c1);
        dt2.Columns.Add(c2);
        dt2.Columns.Add(c3);
        dt2.Columns.Add(c4);
        dt2.Columns.Add(c5);
        dt2.Columns.Add(c6);
        dt2.Columns.Add(c7);
        dt2.Columns.Add(c8);

        DataRow dr;
        foreach (DataRow imp in dsEmplist.Tables[0].Rows)
        {
            // The column name is built from the day of dtFrom; day 7 gives "Day7Shift".
            // DateTime.Parse uses the current thread culture, so dtFrom must be in a format that
            // culture accepts.
            String date = "Day" + (DateTime.Parse(dtFrom).Day) + "Shift";
            // The lookup reads that day column for the employee in dtFrom's year and month. A
            // result of 0 means no shift is stored, and the employee is added to dt2 with ShiftId
            // 0 and the literal "Not Allocated".
            shiftValue = rptEmp.SelectShiftNotAllocatedEmployees(date, Convert.ToInt32(imp["empAutoId"]), DateTime.Parse(dtFrom).Year, DateTime.Parse(dtFrom).Month);
            if (shiftValue == 0)
            {
                dr = dt2.NewRow();
                dr["ShiftId"] = 0;
                dr["EmployeeId"] = Convert.ToInt32(imp["empAutoId"]);
                dr["Employee_Code_Id"] = imp["Employee_Id"];
                // Column lookup by name falls back to a case-insensitive match, so
                // "Shift_shortName" resolves to the Shift_ShortName column added above.
                dr["Shift_shortName"] = "Not Allocated";
                dr["empname"] = imp["empname"];
                dr["name"] = imp["name"];
                dr["TitleName"] = imp["TitleName"];
                dr["Gender"] = imp["Gender"];
                dr.EndEdit();
                dt2.Rows.Add(dr);
            }
        }
        //Adding Shift Not Alloted Employees also on 02-Nov-2013

        DataSet dsPermanentShift = new DataSet();

        // Permanent shift assignments for dtFrom; the temporary assignments fetched next take
        // precedence over these in the merge.
        dsPermanentShift = rptEmp.SelectPermanentShiftReport(dtFrom, Level, empId, employeeName, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, (Int16)Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, shft, Convert.ToInt64(strEmpAutoId)); // empShift

        DataSet dsShiftReport = new DataSet();

        dsShiftReport = rptEmp.SelectTempShiftReport(dtFrom, Level, empId, employeeName, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, (Int16)Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, shft, Convert.ToInt64(strEmpAutoId)); //empShift

        DataTable dt = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dt = rptEmp.getHeader((Int16)Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_Shift"] = dt;
        }
        else
        {
            Session["Ses_rptHeader_Shift"] = dt;
        }

        dtSource = new DataTable();
        // If there are no permanent rows and dt2 is also empty, there is nothing to show and the
        // method alerts and returns. If only the permanent rows are missing, dtSource starts as a
        // copy of the temporary rows, or stays a column-less table when those are empty too.
        if (dsPermanentShift.Tables["Table"] == null || dsPermanentShift.Tables["Table"].Rows.Count == 0)
        {
            if (dt2.Rows.Count == 0)
            {
                blnCheckDataExits = false;
                string strScript = "<script language='javascript'>";
                strScript = strScript + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
                strScript = strScript + "</script>";
                Page.RegisterStartupScript("Display Message", strScript);
                return;
            }
            if (dsShiftReport.Tables.Count > 0 && dsShiftReport.Tables[0].Rows.Count > 0)
            {
                dtSource = dsShiftReport.Tables[0].Copy();
            }
        }
        else
        {
            // Copy detaches the rows from the dataset, so the relabelling and merging below do not
            // change dsPermanentShift.
            dtSource = dsPermanentShift.Tables["Table"].Copy();

            foreach (DataRow dtrow in dtSource.Rows)
            {

                // ShiftId -1 is shown as the localized "Off" text and 0 as the localized
                // not-allocated text; any other id keeps the short name from the query.
                if (Convert.ToInt32(dtrow["ShiftId"]) == -1)
                {
                    dtrow["Shift_ShortName"] = rm.GetString("Off", ci);
                }
                else if (Convert.ToInt32(dtrow["ShiftId"]) == 0)
                {
                    dtrow["Shift_ShortName"] = rm.GetString("Report_ShiftNotAllocated", ci);
                }
            }
        }

        DataTable dtsource2 = new DataTable();
        // The temporary rows get the same -1 and 0 relabelling in their own copy before they are
        // merged.
        if (dsShiftReport.Tables["Table"] != null && dsShiftReport.Tables["Table"].Rows.Count != 0)
        {
            dtsource2 = dsShiftReport.Tables["Table"].Copy();

            foreach (DataRow dtrow in dtsource2.Rows)
            {

                if (Convert.ToInt32(dtrow["ShiftId"]) == -1)
                {
                    dtrow["Shift_ShortName"] = rm.GetString("Off", ci);

                }
                else if (Convert.ToInt32(dtrow["ShiftId"]) == 0)
                {
                    dtrow["Shift_ShortName"] = rm.GetString("Report_ShiftNotAllocated", ci);
                }
            }
           
        }
        // A temporary row overrides every dtSource row with the same EmployeeId, but only when its
        // ShiftId is nonzero. For example, permanent shift A plus temporary shift B for employee
        // 12 gives B, while a temporary row with ShiftId 0 leaves A in place.
        foreach (DataRow dt3 in dtsource2.Rows)
        {
            foreach (DataRow emp in dtSource.Rows)
            {
                if (Convert.ToInt32(dt3["EmployeeId"]) == Convert.ToInt32(emp["EmployeeId"]) && Convert.ToInt32(dt3["ShiftId"]) != 0)
                {
                    emp["Shift_ShortName"] = dt3["Shift_ShortName"];
                    emp["ShiftId"] = dt3["ShiftId"];
                }
            }
        }

        // Employees who have only a temporary assignment are appended. The row filter on
        // EmployeeId returns a count of 0 when the employee has no row in dtSource yet.
        foreach (DataRow dt3 in dtsource2.Rows)
        {
            dtSource.DefaultView.RowFilter = "EmployeeId=" + Convert.ToInt32(dt3["EmployeeId"]);
            if (dtSource.DefaultView.Count == 0)
            {
                DataRow dr2;
                dr2 = dtSource.NewRow();
                dr2["ShiftId"] = Convert.ToInt32(dt3["ShiftId"]);
                dr2["EmployeeId"] = Convert.ToInt32(dt3["EmployeeId"]);
                dr2["Employee_Code_Id"] = dt3["Employee_Code_Id"];
                dr2["Shift_shortName"] = dt3["Shift_shortName"];
                dr2["empname"] = dt3["empname"];
                dr2["name"] = dt3["name"];
                dr2["TitleName"] = dt3["TitleName"];
                dr2["Gender"] = dt3["Gender"];
                dr2.EndEdit();
                dtSource.Rows.Add(dr2);
            }
        }
        dtSource.TableName = "Table";
        if (dtSource.Rows.Count == 0)
        {
            // With no assigned rows at all, the list of unallocated employees alone becomes the
            // report source.
            dtSource = dt2.Copy();

        }
        else
        {
            // Otherwise each unallocated employee missing from dtSource is appended with ShiftId 0
            // and the literal "Not Allocated" text, so an employee never appears twice.
            foreach (DataRow dt3 in dt2.Rows)
            {
                dtSource.DefaultView.RowFilter = "EmployeeId=" + Convert.ToInt32(dt3["EmployeeId"]);
                if (dtSource.DefaultView.Count == 0)
                {
                    DataRow dr2;
                    dr2 = dtSource.NewRow();
                    dr2["ShiftId"] = 0;
                    dr2["EmployeeId"] = Convert.ToInt32(dt3["EmployeeId"]);
                    dr2["Employee_Code_Id"] = dt3["Employee_Code_Id"];
                    dr2["Shift_shortName"] = "Not Allocated";
                    dr2["empname"] = dt3["empname"];
                    dr2["name"] = dt3["name"];
                    dr2["TitleName"] = dt3["TitleName"];
                    dr2["Gender"] = dt3["Gender"];
                    dr2.EndEdit();
                    dtSource.Rows.Add(dr2);
                }
            }
        }
        //Adding Shift Not Alloted Employees also on 02-Nov-2013        
        dtHdr = dtHeader;
        // The report file path comes from the rptShift resource key in culture ci and is mapped to
        // a physical path.
        rptFileName = Server.MapPath(rm.GetString("rptShift", ci));
       
        Session["Ses_dtHdr_Shift"] = dtHdr;
        Session["Ses_dtSource_Shift"] = dtSource;
        Session["ses_rptFileName_Shift"] = rptFileName;
    }

    /// <summary>
    /// Builds a month grid: one output row per employee, year and month, with one column per day
    /// holding a shift short name. Permanent allocations are pivoted from the source columns, then
    /// the temporary allocations returned by TempShiftAllocation are laid over them.
    /// </summary>
    public void LoadEmployeeShiftAllocationReport()
    {
        DataSet dsSource = new DataSet();
        // dsSource1 holds the temporary allocations. In the scheduled path it stays an empty
        // table, which the checks below treat the same as having no temporary rows.
        DataTable dsSource1 = new DataTable();
        DataTable dtHeader = new DataTable();

        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        DataRow drHeader = dtHeader.NewRow();
        drHeader["Link"] = 1;
        drHeader["Hdr1"] = "";
        drHeader["Hdr2"] = "";
        drHeader["Address1"] = "";
        drHeader["Address2"] = "";
        drHeader["ReportName"] = "Shift Allocation Report";
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);
        if (dtDate.Rows.Count > 0)
        {
            drHeader["FromDate"] = dtDate.Rows[0][0];
            drHeader["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            drHeader["ToDate"] = "";
            drHeader["FromDate"] = "";
        }
        dtHeader.Rows.Add(drHeader);

        if (Request.QueryString["ScheduleId"] != null)
        {
            dsSource = rptEmp.SelectReportData(Filters, ReportName, ReportType);
        }
        else
        {
            dsSource = rptEmp.SelectShiftAllocationReport(dtFrom, dtTo, employeeName, Level, empId, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, (Int16)Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender, 0, Convert.ToInt64(strEmpAutoId));
            // The merge further down relies on this table sharing the output table's column
            // positions and the names "Employee Id", "Year" and "Month".
            dsSource1 = TempShiftAllocation(dtFrom, dtTo, employeeName, Level, empId, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender);
        }


        DataTable dt = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dt = rptEmp.getHeader((Int16)Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_EmployeeShiftAllocation"] = dt;
        }
        else
        {
            Session["Ses_rptHeader_EmployeeShiftAllocation"] = dt;
        }

        DataTable dtsource1 = new DataTable();
        // Without permanent rows, the temporary table becomes the whole source when it has rows;
        // with neither, the method alerts and returns.
        if (dsSource.Tables["Table"] == null || dsSource.Tables["Table"].Rows.Count == 0)
        {
            if (dsSource1 != null && dsSource1.Rows.Count != 0)
            {
                dtsource1 = dsSource1;
            }
            else
            {
                blnCheckDataExits = false;
                string strScript = "<script language='javascript'>";
                strScript = strScript + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
                strScript = strScript + "</script>";
                Page.RegisterStartupScript("Display Message", strScript);
                return;
            }
        }
        else
        {
            int fromyear = 0; int frommonth = 0; int fromdate = 0;
            int toyear = 0; int tomonth = 0; int todate = 0;
            DataTable dt1 = new DataTable();
            // When GetDateMonthYear returns rows, both row 0 and row 1 are read, so it must return
            // two rows together.
            dt1 = rptEmp.GetDateMonthYear(dtFrom, dtTo);
            if (dt1.Rows.Count > 0)
            {
                fromyear = Convert.ToInt32(dt1.Rows[0][2]);
                frommonth = Convert.ToInt32(dt1.Rows[0][1]);
                fromdate = Convert.ToInt32(dt1.Rows[0][0]);

                toyear = Convert.ToInt32(dt1.Rows[1][1]);
                tomonth = Convert.ToInt32(dt1.Rows[1][2]);
                todate = Convert.ToInt32(dt1.Rows[1][0]);
            }
            int k = 0;
            DataTable dtshiftallocationsp = new DataTable();
            dtshiftallocationsp = rptEmp.GetShiftShortNameWithOutTime();

            // Output columns are the source column count minus four. For 40 source columns, i runs
            // 0 to 35: columns 0 to 3 are name, id, year and month, i 4 to 34 become day columns
            // "1" to "31", and i 35 becomes Gender.
            for (int i = 0; i <= dsSource.Tables[0].Columns.Count - 5; i++)
            {
                if (i == 0)
                {
                    dtsource1.Columns.Add("Employee Name");
                }
                else if (i == 1)
                {
                    dtsource1.Columns.Add("Employee Id");
                }
                else if (i == 2)
                {
                    dtsource1.Columns.Add("Year");
                }
                else if (i == 3)
                {
                    dtsource1.Columns.Add("Month");
                }
                else if (i == dsSource.Tables[0].Columns.Count - 5)
                {
                    dtsource1.Columns.Add("Gender");
                }
                else
                {
                    dtsource1.Columns.Add(Convert.ToString(i - 3));
                }


            }

            // k counts processed rows, so k - 1 is the index of the row just added by Rows.Add.
            foreach (DataRow dr in dsSource.Tables[0].Rows)
            {
                k++;
                dtsource1.Rows.Add();
                for (int i = 0; i <= dsSource.Tables[0].Columns.Count - 5; i++)
                {
                    if (i == 4 && Convert.ToInt32(dr["Month"]) == frommonth && Convert.ToInt32(dr["Year"]) == fromdate)
                    {
                        i = (fromyear + 3);
                    }
                    if (i > 3 && i < dsSource.Tables[0].Columns.Count - 5)
                    {

                        // A day cell is matched against every shift id from
                        // GetShiftShortNameWithOutTime by string comparison. A match writes that
                        // shift's short name and -1 writes the localized "Off"; any other value
                        // leaves the cell empty.
                        foreach (DataRow dr1 in dtshiftallocationsp.Rows)
                        {
                            if (Convert.ToString(dr[i]) == Convert.ToString(dr1["Shift_Id"]))
                            {
                                dtsource1.Rows[k - 1][i] = dr1["Shift_ShortName"];
                            }
                            else if (Convert.ToString(dr[i]) == "-1")
                            {
                                dtsource1.Rows[k - 1][i] = rm.GetString("Off", ci);
                            }
                        }
                    }
                    else
                    {
                        if (i == 3)
                        {
                            // The month number is shown as an en-US month name whatever the
                            // culture ci is; month 3 becomes "March".
                            System.Globalization.DateTimeFormatInfo dateTimeFormatInfo = new System.Globalization.CultureInfo("en-US", true).DateTimeFormat;
                            string monthName = dateTimeFormatInfo.GetMonthName(Convert.ToInt32(dr[i]));
                            dtsource1.Rows[k - 1][i] = monthName;
                        }
                        else if (i == dsSource.Tables[0].Columns.Count - 5)
                        {
                            // Gender is read by name because it sits at a different position in
                            // the source than in the output.
                            dtsource1.Rows[k - 1][i] = dr["Gender"];
                        }
                        else
                        {
                            dtsource1.Rows[k - 1][i] = dr[i];
                        }
                    }
                    // skip the days which are not there in the month
                    if (tomonth + 3 == i && Convert.ToInt32(dr["Month"]) == toyear && Convert.ToInt32(dr["Year"]) == todate)
                    {
                        i = dsSource.Tables[0].Columns.Count - 6;
                    }

                }
            }

            // Temporary rows are matched to output rows on employee id, year and month, all
            // compared as strings. On a match, every column past the month whose temporary value
            // is neither "0" nor empty overwrites the permanent cell. For example, temporary "B"
            // on day 5 replaces "A", while "0" on day 6 keeps the permanent value.
            bool flag = false;
            if (dsSource1 != null)
            {
                foreach (DataRow dr5 in dsSource1.Rows)
                {
                    flag = false;
                    foreach (DataRow dr6 in dtsource1.Rows)
                    {
                        if (Convert.ToString(dr5["Employee Id"]) == Convert.ToString(dr6["Employee Id"]) && Convert.ToString(dr5["Year"]) == Convert.ToString(dr6["Year"]) && Convert.ToString(dr5["Month"]) == Convert.ToString(dr6["Month"]))
                        {
                            flag = true;
                            for (int l = 0; l <= dsSource1.Columns.Count - 1; l++)
                            {
                                if (l > 3 && !(Convert.ToString(dr5[l]) == "0") && !(Convert.ToString(dr5[l]) == ""))
                                {
                                    dr6[l] = dr5[l];
                                }
                            }
                        }
                    }
                    // A temporary row with no matching permanent row is imported whole. ImportRow
                    // copies values into columns of the same name, so the temporary table's column
                    // names must match the output columns.
                    if (flag != true)
                    {
                        DataRow dr5New;
                        dr5New = dr5;
                        dtsource1.ImportRow(dr5New);
                    }
                }
            }
        }
        // The name "Table" is applied whichever branch built the table.
        dtsource1.TableName = "Table";
        dtHdr = dtHeader;
        dtSource = dtsource1;
        rptFileName = Server.MapPath(rm.GetString("shiftAllocationReport", ci));
        Session["Ses_dtHdr_EmployeeShiftAllocation"] = dtHdr;
        Session["Ses_dtSource_EmployeeShiftAllocation"] = dtSource;
        Session["Ses_rptFileName_EmployeeShiftAllocation"] = rptFileName;
    }

    /// <summary>
    /// Unlike the reports above, this one has no scheduled-run branch and also passes the employee
    /// status and strSwipOpt filters.
    /// </summary>
    public void LoadEmployeeDetailsReport()
    {
        DataTable dtHeader = new DataTable();

        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        DataRow drHeader = dtHeader.NewRow();
        drHeader["Link"] = 1;
        drHeader["Hdr1"] = "";
        drHeader["Hdr2"] = "";
        drHeader["Address1"] = "";
        drHeader["Address2"] = "";
        drHeader["ReportName"] = "Employee Report";
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);
        if (dtDate.Rows.Count > 0)
        {
            drHeader["FromDate"] = dtDate.Rows[0][0];
            drHeader["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            drHeader["ToDate"] = "";
            drHeader["FromDate"] = "";
        }
        dtHeader.Rows.Add(drHeader);
        // Designation is converted to Int32 and ParentLevelid to Int16 here as in the other
        // queries, so both must be numeric text or null.
        dsEmp = rptEmp.SelectEmployee(dtFrom, dtTo, empId, shft, employeeName, Level, EmployeeCategory, EmployeeType, EmpStatus, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipOpt, strSwipeCard, (Int16)Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender);

        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            blnCheckDataExits = false;
            string strScript = "<script language='javascript'>";
            strScript = strScript + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strScript = strScript + "</script>";
            Page.RegisterStartupScript("Display Message", strScript);
            return;
        }

        DataTable dt = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dt = rptEmp.getHeader((Int16)Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_EmployeeDetails"] = dt;
        }
        else
        {
            Session["Ses_rptHeader_EmployeeDetails"] = dt;
        }
        dtHdr = dtHeader;
        dtSource = dsEmp.Tables[0];
        rptFileName = Server.MapPath(rm.GetString("rptEmployee", ci));

        Session["Ses_dtHdr_EmployeeDetails"] = dtHdr;
        Session["Ses_dtSource_EmployeeDetails"] = dtSource;
        Session["Ses_rptFileName_EmployeeDetails"] = rptFileName;
    }

    /// <summary>
    /// Same sequence as the employee details report, except that the four header text fields are
    /// filled with fixed literal values instead of blanks.
    /// </summary>
    public void LoadDocumentExpiryReport()
    {
        DataTable dtHeader = new DataTable();
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        DataRow drHeader = dtHeader.NewRow();
        drHeader["Link"] = 1;
        drHeader["Hdr1"] = "Sample Company Pvt Ltd";
        drHeader["Hdr2"] = "SAMPLECO";
        drHeader["Address1"] = "HeadOffice";
        drHeader["Address2"] = "Sample City";
        drHeader["ReportName"] = "Document Expiry Report";
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);
        if (dtDate.Rows.Count > 0)
        {
            drHeader["FromDate"] = dtDate.Rows[0][0];
            drHeader["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            drHeader["ToDate"] = "";
            drHeader["FromDate"] = "";
        }
        dtHeader.Rows.Add(drHeader);

        // There is no scheduled-run branch; the on-page filter fields always drive this query.
        dsEmp = rptEmp.SelectDocumentExpiry(dtFrom, dtTo, empId, shft, employeeName, Level, EmployeeCategory, EmployeeType, Convert.ToString(Session["UserGroupName"]), GradeLevel, strSwipeCard, (Int16)Convert.ToInt16(ParentLevelid), Convert.ToInt32(Designation), Gender);

        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {
            blnCheckDataExits = false;
            string strScript = "<script language='javascript'>";
            strScript = strScript + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strScript = strScript + "</script>";
            Page.RegisterStartupScript("Display Message", strScript);
            return;
        }

        DataTable dt = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dt = rptEmp.getHeader((Int16)Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_DocumentExpiry"] = dt;
        }
        else
        {
            Session["Ses_rptHeader_DocumentExpiry"] = dt;
        }
        dtHdr = dtHeader;
        dtSource = dsEmp.Tables[0];
        rptFileName = Server.MapPath(rm.GetString("rptDocExpiry", ci));

        Session["Ses_dtHdr_DocumentExpiry"] = dtHdr;
        Session["Ses_dtSource_DocumentExpiry"] = dtSource;
        Session["Ses_rptFileName_DocumentExpiry"] = rptFileName;
    }

    /// <summary>
    /// Selects audit records by date range, TableDescription and Operation only; the employee
    /// filters used by the other reports are not passed.
    /// </summary>
    public void LoadAuditTrailReport()
    {
        DataTable dtHeader = new DataTable();
        dtHeader = hdrTable.CreateHeader();
        dtHeader.TableName = "Header";
        DataRow drHeader = dtHeader.NewRow();
        drHeader["Link"] = 1;
        // The header text fields are set to single spaces here, where the other reports use empty
        // strings.
        drHeader["Hdr1"] = " ";
        drHeader["Hdr2"] = " ";
        drHeader["Address1"] = " ";
        drHeader["Address2"] = " ";

        drHeader["ReportName"] = "Audit Trail Report";
        dtDate = rptEmp.GetDateMonth(dtFrom, dtTo);
        if (dtDate.Rows.Count > 0)
        {
            drHeader["FromDate"] = dtDate.Rows[0][0];
            drHeader["ToDate"] = dtDate.Rows[0][1];
        }
        else
        {
            drHeader["ToDate"] = "";
            drHeader["FromDate"] = "";
        }
        dtHeader.Rows.Add(drHeader);

        dsEmp = rptEmp.SelectAuditTrailReport(dtFrom, dtTo, TableDescription, Operation);

        if (dsEmp.Tables["Table"] == null || dsEmp.Tables["Table"].Rows.Count == 0)
        {

            blnCheckDataExits = false;
            string strScript = "<script language='javascript'>";
            strScript = strScript + "alert('" + rm.GetString("Alert_Thereisnorecord", ci) + "');window.close();";
            strScript = strScript + "</script>";
            Page.RegisterStartupScript("Display Message", strScript);
            return;
        }
        DataTable dt = new DataTable();
        if (Convert.ToInt16(ParentLevelid) != 0)
        {
            dt = rptEmp.getHeader((Int16)Convert.ToInt16(ParentLevelid));
            Session["Ses_rptHeader_AuditTrail"] = dt;
        }
        else
        {
            Session["Ses_rptHeader_AuditTrail"] = dt;
        }
        DataTable dt2 = new DataTable();

        // Copying keeps the added Link column out of dsEmp's own table.
        dt2 = dsEmp.Tables["Table"].Copy();

        DataColumn dc = new DataColumn("Link", System.Type.GetType("System.Int32"));

        dt2.Columns.Add(dc);

        // Every data row gets Link 1, the same value as the single header row.
        for (int l = 0; l < dt2.Rows.Count; l++)
        {
            dt2.Rows[l]["Link"] = 1;
        }
        dtHdr = dtHeader;
        dtSource = dt2;
        // The report file path comes from the rptAuditTrail resource key and is mapped to a
        // physical path, then stored with the tables under the _AuditTrail keys.
        rptFileName = Server.MapPath(rm.GetString("rptAuditTrail", ci));


        Session["Ses_dtHdr_AuditTrail"] = dtHdr;
        Session["Ses_dtSource_AuditTrail"] = dtSource;
        Session["Ses_rptFileName_AuditTrail"] = rptFileName;
    }
}
