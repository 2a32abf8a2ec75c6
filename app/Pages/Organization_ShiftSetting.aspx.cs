/*
 * Runs an ASP.NET settings page with tabs for general shift settings, OT and comp-off settings,
 * report week and month boundaries, per-company approval switches, mail configuration and personal
 * date/time preferences with a customer logo. On every request Page_Load rebuilds the localized
 * texts, sends alert strings to client script, hides rows by license and demo mode, and applies
 * the user's privileges. Only the first load binds the company lists and restores saved values.
 * Each save handler turns radio buttons into 0/1 flags and calls a data object. It then registers
 * a script alert that usually reloads this page or goes to ../Index.aspx. Session values carry the
 * date and time formats, week and month days, the employee id and the demo mode between requests
 * and handlers.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Globalization;
using System.Xml;
using System.Threading;
using System.Resources;
using System.Reflection;
using System.Web.Security;
using System.Drawing;
using System.Text;
using System.Data;
using System.Configuration;
using System.Web.Configuration;


public partial class Organization_Settings_Organization_ShiftSetting : Base.BasePage, System.Web.SessionState.IRequiresSessionState

{
    # region Variable
    /// <summary>
    /// Loads the company list and saves approval settings. Not the same object as objshift below,
    /// whose name differs only in letter case.
    /// </summary>
    ShiftEvenData objShift = new ShiftEvenData();
    cls_Common objClassCommon = new cls_Common();
    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    EmployeeEventData ObjEmployeeEventData = new EmployeeEventData();
    /// <summary>
    /// Saves the user's date and time format choice in InsertOrUpdate.
    /// </summary>
    ShiftExchange objshift = new ShiftExchange();

    /// <summary>
    /// Created anew in every Page_Load from the session language. Postback event handlers use it,
    /// which works because Page_Load runs before them in the page life cycle.
    /// </summary>
    ResourceManager rm;
    CultureInfo ci;

    DataSet ds_Checkuser = new DataSet();
   
    /// <summary>
    /// Filled in Page_Load before CompanyBinding reads it, so that assignment has to stay ahead of
    /// the binding call.
    /// </summary>
    string gstrUserGroupName = string.Empty;
    /// <summary>
    /// Holds the license result that decides whether the lunch and exception-hour fields are shown
    /// or forced to default values.
    /// </summary>
    int payrollConfig;
    string strMonthClosureDate;
    
    /// <summary>
    /// Holds the session's display date format, which the date conversion helpers use to read typed
    /// dates.
    /// </summary>
    string gstrDateFormat;

    /// <summary>
    /// Holds the chosen display date format text, taken either from session or from the checked
    /// radio button, and passed on to InsertOrUpdate.
    /// </summary>
    string strDate;
    string strTime;
    string strPathName = string.Empty;
    string strPreviewPath = string.Empty;
    string strDestinationPath = string.Empty;

    BrandingEventdata obj_Branding = new BrandingEventdata();
   
    string strTxtDataForLoad = string.Empty;
    string strClassnameForLoad = string.Empty;

    /// <summary>
    /// These per-feature license flags are set only when the approval page itself is licensed;
    /// otherwise they keep their default of 0.
    /// </summary>
    int shiftPatternExists, shiftRosterExists, otApprovalExists, leaveSanctionExists, permissionSanctionExists, manualEntryExists, OnDutyEntryExists, approvalPage, ApprovalExists;

    //Branding
    byte[] img_Cuslogo;
    /// <summary>
    /// Index of the last dot in the uploaded logo's file name, used to cut out the extension.
    /// </summary>
    int findex;
    string str_imgType, strFileName;
    string[] delim = new string[] { "\r\n" };
    string gstrHeaderBgColorCode = string.Empty;

    bool blnStyleSheetModified = false;
    
   
    #endregion

    #region Page Events

    /// <summary>
    /// Runs on every request. Anything needed by postback handlers (resource manager, culture,
    /// rights, license-based defaults) is set here, outside the first-load checks.
    /// </summary>
    protected override void Page_Load(object sender, EventArgs e)
    {
        // The base page's load runs first, before any of this page's setup.
        base.Page_Load(sender, e);
        // First load only: sets the menu, copies the input date and time formats into hidden
        // fields for client script, and clears the stored control id.
        if (!Page.IsPostBack)
        {
            // The same page number 51 is also passed to CheckPages and checkRights, so the three
            // calls refer to one page.
            objClassCommon.menu("Configuration", "51");
            Hidden1.Value = Convert.ToString(Session["IDateFormat"]);
            Hidden2.Value = Convert.ToString(Session["ITimeFormat"]);
            CheckPages(51);
            hdf_controlID.Value = "";
        }
        // The session language string is used directly as the resource base name looked up in the
        // App_GlobalResources assembly.
        String PresentCulture = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new ResourceManager(PresentCulture, Assembly.Load("App_GlobalResources"));
        // The current thread culture picks which localized variant GetString returns.
        ci = Thread.CurrentThread.CurrentCulture;                
        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);                
        // LoadStrings needs rm and ci, so it must run after the two lines above.
        LoadStrings(ci);
        string strmessage = "";
        strmessage += "<script language='javascript'>";
        // Passes localized messages to the client function by position, so the argument order here
        // must match the parameter order of SetAlertMessages. A new message has to go into the
        // same slot on both sides.
        strmessage = strmessage + "SetAlertMessages('" + rm.GetString("Alert_Select_Company", ci) + "','" + rm.GetString("Alert_Enter_Before_Shift_Maximum_Hours", ci) + "','" + rm.GetString("Alert_Enter_valid_Before_Shift_Maximum_Hours", ci) + "','" + rm.GetString("Alert_Enter_Weekly_Off_Shift_Start_Hours", ci) + "','" + rm.GetString("Alert_Enter_valid_Weekly_Off_Shift_Start_Hours", ci) + "','" + rm.GetString("Alert_Enter_After_Shift_Maximum_Hours", ci) + "','" + rm.GetString("Alert_Enter_valid_After_Shift_Maximum_Hours", ci) + "','" + rm.GetString("Alert_Enter_valid_Time_Interval", ci) + "','" + rm.GetString("Alert_Enter_Time_Interval", ci) + "','" + rm.GetString("Alert_Enter_Default_Monthclosure_Date", ci) + "','" + rm.GetString("Alert_Enter_all_the_three_OT_Roundoff_values", ci) + "','" + rm.GetString("Alert_Add_the_OT_Roundoff_values_by_clicking_ADD_button", ci) + "','" + rm.GetString("Alert_Are_you_sure_to_Save", ci) + "','" + rm.GetString("Alert_Enter_Before_Shift_Max_Hours", ci) + "','" + rm.GetString("Alert_Enter_After_Shift_Max_Hours", ci) + "','" + rm.GetString("Alert_Enter_Shift_Break", ci) + "','" + rm.GetString("Alert_Enter_Shift_Max_Break_Hours", ci) + "','" + rm.GetString("Alert_Enter_No_of_Working_hours_Weekly", ci) + "','" + rm.GetString("Alert_Enter_No_of_Working_hours_Monthly", ci) + "','" + rm.GetString("Alert_EnterallthethreeOTRoundoffvaluess", ci) + "','" + rm.GetString("Alert_NoDetailsfoundd", ci) + "','" + rm.GetString("Alert_Enter_HalfDayComoff", ci) + "','" + rm.GetString("Alert_Enter_FullDayComoff", ci) + "', '" + rm.GetString("Alert_Enter_ValidsDays", ci) + "','" + rm.GetString("Alert_Enter_Lunch_Deduction_Hours", ci) + "','" + rm.GetString("Alert_Enter_Valid_Lunch_Deduction_Hours", ci) + "', '" + rm.GetString("Alert_Vaild_HalfDayComoff", ci) + "', '" + rm.GetString("Alert_Enter_ValidRange_Lunch_Deduction_Hours", ci) + "','" + rm.GetString("Alert_EnterBeforeShiftMaxHrsfor24HrsShift", ci) + "','" + rm.GetString("Alert_Select_a_Company_to_Save_Approval_Settings", ci) + "','" + rm.GetString("Alert_PleaseEnterNumberofSuccessiveDays", ci) + "','" + rm.GetString("Alert_NumberofSuccessiveDaysisnotmorethan365", ci) + "','" + rm.GetString("Alert_PleaseselectGifJPEGJPGBMPFiles", ci) + "','" + rm.GetString("Alert_EnterValidEmailId", ci) + "','" + rm.GetString("Alert_EnterUserName", ci) + "','" + rm.GetString("Alert_EnterPassword", ci) + "');";
        // The same positional rule holds for SetAlertCheckDate, which receives the date and time
        // validation messages.
        strmessage = strmessage + "SetAlertCheckDate('" + rm.GetString("Alert_Validmonthdatefourdigit", ci) + "','" + rm.GetString("Alert_Validdatemonthfourdigit", ci) + "','" + rm.GetString("Alert_Invalidyearentry", ci) + "','" + rm.GetString("Alert_Invalidmonthentry", ci) + "','" + rm.GetString("Alert_Invaliddateentry", ci) + "','" + rm.GetString("Alert_IncorrectdateformatDDMONYYYY", ci) + "','" + rm.GetString("Alert_Entertime", ci) + "','" + rm.GetString("Alert_Invalidvalueforhours", ci) + "','" + rm.GetString("Alert_Invalidvalueforminutes", ci) + "','" + rm.GetString("Alert_Invalidtimeformat1", ci) + "','" + rm.GetString("Alert_PleaseentervalidDateandTime", ci) + "','" + rm.GetString("Alert_ValiddatemonthMMDDYYHHMM", ci) + "','" + rm.GetString("Alert_ValiddatemonthMMDDYYHHMMTT", ci) + "','" + rm.GetString("Alert_validdatetime", ci) + "','" + rm.GetString("Alert_Invalidvalueforhours", ci) + "','" + rm.GetString("Alert_Invalidvalueforminites", ci) + "');";

        strmessage = strmessage + "SetMyreferencesAlertMessages('" + rm.GetString("Alert_EnterAdminEmailId", ci) + "','" + rm.GetString("Alert_EnterIPAddressHostName", ci) + "','" + rm.GetString("Alert_EnterPortNumber", ci) + "','" + rm.GetString("Alert_ConfirmSave", ci) + "');";
        strmessage = strmessage + "</script>";
        // Registering under the key "SetAlertMessages" means only the first script with that key
        // in a request is emitted.
        Page.RegisterStartupScript("SetAlertMessages", strmessage);
       
        gstrUserGroupName = Convert.ToString(Session["UserGroupName"]);
        
        // Cleared here and filled again by LoadStrings, so the validator always shows the current
        // language's text.
        CVMonthClosureDate.ErrorMessage = "";
        // A nonzero result shows the Approval tab and then loads the license state of each
        // approval feature.
        approvalPage = objClassCommon.CheckPageExistsInLicense(228);

        if (approvalPage != 0)
        {
            liApproval.Style.Add("display", "block");
            shiftPatternExists = objClassCommon.CheckPageExistsInLicense(20);
            shiftRosterExists = objClassCommon.CheckPageExistsInLicense(69);
            otApprovalExists = objClassCommon.CheckPageExistsInLicense(97);
            leaveSanctionExists = objClassCommon.CheckPageExistsInLicense(24);
            permissionSanctionExists = objClassCommon.CheckPageExistsInLicense(25);
            manualEntryExists = objClassCommon.CheckPageExistsInLicense(98);
            OnDutyEntryExists = objClassCommon.CheckPageExistsInLicense(174);
            ApprovalExists = objClassCommon.CheckPageExistsInLicense(248);
        }
        else
        {
            liApproval.Style.Add("display", "none");
        }

        // First load only: marks the General tab active, binds the company lists and restores the
        // report period values from session.
        if (!Page.IsPostBack)
        {
            liGeneral.Attributes.Add("Class", "active");
            tab1.Attributes.Add("Class", "tab-pane active");
            ddlCompany.Focus();

            // Runs after gstrUserGroupName is set above, because SelectCompany filters by that
            // group name.
            CompanyBinding();

            // An empty session value falls back to a default, which is also written to session.
            // For a new session the values are week 1 to 7 and month day 1 to 31. A session value
            // must match an item in the dropdown for SelectedValue to accept it.
            if (Convert.ToString(Session["WeekStartDay"]) == "")
            {
                ddlWeekStartDay.SelectedValue = "1";
                Session["WeekStartDay"] = "1";
            }
            else
            {
                ddlWeekStartDay.SelectedValue = Convert.ToString(Session["WeekStartDay"]);
            }

            if (Convert.ToString(Session["WeekEndDay"]) == "")
            {
                ddlWeekEndDay.SelectedValue = "7";
                Session["WeekEndDay"] = "7";
            }
            else
            {
                ddlWeekEndDay.SelectedValue = Convert.ToString(Session["WeekEndDay"]);
            }

            if (Convert.ToString(Session["MonthStartDay"]) == "")
            {
                ddlMonthStrDate.SelectedValue = "1";
                Session["MonthStartDay"] = "1";
            }
            else
            {
                ddlMonthStrDate.SelectedValue = Convert.ToString(Session["MonthStartDay"]);
            }

            if (Convert.ToString(Session["MonthEndDay"]) == "")
            {
                ddlMonthEndDate.SelectedValue = "31";
                Session["MonthEndDay"] = "31";
            }
            else
            {
                ddlMonthEndDate.SelectedValue = Convert.ToString(Session["MonthEndDay"]);
            }

            strmessage = "";
            strmessage += "<script language='javascript'>";
            // Asks the client script to compute the week and month day counts once the restored
            // dropdown values are in place. The distinct key "SetCounts" keeps this from clashing
            // with the earlier script.
            strmessage += "GetWeekCount(); GetMonthCount();";
            strmessage += "</script>";
            Page.RegisterStartupScript("SetCounts", strmessage);

            // Hides each approval row whose feature is not licensed. When the approval page itself
            // is unlicensed all flags are 0, so every row is hidden.
            if (shiftPatternExists == 0)
            {
                trPattern.Style.Add("display", "none");
            }
            if (shiftRosterExists == 0)
            {
                trRoster.Style.Add("display", "none");
            }
            if (otApprovalExists == 0)
            {
                trOTApproval.Style.Add("display", "none");
            }
            if (leaveSanctionExists == 0)
            {
                trLeaveSanction.Style.Add("display", "none");
            }
            if (permissionSanctionExists == 0)
            {
                trPermissionSanction.Style.Add("display", "none");
            }
            if (manualEntryExists == 0)
            {
                trManualEntry.Style.Add("display", "none");
            }
            if (OnDutyEntryExists == 0)
            {
                trOnDutyEntry.Style.Add("display", "none");
            }
            if (ApprovalExists == 0)
            {
                trApproval.Style.Add("display", "none");
            }

            // Restores the format radios and the mail fields from session and web.config only on
            // first load, so postbacks keep what the user typed.
            DateandTimeFormatWhilePageLoading();
            LoadMailConfiguration();
        }
        // Checked on every request, postbacks included, so privileges are enforced even when a
        // handler is about to run.
        UserRights();

        // Express demo mode hides the OT, comp-off and flexible rows. It resets the comp-off
        // thresholds to 08:00 and 04:00 on every request, so the save handler always gets
        // parseable times for the hidden fields.
        if (Session["Demo"] != null)
        {
            if (Convert.ToString(Session["Demo"]) == "Express")
            {
                Compoff.Style.Add("display", "none");
                trException.Style.Add("display", "none");
                trOverTime.Style.Add("display", "none");
                trWkOff.Style.Add("display", "none");
                trHoliWkOff.Style.Add("display", "none");
                trOvertimehead.Style.Add("display", "none");
                trFullDayComoff.Style.Add("display", "none");
                trHalfDayComoff.Style.Add("display", "none");
                trOTCompOffSettings.Style.Add("display", "none");
                trOTRoundOff.Style.Add("display", "none");
                txtFullDayComoff.Text = "08:00";
                txtHalfDayComoff.Text = "04:00";
                trFlexiOverTime.Style.Add("display", "none");
                NonFlexiSettings.Style.Add("display", "none");
            }

        }
        // Without this license the lunch and exception fields are hidden and refilled with fixed
        // values on every request, so a save sends those values no matter what was typed. The
        // result is also recorded in Session["payrollConfig"] as 0 or 1.
        payrollConfig = objClassCommon.CheckPageExistsInLicense(185);
        if (payrollConfig == 0)
        {
            divDefaultlunch.Style.Add("display", "none");
            lblExceptionHrs.Style.Add("display", "none");
            txtExceptionHrs.Style.Add("display", "none");
            txtExceptionHours.Text = "00:40";
            txtDefaultLunch.Text = "01:00";
            txtLunchHrs.Text = "00:10";
            lblMandat.Text = "8 No.";
            Session["payrollConfig"] = 0;
        }
        else
        {
            lblMandat.Text = "11 No.";
            Session["payrollConfig"] = 1;
        }

    }
    

    #endregion
   #region Methods

    #region CompanyBinding
    /// <summary>
    /// Binds the companies visible to the user's group and level rights into the three company
    /// dropdowns from one dataset. When the first table has no rows, nothing is bound and the
    /// markup items stay.
    /// </summary>
    private void CompanyBinding()
    {
        DataSet ds = new DataSet();
        // The third argument 0 is passed through unchanged to SelectCompany.
        ds = objShift.SelectCompany(gstrUserGroupName, Convert.ToString(Session["LevelRights"]),0);
        if (ds != null)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                ddlCompany.DataSource = ds;
                ddlCompany.DataTextField = "CompanyName";
                ddlCompany.DataValueField = "CompanyId";
                ddlCompany.DataBind();

                ddlApprovalCompany.DataSource = ds;
                ddlApprovalCompany.DataTextField = "CompanyName";
                ddlApprovalCompany.DataValueField = "CompanyId";
                ddlApprovalCompany.DataBind();

                ddlCompanyOT.DataSource = ds;
                ddlCompanyOT.DataTextField = "CompanyName";
                ddlCompanyOT.DataValueField = "CompanyId";
                ddlCompanyOT.DataBind();
            }

            // Adds a title attribute with the full company name to each item, so the browser shows
            // it as a tooltip. This also covers markup items when no rows were bound.
            foreach (ListItem li in ddlCompany.Items)
            {
                li.Attributes.Add("title", li.Text);
            }

            foreach (ListItem li in ddlApprovalCompany.Items)
            {
                li.Attributes.Add("title", li.Text);
            }

            foreach (ListItem li in ddlCompanyOT.Items)
            {
                li.Attributes.Add("title", li.Text);
            }
 }
    }
    #endregion
    
    #region ClearValues
    /// <summary>
    /// Empties the general shift, overtime, month closure and comp-off inputs, and hides the
    /// flexible parameter block.
    /// </summary>
    protected void ClearValues()
    {
        txtBeforeShiftMax.Text = string.Empty;
        txtAfterShiftMax.Text = string.Empty;
        txtShiftBreak.Text = string.Empty;
        txtShiftMaxBreak.Text = string.Empty;
        txtWorkingHoursWeek.Text = string.Empty;
        txtWorkingHoursMonth.Text = string.Empty;
        txt_OvertmeOnholidays.Text = string.Empty;
        txt_OvertimeOnWeeklyOff.Text = string.Empty;
        txtMonthClosureDate.Text = string.Empty;
        txtWeekOffStartHours.Text = string.Empty;
        divFlexibleParameter.Visible = false;
        txtBeforeShiftMax_24HrsShift.Text = string.Empty;
        txtWeekOffStartHours_24HrsShift.Text = string.Empty;
        txtHalfDayComoff.Text = txtFullDayComoff.Text = txtValidsDays.Text = string.Empty;
    }
    #endregion
    
    #region LoadStrings
    /// <summary>
    /// Sets every label, radio and button text from the resource manager. It runs on every request,
    /// so the texts follow the session language even on postbacks.
    /// </summary>
    private void LoadStrings(CultureInfo ci)
    {
        lbl_Header.Text = rm.GetString("UserGroups_ShiftSetting", ci);
        lbl_IndicatesMandatoryFields.Text = rm.GetString("IndicatesMandatoryFields", ci);
        lbl_IndicatesMandatoryFields2.Text = rm.GetString("IndicatesMandatoryFields", ci);
        lbl_IndicatesMandatoryFields3.Text = rm.GetString("IndicatesMandatoryFields", ci);
        lbl_IndicatesMandatoryFields4.Text = rm.GetString("IndicatesMandatoryFields", ci);
        lbl_IndicatesMandatoryFields5.Text = rm.GetString("IndicatesMandatoryFields", ci);
        lbl_IndicatesMandatoryFields6.Text = rm.GetString("IndicatesMandatoryFields", ci);
        lblApprovalCompany.Text = lblCompany.Text = rm.GetString("PayrollProcess_Company", ci);
        lblCompany2.Text = rm.GetString("PayrollProcess_Company", ci);
        lbl_ShiftMax.Text = rm.GetString("ShiftSetting_BeforeShiftMaxHrs", ci);
        lbl_AfterShiftmax.Text = rm.GetString("ShiftSetting_AfterShiftMaxHrs", ci);
        lbl_ShiftBreak.Text = rm.GetString("ShiftSetting_ShiftBreak", ci);
        lbl_ShitMaxbreak.Text = rm.GetString("ShiftSetting_ShiftMaxBreakHrs", ci);
        lbl_WeeklyWorkinghrs.Text = rm.GetString("ShiftSetting_NoOfWorkingHrsWeekly", ci);
        lbl_MonthlyWorkinghrs.Text = rm.GetString("ShiftSetting_NoOfWorkingHrsMonthly", ci);
        lblAfterShiftTime.Text = rm.GetString("AfterShiftTime", ci);
        lblBeforeShiftTime.Text = rm.GetString("BeforeShiftTime", ci);
        lblConsiderDefinedWorkHours.Text = rm.GetString("ConsiderDefinedWorkHours", ci);
        lblNoOfSuccessiveDays.Text = rm.GetString("NoOfSuccessiveDays", ci);
        lbl_OverTimeOnHolidays.Text = rm.GetString("ShiftTiming_OverTimeOnHolidays", ci);
        lbl_OverTimeOnWeeklyOff.Text = rm.GetString("ShiftTiming_OverTimeOnWeeklyOff", ci);
        lblHoliWeek.Text = rm.GetString("lblHolidayWeekOff", ci);
        lbl_MonthClosureDate.Text = rm.GetString("lbl_MonthClosureDate", ci);
        lblFullDay.Text = rm.GetString("Full_Day_Attendance", ci);
        lblHalfDay.Text = rm.GetString("Half_Day_Attendance", ci);
        lblCompensation.Text = rm.GetString("ShiftSetting_Compensation", ci);
        lblDataProcess.Text = rm.GetString("ShiftTiming_DataProcessSetting", ci);
        lblFlexibleHours.Text = rm.GetString("ShiftTiming_FlexibleShiftTimingsSetting", ci);
        lblOverTimeSettings.Text = rm.GetString("ShiftTiming_OverTimeSetting", ci);
        lblOption.Text = rm.GetString("Option", ci);
        lblOTRoundOff.Text = rm.GetString("OT_Roundoff", ci);
        lblWeeklyOffStartHours.Text = rm.GetString("Weekly_Off_Start_Hours_Setting", ci);
        lblWeekOffStartHours.Text = rm.GetString("Weekly_Off_Start_Hours", ci);
        lblFlexible.Text = rm.GetString("FlexibleTimings", ci);
        lblStartTime.Text = rm.GetString("ShiftTiming_StartTime", ci);
        lblEndTime.Text = rm.GetString("ShiftTiming_EndTime", ci);
        btnAdd.Text ="&nbsp;&nbsp" + rm.GetString("btn_Add", ci);
        rbFullDayNo.Text = rm.GetString("ShiftSetting_No", ci);
        rbFullDayYes.Text = rm.GetString("ShiftSetting_Yes", ci);
        rbtnDefinedWorkHoursYes.Text = rm.GetString("ShiftSetting_Yes", ci);
        rbtnDefinedWorkHoursNo.Text = rm.GetString("ShiftSetting_No", ci);
        rbHalfDayNo.Text = rm.GetString("ShiftSetting_No", ci);
        rbHalfDayYes.Text = rm.GetString("ShiftSetting_Yes", ci);
        rbtnHoliday.Text = rm.GetString("ShiftSetting_Holiday", ci);
        rbtnIndividualEmployee.Text = rm.GetString("ShiftSetting_IndividualEmployee", ci);
        rbtnNo.Text = rm.GetString("ShiftSetting_No", ci);
        rbtnOrganization.Text = rm.GetString("ShiftSetting_Organization", ci);
        rbtnOTDisable.Text = rm.GetString("ShiftSetting_Disable", ci);
        rbtnOTEnable.Text = rm.GetString("ShiftSetting_Enable", ci);
        rbtnWeekoff.Text = rm.GetString("ShiftSetting_WeeklyOff", ci);
        rbtnYes.Text = rm.GetString("ShiftSetting_Yes", ci);
        Label1.Text = rm.GetString("ShiftSetting_hhmm", ci);
        Label2.Text = rm.GetString("ShiftSetting_hhmm", ci);
        Label3.Text = rm.GetString("ShiftSetting_hhmm", ci);
        lblTimeInterval.Text = rm.GetString("TimeInterval_ShiftSettings", ci);
        lblIgnoreDuplicatePunches.Text = rm.GetString("IgnoreDuplicatePunches_ShiftSettings", ci);
        rbtIgnoreDuplicatesYes.Text = rm.GetString("ShiftSetting_Yes", ci);
        rbtIgnoreDuplicatesNo.Text = rm.GetString("ShiftSetting_No", ci);
        lblRoundedAs.Text = rm.GetString("ShiftSetting_RoundedAs", ci);
        CVMonthClosureDate.ErrorMessage = rm.GetString("Custome_Month_Closure_date_should_not_be_future_date", ci);
        RngOverTimeOnHolidays.ErrorMessage = rm.GetString("RngOver_TimeOnHolidays", ci);
        RngOverTimeOnWeeklyOff.ErrorMessage = rm.GetString("RngOver_TimeOnWeeklyOff", ci);
        // Renames the first item of the company list to the localized "Select" text. The list must
        // already hold at least one item, which btn_Add_Click treats as the placeholder with value
        // "0".
        ddlCompany.Items[0].Text = rm.GetString("Select", ci);

        lblHalfDayComoff.Text = rm.GetString("Min_Hrs_HalfDay_Comoff", ci);
        lblFullDayComoff.Text = rm.GetString("Min_Hrs_FullDay_Comoff", ci);
        lblValidsDays.Text = rm.GetString("CompOff_Validity_Days", ci);
        lblOTCompOffSettings.Text = rm.GetString("OT_CompOff_Settings", ci);
        lblLuchDeductionSettings.Text = rm.GetString("ShiftTiming_LunchDeductionSettings", ci);
        lblisLunchDeduct.Text = rm.GetString("ShiftTiming_LunchDeductionSettingsOnWeeklyOffHoliday", ci);
        rbtnYesLunch.Text = rm.GetString("ShiftTiming_LunchDeductionSettings_rbtnYesLunch", ci);
        rbtnNoLunch.Text = rm.GetString("ShiftTiming_LunchDeductionSettings_rbtnNoLunch", ci);
        lblDeductionHours.Text = rm.GetString("ShiftTiming_LunchDeductionSettings_Hours", ci);

        lblNonFlexiSettings.Text = rm.GetString("Non_Flexible_Over_Time_Settings", ci);
        lblFlexSettings.Text = rm.GetString("Flexible_Over_Time_Settings", ci);
        lblflexAfter.Text = rm.GetString("AfterShiftTime", ci);
        lblflexBefore.Text = rm.GetString("BeforeShiftTime", ci);
        //General Setting tab
        lnkMailConfig.Text = btn_Add.Text = btnSaveShiftSetting.Text = btnSaveApprovalSet.Text = btn_Save.Text = "&nbsp;&nbsp" + rm.GetString("btn_Save", ci);
        lbl_ReportCon.Text = rm.GetString("lbl_EmailDateFilterCon", ci);
        lbl_ReportCon1.Text = rm.GetString("lbl_EmailDateFilterCon1", ci);
        lbl_DayCount1.Text = rm.GetString("lbl_DayCount", ci);
        lbl_DayCount2.Text = rm.GetString("lbl_DayCount", ci);


        //Branding and Personalization tab
        lbl_CusLogo.Text = rm.GetString("BrandingandPersonalization_CustomerLogo", ci);
        lblCompany.Text = rm.GetString("PayrollProcess_Company", ci);
        btn_Add.Text = lnkbtnmyReferences.Text =  "&nbsp;&nbsp;" + rm.GetString("btn_Save", ci);

        //Approval Setting tab
        lbl_Pattern.Text = rm.GetString("OrganisationSettings_ApprovalSettings_Pattern", ci);
        lbl_Roster.Text = rm.GetString("OrganisationSettings_ApprovalSettings_Roster", ci);
        lbl_OTApproval.Text = rm.GetString("OrganisationSettings_ApprovalSettings_OTApproval", ci);
        lbl_LeaveSanction.Text = rm.GetString("OrganisationSettings_ApprovalSettings_LeaveSanction", ci);
        lbl_PermissionSanction.Text = rm.GetString("OrganisationSettings_ApprovalSettings_PermissionSanction", ci);
        lbl_ManualEntry.Text = rm.GetString("OrganisationSettings_ApprovalSettings_ManualEntry", ci);
        lbl_OnDutyEntry.Text = rm.GetString("OrganisationSettings_ApprovalSettings_OnDutyEntry", ci);
        lblApproval.Text = rm.GetString("OrganisationSettings_ApprovalSettings_Approval", ci);
        rbtnNoLeaveSanction.Text = rm.GetString("ShiftSetting_No", ci);
        rbtnNoManualEntry.Text = rm.GetString("ShiftSetting_No", ci);
        rbtnNoOnDutyEntry.Text = rm.GetString("ShiftSetting_No", ci);
        rbtnNoOTApproval.Text = rm.GetString("ShiftSetting_No", ci);
        rbtnNoApproval.Text = rm.GetString("ShiftSetting_No", ci);
        rbtnNoPattern.Text = rm.GetString("ShiftSetting_No", ci);
        rbtnNoRoster.Text = rm.GetString("ShiftSetting_No", ci);
        rbtnNoPermissionSanction.Text = rm.GetString("ShiftSetting_No", ci);
        rbtnYesLeaveSanction.Text = rm.GetString("ShiftSetting_Yes", ci);
        rbtnYesManualEntry.Text = rm.GetString("ShiftSetting_Yes", ci);
        rbtnYesOnDutyEntry.Text = rm.GetString("ShiftSetting_Yes", ci);
        rbtnYesOTApproval.Text = rm.GetString("ShiftSetting_Yes", ci);
        rbtnYesApproval.Text = rm.GetString("ShiftSetting_Yes", ci);
        rbtnYesPattern.Text = rm.GetString("ShiftSetting_Yes", ci);
        rbtnYesRoster.Text = rm.GetString("ShiftSetting_Yes", ci);
        rbtnYesPermissionSanction.Text = rm.GetString("ShiftSetting_Yes", ci);
        ddlApprovalCompany.Items[0].Text = rm.GetString("Select", ci);
        lbl_Man.Text = rm.GetString("IndicatesMandatoryFields", ci);
        lbl_CompanyDetails.Text=rm.GetString("Shift_CompanyDetails",ci);
        lbl_CompanyDetails1.Text = rm.GetString("Shift_CompanyDetails", ci);
        lbl_LeaveOnSuc.Text = rm.GetString("Shift_Leave_On_Successive_Year", ci);
        lbl_ShiftMax_24HrsShift.Text = rm.GetString("Shift_Max24hrs", ci);
        lblWeekOffStartHours_24HrsShift.Text = rm.GetString("Shift_WeekOffStart24Hrs",ci);
        chkboxAfterShiftTime.Text = rm.GetString("AfterShiftTime", ci);
        chkboxBeforeShiftTime.Text = rm.GetString("BeforeShiftTime", ci);
       
        //OT Flexible Setting
        chkflexAfter.Text = rm.GetString("AfterShiftTime", ci);
        chkflexBefore.Text = rm.GetString("BeforeShiftTime", ci);
        lbl_WeekStartDay.Text = rm.GetString("Shift_WeekStartDay", ci);
        lbl_WeekEndDay.Text = rm.GetString("Shift_WeekEndDay", ci);
        lblMonthStartDate.Text = rm.GetString("Shift_MonthStartDate", ci);
        lblMonthEndDate.Text = rm.GetString("Shift_MonthEndDate", ci);
        lbl_Branding.Text=rm.GetString("System_Branding",ci);
        lblExceptionDetails.Text = rm.GetString("Shift_ExceptionDet", ci);
        lbl_Note.Text=rm.GetString("Shift_Note",ci);

        // The four exception items are addressed by index 0 to 3. btn_Add_Click reads the same
        // indexes in the same order, so the list order in markup must not change.
        chkboxExceptionDetails.Items[0].Text = rm.GetString("UserGroups_LateEntry", ci);
        chkboxExceptionDetails.Items[1].Text = rm.GetString("Report_EarltEntry", ci);
        chkboxExceptionDetails.Items[2].Text = rm.GetString("Report_Early_Exit", ci);
        chkboxExceptionDetails.Items[3].Text = rm.GetString("Report_Late_Exit", ci);
        
        //My references
        lbl_HeaderDateandTimeFormat.Text = rm.GetString("SystemSettings_DateandTimeFormat_DateandTimeFormat", ci);
        lnkbtnmyReferences.Text ="&nbsp;&nbsp" + rm.GetString("btn_Save", ci);
        btn_Delete.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Delete",ci);
        //Mail configuration
        lblUserName.Text = rm.GetString("EmployeeMaster_UserName", ci);
        lblPassword.Text = rm.GetString("EmployeeMaster_Password", ci);
        lblMailId.Text = rm.GetString("Admin_Mail_Id", ci);
        lblServerIP.Text = rm.GetString("ServerIP_HostName", ci);
        lblSMTPPort.Text = rm.GetString("SMTP_Port", ci);
        lblSSLEnable.Text = rm.GetString("SSL_Enable", ci);
        lblAuthentication.Text = rm.GetString("Authentication", ci);
        rbtnAuthenticationNo.Text = rm.GetString("ShiftSetting_No", ci);
        rbtnAuthenticationYes.Text = rm.GetString("ShiftSetting_Yes", ci);
        rbtnSSLNo.Text = rm.GetString("ShiftSetting_No", ci);
        rbtnSSLYes.Text = rm.GetString("ShiftSetting_Yes", ci);

        //Tabs
        lblGeneralTab.Text = rm.GetString("Shift_General", ci);
        lblOTCompTab.Text = rm.GetString("Shift_OTCompOff", ci);
        lblReportConfigTab.Text = rm.GetString("Shift_ReportConfig", ci);
        lblApprovalTab.Text = rm.GetString("Shift_Approval", ci);
        lblMailTab.Text = rm.GetString("Shift_MailConfig", ci);
        lblMyPrefTab.Text = rm.GetString("Shift_MyPreferences", ci);
    }
    #endregion

    #region Date And Time Format
    /// <summary>
    /// Checks the radio whose own Text equals the saved session format. The radio texts are not
    /// localized in LoadStrings, so their markup text acts as the stored value. Convert.ToString
    /// turns a missing session value into an empty string, and then no radio is checked.
    /// </summary>
    private void DateandTimeFormatWhilePageLoading()
    {
        strDate = Convert.ToString(Session["MDateFormat"]);
        strTime = Convert.ToString(Session["MTimeFormat"]);

        if (strDate.Equals(rbtnddmmyyyy.Text))
        {
            rbtnddmmyyyy.Checked = true;
        }
        if (strDate.Equals(rbtnmmddyyyy.Text))
        {
            rbtnmmddyyyy.Checked = true;
        }
        if (strDate.Equals(rbtnddmmmyy.Text))
        {
            rbtnddmmmyy.Checked = true;
        }
        if (strTime.Equals(rbtnhhmmsstt.Text))
        {
            rbtnhhmmsstt.Checked = true;
        }
        if (strTime.Equals(rbtnHHmmss.Text))
        {
            rbtnHHmmss.Checked = true;
        }

        
    }
    #endregion
    
    #region SaveTimeInMinutes
    /// <summary>
    /// to convert the given parameter of HH:MM to minutes
    /// </summary>
    /// <param name="inHoursMins"></param>
    /// <returns>minutes</returns>
    private int ConvertHoursMinsToMinutes(string inHoursMins)
    {
        int resultMinutes = 0;
        int inHour = 0;
        int inMins = 0;

        string hoursMins = inHoursMins;
        string[] TotHrs = hoursMins.Split(':');
        inHour = Int16.Parse(TotHrs[0]);
        inMins = Int16.Parse(TotHrs[1]);
        resultMinutes = (inHour * 60) + inMins;
        return resultMinutes;
    }
    #endregion
    
    #region CompareTodate
    /// <summary>
    /// Custom Validation for Date Control
    /// </summary>
    public void CompareTodate(object s, ServerValidateEventArgs e)
    {
        try
        {
            gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
            string sMonthCloseddates = objClassCommon.DateTimeConvertion(gstrDateFormat, txtMonthClosureDate.Text, "D");
            // ToShortDateString followed by Parse drops the current time, so the comparison counts
            // whole days from midnight.
            DateTime tdDate = DateTime.Parse(DateTime.Now.ToShortDateString());
            DateTime somedatebeingchecked = DateTime.Parse(sMonthCloseddates);
            TimeSpan td = somedatebeingchecked.Subtract(tdDate);
            int days = td.Days;
            if (days <= 0)
                e.IsValid = true;
            else
            {
                // Besides setting IsValid, it shows the localized alert as a script popup.
                this.Message(rm.GetString("Custome_Month_Closure_date_should_not_be_future_date", ci));
                e.IsValid = false;
            }
        }
        catch { }
    }
    #endregion
    
    #region Method Message
    /// <summary>
    /// Display Message
    /// </summary>
    /// <param name="messageContent"></param>
    private void Message(string messageContent)
    {
        string strScriptMessage = "<script language='javascript' type='text/javascript'>";
        strScriptMessage += "alert('" + messageContent + "');";
        strScriptMessage += " </script>";
        this.RegisterStartupScript("setScript", strScriptMessage);
    }
    #endregion
    
    #region UserRights
    ///<summary>
    ///This function provides user rights
    /// </summary>   
    public void UserRights()
    {
        try
        {
            ds_Checkuser = objCheckUser.checkRights(51, Convert.ToInt32(Session["userGroup_Id"]), "");
            if (ds_Checkuser.Tables[0].Rows.Count > 0)
            {
                // A DBNull viewPrv does not redirect; only an explicit 0 does.
                if ((ds_Checkuser.Tables[0].Rows[0]["viewPrv"] != System.DBNull.Value) && (Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["viewPrv"]) == 0))
                {
                    Response.Redirect("OrganizationLandingPage.aspx");
                }

                if ((ds_Checkuser.Tables[0].Rows[0]["addPrv"] != System.DBNull.Value) && (Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["addPrv"]) == 1))
                {
                   
                    btn_Add.Visible = true;
                    btnSaveShiftSetting.Visible = true;
                    btnSaveApprovalSet.Visible = true;
                }
                else
                {
                  
                    btn_Add.Visible = false;
                    btnSaveShiftSetting.Visible = false;
                    btnSaveApprovalSet.Visible = false;

                }
                                    

                if ((ds_Checkuser.Tables[0].Rows[0]["modifyPrv"] != System.DBNull.Value) && (Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["modifyPrv"]) == 1))
                {
                   lnkbtnmyReferences.Visible = true;                    
                }
                else
                {
                    
                    lnkbtnmyReferences.Visible = false;
                          
                }
               
                

                
            }
            else
            {

                Response.Redirect("OrganizationLandingPage.aspx");

            }
           
        }
        catch { }
    }
    #endregion
   
    #region btn_Add_Click
    /// <summary>
    /// Handles more than one LinkButton. When the sender's ID is "btn_Add" it saves in "OT" mode
    /// for the company in ddlCompanyOT; any other sender saves in "Gen" mode for the company in
    /// ddlCompany. Both paths build the same long parameter list for insertShiftSetting.
    /// </summary>
    protected void btn_Add_Click(object sender, EventArgs e)
    {
        if (Page.IsValid)
        {
            ShiftSettingsEventData objShiftSettingsEvenData = new ShiftSettingsEventData();

            int IgnoreDuplicates = 0;
            int afterShift = 0, beforeShift = 0;
            int definedWorkHours = 0, successiveDays = 0;
            int compensationDays = 0;
            bool LunchDeducted = false;
            string deductionHours = "00:00";

            LinkButton button = (LinkButton)sender;
            try
            {
                int shiftSettingsID = 0;
                // The sender's ID picks which company dropdown is read. Value "0" is the localized
                // "Select" placeholder and stops the save with an error label.
                if (button.ID.ToString() == "btn_Add")
                {
                    if (ddlCompanyOT.SelectedValue != "0")
                    {
                        shiftSettingsID = Convert.ToInt32(ddlCompanyOT.SelectedValue);                        
                    }
                    else
                    {
                        lbl_Error.Text = rm.GetString("Alert_ShiftpatternSelectCompany",ci);
                        return;
                    }
                    
                }
                else
                {
                    if (ddlCompany.SelectedValue != "0")
                    {
                        shiftSettingsID = Convert.ToInt32(ddlCompany.SelectedValue);                        
                    }
                    else
                    {
                        lbl_Error.Text = rm.GetString("Alert_ShiftpatternSelectCompany",ci);
                        return;
                    }
                }

                // Empty overtime fields become "0", and empty comp-off times become "00:00" so
                // Convert.ToDateTime can parse them below. The defaults are written back into the
                // textboxes, so the page shows them too.
                if (txt_OvertimeOnWeeklyOff.Text == string.Empty)
                {
                    txt_OvertimeOnWeeklyOff.Text = "0";
                }
                if (txt_OvertmeOnholidays.Text == string.Empty)
                {
                    txt_OvertmeOnholidays.Text = "0";
                }
                if (txtHalfDayComoff.Text == "")
                {
                    txtHalfDayComoff.Text = "00:00";
                }
                if (txtFullDayComoff.Text == "")
                {
                    txtFullDayComoff.Text = "00:00";
                }
                if (txtValidsDays.Text == "")
                {
                    txtValidsDays.Text = "0";
                }
                gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
                // Converts the typed month closure date from the session display format into the
                // form the data layer expects.
                strMonthClosureDate = objClassCommon.DateConvertion(gstrDateFormat, txtMonthClosureDate.Text);

                // Any state other than the weekly-off radio being checked is saved as "Holiday".
                string strWeekOff = "Holiday";
                if (rbtnWeekoff.Checked == true)
                {
                    strWeekOff = "WeeklyOff";
                }

                // Flexible OT on gives isFlexOT 1 and forFelx 1 for organization or 2 for
                // individual employee. Flexible OT off gives 0 and 0.
                int isFlexOT = 0;
                int forFelx = 0;
                if (rbtnYes.Checked == true)
                {
                    if (rbtnOrganization.Checked == true)
                    {
                        forFelx = 1;
                    }
                    else
                    {
                        forFelx = 2;
                    }

                    isFlexOT = 1;
                }
                else
                {
                    isFlexOT = 0;
                    forFelx = 0;
                }

                int isOTRoundoff = 0;
                if (rbtnOTEnable.Checked == true)
                {
                    isOTRoundoff = 1;
                }
                else
                {
                    isOTRoundoff = 0;
                }

                // Full day defaults to 1 and half day to 0 before the radios are read.
                int fullday = 1;
                int halfday = 0;
                if (rbFullDayNo.Checked == true)
                {
                    fullday = 0;
                }

                if (rbHalfDayYes.Checked == true)
                {
                    halfday = 1;
                }

                IgnoreDuplicates = rbtIgnoreDuplicatesYes.Checked == true ? 1 : 0;
                // With flexible OT off both flags are forced to 1 whatever the radios say. For
                // example, rbFullDayNo checked with flexible OT off still saves fullday = 1.
                if (isFlexOT == 0)
                {
                    fullday = 1;
                    halfday = 1;

                }

                if (chkboxAfterShiftTime.Checked == true)
                {
                    afterShift = 1;
                }
                if (chkboxBeforeShiftTime.Checked == true)
                {
                    beforeShift = 1;
                }

                if (rbtnDefinedWorkHoursYes.Checked == true)
                {
                    definedWorkHours = 1;
                }

                // An empty box means 0. Non-numeric text makes Convert.ToInt32 throw, and the
                // exception reaches the rethrow below.
                if (txtNoOfSuccessiveDays.Text == "")
                    successiveDays = 0;
                else
                    successiveDays = Convert.ToInt32(txtNoOfSuccessiveDays.Text);

                if (txtCompensationDays.Text == "")
                    compensationDays = 0;
                else
                    compensationDays = Convert.ToInt32(txtCompensationDays.Text);

                // Deduction hours stay "00:00" unless lunch deduction is set to Yes, and then the
                // trimmed text is sent as typed.
                if (rbtnYesLunch.Checked == true)
                {
                    LunchDeducted = true;
                    deductionHours = txtDeductionHours.Text.Trim();
                }
                // Each flag is 1 when the checkbox item at index 0, 1, 2 or 3 is selected. The
                // four flags go to insertShiftSetting in that index order.
                int chkboxExcptionDetails_Status = 0;
                if (chkboxExceptionDetails.Items[0].Selected)
                {
                    chkboxExcptionDetails_Status = 1;

                }

                int chkboxExcptionDetails_Status_EarlyEntry = 0;
                if (chkboxExceptionDetails.Items[1].Selected)
                {
                    chkboxExcptionDetails_Status_EarlyEntry = 1;

                }

                int chkboxExcptionDetails_Status_EarlyExit = 0;
                if (chkboxExceptionDetails.Items[2].Selected)
                {
                    chkboxExcptionDetails_Status_EarlyExit = 1;

                }

                int chkboxExcptionDetails_Status_LateEntry = 0;
                if (chkboxExceptionDetails.Items[3].Selected)
                {
                    chkboxExcptionDetails_Status_LateEntry = 1;

                }



                int insertshiftSettingsId = 0;

                // The four calls differ in mode ("OT" or "Gen") and in demo handling. A Demo
                // session value other than "Express" sends the typed validity days and the
                // flexible after/before checkboxes. A session with no Demo value takes the same
                // path as Express and sends 100 validity days and 0 for both flexible flags.
                if (button.ID.ToString() == "btn_Add")
                {
                    if (Session["Demo"] != null && Convert.ToString(Session["Demo"]) != "Express")
                    {
                        // Comp-off times are normalized through
                        // Convert.ToDateTime(...).ToString("HH:mm"), so "4:30" is sent as "04:30".
                        // Text that isn't a time throws here.
                        insertshiftSettingsId = objShiftSettingsEvenData.insertShiftSetting("OT", shiftSettingsID, Convert.ToString(txtBeforeShiftMax.Text), Convert.ToString(txtAfterShiftMax.Text), Convert.ToString(txtShiftBreak.Text), Convert.ToString(txtShiftMaxBreak.Text), Convert.ToString(txtWorkingHoursMonth.Text).ToString(), Convert.ToString(txtWorkingHoursWeek.Text).ToString(), Session["EmpAutoID"].ToString(), Convert.ToString(txt_OvertmeOnholidays.Text), Convert.ToString(txt_OvertimeOnWeeklyOff.Text.Trim()), Convert.ToString(txtBeforeShiftMax_24HrsShift.Text), Convert.ToString(txtWeekOffStartHours_24HrsShift.Text), strWeekOff, strMonthClosureDate, isFlexOT, forFelx, isOTRoundoff, fullday, halfday, Convert.ToString(txtWeekOffStartHours.Text), IgnoreDuplicates, txtTimeInterval.Text, afterShift, beforeShift, definedWorkHours, successiveDays, compensationDays, Convert.ToDateTime(txtHalfDayComoff.Text).ToString("HH:mm"), Convert.ToDateTime(txtFullDayComoff.Text).ToString("HH:mm"), Convert.ToInt16(txtValidsDays.Text), chkboxExcptionDetails_Status, chkboxExcptionDetails_Status_EarlyEntry, chkboxExcptionDetails_Status_EarlyExit, chkboxExcptionDetails_Status_LateEntry, LunchDeducted, deductionHours, chkflexAfter.Checked == true ? 1 : 0, chkflexBefore.Checked == true ? 1 : 0, 0, ddlWeekStartDay.SelectedValue.ToString(), ddlWeekEndDay.SelectedValue.ToString(), Convert.ToString(txtDefaultLunch.Text), Convert.ToString(txtLunchHrs.Text.Trim()), Convert.ToString(txtExceptionHours.Text)); ;
                    }
                    else
                    {
                        insertshiftSettingsId = objShiftSettingsEvenData.insertShiftSetting("OT", shiftSettingsID, Convert.ToString(txtBeforeShiftMax.Text), Convert.ToString(txtAfterShiftMax.Text), Convert.ToString(txtShiftBreak.Text), Convert.ToString(txtShiftMaxBreak.Text), Convert.ToString(txtWorkingHoursMonth.Text).ToString(), Convert.ToString(txtWorkingHoursWeek.Text).ToString(), Session["EmpAutoID"].ToString(), Convert.ToString(txt_OvertmeOnholidays.Text), Convert.ToString(txt_OvertimeOnWeeklyOff.Text.Trim()), Convert.ToString(txtBeforeShiftMax_24HrsShift.Text), Convert.ToString(txtWeekOffStartHours_24HrsShift.Text), strWeekOff, strMonthClosureDate, isFlexOT, forFelx, isOTRoundoff, fullday, halfday, Convert.ToString(txtWeekOffStartHours.Text), IgnoreDuplicates, txtTimeInterval.Text, afterShift, beforeShift, definedWorkHours, successiveDays, compensationDays, Convert.ToDateTime(txtHalfDayComoff.Text).ToString("HH:mm"), Convert.ToDateTime(txtFullDayComoff.Text).ToString("HH:mm"), 100, chkboxExcptionDetails_Status, chkboxExcptionDetails_Status_EarlyEntry, chkboxExcptionDetails_Status_EarlyExit, chkboxExcptionDetails_Status_LateEntry, LunchDeducted, deductionHours, 0, 0, 0, ddlWeekStartDay.SelectedValue.ToString(), ddlWeekEndDay.SelectedValue.ToString(), Convert.ToString(txtDefaultLunch.Text), Convert.ToString(txtLunchHrs.Text.Trim()), Convert.ToString(txtExceptionHours.Text)); ;
                    }

                }
                else
                {
                    if (Session["Demo"] != null && Convert.ToString(Session["Demo"]) != "Express")
                    {
                        insertshiftSettingsId = objShiftSettingsEvenData.insertShiftSetting("Gen", shiftSettingsID, Convert.ToString(txtBeforeShiftMax.Text), Convert.ToString(txtAfterShiftMax.Text), Convert.ToString(txtShiftBreak.Text), Convert.ToString(txtShiftMaxBreak.Text), Convert.ToString(txtWorkingHoursMonth.Text).ToString(), Convert.ToString(txtWorkingHoursWeek.Text).ToString(), Session["EmpAutoID"].ToString(), Convert.ToString(txt_OvertmeOnholidays.Text), Convert.ToString(txt_OvertimeOnWeeklyOff.Text.Trim()), Convert.ToString(txtBeforeShiftMax_24HrsShift.Text), Convert.ToString(txtWeekOffStartHours_24HrsShift.Text), strWeekOff, strMonthClosureDate, isFlexOT, forFelx, isOTRoundoff, fullday, halfday, Convert.ToString(txtWeekOffStartHours.Text), IgnoreDuplicates, txtTimeInterval.Text, afterShift, beforeShift, definedWorkHours, successiveDays, compensationDays, Convert.ToDateTime(txtHalfDayComoff.Text).ToString("HH:mm"), Convert.ToDateTime(txtFullDayComoff.Text).ToString("HH:mm"), Convert.ToInt16(txtValidsDays.Text), chkboxExcptionDetails_Status, chkboxExcptionDetails_Status_EarlyEntry, chkboxExcptionDetails_Status_EarlyExit, chkboxExcptionDetails_Status_LateEntry, LunchDeducted, deductionHours, chkflexAfter.Checked == true ? 1 : 0, chkflexBefore.Checked == true ? 1 : 0, 0, ddlWeekStartDay.SelectedValue.ToString(), ddlWeekEndDay.SelectedValue.ToString(), Convert.ToString(txtDefaultLunch.Text), Convert.ToString(txtLunchHrs.Text.Trim()), Convert.ToString(txtExceptionHours.Text)); ;
                    }
                    else
                    {
                        insertshiftSettingsId = objShiftSettingsEvenData.insertShiftSetting("Gen", shiftSettingsID, Convert.ToString(txtBeforeShiftMax.Text), Convert.ToString(txtAfterShiftMax.Text), Convert.ToString(txtShiftBreak.Text), Convert.ToString(txtShiftMaxBreak.Text), Convert.ToString(txtWorkingHoursMonth.Text).ToString(), Convert.ToString(txtWorkingHoursWeek.Text).ToString(), Session["EmpAutoID"].ToString(), Convert.ToString(txt_OvertmeOnholidays.Text), Convert.ToString(txt_OvertimeOnWeeklyOff.Text.Trim()), Convert.ToString(txtBeforeShiftMax_24HrsShift.Text), Convert.ToString(txtWeekOffStartHours_24HrsShift.Text), strWeekOff, strMonthClosureDate, isFlexOT, forFelx, isOTRoundoff, fullday, halfday, Convert.ToString(txtWeekOffStartHours.Text), IgnoreDuplicates, txtTimeInterval.Text, afterShift, beforeShift, definedWorkHours, successiveDays, compensationDays, Convert.ToDateTime(txtHalfDayComoff.Text).ToString("HH:mm"), Convert.ToDateTime(txtFullDayComoff.Text).ToString("HH:mm"), 100, chkboxExcptionDetails_Status, chkboxExcptionDetails_Status_EarlyEntry, chkboxExcptionDetails_Status_EarlyExit, chkboxExcptionDetails_Status_LateEntry, LunchDeducted, deductionHours, 0, 0, 0, ddlWeekStartDay.SelectedValue.ToString(), ddlWeekEndDay.SelectedValue.ToString(), Convert.ToString(txtDefaultLunch.Text), Convert.ToString(txtLunchHrs.Text.Trim()), Convert.ToString(txtExceptionHours.Text)); ;
                    }
                    
                }
                // A nonzero id means the settings row was saved, and it becomes the key for the OT
                // round-off rows.
                if (insertshiftSettingsId != 0)
                {
                    if (rbtnOTEnable.Checked == true)
                    {
                        // The hidden field holds entries separated by '*', each written as
                        // "start,end,type". For example "00:10,00:29,X" stores start 00:10 = 10
                        // minutes and end 00:29 = 29 minutes with type X. Each entry needs three
                        // comma-separated parts, or the indexing below throws.
                        string strOTorundoff = hdf_OTRoundoff.Value;
                        if (strOTorundoff != string.Empty && strOTorundoff != null)
                        {
                            string[] strListRoundoff = strOTorundoff.Split('*');

                            for (int i = 0; i < strListRoundoff.Length; i++)
                            {
                                string strvalue = strListRoundoff[i].ToString();
                                string[] valuelist = strvalue.Split(',');
                                string starttime = valuelist[0].ToString();
                                string endtime = valuelist[1].ToString();
                                string type = valuelist[2].ToString();

                                float sMinutes = this.ConvertHoursMinsToMinutes(starttime);
                                float EMinutes = this.ConvertHoursMinsToMinutes(endtime);
                                // Existing round-off rows are deleted only on the first entry, so
                                // a non-empty list replaces the old set. An empty hidden field
                                // leaves the stored rows unchanged.
                                if (i == 0)
                                {
                                    objShiftSettingsEvenData.DeleteOTRoundoffSetting(insertshiftSettingsId);
                                }

                                objShiftSettingsEvenData.InsertOTRoundoffSetting(insertshiftSettingsId, starttime, endtime, sMinutes, EMinutes, type);

                            }
                        }
                    }

                    // Both alerts reload the page with location.replace, so the next request is a
                    // fresh first load that rebinds the lists.
                    if (button.ID.ToString() == "btn_Add")
                    {
                        string strmessage = "alert('" + rm.GetString("Alert_OTCompOff_Settings_saved_successfully", ci) + "');location.replace('Organization_shiftSetting.aspx')";
                        ClientScript.RegisterStartupScript(this.GetType(), "alertBox", strmessage, true);
                    }
                    else
                    {
                        string strmessage = "alert('" + rm.GetString("Alert_Shift_Settings_saved_successfully", ci) + "');location.replace('Organization_shiftSetting.aspx')";
                        ClientScript.RegisterStartupScript(this.GetType(), "alertBox", strmessage, true);
                    }
                }

            }

            catch (Exception)
            {
                throw;
            }
        }
    }
    #endregion
    
    #region btn_Save_Click
    /// <summary>
    /// Saves the report week start/end days and month start/end days, four values not tied to any
    /// company. On a nonzero result it copies them into session, so the first-load restore in
    /// Page_Load shows them after the reload. A result of 0 shows nothing.
    /// </summary>
    protected void btn_Save_Click(object sender, EventArgs e)
    {
        ShiftSettingsEventData objShiftSettingsEvenData = new ShiftSettingsEventData();

        int insertID = 0;
        insertID = objShiftSettingsEvenData.UpdateShiftReportSetting(
             Convert.ToString(ddlWeekStartDay.SelectedValue),
            Convert.ToString(ddlWeekEndDay.SelectedValue),
            Convert.ToString(ddlMonthStrDate.SelectedValue),
            Convert.ToString(ddlMonthEndDate.SelectedValue)
            );

        if (insertID != 0)
        {
            Session["WeekStartDay"] = Convert.ToString(ddlWeekStartDay.SelectedValue);
            Session["WeekEndDay"] = Convert.ToString(ddlWeekEndDay.SelectedValue);
            Session["MonthStartDay"] = Convert.ToString(ddlMonthStrDate.SelectedValue);
            Session["MonthEndDay"] = Convert.ToString(ddlMonthEndDate.SelectedValue);

            string strmessage = "alert('" + rm.GetString("Alert_Report_Settings_saved_successfully", ci) + "');location.replace('Organization_shiftSetting.aspx')";
            ClientScript.RegisterStartupScript(this.GetType(), "alertBox", strmessage, true);
        }

    }
    #endregion
    
    #region btnSaveApprovalSet_Click
    /// <summary>
    /// Saves the eight approval switches for the selected company. Each Yes radio becomes 1,
    /// anything else 0. Index 0 is the "Select" placeholder and stops with a message. After saving,
    /// it shows the success message and redirects back to this page.
    /// </summary>
    protected void btnSaveApprovalSet_Click(object sender, EventArgs e)
    {
        int companyID = 0;
        int pattern = 0;
        int roster = 0;
        int OT = 0;
        int Leave = 0;
        int Permission = 0;
        int ManualEntry = 0;
        int onduty = 0;
        int Approval = 0;
        if (ddlApprovalCompany.SelectedIndex == 0)
        {            
            base.Message(rm.GetString("Alert_Select_a_Company_to_Save_Approval_Settings", ci));
            return;
        }
        companyID = Convert.ToInt32(ddlApprovalCompany.SelectedValue);
        pattern = rbtnYesPattern.Checked == true ? 1 : 0;
        roster = rbtnYesRoster.Checked == true ? 1 : 0;
        OT = rbtnYesOTApproval.Checked == true ? 1 : 0;
        Leave = rbtnYesLeaveSanction.Checked == true ? 1 : 0;
        Permission = rbtnYesPermissionSanction.Checked == true ? 1 : 0;
        ManualEntry = rbtnYesManualEntry.Checked == true ? 1 : 0;
        onduty = rbtnYesOnDutyEntry.Checked == true ? 1 : 0;
        Approval = rbtnYesApproval.Checked == true ? 1 : 0;

        // The last argument records which employee made the change.
        objShift.InsertUpdateApprovalSettings(companyID, pattern, roster, OT, Leave, Permission, ManualEntry, onduty,Approval, Convert.ToInt32(Session["EmpAutoID"]));

        base.MessageWithRedirect(rm.GetString("Alert_Approval_Settings_Saved_Successfully", ci), "Organization_shiftSetting.aspx");
    }
    #endregion
    
    #region LnkMailConfig_Click
    /// <summary>
    /// Saves the SMTP settings into web.config appSettings and through ShiftExchange. With
    /// authentication on, an empty user name or password stops the save before anything is written.
    /// </summary>
    protected void lnkMailConfig_Click(object sender, EventArgs e)
    {
        try
        {
            if (Page.IsValid)
            {
                //Authentication = Yes
                if (rbtnAuthenticationYes.Checked == true)
                {
                    if (txtUserName.Text.Trim() == string.Empty)
                    {

                        // The client script re-enables the user name and password fields before
                        // the alert, so they can be filled in after the postback.
                        ScriptManager.RegisterStartupScript(this.Page, GetType(), "Javascript", "javascript:AuthenticateUserEnableDisable(1); ", true);

                        base.Message(rm.GetString("Alert_EnterUserName", ci));
                        return;
                    }

                    if (txtPassword.Text.Trim() == string.Empty)
                    {

                        ScriptManager.RegisterStartupScript(this.Page, GetType(), "Javascript", "javascript:AuthenticateUserEnableDisable(1); ", true);

                        base.Message(rm.GetString("Alert_EnterPassword", ci));
                        return;
                    }
                }

                // Saving web.config makes ASP.NET restart the application, which ends in-process
                // sessions; the handler then sends the user to ../Index.aspx.
                OverwriteApplicationConnectionString(txtMailId.Text, "FromId");
                OverwriteApplicationConnectionString(txtIPAddress.Text, "SMTPClientHost");

                //SSL YES or No
                int SSLEnable = 0;
                if (rbtnSSLYes.Checked == true)
                {
                    SSLEnable = 1;
                }

                //Authentication YES or No
                int Authentication = 0;
                if (rbtnAuthenticationYes.Checked == true)
                {
                    Authentication = 1;
                }

                //Password Encrypt
                string newPassword = string.Empty;
                // An empty password is stored as an empty string; otherwise the trimmed password
                // is encrypted before InsertMailConfiguration gets it.
                if (txtPassword.Text != string.Empty)
                {
                    newPassword = Cryptographys.Cryptography.Encrypt(txtPassword.Text.Trim(), "TAMailKey");
                }

                //Insert or Update Mail Configuration
                ShiftExchange objShiftExchange = new ShiftExchange();
                objShiftExchange.InsertMailConfiguration(txtMailId.Text, txtIPAddress.Text, txtSMTPPort.Text, SSLEnable, Authentication, txtUserName.Text, newPassword);

                base.MessageWithRedirect(rm.GetString("Alert_MailConfigurationSavedSuccessfully", ci), "../Index.aspx");
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    #endregion
   
    #region Over write Application Connection String
    /// <summary>
    /// Loads web.config and rewrites the mail keys from the current form controls: FromId,
    /// SMTPClientHost, SMTPPort, SSLEnable, MailAuthentication, MailAuthenticateUser and
    /// MailAuthenticatePassword. SSL and authentication are written as "1" or "0". With
    /// authentication set to No, the user and password values are emptied.
    /// </summary>
    public void OverwriteApplicationConnectionString(string ConnStr, string strValue)
    {

        XmlDocument doc = new XmlDocument();
        // With no resolver, loading the file does not fetch external DTDs or entities.
        doc.XmlResolver = null;
        string path = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration(Request.ApplicationPath).FilePath;
        doc.Load(path);
        // Only add elements under configuration/location/appSettings are matched, not a top-level
        // appSettings. LoadMailConfiguration uses the same path, so the two must stay in step.
        XmlNodeList xnList = doc.SelectNodes("configuration/location/appSettings/add");

        for (int i = 0; i < xnList.Count; i++)
        {
            XmlAttribute xa = xnList[i].Attributes["key"];
            XmlAttribute xa2 = xnList[i].Attributes["value"];

            if (xa.Value == "FromId")
            {
                xa2.Value = txtMailId.Text;
            }
            if (xa.Value == "SMTPClientHost")
            {
                xa2.Value = txtIPAddress.Text;
            }
            if (xa.Value == "SMTPPort")
            {
                xa2.Value = txtSMTPPort.Text;
            }

            if (xa.Value == "SSLEnable")
            {
                int SSLEnable = 0;
                if (rbtnSSLYes.Checked == true)
                {
                    SSLEnable = 1;
                }
               
                xa2.Value = SSLEnable.ToString();
            }

            if (xa.Value == "MailAuthentication")
            {
               
                int Authentication = 0;
                if (rbtnAuthenticationYes.Checked == true)
                {
                    Authentication = 1;
                }

                xa2.Value = Authentication.ToString();
            }

            if (xa.Value == "MailAuthenticateUser")
            {
                if (rbtnAuthenticationNo.Checked == true)
                {
                    xa2.Value = string.Empty;
                }
                else
                {
                    xa2.Value = txtUserName.Text;
                }
            }

            if (xa.Value == "MailAuthenticatePassword")
            {
                if (rbtnAuthenticationNo.Checked == true)
                {
                    xa2.Value = string.Empty;
                }
                else
                {
                    xa2.Value = Cryptographys.Cryptography.Encrypt(txtPassword.Text.Trim(), "TAMailKey");
                }
            }

        }

        // Writes the whole document back to the path it was loaded from.
        doc.Save(path);

    }
    #endregion

    #region Save Customer Reference
    /// <summary>
    /// Saves the date and time formats and then logs the user out. The chosen format text doubles
    /// as an appSettings key whose value becomes the input format; a missing key gives an empty
    /// string through Convert.ToString.
    /// </summary>
    private void InsertOrUpdate(string strDate, string strTime)
    {
        Session["IDateFormat"] = Convert.ToString(ConfigurationManager.AppSettings[strDate]);
        Session["ITimeFormat"] = Convert.ToString(ConfigurationManager.AppSettings[strTime]);

        Session["MDateFormat"] = strDate;
        Session["MTimeFormat"] = strTime;

        int autoid = Convert.ToInt32(Session["EmpAutoID"]);
        // The save reads EmpAutoID from session, so it must come before Session.Clear below.
        objshift.InsertorUpdate_DateandTimeFormat(strDate, strTime, autoid);

        if (Session["EmployeeId"] != null)
        {
            string strKeyID = Convert.ToString(Session["EmployeeId"]);
            // The cache entry is keyed by the upper-cased employee id. Convert.ToString turns a
            // missing entry into an empty string, so the logout only happens when an entry exists.
            string strKeyValue = Convert.ToString(Cache[Session["EmployeeId"].ToString().ToUpper()]);
            if (strKeyValue != null && strKeyValue != string.Empty)
            {
                // Records the logout, removes the cache entry and clears the session, so the new
                // formats take effect at the next login.
                ObjEmployeeEventData.InsertUpdateLastLogout(strKeyID);
                System.Web.HttpContext.Current.Cache.Remove(Convert.ToString(Session["EmployeeId"]).ToUpper());
                Session.Clear();
            }
        }

        string strmessage = string.Empty;
        strmessage += "<script language='javascript'>";
        // Without a culture argument, GetString uses the current UI culture. The script then sends
        // the browser to ../Index.aspx.
        strmessage = strmessage + "alert('" + rm.GetString("Alert_SaveMyReferences") + "');location.replace('../Index.aspx');";
        strmessage += "</script>";
        Page.RegisterStartupScript("AlertLogOut", strmessage);
    }
    #endregion

    #region LoadMailConfiguration
    /// <summary>
    /// Fills the mail fields from the same appSettings entries that
    /// OverwriteApplicationConnectionString writes. SSL or authentication set to "0" selects No;
    /// any other value selects Yes. The password is never read back into the form.
    /// </summary>
    private void LoadMailConfiguration()
    {
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        string path = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration(Request.ApplicationPath).FilePath;
        doc.Load(path);
        XmlNodeList xnList = doc.SelectNodes("configuration/location/appSettings/add");

        for (int i = 0; i < xnList.Count; i++)
        {

            XmlAttribute xa = xnList[i].Attributes["key"];
            XmlAttribute xa2 = xnList[i].Attributes["value"];

            if (xa.Value == "FromId")
            {
                txtMailId.Text = xa2.Value.ToString();
            }

            if (xa.Value == "SMTPClientHost")
            {
                txtIPAddress.Text = xa2.Value.ToString();
            }

            if (xa.Value == "SMTPPort")
            {
                txtSMTPPort.Text = xa2.Value.ToString();
            }

            if (xa.Value == "SSLEnable")
            {
                if (xa2.Value.ToString() == "0")
                {
                    rbtnSSLNo.Checked = true;
                }
                else
                {
                    rbtnSSLYes.Checked = true;
                }
            }

            if (xa.Value == "MailAuthentication")
            {
                // Authentication off greys out both credential boxes and disables the user name
                // box. Authentication on only re-enables the user name box.
                if (xa2.Value.ToString() == "0")
                {
                    rbtnAuthenticationNo.Checked = true;
                    txtUserName.BackColor = System.Drawing.ColorTranslator.FromHtml("#d3dbe7");
                    txtPassword.BackColor = System.Drawing.ColorTranslator.FromHtml("#d3dbe7");
                    txtUserName.Enabled = false;
                }
                else
                {
                    rbtnAuthenticationYes.Checked = true;
                    txtUserName.Enabled = true;
                }
            }
            if (xa.Value == "MailAuthenticateUser")
            {
                txtUserName.Text = xa2.Value.ToString();
            }
        }
    }
    #endregion

    #region lnkbtnmyReferences_Click
    /// <summary>
    /// Reads the chosen date and time formats from the checked radios' own text. It stores an
    /// uploaded logo if one was given, then saves the formats through InsertOrUpdate, which logs
    /// the user out.
    /// </summary>
    protected void lnkbtnmyReferences_Click(object sender, EventArgs e)
    {
        try
        {
            if (Page.IsValid)
            {

                if (rbtnddmmyyyy.Checked == true)
                {
                    strDate = rbtnddmmyyyy.Text;
                }
                if (rbtnmmddyyyy.Checked == true)
                {
                    strDate = rbtnmmddyyyy.Text;
                }
                if (rbtnddmmmyy.Checked == true)
                {
                    strDate = rbtnddmmmyy.Text;
                }

                if (rbtnhhmmsstt.Checked == true)
                {
                    strTime = rbtnhhmmsstt.Text;
                }

                if (rbtnHHmmss.Checked == true)
                {
                    strTime = rbtnHHmmss.Text;
                }


                // The extension is the text after the last dot, upper-cased. For example
                // "logo.jpg" gives "JPG". A name without a dot gives findex -1, so the whole name
                // is compared. Only JPEG, JPG, BMP and GIF are stored.
                if (fp_Upload.FileName != string.Empty)
                {
                    findex = fp_Upload.FileName.LastIndexOf(@".");
                    strFileName = fp_Upload.FileName;
                    str_imgType = strFileName.Substring((findex + 1)).ToUpper();
                    if (str_imgType == "JPEG" || str_imgType == "JPG" || str_imgType == "BMP" || str_imgType == "GIF")
                    {
                        img_Cuslogo = fp_Upload.FileBytes;
                        obj_Branding.InsertCustomerLogo(img_Cuslogo);
                    }
                    else
                    {
                        // A rejected file returns before the formats are saved, so neither change
                        // is applied.
                        base.Message(rm.GetString("Alert_PleaseselectGifJPEGJPGBMPFiles", ci));
                        return;
                    }
                }

                InsertOrUpdate(strDate, strTime);
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    #endregion

    #region Delete Customer Logo
    /// <summary>
    /// Deletes the stored customer logo. When at least one row is affected, it switches the visible
    /// tab to My Preferences (tab5) and clears the active class on the other tabs, so the page does
    /// not re-render with the General tab set on first load. Zero rows affected changes nothing on
    /// the page.
    /// </summary>
    protected void btn_Delete_Click(object sender, EventArgs e)
    {
        int RowsAffected = 0;

        RowsAffected = obj_Branding.DeleteLogo();

        if (RowsAffected > 0)
        {
            liMyPref.Attributes.Add("Class", "active");
            liMailConfig.Attributes.Add("Class", "");
            liGeneral.Attributes.Add("Class", "");
            liApproval.Attributes.Add("Class", "");
            liOTCompoff.Attributes.Add("Class", "");
            lirepConfig.Attributes.Add("Class", "");
            tab5.Attributes.Add("Class", "tab-pane active");
            tab1.Attributes.Add("Class", "tab-pane");
            tab2.Attributes.Add("Class", "tab-pane");
            tab3.Attributes.Add("Class", "tab-pane");
            tab4.Attributes.Add("Class", "tab-pane");
            tab6.Attributes.Add("Class", "tab-pane");

            string strmessage = "alert('" + rm.GetString("Alert_Customerlogodeletedsuccessfully", ci) + "');";
                ClientScript.RegisterStartupScript(this.GetType(), "alertBox", strmessage, true);
        }
    }
    #endregion    

    #endregion
}
