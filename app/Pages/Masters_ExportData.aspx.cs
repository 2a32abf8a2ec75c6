/*
 * Builds an Excel (.xls, HSSF) report of SMS log entries and sends it to the browser as a file
 * download. ExportExcel fetches the rows through SelectLogDetails using the given template,
 * receivers, date range, status, user group and grade. It lays out a title row, a styled
 * six-column header row, and one bordered row per log entry. The workbook is written to memory and
 * streamed as an attachment whose name carries today's short date. Page_Load does nothing, so the
 * export happens only when ExportExcel is called.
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
using System.IO;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;

public class Masters_ExportData : System.Web.UI.Page
{
    #region Members
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    cls_Common objCommon = new cls_Common();
    Cls_CheckUser objCheckUser = new Cls_CheckUser();
    SMSEventData objsms = new SMSEventData();
    DataSet ds_Checkuser = new DataSet();
    DataSet ds_Templates = new DataSet();
    private string gstrUserGroupName = string.Empty;
    private string strScript = string.Empty;
    System.Resources.ResourceManager rm;
    System.Globalization.CultureInfo ci;
    private int EmployeeID;

    private string source_Language;

    private string strFromdate;
    private string gstrDateFormat;
    private string strTodate;
    /// <summary>
    /// Holds the result of the last ExportExcel query; only its first table is read.
    /// </summary>
    DataSet dsSMSLogDetails = new DataSet();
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

    protected void Page_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Status is narrowed with Convert.ToInt16 before the query, so a value outside the Int16 range
    /// throws before any workbook is built.
    /// </summary>
    protected void ExportExcel(int parentId, string TemplateName, string receivers, string fromdate, string todate, int status, string userGroup,string grade)
    {
        dsSMSLogDetails = objsms.SelectLogDetails(parentId, Convert.ToString(TemplateName), Convert.ToString(receivers), Convert.ToString(fromdate), Convert.ToString(todate), Convert.ToInt16(status),userGroup,grade);

        HSSFWorkbook workbook = new HSSFWorkbook();
        ISheet sheet = workbook.CreateSheet("SMS Log Details");


        // Row 0 is the report title, row 1 the column headers, and data starts at row 2.
        int rowIndex = 0;
        IRow row = sheet.CreateRow(rowIndex);
        NPOI.HSSF.UserModel.HSSFFont fontHeading = (HSSFFont)workbook.CreateFont();
        fontHeading.Boldweight = (short)FontBoldWeight.Bold;
        fontHeading.Color = NPOI.HSSF.Util.HSSFColor.Maroon.Index;
        fontHeading.FontHeightInPoints = 10;

        // The header style uses a bold maroon 10-point font with a solid white fill and thin
        // borders on all four sides. The title style shares the font, is centred and has no
        // borders.
        NPOI.HSSF.UserModel.HSSFCellStyle cellStyle = (HSSFCellStyle)workbook.CreateCellStyle();
        cellStyle.SetFont(fontHeading);
        cellStyle.FillForegroundColor = NPOI.HSSF.Util.HSSFColor.White.Index;
        cellStyle.FillPattern = FillPattern.SolidForeground;
        cellStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
        cellStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
        cellStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
        cellStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;


        NPOI.HSSF.UserModel.HSSFCellStyle cellReportHeading = (HSSFCellStyle)workbook.CreateCellStyle();
        cellReportHeading.SetFont(fontHeading);
        cellReportHeading.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;


        NPOI.HSSF.UserModel.HSSFCellStyle cellStyleRow = (HSSFCellStyle)workbook.CreateCellStyle();
        cellStyleRow.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
        cellStyleRow.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
        cellStyleRow.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
        cellStyleRow.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;

        row.CreateCell(0).SetCellValue("SMS Log Details");
        row.GetCell(0).CellStyle = cellReportHeading;

        rowIndex++;
        row = sheet.CreateRow(rowIndex);
     
        row.CreateCell(0).SetCellValue("Sl.No");
        row.CreateCell(1).SetCellValue("Template Name");     
        row.CreateCell(2).SetCellValue("Message");
        row.CreateCell(3).SetCellValue("Triggered Time");
        row.CreateCell(4).SetCellValue("Receivers");
        row.CreateCell(5).SetCellValue("Status");


        // Covers cells 0 through 5, exactly the six header cells created above. A seventh column
        // would need the bound raised in both style loops.
        for (int i = 0; 5 >= i; i++)
        {
            row.GetCell(i).CellStyle = cellStyle;
        }


        rowIndex++;
        int i1 = 0;
        // With no rows in the table the sheet holds only the title and header rows.
        foreach (DataRow odr in dsSMSLogDetails.Tables[0].Rows)
        {
            row = sheet.CreateRow(rowIndex);
            i1++;

            // The serial number counts from 1 independently of rowIndex, which is two ahead; the
            // first data row gets Sl.No 1 on sheet row 2.
            row.CreateCell(0).SetCellValue(i1);
            row.CreateCell(1).SetCellValue(Convert.ToString(odr["TemplateName"]));
            row.CreateCell(2).SetCellValue(Convert.ToString(odr["Message"]));
            row.CreateCell(3).SetCellValue(Convert.ToString(odr["TriggeredTimings"]));
            row.CreateCell(4).SetCellValue(Convert.ToString(odr["Receivers"]));
            row.CreateCell(5).SetCellValue(Convert.ToString(odr["Status"]));

            for (int i = 0; 5 >= i; i++)
            {
                row.GetCell(i).CellStyle = cellStyleRow;
                // Column widths are recalculated after each data row, so the final widths fit all
                // rows written.
                sheet.AutoSizeColumn(i);
            }


            rowIndex++;
        }



        using (MemoryStream memoryStream = new MemoryStream())
        {
            workbook.Write(memoryStream);
            // The {0:d} short date follows the current culture, and slashes become hyphens so the
            // name is valid. A date shown as dd/MM/yyyy becomes SMSLogDetails-dd-MM-yyyy.xls.
            String fileName = String.Format("SMSLogDetails-{0:d}.xls", System.DateTime.Now).Replace("/", "-");

            Response.ContentType = "application/vnd.ms-excel";
            Response.AddHeader("Content-Disposition", string.Format("attachment;filename={0}", fileName));
            // Clear empties the buffered page content but keeps the content type and disposition
            // header set just before, so the body holds only the workbook bytes.
            Response.Clear();

            Response.BinaryWrite(memoryStream.ToArray());
            Response.End();
        }
    }


}
