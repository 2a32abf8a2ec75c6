/*
 * Returns one company's shift and overtime settings, plus its overtime round-off rows as editable
 * HTML, as a single plain-text response rather than a rendered page. Page_Load reads the company
 * id and calls GenerateControls. GenerateControls calls getValue, which does two things. It
 * appends each setting to ConcatenateString with a "$" before each value, and it returns the
 * round-off rows. GenerateControls then renders one input row per round-off entry, adds the row
 * count to the settings text, and writes the HTML followed by the settings. If the settings cannot
 * be loaded, the response is only "Fail".
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Resources;
using System.Threading;
using System.Globalization;
using System.Data.SqlTypes;
using System.Reflection;
using System.Data.SqlClient;
public partial class Organization_Settings_OTRoundoffModify_Remote : Base.BasePage
{
    /// <summary>
    /// Parsed from the CompanyID query string; it is only set when that value is present and
    /// non-empty.
    /// </summary>
    int CompanyID;
    /// <summary>
    /// Holds the "$"-prefixed settings values. getValue fills it before GenerateControls appends
    /// the row count to it, so the order in which values are appended is the field order the client
    /// receives.
    /// </summary>
    string ConcatenateString = string.Empty;
    /// <summary>
    /// Looks up localized alert texts for the generated inputs, using the resource set named by the
    /// session's active language.
    /// </summary>
    System.Resources.ResourceManager rm;
    CultureInfo ci;
    protected override void Page_Load(object sender, EventArgs e)
    {
        GC.Collect();
        base.Page_Load(sender, e);
        // If the session has no active language, Convert.ToString gives an empty base name here.
        string path = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new System.Resources.ResourceManager(path, Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;

        // Without a CompanyID nothing is written here, and the request is left to the base page's
        // normal processing.
        if (Request.QueryString["CompanyID"] != null && Request.QueryString["CompanyID"] != "")
        {
            // A non-numeric value makes Convert.ToInt32 throw a FormatException.
            CompanyID = Convert.ToInt32(Request.QueryString["CompanyID"].ToString());
            GenerateControls();
        }
    }
    private void GenerateControls()
    {
        // Discards any output buffered so far, so the response holds only the text built below.
        Response.Clear();
        DataSet companyDsGetFormula = new DataSet();
        DataSet companyDsGetHolidayDetails = new DataSet();
        // getValue may already have ended the response with "Fail"; in that case the request stops
        // inside this call. It returns an empty DataSet when OT round-off is disabled, and then
        // the table checks below skip all HTML.
        companyDsGetHolidayDetails = getValue(CompanyID);
        // One-based row number used in element ids such as txt_From1 and Del_Button1, and passed
        // to the client validation functions.
        int rowCount = 1;
        string Event = "";
        if (companyDsGetHolidayDetails != null)
        {
            DataTable D = new DataTable();
            if (companyDsGetHolidayDetails.Tables.Count > 0)
            {
                string OTRowCount = string.Empty;
                D = companyDsGetHolidayDetails.Tables[0];
                if (D.Rows.Count > 0)
                {
                    // The count goes into the session and the hidden field as a string. When there
                    // are no rows, the session instead gets the integer 0.
                    OTRowCount = Convert.ToString(D.Rows.Count);
                    Session["OTRowCount"] = OTRowCount;
                    hdn_OTRowCount.Value = OTRowCount;
                }
                else
                {
                    Session["OTRowCount"] = 0;
                }
                if (D.Rows.Count > 0)
                {
                    // The outer div wraps all rows and is only emitted when at least one round-off
                    // row exists.
                    Event += "<div width='100%'>";
                    foreach (DataRow dsrow in D.Rows)
                    {
                        string From = dsrow["StartTime"].ToString();
                        string To = dsrow["EndTime"].ToString();
                        string RoundedAs = dsrow["RoundedAs"].ToString();
                        // Each row div gets an id of tbl_LeavePolicy plus the row number, and
                        // removeRowOT is given that same number.
                        Event = Event + "<div class='row pull-left-button' id='tbl_LeavePolicy" + rowCount + "'>";
                        // From and To inputs pass RoundoffValidation the same thirteen localized
                        // messages in the same order as the RoundedAs input on the next line, so
                        // the client can pick messages by position.
                        Event = Event + "<div class='col-md-3'>" + "<input type='text' value ='" + From + "' ID='txt_From" + rowCount + "' style=\"margin-bottom:15px\" Class='form-control' onpaste='return false' ondrop='return false' oncut='return false' EnableViewState='true' runat='server' MaxLength='5' onblur=\"javascript:return RoundoffValidation(this," + rowCount + ",'" + rm.GetString("Alert_EnterStartTimeTheRangeis", ci) + "','" + rm.GetString("Alert_EntervalidStartTime", ci) + "','" + rm.GetString("Alert_GivenStartTimeshouldbegreaterthanoneminuteofpreviousEndTimePleaseverify", ci) + "','" + rm.GetString("Alert_GivenStartTimeshouldbelesserthancurrentEndTimePleaseverify", ci) + "','" + rm.GetString("Alert_EnterEndTimewhichshouldbegreaterthanStartTime", ci) + "','" + rm.GetString("Alert_EntervalidEndTimehhmm", ci) + "','" + rm.GetString("Alert_EnterEndTimewhichshouldbegreaterthanStartTimeandmaximumof", ci) + "','" + rm.GetString("Alert_EndTimeshouldbegreaterthanStartTime", ci) + "','" + rm.GetString("Alert_GivenEndTimeshouldbelesserthanoneminuteofnextStartTimePleaseverify", ci) + "','" + rm.GetString("Alert_GivenEndTimeshouldbegreaterthancurrentStartTimePleaseverify", ci) + "','" + rm.GetString("Alert_EnterRoundedAsTheRangeis", ci) + "','" + rm.GetString("Alert_EntervalidRoundedAs", ci) + "','" + rm.GetString("Alert_EnterRoundedAsTheRangeis", ci) + "');\"/>" + "</div>"; Event = Event + "<div class='col-md-3'>" + "<input type='text' value ='" + To + "' ID='txt_To" + rowCount + "' style=\"margin-bottom:15px\" Class='form-control' onpaste='return false' ondrop='return false' oncut='return false' EnableViewState='true' runat='server' MaxLength='5' onblur=\"javascript:return RoundoffValidation(this," + rowCount + ",'" + rm.GetString("Alert_EnterStartTimeTheRangeis", ci) + "','" + rm.GetString("Alert_EntervalidStartTime", ci) + "','" + rm.GetString("Alert_GivenStartTimeshouldbegreaterthanoneminuteofpreviousEndTimePleaseverify", ci) + "','" + rm.GetString("Alert_GivenStartTimeshouldbelesserthancurrentEndTimePleaseverify", ci) + "','" + rm.GetString("Alert_EnterEndTimewhichshouldbegreaterthanStartTime", ci) + "','" + rm.GetString("Alert_EntervalidEndTimehhmm", ci) + "','" + rm.GetString("Alert_EnterEndTimewhichshouldbegreaterthanStartTimeandmaximumof", ci) + "','" + rm.GetString("Alert_EndTimeshouldbegreaterthanStartTime", ci) + "','" + rm.GetString("Alert_GivenEndTimeshouldbelesserthanoneminuteofnextStartTimePleaseverify", ci) + "','" + rm.GetString("Alert_GivenEndTimeshouldbegreaterthancurrentStartTimePleaseverify", ci) + "','" + rm.GetString("Alert_EnterRoundedAsTheRangeis", ci) + "','" + rm.GetString("Alert_EntervalidRoundedAs", ci) + "','" + rm.GetString("Alert_EnterRoundedAsTheRangeis", ci) + "');\"/>" + "</div>";
                        Event = Event + "<div class='col-md-3'>" + "<input type='text' value ='" + RoundedAs + "' ID='txt_RoundedAs" + rowCount + "' style=\"margin-bottom:15px\" Class='form-control' onpaste='return false' ondrop='return false' oncut='return false' EnableViewState='true' runat='server' MaxLength='5' onblur=\"javascript:return RoundoffValidation(this," + rowCount + ",'" + rm.GetString("Alert_EnterStartTimeTheRangeis", ci) + "','" + rm.GetString("Alert_EntervalidStartTime", ci) + "','" + rm.GetString("Alert_GivenStartTimeshouldbegreaterthanoneminuteofpreviousEndTimePleaseverify", ci) + "','" + rm.GetString("Alert_GivenStartTimeshouldbelesserthancurrentEndTimePleaseverify", ci) + "','" + rm.GetString("Alert_EnterEndTimewhichshouldbegreaterthanStartTime", ci) + "','" + rm.GetString("Alert_EntervalidEndTimehhmm", ci) + "','" + rm.GetString("Alert_EnterEndTimewhichshouldbegreaterthanStartTimeandmaximumof", ci) + "','" + rm.GetString("Alert_EndTimeshouldbegreaterthanStartTime", ci) + "','" + rm.GetString("Alert_GivenEndTimeshouldbelesserthanoneminuteofnextStartTimePleaseverify", ci) + "','" + rm.GetString("Alert_GivenEndTimeshouldbegreaterthancurrentStartTimePleaseverify", ci) + "','" + rm.GetString("Alert_EnterRoundedAsTheRangeis", ci) + "','" + rm.GetString("Alert_EntervalidRoundedAs", ci) + "','" + rm.GetString("Alert_EnterRoundedAsTheRangeis", ci) + "');\"/>" + "</div >";
                        // The delete button shows a localized message telling the user to delete
                        // rows one at a time starting from the last.
                        Event = Event + "<div class='col-md-3'>" + "<button type=\"button\" style=\"margin-left:0px\" id=\"Del_Button" + rowCount + "\" class=\"btn del-btn\" runat=\"server\" OnClick=\"javascript:return removeRowOT(" + rowCount + ",this,'" + rm.GetString("Alert_Deleteonebyonefromlastdata", ci) + "');\"><span class=\"fa fa-trash-o\"></span> Delete</button>" + "</div>" + "</div>";
                        // After the loop, rowCount is one more than the number of rows rendered.
                        rowCount = rowCount + 1;
                    }
                    Event = Event + "</div>";
                }
            }
        }
        // Appends the rendered row count as the final "$" field. For example, two round-off rows
        // leave rowCount at 3 and append "$2"; no rows appends "$0".
        ConcatenateString = ConcatenateString + "$" + Convert.ToString(rowCount - 1);
        Event = Event + ConcatenateString;
        // The response body is the HTML followed by the settings text, which begins with "$". For
        // example: "<div width='100%'>...</div>$8$4$...$2".
        Response.Write(Event);
        // Ending the response stops the rest of the page lifecycle, so no page markup follows the
        // written text.
        Response.End();
    }
    /// <summary>
    /// Appends the company's shift settings to ConcatenateString and returns the OT round-off rows.
    /// The returned DataSet has no tables unless OTRoundoffEnable is 1.
    /// </summary>
    protected DataSet getValue(int CompanyId)
    {
        ShiftSettingsEventData objShiftData = new ShiftSettingsEventData();
        DataSet detailsDs = new DataSet();
        DataSet detailsDs1 = new DataSet();
        // Table 0 is read as a single settings row, and table 1 must supply RecordCount.
        detailsDs = objShiftData.GetShiftSettingsByComId(CompanyId);
        if (detailsDs != null)
        {
            // A settings result with no rows writes "Fail" and ends the response, just like a null
            // result.
            if (detailsDs.Tables[0].Rows.Count > 0)
            {
                if (detailsDs.Tables[0].Rows[0]["maxHoursBeforeShift"] != DBNull.Value)
                {
                    // Each field through CompensationValitityDays becomes "0" when the column is
                    // DBNull, so all of these positions are always present.
                    ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["maxHoursBeforeShift"]);
                }
                else
                {
                    ConcatenateString = ConcatenateString + "$" + "0";
                }
                if (detailsDs.Tables[0].Rows[0]["maxHoursAfterShift"] != DBNull.Value)
                {
                    ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["maxHoursAfterShift"]);
                }
                else
                {
                    ConcatenateString = ConcatenateString + "$" + "0";
                }
                if (detailsDs.Tables[0].Rows[0]["HolidayOT"] != DBNull.Value)
                {
                    ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["HolidayOT"]);
                }
                else
                {
                    ConcatenateString = ConcatenateString + "$" + "0";
                }
                if (detailsDs.Tables[0].Rows[0]["WeekOffOT"] != DBNull.Value)
                {
                    ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["WeekOffOT"]);
                }
                else
                {
                    ConcatenateString = ConcatenateString + "$" + "0";
                }
                if (detailsDs.Tables[0].Rows[0]["FullDayAttendance"] != DBNull.Value)
                {
                    ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["FullDayAttendance"]);
                }
                else
                {
                    ConcatenateString = ConcatenateString + "$" + "0";
                }
                if (detailsDs.Tables[0].Rows[0]["halfdayAttendance"] != DBNull.Value)
                {
                    ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["halfdayAttendance"]);
                }
                else
                {
                    ConcatenateString = ConcatenateString + "$" + "0";
                }
                if (detailsDs.Tables[0].Rows[0]["DefaultMonthClosureDate"] != DBNull.Value)
                {
                    // The date is formatted with the session's MDateFormat pattern. A missing
                    // MDateFormat throws here, because ToString is called on a null session value.
                    ConcatenateString = ConcatenateString + "$" + Convert.ToDateTime(detailsDs.Tables[0].Rows[0]["DefaultMonthClosureDate"].ToString()).ToString(Session["MDateFormat"].ToString());
                }
                else
                {
                    ConcatenateString = ConcatenateString + "$" + "0";
                }
                if (detailsDs.Tables[0].Rows[0]["IsFlexible"] != DBNull.Value)
                {
                    // IsFlexible and FlexibleFlag are sent as integers, not as their raw string
                    // form.
                    ConcatenateString = ConcatenateString + "$" + Convert.ToInt32(detailsDs.Tables[0].Rows[0]["IsFlexible"]);
                }
                else
                {
                    ConcatenateString = ConcatenateString + "$" + "0";
                }
                if (detailsDs.Tables[0].Rows[0]["FlexibleFlag"] != DBNull.Value)
                {
                    ConcatenateString = ConcatenateString + "$" + Convert.ToInt32(detailsDs.Tables[0].Rows[0]["FlexibleFlag"]);
                }
                else
                {
                    ConcatenateString = ConcatenateString + "$" + "0";
                }
                if (detailsDs.Tables[0].Rows[0]["otOption"] != DBNull.Value)
                {
                    ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["otOption"]);
                }
                else
                {
                    ConcatenateString = ConcatenateString + "$" + "0";
                }
                // The round-off rows are fetched only when this flag equals 1. Any other non-null
                // value is still appended, but the returned DataSet stays empty.
                if (detailsDs.Tables[0].Rows[0]["OTRoundoffEnable"] != DBNull.Value)
                {
                    if (Convert.ToInt32(detailsDs.Tables[0].Rows[0]["OTRoundoffEnable"]) == 1)
                    {
                        // Round-off rows are looked up by the settings row's ShiftSettingId, not
                        // by the company id.
                        int shiftsettingid = Convert.ToInt32(detailsDs.Tables[0].Rows[0]["ShiftSettingId"]);
                        detailsDs1 = objShiftData.GetOTRoundoffByShiftSettingId(shiftsettingid);

                    }
                    ConcatenateString = ConcatenateString + "$" + Convert.ToInt32(detailsDs.Tables[0].Rows[0]["OTRoundoffEnable"]);

                }
                else
                {
                    ConcatenateString = ConcatenateString + "$" + "0";
                }
                if (detailsDs.Tables[0].Rows[0]["WeeklyOffStartHours"] != DBNull.Value)
                {
                    ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["WeeklyOffStartHours"]);
                }
                else
                {
                    ConcatenateString = ConcatenateString + "$" + "0";
                }
                if (detailsDs.Tables[0].Rows[0]["IgnoreDuplicatePunch"] != DBNull.Value)
                {
                    ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["IgnoreDuplicatePunch"]);
                }
                else
                {
                    ConcatenateString = ConcatenateString + "$" + "0";
                }
                if (detailsDs.Tables[0].Rows[0]["PunchInterval"] != DBNull.Value)
                {
                    ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["PunchInterval"]);
                }
                else
                {
                    ConcatenateString = ConcatenateString + "$" + "0";
                }
                if (detailsDs.Tables[0].Rows[0]["AfterShiftTime"] != DBNull.Value)
                {
                    ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["AfterShiftTime"]);
                }
                else
                {
                    ConcatenateString = ConcatenateString + "$" + "0";
                }
                if (detailsDs.Tables[0].Rows[0]["BeforeShiftTime"] != DBNull.Value)
                {
                    ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["BeforeShiftTime"]);
                }
                else
                {
                    ConcatenateString = ConcatenateString + "$" + "0";
                }
                if (detailsDs.Tables[0].Rows[0]["DefinedWorkhrs"] != DBNull.Value)
                {
                    ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["DefinedWorkhrs"]);
                }
                else
                {
                    ConcatenateString = ConcatenateString + "$" + "0";
                }
                if (detailsDs.Tables[0].Rows[0]["NoOfSuccessiveDaysInYear"] != DBNull.Value)
                {
                    ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["NoOfSuccessiveDaysInYear"]);
                }
                else
                {
                    ConcatenateString = ConcatenateString + "$" + "0";
                }
                // RecordCount comes from the second result table; it is the only value here that
                // is not taken from table 0.
                if (detailsDs.Tables[1].Rows[0]["RecordCount"] != DBNull.Value)
                {
                    ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[1].Rows[0]["RecordCount"]);
                }
                else
                {
                    ConcatenateString = ConcatenateString + "$" + "0";
                }
                if (detailsDs.Tables[0].Rows[0]["CompensationValitityDays"] != DBNull.Value)
                {
                    ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["CompensationValitityDays"]);
                }
                else
                {
                    ConcatenateString = ConcatenateString + "$" + "0";
                }
                // The "$$" puts an empty field before HalfDayCompOff. These later columns have no
                // DBNull check, and Convert.ToString turns DBNull into an empty string.
                ConcatenateString = ConcatenateString + "$$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["HalfDayCompOff"]);
                ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["FullDayCompOff"]);
                ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["VaildityCompOffDays"]);
                ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["LateEntry"]);
                ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["EarlyEntry"]);
                ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["EarlyExit"]);
                ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["LateExit"]);
                ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["IsLunchDeduction"]);
                ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["LunchDeductionHours"]);
                ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["Flexi_AfterShiftTime"]);
                ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["Flexi_BeforeShiftTime"]);
                ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["Flexi_DefinedWorkhrs"]);
                ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["MaxHoursBeforeShift_24HrsShift"]);
                ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["WeeklyOffStartHours_24HrsShift"]);
                ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["CumulativeWeekStartDay"]);
                ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["CumulativeWeekEndDay"]);
                ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["DefaultLunchHours"]);
                ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["MaxLunchHours"]);
                // MaxWorkPlaceInHours is appended only when it is non-null. When it is null, the
                // row count that GenerateControls appends directly follows MaxLunchHours, so the
                // client sees one field fewer.
                if (detailsDs.Tables[0].Rows[0]["MaxWorkPlaceInHours"] != DBNull.Value)
                {
                    ConcatenateString = ConcatenateString + "$" + Convert.ToString(detailsDs.Tables[0].Rows[0]["MaxWorkPlaceInHours"]);
                }
            }
            else
            {
                // Response.End stops the request here, so the caller never renders rows after
                // "Fail".
                Response.Clear();
                Response.Write("Fail");
                Response.End();
            }
        }
        else
        {
            Response.Clear();
            Response.Write("Fail");
            Response.End();
        }

        // Holds the round-off DataSet from above, or the empty DataSet created at the start when
        // round-off was not enabled.
        return detailsDs1;

    }

}
