/*
 * Handles a leave-application request from its query string and writes a single plain-text reply:
 * either an error token or the number of days the leave counts for. Page_Load reads the dates,
 * sessions, leave type and employee, and stores them in fields. It then runs a chain of checks:
 * the date order, the year setting, the joining date, the applicable-after rule, the application
 * year, policy dates and shift allocation. Each failing check clears the response, writes a token
 * and calls Response.End. CalculateNumberOfDaysApplied then uses those fields with the helper
 * lookups to adjust the inclusive day count for half-day sessions, weekly offs and holidays,
 * following the leave policy flags. The helpers walk each date in a range and resolve the shift
 * through a temporary override, the permanent shift and the additional weekly-off rules.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Data.SqlClient;

public partial class Transactions_NumberofDaysCount : Base.BasePage
{
    /// <summary>
    /// Data access objects are created once per page instance and shared by every method below.
    /// </summary>
    LeaveApplicationEventData objLeaveApplicationEventData = new LeaveApplicationEventData();

    ShiftExchangeEventData objShiftExchangeEventData = new ShiftExchangeEventData();

    HolidayEventData objHolidayEventData = new HolidayEventData();

    cls_Common objcls_Common = new cls_Common();

    MonthClosureEventData objMonthClosure = new MonthClosureEventData();

    PermissionEventData objPermissionEventData = new PermissionEventData();
    //Variable Declaration Secion

    string FromDate;

    string ToDate;

    /// <summary>
    /// Fromsession and Tosession hold session labels such as "Full day", "First half", "Second
    /// half" or "-Select-". The day count matches on these exact strings.
    /// </summary>
    string Fromsession;

    string Tosession;

    /// <summary>
    /// LeaveTypeId is either a numeric id or the literal "Others". An empty value is answered with
    /// NoLeaveTypeId.
    /// </summary>
    string LeaveTypeId;

    string EmployeeId;

    string EmployeeCodeId;

    string gstrDateFormat;

    /// <summary>
    /// gstrSwipeCardNo is the key passed to the additional weekly-off lookup. EmployeeCodeId is the
    /// key for the shift and holiday lookups.
    /// </summary>
    string gstrSwipeCardNo;

    string gstrDateOfJoining;

    DataSet ds_LeavePolicyDetails = new DataSet();

    DataSet ds_EmployeeDetails = new DataSet();

    DataSet ds_WeeklyOff = new DataSet();

    /// <summary>
    /// YearSettingFromDate and YearSettingToDate bound the dates accepted. The end date is pushed
    /// out by SuccessiveDays when that session value is set.
    /// </summary>
    DateTime YearSettingFromDate;

    DateTime YearSettingToDate;

    string gstrleavetypename;

    /// <summary>
    /// testvalue records which adjustment the calculation applied last and is written back as the
    /// second reply field: 1 or 2 for a weekly off before or after, 3 for days excluded, 4 for
    /// intervening days counted, 5 or 6 for a holiday before or after. It is reset to 0 before each
    /// calculation.
    /// </summary>
    int testvalue;

    /// <summary>
    /// gintWeeklyOffHoliday totals the weekly-off and holiday days found inside the range, in
    /// half-day steps, starting from 0 for each request.
    /// </summary>
    double gintWeeklyOffHoliday;

    int StartYear, EndYear, SuccessiveDays;

    int intlevelid;

    /// <summary>
    /// intApplicationYear stays 0 when the query has no ApplicationYear. That skips the
    /// application-year lookup further down.
    /// </summary>
    int intApplicationYear;

    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
        if (Session["parentLevelId"] != null)
        {
            intlevelid = Convert.ToInt32(Session["parentLevelId"].ToString());
        }
        // Checking for empty before conversion keeps Convert.ToInt32 from throwing on a blank
        // parameter.
        if (Request.QueryString["ApplicationYear"] != string.Empty && Request.QueryString["ApplicationYear"] != null)
        {
            intApplicationYear = Convert.ToInt32(Request.QueryString["ApplicationYear"].ToString());
        }
        // MDateFormat must already be in session, or ToString throws here. DateConvertion turns
        // the posted dates into a form DateTime.Parse accepts.
        gstrDateFormat = Session["MDateFormat"].ToString();
        FromDate = objcls_Common.DateConvertion(gstrDateFormat, Convert.ToString(Request.QueryString["FromDate"]));
        ToDate = objcls_Common.DateConvertion(gstrDateFormat, Convert.ToString(Convert.ToString(Request.QueryString["ToDate"])));
        // DateDifference returns a negative value only when ToDate is before FromDate. Equal dates
        // give 1.
        if (DateDifference(DateTime.Parse(FromDate), DateTime.Parse(ToDate)) < 0)
        {
            Response.Clear();
            Response.Write("FromToDates");
            Response.End();
            return;
        }

        DataSet dsyear = new DataSet();
        cls_Common objcommon = new cls_Common();
        dsyear = objcommon.GetYearsetting();
        if (dsyear.Tables[0].Rows.Count > 0)
        {
            StartYear = Convert.ToInt32(dsyear.Tables[0].Rows[0]["StartYear"]);
            EndYear = Convert.ToInt32(dsyear.Tables[0].Rows[0]["EndYear"]);
            YearSettingFromDate = Convert.ToDateTime(dsyear.Tables[0].Rows[0]["YearSettingFromDate"]);
            YearSettingToDate = Convert.ToDateTime(dsyear.Tables[0].Rows[0]["YearSettingToDate"]);
            dsyear.Dispose();
        }
        // The successive-days allowance widens the accepted year end. For example, a year ending
        // on the 31st with 5 successive days accepts a ToDate up to the 5th of the next month.
        if (Session["DaysForSuccessive"]!=null )
        {
            SuccessiveDays = Convert.ToInt32(Session["DaysForSuccessive"]);
            YearSettingToDate = YearSettingToDate.AddDays(SuccessiveDays);
        }

        DateTime dtmfromdate = DateTime.Parse(FromDate);

        int fromyear = dtmfromdate.Year;

        int toyear = DateTime.Parse(ToDate).Year;
        // Both branches apply the same range test and differ only in the token: InvalidYear when
        // ApplicationYear is 1, InvalidDate otherwise.
        if (intApplicationYear == 1) 
        { 
        if ((Convert.ToDateTime(FromDate) >= YearSettingFromDate) && (Convert.ToDateTime(ToDate) <= YearSettingToDate))            
        {
            
        }
        else
        {
            Response.Clear();
            Response.Write("InvalidYear");
            Response.End();
            return;
        } 
        }
        else

        if ((Convert.ToDateTime(FromDate) >= YearSettingFromDate) && (Convert.ToDateTime(ToDate) <= YearSettingToDate))
        {
        }
        else
        {
            Response.Clear();
            Response.Write("InvalidDate");
            Response.End();
            return;
        }
      

        Fromsession = Convert.ToString(Request.QueryString["Fromsession"]);

        Tosession = Convert.ToString(Request.QueryString["Tosession"]);

        LeaveTypeId = Convert.ToString(Request.QueryString["LeaveTypeId"]);

        EmployeeId = Convert.ToString(Request.QueryString["EmployeeId"]);

        gstrleavetypename = Convert.ToString(Request.QueryString["leavetypename"]);

        // The employee lookup must return at least one row, because row 0 is read directly for the
        // joining date, code id and swipe card.
        ds_EmployeeDetails = objLeaveApplicationEventData.GetEmployeeDetails(Convert.ToInt32(EmployeeId));

        gstrDateOfJoining = ds_EmployeeDetails.Tables[0].Rows[0]["DateOfJoining"].ToString();

        EmployeeCodeId = ds_EmployeeDetails.Tables[0].Rows[0]["Employee_Code_Id"].ToString();

        gstrSwipeCardNo = ds_EmployeeDetails.Tables[0].Rows[0]["SwipeCardNo"].ToString();

        // Leave may not start before the joining date. The applicable-after check runs only when
        // this holds.
        if (DateTime.Parse(gstrDateOfJoining) <= DateTime.Parse(FromDate))
        {
            DataSet ds = new DataSet();
            // The applicable-after rule is skipped for "Others", for an empty type, and for ESI,
            // Comp Off and Restricted Holiday.
            if (LeaveTypeId != "Others" && LeaveTypeId != "")
            {
                if ((gstrleavetypename != "ESI") && (gstrleavetypename != "Comp Off") && (gstrleavetypename != "Restricted Holiday"))
                {
                    if (gstrleavetypename != "Restricted Holiday")
                    {
                        ds = objLeaveApplicationEventData.GetApplicableAfterDays(Convert.ToInt32(EmployeeId), Convert.ToInt32(LeaveTypeId), FromDate);
                        if (ds.Tables.Count > 0)
                        {
                            ds.Tables[0].TableName = "Details";
                            // Any value other than "Y" in RemainingNoOfLeaves means the employee
                            // has not yet served long enough for this leave type.
                            if (ds.Tables[0].Rows[0]["RemainingNoOfLeaves"].ToString() != "Y")
                            {
                                Response.Clear();
                                Response.Write("ApplicableAfterDays");
                                Response.End();
                            }
                        }
                    }
                }
            }
        }
        else
        {
            Response.Clear();
            Response.Write("DateOfJoining");
            Response.End();
        }

        // An empty LeaveTypeId cannot be converted to an int for the policy lookups later, so it
        // is rejected here.
        if (LeaveTypeId == "")
        {
            Response.Clear();
            Response.Write("NoLeaveTypeId");
            Response.End();
        }

        DataSet dsCheckYearSettings = new DataSet();

        if (intApplicationYear != 0)
        {
            dsCheckYearSettings = objLeaveApplicationEventData.GetGivenDatesExistsYearsettings(FromDate, ToDate, intApplicationYear);
            if (dsCheckYearSettings.Tables.Count > 0)
            {
                // The application-year lookup signals a date outside the chosen year by putting
                // the literal "wrong" in the first cell.
                if (dsCheckYearSettings.Tables[0].Rows.Count > 0 && dsCheckYearSettings.Tables[0].Rows[0][0].ToString() == "wrong")
                {
                    Response.Clear();
                    Response.Write("InvalidApplicationDate");
                    Response.End();
                    return;
                }
            }
        }
        // Policy date coverage is checked only for the "Leave" and "LOP" types. A PolicyCount of 0
        // means no policy covers the dates, and 2 means the successive-day limit is exceeded.
        // Other counts pass.
        if ((gstrleavetypename == "Leave" || gstrleavetypename=="LOP"))
        {
            DataSet dsleavedatescheck;
            dsleavedatescheck = new DataSet();
            dsleavedatescheck = objLeaveApplicationEventData.GetLeavePolicyDatesExists(Convert.ToInt32(EmployeeId),FromDate,ToDate,intlevelid);
            if (dsleavedatescheck.Tables.Count > 0)
	        {
                if (dsleavedatescheck.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToInt32(dsleavedatescheck.Tables[0].Rows[0]["PolicyCount"]) == 0)
                    {
                        Response.Clear();
                        Response.Write("NoLeavePolicyDates");
                        Response.End();
                        return;
                    }

                    if (Convert.ToInt32(dsleavedatescheck.Tables[0].Rows[0]["PolicyCount"]) == 2)
                    {
                        Response.Clear();
                        Response.Write("ExceedSuccessiveDays");
                        Response.End();
                        return;
                    }
                }


	        }
            

        }
        
            // CheckShift returns 0 when any day in the range has a zero or null shift. The count
            // is computed only after this check.
            int check = CheckShift();

            if (check == 0)
            {
                Response.Clear();
                Response.Write("ShiftNotAllocated");
                Response.End();
            }
            // testvalue is reset so the reply reflects only the adjustments made for this request.
            testvalue = 0;
            CalculateNumberOfDaysApplied();
      
    }

    /// <summary>
    /// Builds the day count in three stages. It starts from the inclusive day span trimmed by
    /// sessions, validates the end dates against weekly offs, then applies the leave policy's
    /// before/after/intervening rules. It writes either "count,testvalue,weeklyOffHolidayCount",
    /// "count,-1" for the "Others" types, or an error token.
    /// </summary>
    public void CalculateNumberOfDaysApplied()
    {
        double numbercount = 0;

        double noOfDaysActualLeaves = 0;

        int differencecount = DateDifference(DateTime.Parse(FromDate), DateTime.Parse(ToDate));
        DataSet ds_Level = new DataSet();
        ds_Level = objLeaveApplicationEventData.GetEmployeeLevel(Convert.ToInt32(EmployeeId));
        int lvlID = 0;
        if (ds_Level != null && ds_Level.Tables.Count != 0 && ds_Level.Tables[0].Rows.Count != 0 && ds_Level.Tables[0].Rows[0]["levelID"] != DBNull.Value)
        {
            lvlID = Convert.ToInt32(ds_Level.Tables[0].Rows[0]["levelID"]);
        }

        org_levelsEventData objLevel = new org_levelsEventData();
        
        // The employee's level id is passed to GetOrgParentLevels_FromID before GetOrgParentLevels
        // is read. The LevelID of the first returned row selects the shift settings.
        objLevel.GetOrgParentLevels_FromID(lvlID);
        DataSet ds = new DataSet();
        ds = objLevel.GetOrgParentLevels();
        int intLevelID = 0;
        if (ds != null && ds.Tables[0].Rows.Count > 0)
        {
            intLevelID = Convert.ToInt32(ds.Tables[0].Rows[0]["LevelID"].ToString());
        }
        ShiftSettingsEventData objshift = new ShiftSettingsEventData();
        DataSet dsshift = new DataSet();
        dsshift = objshift.GetShiftSettingsByComId(intLevelID);
        // Session pairs that start or end on a half day shave half a day off the inclusive span.
        // For example, 3 days from "Full day" to "First half" gives 2.5. Pairs not listed, such as
        // "Full day" to "Full day", keep the whole span.
        if (differencecount > 0)
        {
            numbercount = double.Parse(differencecount.ToString());
            if ((Fromsession == "Full day") && (Tosession == "First half"))
            {
                numbercount = numbercount - 0.5;
            }
            else if ((Fromsession == "First half") && (Tosession == "First half"))
            {
                numbercount = numbercount - 0.5;
            }
            else if ((Fromsession == "First half") && (Tosession == "-Select-"))
            {
                numbercount = numbercount - 0.5;
            }
            else if ((Fromsession == "Second half") && (Tosession == "Full day"))
            {
                numbercount = numbercount - 0.5;
            }
            else if ((Fromsession == "Second half") && (Tosession == "-Select-"))
            {
                numbercount = numbercount - 0.5;
            }
            else if ((Fromsession == "Second half") && (Tosession == "First half"))
            {
                // FromDate and ToDate are compared as strings here. Across different dates,
                // "Second half" to "First half" loses a half day at each end, so 3 days becomes 2.
                // On the same date it becomes 0.5.
                if (FromDate != ToDate)
                {
                    numbercount = numbercount - 1;

                }
                else
                {
                    numbercount = numbercount - 0.5;
                }
            }
            else if ((Fromsession == "Second half") && (Tosession == "Second half"))
            {
                numbercount = numbercount - 0.5;
            }
        }
        else {
            numbercount = double.Parse(differencecount.ToString());
        }

        // noOfDaysActualLeaves keeps the session-adjusted count before any weekly-off or holiday
        // change. The final check measures gintWeeklyOffHoliday against it.
        noOfDaysActualLeaves = numbercount;

        
        int iWeeklyOff = 0;

        int iWeeklyOffTo = 0;


        // Each end date is checked alone by passing it as both bounds, so a leave may not start or
        // end on a weekly off.
        iWeeklyOff = WeeklyOffChecking(DateTime.Parse(FromDate), DateTime.Parse(FromDate), EmployeeCodeId);

        iWeeklyOffTo = WeeklyOffChecking(DateTime.Parse(ToDate), DateTime.Parse(ToDate), EmployeeCodeId);

        if (iWeeklyOff > 0)
        {
            Response.Clear();
            Response.Write("WeeklyOffFromDate");
            Response.End();
        }
        if (iWeeklyOffTo > 0)
        {
            Response.Clear();
            Response.Write("WeeklyOffToDate");
            Response.End();
        }
    
        // ESI under "Others" is returned straight away, with -1 as the second field and no holiday
        // or policy adjustment.
        if ((LeaveTypeId == "Others") && (gstrleavetypename == "ESI"))
        {
            Response.Clear();

            Response.Write(numbercount.ToString() + "," + -1);

            Response.End();
            return;
        }
        else if ((LeaveTypeId == "Others") && (gstrleavetypename != "ESI"))
        {
            // Other "Others" types are rejected if any day in the range is a holiday or weekly
            // off. Otherwise the session-adjusted count is returned with -1.
            int iHoliday = HolidayChecking(DateTime.Parse(FromDate), DateTime.Parse(ToDate), EmployeeCodeId);

            if (iHoliday > 0)
            {
                Response.Clear();
                Response.Write("Holiday");
                Response.End();
            }

            int iWeeklyOffDates = 0;

            iWeeklyOffDates = WeeklyOffChecking(DateTime.Parse(FromDate), DateTime.Parse(ToDate), EmployeeCodeId);

            if (iWeeklyOffDates > 0)
            {
                Response.Clear();
                Response.Write("WeeklyOff");
                Response.End();
            }

            Response.Clear();
            Response.Write(numbercount.ToString() + "," + -1);
            Response.End();
            return;
        }
        else
        {
            // Typed leave follows its policy row, which carries the flags Count_AfterWeeklyOff,
            // Count_BeforeWeeklyOff and Count_Intervening compared against the text "True".
            ds_LeavePolicyDetails = objLeaveApplicationEventData.GetLeavePolicyDetailsLeaveApplication(Convert.ToInt32(EmployeeId), Convert.ToInt32(LeaveTypeId), DateTime.Parse(FromDate), DateTime.Parse(ToDate));

            if (ds_LeavePolicyDetails.Tables[0].Rows.Count > 0)
            {
                // When the policy counts leave after a weekly off, a weekly off or holiday on the
                // day before FromDate adds one day. The weekly-off cases need Fromsession "First
                // half", the holiday case does not, and testvalue keeps the day from being added
                // twice.
                if (ds_LeavePolicyDetails.Tables[0].Rows[0]["Count_AfterWeeklyOff"].ToString() == "True")
                {
                    string strWeeklyOffStatus = "A";

                    ds_WeeklyOff = objLeaveApplicationEventData.GetShiftIdBeforeAfterWeekOff(Convert.ToInt32(EmployeeId), DateTime.Parse(FromDate), DateTime.Parse(ToDate), strWeeklyOffStatus);

                    if (ds_WeeklyOff.Tables[0].Rows.Count > 0)
                    {
                        // In the "A" lookup, a ShiftId of "-1" marks the shift next to the range
                        // as a weekly off.
                        if (ds_WeeklyOff.Tables[0].Rows[0]["ShiftId"] != DBNull.Value && Convert.ToString(ds_WeeklyOff.Tables[0].Rows[0]["ShiftId"]) == "-1" && Fromsession == "First half")
                        {
                            numbercount = numbercount + 1;
                            testvalue = 1;
                        }
                    }

                    int DateWeeklyOFf = 0;

                    DateWeeklyOFf = CheckAdditionalWeekOff(DateTime.Parse(FromDate).AddDays(-1), gstrSwipeCardNo);

                    if (DateWeeklyOFf == 1)
                    {
                        if (testvalue != 1 && Fromsession == "First half")
                        {
                            numbercount = numbercount + 1;
                            testvalue = 1;
                        }
                    }

                    DataTable dt_Holiday = new DataTable();
                    dt_Holiday = objHolidayEventData.CheckDateForHoliday(DateTime.Parse(FromDate).AddDays(-1).ToShortDateString(), EmployeeCodeId);
                    if (dt_Holiday.Rows.Count > 0)
                    {
                        if (testvalue != 1)
                        {
                            numbercount = numbercount + 1;
                            testvalue = 5;
                        }
                    }
                }

                // This mirrors the after-weekly-off rule for the day after ToDate with status "B".
                // The weekly-off cases need Tosession "Second half", and testvalue 2 blocks a
                // second addition. A day added by the after rule (testvalue 1 or 5) does not block
                // this one.
                if (ds_LeavePolicyDetails.Tables[0].Rows[0]["Count_BeforeWeeklyOff"].ToString() == "True")
                {
                    string strWeeklyOffStatus = "B";

                    ds_WeeklyOff = objLeaveApplicationEventData.GetShiftIdBeforeAfterWeekOff(Convert.ToInt32(EmployeeId), DateTime.Parse(FromDate), DateTime.Parse(ToDate), strWeeklyOffStatus);

                    if (ds_WeeklyOff.Tables[0].Rows.Count > 0)
                    {
                        if (ds_WeeklyOff.Tables[0].Rows[0]["ShiftId"] != DBNull.Value && Convert.ToString(ds_WeeklyOff.Tables[0].Rows[0]["ShiftId"]) == "-1" && Tosession == "Second half")
                        {
                            numbercount = numbercount + 1;
                            testvalue = 2;
                        }
                    }

                    int WeekoffBefore = 0;

                    WeekoffBefore = CheckAdditionalWeekOff(DateTime.Parse(ToDate).AddDays(1), gstrSwipeCardNo);

                    if (WeekoffBefore == 1)
                    {
                        if (testvalue != 2 && Tosession == "Second half")
                        {
                            numbercount = numbercount + 1;
                            testvalue = 2;
                        }
                    }

                    DataTable dt_Holiday = new DataTable();
                    dt_Holiday = objHolidayEventData.CheckDateForHoliday(DateTime.Parse(ToDate).AddDays(1).ToShortDateString(), EmployeeCodeId);
                    if (dt_Holiday.Rows.Count > 0)
                    {
                        if (testvalue != 2)
                        {
                            numbercount = numbercount + 1;
                            testvalue = 6;
                        }
                    }
                }

                // With intervening days counted, holidays and weekly offs inside the range stay in
                // numbercount. They are only tallied in gintWeeklyOffHoliday.
                if (ds_LeavePolicyDetails.Tables[0].Rows[0]["Count_Intervening"].ToString() == "True")
                {
                    DateTime idtmFromDate = DateTime.Parse(FromDate);

                    DateTime idtmToDate = DateTime.Parse(ToDate);

                    for (DateTime dtmjoin = idtmFromDate; dtmjoin <= idtmToDate; dtmjoin = dtmjoin.AddDays(1))
                    {
                        int iShiftID = 0;

                        DataTable dt_Temporary = new DataTable();

                        DataTable dt_Permanent = new DataTable();

                        dt_Temporary = objShiftExchangeEventData.SelectTemporaryShiftId(EmployeeCodeId, dtmjoin.Year.ToString(), dtmjoin.Month.ToString(), dtmjoin.Day.ToString());

                        dt_Permanent = objShiftExchangeEventData.SelectPermanentShiftId(EmployeeCodeId, dtmjoin.Year.ToString(), dtmjoin.Month.ToString(), dtmjoin.Day.ToString());

                        // A temporary shift for the day overrides the permanent one. The permanent
                        // shift is used only when no temporary id was found or it was 0.
                        if (dt_Temporary.Rows.Count > 0 && dt_Temporary.Rows[0][0] != DBNull.Value)
                        {
                            iShiftID = int.Parse(dt_Temporary.Rows[0][0].ToString());
                        }
                        if (iShiftID == 0 && dt_Permanent.Rows.Count > 0 && dt_Permanent.Rows[0][0] != DBNull.Value)
                        {
                            iShiftID = int.Parse(dt_Permanent.Rows[0][0].ToString());
                        }
                        int AdditionalWeeklyOff = 0;

                        AdditionalWeeklyOff = CheckAdditionalWeekOff(dtmjoin, gstrSwipeCardNo);
                        // An additional weekly off forces the day's shift to -1, so it is treated
                        // the same as a rostered weekly off.
                        if (AdditionalWeeklyOff == 1)
                        {
                            iShiftID = -1;
                        }

                        DataTable dtHoliday = new DataTable();

                        dtHoliday = objHolidayEventData.CheckDateForHoliday(dtmjoin.ToShortDateString(), EmployeeCodeId);
                        if (dtHoliday.Rows.Count > 0 || iShiftID == -1)
                        {
                            testvalue = 4;
                            gintWeeklyOffHoliday = gintWeeklyOffHoliday + 1;
                        }

                    }
                }
                else
                {
                    DateTime idtmFromDate = DateTime.Parse(FromDate);

                    DateTime idtmToDate = DateTime.Parse(ToDate);

                    bool isEqual;

                    if (idtmFromDate == idtmToDate)
                    {
                        isEqual = true;
                    }
                    else
                    {
                        isEqual = false;
                    }

                    // count is 1 only on the first day of the loop. It tells the first-day rule
                    // apart from the last-day and middle-day rules.
                    int count = 1;

                    for (DateTime dtmjoin = idtmFromDate; dtmjoin <= idtmToDate; dtmjoin = dtmjoin.AddDays(1))
                    {
                        int iShiftID = 0;

                        DataTable dt_Temporary = new DataTable();

                        DataTable dt_Permanent = new DataTable();

                        dt_Temporary = objShiftExchangeEventData.SelectTemporaryShiftId(EmployeeCodeId, dtmjoin.Year.ToString(), dtmjoin.Month.ToString(), dtmjoin.Day.ToString());

                        dt_Permanent = objShiftExchangeEventData.SelectPermanentShiftId(EmployeeCodeId, dtmjoin.Year.ToString(), dtmjoin.Month.ToString(), dtmjoin.Day.ToString());

                        if (dt_Temporary.Rows.Count > 0 && dt_Temporary.Rows[0][0] != DBNull.Value)
                        {
                            iShiftID = int.Parse(dt_Temporary.Rows[0][0].ToString());
                        }
                        if (iShiftID == 0 && dt_Permanent.Rows.Count > 0 && dt_Permanent.Rows[0][0] != DBNull.Value)
                        {
                            iShiftID = int.Parse(dt_Permanent.Rows[0][0].ToString());
                        }
                        int AdditionalWeeklyOff = 0;

                        AdditionalWeeklyOff = CheckAdditionalWeekOff(dtmjoin, gstrSwipeCardNo);
                        if (AdditionalWeeklyOff == 1)
                        {
                            iShiftID = -1;
                        }

                        DataTable dtHoliday = new DataTable();
                       
                        dtHoliday = objHolidayEventData.CheckDateForHoliday(dtmjoin.ToShortDateString(), EmployeeCodeId);
                        if (dtHoliday.Rows.Count > 0 || iShiftID == -1)
                        {
                            if (dtHoliday.Rows.Count > 0)
                            {
                                // A single-day leave on a holiday always loses the whole day,
                                // whatever the sessions.
                                if (isEqual)
                                {
                                    numbercount = numbercount - 1;
                                    gintWeeklyOffHoliday = gintWeeklyOffHoliday + 1;
                                    testvalue = 3;

                                }
                                else
                                {
                                    // A holiday on the first day is removed only when the leave
                                    // starts in the first half. A leave starting in the second
                                    // half keeps it.
                                    if (count == 1)
                                    {
                                        if (Fromsession == "First half")
                                        {
                                            numbercount = numbercount - 1;
                                            gintWeeklyOffHoliday = gintWeeklyOffHoliday + 1;
                                            testvalue = 3;
                                        }
                                    }
                                    else if (dtmjoin == idtmToDate)
                                    {
                                        // A holiday on the last day loses a full day only for
                                        // "First half" to "Second half". Otherwise it loses half a
                                        // day when Tosession is a half, and nothing when Tosession
                                        // is "Full day".
                                        if (Fromsession == "First half" && Tosession == "Second half")
                                        {
                                            numbercount = numbercount - 1;
                                            gintWeeklyOffHoliday = gintWeeklyOffHoliday + 1;
                                            testvalue = 3;
                                        }
                                        else if ((Tosession == "First half" || Tosession == "Second half"))
                                        {
                                            numbercount = numbercount - 0.5;
                                            gintWeeklyOffHoliday = gintWeeklyOffHoliday + 0.5;
                                            testvalue = 3;
                                        }
                                    }
                                    else
                                    {
                                        numbercount = numbercount - 1;
                                        gintWeeklyOffHoliday = gintWeeklyOffHoliday + 1;
                                        testvalue = 3;
                                    }
                                }
                            }
                            else
                            {
                                // A weekly off that is not a holiday is always removed as a full
                                // day, regardless of sessions.
                                numbercount = numbercount - 1;
                                gintWeeklyOffHoliday = gintWeeklyOffHoliday + 1;
                                testvalue = 3;
                            }
                        }
                        count += 1;

                    }
                }
            }
        }

        // A reply is produced only if the weekly offs and holidays found are fewer than the days
        // applied for. For example, a 2-day leave covering two weekly-off days gives 2, which is
        // not less than 2, so HolidayWeeklyOff is written.
        if (gintWeeklyOffHoliday < noOfDaysActualLeaves)
        {
            Response.Clear();

            Response.Write(numbercount + "," + testvalue + "," + gintWeeklyOffHoliday);

            Response.End();
        }
        else
        {
            Response.Clear();
            Response.Write("HolidayWeeklyOff");
            Response.End();

        }
    }

    /// <summary>
    /// Returns the inclusive day span for forward ranges and the raw negative difference otherwise.
    /// The 1st to the 3rd gives 3, the same day gives 1, and the 3rd to the 1st gives -2.
    /// </summary>
    public int DateDifference(DateTime d1, DateTime d2)
    {
        int differencecount;

        TimeSpan t = d2.Subtract(d1);

        if (t.Days >= 0)
        {
            differencecount = t.Days + 1;
        }
        else
        {
            differencecount = t.Days;
        }
        return differencecount;

        
    }

    /// <summary>
    /// Returns 1 if any date from Fromdate to ToDate inclusive is a holiday for the employee, else
    /// 0. It keeps querying after a hit.
    /// </summary>
    public int HolidayChecking(DateTime Fromdate, DateTime ToDate, string EmployeeCodeId)
    {
        DataTable dt_Holiday = new DataTable();

        int Iholiday = 0;

        for (DateTime dtmjoin = Fromdate; dtmjoin <= ToDate; dtmjoin = dtmjoin.AddDays(1))
        {
            dt_Holiday = objHolidayEventData.CheckDateForHoliday(dtmjoin.ToShortDateString(), EmployeeCodeId);
            if (dt_Holiday.Rows.Count > 0)
            {
                Iholiday = 1;
            }
            dt_Holiday.Clear();
        }
        return Iholiday;
    }

    /// <summary>
    /// Returns 1 if any date in the inclusive range resolves to shift -1 or is an additional weekly
    /// off, else 0. It checks the temporary shift first, then the permanent one.
    /// </summary>
    public int WeeklyOffChecking(DateTime Fromdate, DateTime ToDate, string EmployeeCodeId)
    {
        DateTime idtmFromDate = Fromdate;

        DateTime idtmToDate = ToDate;

        DataTable dt_Temporary = new DataTable();

        DataTable dt_Permanent = new DataTable();

        int iWeeklyOff = 0;

        for (DateTime dtmWeeklyOff = idtmFromDate; dtmWeeklyOff <= idtmToDate; dtmWeeklyOff = dtmWeeklyOff.AddDays(1))
        {
            int iShiftID = 0;

            // Lookup errors are ignored. After a failure the table keeps whatever the previous
            // day's lookup left in it.
            try
            {
                dt_Temporary = objShiftExchangeEventData.SelectTemporaryShiftId(EmployeeCodeId, dtmWeeklyOff.Year.ToString(), dtmWeeklyOff.Month.ToString(), dtmWeeklyOff.Day.ToString());
            }
            catch { }

            try
            { dt_Permanent = objShiftExchangeEventData.SelectPermanentShiftId(EmployeeCodeId, dtmWeeklyOff.Year.ToString(), dtmWeeklyOff.Month.ToString(), dtmWeeklyOff.Day.ToString());
            }
            catch { }

            if (dt_Temporary.Rows.Count > 0 && dt_Temporary.Rows[0][0] != DBNull.Value)
            {
                iShiftID = int.Parse(dt_Temporary.Rows[0][0].ToString());
            }
            if (iShiftID == 0 && dt_Permanent.Rows.Count > 0 && dt_Permanent.Rows[0][0] != DBNull.Value)
            {
                iShiftID = int.Parse(dt_Permanent.Rows[0][0].ToString());
            }
            int AdditionalWeeklyOff = 0;

            AdditionalWeeklyOff = CheckAdditionalWeekOff(dtmWeeklyOff, gstrSwipeCardNo);
            if (AdditionalWeeklyOff == 1)
            {
                iShiftID = -1;
            }
            if (iShiftID == -1)
            {
                iWeeklyOff = 1;
            }

        }
        return iWeeklyOff;
    }

    /// <summary>
    /// Returns 1 when dtmDate matches any additional weekly-off rule row, else 0. A row names a
    /// weekday and a week of the month, and rows missing either part are ignored. The parameter
    /// receives the swipe card number at every call here.
    /// </summary>
    public int CheckAdditionalWeekOff(DateTime dtmDate, string EmployeeId)
    {
        try
        {
            DataTable dt_WeeklyOff;

            dt_WeeklyOff = new DataTable();

            int date;

            int WeekOff = 0;

            int DayId = 0;

            string str_WeekOffDay = "NE";

            dt_WeeklyOff = objMonthClosure.GetAdditionalWeekOff(EmployeeId, dtmDate.ToShortDateString());

            if (dt_WeeklyOff.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_WeeklyOff.Rows)
                {
                    WeekOff = 0;
                    DayId = 0;
                    // GetWeekDay maps the stored day name to 1 for Sunday through 7 for Saturday.
                    // An unknown name gives 0, which disables the row.
                    if (dr["Addl_WeekOff_Day"] != DBNull.Value && dr["Addl_WeekOff_Day"].ToString() != string.Empty)
                    {
                        DayId = GetWeekDay(dr["Addl_WeekOff_Day"].ToString());
                    }

                    if (dr["Addl_WeekOff_Week"] != DBNull.Value && dr["Addl_WeekOff_Week"].ToString() != string.Empty)
                    {
                        string strWeek = dr["Addl_WeekOff_Week"].ToString();
                        if (strWeek == "First Week")
                        {
                            WeekOff = 1;
                        }
                        else if (strWeek == "Second Week")
                        {
                            WeekOff = 2;
                        }
                        else if (strWeek == "Third Week")
                        {
                            WeekOff = 3;
                        }
                        else if (strWeek == "Fourth Week")
                        {
                            WeekOff = 4;
                        }
                        else if (strWeek == "Fifth Week")
                        {
                            WeekOff = 5;
                        }
                    }

                    if (WeekOff != 0 && DayId != 0)
                    {
                        string checkmonthYear;

                        checkmonthYear = dtmDate.Month + "/01/" + dtmDate.Year;

                        DateTime newDate;

                        // The first day of dtmDate's month anchors the search. DayOfWeek.ToString
                        // yields English day names that GetWeekDay accepts.
                        newDate = new DateTime(dtmDate.Year, dtmDate.Month, 1);

                        string checkWeekday;

                        checkWeekday = ((newDate.DayOfWeek).ToString());

                        int value;

                        value = GetWeekDay(checkWeekday);

                        // This gives the offset from the 1st to the first occurrence of the target
                        // weekday. If the 1st is a Wednesday (4) and the target is Monday (2), it
                        // computes (7 - (4 + 5) % 7) % 7 = 5, so the first Monday is the 6th. The
                        // same weekday gives 0.
                        date = (7 - ((value + (7 - (DayId))) % 7)) % 7;

                        // Each later week adds 7 days, so "Second Week" Monday in that month is
                        // the 13th. A "Fifth Week" date that runs into the next month can never
                        // equal dtmDate.
                        DateTime d3 = newDate.AddDays(date + ((WeekOff - 1) * 7));
                        if (d3 == dtmDate)
                        {
                            str_WeekOffDay = "E";
                        }
                    }
                }
            }
            if (str_WeekOffDay == "E")
            { return 1; }
            else
            { return 0; }
        }
        catch (Exception ex)
        { throw ex; }
    }

    /// <summary>
    /// Maps English day names to 1 for Sunday through 7 for Saturday. Any other text, including a
    /// different case, returns 0.
    /// </summary>
    public int GetWeekDay(string WeekDayName)
    {
        int WeekDay = 0;

        switch (WeekDayName)
        {
            case "Sunday":
                WeekDay = 1;
                break;
            case "Monday":
                WeekDay = 2;
                break;
            case "Tuesday":
                WeekDay = 3;
                break;
            case "Wednesday":
                WeekDay = 4;
                break;
            case "Thursday":
                WeekDay = 5;
                break;
            case "Friday":
                WeekDay = 6;
                break;
            case "Saturday":
                WeekDay = 7;
                break;
            
        }
        return WeekDay;
    }

    /// <summary>
    /// Returns 1 unless some day in FromDate..ToDate has a shift id of 0 or a null shift. Days with
    /// no shift row at all leave the result unchanged.
    /// </summary>
    public int CheckShift()
    {
        DataSet ds_Shift = new DataSet();

        DateTime FromDate_Check = DateTime.Parse(FromDate);

        DateTime ToDate_check = DateTime.Parse(ToDate);

        int result = 1;

        for (DateTime date_check = FromDate_Check; date_check <= ToDate_check; date_check = date_check.AddDays(1))
        {
            int check_month = date_check.Month;

            int check_day = date_check.Day;

            int check_year = date_check.Year;

            ds_Shift = objPermissionEventData.GetShiftID(Convert.ToString(EmployeeCodeId), check_year, check_month, check_day);
            if (ds_Shift != null && ds_Shift.Tables.Count > 0 && ds_Shift.Tables[0].Rows.Count > 0)
            {
                if (ds_Shift.Tables[0].Rows[0][0] != DBNull.Value)
                {
                    if (Convert.ToInt16(ds_Shift.Tables[0].Rows[0][0]) == 0)
                    {
                        result = 0;
                    }

                   

                }
                else
                {
                    result = 0;
                }
            }
        }
        return result;
    }
}
