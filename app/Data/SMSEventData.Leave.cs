using System.Data;
using DataAccessLayer;

/// <summary>Leave: the SMS template, receivers, gateway and log the leave application reads and writes.</summary>
public partial class SMSEventData
{
    /// <summary>Status (enabled) and ToEmployee of the template.</summary>
    public DataSet GetTemplateStauts(string templateName)
    {
        return DbHelper.GetDataSet("select status as \"Status\", toemployee as \"ToEmployee\" from ta_tbl_smstemplate where templatename = @p0", templateName);
    }

    /// <summary>[0] Message: the template with the applicant's placeholders filled; [1] the receivers the template names (reporting-to, sanction authority):
    /// Receivers (name), Mobile_Number, SwipeCardNo (their employee code).</summary>
    public DataSet GetReceiversDetails(string templateName, string employeeCode, string employeeName, string period, string leaveType, string days)
    {
        return DbHelper.GetDataSet("select replace(replace(replace(replace(replace(message, '{Employee Code}', @p1), '{Employee Name}', @p2), '{Period}', @p3), '{Leave Type}', @p4), " +
            "'{Days}', @p5) as \"Message\" from ta_tbl_smstemplate where templatename = @p0; " +
            "select trim(r.employee_firstname || ' ' || coalesce(r.employee_lastname, '')) as \"Receivers\", coalesce(r.mobile_number, '') as \"Mobile_Number\", " +
            "r.employee_code_id as \"SwipeCardNo\" from ta_tbl_smstemplate s join ta_tbl_employee e on e.employee_id = " + LeaveDays.EmployeeByCode.Replace("@p0", "@p1") +
            " join ta_tbl_employee r on (s.toreportingto and r.employee_id = e.reporting_to) or (s.tosanctionauthority and r.employee_id = e.leave_sanc_authority) " +
            "where s.templatename = @p0", templateName, employeeCode, employeeName, period, leaveType, days);
    }
}
