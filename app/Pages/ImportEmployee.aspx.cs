/*
 * Imports employee master records from an uploaded CSV or Excel file, checks them, and passes the
 * rows to ImportData for insertion; it also builds a CSV template that users can download.
 * btn_Upload_Click saves the upload under a GUID name and calls ImportMasterDataForCSV or
 * ImportMasterDataForXls according to the extension. It deletes the saved copy afterwards. Both
 * importers load the rows into a DataSet whose first table is padded to a fixed width and call
 * CheckNoOfEmployeeForLicense against the license file's employee limit. They then use
 * DefaultView.RowFilter for mandatory-field, 0/1-flag and duplicate checks, with rblType choosing
 * the simple or the advanced layout. Each importer returns 1 after inserting, or 0 after
 * registering a JavaScript alert, and the alert texts come from the ResourceManager and culture
 * that Page_Load prepares.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Data.OleDb;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Resources;
using System.Globalization;
using System.Threading;
using System.Text;
using System.Reflection;
using System.IO;
public partial class System_Settings_ImportEmployee : Base.BasePage
{
    #region Variable Docleration

    /// <summary>
    /// Date pattern handed to DateConvertion by the importers. The advanced CSV branch replaces it
    /// with the session MDateFormat, and the simple branches choose between two fixed patterns. The
    /// advanced Excel branch never assigns it, so there the initial day/month/year pattern applies.
    /// </summary>
    string gstrDateFormat = "dd/MM/yyyy";
    /// <summary>
    /// Name of the template column that gets a second copy of the sample birth date.
    /// btnTemplate_Click sets it before the sample row is built.
    /// </summary>
    string Afterbirth_Record = "";
    /// <summary>
    /// "1" when the template is built for the enterprise edition. That edition adds the Grade and
    /// GradeNo sample values and writes the first organization level at position 39 instead of 37.
    /// </summary>
    string isEnterprise = "0";
    /// <summary>
    /// Collects alert script text in btn_Upload_Click. Each importer declares its own local
    /// strScript, so the importers' messages never land in this field.
    /// </summary>
    string strScript = "";
    cls_Common objCommon = new cls_Common();

    /// <summary>
    /// Created anew in each Page_Load. Every sheet read, existing-employee lookup, import-data
    /// delete and insert on this page goes through this instance.
    /// </summary>
    ImportData ObjImportData;

    /// <summary>
    /// Stream that ImportMasterDataForCSV opens over the saved upload. It is kept as a field so the
    /// finally block in btn_Upload_Click can dispose it when the importer throws partway through.
    /// </summary>
    FileStream aFile;
    /// <summary>
    /// Built on every request in Page_Load from the session language. Every label and alert text on
    /// the page is looked up through it together with ci.
    /// </summary>
    ResourceManager rm;
    CultureInfo ci;
    /// <summary>
    /// Field separator for CSV uploads. It stays a comma unless the ImportDelimiter app setting has
    /// a value.
    /// </summary>
    char chrImportDelimiter = ',';
    /// <summary>
    /// Converted birth and joining dates of the CSV row being processed. Each row resets them to
    /// empty, so a blank cell never inherits the previous row's date.
    /// </summary>
    string strDateOfBirth;
    string strDateOfJoining;
    /// <summary>
    /// Supplies the organization-level tree whose top entry is written into the template's sample
    /// row.
    /// </summary>
    cls_master_levels master_levels_class = new cls_master_levels();
    #endregion

    #region Events
    /// <summary>
    /// Runs before any button handler on every request, postbacks included. The handlers need the
    /// objects prepared here: the import helper, the resource manager, the culture and the
    /// delimiter.
    /// </summary>
    protected override void Page_Load(object sender, EventArgs e)
    {
        // The base page's own load logic runs first, before the session values below are read.
        base.Page_Load(sender, e);
        ObjImportData = new ImportData();

        string strPreferedCulture;
        // The session language string is passed as the resource base name inside the
        // App_GlobalResources assembly, so each language points to its own compiled resource set.
        strPreferedCulture = Convert.ToString(Session["Session_ActiveLanguage"]);
        rm = new ResourceManager(strPreferedCulture, Assembly.Load("App_GlobalResources"));
        // The thread culture, not the session language, picks the culture passed to every
        // GetString call on this page.
        ci = Thread.CurrentThread.CurrentCulture;
        site.SiteMapProvider =Convert.ToString(Session["SiteMapProvider"]);
        // Labels are reloaded on every request. LoadStrings can only run after rm and ci are
        // assigned above.
        LoadStrings(ci);
        // Convert.ToString returns an empty string for a missing key, so the comma default
        // survives. Convert.ToChar then needs a setting of exactly one character, otherwise it
        // throws.
        if (Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["ImportDelimiter"]) != "")
        {
            chrImportDelimiter = Convert.ToChar(System.Configuration.ConfigurationManager.AppSettings["ImportDelimiter"]);
        }
        if (!IsPostBack)
        {
            // Runs only on the first request for the page, not on postbacks.
            objCommon.menu("EmployeeMaster", "104");
        }

    }

    private void UserRights()
    {
        // Check for Add User Rights
        Cls_CheckUser cc = new Cls_CheckUser();
        DataSet ds = new DataSet();
        ds = cc.checkRights(104, Convert.ToInt32(Session["userGroup_Id"]), "addPrv");
        if (ds.Tables[0].Rows.Count == 0)
        {
            Response.Redirect("SystemLandingPage.aspx");
        }
    }
    /// <summary>
    /// override the method as false.
    /// </summary>
    /// <param name="control"></param>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }
    #endregion
    #region Button Events
    /// <summary>
    /// Drives one upload. It checks that a file was posted, saves the file under a GUID name and
    /// runs the importer that matches its extension. The success alert appears only when the
    /// importer returns 1; an importer that returns 0 has already registered its own alert under a
    /// different key. An exception from any step becomes an alert showing the exception message,
    /// and the finally block always deletes the saved copy.
    /// </summary>
    protected void btn_Upload_Click(object sender, EventArgs e)
    {
        // Stays empty until a save path is chosen. The finally block uses it to tell whether there
        // is a saved file to delete.
        string strSavedFile = string.Empty;

        try
        {

            if (fp_ImportFilePath.HasFile)
            {
                // This runs before the extension and length checks, so it happens for every posted
                // file, including files that are rejected a few lines later.
                ObjImportData.deleteImportMasterData();
                string filename = Path.GetFileName(fp_ImportFilePath.FileName);
                // Path.GetFileName already strips directories. This step also keeps only the text
                // after the last backslash, so a client-sent name such as dir\emp.csv still yields
                // emp.csv.
                filename = filename.Substring(filename.LastIndexOf("\\") + 1);
                
                string FileExtension = Path.GetExtension(filename);

                // The comparison is case-sensitive, so a name ending in .CSV or .XLS falls through
                // to the not-an-Excel-file alert.
                if (FileExtension == ".xls" || FileExtension == ".csv")
                {
                    string strlocation = Server.MapPath("Uploads").ToString();

                    // A fresh GUID name keeps simultaneous uploads from overwriting each other in
                    // the shared Uploads folder, and keeps the client's file name out of the
                    // server path.
                    strSavedFile = strlocation + "\\" + Guid.NewGuid().ToString() + FileExtension;
                    FileInfo FI = new FileInfo(strSavedFile);
                    fp_ImportFilePath.SaveAs(strSavedFile);

                    // Compares the posted byte count with the size of the file now on disk. A save
                    // that did not write every byte is reported as an import error instead of
                    // being parsed.
                    if (fp_ImportFilePath.PostedFile.ContentLength == FI.Length)
                    {
                        int intFlag = 0;

                        if (FileExtension == ".csv")
                        {
                            intFlag = ImportMasterDataForCSV(FI);
                        }
                        else
                        {
                            intFlag = ImportMasterDataForXls(FI);
                        }
                        // intFlag stays 0 when the importer rejected the data, because the
                        // importer then shows its own alert. Only 1 earns the success message.
                        if (intFlag == 1)
                        {
                            strScript += "<script language='javascript'>";
                            // Line breaks are removed because a raw newline inside the
                            // single-quoted JavaScript string would break the alert statement.
                            strScript += "alert('" + rm.GetString("Alert_FileUploadedandDataareimportedSucessfully", ci).Replace("\r", "").Replace("\n", "") + "');";
                            strScript += "</script>";
                            Page.RegisterStartupScript("Alert", strScript);

                            // The CSV importer already disposes this stream on its normal paths.
                            // Calling Dispose again on a FileStream is allowed.
                            if (aFile != null)
                                aFile.Dispose();
 
                        }
                    }
                    else
                    {
                        strScript += "<script language='javascript'>";
                        strScript += "alert('" + rm.GetString("Alert_ErrorinImportingEmployee", ci).Replace("\r", "").Replace("\n", "") + "');";
                        strScript += "</script>";
                        Page.RegisterStartupScript("Alert", strScript);

                        if (aFile != null)
                            aFile.Dispose();
                    }

                }
                else
                {
                    strScript += "<script language='javascript'>";
                    strScript += "alert('" + rm.GetString("Alert_TheUploadedfileisnotExcelfile", ci).Replace("\r", "").Replace("\n", "") + "');";
                    strScript += "</script>";
                    Page.RegisterStartupScript("Alert", strScript);
  
                    if (aFile != null)
                        aFile.Dispose();
                }
            }
            else
            {
                strScript += "<script language='javascript'>";
                strScript += "alert('" + rm.GetString("Alert_Youhavenotspecifiedafile", ci).Replace("\r", "").Replace("\n", "") + "');";
                strScript += "</script>";
                Page.RegisterStartupScript("Alert", strScript);
  
            }
        }
        catch (Exception ex)
        {
            // Backslashes are doubled before quotes are escaped; the reverse order would double
            // the backslash added in front of each quote. Example: a message containing it's
            // becomes it\'s inside the JavaScript literal.
            string strError = Convert.ToString(ex.Message).Replace("\\", "\\\\").Replace("'", "\\'");
            strScript += "<script language='javascript' type='text/javascript'>";
            strScript += "alert('" + strError.Replace("\r", "").Replace("\n", "") + "');";
            strScript += "</script>";
            Page.RegisterStartupScript("Alert", strScript);
 
        }
        finally
        {
            // Errors from the delete are swallowed, so a locked or already-removed file cannot
            // replace the result already shown to the user.
            try
            {
                if (strSavedFile != string.Empty)
                {
                    string strFileName = strSavedFile;
                    File.Delete(strFileName);
                }
            }
            catch (Exception)
            {
            }
            // Covers an exception thrown inside ImportMasterDataForCSV after it opened the stream
            // but before it reached its own dispose calls.
            if (aFile != null)
                aFile.Dispose();
        }
    }

    protected void btnLoadData_Click(object sender, EventArgs e)
    {
        string ExcelPath = "D:\\Temp\\Data_Uploading_From_Excel\\EmployeeData.xls";
        string AcessConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ExcelPath + "; Extended Properties='Excel 8.0; IMEX=1; HDR=NO'";
        DataTable dt = new DataTable();

        OleDbDataAdapter oleAdapter = new OleDbDataAdapter();

        OleDbConnection OleConn = new OleDbConnection(AcessConnection);
        OleConn.Open();
        try
        {
            DataTable sheets;

            sheets = OleConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[0]);
            foreach (DataRow dr in sheets.Rows)
            {
                oleAdapter = new OleDbDataAdapter("select * from [Employee_Timecheck$]", AcessConnection);
                dt = new DataTable(dr["TABLE_NAME"].ToString());
                oleAdapter.Fill(dt);
            }
        }
        finally
        {
            OleConn.Close();
        }

        for (int j = 0; j <= dt.Columns.Count - 1; j++)
        {
            ListItem li = new ListItem();
            li.Text = dt.Rows[0][j].ToString();
            li.Value = dt.Rows[0][j].ToString();
        }
    }
    #endregion
    #region Other Methods


    /// <summary>
    /// Import the Data using data from Excel
    /// </summary>
    /// <param name="fileInfo">File Path</param>
    private int ImportMasterDataForCSV(FileInfo fileInfo)
    {

        // Parses the saved CSV into a table whose columns come from the header line, and checks it
        // against the layout chosen in rblType. Valid data is inserted through ObjImportData and
        // the method returns 1; otherwise it registers an alert under the key AlertErrorMsg and
        // returns 0. This local strScript hides the page field of the same name.
        string strScript = string.Empty;
        string strFailedMessage = string.Empty;
        string strRecord;
        string[] strFields;
        // Split takes a one-element array holding the separator that Page_Load read into
        // chrImportDelimiter.
        char[] chrTokens = new char[1] { chrImportDelimiter };
        DataSet dsExcel = new DataSet();
        DataTable dtTableSchema;
        // The table is named TheData because CheckNoOfEmployeeForLicense looks it up by that name.
        dtTableSchema = dsExcel.Tables.Add("TheData");
        // The stream goes into the page field, so btn_Upload_Click can still dispose it if
        // anything below throws.
        aFile = new FileStream(fileInfo.FullName.ToString(), FileMode.Open);

        System.IO.StreamReader srFile = new System.IO.StreamReader(aFile);
        // The first line is the header row. For an empty file ReadLine returns null, and the
        // exception from the next line reaches the user through btn_Upload_Click's catch as an
        // alert.
        strRecord = srFile.ReadLine();
        //functionality is added for if there is any comma available in the value of OrgLevel
        strRecord = strRecord.Replace(";", ",");
        // With the default comma delimiter, the replacement above means semicolons and commas both
        // split fields.
        strFields = strRecord.Split(chrTokens);
        // The header's field count is the width that every data line is later checked against.
        int iNoOfFields = strFields.Length;

        // More than 16 header fields marks the advanced template. The alerts below reject an
        // advanced file when the simple choice "0" is selected, and a file of 16 or fewer fields
        // when the advanced choice "1" is selected.
        if (iNoOfFields > 16)
        {
            if (rblType.SelectedValue == "0")
            {
                strFailedMessage = "Please select the simple import type templete file";
                strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                Page.RegisterStartupScript("AlertErrorMsg", strScript);

                srFile.Dispose();
                aFile.Dispose();
                return 0;
            }
        }
        else if (rblType.SelectedValue == "1")
        {
            strFailedMessage = "Please select the advanced import type templete file";
            strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
            Page.RegisterStartupScript("AlertErrorMsg", strScript);

            srFile.Dispose();
            aFile.Dispose();
            return 0;
        }
        // Will hold the header name of the column that directly follows BasicSalary. The advanced
        // branch later requires that column to be filled in every row.
        string DOB_Record = "";
        for (int i = 0; i <= strFields.GetUpperBound(0); i++)
        {
            // Cleans each header: trim, then drop quotes, asterisks and spaces, then cut at the
            // first parenthesis. Example: *Gender(Male | Female) becomes Gender, which is the name
            // the RowFilter checks below use.
            dtTableSchema.Columns.Add(strFields[i].Trim().Replace("\"", "").Replace("*", "").Replace(" ", "").Replace(";", ",").Split('(')[0]);
            // Starts at the second field because the check looks back one position for
            // BasicSalary.
            if (i > 0)
            {
                // check whether the previous column available in the excel sheet is Basic salary
                if (strFields[i - 1].Trim().Replace("\"", "").Replace("*", "").Replace(" ", "").Split('(')[0] == "BasicSalary")
                {
                    // Assign the current value to varaible to check it later
                    DOB_Record = strFields[i].Trim().Replace("\"", "").Replace("*", "").Replace(" ", "").Split('(')[0];
                }
            }
        }
        // Adds Field columns up to index 51, so a header of 52 fields or fewer always ends up with
        // 52 columns. Example: a 16-field header gets Field16 through Field51.
        for (int i = strFields.GetUpperBound(0) + 1; i <= 51; i++)
        {
            dtTableSchema.Columns.Add("Field" + i);
        }

        // First data line. It is null when the file holds only a header, and that leads straight
        // to the no-record alert.
        strRecord = srFile.ReadLine();


        // "1" selects the advanced layout, whose rows carry birth, birth-record, passport, visa
        // and joining dates at fixed positions.
        if (rblType.SelectedValue == "1")
        {
            while (strRecord != null)
            {
                strRecord = strRecord.Replace(";", ",");
                strFields = strRecord.Split(chrTokens);
                // The date pattern is read from the session again for every row. Without a session
                // value the day/month/year pattern applies.
                if (Session["MDateFormat"] != null)
                {
                    gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
                }
                else
                {
                    gstrDateFormat = "dd/MM/yyyy";
                }
                // A line with more fields than the header means some value contained a separator.
                // The whole import stops rather than storing shifted columns.
                if (strFields.Length > iNoOfFields)
                {
                    strFailedMessage = rm.GetString("Alert_Commashouldnotbeusedinanyofthedata", ci);
                    strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                    Page.RegisterStartupScript("AlertErrorMsg", strScript);

                    srFile.Dispose();
                    aFile.Dispose();
                    return 0;
                }
                // "".Split returns one element, so a blank line, including a trailing empty line,
                // also stops the import here, as does a line with no separator at all.
                if (strFields.Length <= 1)
                {
                    strFailedMessage = rm.GetString("ImportFiles_Separation", ci);
                    strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                    Page.RegisterStartupScript("AlertErrorMsg", strScript);

                    srFile.Dispose();
                    aFile.Dispose();
                    return 0;
                }


                // Reset for each row so a blank date cell stores an empty value.
                strDateOfBirth = string.Empty;
                strDateOfJoining = string.Empty;
                try
                {
                    // Position 6 is the birth date in the advanced layout. DateConvertion
                    // reformats it with gstrDateFormat, and Convert.ToDateTime throws when the
                    // result cannot be read as a date, which the catch turns into an alert.
                    if (strFields[6].Trim().Replace("\"", "") != string.Empty)
                    {
                        strDateOfBirth = objCommon.DateConvertion(gstrDateFormat, strFields[6].Trim().Replace("\"", "").Replace(";", "").Replace("'", ""));
                        Convert.ToDateTime(strDateOfBirth);
                    }

                }
                catch (Exception)
                {
                    strFailedMessage = rm.GetString("Alert_PleasechecktheDateOfBirthFormat", ci);
                    strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                    Page.RegisterStartupScript("AlertErrorMsg", strScript);

                    srFile.Dispose();
                    aFile.Dispose();
                    return 0;
                }
                try
                {
                    // Position 24 is the joining date. It goes through the same
                    // convert-then-verify steps as the birth date above.
                    if (strFields[24].Trim().Replace("\"", "") != string.Empty)
                    {
                        strDateOfJoining = objCommon.DateConvertion(gstrDateFormat, strFields[24].Trim().Replace("\"", "").Replace(";", "").Replace("'", ""));
                        Convert.ToDateTime(strDateOfJoining);
                    }
                }
                catch (Exception)
                {
                    strFailedMessage = rm.GetString("Alert_PleasechecktheDateOfjoiningFormat", ci);
                    strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                    Page.RegisterStartupScript("AlertErrorMsg", strScript);

                    srFile.Dispose();
                    aFile.Dispose();
                    return 0;
                }

                // NewRow returns a row with all the columns of the padded schema, so every index
                // up to 51 exists.
                DataRow drDataRow = dtTableSchema.NewRow();

                // Fields are copied by position. Positions 6 and 24 take the dates already
                // converted above, while 7, 20 and 22 are converted here and each has its own
                // alert on failure. Every other value is trimmed with its quotes removed.
                for (int i = 0; i <= strFields.GetUpperBound(0); i++)
                {
                    if (i == 6)
                    {
                        drDataRow[i] = strDateOfBirth;
                    }
                    else if (i == 24)
                    {
                        drDataRow[i] = strDateOfJoining;
                    }
                    else if (i == 7)
                    {
                        
                        // Only an exception thrown by DateConvertion triggers this alert; the
                        // converted value is stored without a further Convert.ToDateTime check.
                        try
                        {
                            if (strFields[i].Trim().Replace("\"", "") != string.Empty)
                            {
                                drDataRow[i] = objCommon.DateConvertion(gstrDateFormat, strFields[7].Trim().Replace("\"", "").Replace(";", "").Replace("'", ""));
                            }

                        }
                        catch (Exception)
                        {
                            strFailedMessage = rm.GetString("Alert_PleasechecktheDateOfBirthRecordFormat", ci);
                            strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                            Page.RegisterStartupScript("AlertErrorMsg", strScript);

                            srFile.Dispose();
                            aFile.Dispose();
                            return 0;
                        }
                    }
                    else if (i == 20)
                    {
                        try
                        {
                            if (strFields[i].Trim().Replace("\"", "") != string.Empty)
                            {
                                drDataRow[i] = objCommon.DateConvertion(gstrDateFormat, strFields[20].Trim().Replace("\"", "").Replace(";", "").Replace("'", ""));
                            }
                        }
                        catch (Exception)
                        {
                            strFailedMessage = rm.GetString("Alert_PleasecheckthePassportExpireDateFormat", ci);
                            strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                            Page.RegisterStartupScript("AlertErrorMsg", strScript);

                            srFile.Dispose();
                            aFile.Dispose();
                            return 0;
                        }
                    }
                    else if (i == 22)
                    {
                        try
                        {
                            if (strFields[i].Trim().Replace("\"", "") != string.Empty)
                            {
                                drDataRow[i] = objCommon.DateConvertion(gstrDateFormat, strFields[22].Trim().Replace("\"", "").Replace(";", "").Replace("'", ""));
                            }
                        }
                        catch (Exception)
                        {
                            strFailedMessage = rm.GetString("Alert_PleasechecktheVisaExpireDateFormat", ci);
                            strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                            Page.RegisterStartupScript("AlertErrorMsg", strScript);

                            srFile.Dispose();
                            aFile.Dispose();
                            return 0;
                        }
                    }
                    else
                    {
                        drDataRow[i] = strFields[i].Trim().Replace("\"", "");
                    }
                }
                // Columns past the line's last field get empty strings. The RowFilter comparisons
                // with '' below then treat them as blank.
                for (int i = strFields.GetUpperBound(0) + 1; i <= 51; i++)
                {
                    drDataRow[i] = "";
                }

                dtTableSchema.Rows.Add(drDataRow);
                strRecord = srFile.ReadLine();
            }
            // The reader and stream are closed here, before validation. The dispose calls on the
            // later failure paths then act on objects that are already disposed, which Dispose
            // tolerates.
            srFile.Dispose();
            aFile.Dispose();

            // A header followed by no data lines ends here.
            if (dsExcel.Tables[0].Rows.Count == 0)
            {
                strFailedMessage = rm.GetString("Alert_ThereisnorecordintheImportfile", ci);
                strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                Page.RegisterStartupScript("AlertErrorMsg", strScript);

                srFile.Dispose();
                aFile.Dispose();

                return 0;
            }
            Boolean DVChkEmpCnt;
            // When the license check fails it has already registered its own alert, and this
            // branch then returns 0 without adding another.
            DVChkEmpCnt = CheckNoOfEmployeeForLicense(dsExcel);
            if (DVChkEmpCnt == true)
            {
                // Each mandatory-column check reuses the table's default view with a new filter. A
                // later failing check overwrites strFailedMessage, so the alert names the last
                // failing column in this list. Example: rows missing both Gender and Designation
                // report Designation.
                dsExcel.Tables[0].DefaultView.RowFilter = "Emp_FirstName IS NULL OR Emp_FirstName = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillEmployeeFirstNameforallemployees", ci);
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "DateOfBirth IS NULL OR DateOfBirth = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillDateOfBirthforallemployees", ci);
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "Contact_Address IS NULL OR Contact_Address = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillContactAddressforallemployees", ci);
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "Gender IS NULL OR Gender = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillGenderforallemployees", ci);
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "Employee_Code IS NULL OR Employee_Code = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillEmployeeCodeforallemployees", ci);
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "DateOfJoining IS NULL OR DateOfJoining = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillDateOfJoiningforallemployees", ci);
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "Designation IS NULL OR Designation = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillDesignationforallemployees", ci);
                }
                // Grade and GradeNo are required only when the session edition is Enterprise.
                if (Session["Demo"] == "Enterprise")
                {
                    dsExcel.Tables[0].DefaultView.RowFilter = "Grade IS NULL OR Grade = ''";
                    if (dsExcel.Tables[0].DefaultView.Count > 0)
                    {
                        strFailedMessage = rm.GetString("Alert_PleasefillGradeforallemployees", ci);
                    }
                    dsExcel.Tables[0].DefaultView.RowFilter = "GradeNo IS NULL OR GradeNo = ''";
                    if (dsExcel.Tables[0].DefaultView.Count > 0)
                    {
                        strFailedMessage = rm.GetString("Alert_PleasefillGradeNoforallemployees", ci);
                    }
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "Employee_Type IS NULL OR Employee_Type = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillEmployeeTypeforallemployees", ci);
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "Employee_Category IS NULL OR Employee_Category = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillEmployeeCategoryforallemployees", ci);
                }
                // Requires the column found after BasicSalary in the header. Unlike the checks
                // above, it sets a message only if none has been recorded yet.
                dsExcel.Tables[0].DefaultView.RowFilter = DOB_Record.Trim() + " IS NULL OR " + DOB_Record.Trim() +" = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0 && strFailedMessage == string.Empty)
                {
                    strFailedMessage = rm.GetString("Alert_Pleasefill", ci) + " " + DOB_Record + " " + rm.GetString("Alert_forallemployees", ci);
                }

                // From here on, each check sets a message only if no earlier problem was recorded.
                // The DataSet's comparisons are case-insensitive by default, so Female and MALE
                // both pass this gender rule.
                dsExcel.Tables[0].DefaultView.RowFilter = "Gender <> 'female' AND Gender <> 'male'";
                if (dsExcel.Tables[0].DefaultView.Count > 0 && strFailedMessage == string.Empty)
                {
                    strFailedMessage = rm.GetString("Alert_PleasechecktheGenderforallemployees", ci);
                }
                // Each flag column must hold 0, 1 or nothing. For example, a CompOff_Eligible
                // value of 2 or yes fails.
                dsExcel.Tables[0].DefaultView.RowFilter = "(CompOff_Eligible<>'0' AND CompOff_Eligible<>'1') AND (CompOff_Eligible<>'') ";
                if (dsExcel.Tables[0].DefaultView.Count > 0 && strFailedMessage == string.Empty)
                {
                    strFailedMessage = rm.GetString("Alert_PleasechecktheCompOffEligibleallemployees", ci);
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "( OT_Eligible <>'0' AND  OT_Eligible <>'1') AND ( OT_Eligible <>'') ";
                if (dsExcel.Tables[0].DefaultView.Count > 0 && strFailedMessage == string.Empty)
                {
                    strFailedMessage = rm.GetString("Alert_PleasechecktheOTEligibleallemployees", ci);
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "(  Report_Exclude    <>'0' AND  Report_Exclude <>'1') AND ( Report_Exclude    <>'') ";
                if (dsExcel.Tables[0].DefaultView.Count > 0 && strFailedMessage == string.Empty)
                {
                    strFailedMessage = rm.GetString("Alert_PleasechecktheReportExcludeallemployees", ci);
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "( Employee_Status <>'0' AND   Employee_Status  <>'1') AND (  Employee_Status <>'') ";
                if (dsExcel.Tables[0].DefaultView.Count > 0 && strFailedMessage == string.Empty)
                {
                    strFailedMessage = rm.GetString("Alert_PleasechecktheEmployeeStatusallemployees", ci);
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "(IsDeleted  <>'0' AND    IsDeleted <>'1') AND (IsDeleted  <>'') ";
                if (dsExcel.Tables[0].DefaultView.Count > 0 && strFailedMessage == string.Empty)
                {
                    strFailedMessage = rm.GetString("Alert_PleasechecktheIsDeletedallemployees", ci);
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "( Hostel   <>'0' AND  Hostel  <>'1') AND ( Hostel <>'') ";
                if (dsExcel.Tables[0].DefaultView.Count > 0 && strFailedMessage == string.Empty)
                {
                    strFailedMessage = rm.GetString("Alert_PleasechecktheHostelallemployees", ci);
                }


                // All the problems found above produce a single alert; only the one message that
                // was kept is shown.
                if (strFailedMessage != string.Empty)
                {
                    strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                    Page.RegisterStartupScript("AlertErrorMsg", strScript);

                    srFile.Dispose();
                    aFile.Dispose();
                    return 0;
                }

                // For each row the view is filtered on that row's employee code. A count above 1
                // means another row in the same file uses the code, so the number of filter runs
                // grows with the square of the row count.
                foreach (DataRow drImportRows in dsExcel.Tables[0].Rows)
                {
                    dsExcel.Tables[0].DefaultView.RowFilter = "Employee_Code = '" + drImportRows["Employee_Code"].ToString() + "'";
                    if (dsExcel.Tables[0].DefaultView.Count > 1)
                    {
                        strScript = "<script language='javascript' type='text/javascript'>alert('Employee code Id " + drImportRows["Employee_Code"] + " is duplicated');</script>";
                        Page.RegisterStartupScript("AlertErrorMsg", strScript);
                        srFile.Dispose();
                        aFile.Dispose();
                        return 0;
                    }
                }
                DataSet ds = new DataSet();
                // Existing employees from the database. A match on Employee_Code_Id means the code
                // is already taken.
                ds = ObjImportData.GetEmployeeInformation();
                foreach (DataRow drImportRows in dsExcel.Tables[0].Rows)
                {
                    ds.Tables[0].DefaultView.RowFilter = "Employee_Code_Id = '" + drImportRows["Employee_Code"].ToString() + "'";
                    if (ds.Tables[0].DefaultView.Count > 0)
                    {
                        strScript = "<script language='javascript' type='text/javascript'>alert('Employee code Id " + drImportRows["Employee_Code"] + " is duplicated');</script>";
                        Page.RegisterStartupScript("AlertErrorMsg", strScript);
                        srFile.Dispose();
                        aFile.Dispose();
                        return 0;
                    }
                }

                // The session edition chooses the enterprise or standard insert. Only the
                // enterprise insert receives the layout value from rblType.
                if (Convert.ToString(Session["Demo"]) == "Enterprise")
                {
                    ObjImportData.InsertMasterDataEnterPrise(dsExcel, Convert.ToBoolean(Session["ApplnMode"]),Convert.ToInt32(rblType.SelectedValue));
                }
                else
                {
                    ObjImportData.InsertMasterDataStandard(dsExcel, Convert.ToBoolean(Session["ApplnMode"]));
                }


                return 1;
            }
            else
            {
                // The license check refused the import and has already registered its alert.
                return 0;
            }
        }
        else
        {
            // Simple layout: fewer columns, and only the joining date is converted.
            while (strRecord != null)
            {
                // This first assignment is overwritten by the if below. The pattern is dd-MMM-yyyy
                // whenever the session holds any MDateFormat value and dd/MM/yyyy otherwise; the
                // session value itself is not used here.
                gstrDateFormat = "dd-MMM-yyyy";

                strRecord = strRecord.Replace(";", ",");
                strFields = strRecord.Split(chrTokens);
                if (Session["MDateFormat"] != null)
                {
                    gstrDateFormat = "dd-MMM-yyyy";
                }
                else
                {
                    gstrDateFormat = "dd/MM/yyyy";
                }
                if (strFields.Length > iNoOfFields)
                {
                    strFailedMessage = rm.GetString("Alert_Commashouldnotbeusedinanyofthedata", ci);
                    strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                    Page.RegisterStartupScript("AlertErrorMsg", strScript);

                    srFile.Dispose();
                    aFile.Dispose();
                    return 0;
                }

                if (strFields.Length <= 1)
                {
                    strFailedMessage = rm.GetString("ImportFiles_Separation", ci);
                    strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                    Page.RegisterStartupScript("AlertErrorMsg", strScript);
                    srFile.Dispose();
                    aFile.Dispose();
                    return 0;
                }

                strDateOfJoining = string.Empty;
                try
                {
                    // Position 4 is the joining date in the simple layout. A value that
                    // DateConvertion or Convert.ToDateTime cannot handle stops the import.
                    if (strFields[4].Trim().Replace("\"", "") != string.Empty)
                    {
                        strDateOfJoining = objCommon.DateConvertion(gstrDateFormat, strFields[4].Trim().Replace("\"", "").Replace(";", "").Replace("'", ""));
                        Convert.ToDateTime(strDateOfJoining);
                    }
                }
                catch (Exception)
                {
                    if (rblType.SelectedValue == "1")
                    {
                        strFailedMessage = rm.GetString("Alert_PleasechecktheDateOfjoiningFormat", ci);
                        strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                        Page.RegisterStartupScript("AlertErrorMsg", strScript);
                        srFile.Dispose();
                        aFile.Dispose();
                        return 0;

                    }
                    else
                    {
                        strFailedMessage = rm.GetString("Alert_PleasechecktheDateOfjoiningFormat1", ci);
                        strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                        Page.RegisterStartupScript("AlertErrorMsg", strScript);
                        srFile.Dispose();
                        aFile.Dispose();
                        return 0;
                    }
                }

                DataRow drDataRow = dtTableSchema.NewRow();

                // Simple rows copy every field as trimmed text without quotes, except position 4,
                // which takes the converted joining date.
                for (int i = 0; i <= strFields.GetUpperBound(0); i++)
                {
                    if (i == 4)
                    {
                        drDataRow[i] = strDateOfJoining;
                    }
                    else
                    {
                        drDataRow[i] = strFields[i].Trim().Replace("\"", "");
                    }
                }
                for (int i = strFields.GetUpperBound(0) + 1; i <= 51; i++)
                {
                    drDataRow[i] = "";
                }

                dtTableSchema.Rows.Add(drDataRow);
                strRecord = srFile.ReadLine();
            }
            srFile.Dispose();
            aFile.Dispose();

            if (dsExcel.Tables[0].Rows.Count == 0)
            {
                strFailedMessage = rm.GetString("Alert_ThereisnorecordintheImportfile", ci);
                strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                Page.RegisterStartupScript("AlertErrorMsg", strScript);

                srFile.Dispose();
                aFile.Dispose();

                return 0;
            }

            Boolean DVChkEmpCnt;
            DVChkEmpCnt = CheckNoOfEmployeeForLicense(dsExcel);
            if (DVChkEmpCnt == true)
            {
                // The simple layout requires a first name, card number, employee id, joining date
                // and designation. As in the advanced branch, the last failing check decides the
                // message.
                dsExcel.Tables[0].DefaultView.RowFilter = "Emp_FirstName IS NULL OR Emp_FirstName = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillEmployeeFirstNameforallemployees", ci);
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "Card_Number IS NULL OR Card_Number = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillEmployeeCardIDforallemployees", ci);
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "Employee_Id IS NULL OR Employee_Id = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillEmployeeIDforallemployees", ci);
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "DateOfJoining IS NULL OR DateOfJoining = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillDateOfJoiningforallemployees", ci);
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "Designation IS NULL OR Designation = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillDesignationforallemployees", ci);
                }
                // Checks whatever header sits at position 6. btnTemplate_Click writes the top
                // organization level there in the simple sample. This check fires only if no
                // earlier message was set.
                string strEmployeeNo1 = dsExcel.Tables[0].Columns[6].ColumnName.ToString();
                dsExcel.Tables[0].DefaultView.RowFilter = strEmployeeNo1.Trim() + " IS NULL OR " + strEmployeeNo1.Trim() + " = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0 && strFailedMessage == string.Empty)
                {
                    strFailedMessage = rm.GetString("Alert_Pleasefill", ci) + " " + strEmployeeNo1 + " " + rm.GetString("Alert_forallemployees", ci);
                }
                if (strFailedMessage != string.Empty)
                {
                    strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                    Page.RegisterStartupScript("AlertErrorMsg", strScript);

                    srFile.Dispose();
                    aFile.Dispose();
                    return 0;
                }

                // Card numbers and employee ids must each be unique within the file; the first
                // repeat found stops the import with its value in the alert.
                foreach (DataRow drImportRows in dsExcel.Tables[0].Rows)
                {
                    dsExcel.Tables[0].DefaultView.RowFilter = "Card_Number = '" + drImportRows["Card_Number"].ToString() + "'";
                    if (dsExcel.Tables[0].DefaultView.Count > 1)
                    {
                        strScript = "<script language='javascript' type='text/javascript'>alert('Card Number " + drImportRows["Card_Number"] + " is duplicated');</script>";
                        Page.RegisterStartupScript("AlertErrorMsg", strScript);
                        srFile.Dispose();
                        aFile.Dispose();
                        return 0;
                    }
                    dsExcel.Tables[0].DefaultView.RowFilter = "Employee_ID = '" + drImportRows["Employee_ID"].ToString() + "'";
                    if (dsExcel.Tables[0].DefaultView.Count > 1)
                    {
                        strScript = "<script language='javascript' type='text/javascript'>alert('Employee ID " + drImportRows["Employee_ID"] + " is duplicated');</script>";
                        Page.RegisterStartupScript("AlertErrorMsg", strScript);

                        return 0;

                    }
                }
                DataSet ds = new DataSet();
                ds = ObjImportData.GetEmployeeInformation();
                // Compares card numbers with existing SwipeCardNo values and employee ids with
                // existing Employee_Code_Id values, so a record that already exists in the
                // database is refused.
                foreach (DataRow drImportRows in dsExcel.Tables[0].Rows)
                {
                    ds.Tables[0].DefaultView.RowFilter = "SwipeCardNo = '" + drImportRows["Card_Number"].ToString() + "'";
                    if (ds.Tables[0].DefaultView.Count > 0)
                    {
                        strScript = "<script language='javascript' type='text/javascript'>alert('Card Number " + drImportRows["Card_Number"] + " is duplicated');</script>";
                        Page.RegisterStartupScript("AlertErrorMsg", strScript);
                        srFile.Dispose();
                        aFile.Dispose();
                        return 0;
                    }
                    ds.Tables[0].DefaultView.RowFilter = "Employee_Code_Id = '" + drImportRows["Employee_ID"].ToString() + "'";
                    if (ds.Tables[0].DefaultView.Count > 0)
                    {
                        strScript = "<script language='javascript' type='text/javascript'>alert('Employee code Id " + drImportRows["Employee_ID"] + " is duplicated');</script>";
                        Page.RegisterStartupScript("AlertErrorMsg", strScript);
                        srFile.Dispose();
                        aFile.Dispose();
                        return 0;
                    }
                }

                // The simple layout always goes through the enterprise insert, whatever the
                // session edition, with the layout value passed along.
                ObjImportData.InsertMasterDataEnterPrise(dsExcel, Convert.ToBoolean(Session["ApplnMode"]), Convert.ToInt32(rblType.SelectedValue));


                return 1;
            }
            else
                return 0;
        }

    }
    private int ImportMasterDataForXls(FileInfo fileInfo)
    {
        // Excel counterpart of ImportMasterDataForCSV. ObjImportData.ReadExcelSheet loads the
        // sheet, header names are normalized, and validation uses filters that CONVERT each cell
        // to a string so cells that are not strings can be compared with ''. Returns 1 after
        // inserting and 0 after registering an alert.
        string strScript = string.Empty;
        string strFailedMessage = string.Empty;
        DataSet dsExcel = new DataSet();
        dsExcel = ObjImportData.ReadExcelSheet(fileInfo);
        string strColoumnName = string.Empty;
        // A sheet with headers but no data rows stops here, before any header cleanup.
        if (dsExcel.Tables[0].Rows.Count == 0)
        {
            strFailedMessage = rm.GetString("Alert_ThereisnorecordintheImportfile", ci);
            strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
            Page.RegisterStartupScript("AlertErrorMsg", strScript);
            return 0;
        }

        // Holds the asterisk that marks mandatory headers in the template.
        char chrDot = '*';

        // Example: *Gender(Male | Female) loses its leading asterisk and is cut at the
        // parenthesis, giving Gender. Unlike the CSV path, spaces inside a header name are kept.
        for (int i = 0; i < dsExcel.Tables[0].Columns.Count; i++)
        {
            if (dsExcel.Tables[0].Columns[i].ColumnName.ToString().Trim().Contains("*"))
                dsExcel.Tables[0].Columns[i].ColumnName = dsExcel.Tables[0].Columns[i].ColumnName.ToString().Trim().TrimStart(chrDot).Split('(')[0];
            else
                dsExcel.Tables[0].Columns[i].ColumnName = dsExcel.Tables[0].Columns[i].ColumnName.ToString().Trim().Split('(')[0];
        }

        // Pads narrow sheets. With 40 columns, intDiff is 12 and the loop from 0 to 12 adds 13
        // columns named Column 0 through Column 12, giving 53. Sheets of 52 or more columns get no
        // padding.
        int intDiff = 52 - dsExcel.Tables[0].Columns.Count;

        if (intDiff > 0)
        {
            for (int i = 0; i <= intDiff; i++)
            {
                dsExcel.Tables[0].Columns.Add("Column " + i);
            }

        }
        Boolean DVChkEmpCnt;
        // The license check runs before the layout choice, so its alert can appear for either
        // layout.
        DVChkEmpCnt = CheckNoOfEmployeeForLicense(dsExcel);
        if (rblType.SelectedValue == "1")
        {
            if (DVChkEmpCnt == true)
            {
                // CONVERT turns each cell into a string so numeric or date cells can be compared
                // with ''. As in the CSV path, the last failing mandatory check decides the
                // message.
                dsExcel.Tables[0].DefaultView.RowFilter = "Emp_FirstName IS NULL OR CONVERT(Emp_FirstName, System.String)  = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillEmployeeFirstNameforallemployees", ci).Replace("\r", "").Replace("\n", "");
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "DateOfBirth IS NULL OR CONVERT(DateOfBirth, System.String)  = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillDateOfBirthforallemployees", ci).Replace("\r", "").Replace("\n", "");
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "Contact_Address IS NULL OR CONVERT(Contact_Address,System.String) = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillContactAddressforallemployees", ci).Replace("\r", "").Replace("\n", "");
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "Gender IS NULL OR CONVERT(Gender, System.String)  = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillGenderforallemployees", ci).Replace("\r", "").Replace("\n", "");
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "Employee_Code IS NULL OR CONVERT(Employee_Code, System.String)  = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillEmployeeCodeforallemployees", ci).Replace("\r", "").Replace("\n", "");
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "DateOfJoining IS NULL OR CONVERT(DateOfJoining,System.String) = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillDateOfJoiningforallemployees", ci).Replace("\r", "").Replace("\n", "");
                }
                // The advanced Excel layout also requires SwipeCardNo, which the advanced CSV
                // branch does not check.
                dsExcel.Tables[0].DefaultView.RowFilter = "SwipeCardNo IS NULL OR CONVERT(SwipeCardNo,System.String) = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillSwipeCardNoforallemployees", ci).Replace("\r", "").Replace("\n", "");
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "Designation IS NULL OR CONVERT(Designation,System.String) = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillDesignationforallemployees", ci).Replace("\r", "").Replace("\n", "");
                }
                if (Session["Demo"] == "Enterprise")
                {
                    dsExcel.Tables[0].DefaultView.RowFilter = "Grade IS NULL OR CONVERT(Grade, System.String)  = ''";
                    if (dsExcel.Tables[0].DefaultView.Count > 0)
                    {
                        strFailedMessage = rm.GetString("Alert_PleasefillGradeforallemployees", ci).Replace("\r", "").Replace("\n", "");
                    }
                    dsExcel.Tables[0].DefaultView.RowFilter = "GradeNo IS NULL OR CONVERT(GradeNo,System.String) = ''";
                    if (dsExcel.Tables[0].DefaultView.Count > 0)
                    {
                        strFailedMessage = rm.GetString("Alert_PleasefillGradeNoforallemployees", ci).Replace("\r", "").Replace("\n", "");
                    }
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "Employee_Type IS NULL OR CONVERT(Employee_Type,System.String) = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillEmployeeTypeforallemployees", ci).Replace("\r", "").Replace("\n", "");
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "Employee_Category IS NULL OR CONVERT(Employee_Category,System.String) = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillEmployeeCategoryforallemployees", ci).Replace("\r", "").Replace("\n", "");
                }
                // The header at position 43 must be filled in every row, and its name is quoted in
                // the alert.
                strColoumnName = dsExcel.Tables[0].Columns[43].ColumnName.ToString();
                dsExcel.Tables[0].DefaultView.RowFilter = strColoumnName.Trim() + " IS NULL OR CONVERT( " + strColoumnName.Trim() + " ,System.String) = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0 && strFailedMessage == string.Empty)
                {
                    strFailedMessage = rm.GetString("Alert_Pleasefill", ci) + " " + strColoumnName + " " + rm.GetString("Alert_forallemployees", ci).Replace("\r", "").Replace("\n", "");
                }
                // Set explicitly so the upper-case literals in the gender filter match any casing
                // in the sheet.
                dsExcel.CaseSensitive = false;
                dsExcel.Tables[0].DefaultView.RowFilter = "Gender <> 'FEMALE'  AND Gender <> 'MALE'";
                if (dsExcel.Tables[0].DefaultView.Count > 0 && strFailedMessage == string.Empty)
                {
                    strFailedMessage = rm.GetString("Alert_PleasechecktheGenderforallemployees", ci).Replace("\r", "").Replace("\n", "");
                }
                if (strFailedMessage != string.Empty)
                {
                    strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                    Page.RegisterStartupScript("AlertErrorMsg", strScript);

                    return 0;
                }

                // A single pass over the rows checks four things: that each employee code is
                // unique within the file and absent from the database, that each swipe card number
                // is unique within the file, and that both dates can be read. The first failure
                // returns.
                DataSet ds = ObjImportData.GetEmployeeInformation();
                foreach (DataRow drImportRows in dsExcel.Tables[0].Rows)
                {
                    dsExcel.Tables[0].DefaultView.RowFilter = "Employee_Code = '" + drImportRows["Employee_Code"].ToString() + "'";
                    if (dsExcel.Tables[0].DefaultView.Count > 1)
                    {
                        strScript = "<script language='javascript' type='text/javascript'>alert('Employee code Id " + drImportRows["Employee_Code"] + " is duplicated');</script>";
                        Page.RegisterStartupScript("AlertErrorMsg", strScript);
                        return 0;
                    }
                    ds.Tables[0].DefaultView.RowFilter = "Employee_Code_Id = '" + drImportRows["Employee_Code"].ToString() + "'";
                    if (ds.Tables[0].DefaultView.Count > 0)
                    {
                        strScript = "<script language='javascript' type='text/javascript'>alert('Employee code Id " + drImportRows["Employee_Code"] + " is duplicated');</script>";
                        Page.RegisterStartupScript("AlertErrorMsg", strScript);
                        return 0;
                    }
                    dsExcel.Tables[0].DefaultView.RowFilter = "SwipeCardNo = '" + drImportRows["SwipeCardNo"].ToString() + "'";
                    if (dsExcel.Tables[0].DefaultView.Count > 1)
                    {
                        strScript = "<script language='javascript' type='text/javascript'>alert('Swipe Card No " + drImportRows["SwipeCardNo"] + " is duplicated');</script>";
                        Page.RegisterStartupScript("AlertErrorMsg", strScript);
                        return 0;
                    }
                    try
                    {
                        // gstrDateFormat is not assigned anywhere in this branch, so the field's
                        // day/month/year default applies. The converted value only proves that
                        // conversion succeeds.
                        strDateOfJoining = objCommon.DateConvertion(gstrDateFormat, drImportRows["DateOfJoining"].ToString());
                    }
                    catch (Exception)
                    {
                        if (rblType.SelectedValue == "1")
                        {
                            strFailedMessage = rm.GetString("Alert_PleasechecktheDateOfjoiningFormat", ci);
                            strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                            Page.RegisterStartupScript("AlertErrorMsg", strScript);
                            return 0;
                        }
                        else
                        {
                            strFailedMessage = rm.GetString("Alert_PleasechecktheDateOfjoiningFormat1", ci);
                            strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                            Page.RegisterStartupScript("AlertErrorMsg", strScript);
                            return 0;
                        }
                    }
                    try
                    {
                        // The birth date is parsed with the current thread culture. Blank cells
                        // were already rejected by the mandatory check above.
                        Convert.ToDateTime(drImportRows["DateOfBirth"].ToString());
                    }
                    catch (Exception)
                    {
                        strFailedMessage = rm.GetString("Alert_PleasechecktheDateOfBirthFormat", ci);
                        strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                        Page.RegisterStartupScript("AlertErrorMsg", strScript);
                        return 0;
                    }
                }
                // The 0/1 flag checks run after the row loop and set a message only if none is
                // pending.
                dsExcel.Tables[0].DefaultView.RowFilter = "(CompOff_Eligible<>'0' AND CompOff_Eligible<>'1') AND (CompOff_Eligible<>'') ";
                if (dsExcel.Tables[0].DefaultView.Count > 0 && strFailedMessage == string.Empty)
                {
                    strFailedMessage = rm.GetString("Alert_PleasechecktheCompOffEligibleallemployees", ci).Replace("\r", "").Replace("\n", "");
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "( OT_Eligible <>'0' AND  OT_Eligible <>'1') AND ( OT_Eligible <>'') ";
                if (dsExcel.Tables[0].DefaultView.Count > 0 && strFailedMessage == string.Empty)
                {
                    strFailedMessage = rm.GetString("Alert_PleasechecktheOTEligibleallemployees", ci).Replace("\r", "").Replace("\n", "");
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "(  Report_Exclude    <>'0' AND  Report_Exclude <>'1') AND ( Report_Exclude    <>'') ";
                if (dsExcel.Tables[0].DefaultView.Count > 0 && strFailedMessage == string.Empty)
                {
                    strFailedMessage = rm.GetString("Alert_PleasechecktheReportExcludeallemployees", ci).Replace("\r", "").Replace("\n", "");
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "( Employee_Status <>'0' AND   Employee_Status  <>'1') AND (  Employee_Status <>'') ";
                if (dsExcel.Tables[0].DefaultView.Count > 0 && strFailedMessage == string.Empty)
                {
                    strFailedMessage = rm.GetString("Alert_PleasechecktheEmployeeStatusallemployees", ci).Replace("\r", "").Replace("\n", "");
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "(IsDeleted  <>'0' AND    IsDeleted <>'1') AND (IsDeleted  <>'') ";
                if (dsExcel.Tables[0].DefaultView.Count > 0 && strFailedMessage == string.Empty)
                {
                    strFailedMessage = rm.GetString("Alert_PleasechecktheIsDeletedallemployees", ci).Replace("\r", "").Replace("\n", "");
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "( Hostel   <>'0' AND  Hostel  <>'1') AND ( Hostel <>'') ";
                if (dsExcel.Tables[0].DefaultView.Count > 0 && strFailedMessage == string.Empty)
                {
                    strFailedMessage = rm.GetString("Alert_PleasechecktheHostelallemployees", ci).Replace("\r", "").Replace("\n", "");
                }
                if (strFailedMessage != string.Empty)
                {
                    // Messages in this branch already had their line breaks removed when they were
                    // built.
                    Page.RegisterStartupScript("AlertErrorMsg", "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage + "');</script>");
                    return 0;
                }

                // Same edition choice as the CSV advanced branch: the enterprise insert takes the
                // layout value, the standard insert does not.
                if (Session["Demo"] == "Enterprise")
                {
                    ObjImportData.InsertMasterDataEnterPrise(dsExcel, Convert.ToBoolean(Session["ApplnMode"]), Convert.ToInt32(rblType.SelectedValue));
                }
                else
                {
                    ObjImportData.InsertMasterDataStandard(dsExcel, Convert.ToBoolean(Session["ApplnMode"]));
                }


                return 1;
            }
            else
                return 0;
        }
        else
        {
            // Simple Excel layout: the same required columns as the simple CSV branch.
            if (DVChkEmpCnt == true)
            {
                dsExcel.Tables[0].DefaultView.RowFilter = "Emp_FirstName IS NULL OR CONVERT(Emp_FirstName, System.String)  = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillEmployeeFirstNameforallemployees", ci);
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "Card_Number IS NULL OR CONVERT(Card_Number, System.String) = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillEmployeeCardIDforallemployees", ci);
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "Employee_Id IS NULL OR Employee_Id = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillEmployeeIDforallemployees", ci);
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "DateOfJoining IS NULL OR CONVERT(DateOfJoining,System.String) = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillDateOfJoiningforallemployees", ci);
                }
                dsExcel.Tables[0].DefaultView.RowFilter = "Designation IS NULL OR CONVERT(Designation,System.String) = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0)
                {
                    strFailedMessage = rm.GetString("Alert_PleasefillDesignationforallemployees", ci);
                }

                // Position 6 is the first organization-level column in the simple template that
                // btnTemplate_Click produces.
                strColoumnName = dsExcel.Tables[0].Columns[6].ColumnName.ToString();
                dsExcel.Tables[0].DefaultView.RowFilter = strColoumnName.Trim() + " IS NULL OR CONVERT( " + strColoumnName.Trim() + " ,System.String) = ''";
                if (dsExcel.Tables[0].DefaultView.Count > 0 && strFailedMessage == string.Empty)
                {
                    strFailedMessage = rm.GetString("Alert_Pleasefill", ci) + " " + strColoumnName + " " + rm.GetString("Alert_forallemployees", ci).Replace("\r", "").Replace("\n", "");
                }
                if (strFailedMessage != string.Empty)
                {
                    strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                    Page.RegisterStartupScript("AlertErrorMsg", strScript);

                    return 0;
                }


                // Each row gets its joining date converted, then in-file uniqueness checks for
                // card number and employee id, then a database check for the employee id.
                DataSet ds = ObjImportData.GetEmployeeInformation();
                foreach (DataRow drImportRows in dsExcel.Tables[0].Rows)
                {
                    try
                    {
                        // The pattern follows the simple CSV branch: dd-MMM-yyyy when any
                        // MDateFormat exists in the session, dd/MM/yyyy otherwise.
                        gstrDateFormat = "dd-MMM-yyyy";
                        if (Session["MDateFormat"] != null)
                        {
                            gstrDateFormat = "dd-MMM-yyyy";
                        }
                        else
                        {
                            gstrDateFormat = "dd/MM/yyyy";
                        }
                        strDateOfJoining = objCommon.DateConvertion(gstrDateFormat, drImportRows["DateOfJoining"].ToString());
                    }
                    catch (Exception)
                    {
                        if (rblType.SelectedValue == "1")
                        {
                            strFailedMessage = rm.GetString("Alert_PleasechecktheDateOfjoiningFormat", ci);
                            strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                            Page.RegisterStartupScript("AlertErrorMsg", strScript);
                            return 0;
                        }
                        else
                        {
                            strFailedMessage = rm.GetString("Alert_PleasechecktheDateOfjoiningFormat1", ci);
                            strScript = "<script language='javascript' type='text/javascript'>alert('" + strFailedMessage.Replace("\r", "").Replace("\n", "") + "');</script>";
                            Page.RegisterStartupScript("AlertErrorMsg", strScript);
                            return 0;
                        }
                    }
                    dsExcel.Tables[0].DefaultView.RowFilter = "Card_Number = '" + drImportRows["Card_Number"].ToString() + "'";
                    if (dsExcel.Tables[0].DefaultView.Count > 1)
                    {
                        strScript = "<script language='javascript' type='text/javascript'>alert('Card Number " + drImportRows["Card_Number"] + " is duplicated');</script>";
                        Page.RegisterStartupScript("AlertErrorMsg", strScript);

                        return 0;
                    }
                    dsExcel.Tables[0].DefaultView.RowFilter = "Employee_ID = '" + drImportRows["Employee_ID"].ToString() + "'";
                    if (dsExcel.Tables[0].DefaultView.Count > 1)
                    {
                        strScript = "<script language='javascript' type='text/javascript'>alert('Employee ID " + drImportRows["Employee_ID"] + " is duplicated');</script>";
                        Page.RegisterStartupScript("AlertErrorMsg", strScript);

                        return 0;
                    }
                    // Only employee ids are compared with the database here; card numbers are
                    // checked within the file only.
                    ds.Tables[0].DefaultView.RowFilter = "Employee_Code_Id = '" + drImportRows["Employee_ID"].ToString() + "'";
                    if (ds.Tables[0].DefaultView.Count > 0)
                    {
                        strScript = "<script language='javascript' type='text/javascript'>alert('Employee code Id " + drImportRows["Employee_ID"] + " is duplicated');</script>";
                        Page.RegisterStartupScript("AlertErrorMsg", strScript);
                        return 0;
                    }
                }

                // The simple layout is always inserted through the enterprise insert, as in the
                // CSV path.
                ObjImportData.InsertMasterDataEnterPrise(dsExcel, Convert.ToBoolean(Session["ApplnMode"]), Convert.ToInt32(rblType.SelectedValue));


                return 1;
            }
            else
                return 0;
        }

    }
    //Function to check number of employees in license agreement
    /// <summary>
    /// Check Employee licence file
    /// </summary>
    /// <returns></returns>
    private Boolean CheckNoOfEmployeeForLicense(DataSet dsImport)
    {

        // Checks whether importing these rows would go over the employee limit in the license
        // file. It returns true when no .lic file exists or the total fits; otherwise it registers
        // an alert and returns false. A license that cannot be decrypted also returns false, with
        // a script that sends the browser to the index page.
        DemoVersion DV = new DemoVersion();
        Boolean lonValid = true;
        int intCheckCount = 0;
        int CntEmpCreated = 0;

        // The folder is resolved one level above the page's folder, and only files ending in .lic
        // are collected.
        string[] strFilePaths = System.IO.Directory.GetFiles(Server.MapPath("../LicenseFile"), "*.lic");

        int intValue = strFilePaths.Length;


        // Renamed so the lookup by name below works for tables that come from ReadExcelSheet as
        // well as for CSV tables.
        dsImport.Tables[0].TableName = "TheData";

        if (intValue > 0)
        {
            // When several license files exist, the last path in the array that GetFiles returned
            // is used.
            string path = strFilePaths[intValue - 1].ToString();

            FileStream aFile = new FileStream(path, FileMode.Open);


            StreamReader sr = new StreamReader(aFile);
            string Encrypteddata = sr.ReadToEnd();
            sr.Close();
            // The reader and the stream are both closed before decryption, so the license file is
            // not held open during the checks below.
            aFile.Close();
            string Decrypteddata = string.Empty;
            try
            {
                Decrypteddata = Encryption.Decrypt(Encrypteddata, "");
            }
            catch
            {
                string strScript = "<script language='javascript' type='text/javascript'>";
                strScript += "alert('" + rm.GetString("Alert_Licenseinformationarenotcorrect", ci) + "');";
                strScript += "location.href='../Index.aspx';";
                strScript += " </script>";
                Page.RegisterStartupScript("AlertLicInfoNotCorrect", strScript);
                return false;
            }

            // The decrypted text is split into '#'-separated sections and the first section into
            // comma fields. Field index 4 is read as the allowed employee count, and a non-numeric
            // value there makes Convert.ToInt32 throw.
            string[] strdata = Decrypteddata.Split('#');

            string strFirstSection = strdata[0].ToString();

            string[] strEachSection = strFirstSection.Split(',');

            int intNoOfEmployee = Convert.ToInt32(strEachSection[4].ToString());

            // DemoVersion supplies how many employees already count against the license limit.
            CntEmpCreated = DV.DVCheckEmployeeCreationImport("License", intNoOfEmployee);


            if (dsImport != null && dsImport.Tables.Count > 0)
            {
                // Example: with a limit of 100, 95 already counted and 6 rows in the file, the
                // total is 101, which exceeds 100, so the import is refused. With 5 rows the total
                // is exactly 100 and passes.
                intCheckCount = CntEmpCreated + dsImport.Tables["TheData"].Rows.Count;
            }
            if (intCheckCount > intNoOfEmployee)
            {
                lonValid = false;
            }
            else
            {
                lonValid = true;
            }
            if (lonValid)
            {
                return true;

            }

            string strScript1 = "<script language='javascript' type='text/javascript'>";
            strScript1 = strScript1 + "alert('" + rm.GetString("Alert_LicensenotallowtoImportmoreEmployees", ci) + "');";
            strScript1 += " </script>";
            Page.RegisterStartupScript("setScript", strScript1);
            return false;
        }

        // No license file means no limit check.
        return true;
    }
    /// <summary>
    /// Turns the first table into CSV text: a header line of column names, then one line per row.
    /// The trailing comma is cut with Substring, so the table needs at least one column.
    /// </summary>
    public string Export(DataSet ds)
    {
        string str = "";
        string str1 = "";
        string str2 = "";
        foreach (DataColumn dc in ds.Tables[0].Columns)
        {
            // Each name gets a leading space and a trailing " ,". For example, columns A and B
            // give " A , B ," before the trim and " A , B " after it.
            str = str + " " + dc.ColumnName + " ,";
        }
        str = str.Substring(0, str.Length - 1);

        foreach (DataRow dr in ds.Tables[0].Rows)
        {
            object[] obj = dr.ItemArray;
            for (int i = 0; i < obj.Length; i++)
            {
                // A value with a comma after its first character is wrapped in spaces, not quotes.
                // For example, x,y is written as " x,y ," before the row's final comma is removed.
                if (obj[i].ToString().IndexOf(",") > 0)
                {
                    str2 = str2 + " " + obj[i].ToString() + " ,";
                }
                else
                { str2 = str2 + obj[i].ToString() + ","; }
            }
            // str2 is cleared after each row so the next row starts empty.
            str1 = str1 + str2.Substring(0, str2.Length - 1) + Environment.NewLine;
            str2 = "";
        }

        return str + Environment.NewLine + str1;

    }

    /// <summary>
    /// Load Languages
    /// </summary>
    /// <param name="ci"></param>
    private void LoadStrings(CultureInfo ci)
    {
        lbl_ImportEmployeeHeader.Text = rm.GetString("DataImport", ci);
        // The two non-breaking spaces put a gap in front of the localized caption.
        btn_Upload.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Upload", ci);
        lbl_ImportFilePath.Text = rm.GetString("SelectFile", ci);
        btnTemplate.Text = "&nbsp;&nbsp;" + rm.GetString("strDownloadTemplate", ci);
        lbl_Type.Text= rm.GetString("lbl_ImportType", ci);
        // The importers treat SelectedValue "1" as the advanced layout and "0" as the simple one.
        rblType.Items[0].Text = rm.GetString("rbt_Simple", ci);
        rblType.Items[1].Text = rm.GetString("rbt_Advanced", ci);

        lbl_IndicatesMandatoryFields.Text = rm.GetString("IndicatesMandatoryFields", ci);
    }
    /// <summary>
    /// Builds the downloadable template. It reads the chosen template sheet and appends one column
    /// per organization level. When the sheet has no data rows it adds a sample row, then streams
    /// the result as a CSV attachment.
    /// </summary>
    protected void btnTemplate_Click(object sender, EventArgs e)
    {
        DataSet dsImport = new DataSet();
        levelsEventData objrank = new levelsEventData();
        // Each configured level name becomes an extra column after the template's own columns.
        dsImport = objrank.selectLevels();
        DataSet ds = new DataSet();
        String strfile=string.Empty;
        // The advanced choice picks the enterprise or standard sheet by session edition. The
        // simple choice uses one sheet for both editions, and only isEnterprise differs.
        if (rblType.SelectedValue == "1")
        {
            if (Session["Demo"] == "Enterprise")
            {
                strfile = Server.MapPath("Uploads/TimecheckMasterDataTemplateEnterPrise.xls");
                Afterbirth_Record = "DateOfBirth_Record";
                isEnterprise = "1";
            }
            else
            {
                strfile = Server.MapPath("Uploads/TimecheckMasterDataTemplateStandard.xls");
                Afterbirth_Record = "DateOfBirth_Record";
                isEnterprise = "0";
            }


        }
        else
        {
            if (Session["Demo"] == "Enterprise")
            {
                strfile = Server.MapPath("Uploads/TimecheckMasterDataTemplateSimple.xls");
                Afterbirth_Record = "DateOfBirth_Record";
                isEnterprise = "1";

            }
            else
            {
                strfile = Server.MapPath("Uploads/TimecheckMasterDataTemplateSimple.xls");
                Afterbirth_Record = "DateOfBirth_Record";
                isEnterprise = "0";
            }

        }
        FileInfo Myfile = new FileInfo(strfile);


        ds = ObjImportData.ReadExcelSheet(Myfile);
        // Skipped when no levels exist, which leaves just the template columns.
        if (dsImport.Tables.Count>0 && dsImport.Tables[0].Rows.Count>0 && ds.Tables.Count > 0)
        {
            for (int i = 0; i < dsImport.Tables[0].Rows.Count; i++)
            {
                if (i == 0)
                {
                    // The first level gets the asterisk that marks mandatory fields. The importers
                    // strip it again when they read headers.
                    ds.Tables[0].Columns.Add("*" + Convert.ToString(dsImport.Tables[0].Rows[i]["levelName"]));
                }
                else
                {
                    ds.Tables[0].Columns.Add(Convert.ToString(dsImport.Tables[0].Rows[i]["levelName"]));
                }
            }
        }


        if (rblType.SelectedValue == "1")
        {
            // A sample row is added only when the template sheet holds no data rows of its own.
            if (ds.Tables[0].Rows.Count == 0)
            {
                // Convert.ToString returns an empty string for a missing session value, and
                // DateTime.ToString with an empty format uses the general pattern.
                gstrDateFormat = Convert.ToString(Session["MDateFormat"]);
                Random r = new Random();
                // Random.Next excludes its upper bound, so the sample employee code is between 1
                // and 9999.
                int I = r.Next(1, 10000);

                DataRow dr = ds.Tables[0].NewRow();

                // These column names must match the template headers exactly, including asterisks
                // and the hints in parentheses. A name missing from the sheet makes the DataRow
                // indexer throw.
                dr["*Emp_FirstName"] = "Jane";
                dr["Emp_MiddleName"] = "Marie";
                dr["Emp_LastName"] = "Doe";
                dr["Father_Name"] = "Doe";
                dr["Mother_Name"] = "Anna";
                dr["*DateOfBirth"] = DateTime.Parse("1990/06/02").ToString(gstrDateFormat);
                dr[Afterbirth_Record] = DateTime.Parse("1990/06/02").ToString(gstrDateFormat);
                dr["Blood_Group"] = "B-ve";
                dr["Email_Id"] = "jane@mail.example";
                dr["*Contact_Address"] = "Main Street-Springfield";
                dr["Permanent_Address"] = "Main Street-Springfield";
                dr["Phone_Number"] = "9000000001";
                dr["Mobile_Number"] = "9000000002";
                dr["*Gender(Male | Female)"] = "Female";
                dr["Marital_Status(Single | Married)"] = "Single";
                dr["Nationality"] = "Indian";
                dr["Religion(Religion Name)"] = "Hindu";
                dr["Personal_EmailID"] = "Jane@mail.example";
                dr["Passport_No"] = "10000001";
                dr["Passport_ExpiryDate"] = DateTime.Parse("2020/09/01").ToString(gstrDateFormat);
                dr["Visa_No"] = "371449635398431";
                dr["Visa_ExpiryDate"] = DateTime.Parse("2020/09/01").ToString(gstrDateFormat);
                dr["*Employee_Code"] = I;
                dr["Passport_No"] = "10000001";
                dr["*DateOfJoining"] = DateTime.Parse("2011/03/05").ToString(gstrDateFormat);
                dr["Qualification_joiningtime"] = "BE";
                dr["Qualification_Employement"] = "BE";
                dr["CompOff_Eligible(0 | 1)"] = 0;
                dr["OT_Eligible(0 | 1)"] = 0;
                dr["Report_Exclude(0 | 1)"] = 0;
                dr["Employee_Status(0 | 1)"] = 1;
                dr["IsDeleted(0 | 1)"] = 0;
                dr["Hostel"] = 0;
                dr["*Designation"] = "Developer";
                // Grade columns appear only in the enterprise template, so they are filled only
                // when isEnterprise is "1".
                if (isEnterprise == "1")
                {
                    dr["*Grade(Grade Name)"] = "Grade 4";
                    dr["*GradeNo(Grade Level)"] = "4";
                }
                dr["*Employee_Type"] = "Permanant";
                dr["*Employee_Category"] = "Programmer";
                dr["BasicSalary"] = "12000";

                // The first organization level is filled in only when the session has a user
                // group. The top level is the first row with ParentId 0, and the default label is
                // used when that row is missing or its name is empty.
                if (Session["UserGroupName"] != null)
                {
                    DataSet dsorg = master_levels_class.getOrgLevelUpdated(0, Convert.ToString(Session["LevelRights"]), 0, Convert.ToString(Session["UserGroupName"]));
                    DataTable tblrights = new DataTable();
                    dsorg.Tables[0].DefaultView.RowFilter = "ParentId = 0";
                    tblrights = dsorg.Tables[0].DefaultView.ToTable();
                    if (tblrights.Rows.Count > 0)
                    {
                        if (Convert.ToString(tblrights.Rows[0]["name"]) != string.Empty)
                        {
                            // Written by position because the level column names depend on
                            // configuration: 39 in the enterprise layout, 37 in the standard one.
                            if (isEnterprise == "1")
                                dr[39] = Convert.ToString(tblrights.Rows[0]["name"]);
                            else if (isEnterprise == "0")
                                dr[37] = Convert.ToString(tblrights.Rows[0]["name"]);
                        }
                        else
                        {
                            if (isEnterprise == "1")
                                dr[39] = "Default First Level Hierarchy";
                            else if (isEnterprise == "0")
                                dr[37] = "Default First Level Hierarchy";
                        }
                    }
                    else
                    {
                        if (isEnterprise == "1")
                            dr[39] = "Default First Level Hierarchy";
                        else if (isEnterprise == "0")
                            dr[37] = "Default First Level Hierarchy";
                    }
                }
                ds.Tables[0].Rows.Add(dr);
            }
        }
        else if (ds.Tables[0].Rows.Count == 0)
        {
            // The simple sample always uses dd-MMM-yyyy, whatever the session format.
            gstrDateFormat = "dd-MMM-yyyy";
            Random r = new Random();
            int I = r.Next(1, 10000);

            DataRow dr = ds.Tables[0].NewRow();

            dr["*Emp_FirstName"] = "John";
            dr["*Card_Number"] = "956";
            dr["*Employee_ID(LoginID)"] = "956";
            dr["*DateOfJoining"] = DateTime.Parse("2015/01/01").ToString(gstrDateFormat);
            dr["*Designation"] = "Developer";
            if (Session["UserGroupName"] != null)
            {
                DataSet dsorg = master_levels_class.getOrgLevelUpdated(0, Convert.ToString(Session["LevelRights"]), 0, Convert.ToString(Session["UserGroupName"]));
                DataTable tblrights = new DataTable();
                dsorg.Tables[0].DefaultView.RowFilter = "ParentId = 0";
                tblrights = dsorg.Tables[0].DefaultView.ToTable();
                if (tblrights.Rows.Count > 0)
                {
                    if (Convert.ToString(tblrights.Rows[0]["name"]) != string.Empty)
                    {
                        // Position 6 is where the simple importers later expect the first
                        // organization-level column.
                        dr[6] = Convert.ToString(tblrights.Rows[0]["name"]);
                    }
                    else
                    {
                        dr[6] = "Default First Level Hierarchy";
                    }
                }
                else
                {
                    dr[6]="Default First Level Hierarchy";
                }
            }
            ds.Tables[0].Rows.Add(dr);
        }

        string CSV = Export(ds);
        // ASCII encoding turns any character outside ASCII, for example in a level name, into '?'.
        Byte[] data = Encoding.ASCII.GetBytes(CSV);
        Response.Clear();
        // The response carries an Excel content type and a .csv file name, so the browser treats
        // it as a download.
        Response.AddHeader("Content-Type", "application/Excel");
        Response.AddHeader("Content-Disposition", "attachment;filename=TimecheckMasterData.csv");
        Response.BinaryWrite(data);
        // Response.End stops the page after the file is written, so no page markup is appended to
        // the CSV.
        Response.End();
    }
    #endregion
}
