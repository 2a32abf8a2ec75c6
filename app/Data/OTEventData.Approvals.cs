// Approvals: the processed days with overtime to sanction, and their status.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using DataAccessLayer;

namespace BusinessAccessLayer
{
    public partial class OTEventData
    {
        /// <summary>Days with overtime between the dates (yyyy-MM-dd) of the eligible employees of the nodes (comma list), by code, name, category / type (0 = any),
        /// status ("All" = any) and card. HrsOT / OffOT / HolOT are the computed hours, Sanctioned* the hours sanctioned; SelectedRecords is 0.</summary>
        public DataSet SelectOverTimeEmployee(string fromDate, string toDate, string employeeId, string employeeName, string nodes, int category, int type,
            string userGroupName, string gradeLevel, string status, string swipeCard, int parentLevelId, string sanctionType)
        {
            return DbHelper.GetDataSet("select p.process_rec_id as \"Process_Rec_ID\", 0 as \"SelectedRecords\", p.overtimestatus as \"OverTimeStatus\", e.employee_code_id as \"Employee_Code_Id\", " +
                "to_char(p.date, 'YYYY-MM-DD') as \"date\", p.shift_id as \"shift_id\", coalesce(p.hrswork, '00:00') as \"HrsWork\", coalesce(p.actnormot, p.normot, '00:00') as \"HrsOT\", " +
                "coalesce(p.actoffot, p.offot, '00:00') as \"OffOT\", coalesce(p.actholot, p.holot, '00:00') as \"HolOT\", e.employee_firstname as \"Employee_FirstName\", " +
                "e.employee_id as \"Employee_Id\", n.name as \"Level Name\", p.otmins as \"OTMins\", coalesce(p.normot, '00:00') as \"SanctionedNormOT\", " +
                "coalesce(p.offot, '00:00') as \"SanctionedOffOT\", coalesce(p.holot, '00:00') as \"SanctionedHolOT\" from ta_tbl_processeddata p " +
                "join ta_tbl_employee e on e.employee_id = p.employee_id left join ta_tbl_orglevelnode n on n.levelid = e.levelid " +
                "where p.date between @p0 and @p1 and not e.isdeleted and e.employee_code_id ilike '%' || @p2 || '%' " +
                "and (e.employee_firstname || ' ' || coalesce(e.employee_lastname, '')) ilike '%' || @p3 || '%' and e.levelid = any(string_to_array(@p4, ',')::int[]) " +
                "and (@p5 = 0 or e.categoryid = @p5) and (@p6 = 0 or e.typeid = @p6) and (@p7 = 'All' or p.overtimestatus = @p7) and coalesce(e.swipecardno, '') ilike '%' || @p8 || '%' " +
                "and (p.actotmins > 0 or p.otmins > 0) and ((@p9 like '%OverTime%' and e.ot_eligible) or (@p9 like '%CompOff%' and e.compoff_eligible)) " +
                "order by p.date, e.employee_code_id",
                DateTime.Parse(fromDate), DateTime.Parse(toDate), DbHelper.Unquote(employeeId) ?? "", DbHelper.Unquote(employeeName) ?? "", nodes ?? "", category, type,
                status ?? "All", swipeCard ?? "", sanctionType ?? "");
        }

        /// <summary>Sets the overtime status of the days (Process_Rec_ID) in the XML of the selected rows; the rows changed.</summary>
        public int UpdateEmployeeOTStatus(string employeeName, string status, string date, string xml)
        {
            DataSet rows = new DataSet();
            rows.ReadXml(new StringReader(xml));
            List<int> ids = new List<int>();
            if (rows.Tables.Count > 0)
            {
                foreach (DataRow row in rows.Tables[0].Rows)
                {
                    ids.Add(Convert.ToInt32(row["Process_Rec_ID"]));
                }
            }
            return DbHelper.Execute("update ta_tbl_processeddata set overtimestatus = @p1, otsanctionedby = @p2, otsanctioneddate = now() where process_rec_id = any(@p0)",
                ids.ToArray(), status, Convert.ToInt32(HttpContext.Current.Session["EmpAutoID"]));
        }

        /// <summary>The employee's sanctioned overtime of the active year: OTMinsLeaveApplication (minutes) and OtMinHrs ("hh:mm").</summary>
        public DataTable SelectOverTimeLeaveApplication(string employeeId)
        {
            return DbHelper.GetDataSet("select coalesce(sum(p.otmins), 0) as \"OTMinsLeaveApplication\", to_char(make_interval(mins => coalesce(sum(p.otmins), 0)::int), 'HH24:MI') as \"OtMinHrs\" " +
                "from ta_tbl_processeddata p join ta_tbl_yearsetting y on y.isactive and p.date between y.yearsettingfromdate and y.yearsettingtodate " +
                "where p.employee_id = @p0 and p.overtimestatus = 'Approved'", Convert.ToInt32(employeeId)).Tables[0];
        }
    }
}
