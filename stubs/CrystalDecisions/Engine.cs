// Stand-in for the Crystal Reports engine's ReportDocument (not served). No .rpt layout exists here: Load only
// remembers the path. The document holds the data tables bound to it and its parameter values; the viewer shows
// the tables and ExportToHttpResponse sends them as a PDF, Word or Excel file.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : IDisposable
    {
        private readonly Database database = new Database();
        private readonly PrintOptions printOptions = new PrintOptions();
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private string fileName = string.Empty;

        /// <summary>Remembers the layout's path; the layout itself is not read (there are none), so a missing file is no error.</summary>
        public void Load(string filename)
        {
            fileName = filename ?? string.Empty;
        }

        public Database Database { get { return database; } }

        public PrintOptions PrintOptions { get { return printOptions; } }

        /// <summary>Binds a table to the report under the table's own name ("Table" when it has none).</summary>
        public void SetDataSource(DataTable dataTable)
        {
            if (dataTable == null) throw new ArgumentNullException("dataTable");
            database.Tables[dataTable.TableName.Length > 0 ? dataTable.TableName : "Table"].SetDataSource(dataTable);
        }

        public void SetParameterValue(string name, object val)
        {
            parameters[name] = val;
        }

        /// <summary>A subreport's parameter; kept under "subreport.name".</summary>
        public void SetParameterValue(string name, object val, string subreport)
        {
            parameters[subreport + "." + name] = val;
        }

        /// <summary>Sends the bound tables as a file of the asked format: PDF (text lines), Word (.doc) or Excel (.xls),
        /// the last two as an HTML document of tables.</summary>
        public void ExportToHttpResponse(ExportFormatType formatType, HttpResponse response, bool asAttachment, string attachmentName)
        {
            string extension, contentType;
            byte[] body;
            switch (formatType)
            {
                case ExportFormatType.PortableDocFormat:
                    extension = ".pdf";
                    contentType = "application/pdf";
                    body = ReportOutput.Pdf(this);
                    break;
                case ExportFormatType.WordForWindows:
                    extension = ".doc";
                    contentType = "application/msword";
                    body = ReportOutput.HtmlDocument(this);
                    break;
                case ExportFormatType.Excel:
                    extension = ".xls";
                    contentType = "application/vnd.ms-excel";
                    body = ReportOutput.HtmlDocument(this);
                    break;
                default:
                    throw new ArgumentException("No export format was given.", "formatType");
            }
            response.ClearContent();
            response.ContentType = contentType;
            response.AddHeader("Content-Disposition", (asAttachment ? "attachment" : "inline")
                + "; filename=\"" + (attachmentName ?? string.Empty).Replace("\"", "") + extension + "\"");
            response.BinaryWrite(body);
        }

        /// <summary>Releases the bound data.</summary>
        public void Close()
        {
            database.Tables.Clear();
            parameters.Clear();
        }

        public object Clone()
        {
            ReportDocument copy = new ReportDocument();
            copy.fileName = fileName;
            copy.printOptions.PaperSize = printOptions.PaperSize;
            foreach (Table table in database.Tables.All)
            {
                if (table.Data != null) copy.database.Tables[table.Name].SetDataSource(table.Data);
            }
            foreach (KeyValuePair<string, object> parameter in parameters) copy.parameters[parameter.Key] = parameter.Value;
            return copy;
        }

        public void Dispose()
        {
            Close();
        }

        internal string Title { get { return Path.GetFileNameWithoutExtension(fileName); } }

        internal object GetParameter(string name)
        {
            object value;
            return parameters.TryGetValue(name, out value) ? value : null;
        }
    }

    public class Database
    {
        private readonly Tables tables = new Tables();

        public Tables Tables { get { return tables; } }
    }

    /// <summary>The report's tables by name (without regard to case); a table is listed when first named.</summary>
    public class Tables
    {
        private readonly List<Table> list = new List<Table>();

        public Table this[string name]
        {
            get
            {
                foreach (Table table in list)
                {
                    if (string.Equals(table.Name, name, StringComparison.OrdinalIgnoreCase)) return table;
                }
                Table added = new Table(name);
                list.Add(added);
                return added;
            }
        }

        internal IEnumerable<Table> All { get { return list; } }

        internal void Clear() { list.Clear(); }
    }

    public class Table
    {
        private readonly string name;

        internal Table(string name) { this.name = name; }

        public string Name { get { return name; } }

        internal DataTable Data { get; private set; }

        public void SetDataSource(DataTable dataTable)
        {
            if (dataTable == null) throw new ArgumentNullException("dataTable");
            Data = dataTable;
        }

        /// <summary>Accepts a DataTable, a DataView or a DataSet (its first table).</summary>
        public void SetDataSource(object val)
        {
            DataTable table = val as DataTable;
            DataView view = val as DataView;
            DataSet set = val as DataSet;
            if (table == null && view != null) table = view.ToTable();
            if (table == null && set != null && set.Tables.Count > 0) table = set.Tables[0];
            if (table == null) throw new ArgumentException("The data source is not a DataTable, DataView or DataSet.", "val");
            Data = table;
        }
    }

    public class PrintOptions
    {
        public PaperSize PaperSize { get; set; }
    }
}
