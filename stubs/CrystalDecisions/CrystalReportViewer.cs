// Stand-in for the Crystal Reports web viewer control (not served): shows the data tables bound to its
// ReportDocument as plain HTML tables, all rows on one page, with no toolbar.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Web
{
    public enum ToolPanelViewType
    {
        None
    }

    public delegate void NavigateEventHandler(object source, NavigateEventArgs e);

    public class NavigateEventArgs : EventArgs
    {
    }

    public class CrystalReportViewer : WebControl
    {
        private static readonly object EventNavigate = new object();
        private ParameterFields parameterFieldInfo = new ParameterFields();

        /// <summary>The ReportDocument whose bound tables are shown.</summary>
        public object ReportSource { get; set; }

        /// <summary>Parameter values given to the viewer; DtFormat and TimeFormat format the dates shown.</summary>
        public ParameterFields ParameterFieldInfo
        {
            get { return parameterFieldInfo; }
            set { parameterFieldInfo = value ?? new ParameterFields(); }
        }

        /// <summary>Kept as set; the viewer has no export toolbar (exports go through ReportDocument.ExportToHttpResponse).</summary>
        public int AllowedExportFormats { get; set; }

        /// <summary>Kept as set; the viewer has no tool panel.</summary>
        public ToolPanelViewType ToolPanelView { get; set; }

        /// <summary>Raised when the shown page changes; every row is on the one page, so it never changes.</summary>
        public event NavigateEventHandler Navigate
        {
            add { Events.AddHandler(EventNavigate, value); }
            remove { Events.RemoveHandler(EventNavigate, value); }
        }

        // The report is shown on a single page: there is no other page to move to.
        public void ShowFirstPage() { }

        public void ShowPreviousPage() { }

        public void ShowNextPage() { }

        public void ShowLastPage() { }

        protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (!Height.IsEmpty || !Width.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "auto");
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            ReportDocument report = ReportSource as ReportDocument;
            if (report != null) ReportOutput.WriteTables(writer, report, parameterFieldInfo);
        }
    }
}
