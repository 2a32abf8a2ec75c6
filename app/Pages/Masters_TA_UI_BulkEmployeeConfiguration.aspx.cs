/*
 * Bulk-updates a status setting for a list of employees, read from an uploaded single-column CSV
 * of employee codes. Page_Load loads captions and sends users outside the SuperAdmin group without
 * special rights to the landing page. btn_Upload_Click saves the upload under a unique name,
 * checks its size, category and direction choice, and hands the file to ImportShiftData.
 * ImportShiftData validates the header, rejects blank codes, looks up every code, and passes all
 * codes as XML to EmployeeBulkConfiguration. Failures surface as JavaScript alerts, and
 * btn_Upload_Click's finally block closes the shared aFile stream and deletes the saved file.
 * btn_Template_Click serves a template file for download.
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
using System.Reflection;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;

public class Masters_TA_UI_BulkEmployeeConfiguration : Base.BasePage
{
    #region Members

    /// <summary>
    /// Resource manager and culture set in every Page_Load; each alert and caption lookup depends
    /// on them.
    /// </summary>
    System.Resources.ResourceManager rm;
    System.Globalization.CultureInfo ci;
    /// <summary>
    /// Opened by ImportShiftData but kept as a field so btn_Upload_Click can close it in its catch
    /// and finally blocks, whichever way the import exits.
    /// </summary>
    FileStream aFile;
    string strScript = string.Empty;
    EmployeeEventData objempEvent = new EmployeeEventData();
    ManualEntryEventData objManualEntry = new ManualEntryEventData();
    cls_Common objcommon = new cls_Common();

    protected System.Web.UI.WebControls.Label lbl_Header;
    protected System.Web.UI.WebControls.SiteMapPath site;
    protected System.Web.UI.WebControls.Label lblMandatoryFields;
    protected System.Web.UI.WebControls.Label lblImportFilePath;
    protected System.Web.UI.WebControls.FileUpload fup_BulkImport;
    protected System.Web.UI.WebControls.Label lblEligible;
    protected System.Web.UI.WebControls.DropDownList ddlchange;
    protected System.Web.UI.WebControls.Label lblChange;
    protected System.Web.UI.WebControls.RadioButton rdby2n;
    protected System.Web.UI.WebControls.RadioButton rdbn2y;
    protected System.Web.UI.WebControls.LinkButton btn_Template;
    protected System.Web.UI.WebControls.LinkButton btn_Upload;
    protected System.Web.UI.WebControls.LinkButton btnBack;
    #endregion

    #region Properties
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(Context.Profile));
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(Context.ApplicationInstance));
        }
    }
    #endregion

    #region Page_Load(object sender, EventArgs e)
    /// <summary>
    /// Method       : Page_Load
    /// Description  : Page_Load
    /// </summary>
    /// <returns></returns>
    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
        string source_Language = Convert.ToString(Session["Session_ActiveLanguage"]);
        //Loading Resource file
        rm = new System.Resources.ResourceManager(source_Language, Assembly.Load("App_GlobalResources"));
        ci = Thread.CurrentThread.CurrentCulture;

        // The site map provider name comes from the session and is set on every request, postbacks
        // included.
        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);
        //Checking whether this is the first time the page is accessed or not
        if (!Page.IsPostBack)
        {
            LoadStrings(ci);
            // Captions and the menu call run only on the first load. Later requests skip them.
            objcommon.menu("EmployeeMaster", "18");
        }

        //Checking whether User is super admin or has special rights
        if (Convert.ToString(Session["UserGroupName"]) != "SuperAdmin" && Convert.ToString(Session["HasSpecialRights"]) != "True")
        {
            //Redirects to landing page if neither.
            Response.Redirect("MasterLandingPage.aspx");
        }
    }
    #endregion

    #region DownloadTemplate
    /// <summary>
    /// Method : DownloadTemplate
    /// Description : Event handler to download a template for Employee Master
    /// Called By : DownloadTemplate Button Click
    /// </summary>
    /// <param name="sender"/>
    /// <param name="e"/>
    protected void btn_Template_Click(object sender, EventArgs e)
    {
        try
        {
            // Serves the bytes of the .xls template from the Uploads folder under the download
            // name EmployeeBulkConfiguration.csv.
            string strFileName = Server.MapPath("Uploads/EmployeeBulkConfiguration.xls");
            if (File.Exists(strFileName))
            {
                byte[] FileBuffer = File.ReadAllBytes(strFileName);
                Response.Clear();
                Response.AddHeader("Content-Type", "application/Excel");
                Response.AddHeader("Content-Disposition", "attachment;filename=" + "EmployeeBulkConfiguration.csv");
                Response.BinaryWrite(FileBuffer);
                Response.End();
            }
            else
            {
                // A missing template only raises an alert on the reloaded page; nothing is
                // downloaded.
                strScript = "<script language='javascript'>";
                strFileName = strFileName.Replace("/", "//");
                strScript = strScript + "alert('" + rm.GetString("Alert_Templatefileisnotavailedinthesourcefile", ci) + "');";
                strScript += "</script>";
                Page.RegisterStartupScript("Alert", strScript);
                return;
            }
        }
        catch (Exception ex)
        {
            throw (ex);
        }
    }
    #endregion

    #region btn_Upload_Click(object sender, EventArgs e)
    /// <summary>
    /// Method       : btn_Upload_Click
    /// Created Date : 05/02/2015
    /// Description  : btn_Upload_Click
    /// Params       : sender, e
    /// </summary>
    /// 
    /// <returns></returns>
    protected void btn_Upload_Click(object sender, EventArgs e)
    {
        string strSavedFile = string.Empty;
        try
        {
            if (fup_BulkImport.HasFile)
            {
                //Check the extention of the file
                string fname = System.IO.Path.GetFileName(fup_BulkImport.FileName.Substring(fup_BulkImport.FileName.LastIndexOf("\\") + 1));
                string extension = System.IO.Path.GetExtension(fname);

                // The comparison is exact, so an extension written as ".CSV" is rejected as not
                // being a CSV file.
                if (extension == ".csv")
                {
                    //store the CSV file in the path Uploads
                    String strPath = Server.MapPath("Uploads");
                    // A new GUID name keeps concurrent uploads from overwriting each other in the
                    // shared Uploads folder.
                    strSavedFile = strPath + "\\" + Guid.NewGuid().ToString() + extension;
                    FileInfo fileInfo = new FileInfo(strSavedFile);
                    fup_BulkImport.SaveAs(strSavedFile);
                    //Checking the size of the file
                    if (fup_BulkImport.PostedFile.ContentLength == fileInfo.Length)
                    {

                        // "0" is the unselected category; the check runs after saving, and the
                        // finally block still deletes the saved file.
                        if (ddlchange.SelectedValue == "0")
                        {
                            strScript = "<script language='javascript'>";
                            strScript = strScript + "alert('" + rm.GetString("Alert_SelectCategory", ci) + "');";
                            strScript += "</script>";
                            Page.RegisterStartupScript("Alert", strScript);
                            return;
                        }
                        // One of the two direction options must be chosen, because ImportShiftData
                        // turns that choice into its 1/0 flag.
                        if (!rdby2n.Checked && !rdbn2y.Checked)
                        {
                            strScript = "<script language='javascript'>";
                            strScript = strScript + "alert('" + rm.GetString("Alert_Selectchangethestatusfromoption", ci) + "');";
                            strScript += "</script>";
                            Page.RegisterStartupScript("Alert", strScript);
                            return;
                        }
                        //importing data from CSV file and display
                        int ret = ImportShiftData(fileInfo);
                        // A result of 0 needs no alert here, because ImportShiftData has already
                        // registered one explaining the failure.
                        if (ret > 0)
                        {
                            // After success the form is reset so the next upload needs a fresh
                            // category and direction.
                            ddlchange.SelectedValue = "0";
                            rdbn2y.Checked = false;
                            rdby2n.Checked = false;
                            strScript = "<script language='javascript'>";
                            strScript = strScript + "alert('" + rm.GetString("Alert_Fileisimportedsuccessfully", ci) + "');"; 
                            strScript += "</script>";

                            Page.RegisterStartupScript("Alert", strScript);
                        }
                    }
                    else //Invalid File Imported
                    {
                        strScript = "<script language='javascript'>";
                        strScript = strScript + "alert('" + rm.GetString("Alert_ErrorinShiftImporting", ci) + "');";
                        strScript += "</script>";
                        Page.RegisterStartupScript("Alert", strScript);
                    }
                }
                else
                {
                    strScript = "<script language='javascript'>";
                    strScript = strScript + "alert('" + rm.GetString("Alert_TheUploadedfileisnotCsvfile", ci) + "');";
                    strScript += "</script>";
                    Page.RegisterStartupScript("Alert", strScript);
                }
            }
            else
            {
                strScript = "<script language='javascript'>";
                strScript = strScript + "alert('" + rm.GetString("Alert_Youhavenotspecifiedafile", ci) + "');";
                strScript += "</script>";
                Page.RegisterStartupScript("Alert", strScript);
            }
        }
        catch (Exception ex)
        {
            // Backslashes are doubled, single quotes escaped, and CR/LF stripped, so the exception
            // text fits inside the single-quoted alert string.
            string strMessage = Convert.ToString(ex.Message).Replace("\\", "\\\\").Replace("'", "\\'");
            strScript = "<script language='javascript' type='text/javascript'>";
            strScript = strScript + "alert('" + strMessage.Replace("\r", "").Replace("\n", "") + "');";
            strScript += "</script>";
            Page.RegisterStartupScript("Alert", strScript);
            if (aFile != null)
                aFile.Dispose();
        }
        finally
        {
            // The stream is closed before the delete, so the saved file is no longer held open
            // when it is removed.
            if (aFile != null)
                aFile.Dispose();
            try
            {
                // The uploaded copy is removed on every path once saved. A failing delete is
                // ignored so it cannot mask the alert already registered.
                if (strSavedFile != string.Empty)
                {
                    //Delete file in the actual src                        
                    System.IO.File.Delete(strSavedFile);
                }
            }
            catch (Exception)
            {
            }
        }
    }
    #endregion

    #region ImportShift

    #region ImportShiftData
    /// <summary>
    /// Method       :  ImportShiftData
    /// Created Date  : 05/02/2015
    /// Description  : Method for importing the data using the uploaded file
    /// Params       : fileinfo
    /// </summary>
    /// <returns> Returns whether the shift is imported or not.
    /// Return 1 - Shifts imported successfully
    /// Return - 0 - Error in shift import        
    /// </returns>
    private int ImportShiftData(FileInfo fileInfo)
    {
        String csvData = null, strColumnNames = string.Empty;
        String strMessage = string.Empty;
        //Split needs a char array as a parameter so is defining a char and it currently has the value of ','
        Char[] cSplitter = new Char[] { ',' };
        string[] splitCsvData;

        DataSet dst_csvTemp = new DataSet("Dst_bulkimport");
        // The table has the single column Employee_Id. The header field count and each data row
        // must fit it.
        DataTable dt_CsvTemp = dst_csvTemp.Tables.Add("EmployeeBulkImport");

        dt_CsvTemp.Columns.Add("Employee_Id");
        //Reading the selected CSV file 
        aFile = new FileStream(fileInfo.FullName.ToString(), FileMode.Open);
        StreamReader objStream = new StreamReader(aFile);
        //Get the first row
        csvData = objStream.ReadLine();
        // An empty file has no first line, so csvData is null and Split throws. The caller's catch
        // then shows the exception message as an alert.
        splitCsvData = csvData.Split(cSplitter);
        // The header must hold exactly one comma-separated field. "Employee_Id" passes;
        // "Employee_Id,Name" splits into two and is rejected.
        if (splitCsvData.Length != 1)
        {
            strScript = "<script language='javascript'>";
            strScript = strScript + "alert('" + rm.GetString("Alert_ImportthevalidCSVfile", ci) + "');";
            strScript += "</script>";
            Page.RegisterStartupScript("Alert", strScript);
            return 0;
        }
        if (splitCsvData.Length != dt_CsvTemp.Columns.Count)
        {
          
           strScript = "<script language='javascript'>";
            strScript = strScript + "alert('" + rm.GetString("Alert_ImportthevalidCSVfile", ci) + "');";
            strScript += "</script>";
            Page.RegisterStartupScript("Alert", strScript);

            return 0;
        }

        // Get the next row
        csvData = objStream.ReadLine();
        splitCsvData = null;
        // A header with no following line means the file has no employee codes.
        if (csvData == null)
        {
            strScript = "<script language='javascript'>";
            strScript = strScript + "alert('" + rm.GetString("Alert_Thereisnorecordinthefile", ci) + "');";
            strScript += "</script>";
            Page.RegisterStartupScript("Alert", strScript);
            return 0;
        }
        while (csvData != null)
        {
            splitCsvData = csvData.Split(cSplitter);
            // Each split line fills the row's columns by position. A line with a comma yields more
            // values than the one column, so Rows.Add throws and the caller shows the message. A
            // blank line yields one empty string, which the blank-code filter below catches.
            dt_CsvTemp.Rows.Add(splitCsvData);
            csvData = objStream.ReadLine();
        }
        // Counts rows whose code is missing or empty; one such row rejects the whole file before
        // any lookup.
        dst_csvTemp.Tables[0].DefaultView.RowFilter = "Employee_Id IS NULL OR Employee_Id = ''";
        if (dst_csvTemp.Tables[0].DefaultView.Count > 0)
        {
            strMessage = rm.GetString("Alert_PleasefillEmployeeCodeforallemployees", ci);
        }
        
        if (strMessage != string.Empty)
        {
            strScript = "<script language='javascript' type='text/javascript'>alert('" + strMessage + "');</script>";
            Page.RegisterStartupScript("AlertErrorMsg", strScript);
            objStream.Dispose();
            aFile.Dispose();
            return 0;
        }

        foreach (DataRow dr in dst_csvTemp.Tables[0].Rows)
        {
            // Single quotes are doubled so a code containing an apostrophe still forms a valid
            // filter expression.
            dst_csvTemp.Tables[0].DefaultView.RowFilter = "Employee_Id = '" + dr["Employee_Id"].ToString().Replace("'", "''") + "'";
            string txtEmp = Convert.ToString(dr[0]);
            DataSet dsEmp = new DataSet();
            // Check whether the employee ID is valid or not
            dsEmp = objManualEntry.getEmployeeAutoIdForImport(txtEmp);
            // An empty lookup result names the failing code in the alert and stops at that first
            // unknown code, so later codes are not checked.
            if (dsEmp.Tables[0].Rows.Count == 0)
            {
                string strErrorMsg = "Invalid Employee ID - " + txtEmp + ". Kindly remove and import the file once again.";
                strScript = "<script language='javascript'>";
                strScript = strScript + "alert('" + strErrorMsg + "');";
                strScript += "</script>";
                Page.RegisterStartupScript("Alert", strScript);
                return 0;
            }
        }
        

        System.IO.StringWriter swXmlString = new System.IO.StringWriter();
        // WriteXml emits the DataSet as a Dst_bulkimport root holding one EmployeeBulkImport
        // element per row, each with an Employee_Id child; this XML string is what the update
        // receives.
        dst_csvTemp.WriteXml(swXmlString);
        string strDetails = Convert.ToString(swXmlString);
        aFile.Dispose();
        //Function to update the employee table
        objempEvent.EmployeeBulkConfiguration(strDetails, Convert.ToInt16(ddlchange.SelectedValue), rdby2n.Checked == true ? 1 : 0);
        return 1;
    }
    #endregion

    #endregion

    #region Stings Loading
    /// <summary>
    /// Method       : LoadStrings
    /// Created Date :  05/02/2015 
    /// Description  : This method is used to fill all the lables text with the string value in the Resource files (Resx).
    /// Params       : ci       : to get the language according to the culture
    /// </summary>
    /// <returns></returns>
    private void LoadStrings(CultureInfo ci)
    {
        lbl_Header.Text = rm.GetString("btn_BulkConfiguration", ci);
        lblMandatoryFields.Text = rm.GetString("IndicatesMandatoryFields", ci);
        lblImportFilePath.Text = rm.GetString("SelectFile", ci);
        lblEligible.Text = rm.GetString("lblCategory", ci);
        lblChange.Text = rm.GetString("lblChangethestatus", ci);
        rdby2n.Text = rm.GetString("rbtn_IncludingWeeklyOff", ci);
        rdbn2y.Text = rm.GetString("rbtn_ExcludingWeeklyOff", ci);
        // The two leading non-breaking spaces are HTML entities placed in the link text ahead of
        // each caption.
        btn_Template.Text = "&nbsp;&nbsp;" + rm.GetString("strDownloadTemplate", ci);
        btn_Upload.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Upload", ci);
        btnBack.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Back", ci);
    }
    #endregion

    #region HyperLinks

    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("TA_UI_Master_Employee.aspx");
    }
    #endregion
}
