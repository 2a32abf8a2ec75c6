/*
 * Answers an asynchronous request for an employee's remaining borrow leaves. It reads EmpId and
 * leaveTypeId from the query string and writes "Fail" when either is empty or the leave type is
 * "-Select-". Otherwise it writes the matching rows from GetRemainingNumberOfBorrowLeaves as XML,
 * or "Fail" when there are none.
 */
using System;
using System.Web.UI;
using System.Data;
using DataAccessLayer;
using System.Web.UI.HtmlControls;

public partial class Transactions_AjaxRemainingNoOfBorrowLeaves : Base.BasePage
{
    LeaveApplicationEventData objLeaveApplicationEventData = new LeaveApplicationEventData();

    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
        if (Convert.ToString(Request.QueryString["EmpId"]) == "" || Convert.ToString(Request.QueryString["leaveTypeId"]) == "" || Convert.ToString(Request.QueryString["leaveTypeId"]) == "-Select-")
        {
            Response.Write("Fail");
        }
        else
        {
             int EmpId = Convert.ToInt32(Request.QueryString["EmpId"]);
             int leaveTypeId = Convert.ToInt32(Request.QueryString["leaveTypeId"]);
            DataSet Ds = new DataSet();
            Ds = objLeaveApplicationEventData.GetRemainingNumberOfBorrowLeaves(EmpId, leaveTypeId);
            // GetXml names each row element after its table, so renaming the first table makes
            // every returned row appear as a Details element.
            Ds.Tables[0].TableName = "Details";

            if (Ds.Tables["Details"].Rows.Count > 0)
            {
                Response.Clear();
                Response.ContentType = "text/xml";
                Response.Write(Ds.GetXml());
                Ds.Dispose();
            }
            else
            {
                Response.Clear();
                Response.ContentType = "text/xml";
                Response.Write("Fail");
            }
        }
        // Ends the response here so that none of the page's own markup is appended after the XML
        // or the "Fail" text.
        Response.End();

    }
}
