/*
 * Shows a filtered log of sent SMS messages in a grid and exports it as an Excel or CSV download.
 * Each request loads localized labels, checks the view right and fills the grid from
 * Session["LogDetails"] when that holds a cached DataSet, or otherwise queries with the current
 * filters. A search always queries again and replaces that cache. The export links read only the
 * cache, so they export what was last bound, not what the filter boxes show now. The key holds
 * either an empty string, meaning nothing is cached, or the last DataSet that had rows.
 */
using System;
using System.Configuration;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using System.Drawing.Printing;
using System.Globalization;
using System.Resources;
using System.Text;

public partial class Masters_SMS_LogDetails : Base.BasePage
{
    #region VariableDeclaration

    /// <summary>
    /// Shared helper used for the menu setup and for the first day of the current month.
    /// </summary>
    private cls_Common objCommon = new cls_Common();
    private Cls_CheckUser objCheckUser = new Cls_CheckUser();
    /// <summary>
    /// Data access for SMS templates and log rows, used by both the grid binding and the search.
    /// </summary>
    private SMSEventData objsms = new SMSEventData();
    DataSet ds_Checkuser = new DataSet();
    DataSet ds_Templates = new DataSet();
    string gstrUserGroupName = string.Empty;
    string strScript = string.Empty;
    #endregion



    #region Resource Strings
    /// <summary>
    /// Created on every Page_Load from the active language name, so it is null before Page_Load
    /// runs.
    /// </summary>
    System.Resources.ResourceManager rm;

    /// <summary>
    /// The current thread culture, passed to every resource lookup.
    /// </summary>
    CultureInfo ci;
    private int EmployeeID;
    private string source_Language;
    string strFromdate;
    string gstrDateFormat;
    string strTodate;
    #endregion

    #region Events

    /// <summary>
    /// The order matters here. The right check runs before any data is read. The default dates and
    /// the template list are set before BindGridview, because its query reads the date text boxes
    /// and the selected template name.
    /// </summary>
    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
        source_Language = Convert.ToString(Session["Session_ActiveLanguage"]);
        // The session language string is used as the resource base name, looked up in the
        // App_GlobalResources assembly.
        rm = new System.Resources.ResourceManager(source_Language, System.Reflection.Assembly.Load("App_GlobalResources"));
        ci = System.Threading.Thread.CurrentThread.CurrentCulture;

        if (!IsPostBack)
        {
            // The menu is set up only on the first request, not on postbacks.
            objCommon.menu("Configuration", "245");
        }
        // This runs on every request, postbacks included, so a user who loses the right is
        // redirected on their next click.
        UserRights();
        site.SiteMapProvider = Convert.ToString(Session["SiteMapProvider"]);



        // Labels are reloaded on every request from the resource set of the session language.
        LoadStrings(ci);

        EmployeeID = Convert.ToInt32(Convert.ToString(Session["EmpAutoID"]));
        hdnDateTime.Value = Convert.ToString(Session["IDateFormat"]);



