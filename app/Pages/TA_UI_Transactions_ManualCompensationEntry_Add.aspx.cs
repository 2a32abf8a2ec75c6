/*
 * Adds one manual compensation entry for an employee, allowed only on a day the employee is off.
 * On every request Page_Load shows today's date in the session display format and copies the input
 * format to a hidden field; three server validators check the from date. btnAdd_Click converts the
 * dates back, then tests the from date against four sources. These are a declared holiday (a full
 * day is required), a personal shift id of -1, additional weekly offs given as a week of the month
 * plus a weekday, and the global weekly off setting. Any match lets the entry be inserted, and the
 * insert's result code selects either a success alert with a redirect or a message.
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

public partial class Transactions_TA_UI_Transactions_ManualCompensationEntry_Add : BasePage
{
    /// <summary>
    /// Set from Session["MDateFormat"] by each handler before any date conversion.
    /// </summary>
    string gstrDateFormat = string.Empty;
    cls_Common objClassCommon = new cls_Common();
    DataSet dsCompensation = new DataSet();
    LeaveApplicationEventData objLeaveApplicationEventData = new LeaveApplicationEventData();
    HolidayEventData objHolidayEventData = new HolidayEventData();
    ShiftExchangeEventData objShiftExchangeEventData = new ShiftExchangeEventData();
    MonthClosureEventData objMonthClosure = new MonthClosureEventData();
    ShiftSettingsEventData objShiftSettingsEventData = new ShiftSettingsEventData();
    /// <summary>
    /// These fields are shared only by the handlers of one request, because each request gets a new
    /// page instance and nothing here carries across postbacks.
    /// </summary>
    private DateTime dtCurrentDate;
    private DateTime dtApplicationDate;
    private DateTime dtFromDate;
    private DateTime dtToDate;
    private string strFromDateTime;
    private string strToDateTime;
    private string strApplicationDate;
    #region PageLoad
    /// <summary>
    /// This function is used to set the controls based on user specification
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
       // Formatting to a short date string and parsing it back drops the time part, giving
       // midnight today.
       dtCurrentDate = Convert.ToDateTime(DateTime.Today.Date.ToShortDateString());
       // Rewritten on every load, including postbacks, so btnAdd_Click always reads today's date
       // from this label.
       lblLeaveApplicationDateData.Text = dtCurrentDate.ToString(Session["MDateFormat"].ToString());
        hdnDateFormat.Value = Convert.ToString(Session["IDateFormat"]);
       
    }
    #endregion

    #region Private Methods
    /// <summary>
    /// This function is used to compare the current date with requested date
    /// </summary>
    /// <param name="s"></param>
    /// <param name="e"></param>
    public void CompareCurrentdate(object s, ServerValidateEventArgs e)
    {
        try
        {
            gstrDateFormat = Session["MDateFormat"].ToString();
            // "D" is passed as the conversion mode, and any exception in this block leaves IsValid
            // unchanged.
            strFromDateTime = objClassCommon.DateTimeConvertion(gstrDateFormat, txtFromDate.Text, "D");
            DateTime dtTodayDate =DateTime.Now;            
            DateTime dtFromDate = DateTime.Parse(strFromDateTime);
            TimeSpan tDiff = dtFromDate.Subtract(dtTodayDate);
            // Days truncates toward zero, so the check works in whole days against the current
            // moment. Example: a from date of today at midnight, checked at 10:00, gives -0.42
            // days, so Days is 0 and the date is valid. Yesterday gives -1.42, so Days is -1 and
            // the date is invalid.
            int i = tDiff.Days;
            
            if (i >= 0)            
                e.IsValid = true;            
            else            
                e.IsValid = false;
        }
        catch (Exception)
        {
        }

        if (Convert.ToString(Session["UserGroupName"]) == "SuperAdmin" || Convert.ToString(Session["HasSpecialRights"]) =="True")
        {
            e.IsValid = true;
        }
        e.IsValid = true;
    }

    /// <summary>
    ///  This function is used to compare the date value assigned in the control and appropriate dateformat 
    /// </summary>
    /// <param name="s"></param>
    /// <param name="e"></param>
    public void CompareDate(object s, ServerValidateEventArgs e)
    {
        try
        {
            gstrDateFormat = Session["MDateFormat"].ToString();
            strFromDateTime = objClassCommon.DateTimeConvertion(gstrDateFormat, txtFromDate.Text, "D");
            // The parsed value is discarded; only a failed conversion or parse matters, setting
            // IsValid false. A good date leaves IsValid as the framework set it.
            DateTime dtFromDate = DateTime.Parse(strFromDateTime);
        }
        catch (Exception)
        {
            e.IsValid = false;
        }        
    }

    /// <summary>
    /// This function is used to compare the current date with requested date and check with application user group
    /// </summary>
    /// <param name="s"></param>
    /// <param name="e"></param>
    public void CompareTodate(object s, ServerValidateEventArgs e)
    {
        try
        {
            gstrDateFormat = Session["MDateFormat"].ToString();
            DateTime dtTodate = DateTime.Now;
            
        }
        catch (Exception ex)
        {
            System.Diagnostics.Trace.TraceError(ex.ToString());
        }

        if (Convert.ToString(Session["UserGroupName"]) == "SuperAdmin" || Convert.ToString(Session["HasSpecialRights"]) == "True")
        {
            e.IsValid = true;
        }
        e.IsValid = true;
    }
    /// <summary>
    /// Maps an English weekday name to 1 for Sunday through 7 for Saturday, matching
    /// DayOfWeek.ToString output; any other text gives 0, which the caller treats as no day.
    /// </summary>
    public int GetWeekDay(string WeekDayName)
    {
        int WeekDayId = 0;

        switch (WeekDayName)
        {
            case "Sunday":
                WeekDayId = 1;
                break;
            case "Monday":
                WeekDayId = 2;
                break;
            case "Tuesday":
                WeekDayId = 3;
                break;
            case "Wednesday":
                WeekDayId = 4;
                break;
            case "Thursday":
                WeekDayId = 5;
                break;
            case "Friday":
                WeekDayId = 6;
                break;
            case "Saturday":
                WeekDayId = 7;
                break;
        }
        return WeekDayId;
    }
    
    #endregion
    #region ControlEvents
    /// <summary>
    /// This function is used to check the requested compensation date
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        gstrDateFormat = Session["MDateFormat"].ToString();
        // code for reading the Application date,Fromdate,Todate;
        strApplicationDate = objClassCommon.DateConvertion(gstrDateFormat, lblLeaveApplicationDateData.Text);
        dtApplicationDate = Convert.ToDateTime(strApplicationDate);
        // The from date comes from TextBox1 and the to date from txtToDate. Convert.ToDateTime
        // throws a FormatException when the converted text cannot be parsed.
        strFromDateTime = objClassCommon.DateConvertion(gstrDateFormat, TextBox1.Text);
        dtFromDate = Convert.ToDateTime(strFromDateTime);
        strToDateTime = objClassCommon.DateConvertion(gstrDateFormat, txtToDate.Text);
        dtToDate = Convert.ToDateTime(strToDateTime);

        // Parsing "1.0" keeps one decimal place, so ToString below gives "1.0" and a half-day
        // holiday is always refused.
        decimal CompensationInHr = Convert.ToDecimal("1.0");

        // Starts false, and each check below can only set it true, so one matching rule is enough.
        bool boolIsvalid = false;
        /*=================To check apply on holiday declared for 1/2 days only====================*/
        DataTable dtHoliday = new DataTable ();
        dtHoliday  = objHolidayEventData.CheckDateForHoliday(dtFromDate.ToShortDateString(),txt_EmployeeId.Text.Trim().ToString());
        if (dtHoliday.Rows.Count > 0)
        {
            // Only a holiday running from "First half" to "Second half" counts as a full day, and
            // only the first returned row is examined.
            if (dtHoliday.Rows[0]["FromSession"].ToString() == "First half" && dtHoliday.Rows[0]["ToSession"].ToString() == "Second half")
            {
                boolIsvalid = true;
            }
            else
            {
                if (CompensationInHr.ToString() == "1.0")
                {
                    Message("Holiday is declared only for half a day");
                    return;
                }
                else 
                {
                 boolIsvalid =true;
                }
            }
        }
        
        /*=================To check apply on Personalised shift as Weeklyoff====================*/

        DataTable dt = new DataTable();
        dt = objShiftExchangeEventData.SelectPermanentShiftId(txt_EmployeeId.Text.Trim().ToString(), dtFromDate.Year.ToString(), dtFromDate.Month.ToString(), dtFromDate.Day.ToString());
        if (dt.Rows.Count > 0)
        {
            // A first-cell value of "-1" for the employee's shift on the from date counts as a day
            // off.
            if (dt.Rows[0][0].ToString() == "-1")
            {
                boolIsvalid = true;
            }
        }
        DataTable dtCheckAddWO = new DataTable();
        dtCheckAddWO = objMonthClosure.GetAdditionalWeekOff(txt_EmployeeId.Text.Trim().ToString(), dtFromDate.ToShortDateString());
        int iWeekId = 0;
        int iDayId = 0;
        if (dtCheckAddWO.Rows.Count > 0)
        {
            for (int i = 0; i < dtCheckAddWO.Rows.Count; i++)
            {
                // Both ids are reset for each row, so a row missing its week or day is skipped
                // rather than reusing the previous row's values.
                iWeekId = 0;
                iDayId = 0;
                if (dtCheckAddWO.Rows[i]["Addl_WeekOff_Day"] != System.DBNull.Value && dtCheckAddWO.Rows[i]["Addl_WeekOff_Day"].ToString() != string.Empty)
                {
                    iDayId = GetWeekDay(dtCheckAddWO.Rows[i]["Addl_WeekOff_Day"].ToString()); 
                }
                if (dtCheckAddWO.Rows[i]["Addl_WeekOff_Week"] != System.DBNull.Value && dtCheckAddWO.Rows[i]["Addl_WeekOff_Week"].ToString() != string.Empty)
                {
                    string strWeekId = dtCheckAddWO.Rows[i]["Addl_WeekOff_Week"].ToString();
                    // Week names map to 1 through 5; any other text leaves 0 and the row is
                    // skipped.
                    if (strWeekId == "First Week")
                    {
                        iWeekId = 1;
                    }
                    else if (strWeekId == "Second Week")
                    {
                        iWeekId = 2;
                    }
                    else if (strWeekId == "Third Week")
                    {
                        iWeekId = 3;
                    }
                    else if (strWeekId == "Fourth Week")
                    {
                        iWeekId = 4;
                    }
                    else if (strWeekId == "Fifth Week")
                    {
                        iWeekId = 5;
                    }
                    
                }
                if (iWeekId != 0 && iDayId != 0)
                {
                    string strTransactionDate;
                    DateTime dtTransaction;                    
                    
                    int addlWOday;
                    // Builds the first day of the from date's month as month/01/year text and
                    // parses it with the current culture.
                    strTransactionDate = dtFromDate.Month + "/01/" + dtFromDate.Year;
                    dtTransaction = DateTime.Parse(strTransactionDate);
                    string strtransactionweekDay;                    
                    strtransactionweekDay = dtTransaction.DayOfWeek.ToString();                    
                    int transationChkWeekday;
                    transationChkWeekday = GetWeekDay(strtransactionweekDay);
                    // Counts the days from the 1st to the first wanted weekday, then adds whole
                    // weeks for the week number. Example: a month starting on Wednesday (4) with
                    // Monday (2) in the second week gives ((2 - 4) + 7) % 7 = 5, then 5 + 7 = 12
                    // days, landing on the 13th, the second Monday. A fifth week can land in the
                    // next month, which never equals the from date.
                    addlWOday = ((iDayId - transationChkWeekday) + 7) % 7;
                    DateTime newAdd = dtTransaction.AddDays(addlWOday + (iWeekId - 1) * 7);
                    if (newAdd == dtFromDate)
                    {
                        boolIsvalid  = true;
                    }
                }
            }
        }
        DataSet dsShiftSettings = new DataSet();
        dsShiftSettings = objShiftSettingsEventData.GetShiftSettings();
        // Reads only the first settings row. The substring test below ignores case and matches any
        // WeeklyOffDay text that contains the from date's English weekday name.
        string strWeekly = dsShiftSettings.Tables[0].Rows[0]["WeeklyOffDay"].ToString();
        if (strWeekly.ToLower().Contains(dtFromDate.DayOfWeek.ToString().ToLower()))
        {
            boolIsvalid = true;
                    
        }
        int iGlobalcount = 0;
        int total = 0;
        total = iGlobalcount;
            if (total > 0)
            {
                boolIsvalid = true;
            }
            if (boolIsvalid == false)
            {
                Message("Compensation can only applied on Weekly Off,Global Holiday and Additional Weekly Off");
                return;
            }

            // The logged-in user's session id is passed as the creator, and the first cell of the
            // first table carries the result code.
            dsCompensation = objLeaveApplicationEventData.InsertManualCompensation(txt_EmployeeId.Text.Trim(), dtFromDate, dtToDate, CompensationInHr, Convert.ToInt32(Session["EmpAutoID"]));
            // A result other than "1", "0" or "Tour" shows no message at all.
            if (dsCompensation.Tables[0].Rows[0][0].ToString() == "1")
            { 
                    string strScript;
                    strScript = "";
                    strScript += "<script language='javascript'>";
                    strScript += "alert('Compensation Entry added Successfully');";
                    strScript += "location.replace('TA_UI_Transactions_ManualCompensationEntry.aspx');";
                    strScript += "</script>";
                    // The startup script shows the alert on the client, then location.replace
                    // opens the list page without keeping this page in the browser history.
                    Page.RegisterStartupScript("AlertPAdd65507866", strScript);
                               
            }
            else if (dsCompensation.Tables[0].Rows[0][0].ToString() == "0")
            {
                Message("Compensation Entry is already availed for this Date");
            }
            else if (dsCompensation.Tables[0].Rows[0][0].ToString() == "Tour")
            {
                Message("Tour entry is already availed for this date");
            }
       
    }

    /// <summary>
    /// This function is used to cancel the operation
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Leaves without saving and returns to the compensation list page.
        Response.Redirect("../Transactions/TA_UI_Transactions_ManualCompensationEntry.aspx");
    }
    #endregion
}
