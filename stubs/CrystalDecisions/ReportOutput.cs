// Stand-in for the Crystal Reports rendering and export engine (not served): writes a report's bound tables as
// HTML tables (viewer, Word and Excel files) or as the text lines of a plain PDF. Dates are written with the
// report's DtFormat / TimeFormat parameters when it has them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    internal static class ReportOutput
    {
        private const int MaxColumnWidth = 40;

        internal static List<Table> BoundTables(ReportDocument report)
        {
            List<Table> bound = new List<Table>();
            foreach (Table table in report.Database.Tables.All)
            {
                if (table.Data != null) bound.Add(table);
            }
            return bound;
        }

        /// <summary>The report's parameter, else the first value the viewer was given for it.</summary>
        internal static string Parameter(ReportDocument report, ParameterFields viewerFields, string name)
        {
            object value = report.GetParameter(name);
            if (value == null && viewerFields != null)
            {
                foreach (ParameterField field in viewerFields)
                {
                    if (string.Equals(field.Name, name, StringComparison.OrdinalIgnoreCase) && field.CurrentValues.Count > 0)
                        value = field.CurrentValues[0].Value;
                }
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        internal static string FormatValue(object value, string dateFormat, string timeFormat)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (value is DateTime && !string.IsNullOrEmpty(dateFormat))
            {
                DateTime date = (DateTime)value;
                string format = date.TimeOfDay == TimeSpan.Zero || string.IsNullOrEmpty(timeFormat) ? dateFormat : dateFormat + " " + timeFormat;
                return date.ToString(format, CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>One HTML table per bound table: its name as caption, its column names as headers, a row per data row.</summary>
        internal static void WriteTables(HtmlTextWriter writer, ReportDocument report, ParameterFields viewerFields)
        {
            // Every date column takes these two values, whereas Crystal formats each field as the
            // report layout sets it; no layout is read here.
            string dateFormat = Parameter(report, viewerFields, "DtFormat");
            string timeFormat = Parameter(report, viewerFields, "TimeFormat");
            foreach (Table table in BoundTables(report))
            {
                DataTable data = table.Data;
                writer.AddAttribute(HtmlTextWriterAttribute.Border, "1");
                writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
                writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "2");
                writer.RenderBeginTag(HtmlTextWriterTag.Table);
                writer.RenderBeginTag(HtmlTextWriterTag.Caption);
                writer.WriteEncodedText(table.Name);
                writer.RenderEndTag();
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                foreach (DataColumn column in data.Columns)
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Th);
                    writer.WriteEncodedText(column.ColumnName);
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
                foreach (DataRow row in data.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                    foreach (DataColumn column in data.Columns)
                    {
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        writer.WriteEncodedText(FormatValue(row[column], dateFormat, timeFormat));
                        writer.RenderEndTag();
                    }
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
                writer.WriteBreak();
            }
        }

        /// <summary>An HTML document holding the tables (what the Word and Excel exports send), UTF-8 with its byte order mark.</summary>
        internal static byte[] HtmlDocument(ReportDocument report)
        {
            StringWriter text = new StringWriter(CultureInfo.InvariantCulture);
            HtmlTextWriter writer = new HtmlTextWriter(text);
            writer.Write("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" /><title>");
            writer.WriteEncodedText(report.Title);
            writer.Write("</title></head><body>");
            WriteTables(writer, report, null);
            writer.Write("</body></html>");
            writer.Flush();
            // The Word and Excel exports both send these same HTML bytes under a .doc or .xls
            // name, whereas Crystal's Excel export writes a native Excel workbook.
            return Concat(Encoding.UTF8.GetPreamble(), Encoding.UTF8.GetBytes(text.ToString()));
        }

        /// <summary>A PDF of text lines (Courier): per table its name, a header line and a line per row, columns padded.</summary>
        internal static byte[] Pdf(ReportDocument report)
        {
            string dateFormat = Parameter(report, null, "DtFormat");
            string timeFormat = Parameter(report, null, "TimeFormat");
            List<string> lines = new List<string>();
            foreach (Table table in BoundTables(report))
            {
                DataTable data = table.Data;
                List<string[]> cells = new List<string[]>();
                string[] header = new string[data.Columns.Count];
                for (int c = 0; c < header.Length; c++) header[c] = data.Columns[c].ColumnName;
                cells.Add(header);
                foreach (DataRow row in data.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    string[] values = new string[header.Length];
                    for (int c = 0; c < values.Length; c++) values[c] = FormatValue(row[c], dateFormat, timeFormat);
                    cells.Add(values);
                }
                int[] widths = new int[header.Length];
                foreach (string[] values in cells)
                {
                    // A column is as wide as its longest text, up to 40 characters. For example, a
                    // header "Name" over the values "Al" and a 55-character name gives a width of
                    // 40, and that name is cut to its first 40 characters with no mark.
                    for (int c = 0; c < values.Length; c++) widths[c] = Math.Min(MaxColumnWidth, Math.Max(widths[c], values[c].Length));
                }
                lines.Add(table.Name);
                foreach (string[] values in cells)
                {
                    StringBuilder line = new StringBuilder();
                    for (int c = 0; c < values.Length; c++)
                    {
                        string value = values[c].Length > widths[c] ? values[c].Substring(0, widths[c]) : values[c];
                        line.Append(value.PadRight(widths[c]));
                        if (c < values.Length - 1) line.Append("  ");
                    }
                    lines.Add(line.ToString().TrimEnd());
                }
                lines.Add(string.Empty);
            }
            return PdfOfLines(lines, report.PrintOptions.PaperSize);
        }

        private static byte[] PdfOfLines(List<string> lines, PaperSize paper)
        {
            double width, height;
            switch (paper)
            {
                case PaperSize.PaperA3: width = 842; height = 1191; break;
                case PaperSize.PaperCsheet: width = 1224; height = 1584; break;
                default: width = 595; height = 842; break;
            }
            const double margin = 36;
            int longest = 1;
            // On A4 there are 523 pt between the margins, so a 100-character longest line gives
            // 523 / 60 ≈ 8.72 pt. Past about 218 characters the 4 pt floor holds and lines run off
            // the right edge, where Crystal would place text as its layout sets.
            foreach (string line in lines) longest = Math.Max(longest, line.Length);
            // Courier glyphs are 0.6 em wide: the font shrinks (down to 4 pt) until the longest line fits.
            double fontSize = Math.Max(4, Math.Min(9, (width - 2 * margin) / (longest * 0.6)));
            double leading = fontSize * 1.2;
            int linesPerPage = Math.Max(1, (int)((height - 2 * margin) / leading));
            int pageCount = Math.Max(1, (lines.Count + linesPerPage - 1) / linesPerPage);

            MemoryStream pdf = new MemoryStream();
            List<long> offsets = new List<long>();
            WriteAscii(pdf, "%PDF-1.4\n");
            // Objects: 1 catalog, 2 page tree, 3 font, then per page a page object and its content stream.
            StringBuilder kids = new StringBuilder();
            for (int p = 0; p < pageCount; p++) kids.Append(4 + 2 * p).Append(" 0 R ");
            StartObject(pdf, offsets, "<< /Type /Catalog /Pages 2 0 R >>");
            StartObject(pdf, offsets, "<< /Type /Pages /Kids [" + kids + "] /Count " + pageCount + " >>");
            StartObject(pdf, offsets, "<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>");
            string size = Number(fontSize);
            for (int p = 0; p < pageCount; p++)
            {
                StartObject(pdf, offsets, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + Number(width) + " " + Number(height)
                    + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * p) + " 0 R >>");
                MemoryStream content = new MemoryStream();
                WriteAscii(content, "BT /F1 " + size + " Tf " + Number(leading) + " TL " + Number(margin) + " "
                    + Number(height - margin - fontSize) + " Td\n");
                for (int i = p * linesPerPage; i < Math.Min(lines.Count, (p + 1) * linesPerPage); i++)
                {
                    WriteAscii(content, "(");
                    byte[] text = PdfText(lines[i]);
                    content.Write(text, 0, text.Length);
                    WriteAscii(content, ") Tj T*\n");
                }
                WriteAscii(content, "ET\n");
                offsets.Add(pdf.Position);
                WriteAscii(pdf, offsets.Count + " 0 obj\n<< /Length " + content.Length + " >>\nstream\n");
                content.WriteTo(pdf);
                WriteAscii(pdf, "endstream\nendobj\n");
            }
            long xref = pdf.Position;
            WriteAscii(pdf, "xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f\r\n");
            foreach (long offset in offsets) WriteAscii(pdf, offset.ToString("D10", CultureInfo.InvariantCulture) + " 00000 n\r\n");
            WriteAscii(pdf, "trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return pdf.ToArray();
        }

        private static void StartObject(MemoryStream pdf, List<long> offsets, string body)
        {
            offsets.Add(pdf.Position);
            WriteAscii(pdf, offsets.Count + " 0 obj\n" + body + "\nendobj\n");
        }

        // A PDF string's bytes: Latin-1 characters as they are, others as '?', with \ ( ) escaped.
        private static byte[] PdfText(string line)
        {
            List<byte> bytes = new List<byte>(line.Length);
            foreach (char c in line)
            {
                if (c == '\\' || c == '(' || c == ')') bytes.Add((byte)'\\');
                // Characters outside Latin-1 come out as '?' because only the standard Courier
                // font is named, not embedded, whereas Crystal's PDF export keeps such text.
                bytes.Add(c < ' ' ? (byte)' ' : c > '\u00ff' ? (byte)'?' : (byte)c);
            }
            return bytes.ToArray();
        }

        private static string Number(double value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }

        private static void WriteAscii(Stream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        private static byte[] Concat(byte[] first, byte[] second)
        {
            byte[] all = new byte[first.Length + second.Length];
            Buffer.BlockCopy(first, 0, all, 0, first.Length);
            Buffer.BlockCopy(second, 0, all, first.Length, second.Length);
            return all;
        }
    }
}
