/*
 * Lists employees in a DevExpress grid and handles search, clear, add, delete, permanent delete,
 * restore and per-row edit and delete. Every request runs a default search, but that result is
 * bound only when Session["EmployeeData"] is empty. Otherwise the cached set is bound, so a search
 * result stays in the grid across postbacks. Multi-row actions read comma-separated employee ids
 * from hdnSelectRow. Add and restore check an employee limit read from a license file. After
 * binding, UserRights and the user-group checks hide buttons and grid columns, and HtmlRowCreated
 * styles each row and locks rows for employees that CountEmployee reports as in use.
 */
using System;
using System.Web;
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Resources;
using System.Threading;
using System.Globalization;

using System.Drawing;

using DevExpress.Web;
using System.Linq;

using System.IO;

public partial class Masters_TA_UI_Master_Employee : Base.BasePage, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Data-access object shared by the search, the delete-eligibility counts, the duplicate checks
    /// and delete_Employees in both its "PermanentDelete" and "Restore" modes.
    /// </summary>
    EmployeeEventData objEmployee = new EmployeeEventData();
    cls_Common objcommon = new cls_Common();
    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    DemoVersion objDemoVersion = new DemoVersion();
    /// <summary>
    /// Filled by UserRights with the privilege row for page 18 and the current user group.
    /// </summary>
    DataSet ds_Checkuser = new DataSet();
    LeaveEventData objLeave = new LeaveEventData();

    Licensing objLicense = new Licensing();

    /// <summary>
    /// Reused by the delete, permanent delete and restore handlers to build their "nothing
    /// selected" alert script.
    /// </summary>
    string strScript = string.Empty;
    /// <summary>
    /// rm and ci must be set in Page_Load before LoadStrings or any alert text is read;
    /// HtmlRowCreated rebuilds both itself from the session.
    /// </summary>
    System.Resources.ResourceManager rm;
    System.Globalization.CultureInfo ci;
    /// <summary>
    /// Set from Session["EmpAutoID"] on each load and passed to the search and to delete_Employees;
    /// btn_Delete_Click shadows it with a local array, hence this.EmployeeID there.
    /// </summary>
    int EmployeeID;
    string source_Language;
    protected override void Page_Load(object sender, EventArgs e)
    {
        // Clears these session keys on every request, postbacks included, before the base page
        // load runs.
        Session["country"] = null;
        Session["state"] = null;
        Session["city"] = null;
        Session["Designation"] = null;
        Session["Reporting"] = null;
        Session["LeaveSanc"] = null;
        base.Page_Load(sender, e);

        grv_EmpDetails.Styles.CssFilePath = Convert.ToString(Session["GridCSS"]);
        // Event handlers are not kept between requests, so the organization-level control's click
        // must be wired to btnPageButton_Click again on each load.
        ucOrganizationLevel.ehClick += new EventHandler(btnPageButton_Click);
        // ActivateEmployeeBasedOnLicence runs with Session["ActiveEmployee"] unless the session
        // value matches one of the three listed strings.
        if (Convert.ToString(Session["localMACAdderssForlic"]) != "020000000001" && Convert.ToString(Session["localMACAdderssForlic"]) != "020000000002" && Convert.ToString(Session["localMACAdderssForlic"]) != "020000000003")
        {
            objLicense.ActivateEmployeeBasedOnLicence(Convert.ToString(Session["ActiveEmployee"]));
        }
        source_Language = Convert.ToString(Session["Session_ActiveLanguage"]);
        // Resource base name comes from the active-language session value and is loaded from
        // App_GlobalResources; all localized text on the page is read through rm with the thread
        // culture.
        rm = new System.Resources.ResourceManager(source_Language, System.Reflection.Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;

        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);
        LoadStrings(ci);
        // Convert.ToInt32 of a missing session value yields 0 rather than throwing.
        EmployeeID = Convert.ToInt32(Session["EmpAutoID"]);
        // First request only: resets Level, checks access to page 18, drops any cached result so
        // the block below binds a fresh search, and fills the category and type filters.
        if (!Page.IsPostBack)
        {
            Session["Level"] = string.Empty;
            this.CheckPages(18);
            Session["EmployeeData"] = null;
            BindingEmployeeCategoryandType();
            objcommon.menu("EmployeeMaster", "18");
        }


        DataSet ds = new DataSet();
        // Default search with no org level, no advanced, category or type filter, and gender
        // "Both"; apostrophes in the typed name and card number are doubled.
        ds = objEmployee.Search_EmployeeDetailsbyName(txt_EmpName.Text.Replace("'", "''").Replace(' ', ' '), txtEmployeeId.Text.Trim(), Convert.ToString(Session["UserGroupName"]), Convert.ToString(Session["LevelRights"]), Convert.ToString(Session["GradeLevel"]), ddlSwipeOpt.SelectedValue, Convert.ToString(txtSwipeCard.Text).Trim().Replace("'", "''"), 0, EmployeeID, Convert.ToBoolean(Session["ApplnMode"]), 0, 0, 0,"Both");

        // Page_Load runs before click handlers, so on a search postback the old cached set is
        // bound here and btn_Search_Click then rebinds the new result.
        if (Session["EmployeeData"] == null)
        {
            Session["EmployeeData"] = ds;
            this.grv_EmpDetails.DataSource = ds;
            this.grv_EmpDetails.DataBind();
        }
        else
        {
            this.grv_EmpDetails.DataSource = (DataSet)Session["EmployeeData"];
            this.grv_EmpDetails.DataBind();
            // The AdjustSize script and the clearing of ModeToDisplay happen only when the cached
            // set is reused.
            this.ClientScript.RegisterStartupScript(GetType(), "scriptsKey", "<script language='javascript'>AdjustSize();</script>");
            Session["ModeToDisplay"] = null;
        }

        //Rights

        UserRights();

        //Strings

        String str = "";
        // Passes the localized alert texts to the client functions MaxLengthh and RestoreAlert as
        // single-quoted string arguments.
        str += "<script language='javascript'>";
        str = str + "MaxLengthh('" + rm.GetString("Alert_MaximumLengthis", ci) + "');";
        str = str + "RestoreAlert('" + rm.GetString("Alert_Norecordsfound", ci) +  "','" + rm.GetString("Alert_Areyousuretorestore", ci) + "','" + rm.GetString("Alert_Selecteddataisnotindeletedstatus", ci) + "','" + rm.GetString("Alert_Selectdatatorestore", ci) + "','" + rm.GetString("Alert_Nodeletedrecordsavailable", ci) + "');";        
        str += "</script>";

        Page.RegisterStartupScript("MaxLengthh", str);

        int i;

        // When CheckIndividualUser returns 1 or more for the group, the swipe-card, org-level,
        // search and save rows are hidden.
        i = objCheckUser.CheckIndividualUser(Convert.ToString(Session["UserGroupName"]));
        if (i >= 1)
        {
            trSwipeCardNo.Visible = false;
            trOrgLevel.Visible = false;
            trSearchButton.Visible = false;
            trSaveButton.Visible = false;
        }
        // Only the "SuperAdmin" group sees Restore and Permanent Delete; every other group also
        // loses the Search1–Search3 controls.
        if (Convert.ToString(Session["UserGroupName"]) == "SuperAdmin")
        {
            btn_Restore.Visible = true;
            btn_PermanentDelete.Visible = true;
        }
        else
        {
            Search1.Visible = false;
            Search2.Visible = false;
            Search3.Visible = false;
            btn_Restore.Visible = false;
            btn_PermanentDelete.Visible = false;
        }

    }

    /// <summary>
    /// Runs the full filtered search and replaces the cache, so later postbacks rebind this result
    /// until Clear is pressed.
    /// </summary>
    protected void btn_Search_Click(object sender, EventArgs e)
    {
        //Loading Data
        DataSet ds = new DataSet();
        // Session["parentLevelId"] is read as Int16, so null gives 0. The advanced, category and
        // type dropdowns must hold numeric values or Convert.ToInt32 throws.
        ds = objEmployee.Search_EmployeeDetailsbyName(txt_EmpName.Text.Replace("'", "''").Replace(' ', ' '), txtEmployeeId.Text.Trim(), Convert.ToString(Session["UserGroupName"]), Convert.ToString(Session["LevelRights"]), Convert.ToString(Session["GradeLevel"]), ddlSwipeOpt.SelectedValue, Convert.ToString(txtSwipeCard.Text).Trim().Replace("'", "''"), Convert.ToInt16(Session["parentLevelId"]), EmployeeID, Convert.ToBoolean(Session["ApplnMode"]), Convert.ToInt32(ddlAdvanced.SelectedValue), Convert.ToInt32(ddlEmpCatagory.SelectedValue), Convert.ToInt32(ddlEmpType.SelectedValue), Convert.ToString(ddlGender.SelectedValue));
        Session["EmployeeData"] = ds;
        grv_EmpDetails.DataSource = ds;
        grv_EmpDetails.DataBind();
    }
    /// <summary>
    /// Fills the category and type filters; each list is bound only when its first table has rows,
    /// and each item gets a title attribute so its full text shows on hover.
    /// </summary>
    private void BindingEmployeeCategoryandType()
    {
        DataSet drpCategory = new DataSet();
        drpCategory = objEmployee.SelectCategoryDetailsEmployee("");

        if (drpCategory != null)
        {
            if (drpCategory.Tables[0].Rows.Count > 0)
            {
                ddlEmpCatagory.DataSource = drpCategory;
                ddlEmpCatagory.DataTextField = "CategoryName";
                ddlEmpCatagory.DataValueField = "CategoryId";
                ddlEmpCatagory.DataBind();

            }

            drpCategory.Dispose();
            foreach (ListItem item in ddlEmpCatagory.Items)
                item.Attributes.Add("title", item.Text);
        }
        DataSet drpType = new DataSet();
        drpType = objEmployee.SelectTypeDetailsEmployee("");

        if (drpType != null)
        {
            if (drpType.Tables[0].Rows.Count > 0)
            {
                ddlEmpType.DataSource = drpType;
                ddlEmpType.DataTextField = "TypeName";
                ddlEmpType.DataValueField = "TypeId";
                ddlEmpType.DataBind();

            }

            drpType.Dispose();
            foreach (ListItem item in ddlEmpType.Items)
                item.Attributes.Add("title", item.Text);
        }

    }
    /// <summary>
    /// Clearing the cache and the org-level id and then redirecting makes the next request a fresh
    /// GET. That request takes the first-load path and binds the default search.
    /// </summary>
    protected void btn_Clear_Click(object sender, EventArgs e)
    {
        Session["EmployeeData"] = null;
        Session["parentLevelId"] = null;

        Response.Redirect("TA_UI_Master_Employee.aspx");
    }
    // Start Add Employee details
    protected void btn_Add_Click(object sender, EventArgs e)
    {
        // With no .lic file the add page opens unchecked. Otherwise the last file from GetFiles is
        // read, decrypted and checked against DVCheckEmployeeCreation.
        bool demoallow = true;
        string[] licfilename = System.IO.Directory.GetFiles(Server.MapPath("../LicenseFile"), "*.lic");
        int intCount = licfilename.Length;
        if (intCount > 0)
        {
            // Takes the last path in the order GetFiles returned them.
            string licfilepath = Convert.ToString(licfilename[intCount - 1]);
            FileStream fs = new FileStream(licfilepath, FileMode.Open);
            StreamReader fr = new StreamReader(fs);

            string LicString = fr.ReadToEnd();

            fr.Close();
            fs.Close();

            string getDecryptedLicInfo = string.Empty;

            try
            {
                // A decryption failure alerts the user and sends the browser to Index.aspx instead
                // of opening the add page.
                getDecryptedLicInfo = Encryption.Decrypt(LicString, "");
            }
            catch
            {
                string Message = "<script language='javascript' type='text/javascript'>";
                Message = Message + "alert('" + rm.GetString("Alert_Licenseinformationarenotcorrect", ci) + "');";
                Message = Message + "location.href='../Index.aspx';";
                Message = Message + " </script>";
                RegisterStartupScript("AlertLicInfoNotCorrect", Message);
                return;
            }

            // The limit is the fifth comma-separated value in the first '#' segment; a first
            // segment "a,b,c,d,50" gives Empcount 50. Fewer than five values throws
            // IndexOutOfRangeException.
            string[] LicValues = getDecryptedLicInfo.Split('#');
            string LicModules = Convert.ToString(LicValues[0]);

            string[] moduleSplit = LicModules.Split(',');
            int Empcount = Convert.ToInt32(moduleSplit[4]);
            demoallow = objDemoVersion.DVCheckEmployeeCreation("License", Empcount);
            if (!demoallow)
            {
                //Record limit reaches over
                string Message = "<script language='javascript' type='text/javascript'>";
                Message = Message + "alert('" + rm.GetString("Alert_LicensenotallowtoAddmoreEmployee", ci) + "');";
                Message = Message + " </script>";
                RegisterStartupScript("setScript", Message);
            }
            else
            {
                // The random Rd value makes each redirect URL distinct.
                Random r = new Random();
                Response.Redirect("TA_UI_Master_EmployeeAdd.aspx?Rd=" + r.Next());
            }
        }
        else
        {
            Random r = new Random();
            Response.Redirect("TA_UI_Master_EmployeeAdd.aspx?Rd=" + r.Next());
        }
    }

    /// <summary>
    /// Before anything is deleted, every selected id is checked. If any one has a CountEmployee
    /// above 0, the whole batch is refused and the selection is cleared.
    /// </summary>
    protected void btn_Delete_Click(object sender, EventArgs e)
    {
       
        if(hdnSelectRow.Value != string.Empty && hdnSelectRow.Value != null)
        {
            string[] EmployeeID = objLeave.commaStringToArray(hdnSelectRow.Value);
            for (int i = 0; i < EmployeeID.Length; i++)
            {
                int temp_cnt = objEmployee.CountEmployee(Convert.ToInt32(EmployeeID[i]));
                if (temp_cnt > 0)
                {
                    Message(rm.GetString("Master_Employee_Cannot_Delete", ci));
                    hdnSelectRow.Value = "";
                    return;
                }
            }
         
            // The whole comma-separated selection goes to delete_Employees in a single call.
            objEmployee.delete_Employees(hdnSelectRow.Value, "PermanentDelete", this.EmployeeID, Convert.ToBoolean(Session["ApplnMode"]));
            MessageWithRedirect(rm.GetString("Alert_Employeedeletedsuccessfully", ci), "TA_UI_Master_Employee.aspx");
        }
        else
        {
             strScript = "";
            strScript += "<script language='javascript'>";
            strScript = strScript + "alert('" + rm.GetString("DeletionRecordAlert", ci) + "')";
            strScript += "</script>";
            Page.RegisterStartupScript("DelAlert1", strScript);
        }
    }
    /// <summary>
    /// Follows the same check-all-then-delete-once order as btn_Delete_Click, with a different
    /// success message; the button is shown only to SuperAdmin.
    /// </summary>
    protected void btn_PermanentDelete_Click(object sender, EventArgs e)
    {
        if (hdnSelectRow.Value != string.Empty && hdnSelectRow.Value != null)
        {
            string[] EmployeeID = objLeave.commaStringToArray(hdnSelectRow.Value);
            for (int i = 0; i < EmployeeID.Length; i++)
            {
                int temp_cnt = objEmployee.CountEmployee(Convert.ToInt32(EmployeeID[i]));
                if (temp_cnt > 0)
                {
                    Message(rm.GetString("Master_Employee_Cannot_Delete", ci));
                    hdnSelectRow.Value = "";
                    return;
                }
            }
            objEmployee.delete_Employees(hdnSelectRow.Value, "PermanentDelete", this.EmployeeID, Convert.ToBoolean(Session["ApplnMode"]));
            MessageWithRedirect(rm.GetString("Alert_EmployeePermanentlydeletedsuccessfully", ci), "TA_UI_Master_Employee.aspx");
        }
        else
        {
            strScript = "";
            strScript += "<script language='javascript'>";
            strScript = strScript + "alert('" + rm.GetString("DeletionRecordAlert", ci) + "')";
            strScript += "</script>";
            Page.RegisterStartupScript("DelAlert1", strScript);
        }
    }

   
    /// <summary>
    /// Restores the selected ids one at a time, so ids restored earlier in the loop stay restored
    /// if a later id fails the duplicate or license check.
    /// </summary>
    protected void btn_Restore_Click(object sender, EventArgs e)
    {
        if (hdnSelectRow.Value != string.Empty && hdnSelectRow.Value != null)
        {

            string[] strEmployeeId = objLeave.commaStringToArray(hdnSelectRow.Value);
            for (int i = 0; i < strEmployeeId.Length; i++)
            {
                int EmployeeId = Convert.ToInt32(strEmployeeId[i]);

                // Rows[0] is read without a row-count check, so each id must have at least one row
                // in the duplication result.
                DataSet dsEmployeeDuplication = objEmployee.GetEmployeesDetailsForDuplicationChecking(Convert.ToString(EmployeeId));
                string divisionId = Convert.ToString(dsEmployeeDuplication.Tables[0].Rows[0]["Employee_Code_Id"]);
                // A count above 0 means the restored employee's code would clash, so restoring
                // stops and the selection is cleared.
                int temp_cnt = objEmployee.CheckDuplicateEmployeeCodeupdate(divisionId, EmployeeId, Convert.ToBoolean(Session["ApplnMode"]));
                if (temp_cnt > 0)
                {
                    Message(rm.GetString("Message_Cannot_Restore", ci));
                    hdnSelectRow.Value = "";
                    return;
                }
                bool demoallow = false;
                // Only rows whose Employee_Status is true are checked against the license limit;
                // other rows restore without that check.
                bool emp_status = Convert.ToBoolean(dsEmployeeDuplication.Tables[0].Rows[0]["Employee_Status"]);
                if(emp_status == true)
                    demoallow = CheckNoOfEmployeeForLicense();
                else
                    demoallow = true;
                if (demoallow)
                {
                    objEmployee.delete_Employees(strEmployeeId[i], "Restore", EmployeeID, Convert.ToBoolean(Session["ApplnMode"]));
                }
                else
                {
                    // CheckNoOfEmployeeForLicense has already registered the alert, so the handler
                    // just stops and no success message is shown.
                    return;
                }
            }
            MessageWithRedirect(rm.GetString("Alert_Employeerestoredsuccessfully", ci), "TA_UI_Master_Employee.aspx");
        }
        else
        {
            strScript = "";
            strScript += "<script language='javascript'>";
            strScript = strScript + "alert('" + rm.GetString("DeletionRecordAlert", ci) + "')";
            strScript += "</script>";
            Page.RegisterStartupScript("DelAlert1", strScript);
        }
        
    }
    /// <summary>
    /// The row link's CommandName carries the employee id, which is passed to the modify page
    /// together with a random Rn value and an empty curPage.
    /// </summary>
    protected void EditLinkButton_Click(object sender, EventArgs e)
    {
        

        LinkButton lnkbtn = sender as LinkButton;


        int EmpId = Convert.ToInt32(lnkbtn.CommandName);


        Random r = new Random();

        Response.Redirect("TA_UI_Master_EmployeeModify.aspx?Rn=" + r.NextDouble() + "&Emp_Id=" + EmpId + "&curPage=");
    }
    /// <summary>
    /// Deletes one employee from its row link after the same CountEmployee check used by the batch
    /// handlers; ModeToDisplay is cleared before the success redirect.
    /// </summary>
    protected void btn_delete_Click_1(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;

        int employeeId = Convert.ToInt32(lnk.CommandName);


        int temp_cnt = objEmployee.CountEmployee(employeeId);
        if (temp_cnt > 0)
        {
            Message(rm.GetString("Master_Employee_Cannot_Delete", ci));
            return;
        }

        objEmployee.delete_Employees(Convert.ToString(employeeId), "PermanentDelete", EmployeeID, Convert.ToBoolean(Session["ApplnMode"]));
        Session["ModeToDisplay"] = null;
        MessageWithRedirect(rm.GetString("Alert_Employeedeletedsuccessfully", ci), "TA_UI_Master_Employee.aspx");
    }

    #region Page Numbering / Search / Paging Button Click

    #region Page Button Events
    


    protected void btnPageButton_Click(object sender, EventArgs e)
    {
        // Uses ScriptManager so that Loaddropdown also runs after an asynchronous postback from
        // the organization-level control.
        ScriptManager.RegisterStartupScript(this, GetType(), "showalert", "Loaddropdown();", true);
    }

    #endregion
    #endregion

    #region Procedures
    #region LoadStrings
    /// <summary>
    /// Sets every label, button and grid caption from resources. Caption indexes 2, 3, 4 and 6 must
    /// match the grid markup, and ddlSwipeOpt must have at least four items in the order Select,
    /// All, Exists, Not exists.
    /// </summary>
    private void LoadStrings(System.Globalization.CultureInfo ci)
    {
        lbl_EmployeeName.Text = rm.GetString("EmployeeMaster_EmployeeName", ci);
        lbl_EmployeeId.Text = rm.GetString("EmployeeMaster_EmployeeID", ci);
        lbl_HeaderEmployeeMaster.Text = rm.GetString("Masters_Employee_EmployeeMaster", ci);
        /* Search Add Strings */
        btn_Search.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Search", ci);
        btn_Clear.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Clear", ci);
        lblFilter.Text = rm.GetString("lblFilter", ci);
        btn_Add.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Add", ci);
        btn_Delete.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Delete", ci);
        btn_PermanentDelete.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Delete", ci);
        btn_Restore.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Restore", ci);
        hlbulk.Text = "&nbsp;&nbsp;" + rm.GetString("btn_BulkConfiguration", ci);


        // Grid captions are set by column position, so reordering the grid columns in markup
        // changes which caption each one gets.
        grv_EmpDetails.Columns[2].Caption = rm.GetString("EmployeeMaster_EmployeeName", ci);
        grv_EmpDetails.Columns[3].Caption = rm.GetString("EmployeeMaster_EmployeeID", ci);
        grv_EmpDetails.Columns[4].Caption = rm.GetString("EmployeeMaster_Designation", ci);
        grv_EmpDetails.Columns[6].Caption = rm.GetString("EmployeeMaster_EmployeeStatus", ci);

      
        lblEmpSwipe.Text = rm.GetString("Employee_Card_No_Status", ci);
        lblEmpSwipeCard.Text = rm.GetString("TerminalDataType_Card_No", ci);
        ddlSwipeOpt.Items[0].Text = rm.GetString("Select", ci);
        ddlSwipeOpt.Items[1].Text = rm.GetString("ExportData_All", ci);
        ddlSwipeOpt.Items[2].Text = rm.GetString("Report_Exists", ci);
        ddlSwipeOpt.Items[3].Text = rm.GetString("Report_NotExists", ci);

        lblDataView.Text = rm.GetString("lblDataView", ci);

        lblEmpCategory.Text = rm.GetString("lblEmpCategory", ci);
        lblEmpType.Text = rm.GetString("lblEmpType", ci);
        lblGender.Text = rm.GetString("EmployeeMaster_Gender", ci);
        lblAdvanced.Text = rm.GetString("lblFilter", ci);
    }
    #endregion
    #region Checking UserRights
    /// <summary>
    /// Each privilege column counts as granted only when it is non-null and equal to 1. Add
    /// controls btn_Add, delete controls btn_Delete and columns 9 and 0, modify controls column 8,
    /// and view controls column 7.
    /// </summary>
    private void UserRights()
    {
        ds_Checkuser = objCheckUser.checkRights(18, Convert.ToInt32(Session["userGroup_Id"]), "");


        if (ds_Checkuser.Tables[0].Rows.Count > 0)
        {
            if (ds_Checkuser.Tables[0].Rows[0]["addPrv"] != DBNull.Value && Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["addPrv"]) == 1)
                btn_Add.Visible = true;
            else
                btn_Add.Visible = false;

            if (ds_Checkuser.Tables[0].Rows[0]["deletePrv"] != DBNull.Value && Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["deletePrv"]) == 1)
            {
                btn_Delete.Visible = true;
                grv_EmpDetails.Columns[9].Visible = true;
                grv_EmpDetails.Columns[0].Visible = true;
            }
            else
            {
                btn_Delete.Visible = false;
                grv_EmpDetails.Columns[9].Visible = false;
                grv_EmpDetails.Columns[0].Visible = false;
            }


            if (ds_Checkuser.Tables[0].Rows[0]["modifyPrv"] != DBNull.Value && Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["modifyPrv"]) == 1)
                grv_EmpDetails.Columns[8].Visible = true;
            else
                grv_EmpDetails.Columns[8].Visible = false;

            if (ds_Checkuser.Tables[0].Rows[0]["viewPrv"] != DBNull.Value && Convert.ToInt32(ds_Checkuser.Tables[0].Rows[0]["viewPrv"]) == 1)
            {
                grv_EmpDetails.Columns[7].Visible = true;
            }
            else
            {
                grv_EmpDetails.Columns[7].Visible = false;
            }
        }
        else
            Response.Redirect("MasterLandingPage.aspx");
    }
    #endregion

    #region Check No Of Employee for Restore


    /// <summary>
    /// Uses the same license-file reading as btn_Add_Click but checks RestoreCheckEmployeeCreation.
    /// It returns false after registering an alert on a decryption failure or a reached limit, and
    /// true when no .lic file exists.
    /// </summary>
    private Boolean CheckNoOfEmployeeForLicense()
    {
        bool demoallow = true;
        string[] licfilename = System.IO.Directory.GetFiles(Server.MapPath("../LicenseFile"), "*.lic");
        int intCount = licfilename.Length;
        if (intCount > 0)
        {
            string licfilepath = Convert.ToString(licfilename[intCount - 1]);
            FileStream fs = new FileStream(licfilepath, FileMode.Open);
            StreamReader fr = new StreamReader(fs);

            string LicString = fr.ReadToEnd();

            fr.Close();
            fs.Close();

            string getDecryptedLicInfo = string.Empty;

            try
            {
                getDecryptedLicInfo = Encryption.Decrypt(LicString, "");
            }
            catch
            {
                string Message = "<script language='javascript' type='text/javascript'>";
                Message = Message + "alert('" + rm.GetString("Alert_Licenseinformationarenotcorrect", ci) + "');";
                Message = Message + "location.href='../Index.aspx';";
                Message = Message + " </script>";
                RegisterStartupScript("AlertLicInfoNotCorrect", Message);
                return false;
            }

            string[] LicValues = getDecryptedLicInfo.Split('#');
            string LicModules = Convert.ToString(LicValues[0]);

            string[] moduleSplit = LicModules.Split(',');
            // Fifth comma-separated value of the first '#' segment, read exactly as in
            // btn_Add_Click.
            int Empcount = Convert.ToInt32(moduleSplit[4]);
            demoallow = objDemoVersion.RestoreCheckEmployeeCreation("License", Empcount);
            if (!demoallow)
            {
                //Record limit reaches over
                string Message = "<script language='javascript' type='text/javascript'>";
                Message = Message + "alert('" + rm.GetString("Alert_LicensenotallowtoRestoreEmployee", ci) + "');";
                Message = Message + " </script>";
                RegisterStartupScript("setScript", Message);
                return false;
            }
            else
            {
               
                return true;
            }
        }
        else
        {
           
            return true;
        }
    }

    #endregion
    #endregion



    /// <summary>
    /// Applies the sort stored in ViewState to the cached rows, binds the view and writes the
    /// sorted table back to the session.
    /// </summary>
    protected void LoadEmployeeDetailsInGrid()
    {
        DataTable dtDetails = new DataTable();
        dtDetails = (DataTable)Session["EmployeeData"];
        DataView dv = new DataView(dtDetails);
       
            if (this.ViewState["Sort_Field"] != null)
            {    
                // Sort_Field "Employee_Id" with Sort_Order "DESC" gives the sort expression
                // "Employee_Id DESC".
                dv.Sort = Convert.ToString(this.ViewState["Sort_Field"]) + " " + Convert.ToString(this.ViewState["Sort_Order"]);
        }

            this.grv_EmpDetails.DataSource = dv;
            this.grv_EmpDetails.DataBind();
            Session["EmployeeData"] = dv.ToTable();
       

    }

    /// <summary>
    /// For each data row it colours deleted rows red, localizes the deleted flag, locks rows for
    /// employees in use and collects deleted ids into hdnDeletedData.
    /// </summary>
    protected void grv_EmpDetails_HtmlRowCreated(object sender, DevExpress.Web.ASPxGridViewTableRowEventArgs e)
    {
        if (e.RowType == DevExpress.Web.GridViewRowType.Data)
        {
            source_Language = Convert.ToString(Session["Session_ActiveLanguage"]);
            rm = new System.Resources.ResourceManager(source_Language, System.Reflection.Assembly.Load("App_GlobalResources"));
            ci = Thread.CurrentThread.CurrentCulture;

            Label lblIsDeleted = (Label)grv_EmpDetails.FindRowCellTemplateControl(e.VisibleIndex, null, "lblIsDeleted");

            if (lblIsDeleted != null)
            {
                // Matches the raw "True" and the localized text, because the colour test runs
                // before the text is translated below.
                if (lblIsDeleted.Text == "True" || lblIsDeleted.Text == rm.GetString("Grid_True", ci))
                {
                    lblIsDeleted.ForeColor = System.Drawing.Color.Red;
                }
            }

            HtmlInputCheckBox chkSelect = (HtmlInputCheckBox)grv_EmpDetails.FindRowCellTemplateControl(e.VisibleIndex, null, "chkSelect");
            LinkButton btnDelete = (LinkButton)grv_EmpDetails.FindRowCellTemplateControl(e.VisibleIndex, null, "btnDelete");
            if (chkSelect != null)
            {
                int emp_ID = Convert.ToInt32(e.GetValue("Employee_Id"));

                // CountEmployee is called once for every rendered data row. A count above 0
                // disables the row checkbox and its delete link, and btnDelete is expected to
                // exist wherever chkSelect does.
                int temp_cnt = objEmployee.CountEmployee(emp_ID);

                if (temp_cnt > 0)
                {
                    chkSelect.Disabled = true;
                    btnDelete.Enabled = false;
                }
                else
                {
                    chkSelect.Disabled = false;
                    btnDelete.Enabled = true;
                }
            }

            if (lblIsDeleted != null)
            {
                if (lblIsDeleted.Text == "True")
                {
                    lblIsDeleted.Text = rm.GetString("Grid_True", ci);
                    if (hdnDeletedData.Value == string.Empty)
                        hdnDeletedData.Value = Convert.ToString(e.GetValue("Employee_Id"));
                    else
                    {
                        // Wrapping both sides in commas keeps partial matches out: with "3,12"
                        // stored, id 1 is tested as ",1," against ",3,12," and appended, while a
                        // plain Contains("1") would have found it inside 12.
                        if (!("," + hdnDeletedData.Value + ",").Contains("," + Convert.ToString(e.GetValue("Employee_Id")) + ","))
                        hdnDeletedData.Value = hdnDeletedData.Value + "," + Convert.ToString(e.GetValue("Employee_Id"));
                    }

                }
                else if (lblIsDeleted.Text == "False")
                {
                    // Only the raw "False" is translated; a row already holding localized text is
                    // left unchanged.
                    lblIsDeleted.Text = rm.GetString("Grid_False", ci);
                }
            } 

        }
    }
}
