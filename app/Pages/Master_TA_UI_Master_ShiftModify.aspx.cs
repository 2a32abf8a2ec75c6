/*
 * Edits one stored shift, chosen by the SID query value, and saves it back through ShiftEvenData.
 * Every request loads the language resources, sets the labels, checks the modify right and may
 * lock fields. Only the first request fills the company list, then fills the form from the stored
 * row, and registers the client alert texts. Saving runs a fixed chain: read the total hours,
 * check the company, run ValidateShiftHalfTimes and FindTotalBreakTime (both skipped for a 24-hour
 * shift), check name and short name for duplicates, ask about replacing the default shift if
 * needed, then call UpdateShift and redirect. The validators share the page's time fields and
 * signal failure by registering an alert script and returning 0.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Resources;
using System.Globalization;
using System.Threading;
using System.Text;

public partial class Masters_TA_UI_Master_ShiftModify : Base.BasePage
{
    /// <summary>
    /// Rights checker used only by UserRights. It is created with the page object, so it lives for
    /// one request.
    /// </summary>
    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    /// <summary>
    /// Holds the rights rows UserRights gets back. An empty first table sends the user to the
    /// landing page, so nothing else in Page_Load runs for a user without the modify right.
    /// </summary>
    DataSet ds_Checkuser = new DataSet();
    /// <summary>
    /// Data object used for the lock check in DisableControls and for loading the row in
    /// GetShiftDetails.
    /// </summary>
    ShiftEvenData obj_Shift = new ShiftEvenData();
    /// <summary>
    /// A second instance of the same type. It serves the company list, the duplicate name checks,
    /// the default-shift count and the final UpdateShift call.
    /// </summary>
    ShiftEvenData objShift = new ShiftEvenData();
    /// <summary>
    /// Shared helper used for the menu call on first load and for the license check on every load.
    /// </summary>
    cls_Common objCommon = new cls_Common();
    /// <summary>
    /// Set from the session in Page_Load before CompanyBinding passes it to SelectCompany. It stays
    /// empty when the session has no group name, because Convert.ToString turns a missing value
    /// into empty text.
    /// </summary>
    private string gstrUserGroupName = string.Empty;
    
    /// <summary>
    /// Resource set for the user's language, rebuilt on every request in Page_Load. Every label and
    /// alert text on the page is read through it, so it must exist before LoadStrings or any
    /// validator runs.
    /// </summary>
    ResourceManager rm;
    /// <summary>
    /// Culture passed to most resource lookups. It is the thread's current culture, the same one
    /// Convert.ToDateTime and Convert.ToSingle use to read the typed times and numbers.
    /// </summary>
    CultureInfo ci;
    /// <summary>
    /// ShiftId comes from the SID query value on every request and keys the load, the lock check,
    /// the duplicate checks and the update. A missing value converts to 0 and a non-numeric one
    /// throws. Emp_ID is the signed-in user's id from the session; the save passes it to
    /// UpdateShift as text.
    /// </summary>
    int ShiftId,Emp_ID;
    /// <summary>
    /// Working copies of the shift and break times used by FindTotalBreakTime. Each starts on
    /// today's date when parsed and moves forward a day when the checks decide it falls after
    /// midnight. Each request gets a new page object, so none of these values carry over between
    /// postbacks.
    /// </summary>
    DateTime dt_ShitBin1, dt_ShiftBout1, dt_ShiftBin2, dt_ShiftBout2, dt_ShiftBin3, dt_ShiftBout3, ShiftIn, ShiftOut;
    /// <summary>
    /// count receives the duplicate counts for name and short name in btn_Save_Click. CheckBrk
    /// holds the break check's result, 1 or 0, or is set straight to 1 for a 24-hour shift.
    /// </summary>
    int count,CheckBrk;
    /// <summary>
    /// Times rewritten as "hh:mm tt". Substring(6) skips the six characters of "hh:mm " and leaves
    /// the day-half marker, which the checks compare with "AM" and "PM". btn_Save_Click later
    /// overwrites the break strings with the values it saves, or with empty text for blank boxes.
    /// </summary>
    string strshiftIn, strShiftout, strbrkIn1, strbrkOut1, strbrkIn2, strbrkOut2, strbrkIn3, strbrkOut3;
    /// <summary>
    /// Overtime limits as saved. A blank box is saved as "00:00", and GetShiftDetails shows "00:00"
    /// as an empty box, so a blank limit stays blank across an edit.
    /// </summary>
    string maxot, minot;
    /// <summary>
    /// License result from CheckPageExistsInLicense. When it is 1, the two shift-type labels are
    /// hidden.
    /// </summary>
    int payrollConfig;
    protected override void Page_Load(object sender, EventArgs e)
    {
        // The base page's load runs first, so its per-page setup is in place before this page
        // reads the session.
        base.Page_Load(sender, e);
        string strlang = Convert.ToString(Session["Session_ActiveLanguage"]);
        // The active language stored in the session is the base name of the resource set, loaded
        // from the App_GlobalResources assembly. Every later GetString call reads from this set.
        rm = new ResourceManager(strlang, System.Reflection.Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;

        // The site map provider named in the session drives the page's navigation control.
        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);
        
        // Labels are set on every request, not only the first, so they don't depend on view state.
        // LoadStrings also renames the first company item, so the list must already have an item
        // at index 0 here; on first load this runs before CompanyBinding adds the company rows.
        LoadStrings(ci);      
        Emp_ID = Convert.ToInt32(Session["EmpAutoID"]);
        gstrUserGroupName = Convert.ToString(Session["UserGroupName"]);
        // Runs before any data is loaded. A user without the modify right is redirected, and the
        // response ends before the form is built.
        UserRights();
        // Read again on every request, postbacks included, because page fields don't survive
        // between requests and the save path needs the id.
        ShiftId = Convert.ToInt32(Request.QueryString["SID"]);
        // Only the first request fills the form. On postbacks the controls keep the posted values,
        // so the user's edits are not replaced by the stored record.
        if (!Page.IsPostBack)
        {
            // Passes the session's input time format to client script through the hidden field.
            Hidden1.Value = Convert.ToString(Session["ITimeFormat"]);
            ddlCompany.Focus();
            // Must run before GetShiftDetails, which selects the stored company by value and needs
            // the items to be present.
            CompanyBinding();
            GetShiftDetails();
            // Builds one startup script that hands localized texts to client functions, so
            // client-side checks show their messages in the user's language.
            string stralert = "";
            stralert += "<script language='javascript'>";
            stralert = stralert + "ChMaxLengthh('" + rm.GetString("Alert_Maximumlengthis250", ci) + "');";
            stralert = stralert + "InvalidFun('" + rm.GetString("Alert_InvalidBreaTime", ci) + "');";
            stralert = stralert + "MaxLengthh('" + rm.GetString("Alert_MaximumLengthis", ci) + "');";
            // SetAlertMessages takes its texts by position, so these lookups must stay in the same
            // order as the client function's parameters. These calls pass no culture, so the
            // resource manager uses the thread's UI culture instead of ci.
            stralert = stralert + "SetAlertMessages('" + rm.GetString("Alert_ShiftpatternSelectCompany") + "','" + rm.GetString("Alert_EnterShiftName") + "','" + rm.GetString("Alert_EnterShiftShortName") + "','" + rm.GetString("Alert_EnterShiftIntime") + "','" + rm.GetString("Alert_EnterShiftOuttime") + "','" + rm.GetString("Alert_Selectfirsthalfstarttime") + "',";
            stralert = stralert + "'" + rm.GetString("Alert_Selectfirsthalfendtime") + "','" + rm.GetString("Alert_Selectsecondhalfstarttime") + "','" + rm.GetString("Alert_Selectsecondhalfendtime") + "','" + rm.GetString("Alert_SelectBreakEndTime1") + "','" + rm.GetString("Alert_SelectBreakStartTime1") + "','" + rm.GetString("Alert_SelectBreakEndTime2") + "',";
            stralert = stralert + "'" + rm.GetString("Alert_SelectBreakStartTime2") + "','" + rm.GetString("Alert_SelectBreakEndTime3") + "','" + rm.GetString("Alert_SelectBreakStartTime3") + "','" + rm.GetString("Alert_ClickCalculateHours") + "','" + rm.GetString("Alert_ConfirmSave") + "','" + rm.GetString("Alert_InValidTimeFormats") + "','" + rm.GetString("GraceShiftIn") + "','" + rm.GetString("GraceShiftOut") + "','" + rm.GetString("EnterminOT") + "','" + rm.GetString("EntermaxOT") + "','" + rm.GetString("Alert_EntervalidGraceShiftIn") + "','" + rm.GetString("Alert_EntervalidGraceShiftOut") + "','" + rm.GetString("Alert_EntervalidMinimumExtraTimeForOT") + "','" + rm.GetString("Alert_EnterMaximumExtraTimeForOT") + "','" + rm.GetString("Alert_MaximumExtraTimeForOTMinimum") + "','" + rm.GetString("Alert_EnterOverTimeOnWorkingDays") + "','" + rm.GetString("Alert_EntervaliddatainOverTimeOnWorkingDays") + "','" + rm.GetString("Alert_EnterMinimumExtraTimeForOT") + "','" + rm.GetString("Alert_MaximumExtraTimeForOT") + "');";
            stralert = stralert + "</script>";

            // Registered under the key "SetAlertMessages", so another registration with the same
            // key and type in the same request is ignored.
            Page.RegisterStartupScript("SetAlertMessages", stralert);
            // Sets up this screen's menu entry through the shared helper, using the key and number
            // shown.
            objCommon.menu("ShiftMaster", "19");
           
        }
        // On first load this runs after GetShiftDetails, so its "No Shift" and "NOS" tests see the
        // stored names. On postbacks it sees the posted names.
        DisableControls();
        // When the license check returns 1, the two shift-type labels are hidden with an inline
        // display style. They are still rendered, just not shown.
        payrollConfig = objCommon.CheckPageExistsInLicense(185);
        if (payrollConfig == 1)
        {
            lblshiftType.Style.Add("display", "none");
            lblshiftType1.Style.Add("display", "none");
        }
    }
    /// <summary>
    /// Fills the company drop-down from SelectCompany for the user's group and level rights.
    /// CompanyName is the visible text and CompanyId the value, which GetShiftDetails and
    /// btn_Save_Click rely on.
    /// </summary>
    private void CompanyBinding()
    {
        DataSet ds = new DataSet();
        ds = objShift.SelectCompany(gstrUserGroupName,Convert.ToString(Session["LevelRights"]),0);
        if (ds != null)
        {
            // The list is bound only when the first table has rows. With no rows it keeps just the
            // item it already had, and GetShiftDetails then has no stored company to select.
            if (ds.Tables[0].Rows.Count > 0)
            {
                ddlCompany.DataSource = ds;
                ddlCompany.DataTextField = "CompanyName";
                ddlCompany.DataValueField = "CompanyId";
                ddlCompany.DataBind();
            }
        }
        // Each option gets a title equal to its text, so the browser shows the full company name
        // on hover even when the list is too narrow to show it.
        foreach (ListItem li in ddlCompany.Items)
        {
            li.Attributes.Add("title", li.Text);
        }
    }
    /// <summary>
    /// Locks most of the form when CheckShift_Delete returns a positive count for this shift. It
    /// runs on every request, so the lock is set again after each postback.
    /// </summary>
    private void DisableControls()
    {
        int result = obj_Shift.CheckShift_Delete(ShiftId);
        if (result > 0)
        {
            // A disabled list posts no value, so on save the control keeps the selection restored
            // from view state, which is the stored company.
            ddlCompany.Enabled = false;
            ddlCompany.Attributes.Add("disabled", "disabled"); // Mono renders a disabled DropDownList without it
            txt_FirstHalfEndTime.Enabled = false;
            txt_FirstHalfEndTime.Enabled = false;
            txt_MaxOTtime.Enabled = false;
            txt_SecondHalfEndTime.Enabled = false;
            txt_SecondHalfStartTime.Enabled = false;
            txt_ShiftDescription.Enabled = false;
            txt_ShiftInTime.Enabled = false;
            // The name box is locked only when it holds exactly "No Shift". Any other shift in
            // this state keeps its name editable.
            if (txt_ShiftName.Text == "No Shift")
            {
                txt_ShiftName.Enabled = false;
            }
            txt_ShiftOuttime.Enabled = false;
            // Same rule for the short name: only the text "NOS" locks the box.
            if (txtShiftShortName.Text == "NOS")
            {
                txtShiftShortName.Enabled = false;
            }
            txt_MinOTtmie.Enabled = false;
            txt_OverTimeWorkingDays.Enabled = false;
            txt_FirstHalfStartTime.Enabled = false;
            // Break times, grace times and the 24-hour choice are not touched here, so they stay
            // editable in the locked state.
            rbFreeScan.Enabled = false;
            rbFunctionKey.Enabled = false;
            rbtnYes.Enabled = false;
            rbtnNo.Enabled = false;
        }
    }
    /// <summary>
    /// Loads the row for ShiftId and copies each column into its control, showing time columns in
    /// the session's display format. Any exception ends the copy silently; controls filled before
    /// the failure keep their values and the rest stay empty.
    /// </summary>
    private void GetShiftDetails()
    {
        try
        {
            DataSet ds = obj_Shift.SelectShiftById(ShiftId);
            // With no row, the form stays empty apart from the company list.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // If the stored Level_Id is not one of the list values, this setter throws, and
                // the catch below skips every field after it.
                ddlCompany.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["Level_Id"]);
                // Text columns are HTML-decoded before display, so an entity such as &amp; in the
                // stored value appears as &.
                txt_ShiftName.Text = Server.HtmlDecode(Convert.ToString(ds.Tables[0].Rows[0]["Shift_Name"]));
                txtShiftShortName.Text = Server.HtmlDecode(Convert.ToString(ds.Tables[0].Rows[0]["Shift_ShortName"]));
                txt_ShiftDescription.Text = Server.HtmlDecode(Convert.ToString(ds.Tables[0].Rows[0]["Shift_Description"]));
                // Only the exact text "False" selects No. Any other value selects Yes, including a
                // null column, which Convert.ToString turns into empty text.
                if (Convert.ToString(ds.Tables[0].Rows[0]["DefaultShift"]) == "False")
                {
                    rbtnNo.Checked = true;
                }
                else
                {
                    rbtnYes.Checked = true;
                }
                // These locals start as default DateTime values and are overwritten only for
                // columns that hold a value.
                DateTime shiftinTime, shiftoutTime, startbrktim1, endbrktim1, startbrktim2, endbrktim2, startbrktim3, endbrktim3;
                DateTime shiftInFirsthalf, shiftInSecondhalf, shiftOutFirsthalf, shiftOutSecondhalf;
                shiftinTime = new DateTime();
                shiftoutTime = new DateTime();
                startbrktim1 = new DateTime();
                startbrktim2 = new DateTime();
                startbrktim3 = new DateTime();
                endbrktim1 = new DateTime();
                endbrktim2 = new DateTime();
                endbrktim3 = new DateTime();
                shiftInFirsthalf = new DateTime();
                shiftInSecondhalf = new DateTime();
                shiftOutFirsthalf = new DateTime();
                shiftOutSecondhalf = new DateTime();
                // Each time column follows the same rule: an empty or null column leaves its box
                // untouched, otherwise the value is parsed and shown in the session's display
                // format. With a format of "HH:mm", for example, a stored 2:30 PM appears as
                // 14:30.
                if (Convert.ToString(ds.Tables[0].Rows[0]["Shift_StartTime"]) != "")
                {
                    shiftinTime = Convert.ToDateTime(ds.Tables[0].Rows[0]["Shift_StartTime"]);
                    txt_ShiftInTime.Text = shiftinTime.ToString(Convert.ToString(Session["MTimeFormat"]));
                }
                if (Convert.ToString(ds.Tables[0].Rows[0]["Shift_EndTime"]) != "")
                {
                    shiftoutTime = Convert.ToDateTime(ds.Tables[0].Rows[0]["Shift_EndTime"]);
                    txt_ShiftOuttime.Text = shiftoutTime.ToString(Convert.ToString(Session["MTimeFormat"]));
                }
                if (Convert.ToString(ds.Tables[0].Rows[0]["Shift_FirstHalf_StartTime"]) != "")
                {
                    shiftInFirsthalf = Convert.ToDateTime(ds.Tables[0].Rows[0]["Shift_FirstHalf_StartTime"]);
                    txt_FirstHalfStartTime.Text = shiftInFirsthalf.ToString(Convert.ToString(Session["MTimeFormat"]));
                }
                if (Convert.ToString(ds.Tables[0].Rows[0]["Shift_FirstHalf_EndTime"]) != "")
                {
                    shiftOutFirsthalf = Convert.ToDateTime(ds.Tables[0].Rows[0]["Shift_FirstHalf_EndTime"]);
                    txt_FirstHalfEndTime.Text = shiftOutFirsthalf.ToString(Convert.ToString(Session["MTimeFormat"]));
                }
                if (Convert.ToString(ds.Tables[0].Rows[0]["Shift_SecondHalf_StartTime"]) != "")
                {
                    shiftInSecondhalf = Convert.ToDateTime(ds.Tables[0].Rows[0]["Shift_SecondHalf_StartTime"]);
                    txt_SecondHalfStartTime.Text = shiftInSecondhalf.ToString(Convert.ToString(Session["MTimeFormat"]));
                }
                if (Convert.ToString(ds.Tables[0].Rows[0]["Shift_SecondHalf_EndTime"]) != "")
                {
                    shiftOutSecondhalf = Convert.ToDateTime(ds.Tables[0].Rows[0]["Shift_SecondHalf_EndTime"]);
                    txt_SecondHalfEndTime.Text = shiftOutSecondhalf.ToString(Convert.ToString(Session["MTimeFormat"]));
                }
                // Grace values are copied exactly as stored, with no time formatting.
                txt_GraceShiftIn.Text = Convert.ToString(ds.Tables[0].Rows[0]["Shift_GraceInTime"]);
                txt_GraceShiftOut.Text = Convert.ToString(ds.Tables[0].Rows[0]["Shift_GraceOutTime"]);

                if (Convert.ToString(ds.Tables[0].Rows[0]["Shift_BreakStartTime1"]) != "")
                {
                    startbrktim1 = Convert.ToDateTime(ds.Tables[0].Rows[0]["Shift_BreakStartTime1"]);
                    txt_BreakStratTime1.Text = startbrktim1.ToString(Convert.ToString(Session["MTimeFormat"]));
                }
                if (Convert.ToString(ds.Tables[0].Rows[0]["Shift_BreakEndTime1"]) != "")
                {
                    endbrktim1 = Convert.ToDateTime(ds.Tables[0].Rows[0]["Shift_BreakEndTime1"]);
                    txt_BreakEndTime1.Text = endbrktim1.ToString(Convert.ToString(Session["MTimeFormat"]));
                }
                if (Convert.ToString(ds.Tables[0].Rows[0]["Shift_BreakStartTime2"]) != "")
                {
                    startbrktim2 = Convert.ToDateTime(ds.Tables[0].Rows[0]["Shift_BreakStartTime2"]);
                    txt_BreakStartTime2.Text = startbrktim2.ToString(Convert.ToString(Session["MTimeFormat"]));
                }
                if (Convert.ToString(ds.Tables[0].Rows[0]["Shift_BreakEndTime2"]) != "")
                {
                    endbrktim2 = Convert.ToDateTime(ds.Tables[0].Rows[0]["Shift_BreakEndTime2"]);
                    txt_BreakEndTime2.Text = endbrktim2.ToString(Convert.ToString(Session["MTimeFormat"]));
                }
                if (Convert.ToString(ds.Tables[0].Rows[0]["Shift_BreakStartTime3"]) != "")
                {
                    startbrktim3 = Convert.ToDateTime(ds.Tables[0].Rows[0]["Shift_BreakStartTime3"]);
                    txt_BreakStartTime3.Text = startbrktim3.ToString(Convert.ToString(Session["MTimeFormat"]));
                }
                if (Convert.ToString(ds.Tables[0].Rows[0]["Shift_BreakEndTime3"]) != "")
                {
                    endbrktim3 = Convert.ToDateTime(ds.Tables[0].Rows[0]["Shift_BreakEndTime3"]);
                    txt_BreakEndTime3.Text = endbrktim3.ToString(Convert.ToString(Session["MTimeFormat"]));
                }
                // The working hours for each half are copied as stored text and only when the
                // column is not empty.
                if (Convert.ToString(ds.Tables[0].Rows[0]["Shift_FirstHalfWorkingHours"]) != "")
                {
                    txtFirstHalfWorkHrs.Text = Convert.ToString(ds.Tables[0].Rows[0]["Shift_FirstHalfWorkingHours"]);
                }
                if (Convert.ToString(ds.Tables[0].Rows[0]["Shift_SecondHalfWorkingHours"]) != "")
                {
                    txtSecondHalfWorkHrs.Text = Convert.ToString(ds.Tables[0].Rows[0]["Shift_SecondHalfWorkingHours"]);
                }
                // A true ShiftType selects free scan and false selects function key. Both radios
                // are set every time, so exactly one of them ends up checked.
                if (Convert.ToString(ds.Tables[0].Rows[0]["ShiftType"]) != null)
                {
                    if (Convert.ToBoolean(ds.Tables[0].Rows[0]["ShiftType"]))
                    {
                        rbFreeScan.Checked = true;
                        rbFunctionKey.Checked = false;
                    }
                    else
                    {
                        rbFunctionKey.Checked = true;
                        rbFreeScan.Checked = false;
                    }
                }
                // The 24-hour flag sets the pair of 24-hour radios. btn_Save_Click reads
                // rb24HrsShiftYes to decide whether to skip both validators.
                if (Convert.ToString(ds.Tables[0].Rows[0]["24HrsShift"]) != null)
                {
                    if(Convert.ToBoolean(ds.Tables[0].Rows[0]["24HrsShift"]))
                    {
                        rb24HrsShiftYes.Checked = true;
                        rb24HrsShiftNo.Checked = false;  
                    }
                    else
                    {
                        rb24HrsShiftYes.Checked = false;
                        rb24HrsShiftNo.Checked = true;  
                    }
                }
                // A stored "00:00" is shown as an empty box, because btn_Save_Click saves "00:00"
                // when the box is empty.
                if (Convert.ToString(ds.Tables[0].Rows[0]["Shift_MinTimeOT"]) != "" && Convert.ToString(ds.Tables[0].Rows[0]["Shift_MinTimeOT"]) != "00:00")
                {
                    txt_MinOTtmie.Text = Convert.ToString(ds.Tables[0].Rows[0]["Shift_MinTimeOT"]);
                }
                if (Convert.ToString(ds.Tables[0].Rows[0]["Shift_MaxTimeOT"]) != "" && Convert.ToString(ds.Tables[0].Rows[0]["Shift_MaxTimeOT"]) != "00:00")
                {
                    txt_MaxOTtime.Text = Convert.ToString(ds.Tables[0].Rows[0]["Shift_MaxTimeOT"]);
                }
                // Overtime on working days and total hours are copied as stored. The total must
                // contain a colon for btn_Save_Click to accept it without a recalculation.
                txt_OverTimeWorkingDays.Text = Convert.ToString(ds.Tables[0].Rows[0]["Shift_WorkingDay_OverTime"]);
                txt_TotalWorkingHourrs.Text = Convert.ToString(ds.Tables[0].Rows[0]["Shift_TotalWorkingHours"]);
            }
        }
        catch (Exception exp)
        {
        }
    }
    /// <summary>
    /// Checks the entered breaks against each other and against the shift times. It returns 1 to
    /// allow the save, or 0 after registering an alert, and computes no total. The branch depends
    /// on which start/end pairs are complete: all three, 1 and 2, 1 and 3, 2 and 3, then 1, 2 or 3
    /// alone. The first match wins, a pair with only one box filled is ignored, and with no
    /// complete pair the method returns 1.
    /// </summary>
    private int FindTotalBreakTime()
    {
        try
        {
            // Branch for all three breaks complete.
            if (txt_BreakStratTime1.Text != "" && txt_BreakEndTime1.Text != "" && txt_BreakStartTime2.Text != "" && txt_BreakEndTime2.Text != "" && txt_BreakStartTime3.Text != "" && txt_BreakEndTime3.Text != "")
            {
                // These equality tests compare the raw text before any parsing, so "1:00 PM" and
                // "01:00 PM" count as different values here.
                if (txt_BreakStratTime1.Text == txt_BreakEndTime1.Text)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartandEndTimeshouldnotbeequal", ci) + "');", true);
                    return 0;
                }
                if (txt_BreakStartTime2.Text == txt_BreakEndTime2.Text)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartandEndTimeshouldnotbeequal", ci) + "');", true);
                    return 0;
                }
                if (txt_BreakStartTime3.Text == txt_BreakEndTime3.Text)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartandEndTimeshouldnotbeequal", ci) + "');", true);
                    return 0;
                }
                // Rejects breaks that touch: break 1 may not end at the same text where break 2
                // starts, and break 2 may not end where break 3 starts.
                if (txt_BreakEndTime1.Text == txt_BreakStartTime2.Text)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_FirstBreakTimeNotEqualToSecondBreakTime", ci) + "');", true);
                    return 0;
                }
                if (txt_BreakEndTime2.Text == txt_BreakStartTime3.Text)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_SecondBreakTimeNotEqualToThirdBreakTime", ci) + "');", true);
                    return 0;
                }

                // Text holding only a time converts to that time on today's date, so every value
                // starts on the same day. Later steps move some of them forward a day.
                ShiftIn = Convert.ToDateTime(txt_ShiftInTime.Text);
                ShiftOut = Convert.ToDateTime(txt_ShiftOuttime.Text);
                dt_ShitBin1 = Convert.ToDateTime(txt_BreakStratTime1.Text);
                dt_ShiftBout1 = Convert.ToDateTime(txt_BreakEndTime1.Text);
                dt_ShiftBin2 = Convert.ToDateTime(txt_BreakStartTime2.Text);
                dt_ShiftBout2 = Convert.ToDateTime(txt_BreakEndTime2.Text);
                dt_ShiftBin3 = Convert.ToDateTime(txt_BreakStartTime3.Text);
                dt_ShiftBout3 = Convert.ToDateTime(txt_BreakEndTime3.Text);
               

                // These "hh:mm tt" copies exist so that Substring(6) can pick out the day-half
                // marker for the pattern tests below.
                strshiftIn = Convert.ToDateTime(txt_ShiftInTime.Text).ToString("hh:mm tt");
                strShiftout = Convert.ToDateTime(txt_ShiftOuttime.Text).ToString("hh:mm tt");
                strbrkIn1 = Convert.ToDateTime(txt_BreakStratTime1.Text).ToString("hh:mm tt");
                strbrkOut1 = Convert.ToDateTime(txt_BreakEndTime1.Text).ToString("hh:mm tt");
                strbrkIn2 = Convert.ToDateTime(txt_BreakStartTime2.Text).ToString("hh:mm tt");
                strbrkOut2 = Convert.ToDateTime(txt_BreakEndTime2.Text).ToString("hh:mm tt");
                strbrkIn3 = Convert.ToDateTime(txt_BreakStartTime3.Text).ToString("hh:mm tt");
                strbrkOut3 = Convert.ToDateTime(txt_BreakEndTime3.Text).ToString("hh:mm tt");
                // A shift that starts PM and ends AM is treated as running past midnight, so its
                // end moves to tomorrow: 10:00 PM to 6:00 AM becomes today 22:00 to tomorrow
                // 06:00. Any other pair is rejected if it ends before it starts, so 9:00 AM to
                // 8:00 AM fails.
                if ((strshiftIn.Substring(6) == "PM" && (strShiftout.Substring(6) == "AM")))
                {
                    ShiftOut = ShiftOut.AddDays(1);
                   
                }
                else
                {
                    if (ShiftIn > ShiftOut)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_ShiftInTimeShouldbelessthanShiftOutTime", ci) + "');", true);
                        return 0;
                    }
                }
                // Overnight shift: each break time that falls after midnight must move to tomorrow
                // before it can be compared with the shift times. The marker patterns below pick
                // which values to move, and later tests see the moved values, so the order of
                // these blocks matters.
                if ((strshiftIn.Substring(6) == "PM" && (strShiftout.Substring(6) == "AM")))
                {
                    // All six break times are AM, so all lie after midnight: each moves a day and
                    // must then lie strictly between shift start and end. Example: shift 10 PM–6
                    // AM with breaks 1:00–1:30, 2:00–2:15 and 3:00–3:30 AM passes.
                    if (((strbrkIn1.Substring(6)) == "AM") && ((strbrkOut1.Substring(6)) == "AM") && ((strbrkIn2.Substring(6)) == "AM") && ((strbrkOut2.Substring(6)) == "AM") && ((strbrkIn3.Substring(6)) == "AM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {
                        dt_ShitBin1 = dt_ShitBin1.AddDays(1);
                        dt_ShiftBout1 = dt_ShiftBout1.AddDays(1);

                        dt_ShiftBin2 = dt_ShiftBin2.AddDays(1);
                        dt_ShiftBout2 = dt_ShiftBout2.AddDays(1);

                        dt_ShiftBin3 = dt_ShiftBin3.AddDays(1);
                        dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);
                        if (((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut) && (dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut) && (dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut)))
                        {
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if (((strbrkIn1.Substring(6)) == "PM") && ((strbrkOut1.Substring(6)) == "AM") && ((strbrkIn2.Substring(6)) == "AM") && ((strbrkOut2.Substring(6)) == "AM") && ((strbrkIn3.Substring(6)) == "AM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {
                        // Break 1 starts before midnight and ends after it, and breaks 2 and 3 lie
                        // wholly after it. Everything except break 1's start moves a day; for
                        // example, break 1 from 11:45 PM to 12:15 AM.
                        dt_ShiftBout1 = dt_ShiftBout1.AddDays(1);

                        dt_ShiftBin2 = dt_ShiftBin2.AddDays(1);
                        dt_ShiftBout2 = dt_ShiftBout2.AddDays(1);

                        dt_ShiftBin3 = dt_ShiftBin3.AddDays(1);
                        dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);

                        if (((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut) && (dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut) && (dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut)))
                        {
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if ((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut))
                    {
                    }
                    else
                    {
                        // Reached when neither pattern above matched and break 1, on its current
                        // dates, is not strictly inside the shift. The tests are strict, so a
                        // break that starts exactly at shift start also lands here.
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                    // Break 1 lies wholly before midnight and breaks 2 and 3 after it, so only
                    // breaks 2 and 3 move a day before all six times are tested against the shift.
                    if (((strbrkIn1.Substring(6)) == "PM") && ((strbrkOut1.Substring(6)) == "PM") && ((strbrkIn2.Substring(6)) == "AM") && ((strbrkOut2.Substring(6)) == "AM") && ((strbrkIn3.Substring(6)) == "AM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {
                        dt_ShiftBin2 = dt_ShiftBin2.AddDays(1);
                        dt_ShiftBout2 = dt_ShiftBout2.AddDays(1);
                        dt_ShiftBin3 = dt_ShiftBin3.AddDays(1);
                        dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);
                        if (((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut) && (dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut) && (dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut)))
                        {
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if (((strbrkIn1.Substring(6)) == "PM") && ((strbrkOut1.Substring(6)) == "PM") && ((strbrkIn2.Substring(6)) == "PM") && ((strbrkOut2.Substring(6)) == "AM") && ((strbrkIn3.Substring(6)) == "AM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {
                        // Break 2 crosses midnight: its end and all of break 3 move a day, while
                        // break 1 and break 2's start stay on today.
                        dt_ShiftBout2 = dt_ShiftBout2.AddDays(1);
                        
                        dt_ShiftBin3 = dt_ShiftBin3.AddDays(1);
                        dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);

                        if (((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut) && (dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut) && (dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut)))
                        {
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if ((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut) && (dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut))
                    {
                    }
                    else
                    {
                        // Reached when breaks 1 and 2, with any moves made so far, are not both
                        // strictly inside the shift.
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                    // Breaks 1 and 2 lie before midnight and break 3 after it, so only break 3
                    // moves. This test has no fallback of its own; the next block runs either way.
                    if (((strbrkIn1.Substring(6)) == "PM") && ((strbrkOut1.Substring(6)) == "PM") && ((strbrkIn2.Substring(6)) == "PM") && ((strbrkOut2.Substring(6)) == "PM") && ((strbrkIn3.Substring(6)) == "AM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {
                        dt_ShiftBin3 = dt_ShiftBin3.AddDays(1);
                        dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);
                        if (((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut) && (dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut) && (dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut)))
                        {
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                            return 0;
                        }
                    }
                    // Only break 3's end lies after midnight, so only that value moves. Any other
                    // pattern falls through to a test of all six values as they stand.
                    if (((strbrkIn1.Substring(6)) == "PM") && ((strbrkOut1.Substring(6)) == "PM") && ((strbrkIn2.Substring(6)) == "PM") && ((strbrkOut2.Substring(6)) == "PM") && ((strbrkIn3.Substring(6)) == "PM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {
                        dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);
                        if (((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut) && (dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut) && (dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut)))
                        {
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if ((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut) && (dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut) && (dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                }
                else
                {
                    // Shift within one day: no value moves. Break 1 is tested alone first, then
                    // with break 2, then with break 3, so the first alert names the earliest
                    // failing break. Example: shift 9 AM–6 PM with break 1 from 1:00 to 1:30 PM
                    // passes.
                    if ((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                    if ((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut) && (dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                    if ((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut) && (dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut) && (dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                }
                // A break that starts PM and ends AM is taken to cross midnight, so its end moves
                // a day before the start/end order test. Otherwise an end earlier than the start
                // is rejected, for example 2:00 PM to 1:30 PM.
                if (((strbrkIn1.Substring(6)) == "PM") && ((strbrkOut1.Substring(6)) == "AM"))
                {
                    dt_ShiftBout1 = dt_ShiftBout1.AddDays(1);
                    if (dt_ShiftBout1 < dt_ShitBin1)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime1shouldbelessthanBreakendTime1", ci) + "');", true);
                        return 0;
                    }
                }
                else
                {
                    if (dt_ShiftBout1 < dt_ShitBin1)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime1shouldbelessthanBreakendTime1", ci) + "');", true);
                        return 0;
                    }
                }
                // Same start/end order test for break 2.
                if (((strbrkIn2.Substring(6)) == "PM") && ((strbrkOut2.Substring(6)) == "AM"))
                {
                    dt_ShiftBout2 = dt_ShiftBout2.AddDays(1);
                    if (dt_ShiftBout2 < dt_ShiftBin2)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime2shouldbelessthanBreakendTime2", ci) + "');", true);
                        return 0;
                    }
                }
                else
                {
                    if (dt_ShiftBout2 < dt_ShiftBin2)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime2shouldbelessthanBreakendTime2", ci) + "');", true);
                        return 0;
                    }
                }
                // Same start/end order test for break 3.
                if (((strbrkIn3.Substring(6)) == "PM") && ((strbrkOut3.Substring(6)) == "AM"))
                {
                    dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);
                    if (dt_ShiftBout3 < dt_ShiftBin3)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime3shouldbelessthanBreakendTime3", ci) + "');", true);
                        return 0;
                    }
                }
                else
                {
                    if (dt_ShiftBout3 < dt_ShiftBin3)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime3shouldbelessthanBreakendTime3", ci) + "');", true);
                        return 0;
                    }
                }
                // Order between consecutive breaks: break 2 may not start before break 1 ends, nor
                // break 3 before break 2 ends. Equal times pass this test, but equal texts were
                // already rejected above.
                if ((strshiftIn.Substring(6) == "PM" && (strShiftout.Substring(6) == "AM")))
                {
                    // When all break times are AM, the values moved earlier in this method are
                    // already on the same day, so they are compared directly.
                    if (((strbrkIn1.Substring(6)) == "AM") && ((strbrkOut1.Substring(6)) == "AM") && ((strbrkIn2.Substring(6)) == "AM") && ((strbrkOut2.Substring(6)) == "AM") && ((strbrkIn3.Substring(6)) == "AM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {
                        if (dt_ShiftBin2 < dt_ShiftBout1)
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime2shouldbegreaterthanBreakEndTime1", ci) + "');", true);
                            return 0;
                        }
                        if (dt_ShiftBin3 < dt_ShiftBout2)
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime3shouldbegreaterthanBreakEndTime2", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if (((strbrkIn1.Substring(6)) == "PM") && ((strbrkOut1.Substring(6)) == "AM") && ((strbrkIn2.Substring(6)) == "AM") && ((strbrkOut2.Substring(6)) == "AM") && ((strbrkIn3.Substring(6)) == "AM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {

                        // If break 1's end is still on its start's date, it moves a day. Breaks 2
                        // and 3 then move one more day before the order tests.
                        if (dt_ShiftBout1.Date == dt_ShitBin1.Date)
                        {
                            dt_ShiftBout1 = dt_ShiftBout1.AddDays(1);
                        }

                        dt_ShiftBin2 = dt_ShiftBin2.AddDays(1);
                        dt_ShiftBout2 = dt_ShiftBout2.AddDays(1);

                        dt_ShiftBin3 = dt_ShiftBin3.AddDays(1);
                        dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);

                        if (dt_ShiftBin2 < dt_ShiftBout1)
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime2shouldbegreaterthanBreakEndTime1", ci) + "');", true);
                            return 0;
                        }
                        if (dt_ShiftBin3 < dt_ShiftBout2)
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime3shouldbegreaterthanBreakEndTime2", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if (((strbrkIn1.Substring(6)) == "PM") && ((strbrkOut1.Substring(6)) == "PM") && ((strbrkIn2.Substring(6)) == "PM") && ((strbrkOut2.Substring(6)) == "AM") && ((strbrkIn3.Substring(6)) == "AM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {
                        // Same handling when break 2 crosses midnight: its end moves only if it
                        // still shares the start's date, then break 3 moves a day.
                        if (dt_ShiftBout2.Date == dt_ShiftBin2.Date)
                        {
                            dt_ShiftBout2 = dt_ShiftBout2.AddDays(1);
                        }

                        dt_ShiftBin3 = dt_ShiftBin3.AddDays(1);
                        dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);

                        if (dt_ShiftBin2 < dt_ShiftBout1)
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime2shouldbegreaterthanBreakEndTime1", ci) + "');", true);
                            return 0;
                        }
                        if (dt_ShiftBin3 < dt_ShiftBout2)
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime3shouldbegreaterthanBreakEndTime2", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if (((strbrkIn1.Substring(6)) == "AM") && ((strbrkOut1.Substring(6)) == "AM") && ((strbrkIn2.Substring(6)) == "AM") && ((strbrkOut2.Substring(6)) == "AM") && ((strbrkIn3.Substring(6)) == "PM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {
                        // Only break 3 crosses midnight in this pattern, so only its end moves
                        // before the order tests.
                        dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);
                        if (dt_ShiftBin2 < dt_ShiftBout1)
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime2shouldbegreaterthanBreakEndTime1", ci) + "');", true);
                            return 0;
                        }
                        if (dt_ShiftBin3 < dt_ShiftBout2)
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime3shouldbegreaterthanBreakEndTime2", ci) + "');", true);
                            return 0;
                        }
                    }
                }
                else
                {
                    // Shift within one day: the order tests use the values as parsed.
                    if (dt_ShiftBin2 < dt_ShiftBout1)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime2shouldbegreaterthanBreakEndTime1", ci) + "');", true);
                        return 0;
                    }
                    if (dt_ShiftBin3 < dt_ShiftBout2)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime3shouldbegreaterthanBreakEndTime2", ci) + "');", true);
                        return 0;
                    }
                }
            }
            else if (txt_BreakStratTime1.Text != "" && txt_BreakEndTime1.Text != "" && txt_BreakStartTime2.Text != "" && txt_BreakEndTime2.Text != "")
            {
                // Branch for breaks 1 and 2 only, with break 3 incomplete. It runs the same
                // text-equality tests on just these two pairs.
                if (txt_BreakStratTime1.Text == txt_BreakEndTime1.Text)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartandEndTimeshouldnotbeequal", ci) + "');", true);
                    return 0;
                }
                if (txt_BreakStartTime2.Text == txt_BreakEndTime2.Text)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartandEndTimeshouldnotbeequal", ci) + "');", true);
                    return 0;
                }
                if (txt_BreakEndTime1.Text == txt_BreakStartTime2.Text)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_FirstBreakTimeNotEqualToSecondBreakTime", ci) + "');", true);
                    return 0;
                }
                // Break 3's fields are not reparsed in this branch, so any earlier values in them
                // are not used here.
                ShiftIn = Convert.ToDateTime(txt_ShiftInTime.Text);
                ShiftOut = Convert.ToDateTime(txt_ShiftOuttime.Text);
                dt_ShitBin1 = Convert.ToDateTime(txt_BreakStratTime1.Text);
                dt_ShiftBout1 = Convert.ToDateTime(txt_BreakEndTime1.Text);
                dt_ShiftBin2 = Convert.ToDateTime(txt_BreakStartTime2.Text);
                dt_ShiftBout2 = Convert.ToDateTime(txt_BreakEndTime2.Text);

                strshiftIn = Convert.ToDateTime(txt_ShiftInTime.Text).ToString("hh:mm tt");
                strShiftout = Convert.ToDateTime(txt_ShiftOuttime.Text).ToString("hh:mm tt");
                strbrkIn1 = Convert.ToDateTime(txt_BreakStratTime1.Text).ToString("hh:mm tt");
                strbrkOut1 = Convert.ToDateTime(txt_BreakEndTime1.Text).ToString("hh:mm tt");
                strbrkIn2 = Convert.ToDateTime(txt_BreakStartTime2.Text).ToString("hh:mm tt");
                strbrkOut2 = Convert.ToDateTime(txt_BreakEndTime2.Text).ToString("hh:mm tt");
                // The same overnight rule for the shift end as in the three-break branch.
                if ((strshiftIn.Substring(6) == "PM" && (strShiftout.Substring(6) == "AM")))
                {
                    ShiftOut = ShiftOut.AddDays(1);
                }
                else
                {
                    if (ShiftIn > ShiftOut)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_ShiftInTimeShouldbelessthanShiftOutTime", ci) + "');", true);
                        return 0;
                    }
                }
                // In this branch the start/end order test for each break runs before the tests
                // against the shift times, so a break crossing midnight already has its end moved
                // a day when those tests run.
                if (((strbrkIn1.Substring(6)) == "PM") && ((strbrkOut1.Substring(6)) == "AM"))
                {
                    dt_ShiftBout1 = dt_ShiftBout1.AddDays(1);
                    if (dt_ShiftBout1 < dt_ShitBin1)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime1shouldbelessthanBreakendTime1", ci) + "');", true);
                        return 0;
                    }
                }
                else
                {
                    if (dt_ShiftBout1 < dt_ShitBin1)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime1shouldbelessthanBreakendTime1", ci) + "');", true);
                        return 0;
                    }
                }
                if (((strbrkIn2.Substring(6)) == "PM") && ((strbrkOut2.Substring(6)) == "AM"))
                {
                    dt_ShiftBout2 = dt_ShiftBout2.AddDays(1);
                    if (dt_ShiftBout2 < dt_ShiftBin2)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime2shouldbelessthanBreakendTime2", ci) + "');", true);
                        return 0;
                    }
                }
                else
                {
                    if (dt_ShiftBout2 < dt_ShiftBin2)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime2shouldbelessthanBreakendTime2", ci) + "');", true);
                        return 0;
                    }
                }
                // Overnight shift with two breaks: when all four break times are AM, all move a
                // day and must lie strictly inside the shift.
                if ((strshiftIn.Substring(6) == "PM" && (strShiftout.Substring(6) == "AM")))
                {
                    if (((strbrkIn1.Substring(6)) == "AM") && ((strbrkOut1.Substring(6)) == "AM") && ((strbrkIn2.Substring(6)) == "AM") && ((strbrkOut2.Substring(6)) == "AM"))
                    {
                        dt_ShitBin1 = dt_ShitBin1.AddDays(1);
                        dt_ShiftBout1 = dt_ShiftBout1.AddDays(1);

                        dt_ShiftBin2 = dt_ShiftBin2.AddDays(1);
                        dt_ShiftBout2 = dt_ShiftBout2.AddDays(1);

                        if (((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut) && (dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut)))
                        {
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if (((strbrkIn1.Substring(6)) == "PM") && ((strbrkOut1.Substring(6)) == "AM") && ((strbrkIn2.Substring(6)) == "AM") && ((strbrkOut2.Substring(6)) == "AM"))
                    {
                        // Break 1 crosses midnight: its end moves only if it is still on the
                        // start's date, then break 2 moves a day.
                        if (dt_ShiftBout1.Date == dt_ShitBin1.Date)
                        {
                            dt_ShiftBout1 = dt_ShiftBout1.AddDays(1);
                        }

                        dt_ShiftBin2 = dt_ShiftBin2.AddDays(1);
                        dt_ShiftBout2 = dt_ShiftBout2.AddDays(1);

                        if (((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut) && (dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut)))
                        {
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if ((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut))
                    {
                    }
                    else
                    {
                        // Reached when no pattern matched and break 1 is not strictly inside the
                        // shift.
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                    // Break 1 lies before midnight and break 2 after it, so only break 2 moves
                    // before both breaks are tested against the shift.
                    if (((strbrkIn1.Substring(6)) == "PM") && ((strbrkOut1.Substring(6)) == "PM") && ((strbrkIn2.Substring(6)) == "AM") && ((strbrkOut2.Substring(6)) == "AM"))
                    {
                        dt_ShiftBin2 = dt_ShiftBin2.AddDays(1);
                        dt_ShiftBout2 = dt_ShiftBout2.AddDays(1);
                        if (((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut) && (dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut)))
                        {
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if ((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut) && (dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                }
                else
                {
                    // Shift within one day: break 1 is tested alone, then together with break 2.
                    if ((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                    if ((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut) && (dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                }
                // Break 2 may not start before break 1 ends. For the overnight all-AM pattern, the
                // values moved above are already on the same day.
                if ((strshiftIn.Substring(6) == "PM" && (strShiftout.Substring(6) == "AM")))
                {
                    if (((strbrkIn1.Substring(6)) == "AM") && ((strbrkOut1.Substring(6)) == "AM") && ((strbrkIn2.Substring(6)) == "AM") && ((strbrkOut2.Substring(6)) == "AM"))
                    {
                        if (dt_ShiftBin2 < dt_ShiftBout1)
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime2shouldbegreaterthanBreakEndTime1", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if (((strbrkIn1.Substring(6)) == "PM") && ((strbrkOut1.Substring(6)) == "AM") && ((strbrkIn2.Substring(6)) == "AM") && ((strbrkOut2.Substring(6)) == "AM"))
                    {
                        // When break 1 crosses midnight, its end and break 2's start each move one
                        // more day before they are compared.
                        dt_ShiftBout1 = dt_ShiftBout1.AddDays(1);
                        dt_ShiftBin2 = dt_ShiftBin2.AddDays(1);
                        if (dt_ShiftBin2 < dt_ShiftBout1)
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime2shouldbegreaterthanBreakEndTime1", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if (dt_ShiftBin2 < dt_ShiftBout1)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime2shouldbegreaterthanBreakEndTime1", ci) + "');", true);
                        return 0;
                    }
                }
                else
                {
                    if (dt_ShiftBin2 < dt_ShiftBout1)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime2shouldbegreaterthanBreakEndTime1", ci) + "');", true);
                        return 0;
                    }
                }
            }
            else if (txt_BreakStratTime1.Text != "" && txt_BreakEndTime1.Text != "" && txt_BreakStartTime3.Text != "" && txt_BreakEndTime3.Text != "")
            {
                // Branch for breaks 1 and 3, with break 2 incomplete. It mirrors the 1-and-2
                // branch but uses break 3's fields and messages.
                if (txt_BreakStratTime1.Text == txt_BreakEndTime1.Text)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartandEndTimeshouldnotbeequal", ci) + "');", true);
                    return 0;
                }
                if (txt_BreakStartTime3.Text == txt_BreakEndTime3.Text)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartandEndTimeshouldnotbeequal", ci) + "');", true);
                    return 0;
                }
                // Rejects break 1 ending at the same text where break 3 starts.
                if (txt_BreakEndTime1.Text == txt_BreakStartTime3.Text)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_FirstBreakTimeNotEqualToThirdBreakTime", ci) + "');", true);
                    return 0;
                }

                ShiftIn = Convert.ToDateTime(txt_ShiftInTime.Text);
                ShiftOut = Convert.ToDateTime(txt_ShiftOuttime.Text);
                dt_ShitBin1 = Convert.ToDateTime(txt_BreakStratTime1.Text);
                dt_ShiftBout1 = Convert.ToDateTime(txt_BreakEndTime1.Text);
                
                dt_ShiftBin3 = Convert.ToDateTime(txt_BreakStartTime3.Text);
                dt_ShiftBout3 = Convert.ToDateTime(txt_BreakEndTime3.Text);
                
                strshiftIn = Convert.ToDateTime(txt_ShiftInTime.Text).ToString("hh:mm tt");
                strShiftout = Convert.ToDateTime(txt_ShiftOuttime.Text).ToString("hh:mm tt");
                strbrkIn1 = Convert.ToDateTime(txt_BreakStratTime1.Text).ToString("hh:mm tt");
                strbrkOut1 = Convert.ToDateTime(txt_BreakEndTime1.Text).ToString("hh:mm tt");
                strbrkIn3 = Convert.ToDateTime(txt_BreakStartTime3.Text).ToString("hh:mm tt");
                strbrkOut3 = Convert.ToDateTime(txt_BreakEndTime3.Text).ToString("hh:mm tt");
                // The same overnight rule for the shift end.
                if ((strshiftIn.Substring(6) == "PM" && (strShiftout.Substring(6) == "AM")))
                {
                    ShiftOut = ShiftOut.AddDays(1);
                   
                }
                else
                {
                    if (ShiftIn > ShiftOut)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_ShiftInTimeShouldbelessthanShiftOutTime", ci) + "');", true);
                        return 0;
                    }
                }
                // Start/end order test for break 1, with its end moved a day when it crosses
                // midnight.
                if (((strbrkIn1.Substring(6)) == "PM") && ((strbrkOut1.Substring(6)) == "AM"))
                {
                    dt_ShiftBout1 = dt_ShiftBout1.AddDays(1);
                    if (dt_ShiftBout1 < dt_ShitBin1)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime1shouldbelessthanBreakendTime1", ci) + "');", true);
                        return 0;
                    }
                }
                else
                {
                    if (dt_ShiftBout1 < dt_ShitBin1)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime1shouldbelessthanBreakendTime1", ci) + "');", true);
                        return 0;
                    }
                }
                // Start/end order test for break 3, with the same midnight rule.
                if (((strbrkIn3.Substring(6)) == "PM") && ((strbrkOut3.Substring(6)) == "AM"))
                {
                    dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);
                    if (dt_ShiftBout3 < dt_ShiftBin3)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime3shouldbelessthanBreakendTime3", ci) + "');", true);
                        return 0;
                    }
                }
                else
                {
                    if (dt_ShiftBout3 < dt_ShiftBin3)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime3shouldbelessthanBreakendTime3", ci) + "');", true);
                        return 0;
                    }
                }
                if ((strshiftIn.Substring(6) == "PM" && (strShiftout.Substring(6) == "AM")))
                {
                    // Overnight shift with every break time AM: all four values move a day and
                    // must lie strictly inside the shift.
                    if (((strbrkIn1.Substring(6)) == "AM") && ((strbrkOut1.Substring(6)) == "AM") && ((strbrkIn3.Substring(6)) == "AM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {
                        dt_ShitBin1 = dt_ShitBin1.AddDays(1);
                        dt_ShiftBout1 = dt_ShiftBout1.AddDays(1);
                        
                        dt_ShiftBin3 = dt_ShiftBin3.AddDays(1);
                        dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);
                        if (((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut) && (dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut)))
                        {
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if (((strbrkIn1.Substring(6)) == "PM") && ((strbrkOut1.Substring(6)) == "AM") && ((strbrkIn3.Substring(6)) == "AM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {
                        // Break 1 crosses midnight: its end moves only if still on the start's
                        // date, then break 3 moves a day.
                        if (dt_ShiftBout1.Date == dt_ShitBin1.Date)
                        {
                            dt_ShiftBout1 = dt_ShiftBout1.AddDays(1);
                        }
                        dt_ShiftBin3 = dt_ShiftBin3.AddDays(1);
                        dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);
                        
                        if (((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut) && (dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut)))
                        {
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if ((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                    // Break 1 lies before midnight and break 3 after it, so only break 3 moves
                    // before the test.
                    if (((strbrkIn1.Substring(6)) == "PM") && ((strbrkOut1.Substring(6)) == "PM") && ((strbrkIn3.Substring(6)) == "AM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {
                        dt_ShiftBin3 = dt_ShiftBin3.AddDays(1);
                        dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);
                        if (((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut) && (dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut)))
                        {
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if ((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut) && (dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                }
                else
                {
                    // Shift within one day: break 1 is tested alone, then together with break 3.
                    if ((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                    if ((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut) && (dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                }
                // Break 3 may not start before break 1 ends, with the same day handling as the
                // 1-and-2 branch.
                if ((strshiftIn.Substring(6) == "PM" && (strShiftout.Substring(6) == "AM")))
                {
                    if (((strbrkIn1.Substring(6)) == "AM") && ((strbrkOut1.Substring(6)) == "AM") && ((strbrkIn3.Substring(6)) == "AM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {
                        if (dt_ShiftBin3 < dt_ShiftBout1)
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime3shouldbegreaterthanBreakEndTime1", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if (((strbrkIn1.Substring(6)) == "PM") && ((strbrkOut1.Substring(6)) == "AM") && ((strbrkIn3.Substring(6)) == "AM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {
                        dt_ShiftBout1 = dt_ShiftBout1.AddDays(1);

                        dt_ShiftBin3 = dt_ShiftBin3.AddDays(1);
                        dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);

                        if (dt_ShiftBin3 < dt_ShiftBout1)
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime3shouldbegreaterthanBreakEndTime1", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if (dt_ShiftBin3 < dt_ShiftBout1)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime3shouldbegreaterthanBreakEndTime1", ci) + "');", true);
                        return 0;
                    }
                }
                else
                {
                    if (dt_ShiftBin3 < dt_ShiftBout1)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime3shouldbegreaterthanBreakEndTime1", ci) + "');", true);
                        return 0;
                    }
                }
            }
            else if (txt_BreakStartTime2.Text != "" && txt_BreakEndTime2.Text != "" && txt_BreakStartTime3.Text != "" && txt_BreakEndTime3.Text != "")
            {
                // Branch for breaks 2 and 3, reached only when break 1 is incomplete.
                if (txt_BreakStartTime2.Text == txt_BreakEndTime2.Text)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartandEndTimeshouldnotbeequal", ci) + "');", true);
                    return 0;
                }
                if (txt_BreakStartTime3.Text == txt_BreakEndTime3.Text)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartandEndTimeshouldnotbeequal", ci) + "');", true);
                    return 0;
                }
                if (txt_BreakEndTime2.Text == txt_BreakStartTime3.Text)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_SecondBreakTimeNotEqualToThirdBreakTime", ci) + "');", true);
                    return 0;
                }
                // Only break 2, break 3 and the shift times are parsed here. The break 1 fields
                // are not used.
                ShiftIn = Convert.ToDateTime(txt_ShiftInTime.Text);
                ShiftOut = Convert.ToDateTime(txt_ShiftOuttime.Text);
                dt_ShiftBin2 = Convert.ToDateTime(txt_BreakStartTime2.Text);
                dt_ShiftBout2 = Convert.ToDateTime(txt_BreakEndTime2.Text);
                dt_ShiftBin3 = Convert.ToDateTime(txt_BreakStartTime3.Text);
                dt_ShiftBout3 = Convert.ToDateTime(txt_BreakEndTime3.Text);
               
                strshiftIn = Convert.ToDateTime(txt_ShiftInTime.Text).ToString("hh:mm tt");
                strShiftout = Convert.ToDateTime(txt_ShiftOuttime.Text).ToString("hh:mm tt");
                strbrkIn2 = Convert.ToDateTime(txt_BreakStartTime2.Text).ToString("hh:mm tt");
                strbrkOut2 = Convert.ToDateTime(txt_BreakEndTime2.Text).ToString("hh:mm tt");
                strbrkIn3 = Convert.ToDateTime(txt_BreakStartTime3.Text).ToString("hh:mm tt");
                strbrkOut3 = Convert.ToDateTime(txt_BreakEndTime3.Text).ToString("hh:mm tt");
                if ((strshiftIn.Substring(6) == "PM" && (strShiftout.Substring(6) == "AM")))
                {
                    ShiftOut = ShiftOut.AddDays(1);
                }
                else
                {
                    if (ShiftIn > ShiftOut)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_ShiftInTimeShouldbelessthanShiftOutTime", ci) + "');", true);
                        return 0;
                    }
                }
                // Start/end order test for break 2, with its end moved a day when it crosses
                // midnight.
                if (((strbrkIn2.Substring(6)) == "PM") && ((strbrkOut2.Substring(6)) == "AM"))
                {
                    dt_ShiftBout2 = dt_ShiftBout2.AddDays(1);
                    if (dt_ShiftBout2 < dt_ShiftBin2)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime2shouldbelessthanBreakendTime2", ci) + "');", true);
                        return 0;
                    }
                }
                else
                {
                    if (dt_ShiftBout2 < dt_ShiftBin2)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime2shouldbelessthanBreakendTime2", ci) + "');", true);
                        return 0;
                    }
                }
                // Start/end order test for break 3, with the same midnight rule.
                if (((strbrkIn3.Substring(6)) == "PM") && ((strbrkOut3.Substring(6)) == "AM"))
                {
                    dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);
                    if (dt_ShiftBout3 < dt_ShiftBin3)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime3shouldbelessthanBreakendTime3", ci) + "');", true);
                        return 0;
                    }
                }
                else
                {
                    if (dt_ShiftBout3 < dt_ShiftBin3)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime3shouldbelessthanBreakendTime3", ci) + "');", true);
                        return 0;
                    }
                }
                if ((strshiftIn.Substring(6) == "PM" && (strShiftout.Substring(6) == "AM")))
                {
                    // Overnight shift with every break time AM: all four values move a day and
                    // must lie strictly inside the shift.
                    if (((strbrkIn2.Substring(6)) == "AM") && ((strbrkOut2.Substring(6)) == "AM") && ((strbrkIn3.Substring(6)) == "AM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {

                        dt_ShiftBin2 = dt_ShiftBin2.AddDays(1);
                        dt_ShiftBout2 = dt_ShiftBout2.AddDays(1);

                        dt_ShiftBin3 = dt_ShiftBin3.AddDays(1);
                        dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);
                        if (((dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut) && (dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut)))
                        {
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if (((strbrkIn2.Substring(6)) == "PM") && ((strbrkOut2.Substring(6)) == "AM") && ((strbrkIn3.Substring(6)) == "AM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {
                        // Break 2 crosses midnight: its end moves only if still on the start's
                        // date, then break 3 moves a day.
                        if (dt_ShiftBout2.Date == dt_ShiftBin2.Date)
                        {
                            dt_ShiftBout2 = dt_ShiftBout2.AddDays(1);
                        }

                        dt_ShiftBin3 = dt_ShiftBin3.AddDays(1);
                        dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);

                        if (((dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut) && (dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut)))
                        {
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if ((dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                    // Break 2 lies before midnight and break 3 after it, so only break 3 moves
                    // before the test.
                    if (((strbrkIn2.Substring(6)) == "PM") && ((strbrkOut2.Substring(6)) == "PM") && ((strbrkIn3.Substring(6)) == "AM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {
                        dt_ShiftBin3 = dt_ShiftBin3.AddDays(1);
                        dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);

                        if (((dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut) && (dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut)))
                        {
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if ((dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut) && (dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                }
                else
                {
                    // Shift within one day: break 2 is tested alone, then together with break 3.
                    if ((dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                    if ((dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut) && (dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                }
                // Break 3 may not start before break 2 ends, with the same day handling as the
                // other two-break branches.
                if ((strshiftIn.Substring(6) == "PM" && (strShiftout.Substring(6) == "AM")))
                {
                    if (((strbrkIn2.Substring(6)) == "AM") && ((strbrkOut2.Substring(6)) == "AM") && ((strbrkIn3.Substring(6)) == "AM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {
                        if (dt_ShiftBin3 < dt_ShiftBout2)
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime3shouldbegreaterthanBreakEndTime2", ci) + "');", true);
                            return 0;
                        }

                    }
                    else if (((strbrkIn2.Substring(6)) == "PM") && ((strbrkOut2.Substring(6)) == "AM") && ((strbrkIn3.Substring(6)) == "AM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {
                        dt_ShiftBout2 = dt_ShiftBout2.AddDays(1);
                        dt_ShiftBin3 = dt_ShiftBin3.AddDays(1);
                        if (dt_ShiftBin3 < dt_ShiftBout2)
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime3shouldbegreaterthanBreakEndTime2", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if (dt_ShiftBin3 < dt_ShiftBout2)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime3shouldbegreaterthanBreakEndTime2", ci) + "');", true);
                        return 0;
                    }
                }
                else
                {
                    if (dt_ShiftBin3 < dt_ShiftBout2)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime3shouldbegreaterthanBreakEndTime2", ci) + "');", true);
                        return 0;
                    }
                }
            }
            else if (txt_BreakStratTime1.Text != "" && txt_BreakEndTime1.Text != "")
            {
                // Branch for break 1 alone. Only its own start and end texts are tested for
                // equality, since there is no other break to touch.
                if (txt_BreakStratTime1.Text == txt_BreakEndTime1.Text)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartandEndTimeshouldnotbeequal", ci) + "');", true);
                    return 0;
                }
                ShiftIn = Convert.ToDateTime(txt_ShiftInTime.Text);
                ShiftOut = Convert.ToDateTime(txt_ShiftOuttime.Text);
                dt_ShitBin1 = Convert.ToDateTime(txt_BreakStratTime1.Text);
                dt_ShiftBout1 = Convert.ToDateTime(txt_BreakEndTime1.Text);
                
                strshiftIn = Convert.ToDateTime(txt_ShiftInTime.Text).ToString("hh:mm tt");
                strShiftout = Convert.ToDateTime(txt_ShiftOuttime.Text).ToString("hh:mm tt");
                strbrkIn1 = Convert.ToDateTime(txt_BreakStratTime1.Text).ToString("hh:mm tt");
                strbrkOut1 = Convert.ToDateTime(txt_BreakEndTime1.Text).ToString("hh:mm tt");
                
                if ((strshiftIn.Substring(6) == "PM" && (strShiftout.Substring(6) == "AM")))
                {
                    ShiftOut = ShiftOut.AddDays(1);
                    
                }
                else
                {
                    if (ShiftIn > ShiftOut)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_ShiftInTimeShouldbelessthanShiftOutTime", ci) + "');", true);
                        return 0;
                    }
                }
                // Overnight shift with one break: an all-AM break moves a day, and a break
                // crossing midnight moves only its end.
                if ((strshiftIn.Substring(6) == "PM" && (strShiftout.Substring(6) == "AM")))
                {
                    
                    if (((strbrkIn1.Substring(6)) == "AM") && ((strbrkOut1.Substring(6)) == "AM"))
                    {
                        dt_ShitBin1 = dt_ShitBin1.AddDays(1);
                        dt_ShiftBout1 = dt_ShiftBout1.AddDays(1);
                        
                        if (((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut)))
                        {
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if (((strbrkIn1.Substring(6)) == "PM") && ((strbrkOut1.Substring(6)) == "AM"))
                    {
                        dt_ShiftBout1 = dt_ShiftBout1.AddDays(1);
                        if (((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut)))
                        {
                        }
                        else    
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if ((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut))
                    {
                    }
                    else
                    {
                        // For any other pattern on an overnight shift, only break 1's start is
                        // tested against the shift. A break wholly in the evening passes this step
                        // without its end being tested.
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                    
                }
                else
                {
                    
                    // Shift within one day: break 1 must lie strictly inside the shift, for
                    // example 1:00–1:30 PM in a 9 AM–6 PM shift.
                    if ((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                    if ((dt_ShitBin1 > ShiftIn && dt_ShitBin1 < ShiftOut) && (dt_ShiftBout1 > ShiftIn && dt_ShiftBout1 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                  
                }
                // The start/end order test runs last in the single-break branches, after the tests
                // against the shift times.
                if (((strbrkIn1.Substring(6)) == "PM") && ((strbrkOut1.Substring(6)) == "AM"))
                {
                    dt_ShiftBout1 = dt_ShiftBout1.AddDays(1);
                    if (dt_ShiftBout1 < dt_ShitBin1)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime1shouldbelessthanBreakendTime1", ci) + "');", true);
                        return 0;
                    }
                }
                else
                {
                    if (dt_ShiftBout1 < dt_ShitBin1)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime1shouldbelessthanBreakendTime1", ci) + "');", true);
                        return 0;
                    }
                }
            }
            else if (txt_BreakStartTime2.Text != "" && txt_BreakEndTime2.Text != "")
            {
                // Branch for break 2 alone, with the same steps as the break 1 branch.
                if (txt_BreakStartTime2.Text == txt_BreakEndTime2.Text)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartandEndTimeshouldnotbeequal", ci) + "');", true);
                    return 0;
                }
                ShiftIn = Convert.ToDateTime(txt_ShiftInTime.Text);
                ShiftOut = Convert.ToDateTime(txt_ShiftOuttime.Text);
                dt_ShiftBin2 = Convert.ToDateTime(txt_BreakStartTime2.Text);
                dt_ShiftBout2 = Convert.ToDateTime(txt_BreakEndTime2.Text);
                
                strshiftIn = Convert.ToDateTime(txt_ShiftInTime.Text).ToString("hh:mm tt");
                strShiftout = Convert.ToDateTime(txt_ShiftOuttime.Text).ToString("hh:mm tt");
                strbrkIn2 = Convert.ToDateTime(txt_BreakStartTime2.Text).ToString("hh:mm tt");
                strbrkOut2 = Convert.ToDateTime(txt_BreakEndTime2.Text).ToString("hh:mm tt");
                
                if ((strshiftIn.Substring(6) == "PM" && (strShiftout.Substring(6) == "AM")))
                {
                    ShiftOut = ShiftOut.AddDays(1);
                    
                }
                else
                {
                    if (ShiftIn > ShiftOut)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_ShiftInTimeShouldbelessthanShiftOutTime", ci) + "');", true);
                        return 0;
                    }
                }
                // Overnight shift: an all-AM break 2 moves a day, a break crossing midnight moves
                // its end, and any other pattern must lie strictly inside the shift as parsed.
                if ((strshiftIn.Substring(6) == "PM" && (strShiftout.Substring(6) == "AM")))
                {
                    if (((strbrkIn2.Substring(6)) == "AM") && ((strbrkOut2.Substring(6)) == "AM"))
                    {
                        dt_ShiftBin2 = dt_ShiftBin2.AddDays(1);
                        dt_ShiftBout2 = dt_ShiftBout2.AddDays(1);
                        if (((dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut)))
                        {
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if (((strbrkIn2.Substring(6)) == "PM") && ((strbrkOut2.Substring(6)) == "AM"))
                    {
                        dt_ShiftBout2 = dt_ShiftBout2.AddDays(1);
                        if (((dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut)))
                        {
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                            return 0;
                        }
                    }
                    else if ((dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                }
                else
                {
                    if ((dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                    if ((dt_ShiftBin2 > ShiftIn && dt_ShiftBin2 < ShiftOut) && (dt_ShiftBout2 > ShiftIn && dt_ShiftBout2 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                }
                if (((strbrkIn2.Substring(6)) == "PM") && ((strbrkOut2.Substring(6)) == "AM"))
                {
                    dt_ShiftBout2 = dt_ShiftBout2.AddDays(1);
                    if (dt_ShiftBout2 < dt_ShiftBin2)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime2shouldbelessthanBreakendTime2", ci) + "');", true);
                        return 0;
                    }
                }
                else
                {
                    if (dt_ShiftBout2 < dt_ShiftBin2)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime2shouldbelessthanBreakendTime2", ci) + "');", true);
                        return 0;
                    }
                }
            }
            else if (txt_BreakStartTime3.Text != "" && txt_BreakEndTime3.Text != "")
            {
                // Branch for break 3 alone, with the same steps as the break 1 branch.
                if (txt_BreakStartTime3.Text == txt_BreakEndTime3.Text)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartandEndTimeshouldnotbeequal", ci) + "');", true);
                    return 0;
                }
                ShiftIn = Convert.ToDateTime(txt_ShiftInTime.Text);
                ShiftOut = Convert.ToDateTime(txt_ShiftOuttime.Text);
                dt_ShiftBin3 = Convert.ToDateTime(txt_BreakStartTime3.Text);
                dt_ShiftBout3 = Convert.ToDateTime(txt_BreakEndTime3.Text);
                
                strshiftIn = Convert.ToDateTime(txt_ShiftInTime.Text).ToString("hh:mm tt");
                strShiftout = Convert.ToDateTime(txt_ShiftOuttime.Text).ToString("hh:mm tt");
                strbrkIn3 = Convert.ToDateTime(txt_BreakStartTime3.Text).ToString("hh:mm tt");
                strbrkOut3 = Convert.ToDateTime(txt_BreakEndTime3.Text).ToString("hh:mm tt");
                if ((strshiftIn.Substring(6) == "PM" && (strShiftout.Substring(6) == "AM")))
                {
                    ShiftOut = ShiftOut.AddDays(1);
                }
                else
                {
                    if (ShiftIn > ShiftOut)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_ShiftInTimeShouldbelessthanShiftOutTime", ci) + "');", true);
                        return 0;
                    }
                }
                if ((strshiftIn.Substring(6) == "PM" && (strShiftout.Substring(6) == "AM")))
                {
                    if (((strbrkIn3.Substring(6)) == "AM") && ((strbrkOut3.Substring(6)) == "AM"))
                    {
                        dt_ShiftBin3 = dt_ShiftBin3.AddDays(1);
                        dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);

                        // Both break 3 values, now on tomorrow's date, must lie strictly inside
                        // the overnight shift.
                        if (((dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut)))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                }
                else if (((strbrkIn3.Substring(6)) == "PM") && ((strbrkOut3.Substring(6)) == "AM"))
                {
                    // Break 3 crosses midnight, so only its end moves before the test.
                    dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);

                    if (((dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut)))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                }
                else if ((dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut))
                {
                }
                else
                {
                    // Reached when, on an overnight shift, break 3's start is not strictly inside
                    // the shift.
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                    return 0;
                }
                }
                else
                {
                    if ((dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                    if ((dt_ShiftBin3 > ShiftIn && dt_ShiftBin3 < ShiftOut) && (dt_ShiftBout3 > ShiftIn && dt_ShiftBout3 < ShiftOut))
                    {
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidBreakTimings", ci) + "');", true);
                        return 0;
                    }
                }
                if (((strbrkIn3.Substring(6)) == "PM") && ((strbrkOut3.Substring(6)) == "AM"))
                {
                    dt_ShiftBout3 = dt_ShiftBout3.AddDays(1);
                    if (dt_ShiftBout3 < dt_ShiftBin3)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime3shouldbelessthanBreakendTime3", ci) + "');", true);
                        return 0;
                    }
                }
                else
                {
                    if (dt_ShiftBout3 < dt_ShiftBin3)
                    {
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakstartTime3shouldbelessthanBreakendTime3", ci) + "');", true);
                        return 0;
                    }
                }
            }
        }
        catch (Exception exp)
        {
        }
        // Reached when every test passed, when no break pair is complete, or after the empty catch
        // above swallowed an exception. Text that cannot be read as a time therefore returns 1
        // here, not 0.
        return 1;
    }
    /// <summary>
    /// Checks that the two halves of the day line up with the shift, and with a break when they
    /// don't meet. Returns 1 on success, or 0 after registering an alert. It parses the six shift
    /// and half time boxes without any try block, so text that is not a valid time throws to
    /// btn_Save_Click.
    /// </summary>
    private int ValidateShiftHalfTimes()
    {
        string shiftinTime, shiftoutTime, startbrktim1, endbrktim1, startbrktim2, endbrktim2, startbrktim3, endbrktim3;
        string shiftInFirsthalf, shiftInSecondhalf, shiftOutFirsthalf, shiftOutSecondhalf;
        bool match;

        // Each time is parsed once and also kept as "hh:mm tt" text. The text form is what the
        // equality and day-half tests below compare.
        DateTime d_ShiftIn = System.Convert.ToDateTime(txt_ShiftInTime.Text);
        shiftinTime = d_ShiftIn.ToString("hh:mm tt");
        DateTime d_ShiftOut = System.Convert.ToDateTime(txt_ShiftOuttime.Text);
        shiftoutTime = d_ShiftOut.ToString("hh:mm tt");
        DateTime d_halfShiftInFirstHalf = System.Convert.ToDateTime(txt_FirstHalfStartTime.Text);
        shiftInFirsthalf = d_halfShiftInFirstHalf.ToString("hh:mm tt");
        DateTime d_halfshiftOutFirstHalf = System.Convert.ToDateTime(txt_FirstHalfEndTime.Text);
        shiftOutFirsthalf = d_halfshiftOutFirstHalf.ToString("hh:mm tt");
        DateTime d_halfShiftInSecondHalf = System.Convert.ToDateTime(txt_SecondHalfStartTime.Text);
        shiftInSecondhalf = d_halfShiftInSecondHalf.ToString("hh:mm tt");
        DateTime d_halfShiftOutSecondHalf = System.Convert.ToDateTime(txt_SecondHalfEndTime.Text);
        shiftOutSecondhalf = d_halfShiftOutSecondHalf.ToString("hh:mm tt");

        // First-half end and second-half start are parsed again from their minute-level text,
        // giving today's date with seconds dropped. These two values are what get compared with
        // each other and with the breaks.
        DateTime t_shifthalfin = System.Convert.ToDateTime(txt_FirstHalfEndTime.Text);
        shiftOutFirsthalf = t_shifthalfin.ToString("hh:mm tt");
        DateTime _FirstHalfEndTime = DateTime.Parse(shiftOutFirsthalf);

        DateTime t_shiftInSecondHalf = System.Convert.ToDateTime(txt_SecondHalfStartTime.Text);
        shiftInSecondhalf = t_shiftInSecondHalf.ToString("hh:mm tt");
        DateTime _secondHalfStartTime = DateTime.Parse(shiftInSecondhalf);
    

        match = false;

        // Each half must not start and end at the same minute.
        if ((shiftInFirsthalf == shiftOutFirsthalf))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_FirstHalfEndTimeandShiftInTimeshouldnotbeequal", ci) + "');", true);
            return 0;
        }
        if ((shiftInSecondhalf == shiftOutSecondhalf))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_SecondHalfStartTimeandShiftOutTimeshouldnotbeequal", ci) + "');", true);
            return 0;
        }

        // These stay at the default DateTime when a branch below doesn't set them.
        DateTime firsthalfIn = new DateTime();
        DateTime firsthalfOut = new DateTime();
        DateTime secondhalfIn = new DateTime();
        DateTime secondhalfOut = new DateTime();

        // Overnight shift: PM pieces are placed on today and AM pieces on tomorrow. Example: shift
        // 10 PM–6 AM with halves 10 PM–2 AM and 2:30–6 AM gives today 22:00, tomorrow 02:00,
        // tomorrow 02:30 and tomorrow 06:00. A first-half start in AM or a second-half end in PM
        // stays at the default, but such values differ from the shift start and end and so fail
        // the equality test that follows.
        if ((shiftinTime.Substring(6) == "PM" && (shiftoutTime.Substring(6) == "AM")))
        {
            if ((shiftInFirsthalf.Substring(6)) == "PM")
            {
                DateTime currentdate = DateTime.Now;
                // The date is rebuilt as today's short date text plus the typed time, then parsed
                // in the current culture. Both steps use the same culture, so the date reads back
                // correctly.
                firsthalfIn = System.Convert.ToDateTime(currentdate.ToShortDateString() + " " + txt_FirstHalfStartTime.Text);
            }
            if ((shiftOutFirsthalf.Substring(6)) == "PM")
            {
                DateTime currentdate = DateTime.Now;
                firsthalfOut = System.Convert.ToDateTime(currentdate.ToShortDateString() + " " + txt_FirstHalfEndTime.Text);
            }
            else
            {
                DateTime currentdate = DateTime.Now;
                currentdate = currentdate.AddDays(1);
                firsthalfOut = System.Convert.ToDateTime(currentdate.ToShortDateString() + " " + txt_FirstHalfEndTime.Text);
            }
            if ((shiftInSecondhalf.Substring(6)) == "PM")
            {
                DateTime currentdate = DateTime.Now;
                secondhalfIn = System.Convert.ToDateTime(currentdate.ToShortDateString() + " " + txt_SecondHalfStartTime.Text);
            }
            else
            {
                DateTime currentdate = DateTime.Now;
                currentdate = currentdate.AddDays(1);
                secondhalfIn = System.Convert.ToDateTime(currentdate.ToShortDateString() + " " + txt_SecondHalfStartTime.Text);
            }
            if ((shiftOutSecondhalf.Substring(6)) == "AM")
            {
                DateTime currentdate = DateTime.Now;
                currentdate = currentdate.AddDays(1);
                secondhalfOut = System.Convert.ToDateTime(currentdate.ToShortDateString() + " " + txt_SecondHalfEndTime.Text);
            }
        }
        else
        {
            // Shift within one day: all four half times are placed on today's date.
            DateTime currentdate = DateTime.Now;
            firsthalfIn = System.Convert.ToDateTime(currentdate.ToShortDateString() + " " + txt_FirstHalfStartTime.Text);
            DateTime currentdate1 = DateTime.Now;
            firsthalfOut = System.Convert.ToDateTime(currentdate1.ToShortDateString() + " " + txt_FirstHalfEndTime.Text);
            DateTime currentdate2 = DateTime.Now;
            secondhalfIn = System.Convert.ToDateTime(currentdate2.ToShortDateString() + " " + txt_SecondHalfStartTime.Text);
            DateTime currentdate3 = DateTime.Now;
            secondhalfOut = System.Convert.ToDateTime(currentdate3.ToShortDateString() + " " + txt_SecondHalfEndTime.Text);

        }
        // The first half must start at the shift start and the second half must end at the shift
        // end, to the minute. Otherwise the combined alert in the else branch is shown.
        if ((shiftInFirsthalf == shiftinTime) && (shiftOutSecondhalf == shiftoutTime))
        {
            // These order tests are skipped when the 24-hour radio is set. btn_Save_Click already
            // skips this method in that case.
            if (firsthalfIn > firsthalfOut && !rb24HrsShiftYes.Checked)
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_FirstHalfStartTimeShouldbelessthanFirstHalfEndTime", ci) + "');", true);
                return 0;
            }
            if (secondhalfIn < firsthalfOut && !rb24HrsShiftYes.Checked)
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_SecondHalfStartTimeGreaterthanOrEqualToFirstHalfEndTime", ci) + "');", true);
                return 0;
            }
            if (secondhalfIn > secondhalfOut && !rb24HrsShiftYes.Checked)
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_SecondHalfStartTimeShouldbelessthanSecondHalfEndTime", ci) + "');", true);
                return 0;
            }
            // Halves that meet need no break. Otherwise some complete break must start exactly at
            // the first-half end and end exactly at the second-half start. Example: first half
            // ends 1:00 PM, second half starts 1:30 PM, and a break from 1:00 to 1:30 PM gives a
            // match.
            if (_FirstHalfEndTime == _secondHalfStartTime)
            {
                match = true;
            }
            else
            {
                //Lunch Time Validations
                DateTime _lunchstartTime1;
                DateTime _lunchendTime1;
                if (txt_BreakStratTime1.Text != "" && txt_BreakEndTime1.Text != "")
                {
                    // Break times are also reduced to minute-level text and parsed back to today's
                    // date, so they compare like the half times.
                    DateTime t_lunchstartTime1 = System.Convert.ToDateTime(txt_BreakStratTime1.Text);
                    startbrktim1 = t_lunchstartTime1.ToString("hh:mm tt");
                    _lunchstartTime1 = DateTime.Parse(startbrktim1);
                    DateTime t_lunchendTime1 = System.Convert.ToDateTime(txt_BreakEndTime1.Text);
                    endbrktim1 = t_lunchendTime1.ToString("hh:mm tt");
                    _lunchendTime1 = DateTime.Parse(endbrktim1);

                    if ((_FirstHalfEndTime == _lunchstartTime1 && _secondHalfStartTime == _lunchendTime1))
                    {
                        match = true;
                    }
                }

                DateTime _lunchstartTime2;
                DateTime _lunchendTime2;
                if (txt_BreakStartTime2.Text != "" && txt_BreakEndTime2.Text != "")
                {
                    DateTime t_lunchstartTime2 = System.Convert.ToDateTime(txt_BreakStartTime2.Text);
                    startbrktim2 = t_lunchstartTime2.ToString("hh:mm tt");
                    _lunchstartTime2 = DateTime.Parse(startbrktim2);
                    DateTime t_lunchendTime2 = System.Convert.ToDateTime(txt_BreakEndTime2.Text);
                    endbrktim2 = t_lunchendTime2.ToString("hh:mm tt");
                    _lunchendTime2 = DateTime.Parse(endbrktim2);

                    if ((_FirstHalfEndTime == _lunchstartTime2 && _secondHalfStartTime == _lunchendTime2))
                    {
                        match = true;
                    }
                }
                DateTime _lunchstartTime3;
                DateTime _lunchendTime3;
                if (txt_BreakStartTime3.Text != "" && txt_BreakEndTime3.Text != "")
                {
                    DateTime t_lunchstartTime3 = System.Convert.ToDateTime(txt_BreakStartTime3.Text);
                    startbrktim3 = t_lunchstartTime3.ToString("hh:mm tt");
                    _lunchstartTime3 = DateTime.Parse(startbrktim3);
                    DateTime t_lunchendTime3 = System.Convert.ToDateTime(txt_BreakEndTime3.Text);
                    endbrktim3 = t_lunchendTime3.ToString("hh:mm tt");
                    _lunchendTime3 = DateTime.Parse(endbrktim3);

                    if ((_FirstHalfEndTime == _lunchstartTime3 && _secondHalfStartTime == _lunchendTime3))
                    {
                        match = true;
                    }
                }
            }

            // No meeting halves and no bridging break means the gap between the halves is not
            // covered, so the save stops.
            if (!match)
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_GiveABreakTime", ci) + "');", true);
                return 0;
            }

            // Break starts are compared as "hh:mm tt" text with the two half starts, and break
            // ends with the two half ends. A match in either case stops the save.
            if (txt_BreakStratTime1.Text != "")
            {
                strbrkIn1 = Convert.ToDateTime(txt_BreakStratTime1.Text).ToString("hh:mm tt");

                if ((shiftInFirsthalf == strbrkIn1))
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime1shouldnotbeequaltoFirstHalfStartTime", ci) + "');", true);
                    return 0;
                }
                if ((shiftInSecondhalf == strbrkIn1))
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime1shouldnotbeequaltoSecondHalfStartTime", ci) + "');", true);
                    return 0;
                }
            }

            if (txt_BreakEndTime1.Text != "")
            {
                strbrkOut1 = Convert.ToDateTime(txt_BreakEndTime1.Text).ToString("hh:mm tt");
                if ((shiftOutFirsthalf == strbrkOut1))
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakEndTime1shouldnotbeequaltoFirstHalfStartTime", ci) + "');", true);
                    return 0;
                }
                if ((shiftOutSecondhalf == strbrkOut1))
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakEndTime1shouldnotbeequaltoSecondHalfStartTime", ci) + "');", true);
                    return 0;
                }
            }
            if (txt_BreakStartTime2.Text != "")
            {
                strbrkIn2 = Convert.ToDateTime(txt_BreakStartTime2.Text).ToString("hh:mm tt");
                if ((shiftInFirsthalf == strbrkIn2))
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime2shouldnotbeequaltoFirstHalfStartTime", ci) + "');", true);
                    return 0;
                }
                if ((shiftInSecondhalf == strbrkIn2))
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime2shouldnotbeequaltoSecondHalfStartTime", ci) + "');", true);
                    return 0;
                }
            }

            if (txt_BreakEndTime2.Text != "")
            {
                strbrkOut2 = Convert.ToDateTime(txt_BreakEndTime2.Text).ToString("hh:mm tt");
                if ((shiftOutFirsthalf == strbrkOut2))
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakEndTime2shouldnotbeequaltoFirstHalfStartTime", ci) + "');", true);
                    return 0;
                }
                if ((shiftOutSecondhalf == strbrkOut2))
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakEndTime2shouldnotbeequaltoSecondHalfStartTime", ci) + "');", true);
                    return 0;
                }
            }
            if (txt_BreakStartTime3.Text != "")
            {
                strbrkIn3 = Convert.ToDateTime(txt_BreakStartTime3.Text).ToString("hh:mm tt");
                if ((shiftInFirsthalf == strbrkIn3))
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime3shouldnotbeequaltoFirstHalfStartTime", ci) + "');", true);
                    return 0;
                }
                if ((shiftInSecondhalf == strbrkIn3))
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakStartTime3shouldnotbeequaltoSecondHalfStartTime", ci) + "');", true);
                    return 0;
                }
            }
            if (txt_BreakEndTime3.Text != "")
            {
                strbrkOut3 = Convert.ToDateTime(txt_BreakEndTime3.Text).ToString("hh:mm tt");
                if ((shiftOutFirsthalf == strbrkOut3))
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakEndTime3shouldnotbeequaltoFirstHalfStartTime", ci) + "');", true);
                    return 0;
                }
                if ((shiftOutSecondhalf == strbrkOut3))
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_BreakEndTime3shouldnotbeequaltoSecondHalfStartTime", ci) + "');", true);
                    return 0;
                }
            }
            // Every test passed.
            return 1;
        }
        else
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_InvalidShiftandShiftHalfTimes", ci) + "');", true);
            return 0;
        }
    }
    /// <summary>
    /// Sets the text of every label, radio and button from the resource set. It runs on every
    /// request, so the texts always follow the current language. The three start labels don't all
    /// use the same key.
    /// </summary>
    void LoadStrings(CultureInfo ci)
    {
        lblCompany.Text = rm.GetString("PayrollProcess_Company", ci);
        lbl_BreakTimings.Text = rm.GetString("ShiftTiming_BreakTimings", ci);
        lbl_EndTime1.Text = rm.GetString("ShiftTiming_EndTime", ci);
        lbl_EndTime2.Text = rm.GetString("ShiftTiming_EndTime", ci);
        lbl_EndTime3.Text = rm.GetString("ShiftTiming_EndTime", ci);
        lbl_GraceShiftIn.Text = rm.GetString("ShiftTiming_GraceShiftIn", ci);
        lbl_GraceShiftOut.Text = rm.GetString("ShiftTiming_GraceShiftOut", ci);
        lbl_MaximumExtraTimeforOT.Text = rm.GetString("ShiftTiming_MaximumExtraTimeForOT", ci);
        lbl_MinimumExtraTimeforOT.Text = rm.GetString("ShiftTiming_MinimumExtraTimeForOT", ci);
        lbl_OvertimeOnWorkingDays.Text = rm.GetString("ShiftTiming_OverTimeOnWorkingDays", ci);
        lbl_ShiftDescription.Text = rm.GetString("ShiftTiming_ShiftDescription", ci);
        lbl_ShiftIn.Text = rm.GetString("ShiftTiming_ShiftIn", ci);
        lbl_ShiftName.Text = rm.GetString("ShiftTiming_ShiftName", ci);
        lbl_ShiftOut.Text = rm.GetString("ShiftTiming_ShiftOut", ci);
        lbl_ShiftShortName.Text = rm.GetString("ShiftTiming_ShiftShortName", ci);
        lbl_FirstHalfStartTime.Text = rm.GetString("ShiftTiming_FirstHalfStartTime", ci);
        lbl_FirstHalfEndTime.Text = rm.GetString("ShiftTiming_FirstHalfEndTime", ci);
        lbl_SecondHalfStartTime.Text = rm.GetString("ShiftTiming_SecondHalfStartTime", ci);
        lbl_SecondHalfEndTime.Text = rm.GetString("ShiftTiming_SecondHalfEndTime", ci);
        lbl_StartTime1.Text = rm.GetString("ShiftTiming_StartTime", ci);
        lbl_StartTime2.Text = rm.GetString("Lunch_StartTime", ci);
        lbl_StartTime3.Text = rm.GetString("ShiftTiming_StartTime", ci);
        lbl_TotalWorkingHours.Text = rm.GetString("ShiftTiming_TotalWorkingHours", ci);
        lbl_IndicatesMandatoryFields.Text = rm.GetString("IndicatesMandatoryFields", ci);
        lbl_ShiftTiming.Text = rm.GetString("Masters_Shift_ShiftTiming", ci);
        lbl_hrs3.Text = rm.GetString("ShiftTiming_Hrs", ci);   
        lblFirstHalfWorkHrs.Text = rm.GetString("Masters_Shift_FirstHalfWorkHours", ci);
        lblSecondHalfWorkHrs.Text = rm.GetString("Masters_Shift_SecondHalfWorkHours", ci);
        lblDefaultShift.Text = rm.GetString("Masters_Shift_DefaultShift", ci);
        rbtnYes.Text = rm.GetString("ShiftSetting_Yes", ci);
        rbtnNo.Text = rm.GetString("ShiftSetting_No", ci);
        lblService.Text = rm.GetString("ShiftType", ci);
        rbFreeScan.Text = rm.GetString("FreeScan", ci);
        rbFunctionKey.Text = rm.GetString("FunctionKey", ci);
        Label1.Text  = rm.GetString("ShiftHrs", ci);
        Label2 .Text = rm.GetString("ShiftHrs", ci);
        btn_Save.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Save", ci);
        btn_Cancel.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Back", ci);
        btnCalculateHrs.Text = "&nbsp;&nbsp;" + rm.GetString("Calculate_Hours", ci);
        // Renames the first company item as the placeholder. The list must already hold an item at
        // index 0, or this line throws.
        ddlCompany.Items[0].Text = rm.GetString("Select", ci);

        lbl_General.Text = rm.GetString("Shift_General", ci);
        lbl24HrsShift.Text = rm.GetString("Shift_24Hrs", ci);
        lbl_ShiftTimings.Text = rm.GetString("ShiftTiming_ShiftTimings", ci);
        lbl_OverTime.Text = rm.GetString("UserGroups_OverTime", ci);

        rb24HrsShiftYes.Text = rm.GetString("ShiftSetting_Yes", ci);
        rb24HrsShiftNo.Text = rm.GetString("ShiftSetting_No", ci);
    }
    /// <summary>
    /// Requires the modify right for this screen through checkRights with the screen number, group
    /// and right name shown. Zero rows means no right, and the user is sent to the landing page.
    /// </summary>
    void UserRights()
    {
        ds_Checkuser = objCheckUser.checkRights(19, Convert.ToInt32(Session["userGroup_Id"]), "modifyPrv");
        if (ds_Checkuser.Tables[0].Rows.Count == 0)
        {
            Response.Redirect("MasterLandingPage.aspx");
        }
    }
    /// <summary>
    /// Save runs the checks in a fixed order and stops at the first failure with an alert, leaving
    /// the form as posted. Only after every check passes does it normalize the values and call
    /// UpdateShift.
    /// </summary>
    protected void btn_Save_Click(object sender, EventArgs e)
    {
        // The total must be in "h:mm" form. For example, "07:45" splits into 7 hours and 45
        // minutes. Text with no colon, including an empty box, asks the user to calculate hours
        // first. A part that isn't a number throws in the conversions that follow.
        string aa = txt_TotalWorkingHourrs.Text;
        string[] Totalhrs;
        Totalhrs = aa.Split(':');

        if (Totalhrs.Length < 2)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_ClickCalculateHours", ci) + "');", true);
            return;
        }
        int hrs = System.Convert.ToInt32(Totalhrs[0]);
        int mte = System.Convert.ToInt32(Totalhrs[1]);
        int lineid = 0;
        // The value "0" is taken as no company chosen.
        if (ddlCompany.SelectedValue != "0")
        {
            lineid = Convert.ToInt32(ddlCompany.SelectedValue);
        }
        else
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_ShiftpatternSelectCompany", ci) + "');", true);
            return;
        }

        // Negative parts are rejected, for example "-1:30".
        if (hrs < 0 || mte < 0)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_Totalhoursshouldnotbeinnegative", ci) + "');", true);
            return;
        }
        // Totals of 24 hours or more are rejected, so "24:00" fails while "23:59" passes.
        if (hrs >= 24)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_Totalworkhoursshouldlessthan23Hrs", ci) + "');", true);
            return;
        }

        int ValidHalfTime;        
        // For a 24-hour shift, both the half-time check and the break check are skipped.
        if (rb24HrsShiftYes.Checked)
        {
            ValidHalfTime = 1;
        }
        else
        {
            ValidHalfTime = ValidateShiftHalfTimes();
        }

        if (ValidHalfTime == 1)
        {
            if (rb24HrsShiftYes.Checked)
            {
                CheckBrk = 1;
            }
            else
            {
                CheckBrk = FindTotalBreakTime();
            }
            if (CheckBrk == 1)
            {
                // Name uniqueness is checked for the chosen company, leaving this shift out. The
                // name is trimmed and single quotes are doubled before it is passed, and a count
                // of 0 means the name is free.
                count = objShift.CheckShiftNameUpdate(lineid, ShiftId, txt_ShiftName.Text.Trim().Replace("'", "''"));
                float overTimeWorkingdays;

                overTimeWorkingdays = 0;

                if (count == 0)
                {
                    count = objShift.CheckShiftShortNameUpdate(lineid, ShiftId, txtShiftShortName.Text.Trim().Replace("'", "''"));
                    if (count == 0)
                    {
                        // Blank overtime limits are saved as "00:00", and GetShiftDetails shows
                        // "00:00" as a blank box again.
                        if (txt_MaxOTtime.Text == "")
                        {
                            maxot = "00:00";
                        }
                        else
                        {
                            maxot = txt_MaxOTtime.Text;
                        }
                        if (txt_MinOTtmie.Text == "")
                        {
                            minot = "00:00";
                        }
                        else
                        {
                            minot = txt_MinOTtmie.Text;
                        }
                        // Overtime on working days is read as a float in the current culture. A
                        // blank box gives 0, and text that isn't a number throws.
                        if (txt_OverTimeWorkingDays.Text.Trim() == "")
                        {
                            overTimeWorkingdays = 0;
                        }
                        else
                        {
                            overTimeWorkingdays = System.Convert.ToSingle(txt_OverTimeWorkingDays.Text.Trim());
                        }

                        // Each break value is saved as "hh:mm tt" text, or as empty text when its
                        // box is blank. These assignments replace whatever the validators left in
                        // the shared fields.
                        if (txt_BreakStratTime1.Text != "")
                        {
                            strbrkIn1 = Convert.ToDateTime(txt_BreakStratTime1.Text).ToString("hh:mm tt");
                        }
                        else
                        {
                            strbrkIn1 = "";
                        }

                        if (txt_BreakStartTime2.Text != "")
                        {
                            strbrkIn2 = Convert.ToDateTime(txt_BreakStartTime2.Text).ToString("hh:mm tt");
                        }
                        else
                        {
                            strbrkIn2 = "";
                        }

                        if (txt_BreakStartTime3.Text != "")
                        {
                            strbrkIn3 = Convert.ToDateTime(txt_BreakStartTime3.Text).ToString("hh:mm tt");
                        }
                        else
                        {
                            strbrkIn3 = "";
                        }

                        if (txt_BreakEndTime1.Text != "")
                        {
                            strbrkOut1 = Convert.ToDateTime(txt_BreakEndTime1.Text).ToString("hh:mm tt");
                        }
                        else
                        {
                            strbrkOut1 = "";
                        }

                        if (txt_BreakEndTime2.Text != "")
                        {
                            strbrkOut2 = Convert.ToDateTime(txt_BreakEndTime2.Text).ToString("hh:mm tt");
                        }
                        else
                        {
                            strbrkOut2 = "";
                        }

                        if (txt_BreakEndTime3.Text != "")
                        {
                            strbrkOut3 = Convert.ToDateTime(txt_BreakEndTime3.Text).ToString("hh:mm tt");
                        }
                        else
                        {
                            strbrkOut3 = "";
                        }

                        int isdefaultshift = 0;
                        // Choosing Yes for default shift when the company already has another
                        // default shift needs the user's confirmation. The first click registers a
                        // confirm dialog and returns without saving.
                        if (rbtnYes.Checked)
                        {
                            isdefaultshift = 1;
                            int defShfitCount = 0;
                            defShfitCount = objShift.SelectDefaultShiftcountForUpdate(lineid, ShiftId);

                            // The hidden field is empty only before the user has answered.
                            // UpdateDefaultShift's script then sets it and clicks Save again, so
                            // the whole validation chain runs a second time.
                            if (defShfitCount > 0 && DefaultShiftCount.Value == string.Empty)
                            {
                                UpdateDefaultShift();
                                return;
                            }
                            // "cancel" means the user declined the replacement, so the shift is
                            // saved as not default. The field keeps its posted value, so later
                            // clicks on this page go straight through without asking again.
                            if (DefaultShiftCount.Value == "cancel")
                            {
                                isdefaultshift = 0;
                            }                        
                        }
                        else
                        {
                            isdefaultshift = 0;
                        }

                        int shifttyp = 0;
                        // Free scan is saved as 1, function key as 0.
                        if (rbFreeScan.Checked)
                        {
                            shifttyp = 1;
                        }

                        // Shift and half times are saved as "hh:mm tt" text. Name and short name
                        // are trimmed and have quotes doubled; the description has quotes doubled
                        // but is not trimmed. Grace values and working hours are passed as typed.
                        objShift.UpdateShift(lineid, ShiftId, txt_ShiftName.Text.Trim().Replace("'", "''"), txtShiftShortName.Text.Trim().Replace("'", "''"), txt_ShiftDescription.Text.Replace("'", "''"), System.Convert.ToDateTime(txt_ShiftInTime.Text).ToString("hh:mm tt"),
                            System.Convert.ToDateTime(txt_ShiftOuttime.Text).ToString("hh:mm tt"), System.Convert.ToDateTime(txt_FirstHalfStartTime.Text).ToString("hh:mm tt"),
                            System.Convert.ToDateTime(txt_FirstHalfEndTime.Text).ToString("hh:mm tt"), System.Convert.ToDateTime(txt_SecondHalfStartTime.Text).ToString("hh:mm tt"), System.Convert.ToDateTime(txt_SecondHalfEndTime.Text).ToString("hh:mm tt"),
                            txt_GraceShiftIn.Text, txt_GraceShiftOut.Text, strbrkIn1, strbrkOut1, strbrkIn2, strbrkOut2, strbrkIn3, strbrkOut3, minot,
                            maxot, System.Convert.ToSingle(overTimeWorkingdays),
                            txt_TotalWorkingHourrs.Text, txtFirstHalfWorkHrs.Text, txtSecondHalfWorkHrs.Text, Convert.ToString(Emp_ID), isdefaultshift,shifttyp);
                        // The success script alerts, then uses location.replace to open the
                        // details list. The browser's back button therefore doesn't return to this
                        // form. The script tags are written here, so it is registered with
                        // addScriptTags set to false.
                        string script = "";
                        script += "<script language='javascript'>";
                        script = script + "alert('" + rm.GetString("Alert_Shiftsavedsuccessfully", ci) + "');";
                        script += "location.replace('TA_UI_Master_ShiftDetails.aspx');";
                        script += "</script>";
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", script, false);
                    }
                    else
                    {
                        // A nonzero count for the short name stops the save.
                        ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_Shiftshortnamealreadyexists", ci) + "');", true);
                    }
                }
                else
                {
                    // A nonzero count for the full name stops the save before the short name is
                    // checked.
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_Shiftnamealreadyexists", ci) + "');", true);
                }
            }
        }
    }
    protected void btn_Delete_Click(object sender, EventArgs e)
    {
    }
    protected void btn_Cancel_Click(object sender, EventArgs e)
    {
        // Leaves without saving. Unsaved edits on the form are lost.
        Response.Redirect("TA_UI_Master_ShiftDetails.aspx");
    }
    /// <summary>
    /// Registers a client script that asks whether to replace the existing default shift once the
    /// page has loaded. The answer goes into the hidden field as 'true' or 'cancel', then the
    /// script clicks Save again. The control client IDs are inserted, so the script finds the
    /// controls whatever naming container they render in. The question text is fixed English and
    /// not read from the resource set.
    /// </summary>
    private void UpdateDefaultShift()
    {
        string script = "<script language='javascript' type='text/javascript'>\n" +
        "        window.onload=function()\n" +
        "        {\n" +
        "            objHiddenField = document.getElementById('" + DefaultShiftCount.ClientID + "');\n" +
        "            objSubmit = document.getElementById('" + btn_Save.ClientID + "');" +
        "            if(confirm('Default Shift Already Defined For This Company,Do You want to replace?') == true)" +
        "            {\n" +
        "                objHiddenField.value = 'true';\n" +
        "                objSubmit.click();" +
        "            }\n" +
        "            else\n" +
        "            {" +
        "                objHiddenField.value = 'cancel';\n" +
        "                objSubmit.click();" +
        "            }\n" +
        "        }\n" +
        "        </script>";
        // The script sets window.onload by assignment, so it replaces any onload handler assigned
        // earlier on the page.
        this.Page.ClientScript.RegisterStartupScript(this.GetType(), "Confirm", script);
    }
}
