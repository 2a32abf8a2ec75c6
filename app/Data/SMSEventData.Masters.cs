using System;
using System.Data;
using System.Web;
using DataAccessLayer;

/// <summary>Masters: the SMS gateway record, the templates and the SMS log.</summary>
public partial class SMSEventData
{
    /// <summary>The gateway (ServiceUrl, DestinationKey, MessageKey, PhNo).</summary>
    public DataSet SelectGatewayDetails()
    {
        return DbHelper.GetDataSet("select serviceurl as \"ServiceUrl\", destinationkey as \"DestinationKey\", messagekey as \"MessageKey\", phno as \"PhNo\" from ta_tbl_smsgateway order by gateway_id limit 1");
    }

    /// <summary>Saves the one gateway record (updates it, or adds it when there is none).</summary>
    public int UpdatingGatewayDetails(string serviceUrl, string destinationKey, string messageKey, string phoneNo, int modifiedBy)
    {
        const string values = "@p0, @p1, @p2, @p3, @p4";
        int rows = DbHelper.Execute("update ta_tbl_smsgateway set (serviceurl, destinationkey, messagekey, phno, modifiedby, modifieddate) = (" + values + ", now())", serviceUrl, destinationKey, messageKey, phoneNo, modifiedBy);
        return rows > 0 ? rows : DbHelper.Execute("insert into ta_tbl_smsgateway (serviceurl, destinationkey, messagekey, phno, modifiedby) values (" + values + ")", serviceUrl, destinationKey, messageKey, phoneNo, modifiedBy);
    }

    /// <summary>The templates (TemplateName, TemplateId); 0 = all.</summary>
    public DataSet SelectTemplateDetails(int templateId)
    {
        return DbHelper.GetDataSet("select templatename as \"TemplateName\", templateid as \"TemplateId\" from ta_tbl_smstemplate where @p0 = 0 or templateid = @p0 order by templatename", templateId);
    }

    /// <summary>Records an SMS sent (status true) or not, with the remarks.</summary>
    public int InsertLogDetails(string templateName, string receivers, string employeeCode, bool status, string message, string remarks)
    {
        return DbHelper.Execute("insert into ta_tbl_smslog (templatename, receivers, employee_code_id, status, message, remarks) values (@p0, @p1, @p2, @p3, @p4, @p5)",
            templateName, receivers, employeeCode, status, message, remarks);
    }

    /// <summary>The log between the dates (typed in Session MDateFormat; an empty date finds nothing): template ("All" = any), receiver code part, status (1 sent, 0 failed, other = any),
    /// of employees at and under the org node (0 = all). Two id columns, then TemplateName, Message, TriggeredTimings, Receivers, Status.</summary>
    public DataSet SelectLogDetails(int parentLevelId, string templateName, string receivers, string fromDate, string toDate, short status, string userGroupName, string gradeLevel)
    {
        cls_Common common = new cls_Common();
        string format = Convert.ToString(HttpContext.Current.Session["MDateFormat"]);
        return DbHelper.GetDataSet(
            "select l.smslog_id as \"SMSLogId\", l.employee_code_id as \"EmployeeCode\", l.templatename as \"TemplateName\", l.message as \"Message\", " +
            "l.triggeredtimings as \"TriggeredTimings\", l.receivers as \"Receivers\", case when l.status then 'Sent' else 'Failed' end as \"Status\" from ta_tbl_smslog l " +
            "where (@p1 = 'All' or l.templatename = @p1) and coalesce(l.receivers, '') ilike '%' || @p2 || '%' and l.triggeredtimings::date between nullif(@p3, '')::date and nullif(@p4, '')::date " +
            "and (@p5 not in (0, 1) or l.status = (@p5 = 1)) " +
            "and (@p0 = 0 or exists (select 1 from ta_tbl_employee e where e.employee_code_id = l.employee_code_id and e.levelid in (select ta_nodes_under(@p0)))) " +
            "order by l.triggeredtimings desc, l.smslog_id desc",
            parentLevelId, templateName, receivers ?? "", common.DateConvertion(format, fromDate), common.DateConvertion(format, toDate), (int)status);
    }
}
