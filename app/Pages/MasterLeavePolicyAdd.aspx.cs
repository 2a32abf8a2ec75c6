/*
 * Creates a leave policy: a named policy with optional permission-hour and comp-off settings, plus
 * rules for each leave type, tied to an employee category, type, gender and religion. On the first
 * request the filter drop-downs are filled. The View button loads the leave types that match the
 * filters, keeps them in session and builds a table with one input row per type; every later
 * Page_Load rebuilds those rows from the session copy so the values the user typed can be read
 * back. Save runs LeavePolicy to validate the input and insert the policy header, then
 * LeavePolicyDetails to insert one row for each ticked leave type under the highest policy ID.
 * Session keys carry the leave types and filter values between requests, and
 * ViewState["NotInCategory"] decides whether rows are rebuilt.
 */
#region NameSpaces

using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Globalization;
using System.Resources;
using System.Threading;
#endregion

public partial class Master_TA_UI_MasterLeavePolicyAdd : Base.BasePage, System.Web.SessionState.IRequiresSessionState
{
    #region Controls

    /// <summary>
    /// Fields bound to controls declared in the page markup. LoadStrings sets their captions on
    /// every request, and LeavePolicy reads the input controls among them when saving.
    /// </summary>
    protected Label lbl_HeaderLeavePolicy;
    protected SiteMapPath site;
    protected Label lbl_IndicatesMandatoryFields;
    protected Label lbl_PolicyName;
    protected TextBox txt_PolicyName;
    protected Label lblEmpCategory;
    protected DropDownList ddlEmpCatagory;
    protected Label lblEmpType;
    protected DropDownList ddlEmpType;
    protected Label lblGender;
    protected DropDownList ddlGender;
    protected Label lblReligion;
    protected DropDownList ddlReligion;
    protected LinkButton btn_View;
    protected Label lbl_LeaveConfi;
    /// <summary>
    /// Host panel for tbl_LeavePolicy. Both Page_Load and btn_View_Click add the table here.
    /// PH_DynmCtrlDiv is the wrapper whose Visible flag shows or hides the whole grid.
    /// </summary>
    protected Panel PH_DynmCtrl;
    protected HtmlGenericControl PH_DynmCtrlDiv;
    /// <summary>
    /// When unchecked, LeavePolicy blanks every permission setting before inserting: hours per
    /// month, hours per instance, instance count and the before/after leave flags. Whatever the
    /// boxes below hold is then ignored.
    /// </summary>
    protected CheckBox chkPermission;
    protected Label lbl_MaxPermissionHoursPerMonth;
    protected TextBox txt_MaxHrsMonth;
    protected AjaxControlToolkit.MaskedEditExtender MaxHrsPerMonth;
    protected Label lbl_MaxNoOfInstancesPerMonth;
    protected TextBox txt_MaxInstances;
    /// <summary>
    /// LeavePolicy reads the per-instance hours from this hidden field, not from
    /// txt_MaxHrsInstance. Whatever the field holds when the form posts is the value saved with the
    /// policy.
    /// </summary>
    protected HiddenField txt_MaxHrsInstanceHdn;
    protected Label lbl_MaxPermissionHoursPerInstance;
    protected TextBox txt_MaxHrsInstance;
    protected CheckBox chkBeforeLeave;
    protected CheckBox chkAfterLeave;
    /// <summary>
    /// Controls the comp-off settings. When unchecked, LeavePolicy saves 0 for hour-wise, day-wise
    /// and validity days and empty strings for the half-day and full-day thresholds.
    /// </summary>
    protected CheckBox chkOverTimeType;
    protected RadioButton rbt_HourWise;
    protected RadioButton rbt_DayWise;
    protected Label lblValidsDays;
    protected TextBox txtValidsDays;
    protected Label lblHalfDayComoff;
    protected TextBox txtHalfDayComoff;
    protected Label lblFullDayComoff;
    protected TextBox txtFullDayComoff;
    protected Label lblLoading;
    protected Panel pnlLoading;
    protected Panel pnlProgress;
    protected HiddenField hdnProgress;
    protected AjaxControlToolkit.ModalPopupExtender popupProgress;
    protected UpdatePanel upLeave;
    protected LinkButton btn_save;
    protected LinkButton btn_cancel;
    /// <summary>
    /// Number of leave-type rows in the grid, as a string. It is set to the last row number after
    /// each build and to "0" whenever no rows are shown.
    /// </summary>
    protected HiddenField hdnLeaveCount;
    /// <summary>
    /// In LeavePolicy only the value "1" turns hour-wise (this field) or day-wise (hdfOTDayType)
    /// on. Any other value, including empty, saves 0. Both are read only while chkOverTimeType is
    /// checked.
    /// </summary>
    protected HiddenField hdfOTHourType;
    protected HiddenField hdfOTDayType;
    /// <summary>
    /// Set to "1" at the start of every View click and replaced by "-1" when the filtered query
    /// returns a table with no rows. If the query returns no table at all, it stays "1".
    /// </summary>
    protected HiddenField hdfFilter;

    #endregion

    #region DataMembers

    /// <summary>
    /// One data-access object serves the whole page: the leave-type query, the policy-name check,
    /// the highest-ID lookup and both inserts.
    /// </summary>
    LeaveEventData objLeave = new LeaveEventData();
    cls_Common objCommon = new cls_Common();

    /// <summary>
    /// Used by UserRights. ds_Checkuser keeps the rights rows returned for the current request.
    /// </summary>
    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    DataSet ds_Checkuser = new DataSet();
    EmployeeEventData objEmployeeEventData = new EmployeeEventData();
    /// <summary>
    /// The grid of leave-type rows. Each request gets a new page instance and so a new, empty
    /// table, which is why Page_Load must rebuild the rows before any click handler looks them up
    /// by ID. Row 0 is always the header, so data row i holds the controls whose IDs end in i. For
    /// example, Rows[2] holds "total2", "Max2" and "Applicable2".
    /// </summary>
    System.Web.UI.WebControls.Table tbl_LeavePolicy = new System.Web.UI.WebControls.Table();

    /// <summary>
    /// Results of the per-row checks in LeavePolicy. They are fields rather than locals, so each
    /// ticked row overwrites the values left by the previous one. btn_save_Click sets three of them
    /// to true before validating. LeavePolicyDetails reuses blApplicable and
    /// checkApplicableDaysExist.
    /// </summary>
    bool checkApplicableDaysExist;
    bool blApplicable;
    bool checkMaxDaysSpellExist;
    bool checkMinDaysSpellExist;
    bool checkSpellPerYearExist;
    bool checkCalcFactorExists;
    bool checkMinWorkedDaysExists;

    /// <summary>
    /// Signed-in employee's ID from Session["EmpAutoID"]. It is passed to both inserts as the user
    /// making the change. Convert.ToInt32 turns a missing session value into 0.
    /// </summary>
    int EmployeeID;
    /// <summary>
    /// Non-zero when CheckPageExistsInLicense(185) reports the page as licensed. It adds a
    /// max-days-per-month column to the header and to every row, and LeavePolicyDetails reads that
    /// column only in the same case. Header, row builders and reader must test it the same way,
    /// because the number of cells per row depends on it.
    /// </summary>
    int payrollConfig;
    /// <summary>
    /// rm reads strings from the App_GlobalResources assembly, using the base name stored in
    /// Session["Session_ActiveLanguage"]. ci is the thread's current culture and is passed to most
    /// lookups. Both are set at the top of Page_Load and used by every later method in the request.
    /// </summary>
    System.Resources.ResourceManager rm;
    CultureInfo ci;

    #endregion

    #region Properties

