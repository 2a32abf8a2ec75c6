// Approvals: the on-duty entries to approve, one entry, its sanction and its history.
using System.Data;
using DataAccessLayer;

public partial class ManualEntryEventData
{
    const string OnDutyRows = "select o.onduty_id as \"Onduty_Id\", e.employee_code_id as \"Employee_Code_Id\", " + ApprovalSql.Name + " as \"Employee_Name\", " +
        "to_char(o.onduty_entrydate, @p10) as \"Onduty_EntryDate\", to_char(o.onduty_fromdate, @p10) as \"Onduty_FromDate\", to_char(o.onduty_fromtime, 'HH12:MI AM') as \"Onduty_FromTime\", " +
        "to_char(o.onduty_todate, @p10) as \"Onduty_ToDate\", to_char(o.onduty_totime, 'HH12:MI AM') as \"Onduty_ToTime\", o.onduty_reason as \"Onduty_Reason\", o.onduty_status as \"Onduty_Status\" " +
        "from ta_tbl_onduty o join ta_tbl_employee e on e.employee_id = o.employee_id where o.onduty_todate >= @p7 and o.onduty_fromdate <= @p8 and (@p9 = 'All' or o.onduty_status = @p9) and";

    /// <summary>On-duty entries of the employees at and under the node, by status, dates (yyyy-MM-dd) and filters (category / type 0 = any); dates in the user's format.</summary>
    public DataTable GetOnDutyEntrySanctionForSuperAdmin(string levelId, string status, string employeeCode, string name, int category, int type, string fromDate, string toDate,
        string cardNo, string userGroupName, short parentLevelId)
    {
        return DbHelper.GetDataSet(OnDutyRows + ApprovalSql.Filter + "order by o.onduty_fromdate desc, o.onduty_id desc",
            ApprovalSql.Values(parentLevelId, cardNo, name, employeeCode, category, type, 0, fromDate, toDate, status)).Tables[0];
    }

    /// <summary>As GetOnDutyEntrySanctionForSuperAdmin, of the employees whose reporting-to person or sanction authority the user is.</summary>
    public DataTable GetOnDutySanctionForUser(int empAutoId, string levelId, string status, string employeeCode, string name, int category, int type, string fromDate, string toDate,
        string cardNo, string userGroupName, short parentLevelId)
    {
        return DbHelper.GetDataSet(OnDutyRows + ApprovalSql.Filter + "order by o.onduty_fromdate desc, o.onduty_id desc",
            ApprovalSql.Values(parentLevelId, cardNo, name, employeeCode, category, type, empAutoId, fromDate, toDate, status)).Tables[0];
    }

    /// <summary>One entry: dates in the user's format, times as "hh:mm AM", the applicant's node and designation.</summary>
    public DataSet SelectODEntryById(long onDutyId)
    {
        return DbHelper.GetDataSet("select o.onduty_id as \"Onduty_Id\", o.employee_id as \"Employee_Id\", e.employee_code_id as \"Employee_Code_Id\", o.onduty_status as \"Onduty_Status\", " +
            "o.onduty_reason as \"Onduty_Reason\", to_char(o.onduty_entrydate, @p1) as \"Onduty_EntryDate\", to_char(o.onduty_fromdate, @p1) as \"Onduty_FromDate\", " +
            "to_char(o.onduty_fromtime, 'HH12:MI AM') as \"Onduty_FromTime\", to_char(o.onduty_todate, @p1) as \"Onduty_ToDate\", to_char(o.onduty_totime, 'HH12:MI AM') as \"Onduty_ToTime\", " +
            "e.levelid as \"levelid\", coalesce(e.designationid, 0) as \"DesignationID\" from ta_tbl_onduty o join ta_tbl_employee e on e.employee_id = o.employee_id where o.onduty_id = @p0",
            (int)onDutyId, ApprovalSql.UserDateFormat);
    }

    public int UpdateOndutyEntrySanction_Approvel(int onDutyId, string status, string remarks, int sanctionedBy)
    {
        return DbHelper.Execute("update ta_tbl_onduty set onduty_status = @p1, remarks = @p2, sanctionedby = @p3, sanctioneddate = now() where onduty_id = @p0",
            onDutyId, status, remarks, sanctionedBy);
    }

    /// <summary>Records the status change in the entry's history.</summary>
    public int UpdateOnDutyApplicationConversation(long onDutyId, string status, string remarks, int actionBy)
    {
        return DbHelper.Execute("insert into ta_tbl_ondutyhistory (onduty_id, status, remarks, actionby) values (@p0, @p1, @p2, @p3)", (int)onDutyId, status, remarks, actionBy);
    }
}
