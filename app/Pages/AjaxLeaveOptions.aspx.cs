/*
 * Answers an asynchronous request for one employee's leave options with XML text instead of page
 * markup. Page_Load reads the employee id and a leaveSource query value and loads the employee's
 * level. It then runs one of four lookups on a LeaveApplicationEventData instance: "Leave", "LOP",
 * "Restricted Holiday" or "Encashment". Each branch renames the first table to "Details" and
 * writes the DataSet's XML when it has rows, or the word "Fail" when it is empty. A non-empty
 * result is also kept in Session["sessionLeaveTypes"]. All of this runs on the first request only,
 * and the response is ended at the close.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Base;

public partial class Transactions_AjaxLeaveOptions: BasePage
{
    DataSet dsLeaveTypes = new DataSet();
    DataSet dsHolidays = new DataSet();
    DataSet dsLeaveTypesLOPDays = new DataSet();
    String LeaveFromDate = string.Empty;
    String LeaveToDate = string.Empty;
    LeaveApplicationEventData objLeaveApplicationEventData = new LeaveApplicationEventData();
    cls_Common objclsCommon = new cls_Common();
    /// <summary>
    /// Year taken from the query string on each first load and passed only to the restricted
    /// holiday lookup.
    /// </summary>
    private int ApplicationYearsetting;

    #region PageLoad
    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
        if (!IsPostBack)
        {

            // Cleared first so that a request ending in "Fail" or "CrossLeavePolicy" leaves no
            // options from an earlier call in the session.
            Session["sessionLeaveTypes"] = null;
            string LeaveSource;
            LeaveSource = Request.QueryString["leaveSource"];
            int iEmpID;
           
            // Convert.ToInt32 on a missing parameter gives 0 rather than throwing. The employee
            // lookup below must still return a row, since its first row is indexed.
            iEmpID = Convert.ToInt32(Request.QueryString["EmpId"]);
            ApplicationYearsetting = Convert.ToInt32(Request.QueryString["ApplicationYearsetting"]);
            DataSet dsLoadempDeatils = new DataSet();
            dsLoadempDeatils = objLeaveApplicationEventData.GetEmployeeDetails(Convert.ToInt32(iEmpID));
            int LevelIdEmp;
            // The level id is only used by the restricted holiday lookup, but it is read for every
            // source.
            LevelIdEmp = Convert.ToInt32(dsLoadempDeatils.Tables[0].Rows[0]["LevelId"]);
            if (LeaveSource == "Leave")
            {
                LeaveFromDate = Request.QueryString["LeaveFromDate"].ToString();
                LeaveToDate = Request.QueryString["LeaveToDate"].ToString();
                // Query dates arrive in the user's display format held in Session["MDateFormat"]
                // and are converted into the form the data layer takes.
                LeaveFromDate = objclsCommon.DateConvertion(Session["MDateFormat"].ToString(), LeaveFromDate);
                LeaveToDate = objclsCommon.DateConvertion(Session["MDateFormat"].ToString(), LeaveToDate);

                dsLeaveTypes = objLeaveApplicationEventData.GetLeaveTypesOfEmployees(iEmpID, LeaveFromDate, LeaveToDate);
                dsLeaveTypes.Tables[0].TableName = "Details";
                if (dsLeaveTypes.Tables["Details"].Rows.Count > 0)
                {
                    // A first cell of "0" is read as the signal that the range crosses leave
                    // policies, so the plain text "CrossLeavePolicy" is sent instead of XML.
                    if (dsLeaveTypes.Tables[0].Rows[0][0].ToString() == "0")
                    {
                        Response.Clear();
                        Response.ContentType = "text/xml";
                        Response.Write("CrossLeavePolicy");
                    }
                    else
                    {
                        Response.Clear();
                        Response.ContentType = "text/xml";
                        // Because of the rename above, each row is written as a "Details" element
                        // inside the DataSet's own root element.
                        Response.Write(dsLeaveTypes.GetXml());
                        Session["sessionLeaveTypes"] = dsLeaveTypes;
                        dsLeaveTypes.Dispose();
                    }
                }
                else
                {
                    Response.Clear();
                    Response.ContentType = "text/xml";
                    Response.Write("Fail");
                }
            }

            // This is a separate if, not an else-if, so the chain below is still tested after the
            // "Leave" branch; a "Leave" request matches none of its conditions.
            if (LeaveSource == "LOP")
            {
                LeaveFromDate = Request.QueryString["LeaveFromDate"].ToString();
                LeaveToDate = Request.QueryString["LeaveToDate"].ToString();
                LeaveFromDate = objclsCommon.DateConvertion(Session["MDateFormat"].ToString(), LeaveFromDate);
                LeaveToDate = objclsCommon.DateConvertion(Session["MDateFormat"].ToString(), LeaveToDate);

                // The dates are parsed again and reformatted with ToShortDateString, so the lookup
                // receives them in the server's current culture.
                dsLeaveTypesLOPDays = objLeaveApplicationEventData.GetLOPLeaveTypeDetails(iEmpID, Convert.ToDateTime(LeaveFromDate).ToShortDateString().ToString(), Convert.ToDateTime(LeaveToDate).ToShortDateString().ToString());

               
                dsLeaveTypesLOPDays.Tables[0].TableName = "Details";
                if (dsLeaveTypesLOPDays.Tables["Details"].Rows.Count > 0)
                {
                    Response.Clear();
                    Response.ContentType = "text/xml";
                    Response.Write(dsLeaveTypesLOPDays.GetXml());
                    Session["sessionLeaveTypes"] = dsLeaveTypesLOPDays;
                    dsLeaveTypesLOPDays.Dispose();
                }
                else
                {
                    Response.Clear();
                    Response.ContentType = "text/xml";
                    Response.Write("Fail");
                }
                
            }
            //restricted holidays
            else if (LeaveSource == "Restricted Holiday")
            {
           
                string WorkFlw = "Y";
                int RestrictedHolidayID = -1;
                String UserGroup = String.Empty;
                UserGroup = Convert.ToString(Session["UserGroupName"]);
                // WorkFlw "Y" and id -1 are passed as fixed arguments; the user group and parent
                // level come from the session.
                dsHolidays = objLeaveApplicationEventData.GetRestrictedHoliday(WorkFlw, RestrictedHolidayID, UserGroup, LevelIdEmp,ApplicationYearsetting, Convert.ToInt32(Session["parentLevelId"]), iEmpID);
                dsHolidays.Tables[0].TableName = "Details";
                if (dsHolidays.Tables["Details"].Rows.Count > 0)
                {
                    Response.Clear();
                    Response.ContentType = "text/xml";
                    Response.Write(dsHolidays.GetXml());
                    Session["sessionLeaveTypes"] = dsHolidays;
                    dsHolidays.Dispose();
                }
                else
                {
                    Response.Clear();
                    Response.ContentType = "text/xml";
                    Response.Write("Fail");
                }
            }
            // Encashment 
            else if(LeaveSource  =="Encashment")
            {
                // The encashment lookup takes the employee id as text.
                dsLeaveTypes = objLeaveApplicationEventData.SelectLeavetypeByEncashment(Convert.ToString(iEmpID));
                dsLeaveTypes.Tables[0].TableName = "Details";

                if (dsLeaveTypes.Tables["Details"].Rows.Count > 0)
                {
                    Response.Clear();
                    Response.ContentType = "text/xml";
                    Response.Write(dsLeaveTypes.GetXml());
                    Session["sessionLeaveTypes"] = dsLeaveTypes;
                    dsLeaveTypes.Dispose();
                    
                }
                else
                {
                    Response.Clear();
                    Response.ContentType = "text/xml";
                    Response.Write("Fail");
                }

            }
            // Ends the response for every source, so the page itself is never rendered. When
            // leaveSource matches no branch, the caller gets no XML at all.
            Response.End();
        }
    }
    #endregion
}