    /// <summary>
    /// Typed access to the request's profile object, cast to the default profile type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    /// <summary>
    /// Hides the inherited property with a version typed as the site's global application class.
    /// The cast throws InvalidCastException if the running application object has a different type.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Runs on every request, before any button handler, and the order of its steps matters. It
    /// loads resources and captions first, then checks rights (which can redirect away), then
    /// builds the header row, then rebuilds the data rows when an earlier View succeeded.
    /// Recreating the rows here with the same IDs is what lets the save handler find the controls.
    /// Controls added during Load still receive their posted values in the post-data pass that runs
    /// after Load and before click events.
    /// </summary>
    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);

        // The session holds the resource base name, so changing it in session changes every
        // caption and alert on the next request. Convert.ToString turns a missing value into an
        // empty string rather than null.
        string strlan = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new ResourceManager(strlan, System.Reflection.Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;
        // The breadcrumb's site map provider name is also read from session on each request.
        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);
        LoadStrings(ci);

        EmployeeID = Convert.ToInt32(Session["EmpAutoID"]);
        // When the user lacks the add privilege, UserRights calls Response.Redirect. With the
        // default overload this ends the request, so none of the table building below runs.
        UserRights();
        txt_PolicyName.Focus();
        DataSet ds1 = new System.Data.DataSet();
        ds1 = objCommon.GetYearsetting();

        // The save link posts back only when the client FieldValidation function returns true. The
        // function receives the localized empty-name alert as its argument.
        btn_save.Attributes.Add("onclick", "return FieldValidation('" + rm.GetString("Alert_EnterPolicyName", ci) + "');");

        DataSet ds = new DataSet();

        // Session["LeaveTypes"] holds the data set from the last View. Without it, the unfiltered
        // list is loaded with every filter null. Row order in this set must stay the same between
        // View and Save, because row numbers become control IDs.
        if (Session["LeaveTypes"] == null)
        {
            ds = objLeave.SelectLeavePolicyDetails("", null, null, null, null);
        }
        else
        {
            ds = Session["LeaveTypes"] as DataSet;
        }
        // Checked on every request before the header is built, so the optional column is decided
        // the same way for the header, the rows and LeavePolicyDetails within a request.
        payrollConfig = objCommon.CheckPageExistsInLicense(185);
        // Header row with one cell per column. Column order must match the order in which each
        // data row adds its cells, both in the loop below and in btn_View_Click.
        TableHeaderRow thr = new TableHeaderRow();

        TableHeaderCell thc6 = new TableHeaderCell();
        thc6.VerticalAlign = VerticalAlign.Top;
        thc6.Width = Unit.Percentage(1);
        thc6.CssClass = "lvepo-tblhdr";
        thc6.Text = rm.GetString("LeavePolicy_Applicable", ci);
        thr.Cells.Add(thc6);

        TableHeaderCell thc = new TableHeaderCell();
        thc.VerticalAlign = VerticalAlign.Top;
        thc.Width = Unit.Percentage(1);
        thc.CssClass = "lvepo-tblhdr";
        thc.Text = rm.GetString("LeaveSanction_LeaveType", ci);
        thr.Cells.Add(thc);

        TableHeaderCell tcappdays = new TableHeaderCell();
        tcappdays.VerticalAlign = VerticalAlign.Top;
        tcappdays.Width = Unit.Percentage(1);
        tcappdays.CssClass = "lvepo-tblhdr lve-tblwid1";
        tcappdays.Text = rm.GetString("LeavePolicy_AppDays", ci);
        thr.Cells.Add(tcappdays);

        // The max-days-per-month column exists only when payrollConfig is non-zero. The row
        // builders add the matching cell under the same condition.
        if (payrollConfig != 0)
        {
            TableHeaderCell tcMaxDays = new TableHeaderCell();
            tcMaxDays.VerticalAlign = VerticalAlign.Top;
            tcMaxDays.Width = Unit.Percentage(1);
            tcMaxDays.CssClass = "lvepo-tblhdr lve-tblwid1";
            tcMaxDays.Text = rm.GetString("LeavePolicy_MaxDaysPerMon", ci);
            thr.Cells.Add(tcMaxDays);
        }

        TableHeaderCell tc = new TableHeaderCell();
        tc.VerticalAlign = VerticalAlign.Top;
        tc.Width = Unit.Percentage(1);
        tc.CssClass = "lvepo-tblhdr lve-tblwid1";
        tc.Text = rm.GetString("LeavePolicy_MaxDaysPerSpell", ci);
        thr.Cells.Add(tc);

        TableHeaderCell tcmdps = new TableHeaderCell();
        tcmdps.VerticalAlign = VerticalAlign.Top;
        tcmdps.Width = Unit.Percentage(1);
        tcmdps.CssClass = "lvepo-tblhdr lve-tblwid1";
        tcmdps.Text = rm.GetString("LeavePolicy_MinDaysPerSpell", ci);
        thr.Cells.Add(tcmdps);

        TableHeaderCell tc1 = new TableHeaderCell();
        tc1.VerticalAlign = VerticalAlign.Top;
        tc1.Width = Unit.Percentage(1);
        tc1.CssClass = "lvepo-tblhdr";
        tc1.Text = rm.GetString("LeavePlicy_SpellsPeryear", ci);
        thr.Cells.Add(tc1);
        TableHeaderCell tc2 = new TableHeaderCell();
        tc2.VerticalAlign = VerticalAlign.Top;
        tc2.Width = Unit.Percentage(1);
        tc2.CssClass = "lvepo-tblhdr";
        tc2.Text = rm.GetString("LeavePolicy_LOP", ci);
        thr.Cells.Add(tc2);
        TableHeaderCell tc3 = new TableHeaderCell();
        tc3.VerticalAlign = VerticalAlign.Top;
        tc3.Width = Unit.Percentage(1);
        tc3.CssClass = "lvepo-tblhdr";
        tc3.Text = rm.GetString("LeavePolicy_MaxLOP", ci);
        thr.Cells.Add(tc3);
        TableHeaderCell tc4 = new TableHeaderCell();
        tc4.VerticalAlign = VerticalAlign.Top;
        tc4.Width = Unit.Percentage(1);
        tc4.HorizontalAlign = HorizontalAlign.Center;
        tc4.CssClass = "lvepo-tblhdr lve-tblwid2";
        tc4.Text = rm.GetString("LeavePolicy_CountWeekoff", ci);        
        thr.Cells.Add(tc4);
        TableHeaderCell tc5 = new TableHeaderCell();
        tc5.VerticalAlign = VerticalAlign.Top;
        tc5.Width = Unit.Percentage(1);
        tc5.CssClass = "lvepo-tblhdr";
        tc5.Text = rm.GetString("LeavePlocy_Borrow", ci);
        thr.Cells.Add(tc5);
        TableHeaderCell tc7 = new TableHeaderCell();
        tc7.VerticalAlign = VerticalAlign.Top;
        tc7.Width = Unit.Percentage(1);
        tc7.CssClass = "lvepo-tblhdr";
        tc7.Text = rm.GetString("LeavePolicy_CarryOver", ci);
        thr.Cells.Add(tc7);
        TableHeaderCell tc8 = new TableHeaderCell();
        tc8.VerticalAlign = VerticalAlign.Top;
        tc8.Width = Unit.Percentage(1);
        tc8.CssClass = "lvepo-tblhdr";
        tc8.Text = rm.GetString("LeavePolicy_MaxAccDays", ci);
        thr.Cells.Add(tc8);
        TableHeaderCell tc9 = new TableHeaderCell();
        tc9.VerticalAlign = VerticalAlign.Top;
        tc9.Width = Unit.Percentage(1);
        tc9.CssClass = "lvepo-tblhdr";
        tc9.Text = rm.GetString("LeavePolicy_Encash", ci);
        thr.Cells.Add(tc9);
        TableHeaderCell tc10 = new TableHeaderCell();
        tc10.VerticalAlign = VerticalAlign.Top;
        tc10.Width = Unit.Percentage(1);
        tc10.CssClass = "lvepo-tblhdr lve-tblwid1";
        tc10.Text = rm.GetString("LeavePolicy_ApplAfterDays", ci);
        thr.Cells.Add(tc10);

        TableHeaderCell tc11 = new TableHeaderCell();
        tc11.VerticalAlign = VerticalAlign.Top;
        tc11.Width = Unit.Percentage(1);
        tc11.Visible = true;        
        tc11.CssClass = "lvepo-tblhdr";
        tc11.Text = rm.GetString("LeavePolicy_CalcFactor", ci);
        thr.Cells.Add(tc11);

        TableHeaderCell tc12 = new TableHeaderCell();
        tc12.VerticalAlign = VerticalAlign.Top;
        tc12.Width = Unit.Percentage(1);
        tc12.CssClass = "lvepo-tblhdr";
        tc12.Text = rm.GetString("LeavePolicy_MinWorkDays", ci);
        thr.Cells.Add(tc12);

        TableHeaderCell thc13 = new TableHeaderCell();
        thc13.VerticalAlign = VerticalAlign.Top;
        thc13.Width = Unit.Percentage(1);
        thc13.Visible = true;
        thc13.CssClass = "lvepo-tblhdr";
        thc13.Text = rm.GetString("lblCountFactor", ci);
        thr.Cells.Add(thc13);

        // The header becomes Rows[0]. Every loop over the grid in LeavePolicy and
        // LeavePolicyDetails starts at 1 to skip it.
        tbl_LeavePolicy.Rows.Add(thr);

        // The table is added on every request so that rebuilt rows are in the control tree in time
        // to load posted values and view state.
        PH_DynmCtrl.Controls.Add(tbl_LeavePolicy);

        // Row counter and ID suffix. It starts at 1 to match the row index after the header. For
        // three leave types the IDs end in 1, 2 and 3, and hdnLeaveCount ends as "3".
        int i = 1;

        // NotInCategory is true only after a View returned rows, and only then are the rows
        // recreated. Otherwise the grid stays header-only and hidden, and LeavePolicy finds no
        // ticked type, so a save shows the "apply any leave type" alert.
        if (Convert.ToBoolean(ViewState["NotInCategory"]) == true)
        {
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Stores the number of leave types in view state. The same value is written on
                // every pass of the loop.
                ViewState["RowCount"] = ds.Tables[0].Rows.Count;

                TableRow tr = new TableRow();

                TableCell tc6 = new TableCell();
                tc6.HorizontalAlign = HorizontalAlign.Center;
                // Applicable tick box. Only ticked rows are validated by LeavePolicy and inserted
                // by LeavePolicyDetails. Its ID must match the one built in btn_View_Click for its
                // posted state to come back.
                CheckBox chk = new CheckBox();
                chk.ID = "Applicable" + i;
                chk.Text = " ";
                chk.CssClass = "checkboxLeave checkboxLeave-primary";
                chk.Attributes.Add("style", "margin-top:0px;margin-bottom:0px;padding-top:10px;min-height: 17px;");
                
                tc6.Controls.Add(chk);
                tr.Cells.Add(tc6);

                TableCell tcLeaveType = new TableCell();
                // Display name of the leave type, as plain cell text. It is not read back on save,
                // since the type is identified by the hidden Type_ID label.
                tcLeaveType.Text = Convert.ToString(dr["LeaveType"]);
                tcLeaveType.CssClass = "lve-clsl";
                tr.Cells.Add(tcLeaveType);

                TableCell tcTotal = new TableCell();
                tcTotal.HorizontalAlign = HorizontalAlign.Center;
                // Applicable-days box. For rows whose CountFactor column reads "True" it is
                // disabled, and LeavePolicy does not require applicable days for those rows; the
                // calculation factor and minimum worked days are required instead.
                TextBox tb = new TextBox();
                tb.ID = "total" + i;
                // Key presses go through a client filter function, and paste and drop are
                // cancelled. The server does no format check beyond Convert.ToSingle, which throws
                // on text it cannot parse, and it treats empty text as 0.
                tb.Attributes.Add("onkeypress", "return number_only(event,this);");
                tb.Attributes.Add("onpaste", "return false;");
                tb.Attributes.Add("ondrop", "return false;");
                tb.MaxLength = 3;
                tb.CssClass = "form-control lve-form1";
                // Compares the string form of the CountFactor column, so a bit value converts to
                // "True" or "False". An empty value matches neither this test nor the "False"
                // tests below. Such a row keeps the days box, the calculation factor and the
                // minimum worked days all enabled, gets the week-day box ticked and locked, and
                // gets "False" in its hidden flag.
                if (Convert.ToString(dr["CountFactor"]) == "True")
                {
                    tb.Enabled = false;
                }

                tcTotal.Controls.Add(tb);
                tr.Cells.Add(tcTotal);

                // Per-month cell, added only when licensed. Its ID "MaxDaysPerMonth"+i is read by
                // LeavePolicyDetails under the same condition.
                if (payrollConfig != 0)
                {
                    TableCell tcMaxDaysPerMonthValue = new TableCell();
                    tcMaxDaysPerMonthValue.HorizontalAlign = HorizontalAlign.Center;
                    TextBox tbMaxDaysPerMonthValue = new TextBox();
                    tbMaxDaysPerMonthValue.ID = "MaxDaysPerMonth" + i;
                    tbMaxDaysPerMonthValue.Attributes.Add("onkeypress", "return number_dot(event,this);");
                    tbMaxDaysPerMonthValue.Attributes.Add("onpaste", "return false;");
                    tbMaxDaysPerMonthValue.Attributes.Add("ondrop", "return false;");
                    tbMaxDaysPerMonthValue.MaxLength = 5;
                    tbMaxDaysPerMonthValue.CssClass = "form-control lve-form1";

                    tcMaxDaysPerMonthValue.Controls.Add(tbMaxDaysPerMonthValue);
                    tr.Cells.Add(tcMaxDaysPerMonthValue);
                }
                // Max days per spell. The number_dot filter allows decimals, and the value is
                // required for every ticked row of either kind.
                TableCell tcMax = new TableCell();
                tcMax.HorizontalAlign = HorizontalAlign.Center;
                TextBox tb1 = new TextBox();
                tb1.ID = "Max" + i;
                tb1.Attributes.Add("onkeypress", "return number_dot(event,this);");
                tb1.Attributes.Add("onpaste", "return false;");
                tb1.Attributes.Add("ondrop", "return false;");
                tb1.MaxLength = 5;
                tb1.CssClass = "form-control lve-form1";
                tcMax.Controls.Add(tb1);
                tr.Cells.Add(tcMax);

                // Min days per spell. LeavePolicy and LeavePolicyDetails both read it into a
                // variable named MaxNo. It is required for every ticked row.
                TableCell tcMin = new TableCell();
                tcMin.HorizontalAlign = HorizontalAlign.Center;
                TextBox tb2 = new TextBox();
                tb2.ID = "Min" + i;
                tb2.Attributes.Add("onkeypress", "return number_dot(event,this);");
                tb2.Attributes.Add("onpaste", "return false;");
                tb2.Attributes.Add("ondrop", "return false;");
                tb2.MaxLength = 5;
                tb2.CssClass = "form-control lve-form1";
                tcMin.Controls.Add(tb2);
                tr.Cells.Add(tcMin);

                // Spells per year, with the whole-number key filter. LeavePolicy parses it as a
                // float for its non-zero check, but LeavePolicyDetails stores it as an integer.
                TableCell tcSpell = new TableCell();
                tcSpell.HorizontalAlign = HorizontalAlign.Center;
                TextBox tb3 = new TextBox();
                tb3.ID = "Spell" + i;
                tb3.Attributes.Add("onkeypress", "return number_only(event,this);");
                tb3.Attributes.Add("onpaste", "return false;");
                tb3.Attributes.Add("ondrop", "return false;");
                tb3.MaxLength = 2;
                tb3.CssClass = "form-control lve-form1";
                tcSpell.Controls.Add(tb3);
                tr.Cells.Add(tcSpell);

                TableCell tcLoss = new TableCell();
                tcLoss.HorizontalAlign = HorizontalAlign.Center;
                // Loss-of-pay Yes/No list. Yes posts "1", and No posts "0" and is preselected.
                // Each item calls the client chkRadiobut with the row number and its value when
                // clicked.
                RadioButtonList LossOfPay = new RadioButtonList();
                LossOfPay.ID = "Loss" + i;
                tcLoss.Style.Add("padding-left", "20px");
                ListItem l1 = new ListItem();
                l1.Text = rm.GetString("ShiftSetting_Yes", ci);
                l1.Value = "1";
                l1.Attributes.Add("onclick", "return chkRadiobut(" + i + ",'1');");

                ListItem l2 = new ListItem();
                l2.Selected = true;
                l2.Text = rm.GetString("ShiftSetting_No", ci);
                l2.Value = "0";

                LossOfPay.Items.Add(l1);
                LossOfPay.Items.Add(l2);
                LossOfPay.CssClass = "radioPolicy radioPolicy-primary";
                l2.Attributes.Add("onclick", "return chkRadiobut(" + i + ",'0');");
                tcLoss.Controls.Add(LossOfPay);
                tr.Cells.Add(tcLoss);

                // Max loss-of-pay days, created disabled on the server. LeavePolicy adds its value
                // to TotalMaxLOP for every ticked row, while LeavePolicyDetails keeps it only when
                // loss of pay is Yes.
                TableCell tcMaxLOP = new TableCell();
                tcMaxLOP.HorizontalAlign = HorizontalAlign.Center;
                TextBox tb4 = new TextBox();
                tb4.ID = "MaxLOP" + i;
                tb4.Attributes.Add("onkeypress", "return number_dot(event,this);");
                tb4.Attributes.Add("onpaste", "return false;");
                tb4.Attributes.Add("ondrop", "return false;");
                tb4.MaxLength = 5;
                tb4.CssClass = "form-control lve-form1";
                tb4.Enabled = false;
                tcMaxLOP.Controls.Add(tb4);
                tr.Cells.Add(tcMaxLOP);

                // Three tick boxes, saved as the before, after and intervening flags of this leave
                // type.
                TableCell tc13 = new TableCell();
                CheckBox chk1 = new CheckBox();
                chk1.ID = "chkBefore" + i;
                chk1.CssClass = "checkbox checkbox-primary holiday-chkbox";
                chk1.Attributes.Add("style","margin-top:0px;margin-bottom:0px;min-height:17px");
                chk1.Text = rm.GetString("LeavePolicy_Before", ci);

                CheckBox chk2 = new CheckBox();
                chk2.ID = "chkAfter" + i;
                chk2.CssClass = "checkbox checkbox-primary holiday-chkbox";
                chk2.Attributes.Add("style", "margin-top:0px;margin-bottom:0px;min-height:17px");
                chk2.Text = rm.GetString("LeavePolicy_After", ci);

                CheckBox chk3 = new CheckBox();
                chk3.ID = "chkInter" + i;
                chk3.CssClass = "checkbox checkbox-primary holiday-chkbox";
                chk3.Attributes.Add("style", "margin-top:0px;margin-bottom:0px;min-height:17px");
                chk3.Text = rm.GetString("LeavePolicy_Intervening", ci);

                tc13.Controls.Add(chk1);
                tc13.Controls.Add(chk2);
                tc13.Controls.Add(chk3);
                tr.Cells.Add(tc13);

                // Borrow, Carry and Encash are plain tick boxes, saved as booleans for ticked
                // rows.
                TableCell tc14 = new TableCell();
                tc14.HorizontalAlign = HorizontalAlign.Center;
                CheckBox Borrow = new CheckBox();
                Borrow.ID = "Borrow" + i;
                Borrow.Text = " ";
                Borrow.CssClass = "checkboxLeave checkboxLeave-primary";
                Borrow.Attributes.Add("style", "margin-top:0px;margin-bottom:0px;padding-left:10px;min-height: 17px;");
                tc14.Controls.Add(Borrow);
                tr.Cells.Add(tc14);

                TableCell tc15 = new TableCell();
                tc15.HorizontalAlign = HorizontalAlign.Left;
                CheckBox Carry = new CheckBox();
                Carry.ID = "Carry" + i;
                Carry.Text = " ";
                Carry.CssClass = "checkboxLeave checkboxLeave-primary";
                Carry.Attributes.Add("style", "margin-top:0px;margin-bottom:0px;padding-left:10px;min-height: 17px;");
                tc15.Controls.Add(Carry);
                tr.Cells.Add(tc15);

                // Max accumulated days. LeavePolicyDetails reads this box into the variable named
                // Encash and passes it as the eighth insert argument, while the separate Encash
                // tick box supplies checkEncash.
                TableCell tc16 = new TableCell();
                tc16.HorizontalAlign = HorizontalAlign.Center;
                TextBox tb6 = new TextBox();
                tb6.ID = "Acc" + i;
                tb6.MaxLength = 5;
                tb6.Attributes.Add("onkeypress", "return number_dot(event,this);");
                tb6.Attributes.Add("onpaste", "return false;");
                tb6.Attributes.Add("ondrop", "return false;");
                tb6.MaxLength = 5;
                tb6.CssClass = "form-control  lve-form1";
                tc16.Controls.Add(tb6);
                tr.Cells.Add(tc16);

                TableCell tc17 = new TableCell();
                tc17.HorizontalAlign = HorizontalAlign.Center;
                CheckBox Encash = new CheckBox();
                Encash.ID = "Encash" + i;
                Encash.Text = " ";
                Encash.CssClass = "checkboxLeave checkboxLeave-primary";
                Encash.Attributes.Add("style", "margin-top:0px;margin-bottom:0px;padding-left:10px;min-height: 17px;");
                tc17.Controls.Add(Encash);
                tr.Cells.Add(tc17);

                // Applicable-after days, saved as AfterDays. LeavePolicy does not validate it.
                TableCell tc18 = new TableCell();
                tc18.HorizontalAlign = HorizontalAlign.Center;
                TextBox tb7 = new TextBox();
                tb7.ID = "AppAfter" + i;
                tb7.Attributes.Add("onkeypress", "return number_dot(event,this);");
                tb7.Attributes.Add("onpaste", "return false;");
                tb7.Attributes.Add("ondrop", "return false;");
                tb7.MaxLength = 5;
                tb7.CssClass = "form-control  lve-form1";
                tc18.Controls.Add(tb7);
                tr.Cells.Add(tc18);


                // Calculation factor here and minimum worked days next. Both are disabled when
                // CountFactor reads "False". For CountFactor rows both are required, and the
                // factor may not exceed the minimum worked days.
                TableCell tc19 = new TableCell();
                tc19.Visible = true;
                tc19.HorizontalAlign = HorizontalAlign.Center;
                TextBox tb8 = new TextBox();
                tb8.ID = "calcFactor" + i;
                tb8.Attributes.Add("onkeypress", "return number_dot(event,this);");
                tb8.Attributes.Add("onpaste", "return false;");
                tb8.Attributes.Add("ondrop", "return false;");
                tb8.MaxLength = 5;
                tb8.CssClass = "form-control  lve-form1";
                if (Convert.ToString(dr["CountFactor"]) == "False")
                {
                    tb8.Enabled = false;
                }
                tc19.Controls.Add(tb8);
                tr.Cells.Add(tc19);

                TableCell tc20 = new TableCell();
                tc20.Visible = true;
                tc20.HorizontalAlign = HorizontalAlign.Center;
                TextBox tb9 = new TextBox();
                tb9.ID = "MinWorkedDays" + i;
                tb9.Attributes.Add("onkeypress", "return number_dot(event,this);");
                tb9.Attributes.Add("onpaste", "return false;");
                tb9.Attributes.Add("ondrop", "return false;");                
                tb9.MaxLength = 5;
                tb9.CssClass = "form-control  lve-form1";
                if (Convert.ToString(dr["CountFactor"]) == "False")
                {
                    tb9.Enabled = false;
                }
                tc20.Controls.Add(tb9);
                tr.Cells.Add(tc20);

                // Count options for week days, week offs, leave and holidays. For CountFactor
                // "False" rows all four are disabled. Otherwise week days is ticked and locked,
                // and the other three are optional and saved as booleans.
                TableCell tc21 = new TableCell();
                tc21.Visible = true;
                CheckBox chkWeekDays = new CheckBox();
                chkWeekDays.ID = "chkWeekDays" + i;
                chkWeekDays.CssClass = "checkbox checkbox-primary holiday-chkbox";
                chkWeekDays.Attributes.Add("style", "margin-top:0px;margin-bottom:0px;min-height:17px");
                chkWeekDays.Text = rm.GetString("LeavePolicy_WkDay", ci);

                CheckBox chkWeekOff = new CheckBox();
                chkWeekOff.ID = "chkWeekOff" + i;
                chkWeekOff.Text = rm.GetString("LeavePolicy_WkOff", ci);
                chkWeekOff.CssClass = "checkbox checkbox-primary holiday-chkbox";
                chkWeekOff.Attributes.Add("style", "margin-top:0px;margin-bottom:0px;min-height:17px");

                CheckBox chkLeave = new CheckBox();
                chkLeave.ID = "chkLeave" + i;
                chkLeave.Text = rm.GetString("LeavePolicy_Leave", ci);
                chkLeave.CssClass = "checkbox checkbox-primary holiday-chkbox";
                chkLeave.Attributes.Add("style", "margin-top:0px;margin-bottom:0px;min-height:17px");

                CheckBox chkHolidays = new CheckBox();
                chkHolidays.ID = "chkHolidays" + i;
                chkHolidays.Text = rm.GetString("LeavePolicy_Holidays", ci);
                chkHolidays.CssClass = "checkbox checkbox-primary holiday-chkbox";
                chkHolidays.Attributes.Add("style", "margin-top:0px;margin-bottom:0px;min-height:17px");

                if (Convert.ToString(dr["CountFactor"]) == "False")
                {
                    chkWeekDays.Enabled = false;
                    chkWeekOff.Enabled = false;
                    chkLeave.Enabled = false;
                    chkHolidays.Enabled = false;
                }
                else
                {
                    chkWeekDays.Checked = true;
                    chkWeekDays.Enabled = false;
                }


                tc21.Controls.Add(chkWeekDays);
                tc21.Controls.Add(chkWeekOff);
                tc21.Controls.Add(chkLeave);
                tc21.Controls.Add(chkHolidays);
                tr.Cells.Add(tc21);

                // Leave type ID from the first column of the data row. The cell is invisible, so
                // the label is not rendered in the browser, but it stays in the server-side tree
                // with the text set here. LeavePolicyDetails converts that text to the type ID it
                // saves.
                TableCell tcTypeID = new TableCell();
                Label lbl = new Label();
                lbl.ID = "Type_ID" + i;
                lbl.Text = Convert.ToString(dr[0]);
                tcTypeID.Controls.Add(lbl);
                tr.Cells.Add(tcTypeID);
                tcTypeID.Visible = false;

                // Carries the row's CountFactor as "True" or "False" inside a cell hidden by CSS.
                // LeavePolicy chooses which fields are required from it, and LeavePolicyDetails
                // reads it for its own check. Any column value other than "True" is stored as
                // "False".
                TableCell tcCountFactor=new TableCell();
                HiddenField hdnCountFactor=new HiddenField();
                hdnCountFactor.ID="hdnCountFactor"+i;
                if (Convert.ToString(dr["CountFactor"]) == "True")
                {
                    hdnCountFactor.Value = "True";
                }
                else
                {
                    hdnCountFactor.Value = "False";
                }
                tcCountFactor.Controls.Add(hdnCountFactor);
                tcCountFactor.Attributes.Add("style", "display:none");
                tr.Cells.Add(tcCountFactor);

                tbl_LeavePolicy.Rows.Add(tr);

                // Overwritten on each row, so after the loop it equals the number of leave types.
                hdnLeaveCount.Value = Convert.ToString(i);
                i++;
            }
        }
        else
        {
            // Either no View has run yet or the last one found nothing, so the grid wrapper is
            // hidden and the row count is reported as zero.
            PH_DynmCtrlDiv.Visible = false;
            hdnLeaveCount.Value = "0";
        }

        // First request only: record the filter selections in session, then fill the lists. The
        // selections are read before BindingEmployeeCategoryandType binds the lists, so they come
        // from what the markup preselects. Gender is stored as a number here, whereas
        // btn_View_Click later stores the gender item's text; LeavePolicy passes whichever is
        // present as a string.
        if (!IsPostBack)
        {
            Session["ddlEmployeeCategory"] = Convert.ToInt16(ddlEmpCatagory.SelectedValue);
            Session["ddlEmployeeType"] = Convert.ToInt16(ddlEmpType.SelectedValue);
            Session["ddlGender"] = Convert.ToInt16(ddlGender.SelectedValue);
            Session["ddlReligion"] = Convert.ToInt16(ddlReligion.SelectedValue);

            BindingEmployeeCategoryandType();
            // The grid is hidden until a View returns rows.
            PH_DynmCtrlDiv.Visible = false;
            // 196 is the same ID that UserRights checks for the add privilege.
            objCommon.menu("LeaveMasters", "196");
        }

        // Builds one inline script that passes localized alert texts to client functions.
        // SetAlertMessages receives them by position, so the order of the GetString calls must
        // match that function's parameter list; adding or removing one shifts every later message.
        // Each text is placed inside single quotes, so resource values must not contain an
        // unescaped apostrophe.
        string sr = "";
        sr += "<script language='javascript'>";
        sr = sr + "MaxLengthh('" + rm.GetString("Alert_MaximumLengthis", ci) + "');";
        sr = sr + "chkPermission('" + rm.GetString("Alert_Enterinhhmmformat", ci) + "');";
        // The lookups without ci use the ResourceManager default, the thread's current UI culture,
        // rather than ci, which is the current culture. The two can differ.
        sr = sr + "SetAlertMessages('" + rm.GetString("Alert_SelectOvertimetype") + "','" + rm.GetString("Alert_EnterMinimumOTHours") + "'," +
            "'" + rm.GetString("Alert_EnterPolicyName") + "','" + rm.GetString("Alert_ConfirmSave") + "','" + rm.GetString("Alert_SpellYearNotEmpty") + "'," +
            "'" + rm.GetString("Alert_ApplyLeaveForLeavePolicy") + "'";
        sr = sr + ",'" + rm.GetString("Alert_AppDaysNotEmpty") + "'," +
            "'" + rm.GetString("Alert_MaxDaysPerSpellNotEmpty") + "','" + rm.GetString("Alert_EntervalidMaximumHours") + "'," +
            "'" + rm.GetString("Alert_CalcFactor") + "','" + rm.GetString("Alert_EnterPermissionHours") + "','" + rm.GetString("Alert_EnterMaximunPermissionHrs") + "'";
        sr = sr + ",'" + rm.GetString("Alert_EnterMaximunNoOfInstance") + "'," +
            "'" + rm.GetString("Alert_EnterMaximunPermissionHrsPerInstance") + "','" + rm.GetString("Alert_EntervalidTime") + "'," +
            "'" + rm.GetString("Alert_AppDaysNotZero") + "','" + rm.GetString("Alert_InvalidAppDays") + "','" + rm.GetString("Alert_MaxValue_AppDays_365") + "'";
        sr = sr + ",'" + rm.GetString("Alert_MaxDaysPerSpellNotZero") + "'," +
            "'" + rm.GetString("Alert_InvalidMaxDaysPerSpell") + "','" + rm.GetString("Alert_MaxValue_MaxDaysPerSpell_365") + "'," +
            "'" + rm.GetString("Alert_MinDaysPerSpellNotZero") + "','" + rm.GetString("Alert_InvalidMinDaysPerSpell") + "','" + rm.GetString("Alert_MaxValue_MinDaysPerSpell_365") + "'";
        sr = sr + ",'" + rm.GetString("Alert_MinDaysPerSpellNotEmpty") + "'," +
            "'" + rm.GetString("ALert_MaxDaysLesserThanAppDays") + "','" + rm.GetString("Alert_MinDaysLesserThanAppDays") + "'," +
            "'" + rm.GetString("Alert_SpellsPerYearLesserThanAppDays") + "','" + rm.GetString("Alert_MinDaysLesserThanMaxDays") + "','" + rm.GetString("Alert_MaxLOPNotZero") + "'";
        sr = sr + ",'" + rm.GetString("ALert_InvalidMaxLOP") + "'," +
            "'" + rm.GetString("ALert_MaxValue_MaxLOP_365") + "','" + rm.GetString("ALert_MaxLOPNotEmpty") + "'," +
            "'" + rm.GetString("Alert_MaxAccDaysNotZero") + "','" + rm.GetString("Alert_InvalidMaxAccDays") + "','" + rm.GetString("Alert_MaxValue_MaxAccDays_365") + "'";
        sr = sr + ",'" + rm.GetString("Alert_AppAfterDaysNotZero") + "'," +
            "'" + rm.GetString("Alert_InvalidAppAfterDays") + "','" + rm.GetString("Alert_MaxValue_AppAfterDays_365") + "'," +
            "'" + rm.GetString("Alert_CalcFactorNotZero") + "','" + rm.GetString("Alert_InvalidCalcFactor") + "','" + rm.GetString("Alert_MaxValue_CalcFactor_365") + "'";
        sr = sr + ",'" + rm.GetString("Alert_CalcFactorNotEmpty") + "'," +
            "'" + rm.GetString("Alert_MinWorkDaysNotZero") + "','" + rm.GetString("ALert_InvalidMinWorkDays") + "','" + rm.GetString("Alert_MaxValue_WorkDay_365") + "'," +
            "'" + rm.GetString("Alert_MinWorkDaysNotEmpty") + "','" + rm.GetString("Alert_ClickViewButton") + "','" + rm.GetString("Alert_Mentioned_Spells") +  "'";
        sr = sr + ",'" + rm.GetString("Alert_Enter_HalfDayComoff", ci) + "','" + rm.GetString("Alert_Enter_FullDayComoff", ci) + "', ";
        sr = sr + "'" + rm.GetString("Alert_Enter_ValidsDays", ci) + "', '" + rm.GetString("Alert_Vaild_HalfDayComoff", ci) + "', '" + rm.GetString("Alert_SelectValidOptioninabove", ci) + "', '" + rm.GetString("Alert_EnterValidPermissionHours", ci) + "');";
        sr += "</script>";
        // Registered under the key "SetAlertMessages", so the script is emitted once per request.
        Page.RegisterStartupScript("SetAlertMessages", sr);
    }

    /// <summary>
    /// Save flow. LeavePolicy validates the input and inserts the policy header. It returns 1 after
    /// registering an alert for any failure, or 0 after a successful insert. Only on 0 are the
    /// detail rows inserted, the cached leave types removed from session and the browser sent to
    /// the list page. Page_Load has already rebuilt the grid by this point, so the posted values
    /// are available to both methods.
    /// </summary>
    protected void btn_save_Click(object sender, EventArgs e)
    {
        // These flags start as true. Each ticked row examined by LeavePolicy overwrites them.
        checkApplicableDaysExist = true;
        checkCalcFactorExists = true;
        checkMinWorkedDaysExists = true;
        int val = LeavePolicy();

        if (val != 1)
        {
            // Takes the highest policy ID as the header LeavePolicy has just inserted, and ties
            // the detail rows to it.
            int val1 = objLeave.selectMAXLeavePolicyID();
            LeavePolicyDetails(val1);
            // Clearing the cached set means the next visit to this page starts from the unfiltered
            // list.
            Session["LeaveTypes"] = null;
            string s = "";
            s += "<script language='javascript'>";
            s = s + "alert('" + rm.GetString("Alert_LeavePolicysavedsuccessfully", ci) + "');";
            s += "location.replace('TA_UI_MasterLeavePolicyList.aspx');";
            s += "</script>";
            // Uses the same type and key, "Alert", as the script LeavePolicyDetails registers for
            // each saved row. A page keeps only one startup script per type and key.
            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", s, true);
        }
    }

    /// <summary>
    /// Loads the leave types that match the four filters and builds grid rows for them. Category,
    /// type and religion pass their selected values, while gender passes the item text. Results and
    /// filter values go into session. Page_Load rebuilds rows from the stored set on later posts,
    /// and LeavePolicy saves the policy with the stored filters, so changing a drop-down without
    /// clicking View again does not change what is saved.
    /// </summary>
    protected void btn_View_Click(object sender, EventArgs e)
    {
        hdfFilter.Value = "1";
        DataSet ds = new DataSet();
        ds = objLeave.SelectLeavePolicyDetails("", Convert.ToString(ddlEmpCatagory.SelectedItem.Value), 
            Convert.ToString(ddlEmpType.SelectedItem.Value), Convert.ToString(ddlGender.SelectedItem.Text),
            Convert.ToString(ddlReligion.SelectedItem.Value));
        Session["LeaveTypes"] = ds;
        Session["ddlEmployeeCategory"] = Convert.ToInt16(ddlEmpCatagory.SelectedValue);
        Session["ddlEmployeeType"] = Convert.ToInt16(ddlEmpType.SelectedValue);
        Session["ddlGender"] = Convert.ToString(ddlGender.SelectedItem.Text);
        Session["ddlReligion"] = Convert.ToInt16(ddlReligion.SelectedValue);

        // Page_Load has already built the header, and any old rows, for this post. The table is
        // cleared before building rows for the new filter, and numbering restarts at 1.
        tbl_LeavePolicy.Rows.Clear();
        tbl_LeavePolicy.CssClass = "table table-bordered";

        TableHeaderRow thr = new TableHeaderRow();

        TableHeaderCell thc6 = new TableHeaderCell();
        thc6.VerticalAlign = VerticalAlign.Top;
        thc6.Width = Unit.Percentage(1);
        thc6.CssClass ="lvepo-tblhdr";
        thc6.Text = rm.GetString("LeavePolicy_Applicable", ci);
        thr.Cells.Add(thc6);

        TableHeaderCell thc = new TableHeaderCell();
        thc.VerticalAlign = VerticalAlign.Top;
        thc.Width = Unit.Percentage(1);
        thc.CssClass ="lvepo-tblhdr";
        thc.Text = rm.GetString("LeaveSanction_LeaveType", ci);
        thr.Cells.Add(thc);

        TableHeaderCell tcappdays = new TableHeaderCell();
        tcappdays.VerticalAlign = VerticalAlign.Top;
        tcappdays.Width = Unit.Percentage(1);
        tcappdays.CssClass ="lvepo-tblhdr lve-tblwid1";
        tcappdays.Text = rm.GetString("LeavePolicy_AppDays", ci);
        thr.Cells.Add(tcappdays);

        if (payrollConfig != 0)
        {
            TableHeaderCell tcMaxDays = new TableHeaderCell();
            tcMaxDays.VerticalAlign = VerticalAlign.Top;
            tcMaxDays.CssClass ="lvepo-tblhdr lve-tblwid1";
            tcMaxDays.Width = Unit.Percentage(1);
            tcMaxDays.Text = rm.GetString("LeavePolicy_MaxDaysPerMon", ci);
            thr.Cells.Add(tcMaxDays);
        }

        TableHeaderCell tc = new TableHeaderCell();
        tc.VerticalAlign = VerticalAlign.Top;
        tc.Width = Unit.Percentage(1);
        tc.CssClass = "lvepo-tblhdr lve-tblwid1";
        tc.Text = rm.GetString("LeavePolicy_MaxDaysPerSpell", ci);
        thr.Cells.Add(tc);

        TableHeaderCell tcmdps = new TableHeaderCell();
        tcmdps.VerticalAlign = VerticalAlign.Top;
        tcmdps.Width = Unit.Percentage(1);
        tcmdps.CssClass ="lvepo-tblhdr lve-tblwid1";
        tcmdps.Text = rm.GetString("LeavePolicy_MinDaysPerSpell", ci);
        thr.Cells.Add(tcmdps);

        TableHeaderCell thc1 = new TableHeaderCell();
        thc1.VerticalAlign = VerticalAlign.Top;
        thc1.Width = Unit.Percentage(1);
        thc1.CssClass = "lvepo-tblhdr";
        thc1.Text = rm.GetString("LeavePlicy_SpellsPeryear", ci);
        thr.Cells.Add(thc1);
        TableHeaderCell thc2 = new TableHeaderCell();
        thc2.VerticalAlign = VerticalAlign.Top;
        thc2.Width = Unit.Percentage(1);
        thc2.CssClass = "lvepo-tblhdr";
        thc2.Text = rm.GetString("LeavePolicy_LOP", ci);
        thr.Cells.Add(thc2);

        TableHeaderCell tc2 = new TableHeaderCell();
        tc2.VerticalAlign = VerticalAlign.Top;
        tc2.Width = Unit.Percentage(1);
        tc2.CssClass = "lvepo-tblhdr";
        tc2.Text = rm.GetString("LeavePolicy_MaxLOP", ci);
        thr.Cells.Add(tc2);
        TableHeaderCell tc3 = new TableHeaderCell();
        tc3.VerticalAlign = VerticalAlign.Top;
        tc3.Width = Unit.Percentage(1);
        tc3.HorizontalAlign = HorizontalAlign.Center;
        tc3.CssClass = "lvepo-tblhdr lve-tblwid2";
        tc3.Text = rm.GetString("LeavePolicy_CountWeekoff", ci);
        thr.Cells.Add(tc3);
        TableHeaderCell tc5 = new TableHeaderCell();
        tc5.VerticalAlign = VerticalAlign.Top;
        tc5.Width = Unit.Percentage(1);
        tc5.CssClass = "lvepo-tblhdr";
        tc5.Text = rm.GetString("LeavePlocy_Borrow", ci);
        thr.Cells.Add(tc5);

        TableHeaderCell tcb = new TableHeaderCell();
        tcb.VerticalAlign = VerticalAlign.Top;
        tcb.Width = Unit.Percentage(1);
        tcb.CssClass = "lvepo-tblhdr";
        tcb.Text = rm.GetString("LeavePolicy_CarryOver", ci);
        thr.Cells.Add(tcb);
        TableHeaderCell th6 = new TableHeaderCell();
        th6.VerticalAlign = VerticalAlign.Top;
        th6.Width = Unit.Percentage(1);
        th6.CssClass = "lvepo-tblhdr";
        th6.Text = rm.GetString("LeavePolicy_MaxAccDays", ci);
        thr.Cells.Add(th6);
        TableHeaderCell th7 = new TableHeaderCell();
        th7.VerticalAlign = VerticalAlign.Top;
        th7.Width = Unit.Percentage(1);
        th7.CssClass = "lvepo-tblhdr";
        th7.Text = rm.GetString("LeavePolicy_Encash", ci);
        thr.Cells.Add(th7);
        TableHeaderCell th8 = new TableHeaderCell();
        th8.VerticalAlign = VerticalAlign.Top;
        th8.Width = Unit.Percentage(1);
        th8.CssClass = "lvepo-tblhdr lve-tblwid1";
        th8.Text = rm.GetString("LeavePolicy_ApplAfterDays", ci);
        thr.Cells.Add(th8);
        TableHeaderCell th9 = new TableHeaderCell();
        th9.VerticalAlign = VerticalAlign.Top;
        th9.Width = Unit.Percentage(1);
        th9.Visible = true;
        th9.CssClass ="lvepo-tblhdr";
        th9.Text = rm.GetString("LeavePolicy_CalcFactor", ci);
        thr.Cells.Add(th9);

        TableHeaderCell th10 = new TableHeaderCell();
        th10.VerticalAlign = VerticalAlign.Top;
        th10.Width = Unit.Percentage(1);
        th10.CssClass ="lvepo-tblhdr";
        th10.Text = rm.GetString("LeavePolicy_MinWorkDays", ci);
        thr.Cells.Add(th10);

        TableHeaderCell thc11 = new TableHeaderCell();
        thc11.VerticalAlign = VerticalAlign.Top;
        thc11.Width = Unit.Percentage(1);
        thc11.Visible = true;
        thc11.CssClass ="lvepo-tblhdr";
        thc11.Text = rm.GetString("lblCountFactor", ci);
        thr.Cells.Add(thc11);


        tbl_LeavePolicy.Rows.Add(thr);

        PH_DynmCtrl.Controls.Add(tbl_LeavePolicy);
        // A result with no table leaves only the header and does not change NotInCategory. A table
        // with no rows takes the no-record branch below.
        if (ds.Tables.Count > 0)
        {
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                int i = 1;

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    ViewState["RowCount"] = ds.Tables[0].Rows.Count;

                    // Each row's control IDs and cell order must match what Page_Load builds,
                    // because the next post recreates the rows there, not here. Only controls with
                    // matching IDs get their posted values and view state back.
                    TableRow tr = new TableRow();

                    TableCell tc6 = new TableCell();
                    tc6.HorizontalAlign = HorizontalAlign.Center;
                    CheckBox chk = new CheckBox();
                    chk.ID = "Applicable" + i;
                    chk.Text = " ";
                    chk.CssClass = "checkboxLeave checkboxLeave-primary";
                    chk.Attributes.Add("style", "margin-top:0px;margin-bottom:0px;padding-top:10px;min-height: 17px;");

                    tc6.Controls.Add(chk);
                    tr.CssClass ="lve-text lve-potablebg";
                    tr.Cells.Add(tc6);

                    TableCell tcLeaveType = new TableCell();
                    tcLeaveType.Text = Convert.ToString(dr["LeaveType"]);
                    tcLeaveType.CssClass = "lve-clsl";
                    tr.Cells.Add(tcLeaveType);

                    TableCell tc7 = new TableCell();
                    tc7.HorizontalAlign = HorizontalAlign.Center;
                    TextBox tb = new TextBox();
                    tb.ID = "total" + i;
                    tb.Attributes.Add("onkeypress", "return number_dot(event,this);");
                    tb.Attributes.Add("onpaste", "return false;");
                    tb.Attributes.Add("ondrop", "return false;");
                    tb.MaxLength = 5;
                    tb.CssClass = "form-control lve-form1";
                    if (Convert.ToString(dr["CountFactor"]) == "True")
                    {
                        tb.Enabled = false;
                    }

                    tc7.Controls.Add(tb);
                    tr.Cells.Add(tc7);

                    if (payrollConfig != 0)
                    {
                        TableCell tcMaxDaysPerMonthValue = new TableCell();
                        tcMaxDaysPerMonthValue.HorizontalAlign = HorizontalAlign.Center;
                        TextBox tbMaxDaysPerMonthValue = new TextBox();
                        tbMaxDaysPerMonthValue.ID = "MaxDaysPerMonth" + i;
                        tbMaxDaysPerMonthValue.Attributes.Add("onkeypress", "return number_dot(event,this);");
                        tbMaxDaysPerMonthValue.Attributes.Add("onpaste", "return false;");
                        tbMaxDaysPerMonthValue.Attributes.Add("ondrop", "return false;");
                        tbMaxDaysPerMonthValue.MaxLength = 5;
                        tbMaxDaysPerMonthValue.CssClass = "form-control lve-form1";

                        tcMaxDaysPerMonthValue.Controls.Add(tbMaxDaysPerMonthValue);
                        tr.Cells.Add(tcMaxDaysPerMonthValue);
                    }
                    TableCell tc8 = new TableCell();
                    tc8.HorizontalAlign = HorizontalAlign.Center;
                    TextBox tb1 = new TextBox();
                    tb1.ID = "Max" + i;
                    tb1.Attributes.Add("onkeypress", "return number_dot(event,this);");
                    tb1.Attributes.Add("onpaste", "return false;");
                    tb1.Attributes.Add("ondrop", "return false;");
                    tb1.MaxLength = 5;
                    tb1.CssClass = "form-control lve-form1";
                    tc8.Controls.Add(tb1);
                    tr.Cells.Add(tc8);

                    TableCell tc9 = new TableCell();
                    tc9.HorizontalAlign = HorizontalAlign.Center;
                    TextBox tb2 = new TextBox();
                    tb2.ID = "Min" + i;
                    tb2.Attributes.Add("onkeypress", "return number_dot(event,this);");
                    // When the user leaves the min-days box, the client SpellsPerYear_fn is called
                    // with this box and the row number.
                    tb2.Attributes.Add("onblur", "return SpellsPerYear_fn(this,"+i+");");
                    tb2.Attributes.Add("onpaste", "return false;");
                    tb2.Attributes.Add("ondrop", "return false;");
                    tb2.MaxLength = 5;
                    tb2.CssClass = "form-control lve-form1";
                    tc9.Controls.Add(tb2);
                    tr.Cells.Add(tc9);

                    TableCell tc10 = new TableCell();
                    tc10.HorizontalAlign = HorizontalAlign.Center;
                    TextBox tb3 = new TextBox();
                    tb3.ID = "Spell" + i;
                    tb3.Attributes.Add("onkeypress", "return number_only(event,this);");
                    tb3.Attributes.Add("onpaste", "return false;");
                    tb3.Attributes.Add("ondrop", "return false;");
                    tb3.MaxLength = 3;
                    tb3.CssClass = "form-control lve-form1";
                    tc10.Controls.Add(tb3);
                    tr.Cells.Add(tc10);
                    TableCell tc11 = new TableCell();
                    tc11.HorizontalAlign = HorizontalAlign.Center;
                    RadioButtonList LossOfPay = new RadioButtonList();
                    LossOfPay.ID = "Loss" + i;
                    tc11.Style.Add("padding-left", "20px");
                    ListItem l1 = new ListItem();
                    l1.Text = rm.GetString("ShiftSetting_Yes", ci);
                    l1.Value = "1";
                    l1.Attributes.Add("onclick", "return chkRadiobut(" + i + ",'1');");
                    ListItem l2 = new ListItem();
                    l2.Selected = true;
                    l2.Text = rm.GetString("ShiftSetting_No", ci);
                    l2.Value = "0";
                    LossOfPay.Items.Add(l1);
                    LossOfPay.Items.Add(l2);
                    LossOfPay.CssClass = "radioPolicy radioPolicy-primary";
                    LossOfPay.Attributes.Add("style","margin-top:0px;margin-bottom:0px;padding-right:0px");
                    l2.Attributes.Add("onclick", "return chkRadiobut(" + i + ",'0');");
                    tc11.Controls.Add(LossOfPay);
                    tr.Cells.Add(tc11);

                    TableCell tc12 = new TableCell();
                    tc12.HorizontalAlign = HorizontalAlign.Center;
                    TextBox tb4 = new TextBox();
                    tb4.ID = "MaxLOP" + i;
                    tb4.Attributes.Add("onkeypress", "return number_dot(event,this);");
                    tb4.Attributes.Add("onpaste", "return false;");
                    tb4.Attributes.Add("ondrop", "return false;");
                    tb4.MaxLength = 5;
                    tb4.CssClass = "form-control lve-form1";
                    
                    tb4.Enabled = false;
                    tc12.Controls.Add(tb4);
                    tr.Cells.Add(tc12);

                    TableCell tc13 = new TableCell();
                    CheckBox chk1 = new CheckBox();
                    chk1.ID = "chkBefore" + i;
                    chk1.CssClass = "checkbox checkbox-primary holiday-chkbox";
                    chk1.Attributes.Add("style", "margin-top:0px;margin-bottom:0px;min-height:17px");
                    chk1.Text = rm.GetString("LeavePolicy_Before", ci);

                    CheckBox chk2 = new CheckBox();
                    chk2.ID = "chkAfter" + i;
                    chk2.CssClass = "checkbox checkbox-primary holiday-chkbox";
                    chk2.Attributes.Add("style", "margin-top:0px;margin-bottom:0px;min-height:17px");
                    chk2.Text = rm.GetString("LeavePolicy_After", ci);

                    CheckBox chk3 = new CheckBox();
                    chk3.ID = "chkInter" + i;
                    chk3.CssClass = "checkbox checkbox-primary holiday-chkbox";
                    chk3.Attributes.Add("style", "margin-top:0px;margin-bottom:0px;min-height:17px");
                    chk3.Text = rm.GetString("LeavePolicy_Intervening", ci);

                    tc13.Controls.Add(chk1);
                    tc13.Controls.Add(chk2);
                    tc13.Controls.Add(chk3);
                    
                    tr.Cells.Add(tc13);

                    TableCell tc14 = new TableCell();
                    tc14.HorizontalAlign = HorizontalAlign.Center;
                    CheckBox Borrow = new CheckBox();
                    Borrow.ID = "Borrow" + i;
                    Borrow.Text = " ";
                    Borrow.CssClass = "checkboxLeave checkboxLeave-primary LeavePolicyCheckbox";
                    tc14.Controls.Add(Borrow);
                    tr.Cells.Add(tc14);

                    TableCell tc15 = new TableCell();
                    tc15.HorizontalAlign = HorizontalAlign.Center;
                    CheckBox Carry = new CheckBox();
                    Carry.ID = "Carry" + i;
                    Carry.Text = " ";
                    Carry.CssClass = "checkboxLeave checkboxLeave-primary LeavePolicyCheckbox";
                    tc15.Controls.Add(Carry);
                    tr.Cells.Add(tc15);

                    TableCell TC16 = new TableCell();
                    TC16.HorizontalAlign = HorizontalAlign.Center;
                    TextBox tb6 = new TextBox();
                    tb6.ID = "Acc" + i;
                    tb6.MaxLength = 5;
                    tb6.Attributes.Add("onkeypress", "return number_dot(event,this);");
                    tb6.Attributes.Add("onpaste", "return false;");
                    tb6.Attributes.Add("ondrop", "return false;");
                    tb6.MaxLength = 5;
                    tb6.CssClass = "form-control  lve-form1";
                    TC16.Controls.Add(tb6);
                    tr.Cells.Add(TC16);

                    TableCell tc17 = new TableCell();
                    tc17.HorizontalAlign = HorizontalAlign.Center;
                    CheckBox Encash = new CheckBox();
                    Encash.ID = "Encash" + i;
                    Encash.Text = " ";
                    Encash.CssClass = "checkboxLeave checkboxLeave-primary LeavePolicyCheckbox";
                    tc17.Controls.Add(Encash);
                    tr.Cells.Add(tc17);

                    TableCell tc18 = new TableCell();
                    tc18.HorizontalAlign = HorizontalAlign.Center;
                    TextBox tb7 = new TextBox();
                    tb7.ID = "AppAfter" + i;
                    tb7.Attributes.Add("onkeypress", "return number_dot(event,this);");
                    tb7.Attributes.Add("onpaste", "return false;");
                    tb7.Attributes.Add("ondrop", "return false;");
                    tb7.MaxLength = 5;
                    tb7.CssClass = "form-control  lve-form1";
                    tc18.Controls.Add(tb7);
                    tr.Cells.Add(tc18);


                    TableCell tc19 = new TableCell();
                    tc19.Visible = true;
                    tc19.HorizontalAlign = HorizontalAlign.Center;
                    TextBox tb8 = new TextBox();
                    tb8.ID = "calcFactor" + i;
                    tb8.Attributes.Add("onkeypress", "return number_dot(event,this);");
                    tb8.Attributes.Add("onpaste", "return false;");
                    tb8.Attributes.Add("ondrop", "return false;");
                    tb8.MaxLength = 5;
                    tb8.CssClass = "form-control  lve-form1";
                    if (Convert.ToString(dr["CountFactor"]) == "False")
                    {
                        tb8.Enabled = false;
                    }
                    tc19.Controls.Add(tb8);
                    tr.Cells.Add(tc19);

                    TableCell tc20 = new TableCell();
                    tc20.Visible = true;
                    tc20.HorizontalAlign = HorizontalAlign.Center;
                    TextBox tb9 = new TextBox();
                    tb9.ID = "MinWorkedDays" + i;
                    tb9.Attributes.Add("onkeypress", "return number_dot(event,this);");
                    tb9.Attributes.Add("onpaste", "return false;");
                    tb9.Attributes.Add("ondrop", "return false;");
                    tb9.MaxLength = 5;
                    tb9.CssClass = "form-control  lve-form1";
                    if (Convert.ToString(dr["CountFactor"]) == "False")
                    {
                        tb9.Enabled = false;
                    }
                    tc20.Controls.Add(tb9);
                    tr.Cells.Add(tc20);

                    TableCell tc21 = new TableCell();
                    tc21.Visible = true;

                    CheckBox chkWeekDays = new CheckBox();
                    chkWeekDays.ID = "chkWeekDays" + i;
                    chkWeekDays.CssClass = "checkbox checkbox-primary holiday-chkbox";
                    chkWeekDays.Attributes.Add("style", "margin-top:0px;margin-bottom:0px;min-height:17px");
                    chkWeekDays.Text = rm.GetString("LeavePolicy_WkDay", ci);

                    CheckBox chkWeekOff = new CheckBox();
                    chkWeekOff.ID = "chkWeekOff" + i;
                    chkWeekOff.Text = rm.GetString("LeavePolicy_WkOff", ci);
                    chkWeekOff.CssClass = "checkbox checkbox-primary holiday-chkbox";
                    chkWeekOff.Attributes.Add("style", "margin-top:0px;margin-bottom:0px;min-height:17px");

                    CheckBox chkLeave = new CheckBox();
                    chkLeave.ID = "chkLeave" + i;
                    chkLeave.Text = rm.GetString("LeavePolicy_Leave", ci);
                    chkLeave.CssClass = "checkbox checkbox-primary holiday-chkbox";
                    chkLeave.Attributes.Add("style", "margin-top:0px;margin-bottom:0px;min-height:17px");

                    CheckBox chkHolidays = new CheckBox();
                    chkHolidays.ID = "chkHolidays" + i;
                    chkHolidays.Text = rm.GetString("LeavePolicy_Holidays", ci);
                    chkHolidays.CssClass = "checkbox checkbox-primary holiday-chkbox";
                    chkHolidays.Attributes.Add("style", "margin-top:0px;margin-bottom:0px;min-height:17px");

                    if (Convert.ToString(dr["CountFactor"]) == "False")
                    {
                        chkWeekDays.Enabled = false;
                        chkWeekOff.Enabled = false;
                        chkLeave.Enabled = false;
                        chkHolidays.Enabled = false;
                    }
                    else
                    {
                        chkWeekDays.Checked = true;
                        chkWeekDays.Enabled = false;
                    }


                    tc21.Controls.Add(chkWeekDays);
                    tc21.Controls.Add(chkWeekOff);
                    tc21.Controls.Add(chkLeave);
                    tc21.Controls.Add(chkHolidays);
                    tr.Cells.Add(tc21);

                    TableCell tcTypeID = new TableCell();
                    Label lbl = new Label();
                    lbl.ID = "Type_ID" + i;
                    lbl.Text = Convert.ToString(dr[0]);
                    tcTypeID.Controls.Add(lbl);
                    tr.Cells.Add(tcTypeID);
                    tcTypeID.Visible = false;

                    TableCell tcCountFactor=new TableCell();
                    HiddenField hdnCountFactor=new HiddenField();
                    hdnCountFactor.ID="hdnCountFactor"+i;
                    if (Convert.ToString(dr["CountFactor"]) == "True")
                    {
                        hdnCountFactor.Value = "True";
                    }
                    else
                    {
                        hdnCountFactor.Value = "False";
                    }
                    tcCountFactor.Controls.Add(hdnCountFactor);
                    tcCountFactor.Attributes.Add("style", "display:none");
                    tr.Cells.Add(tcCountFactor);

                    tbl_LeavePolicy.Rows.Add(tr);

                    hdnLeaveCount.Value = Convert.ToString(i);
                    i++;
                }

                // The rows are now visible. Setting NotInCategory to true tells every later
                // Page_Load to recreate them from Session["LeaveTypes"].
                tbl_LeavePolicy.EnableViewState = true;

                PH_DynmCtrlDiv.Visible = true;
                ViewState["NotInCategory"] = true;
            }
            else
            {
                // No leave type matches this filter. The page shows an alert, hides the grid,
                // reports zero rows and makes later Page_Loads skip the rows.
                // Session["LeaveTypes"] still holds the empty set.
                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_ThereIsNoRecordInThisCategory", ci) + "');", true);
                PH_DynmCtrlDiv.Visible = false;
                hdnLeaveCount.Value = "0";
                ViewState["NotInCategory"] = false;

                hdfFilter.Value = "-1";
            }
        }
    }

    /// <summary>
    /// Removes the cached leave types so a later visit starts unfiltered, then redirects to the
    /// list page.
    /// </summary>
    protected void btn_cancel_Click(object sender, EventArgs e)
    {
        Session["LeaveTypes"] = null;
        Response.Redirect("TA_UI_MasterLeavePolicyList.aspx");
    }
    /// <summary>
    /// Fills the category, type and religion lists from the employee data layer, each one only when
    /// its first table has rows; an empty result keeps the markup items. Every item gets a title
    /// equal to its text, which serves as a tooltip. Each data set is disposed after DataBind has
    /// copied its rows into list items.
    /// </summary>
    private void BindingEmployeeCategoryandType()
    {
        DataSet ds_EmpCat = new DataSet();
        ds_EmpCat = objEmployeeEventData.SelectCategoryDetailsEmployee("");
        // A null result skips both binding and tooltips for that list. Otherwise the first table
        // is expected to exist.
        if (ds_EmpCat != null)
        {
            if (ds_EmpCat.Tables[0].Rows.Count > 0)
            {
                ddlEmpCatagory.DataSource = ds_EmpCat;
                ddlEmpCatagory.DataTextField = "CategoryName";
                ddlEmpCatagory.DataValueField = "CategoryId";
                ddlEmpCatagory.DataBind();
            }
            ds_EmpCat.Dispose();
            foreach (ListItem item in ddlEmpCatagory.Items)
            {
                item.Attributes.Add("title", item.Text);
            }
        }
        DataSet ds_Type = new DataSet();
        ds_Type = objEmployeeEventData.SelectTypeDetailsEmployee("");
        if (ds_Type != null)
        {
            if (ds_Type.Tables[0].Rows.Count > 0)
            {
                ddlEmpType.DataSource = ds_Type;
                ddlEmpType.DataTextField = "TypeName";
                ddlEmpType.DataValueField = "TypeId";
                ddlEmpType.DataBind();
            }
            ds_Type.Dispose();
            foreach (ListItem item in ddlEmpType.Items)
            {
                item.Attributes.Add("title", item.Text);
            }
        }
        DataSet ds_Religion = new DataSet();
        ds_Religion = objEmployeeEventData.SelectReligion();
        if (ds_Religion != null)
        {
            if (ds_Religion.Tables[0].Rows.Count > 0)
            {
                ddlReligion.DataSource = ds_Religion;
                ddlReligion.DataTextField = "Name";
                ddlReligion.DataValueField = "Id";
                ddlReligion.DataBind();
            }
            ds_Religion.Dispose();
            foreach (ListItem item in ddlReligion.Items)
            {
                item.Attributes.Add("title", item.Text);
            }
        }
    }
    #endregion

    #region UserDefinedFunctions

    /// <summary>
    /// Validates the header fields and every ticked grid row, then inserts the policy header. It
    /// returns 1 after registering an alert for the first failure found, or 0 after the insert. The
    /// checks run in this order: unique name, at least one ticked row, each ticked row's required
    /// fields in row order, then the total of days plus max LOP against 365. No insert happens
    /// until every check has passed.
    /// </summary>
    int LeavePolicy()
    {
        float applicabledays;
        float MaxNo, MaxSpell, Spells;
        int ValidityDays;
        float LOPMax, CountFactor, MinWorkDays;

        int SelectedRows = 0;
        string PolicyName = txt_PolicyName.Text;
        string MaxHrsPerMonth = txt_MaxHrsMonth.Text.Trim();
        int MaxInstancesPerMonth;
        // An empty instance count means 0. Any other text must be a whole number, or
        // Convert.ToInt32 throws.
        if (txt_MaxInstances.Text.Trim() == "")
            MaxInstancesPerMonth = 0;
        else
            MaxInstancesPerMonth = Convert.ToInt32(txt_MaxInstances.Text.Trim());
        // Per-instance hours come from the hidden field, trimmed. Per-month hours come from the
        // visible box.
        string MaxHrsPerInstance = txt_MaxHrsInstanceHdn.Value.Trim();
        int BeforeLeave;
        int AfterLeave;
        int HourWise;
        int DayWise;

        string FullDayComooff;
        string HalfDayComoff;

        if (chkBeforeLeave.Checked)
            BeforeLeave = 1;
        else
            BeforeLeave = 0;

        if (chkAfterLeave.Checked)
            AfterLeave = 1;
        else
            AfterLeave = 0;

        // With permission off, every permission setting is saved blank or zero, whatever the boxes
        // hold.
        if (!chkPermission.Checked)
        {
            MaxHrsPerMonth = string.Empty;
            MaxHrsPerInstance = string.Empty;
            MaxInstancesPerMonth = 0;
            BeforeLeave = 0;
            AfterLeave = 0;
        }
        if(!chkOverTimeType.Checked)
        {
            HourWise = 0;
            DayWise = 0;
            ValidityDays = 0;
            FullDayComooff = string.Empty;
            HalfDayComoff = string.Empty;
        }
        else
        {
            // Hour-wise and day-wise are set independently, so both, one or neither can be saved
            // as 1.
            if (hdfOTHourType.Value == "1")
            {
                HourWise = 1;
            }
            else
            {
                HourWise = 0;
            }

            if (hdfOTDayType.Value == "1")
            {
                DayWise = 1;
            }
            else
            {
                DayWise = 0;
            }
                // ValidityDays must hold a whole number while comp-off is on, because empty text
                // makes Convert.ToInt32 throw. The half-day and full-day thresholds are saved as
                // trimmed text.
                ValidityDays = Convert.ToInt32(txtValidsDays.Text);
                FullDayComooff = Convert.ToString(txtFullDayComoff.Text).Trim();
                HalfDayComoff = Convert.ToString(txtHalfDayComoff.Text).Trim();
        }        

        // A result of 0 from LeavePolicyName means no policy has this name yet. Any other value
        // counts as a duplicate and ends with the already-exists alert.
        if (objLeave.LeavePolicyName(PolicyName) == 0)
        {
            int count = 0;
            CheckBox Applicable = new CheckBox();

            HiddenField countFactor = new HiddenField();
            // Counts the ticked rows, starting at 1 to skip the header. When no rows were rebuilt
            // the loop does not run and the count stays 0.
            for (int i = 1; i < tbl_LeavePolicy.Rows.Count; i++)
            {
                Applicable = (CheckBox)tbl_LeavePolicy.Rows[i].FindControl("Applicable" + i);

                if (Applicable.Checked == true)
                {
                    count++;
                }
            }
            // At least one leave type must be ticked before any row is validated.
            if (count > 0)
            {
                TextBox tb = new TextBox();
                TextBox tb1 = new TextBox();
                TextBox tb2 = new TextBox();
                TextBox tb3 = new TextBox();
                TextBox tb4 = new TextBox();
                TextBox tb8 = new TextBox();
                TextBox tb9 = new TextBox();

                float TotalSpellCount = 0;
                float TotalDays = 0;
                float TotalMaxLOP = 0;

                // Second pass that validates each row. Every field is parsed for every row, ticked
                // or not. Empty text counts as 0, and Convert.ToSingle parses with the current
                // culture's number format.
                for (int i = 1; i < tbl_LeavePolicy.Rows.Count; i++)
                {
                    Applicable = (CheckBox)tbl_LeavePolicy.Rows[i].FindControl("Applicable" + i);
                    countFactor = (HiddenField)tbl_LeavePolicy.Rows[i].FindControl("hdnCountFactor" + i);
                    if (Applicable.Checked == true)
                    {
                        blApplicable = true;
                    }
                    else
                    {
                        blApplicable = false;
                    }
                    tb = (TextBox)tbl_LeavePolicy.Rows[i].FindControl("total" + i);
                    if (tb.Text.Trim() == "")
                    {
                        applicabledays = 0;
                    }
                    else
                    {
                        applicabledays = Convert.ToSingle(tb.Text.Trim());
                    }
                    tb1 = (TextBox)tbl_LeavePolicy.Rows[i].FindControl("Max" + i);
                    if (tb1.Text.Trim() == "")
                    {
                        MaxSpell = 0;
                    }
                    else
                    {
                        MaxSpell = Convert.ToSingle(tb1.Text.Trim());
                    }

                    tb2 = (TextBox)tbl_LeavePolicy.Rows[i].FindControl("Min" + i);
                    if (tb2.Text.Trim() == "")
                    {
                        MaxNo = 0;
                    }
                    else
                    {
                        MaxNo = Convert.ToSingle(tb2.Text.Trim());
                    }

                    tb3 = (TextBox)tbl_LeavePolicy.Rows[i].FindControl("Spell" + i);
                    if (tb3.Text.Trim() == "")
                    {
                        Spells = 0;
                    }
                    else
                    {
                        Spells = Convert.ToSingle(tb3.Text.Trim());
                    }

                    tb4 = (TextBox)tbl_LeavePolicy.Rows[i].FindControl("MaxLOP" + i);
                    if (tb4.Text.Trim() == "")
                    {
                        LOPMax = 0;
                    }
                    else
                    {
                        LOPMax = Convert.ToSingle(tb4.Text.Trim());
                    }
                    tb8 = (TextBox)tbl_LeavePolicy.Rows[i].FindControl("calcFactor" + i);
                    if (tb8.Text.Trim() == "")
                    {
                        CountFactor = 0;
                    }
                    else
                    {
                        CountFactor = Convert.ToSingle(tb8.Text.Trim());
                    }

                    tb9 = (TextBox)tbl_LeavePolicy.Rows[i].FindControl("MinWorkedDays" + i);
                    if (tb9.Text.Trim() == "")
                    {
                        MinWorkDays = 0;
                    }
                    else
                    {
                        MinWorkDays = Convert.ToSingle(tb9.Text.Trim());
                    }
                    // Only ticked rows are checked and added to the totals. Each flag is true when
                    // its value is non-zero. TotalDays adds the applicable days, and TotalMaxLOP
                    // adds the max LOP when it is non-zero. For example, two ticked rows with 12
                    // and 15 days and a max LOP of 10 give TotalDays 27 and TotalMaxLOP 10.
                    if (Applicable.Checked == true)
                    {
                        if (applicabledays == 0 || applicabledays == 0.0)
                        {
                            checkApplicableDaysExist = false;
                        }
                        else
                        {
                            checkApplicableDaysExist = true;
                            TotalDays = TotalDays + applicabledays;
                        }

                        if (LOPMax != 0 && LOPMax != 0.0)
                        {
                            TotalMaxLOP = TotalMaxLOP + LOPMax;
                        }
                        if (MaxSpell == 0 || MaxSpell == 0.0)
                        {
                            checkMaxDaysSpellExist = false;
                        }
                        else
                        {
                            checkMaxDaysSpellExist = true;
                        }

                        if (MaxNo == 0 || MaxNo == 0.0)
                        {
                            checkMinDaysSpellExist = false;
                        }
                        else
                        {
                            checkMinDaysSpellExist = true;
                        }

                        if (Spells == 0 || Spells == 0.0)
                        {
                            checkSpellPerYearExist = false;
                        }
                        else
                        {
                            checkSpellPerYearExist = true;
                        }

                        if (CountFactor == 0 || CountFactor == 0.0)
                        {
                            checkCalcFactorExists = false;
                        }
                        else
                        {
                            checkCalcFactorExists = true;
                        }
                        if (MinWorkDays == 0 || MinWorkDays == 0.0)
                        {
                            checkMinWorkedDaysExists = false;
                        }
                        else
                        {
                            checkMinWorkedDaysExists = true;
                        }
                        // Ordinary rows, with CountFactor "False", need applicable days, max and
                        // min days per spell, and spells per year, all non-zero. The first empty
                        // or zero value stops validation with its own alert.
                        if (countFactor.Value == "False")
                        {
                            if (!checkApplicableDaysExist)
                            {
                                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_ApplicableDaysShouldNotBeEmptyorZero", ci) + "');", true);
                                SelectedRows = 1;

                                // Returning here skips the remaining rows, the 365 check and the
                                // header insert.
                                return SelectedRows;
                            }
                            else if (!checkMaxDaysSpellExist)
                            {
                                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_MaxDaysPerSpellShouldNotBeEmptyorZero", ci) + "');", true);
                                SelectedRows = 1;

                                return SelectedRows;
                            }
                            else if (!checkMinDaysSpellExist)
                            {
                                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_MinDaysPerSpellShouldNotBeEmptyorZero", ci) + "');", true);
                                SelectedRows = 1;

                                return SelectedRows;
                            }

                            else if (!checkSpellPerYearExist)
                            {
                                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_SpellPerYearShouldNotBeEmptyorZero", ci) + "');", true);
                                SelectedRows = 1;

                                return SelectedRows;
                            }
                        }
                        // CountFactor rows skip applicable days. They need max and min days per
                        // spell, spells per year, calculation factor and minimum worked days,
                        // checked in that order.
                        if (countFactor.Value == "True")
                        {
                            if (!checkMaxDaysSpellExist)
                            {
                                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_MaxDaysPerSpellShouldNotBeEmptyorZero", ci) + "');", true);
                                SelectedRows = 1;

                                return SelectedRows;
                            }
                            else if (!checkMinDaysSpellExist)
                            {
                                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_MinDaysPerSpellShouldNotBeEmptyorZero", ci) + "');", true);
                                SelectedRows = 1;

                                return SelectedRows;
                            }

                            else if (!checkSpellPerYearExist)
                            {
                                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_SpellPerYearShouldNotBeEmptyorZero", ci) + "');", true);
                                SelectedRows = 1;

                                return SelectedRows;
                            }
                            else if (!checkCalcFactorExists)
                            {
                                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_CalculationFactorShouldNotBeEmptyorZero", ci) + "');", true);
                                SelectedRows = 1;

                                return SelectedRows;
                            }
                            else if (!checkMinWorkedDaysExists)
                            {
                                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_MinimumWorkedDaysShouldNotBeEmptyorZero", ci) + "');", true);
                                SelectedRows = 1;

                                return SelectedRows;
                            }

                            // The factor may equal the minimum worked days but not exceed it. A
                            // factor of 20 with 26 worked days passes, and a factor of 30 with 26
                            // fails. Both values are already known to be non-zero at this point.
                            if (MinWorkDays > 0 && CountFactor > 0)
                            {
                                if (CountFactor > MinWorkDays)
                                {
                                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_CalcfactorshouldbelesserthanMinimumworkeddays", ci) + "');", true);
                                    SelectedRows = 1;

                                    return SelectedRows;
                                }

                            }
                        }
                    }
                }

                // Sum over all ticked rows, and 365 itself is allowed. For example, 27 days plus
                // 10 LOP gives 37 and passes, while 300 days plus 70 LOP gives 370 and fails.
                TotalSpellCount = TotalDays + TotalMaxLOP;
                if (TotalSpellCount > 365)
                {
                    ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_Totalleavedaysshouldnotbegreaterthan365", ci) + "');", true);
                    SelectedRows = 1;

                    return SelectedRows;
                }
                // Inserts the header with the filter values stored in session by the last View, or
                // by the first load, not the current drop-down selections.
                objLeave.InsertLeavePolicy(PolicyName, MaxHrsPerMonth, MaxInstancesPerMonth, MaxHrsPerInstance, EmployeeID, BeforeLeave,
                    AfterLeave, HourWise, DayWise, FullDayComooff, Convert.ToInt16(Session["ddlEmployeeCategory"]), Convert.ToInt16(Session["ddlEmployeeType"])
                    , Convert.ToString(Session["ddlGender"]), Convert.ToInt16(Session["ddlReligion"]), HalfDayComoff, ValidityDays);
            }
            else
            {
                // Rows exist but none is ticked, so nothing is saved.
                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_PleaseApplyanyoneofLeaveTypeforLeavePolicy", ci) + "');", true);
                SelectedRows = 1;

                return SelectedRows;
            }
        }
        else
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "Alert", "alert('" + rm.GetString("Alert_PolicyNameAlreadyExists", ci) + "');", true);
            SelectedRows = 1;
            return SelectedRows;
        }
        return SelectedRows;
    }

    /// <summary>
    /// Inserts one detail row for each ticked leave type under the given policy ID, reading every
    /// value from the rebuilt grid controls by the same ID scheme. It must run after LeavePolicy
    /// has inserted the header and returned 0, because it relies on that method's checks and on the
    /// header ID obtained by btn_save_Click.
    /// </summary>
    void LeavePolicyDetails(int Max_LPID)
    {
        float Applicabledays;
        float MaxNo;
        float MaxSpell, MinWorkedDays, AfterDays;
        int Spells;
        float LOPMax, Encash, CountFactor;
        CheckBox Applicable = new CheckBox();
        HiddenField countFactor = new HiddenField();
        for (int i = 1; i < tbl_LeavePolicy.Rows.Count; i++)
        {
            Applicable = (CheckBox)tbl_LeavePolicy.Rows[i].FindControl("Applicable" + i);
            countFactor = (HiddenField)tbl_LeavePolicy.Rows[i].FindControl("hdnCountFactor" + i);
            if (Applicable.Checked == true)
            {
                blApplicable = true;
            }
            else
            {
                blApplicable = false;
            }
            TextBox tb = new TextBox();
            tb = (TextBox)tbl_LeavePolicy.Rows[i].FindControl("total" + i);
            if (tb.Text.Trim() == "")
            {
                Applicabledays = 0;
            }
            else
            {
                Applicabledays = Convert.ToSingle(tb.Text.Trim());
            }

            // A ticked ordinary row with no applicable days stops the whole loop, and rows already
            // inserted stay in place. LeavePolicy rejects the same case before the header is
            // inserted, so on the save path this branch is not reached.
            if (Applicable.Checked == true && (Applicabledays == 0 || Applicabledays == 0.0))
            {
                if (countFactor.Value == "False")
                {
                    checkApplicableDaysExist = false;
                    return;
                }
            }

            // MinWorkedDays1 carries the max-days-per-month value when payrollConfig is non-zero,
            // and 0 otherwise. It is the fourth insert argument, separate from MinWorkedDays.
            float MinWorkedDays1;
            if (payrollConfig != 0)
            {
                TextBox tbMaxDaysPerMonth = new TextBox();
                tbMaxDaysPerMonth = (TextBox)tbl_LeavePolicy.Rows[i].FindControl("MaxDaysPerMonth" + i);
                if (tbMaxDaysPerMonth.Text.Trim() == "")
                {
                    MinWorkedDays1 = 0;
                }
                else
                {
                    MinWorkedDays1 = Convert.ToSingle(tbMaxDaysPerMonth.Text.Trim());
                }
            }
            else
            {
                MinWorkedDays1 = 0;
            }

            TextBox tb1 = new TextBox();
            tb1 = (TextBox)tbl_LeavePolicy.Rows[i].FindControl("Max" + i);
            if (tb1.Text.Trim() == "")
            {
                MaxSpell = 0;
            }
            else
            {
                MaxSpell = Convert.ToSingle(tb1.Text.Trim());
            }

            TextBox tb2 = new TextBox();
            tb2 = (TextBox)tbl_LeavePolicy.Rows[i].FindControl("Min" + i);
            if (tb2.Text.Trim() == "")
            {
                MaxNo = 0;
            }
            else
            {
                MaxNo = Convert.ToSingle(tb2.Text.Trim());
            }

            TextBox tb3 = new TextBox();
            tb3 = (TextBox)tbl_LeavePolicy.Rows[i].FindControl("Spell" + i);
            if (tb3.Text.Trim() == "")
            {
                Spells = 0;
            }
            else
            {
                // Spells per year is saved as an integer, unlike the other numeric fields, which
                // are floats.
                Spells = Convert.ToInt32(tb3.Text.Trim());
            }

            TextBox tb7 = new TextBox();
            tb7 = (TextBox)tbl_LeavePolicy.Rows[i].FindControl("Acc" + i);
            if (tb7.Text.Trim() == "")
            {
                Encash = 0;
            }
            else
            {
                Encash = Convert.ToSingle(tb7.Text.Trim());
            }

            RadioButtonList lossOfpay = new RadioButtonList();
            lossOfpay = (RadioButtonList)tbl_LeavePolicy.Rows[i].FindControl("Loss" + i);
            string r;
            bool chkpay;
            // RadioButtonList.Text returns the selected item's value, so "1" means Yes.
            r = lossOfpay.Text;
            if (r == "1")
            {
                chkpay = true;
            }
            else
            {
                chkpay = false;
            }
            TextBox tb4 = new TextBox();
            tb4 = (TextBox)tbl_LeavePolicy.Rows[i].FindControl("MaxLOP" + i);
            // Max LOP is saved as 0 when the box is empty or loss of pay is not Yes. For example,
            // 10 with Yes saves 10, and 10 with No saves 0.
            if (tb4.Text.Trim() == "")
            {
                LOPMax = 0;
            }
            else if (chkpay == false)
            {
                LOPMax = 0;
            }
            else
            {
                LOPMax = Convert.ToSingle(tb4.Text.Trim());
            }

            CheckBox chkLeavBefore = new CheckBox();
            chkLeavBefore = (CheckBox)tbl_LeavePolicy.Rows[i].FindControl("chkBefore" + i);
            bool checkLeaveBefore;

            if (chkLeavBefore.Checked == true)
            {
                checkLeaveBefore = true;
            }
            else
            {
                checkLeaveBefore = false;
            }

            CheckBox chkLeavAfter = new CheckBox();
            chkLeavAfter = (CheckBox)tbl_LeavePolicy.Rows[i].FindControl("chkAfter" + i);
            bool checkLeaveAfter;

            if (chkLeavAfter.Checked == true)
            {
                checkLeaveAfter = true;
            }
            else
            {
                checkLeaveAfter = false;
            }

            //Intervening

            CheckBox chkInter = new CheckBox();
            chkInter = (CheckBox)tbl_LeavePolicy.Rows[i].FindControl("chkInter" + i);
            bool checkInter;

            if (chkInter.Checked == true)
            {
                checkInter = true;
            }
            else
            {
                checkInter = false;
            }

            CheckBox chkborrow = new CheckBox();
            chkborrow = (CheckBox)tbl_LeavePolicy.Rows[i].FindControl("Borrow" + i);
            bool checkborrow;
            if (chkborrow.Checked == true)
            {
                checkborrow = true;
            }
            else
            {
                checkborrow = false;
            }

            CheckBox chkcarry = new CheckBox();
            chkcarry = (CheckBox)tbl_LeavePolicy.Rows[i].FindControl("Carry" + i);
            bool checkcarry;
            if (chkcarry.Checked == true)
            {
                checkcarry = true;
            }
            else
            {
                checkcarry = false;
            }

            CheckBox chkEncash = new CheckBox();
            chkEncash = (CheckBox)tbl_LeavePolicy.Rows[i].FindControl("Encash" + i);
            bool checkEncash;
            if (chkEncash.Checked == true)
            {
                checkEncash = true;
            }
            else
            {
                checkEncash = false;
            }
            TextBox tb6 = new TextBox();
            tb6 = (TextBox)tbl_LeavePolicy.Rows[i].FindControl("AppAfter" + i);
            if (tb6.Text.Trim() == "")
            {
                AfterDays = 0;
            }
            else
            {
                AfterDays = Convert.ToSingle(tb6.Text.Trim());
            }
            TextBox tb8 = new TextBox();
            tb8 = (TextBox)tbl_LeavePolicy.Rows[i].FindControl("calcFactor" + i);
            if (tb8.Text.Trim() == "")
            {
                CountFactor = 0;
            }
            else
            {
                CountFactor = Convert.ToSingle(tb8.Text.Trim());
            }

            TextBox tb9 = new TextBox();
            tb9 = (TextBox)tbl_LeavePolicy.Rows[i].FindControl("MinWorkedDays" + i);
            if (tb9.Text.Trim() == "")
            {
                MinWorkedDays = 0;
            }
            else
            {
                MinWorkedDays = Convert.ToSingle(tb9.Text.Trim());
            }

            CheckBox chkWeekDays = new CheckBox();
            chkWeekDays = (CheckBox)tbl_LeavePolicy.Rows[i].FindControl("chkWeekDays" + i);
            bool blWeekDays;
            if (chkWeekDays.Checked == true)
            {
                blWeekDays = true;
            }
            else
            {
                blWeekDays = false;
            }

            CheckBox chkWeekOff = new CheckBox();
            chkWeekOff = (CheckBox)tbl_LeavePolicy.Rows[i].FindControl("chkWeekOff" + i);
            bool blWeekOff;
            if (chkWeekOff.Checked == true)
            {
                blWeekOff = true;
            }
            else
            {
                blWeekOff = false;
            }

            CheckBox chkLeave = new CheckBox();
            chkLeave = (CheckBox)tbl_LeavePolicy.Rows[i].FindControl("chkLeave" + i);
            bool chkIncludeLeave;
            if (chkLeave.Checked == true)
            {
                chkIncludeLeave = true;
            }
            else
            {
                chkIncludeLeave = false;
            }

            CheckBox chkHolidays = new CheckBox();
            chkHolidays = (CheckBox)tbl_LeavePolicy.Rows[i].FindControl("chkHolidays" + i);
            bool blHolidaysOff;
            if (chkHolidays.Checked == true)
            {
                blHolidaysOff = true;
            }
            else
            {
                blHolidaysOff = false;
            }


            Label lbl = new Label();
            lbl = (Label)tbl_LeavePolicy.Rows[i].FindControl("Type_ID" + i);

            // Type ID taken from the rebuilt hidden label. Empty text would make Convert.ToInt32
            // throw.
            int TypeID = Convert.ToInt32(lbl.Text);

            // Unticked rows are parsed but not saved. Each saved row also registers the success
            // alert and redirect script under the key "Alert".
            if (blApplicable == true)
            {
                objLeave.InsertLeavePolicyDetails(Max_LPID, TypeID, Applicabledays, MinWorkedDays1, MaxSpell, MaxNo, Spells, Encash, chkpay
                       , LOPMax, checkLeaveBefore, checkLeaveAfter, checkInter, checkborrow, checkcarry, checkEncash, CountFactor, MinWorkedDays
                       , blWeekDays, blWeekOff, chkIncludeLeave, blHolidaysOff, AfterDays, EmployeeID);

                string s = "";
                s += "<script language='javascript'>";
                s = s + "alert('" + rm.GetString("Alert_LeavePolicysavedsuccessfully", ci) + "');";
                s += "location.replace('TA_UI_MasterLeavePolicyList.aspx');";
                s += "</script>";
                ScriptManager.RegisterStartupScript(this, GetType(), "Alert", s, false);
            }
        }
    }

    /// <summary>
    /// Sets every static caption and button text from the resource manager for the given culture.
    /// It runs on each request, so postbacks keep the session's language. The link buttons get two
    /// non-breaking spaces before their text, which a LinkButton renders as HTML.
    /// </summary>
    private void LoadStrings(CultureInfo ci)
    {
        lbl_IndicatesMandatoryFields.Text = rm.GetString("IndicatesMandatoryFields", ci);
        lbl_MaxNoOfInstancesPerMonth.Text = rm.GetString("LeavePermissionPolicy_MaxNo_Of_Instances_Per_Month", ci);
        lbl_MaxPermissionHoursPerInstance.Text = rm.GetString("LeavePermissionPolicy_MaxPermission_Hr_Per_Instance", ci);
        lbl_MaxPermissionHoursPerMonth.Text = rm.GetString("LeavePermissionPolicy_MaxPermission_Hr_Per_Month", ci);
        lbl_PolicyName.Text = rm.GetString("LeavePermissionPolicy_PolicyName", ci);
        lbl_HeaderLeavePolicy.Text = rm.GetString("Masters_Leave_LeavePermissionPolicy", ci);
        chkBeforeLeave.Text = rm.GetString("Permission_Before_Leave", ci);
        chkAfterLeave.Text = rm.GetString("Permission_After_Leave", ci);
        btn_save.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Save", ci);
        btn_cancel.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Back", ci);
        lblGender.Text=rm.GetString("EmployeeMaster_Gender",ci);
        lblReligion.Text = rm.GetString("EmployeeMaster_Religion", ci);
        lblEmpCategory.Text = rm.GetString("Master_Category", ci);
        lblEmpType.Text = rm.GetString("Master_Type", ci);

        rbt_HourWise.Text = rm.GetString("rbtn_HourWise", ci);
        rbt_DayWise.Text = rm.GetString("rbtn_DayWise", ci);
        btn_View.Text="&nbsp;&nbsp;"+rm.GetString("btn_View",ci);

        chkOverTimeType.Text = rm.GetString("CompOff_Type", ci);
        chkPermission.Text = rm.GetString("UserGroups_Permission", ci);
        lblHalfDayComoff.Text = rm.GetString("Min_Hrs_HalfDay_Comoff", ci);
        lblFullDayComoff.Text = rm.GetString("Min_Hrs_FullDay_Comoff", ci);
        lblValidsDays.Text = rm.GetString("CompOff_Validity_Days", ci);
        lbl_LeaveConfi.Text = rm.GetString("Leave_LeaveConfiguration", ci);
    }

    /// <summary>
    /// Checks the add privilege for menu ID 196 for the session's user group. If no row comes back,
    /// the user is sent to the landing page. A missing group ID converts to 0.
    /// </summary>
    void UserRights()
    {
        ds_Checkuser = objCheckUser.checkRights(196, Convert.ToInt32(Session["userGroup_Id"]), "addPrv");
        if (ds_Checkuser.Tables[0].Rows.Count == 0)
        {
            Response.Redirect("MasterLandingPage.aspx");
        }
    }

    /// <summary>
    /// Each DataBound handler passes its list to DropdownTooltip. The sender is cast with as, so a
    /// sender that is not a DropDownList arrives as null and is ignored there.
    /// </summary>
    protected void ddlEmpCatagory_DataBound(object sender, EventArgs e)
    {
        DropDownList list = sender as DropDownList;
        DropdownTooltip(list);
    }

    protected void ddlEmpType_DataBound(object sender, EventArgs e)
    {
        DropDownList list = sender as DropDownList;
        DropdownTooltip(list);
    }

    protected void ddlReligion_DataBound(object sender, EventArgs e)
    {
        DropDownList list = sender as DropDownList;
        DropdownTooltip(list);
    }

    /// <summary>
    /// Sets each item's title to its own text. BindingEmployeeCategoryandType sets the same titles
    /// again after binding.
    /// </summary>
    void DropdownTooltip(DropDownList ddl)
    {
        if (ddl != null)
        {
            foreach (ListItem item in ddl.Items)
            {
                item.Attributes["title"] = item.Text; 
            } 
        }
    }
    #endregion
}
