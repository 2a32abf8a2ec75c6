/*
 * Answers asynchronous requests from a manual time entry screen with XML lists for one entrance:
 * either its punch types or its terminals, for the in ("I") or out ("O") direction. On every
 * request Page_Load loads the resource set named by the session language. It then reads
 * EntranceId, strType and TerminalType from the query string, and on the first request picks one
 * of four branches. Punch type rows have their English names replaced by localized texts before
 * serialization; terminal rows are sent as returned. Each branch renames the first table, writes
 * the XML or the word "Fail" when there are no rows, and ends the response.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Globalization;
using System.Resources;
using Base;

public partial class Transactions_AjaxManualTimeEntry : BasePage
{
    EntranceEventData objEntrance = new EntranceEventData();
    PunchTypesEventdata objPunchTypes = new PunchTypesEventdata();
    /// <summary>
    /// The resource manager and culture are set at the start of every Page_Load and are read only
    /// by the punch type translation.
    /// </summary>
    ResourceManager rm;
    CultureInfo ci;
    #region PageLoad
    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
        string gstrLanguageCulture = Convert.ToString(Session["Session_ActiveLanguage"]);
        // The base name of the resource set is the session language value itself, looked up in the
        // App_GlobalResources assembly.
        rm = new ResourceManager(gstrLanguageCulture, System.Reflection.Assembly.Load("App_GlobalResources"));
        // The thread's current culture decides which localized text GetString returns for each
        // key.
        ci = System.Threading.Thread.CurrentThread.CurrentCulture;
        if (!IsPostBack)
        {
            DataSet dsRoots = new DataSet();

            int iEntranceId = 0;
            // An empty value or the "-Select-" placeholder keeps the id at 0. A missing parameter
            // is null, passes this test, and Convert.ToInt32(null) also gives 0.
            if (Request.QueryString["EntranceId"] != "" && Request.QueryString["EntranceId"] != "-Select-")
            {
                iEntranceId = Convert.ToInt32(Request.QueryString["EntranceId"]);
            }
            // Both values are required, since ToString on a missing parameter throws a
            // NullReferenceException.
            string strType = Request.QueryString["strType"].ToString();
            string strTerminalType = Request.QueryString["TerminalType"].ToString();
            // Any other strType, or a TerminalType other than "I" or "O", writes nothing and lets
            // the page render normally.
            if (strType == "PunchTypes")
            {
                if (strTerminalType == "I")
                {
                    DataSet dsInPunchTypes = new DataSet();
                    dsInPunchTypes = objPunchTypes.Select_PunchTypeDetailsByTerminalId(iEntranceId, "I");
                    // Each row's PunchType is translated in place, and a name not in the list
                    // stays as stored. Example: "Break In" becomes the text under key
                    // PunchType_BreakIn for the current culture.
                    foreach (DataRow drInPunchTypes in dsInPunchTypes.Tables[0].Rows)
                    {
                        string PunchType = drInPunchTypes["PunchType"].ToString();
                        switch (PunchType)
                        {
                            case "In":
                                drInPunchTypes["PunchType"] = rm.GetString("PunchType_In", ci);
                                break;
                            case "Out":
                                drInPunchTypes["PunchType"] = rm.GetString("PunchType_Out", ci);
                                break;
                            case "Shift In":
                                drInPunchTypes["PunchType"] = rm.GetString("PunchType_ShiftIn", ci);
                                break;
                            case "Shift Out":
                                drInPunchTypes["PunchType"] = rm.GetString("PunchType_ShiftOut", ci);
                                break;
                            case "Break In":
                                drInPunchTypes["PunchType"] = rm.GetString("PunchType_BreakIn", ci);
                                break;
                            case "Break Out":
                                drInPunchTypes["PunchType"] = rm.GetString("PunchType_BreakOut", ci);
                                break;
                            case "Lunch In":
                                drInPunchTypes["PunchType"] = rm.GetString("PunchType_LunchIn", ci);
                                break;
                            case "Lunch Out":
                                drInPunchTypes["PunchType"] = rm.GetString("PunchType_LunchOut", ci);
                                break;
                            case "In Duty":
                                drInPunchTypes["PunchType"] = rm.GetString("PunchType_InDuty", ci);
                                break;
                            case "Out Duty":
                                drInPunchTypes["PunchType"] = rm.GetString("PunchType_OutDuty", ci);
                                break;
                            case "Official In":
                                drInPunchTypes["PunchType"] = rm.GetString("PunchType_OfficialIn", ci);
                                break;
                            case "Official Out":
                                drInPunchTypes["PunchType"] = rm.GetString("PunchType_OfficialOut", ci);
                                break;
                        }
                        
                    }
                    // Renaming the table makes GetXml emit one InPunchTypes element per row.
                    dsInPunchTypes.Tables[0].TableName = "InPunchTypes";
                    if (dsInPunchTypes.Tables["InPunchTypes"].Rows.Count > 0)
                    {
                        Response.Clear();
                        Response.ContentType = "text/xml";
                        Response.Write(dsInPunchTypes.GetXml());
                        dsInPunchTypes.Dispose();
                        // Response.End stops the page here, so neither the Terminals check below
                        // nor the page rendering runs after a reply.
                        Response.End();                        
                    }
                    else
                    {
                        Response.Clear();
                        Response.ContentType = "text/xml";
                        Response.Write("Fail");
                        Response.End();
                    }
                }
                else if (strTerminalType == "O")
                {
                    DataSet dsOutPunchTypes = new DataSet();
                    dsOutPunchTypes = objPunchTypes.Select_PunchTypeDetailsByTerminalId(iEntranceId, "O");
                    // Same translation as the in branch, with the switch reading the value
                    // directly.
                    foreach (DataRow drOutPunchTypes in dsOutPunchTypes.Tables[0].Rows)
                    {
                        switch (drOutPunchTypes["PunchType"].ToString())
                        {
                            case "In":
                                drOutPunchTypes["PunchType"] = rm.GetString("PunchType_In", ci);
                                break;
                            case "Out":
                                drOutPunchTypes["PunchType"] = rm.GetString("PunchType_Out", ci);
                                break;
                            case "Shift In":
                                drOutPunchTypes["PunchType"] = rm.GetString("PunchType_ShiftIn", ci);
                                break;
                            case "Shift Out":
                                drOutPunchTypes["PunchType"] = rm.GetString("PunchType_ShiftOut", ci);
                                break;
                            case "Break In":
                                drOutPunchTypes["PunchType"] = rm.GetString("PunchType_BreakIn", ci);
                                break;
                            case "Break Out":
                                drOutPunchTypes["PunchType"] = rm.GetString("PunchType_BreakOut", ci);
                                break;
                            case "Lunch In":
                                drOutPunchTypes["PunchType"] = rm.GetString("PunchType_LunchIn", ci);
                                break;
                            case "Lunch Out":
                                drOutPunchTypes["PunchType"] = rm.GetString("PunchType_LunchOut", ci);
                                break;
                            case "In Duty":
                                drOutPunchTypes["PunchType"] = rm.GetString("PunchType_InDuty", ci);
                                break;
                            case "Out Duty":
                                drOutPunchTypes["PunchType"] = rm.GetString("PunchType_OutDuty", ci);
                                break;
                            case "Official In":
                                drOutPunchTypes["PunchType"] = rm.GetString("PunchType_OfficialIn", ci);
                                break;
                            case "Official Out":
                                drOutPunchTypes["PunchType"] = rm.GetString("PunchType_OfficialOut", ci);
                                break;
                        }
                       
                    }
                    
                    // Renamed so that the rows are emitted as OutPunchTypes elements.
                    dsOutPunchTypes.Tables[0].TableName = "OutPunchTypes";
                    if (dsOutPunchTypes.Tables["OutPunchTypes"].Rows.Count > 0)
                    {
                        Response.Clear();
                        Response.ContentType = "text/xml";
                        Response.Write(dsOutPunchTypes.GetXml());
                        dsOutPunchTypes.Dispose();
                        Response.End();
                    }
                    else
                    {
                        Response.Clear();
                        Response.ContentType = "text/xml";
                        Response.Write("Fail");
                        Response.End();
                    }
                }
            }
            if (strType == "Terminals")
            {
                if (strTerminalType == "I")
                {
                    // The terminal lookup takes the direction as "In" or "Out", not the
                    // single-letter code used in the query string and the punch type lookup.
                    dsRoots = objEntrance.SelectEntranceINOUTDetailsByIDview(iEntranceId, "In");
                    dsRoots.Tables[0].TableName = "InTerminals";
                    if (dsRoots.Tables["InTerminals"].Rows.Count > 0)
                    {
                        Response.Clear();
                        Response.ContentType = "text/xml";
                        Response.Write(dsRoots.GetXml());
                        dsRoots.Dispose();
                        Response.End();
                    }
                    else
                    {
                        Response.Clear();
                        Response.ContentType = "text/xml";
                        Response.Write("Fail");
                        Response.End();
                    }
                }
                else if (strTerminalType == "O")
                {
                    dsRoots = objEntrance.SelectEntranceINOUTDetailsByIDview(iEntranceId, "Out");
                    dsRoots.Tables[0].TableName = "OutTerminals";
                    // Counts rows through Tables[0] rather than by name; after the rename both
                    // refer to the same table.
                    if (dsRoots.Tables[0].Rows.Count > 0)
                    {
                        Response.Clear();
                        Response.ContentType = "text/xml";
                        Response.Write(dsRoots.GetXml());
                        dsRoots.Dispose();
                        Response.End();
                    }
                    else
                    {
                        Response.Clear();
                        Response.ContentType = "text/xml";
                        Response.Write("Fail");
                        Response.End();
                    }
                }
            }
        }
    }
    #endregion
}
