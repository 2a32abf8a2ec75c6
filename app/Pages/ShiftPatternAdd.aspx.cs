/*
 * Builds the form for a new shift pattern. Every request loads localized texts from a resource set
 * picked by the session language, passes alert texts to client script and sends users without add
 * rights to the landing page. The company list is filled on the first request only. After that,
 * every request rebuilds one labelled shift dropdown per chosen day, filled with the selected
 * company's shifts, so the day selectors exist again when a postback arrives. Page_Load sets the
 * rm and ci fields before the other methods read them.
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


using System.Data.SqlClient;

using Base;

public partial class Masters_TA_UI_Master_ShiftPatternAdd : BasePage
{
    #region Resource Reader

    /// <summary>
    /// Resource set whose base name is the session's active-language string, loaded from
    /// App_GlobalResources and rebuilt on every request.
    /// </summary>
    ResourceManager rm;
    /// <summary>
    /// Culture of the current thread, passed to most lookups below.
    /// </summary>
    CultureInfo ci;
    
    #endregion
    
    int Count;
    int intCompanyId;

    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
        String strCulture = Convert.ToString(Session["Session_ActiveLanguage"]);

        rm = new ResourceManager(strCulture, System.Reflection.Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;

        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);
        LoadStrings(ci);

        gstrUserGroupName = Convert.ToString(Session["UserGroupName"]);

        // Startup script that passes the looked-up alert texts to the client functions MaxLengthh
        // and SetAlertMessages, so client-side prompts show them.
        String SC2 = "";
        SC2 += "<script language='javascript'>";
        SC2 = SC2 + "MaxLengthh('" + rm.GetString("Alert_MaximumLengthis", ci) + "');";
        SC2 += "SetAlertMessages('" + rm.GetString("Alert_ClickGobuttontoGenerateDays") + "','" + rm.GetString("ReqField_SelectDay") + "','" + rm.GetString("Alert_ConfirmSave") + "','" + rm.GetString("SelectCompanyPattern") + "','" + rm.GetString("PatternName_Enter") + "');";
        SC2 += "</script>";
        Page.RegisterStartupScript("SetAlertMessages", SC2);

        // Runs on postbacks as well; Response.Redirect ends the response, so nothing below runs
        // for a user without add rights.
        UserRights();

        // On postbacks the company list returns from view state, so binding it again here would
        // reset the user's choice.
        if (!IsPostBack)
        {
            ddlCompany.Focus();
            CompanyBinding();
            objCommon.menu("ShiftMaster", "20");
        }

        // The day dropdowns are dynamic controls, so they must be created again on every request
        // with the same IDs; otherwise posted day selections would have no control to land in and
        // the panel would render empty.
        GenerateHtmlTable();
    }
    #region Load Strings
    private void LoadStrings(CultureInfo ci)
    {
        lblCompany.Text = rm.GetString("PayrollProcess_Company", ci);
        lbl_IndicatesMandatoryFields.Text = rm.GetString("IndicatesMandatoryFields", ci);
       
        lbl_PatternName.Text = rm.GetString("ShiftPattern_PatternName", ci);
        lbl_NumberOfDays.Text = rm.GetString("ShiftPattern_NumberOfDays", ci);

        RequiredFieldValidator1.ErrorMessage = rm.GetString("Validator_ShiftPattern_PatternName", ci);
        RequiredFieldValidator3.ErrorMessage = rm.GetString("Alert_ShiftpatternSelectCompany", ci);
        RequiredFieldValidator2.ErrorMessage = rm.GetString("Validator_SelectNumberOfDays", ci);

        lbl_HeaderShiftPattern.Text = rm.GetString("Masters_ShiftPattern", ci);         
        butSelect.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Go", ci);
        btn_Add.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Save", ci);
        btn_Cancel.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Back", ci);
        // Index 0 is the placeholder item declared first in the markup.
        ddl_NoDays.Items[0].Text = rm.GetString("Select",ci);
        ddlCompany.Items[0].Text = rm.GetString("Select", ci);
    }
    #endregion
    # region User Defined Methods
    /// <summary>
    /// Asks for add rights on screen 20 for the session's user group; an empty first table means no
    /// right and redirects to MasterLandingPage.aspx.
    /// </summary>
    private void UserRights()
    {
        ds_Checkuser = objCheckUser.checkRights(20, Convert.ToInt32(Session["userGroup_Id"]), "addPrv");
        if (ds_Checkuser.Tables[0].Rows.Count == 0)
        {
            Response.Redirect("MasterLandingPage.aspx");
        }
    }
    /// <summary>
    /// Binds companies allowed for the user group and the session's level rights; if the first
    /// table has no rows, the list stays as declared in markup.
    /// </summary>
    private void CompanyBinding()
    {

        DataSet dscom = new DataSet();
        #region	Changes for Level Rights
        dscom = objShift.SelectCompanyWithApprovalSettings(gstrUserGroupName, Convert.ToString(Session["LevelRights"]), 0, "P");
        #endregion
        if (dscom != null)
        {
            if (dscom.Tables[0].Rows.Count > 0)
            {
                ddlCompany.DataSource = dscom;
                ddlCompany.DataTextField = "CompanyName";
                ddlCompany.DataValueField = "CompanyId";
                ddlCompany.DataBind();
            }
        }
        foreach (ListItem li in ddlCompany.Items)
        {
            // Tooltip equal to the item text, so long company names stay readable when the
            // dropdown cuts them off.
            li.Attributes.Add("title", li.Text);
        }
    }
    /// <summary>
    /// Reads the day count, sizes the Table1 panel to match, then appends a label div, a dropdown
    /// div and a spacer div for each day.
    /// </summary>
    private void GenerateHtmlTable()
    {
        int cells;
        int rows;

        try
        {
            int count;

            count = 1;
            short selectedDays;
            // A value that is not a number leaves selectedDays at 0.
            Int16.TryParse(ddl_NoDays.SelectedValue, out selectedDays);
            cells = selectedDays;

            if (cells != 0)
            {
                Table1.Style.Add("border", "1px solid #c5dffc;");
            }

            // Height steps by day count: 1–2 days give 80px, 3–4 give 120px, 5–6 give 160px, 7–8
            // give 200px, 9–10 give 210px and 11 or more give 207px; 0 collapses the panel and
            // removes its border.
            if (cells == 0)
            {
                Table1.Style.Add("height", 0 + "px");
                Table1.Style.Add("border", "none");
            }
            else if ((cells == 1) || (cells == 2))
            {
                Table1.Style.Add("height", 80 + "px");
            }
            else if ((cells == 3) || (cells == 4))
            {
                Table1.Style.Add("height", 120 + "px");
            }
            else if ((cells == 5) || (cells == 6))
            {
                Table1.Style.Add("height", 160 + "px");
            }
            else if ((cells == 7) || (cells == 8))
            {
                Table1.Style.Add("height", 200 + "px");
            }
            else if ((cells == 9) || (cells == 10))
            {
                Table1.Style.Add("height", 210 + "px");
            }
            else
            {
                Table1.Style.Add("height", 207 + "px");
                Table1.Style.Add("border", "1px solid #c5dffc;");
            }

            // rows and cells only bound the loop, because the count check inside stops output
            // after the last day. For 7 days, 7 % 3 is not 0, so cells becomes 8 and the loop runs
            // 32 times, emitting days 1–7. For 9 days cells becomes 3 (12 passes); for 30 days it
            // becomes 10 (40 passes). The on-screen layout comes from the column CSS classes.
            rows = 4;

            if (cells >= 3)
            {
                if (cells % 3 == 0)
                {
                    cells = cells / 3;
                }
                else
                {
                    cells = cells + 1;
                }
            }
            else
            {
                // 1 or 2 days give a single pass of four iterations.
                cells = 1;
            }

            for (int j = 1; j <= cells; j++)
            {
                for (int i = 1; i <= rows; i++)
                {
                    if (count <= selectedDays)
                    {
                        System.Web.UI.HtmlControls.HtmlGenericControl Create_Label = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
                        Create_Label.Attributes.Add("class", "col-md-2");
                        Create_Label.Style.Add("padding-top", "10px");
                        // Both branches produce the same "Day n" text.
                        if (count < 10)
                        {
                            Create_Label.Controls.Add(new System.Web.UI.LiteralControl(rm.GetString("ShiftPattern_Day", ci) + " " + count));
                        }
                        else
                        {
                            Create_Label.Controls.Add(new System.Web.UI.LiteralControl(rm.GetString("ShiftPattern_Day", ci) + " " + count));
                        }
                        Table1.Controls.Add(Create_Label);

                        System.Web.UI.HtmlControls.HtmlGenericControl Create_Dropdown = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
                        Create_Dropdown.Attributes.Add("class", "col-md-3");
                        Create_Dropdown.Style.Add("padding-top", "10px");
                        Create_Dropdown.Style.Add("padding-left", "14px");
                        Create_Dropdown.Style.Add("padding-right", "14px");
                        DropDownList ddl1 = new DropDownList();
                        // The ID carries the day number and must match across rebuilds so each
                        // posted selection maps back to its day.
                        ddl1.ID = "ddl_Pattern" + Convert.ToString(count);
                        ddl1.CssClass = "form-control select2";
                        // FillDropDown queries the shifts again for each day, so N days make N
                        // calls.
                        ddl1.DataSource = FillDropDown();
                        // CheckShift receives the dropdown, its day number and the total number of
                        // days.
                        ddl1.Attributes.Add("onchange", "CheckShift(this," + count + "," + selectedDays + ");");
                        ddl1.DataTextField = "Shift_ShortName";
                        ddl1.DataValueField = "Shift_Id";
                        ddl1.DataBind();

                        ListItem Sel1 = new ListItem();
                        Sel1.Text = rm.GetString("Select", ci);
                        Sel1.Value = "-Select-";
                        ddl1.Items.Insert(0, Sel1);

                        // The "Off" entry is appended last and keeps the value "Off" until the
                        // titles are set.
                        ListItem Sel2 = new ListItem();
                        Sel2.Text = rm.GetString("Off", ci);
                        Sel2.Value = "Off";
                        ddl1.Items.Insert(ddl1.Items.Count, Sel2);

                        foreach (ListItem li2 in ddl1.Items)
                        {
                            li2.Attributes.Add("title", li2.Text);
                        }

                        Create_Dropdown.Controls.Add(ddl1);
                        Table1.Controls.Add(Create_Dropdown);

                        Table1.Controls.Add(new System.Web.UI.LiteralControl("<div class='col-md-1'></div>"));

                        count = count + 1;
                        // The last item is still the Off entry, so it posts -1 while showing the
                        // localized Off text.
                        ddl1.Items[ddl1.Items.Count - 1].Value = "-1";
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Any error is written into the response as its message, and the page carries on.
            Response.Write(Convert.ToString(ex.Message));
        }
    }
    /// <summary>
    /// Loads the selected company's shifts into ds_Shift and replaces the "No Shift" short name
    /// with the localized caption. Any failure, such as a company value that is not a number, is
    /// swallowed, and ds_Shift is returned as it stands.
    /// </summary>
    private DataSet FillDropDown()
    {

        try
        {
            ds_Shift = objShiftpattern.SelectShiftForShiftPattern(Convert.ToInt32(ddlCompany.SelectedValue));

            foreach (DataRow dr in ds_Shift.Tables[0].Rows)
            {
                // Only an exact "No Shift" match is renamed, and the change is made only in the
                // in-memory rows.
                if (Convert.ToString(dr["Shift_ShortName"])== "No Shift")
                {
                    dr["Shift_ShortName"]=rm.GetString("Caption_NoShift", ci);
                }
            }
        }
        catch (Exception ex)
        {
            
        }
        return ds_Shift;
    }
    #endregion
}
