// Stand-in for the DevExpress ASPxGridView row event types (not served): the HtmlRowCreated arguments that
// give a handler the new HTML row, its kind, its index and its data values.
using System;
using System.ComponentModel;
using System.Web.UI.WebControls;

namespace DevExpress.Web
{
    public enum GridViewRowType
    {
        Header,
        Data,
        EmptyDataRow
    }

    public delegate void ASPxGridViewTableRowEventHandler(object sender, ASPxGridViewTableRowEventArgs e);

    /// <summary>Raised for each HTML row the grid creates (header, data rows of the shown page, empty-data row).</summary>
    public class ASPxGridViewTableRowEventArgs : EventArgs
    {
        private readonly GridViewRowType rowType;
        private readonly int visibleIndex;
        private readonly TableRow row;
        private readonly object dataItem;

        internal ASPxGridViewTableRowEventArgs(GridViewRowType rowType, int visibleIndex, TableRow row, object dataItem)
        {
            this.rowType = rowType;
            this.visibleIndex = visibleIndex;
            this.row = row;
            this.dataItem = dataItem;
        }

        public GridViewRowType RowType { get { return rowType; } }

        /// <summary>The row's index among all the grid's rows (-1 for the header and empty-data rows).</summary>
        public int VisibleIndex { get { return visibleIndex; } }

        /// <summary>The HTML row; its Cells are those of the visible columns, in display order.</summary>
        public TableRow Row { get { return row; } }

        /// <summary>The row's value of a data field (names match without regard to case); null when the field is absent.</summary>
        public object GetValue(string fieldName)
        {
            return ASPxGridView.GetFieldValue(dataItem, fieldName);
        }
    }
}