        if (!IsPostBack)
        {
            // The default range runs from the first day of the current month to today. Both dates
            // are written in the session's MDateFormat, so the query later receives text in that
            // format.
            txtFromdate.Text = Convert.ToDateTime(objCommon.CurrentMonthStartDate()).ToString(Convert.ToString(Session["MDateFormat"]));
            txtTodate.Text = Convert.ToDateTime(System.DateTime.Now.ToShortDateString()).ToString(Convert.ToString(Session["MDateFormat"]));

            BindTemplates();
            // Clearing the cache before BindGridview forces a fresh query on first load, instead
            // of reusing rows from an earlier visit.
            Session["LogDetails"] = "";

        }
        // On a search postback this binds the old cached rows first, because Load runs before the
        // click handler. btn_Search_Click then rebinds the grid with the new results.
        BindGridview();
    }

    #endregion

    #region UserDefinedFunctions


    /// <summary>
    /// Fills the visible captions from the resource set. The button and link texts get two leading
    /// non-breaking spaces so they sit apart from their icons.
    /// </summary>
    private void LoadStrings(CultureInfo ci)
    {
        lbl_Header.Text = rm.GetString("SMSLogDetails", ci);
        lblTemplate.Text = rm.GetString("SMSTemplateList_TemplateName", ci);
        lblReceivers.Text = rm.GetString("Receivers", ci);
        lblFromDate.Text = rm.GetString("OnDuty_InDate", ci);
        lblToDate.Text = rm.GetString("OnDuty_OutDate", ci);
        lblStatus.Text = rm.GetString("SMSTemplateList_Status", ci);
        btn_Search.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Search", ci);
        btn_Clear.Text = "&nbsp;&nbsp;" + rm.GetString("btn_Clear", ci);

        lnkbtnPdf.Text = "&nbsp;&nbsp;" + rm.GetString("PDF", ci);
        lnkbtnCSV.Text = "&nbsp;&nbsp;" + rm.GetString("CSV", ci);
        lnkbtnExcel.Text = "&nbsp;&nbsp;" + rm.GetString("Excel", ci);

    }

    /// <summary>
    /// Queries view rights for menu 245 and the user's group, and redirects to
    /// MasterLandingPage.aspx when the first result table has no rows.
    /// </summary>
    private void UserRights()
    {
        ds_Checkuser = objCheckUser.checkRights(245, Convert.ToInt32(Session["userGroup_Id"]), "ViewPrv");
        if (ds_Checkuser.Tables[0].Rows.Count <= 0)
        {
            Response.Redirect("MasterLandingPage.aspx");
        }
    }

    /// <summary>
    /// Passes 0 to SelectTemplateDetails and binds the drop-down only when the first table has
    /// rows. On an empty result the list keeps whatever items the markup declares.
    /// </summary>
    private void BindTemplates()
    {
        DataSet dsTemplates = new DataSet();
        dsTemplates = objsms.SelectTemplateDetails(0);

        if (dsTemplates.Tables.Count > 0)
        {
            if (dsTemplates.Tables[0].Rows.Count > 0)
            {
                ddlTemplate.DataSource = dsTemplates;
                ddlTemplate.DataTextField = "TemplateName";
                ddlTemplate.DataValueField = "TemplateId";
                ddlTemplate.DataBind();
            }
        }
    }

    /// <summary>
    /// Binds the grid from the cache when one is present, or else runs SelectLogDetails with the
    /// current filters.
    /// </summary>
    private void BindGridview()
    {
        DataSet ds = new DataSet();
        // Convert.ToString turns a null session value into "" and a stored DataSet into its type
        // name. So this test is true only when a DataSet is cached.
        if (Convert.ToString(Session["LogDetails"]) != "")
        {
            ds = (DataSet)Session["LogDetails"];
        }
        else
        {
            // The status filter is parsed as Int16 from the status list value. The template is
            // matched by its display text, not by TemplateId.
            ds = objsms.SelectLogDetails(Convert.ToInt32(Session["parentLevelId"]), Convert.ToString(ddlTemplate.SelectedItem.Text), Convert.ToString(txtReceivers.Text),
              Convert.ToString(txtFromdate.Text), Convert.ToString(txtTodate.Text), Convert.ToInt16(ddlStatus.SelectedItem.Value), Convert.ToString(Session["UserGroupName"]), Convert.ToString(Session["GradeLevel"]));
        }
        if (ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                grdSmslog.DataSource = ds;
                grdSmslog.DataBind();
                // Only a non-empty result is cached. With zero rows the grid is not rebound and
                // the session value is left as it was.
                Session["LogDetails"] = ds;
            }
        }
    }

    /// <summary>
    /// Builds an .xls workbook in memory and streams it as a download. Row 0 holds a title merged
    /// over columns 0 to 5, row 1 holds the headers, and data rows start at row 2.
    /// </summary>
    protected void ExportExcel(DataSet dsEmp, string exportType)
    {
        try
        {

            DataTable dt = new DataTable();
            NPOI.HSSF.UserModel.HSSFWorkbook workbook = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet1 = workbook.CreateSheet("SMS Log Details");

            int inti = 0; string str;

            NPOI.SS.UserModel.IRow dataRow1 = sheet1.CreateRow(inti);

            NPOI.HSSF.UserModel.HSSFFont boldFont = (NPOI.HSSF.UserModel.HSSFFont)workbook.CreateFont();
            boldFont.Boldweight = (short)NPOI.SS.UserModel.FontBoldWeight.Bold;
            boldFont.Color = (short)NPOI.SS.UserModel.IndexedColors.Maroon.Index;
            boldFont.FontHeightInPoints = (short)10;


            NPOI.HSSF.UserModel.HSSFCellStyle headerstyle = (NPOI.HSSF.UserModel.HSSFCellStyle)workbook.CreateCellStyle();

            headerstyle.SetFont(boldFont);
            headerstyle.FillForegroundColor = (NPOI.SS.UserModel.IndexedColors.White).Index;
            headerstyle.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
            headerstyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
            headerstyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            headerstyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
            headerstyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;

            NPOI.HSSF.UserModel.HSSFCellStyle title = (NPOI.HSSF.UserModel.HSSFCellStyle)workbook.CreateCellStyle();
            title.SetFont(boldFont);
            title.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;



            NPOI.HSSF.UserModel.HSSFCellStyle dataRowStyle = (NPOI.HSSF.UserModel.HSSFCellStyle)workbook.CreateCellStyle();

            dataRowStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
            dataRowStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            dataRowStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
            dataRowStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;



            dataRow1.CreateCell(0).SetCellValue("SMS Log Details");
            dataRow1.GetCell(0).CellStyle = title;
            // Merges the cells of row 0 from column 0 to column 5, so the title spans the six data
            // columns.
            sheet1.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(inti, inti, 0, 5));
            inti = inti + 1;


            dataRow1 = sheet1.CreateRow(inti);
            dataRow1 = sheet1.CreateRow(inti);


            dataRow1.CreateCell(0).SetCellValue("Sl.No");
            dataRow1.CreateCell(1).SetCellValue("Template Name");
            dataRow1.CreateCell(2).SetCellValue("Message");
            dataRow1.CreateCell(3).SetCellValue("Triggered Time");
            dataRow1.CreateCell(4).SetCellValue("Receivers");
            dataRow1.CreateCell(5).SetCellValue("Status");


            for (int len = 0; len <= 5; len++)
            {
                dataRow1.GetCell(len).CellStyle = headerstyle;
            }

            inti = inti + 1;

            str = string.Empty;
            // The serial number counts from 1 whatever row the data starts on. For example, the
            // third data row lands on sheet row 4 and shows 3.
            int Sno = 0;
            foreach (DataRow row in dsEmp.Tables[0].Rows)
            {


                dataRow1 = sheet1.CreateRow(inti);

                Sno = Sno + 1;
                dataRow1.CreateCell(0).SetCellValue(Sno);
                dataRow1.CreateCell(1).SetCellValue(Convert.ToString(row["TemplateName"]));
                dataRow1.CreateCell(2).SetCellValue(Convert.ToString(row["Message"]));
                // Columns are read by name, so the DataSet must contain TemplateName, Message,
                // TriggeredTimings, Receivers and Status.
                dataRow1.CreateCell(3).SetCellValue(Convert.ToString(row["TriggeredTimings"]));
                dataRow1.CreateCell(4).SetCellValue(Convert.ToString(row["Receivers"]));
                dataRow1.CreateCell(5).SetCellValue(Convert.ToString(row["Status"]));



                for (int len = 0; len <= 5; len++)
                {
                    dataRow1.GetCell(len).CellStyle = dataRowStyle;
                    // Columns are auto-sized after each row, so the widths end up fitting the
                    // widest value written so far.
                    sheet1.AutoSizeColumn(len);
                }
                inti = inti + 1;

            }

            using (var exportData = new MemoryStream())
            {


                workbook.Write(exportData);
                // Formats the current time as a short date and turns slashes into dashes so the
                // file name holds no path separators. For example, day/month/year becomes
                // SMSLogDetails-day-month-year.xls.
                string saveAsFileName = string.Format("SMSLogDetails-{0:d}.xls", DateTime.Now).Replace("/", "-");
                Response.ContentType = "application/vnd.ms-excel";

                Response.AddHeader("Content-Disposition", string.Format("attachment;filename={0}", saveAsFileName));
                Response.Clear();


                Response.BinaryWrite(exportData.ToArray());
                // Response.End stops the page here, so no page HTML is appended after the workbook
                // bytes.
                Response.End();
            }

        }

        catch (Exception ex)
        {
            throw ex;
        }
    }

    public void ExportToPDF(DataSet ds)
    {
    }
    /// <summary>
    /// Builds CSV text from the first table and leaves out its first two columns by position.
    /// Header names are padded with a space on each side. For example, columns A, B, C, D give the
    /// header " C , D ".
    /// </summary>
    public StringBuilder Export(DataSet ds)
    {
        StringBuilder sb = new StringBuilder();
        StringBuilder sb1 = new StringBuilder();
        StringBuilder sb2 = new StringBuilder();

        int colCount = ds.Tables[0].Columns.Count;
        int i = 0;

        foreach (DataColumn column in ds.Tables[0].Columns)
        {
            i = i + 1;
            if (i != 1 && i != 2) //ignore 1st and 2nd column
            {

                sb.Append(" ");
                sb.Append(column.ColumnName);
                sb.Append(" ");
                // i is 1-based here, so the last column gets no trailing comma. This test depends
                // on the last column not being one of the two that are skipped.
                if (i != colCount)
                {
                    sb.Append(",");

                }
            }

        }

        foreach (DataRow row in ds.Tables[0].Rows)
        {




            object[] array = row.ItemArray;


            for (int k = 0; k <= array.Length - 1; k++)
            {
                // A value that contains a comma is wrapped in quotes, with any quotes inside it
                // doubled. For example, Hi, "you" becomes "Hi, ""you""". A value without a comma
                // is written as it is.
                if (k != 0 && k != 1 && array[k].ToString().IndexOf(",") >= 0)
                {
                    sb2.Append("\"");
                    sb2.Append(array[k].ToString().Replace("\"", "\"\""));
                    sb2.Append("\"");
                    sb2.Append(",");

                }
                else if (k != 0 && k != 1) //ignore 1st and 2nd column
                {
                    sb2.Append(array[k].ToString());
                    sb2.Append(",");
                }

            }
            // Drops the trailing comma from the row. For example, the values 1, 7, Hi there, 10:00
            // become the line Hi there,10:00.
            sb1.Append(sb2.ToString().Substring(0, sb2.Length - 1) + Environment.NewLine);
            // The row buffer is emptied so the next row starts fresh.
            sb2.Remove(0, sb2.Length);

        }
        sb.Append(Environment.NewLine);
        return sb.Append(sb1.ToString());

    }
    #endregion

    /// <summary>
    /// Always queries with the current filters, and runs only when page validation passes. A result
    /// with rows is bound and cached. An empty first table binds an empty grid and resets the cache
    /// to "", so later loads query again.
    /// </summary>
    protected void btn_Search_Click(object sender, EventArgs e)
    {
        DataSet ds = new DataSet();
        try
        {
            if (Page.IsValid)
            {
                ds = objsms.SelectLogDetails(Convert.ToInt32(Session["parentLevelId"]), Convert.ToString(ddlTemplate.SelectedItem.Text), Convert.ToString(txtReceivers.Text),
                                 Convert.ToString(txtFromdate.Text), Convert.ToString(txtTodate.Text), Convert.ToInt16(ddlStatus.SelectedItem.Value), Convert.ToString(Session["UserGroupName"]), Convert.ToString(Session["GradeLevel"]));
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        grdSmslog.DataSource = ds;
                        grdSmslog.DataBind();
                        Session["LogDetails"] = ds;
                    }
                    else
                    {
                        // Binding an empty string gives the grid an empty source, which clears the
                        // rows shown before.
                        grdSmslog.DataSource = "";
                        grdSmslog.DataBind();
                        Session["LogDetails"] = "";
                    }
                }

            }
        }
        catch (Exception)
        {
            throw;
        }
    }
    /// <summary>
    /// Exports only from the cache, so the file matches the rows from the last search or load. When
    /// the cache is empty, a localized alert is registered instead.
    /// </summary>
    protected void lnkbtnExcel_Click(object sender, EventArgs e)
    {
        string strScript = string.Empty;
        if (Convert.ToString(Session["LogDetails"]) != "")
        {
            DataSet dsExp = new DataSet();
            dsExp = (DataSet)Session["LogDetails"];
            if (dsExp.Tables.Count > 0)
            {
                if (dsExp.Tables[0].Rows.Count > 0)
                {
                    ExportExcel(dsExp, "ms-excel");
                }
            }
            else
            {
                strScript = "";
                strScript += "<script language='javascript'>";
                strScript += "alert('" + (string)rm.GetString("Alert_Recordsarenotavailableforexport", ci) + "')";
                strScript += "</script>";
                // The startup script is registered under the key DelAlert1, so it is emitted at
                // most once per response.
                Page.RegisterStartupScript("DelAlert1", strScript);
                return;
            }
        }
        else
        {
            strScript = "";
            strScript += "<script language='javascript'>";
            strScript += "alert('" + (string)rm.GetString("Alert_Recordsarenotavailableforexport", ci) + "')";
            strScript += "</script>";
            Page.RegisterStartupScript("DelAlert1", strScript);
        }

    }
    /// <summary>
    /// Writes the text from Export as UTF-8 bytes under the fixed name SMSLogDetails.csv, then ends
    /// the response so no page markup follows.
    /// </summary>
    protected void lnkbtnCSV_Click(object sender, EventArgs e)
    {
        string strScript = string.Empty;

        if (Convert.ToString(Session["LogDetails"]) != "")
        {
            DataSet dsExp = new DataSet();
            dsExp = (DataSet)Session["LogDetails"];
            if (dsExp.Tables.Count > 0)
            {
                if (dsExp.Tables[0].Rows.Count > 0)
                {
                    StringBuilder sb = Export(dsExp);
                    byte[] buffer = Encoding.UTF8.GetBytes(sb.ToString());
                    string strAtta = "attachment; filename=SMSLogDetails.csv";

                    Response.Clear();
                    Response.AddHeader("Content-Type", "application/Excel");
                    Response.AddHeader("Content-Disposition", strAtta);
                    Response.BinaryWrite(buffer);
                    Response.End();
                }
            }
            else
            {
                strScript = "";
                strScript += "<script language='javascript'>";
                strScript += "alert('" + (string)rm.GetString("Alert_Recordsarenotavailableforexport", ci) + "')";
                strScript += "</script>";
                Page.RegisterStartupScript("DelAlert1", strScript);
                return;
            }
        }
        else
        {
            strScript = "";
            strScript += "<script language='javascript'>";
            strScript += "alert('" + (string)rm.GetString("Alert_Recordsarenotavailableforexport", ci) + "')";
            strScript += "</script>";
            Page.RegisterStartupScript("DelAlert1", strScript);
        }
    }
    /// <summary>
    /// Uses the same cache checks and the same alert as the other export links.
    /// </summary>
    protected void lnkbtnPdf_Click(object sender, EventArgs e)
    {
        string strScript = string.Empty;
        if (Convert.ToString(Session["LogDetails"]) != "")
        {
            DataSet dsExp = new DataSet();
            dsExp = (DataSet)Session["LogDetails"];
            if (dsExp.Tables.Count > 0)
            {
                if (dsExp.Tables[0].Rows.Count > 0)
                {
                    ExportToPDF(dsExp);
                }
            }
            else
            {
                strScript = "";
                strScript += "<script language='javascript'>";
                strScript += "alert('" + (string)rm.GetString("Alert_Recordsarenotavailableforexport", ci) + "')";
                strScript += "</script>";
                Page.RegisterStartupScript("DelAlert1", strScript);
                return;
            }
        }
        else
        {
            strScript = "";
            strScript += "<script language='javascript'>";
            strScript += "alert('" + (string)rm.GetString("Alert_Recordsarenotavailableforexport", ci) + "')";
            strScript += "</script>";
            Page.RegisterStartupScript("DelAlert1", strScript);
        }
    }
    /// <summary>
    /// The empty override leaves out the base check that a control renders inside a server form.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {

    }
}
