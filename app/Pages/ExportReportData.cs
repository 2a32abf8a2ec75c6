/*
 * Builds the workbook in memory with NPOI's HSSF model and writes it straight into the HTTP
 * response.
 */
using System;
using System.Data;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

/// <summary>Streams the rows a page left in Session["ExportReportData"] (its first table) as an Excel (.xls) file:
/// a title row with the report name and date, the column names, then the rows.</summary>
public class ExportReportData : Base.BasePage
{
    protected override void Page_Load(object sender, EventArgs e)
    {
        base.Page_Load(sender, e);
        DataSet data = Session["ExportReportData"] as DataSet;
        if (data == null || data.Tables.Count == 0)
        {
            // With nothing to export, no file is written and the page carries on normally.
            return;
        }
        DataTable table = data.Tables[0];
        string reportName = Convert.ToString(Request.QueryString["ReportName"]);
        HSSFWorkbook book = new HSSFWorkbook();
        // CreateSafeSheetName makes the text fit Excel's sheet-name rules. An empty report name
        // becomes "Report".
        ISheet sheet = book.CreateSheet(WorkbookUtil.CreateSafeSheetName(reportName == "" ? "Report" : reportName));
        sheet.CreateRow(0).CreateCell(0).SetCellValue(reportName + " " + Request.QueryString["FromDate"]);
        IRow header = sheet.CreateRow(1);
        for (int c = 0; c < table.Columns.Count; c++)
        {
            header.CreateCell(c).SetCellValue(table.Columns[c].ColumnName);
        }
        for (int r = 0; r < table.Rows.Count; r++)
        {
            // Data starts on sheet row 2, after the title row and the header row. For example,
            // table row 0 goes to sheet row 2.
            IRow row = sheet.CreateRow(r + 2);
            for (int c = 0; c < table.Columns.Count; c++)
            {
                object value = table.Rows[r][c];
                // Numbers become numeric cells. Every other value, including dates and DBNull
                // (which becomes ""), is written as text.
                if (value is int || value is long || value is short || value is decimal || value is double || value is float)
                {
                    row.CreateCell(c).SetCellValue(Convert.ToDouble(value));
                }
                else
                {
                    row.CreateCell(c).SetCellValue(Convert.ToString(value));
                }
            }
        }
        Response.Clear();
        Response.ContentType = "application/vnd.ms-excel";
        // The file name uses the Todate query value, while the title row uses FromDate.
        Response.AddHeader("Content-Disposition", "attachment; filename=" + (reportName == "" ? "Report" : reportName) + "_" + Request.QueryString["Todate"] + ".xls");
        book.Write(Response.OutputStream);
        // Ending the response keeps the page's own markup out of the file.
        Response.End();
    }
}
