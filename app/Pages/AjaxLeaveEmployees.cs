using System;
using System.Data;
using System.Linq;
using DataAccessLayer;

/// <summary>Leave application: the employee picker's search. Employees of the user's org nodes whose code or name holds q, as XML
/// (table Details: Employee_Id, Employee_Code_Id, Employee_Name), or Fail.</summary>
public class Transactions_AjaxLeaveEmployees : Base.BasePage
{
    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
        int[] nodes = Convert.ToString(Session["LevelRights"]).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(n => Convert.ToInt32(n)).ToArray();
        DataSet ds = DbHelper.GetDataSet("select employee_id as \"Employee_Id\", employee_code_id as \"Employee_Code_Id\", " +
            "trim(employee_firstname || ' ' || coalesce(employee_lastname, '')) as \"Employee_Name\" from ta_tbl_employee where not isdeleted and employee_status " +
            "and levelid = any(@p1) and (employee_code_id ilike '%' || @p0 || '%' or employee_firstname || ' ' || coalesce(employee_lastname, '') ilike '%' || @p0 || '%') " +
            "order by employee_code_id limit 50", Convert.ToString(Request.QueryString["q"]).Trim(), nodes);
        ds.Tables[0].TableName = "Details";
        Response.Clear();
        Response.ContentType = "text/xml";
        Response.Write(ds.Tables[0].Rows.Count > 0 ? ds.GetXml() : "Fail");
        Response.End();
    }
}
