// Stand-in for the DevExpress ASPxGridView web control (not served): binds and renders its rows as a plain HTML table.
// Bound through DataSource + DataBind or DataSourceID (e.g. an ObjectDataSource). The bound rows' values are kept in
// ViewState, so on a postback the rows of the shown page, and the controls of their templates, are built again and
// raise their events; HtmlRowCreated is raised each time a row is built.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web
{
    /// <summary>
    /// Binding (PerformDataBinding) copies each item's field values into ViewState and builds the
    /// rows at once. On a postback, LoadViewState takes those values back and marks the child
    /// controls unbuilt, so the next EnsureChildControls rebuilds the rows from DataRowViews over a
    /// new DataTable. A page link posts back through RaisePostBackEvent, which sets PageIndex and
    /// rebuilds the rows before PageIndexChanged is raised. OnPreRender rebuilds once more if the
    /// visible columns changed after the build, and otherwise only refreshes the header captions.
    /// Paging runs through ordinary page postbacks, with anchor links from ClientScript, where the
    /// DevExpress grid pages through its own client script and callbacks.
    /// </summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class ASPxGridView : DataBoundControl, INamingContainer, IPostBackEventHandler
    {
        private const string RowsKey = "BoundRows";
        private const string PageArgument = "PAGE|";
        private static readonly object EventHtmlRowCreated = new object();
        private static readonly object EventPageIndexChanged = new object();

        private readonly GridViewColumnCollection columns = new GridViewColumnCollection();
        private readonly GridViewStyles styles = new GridViewStyles();
        private readonly ASPxGridViewPagerSettings settingsPager = new ASPxGridViewPagerSettings();
        private readonly GridViewTemplates templates = new GridViewTemplates();
        private readonly List<DataTableRow> shownRows = new List<DataTableRow>();
        private List<int> builtColumns;
        private TableRow headerRow;

        // The bound rows: field names and one object[] of values per row (what ViewState keeps).
        private string[] fieldNames;
        private object[] rowValues;
        private bool bindToNothing;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewColumnCollection Columns { get { return columns; } }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewStyles Styles { get { return styles; } }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ASPxGridViewPagerSettings SettingsPager { get { return settingsPager; } }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewTemplates Templates { get { return templates; } }

        /// <summary>The field whose value identifies a row (the select checkboxes' value).</summary>
        public string KeyFieldName
        {
            get { return (string)ViewState["KeyFieldName"] ?? string.Empty; }
            set { ViewState["KeyFieldName"] = value; }
        }

        /// <summary>Kept as set. The grid offers no filter row, so no rows are filtered out; callers only clear it.</summary>
        public string FilterExpression
        {
            get { return (string)ViewState["FilterExpression"] ?? string.Empty; }
            set { ViewState["FilterExpression"] = value; }
        }

        /// <summary>Emptied after it was set, the grid binds to nothing and shows no rows, as in ASP.NET (Mono's data-bound control keeps the rows shown before).</summary>
        public override string DataSourceID
        {
            get { return base.DataSourceID; }
            set
            {
                if (string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(base.DataSourceID)) bindToNothing = true;
                base.DataSourceID = value;
            }
        }

        protected override void EnsureDataBound()
        {
            if (RequiresDataBinding && (IsBoundUsingDataSourceID || bindToNothing))
            {
                DataBind();
                bindToNothing = false;
            }
        }

        public int PageIndex
        {
            get { object o = ViewState["PageIndex"]; return o == null ? 0 : (int)o; }
            set { ViewState["PageIndex"] = value; }
        }

        /// <summary>The number of bound rows, over all pages.</summary>
        public int VisibleRowCount { get { return rowValues == null ? 0 : rowValues.Length; } }

        public event ASPxGridViewTableRowEventHandler HtmlRowCreated
        {
            add { Events.AddHandler(EventHtmlRowCreated, value); }
            remove { Events.RemoveHandler(EventHtmlRowCreated, value); }
        }

        public event EventHandler PageIndexChanged
        {
            add { Events.AddHandler(EventPageIndexChanged, value); }
            remove { Events.RemoveHandler(EventPageIndexChanged, value); }
        }

        protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }

        public override ControlCollection Controls
        {
            get
            {
                EnsureChildControls();
                return base.Controls;
            }
        }

        private ControlCollection OwnControls { get { return base.Controls; } }

        /// <summary>A control of a DataItemTemplate in the shown row with this index (in the given column, or in any column when null).</summary>
        public Control FindRowCellTemplateControl(int visibleIndex, GridViewDataColumn column, string id)
        {
            EnsureChildControls();
            foreach (DataTableRow row in shownRows)
            {
                if (row.VisibleIndex != visibleIndex) continue;
                foreach (KeyValuePair<GridViewDataColumn, GridViewDataItemTemplateContainer> cell in row.Templates)
                {
                    if (column != null && cell.Key != column) continue;
                    Control found = cell.Value.FindControl(id);
                    if (found != null) return found;
                }
            }
            return null;
        }

        protected virtual void OnHtmlRowCreated(ASPxGridViewTableRowEventArgs e)
        {
            ASPxGridViewTableRowEventHandler handler = (ASPxGridViewTableRowEventHandler)Events[EventHtmlRowCreated];
            if (handler != null) handler(this, e);
        }

        protected virtual void OnPageIndexChanged(EventArgs e)
        {
            EventHandler handler = (EventHandler)Events[EventPageIndexChanged];
            if (handler != null) handler(this, e);
        }

        protected override void PerformDataBinding(IEnumerable data)
        {
            base.PerformDataBinding(data);
            List<object> items = new List<object>();
            if (data != null)
            {
                foreach (object item in data) items.Add(item);
            }
            fieldNames = items.Count > 0 ? FieldsOf(items[0]) : new string[0];
            rowValues = new object[items.Count];
            for (int r = 0; r < items.Count; r++)
            {
                object[] values = new object[fieldNames.Length];
                for (int f = 0; f < fieldNames.Length; f++)
                    values[f] = ToStateValue(GetFieldValue(items[r], fieldNames[f]));
                rowValues[r] = values;
            }
            ViewState[RowsKey] = new object[] { fieldNames, rowValues };

            OwnControls.Clear();
            ClearChildViewState();
            ChildControlsCreated = true;
            BuildRows(items);
        }

        protected override void CreateChildControls()
        {
            OwnControls.Clear();
            shownRows.Clear();
            builtColumns = null;
            // Until it is bound the grid shows its header and empty-data row.
            BuildRows(rowValues != null ? RestoredItems() : new List<object>());
        }

        protected override void TrackViewState()
        {
            base.TrackViewState();
            columns.TrackViewState();
        }

        protected override object SaveViewState()
        {
            object own = base.SaveViewState();
            object cols = columns.SaveViewState();
            return own == null && cols == null ? null : new object[] { own, cols };
        }

        protected override void LoadViewState(object savedState)
        {
            object[] state = savedState as object[];
            if (state == null || state.Length != 2)
            {
                base.LoadViewState(savedState);
            }
            else
            {
                base.LoadViewState(state[0]);
                columns.LoadViewState(state[1]);
            }
            object[] rows = ViewState[RowsKey] as object[];
            if (rows != null)
            {
                fieldNames = (string[])rows[0];
                rowValues = (object[])rows[1];
                ChildControlsCreated = false;
            }
        }

        // Columns shown, hidden or renamed after the rows were built (e.g. by rights checks after DataBind) take effect here.
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            EnsureChildControls();
            List<int> shownColumns = ShownColumns();
            if (!SameColumns(shownColumns, builtColumns))
            {
                CreateChildControls();
                return;
            }
            for (int i = 0; i < shownColumns.Count; i++)
                headerRow.Cells[i].Text = HttpUtility.HtmlEncode(columns[shownColumns[i]].HeaderText);
        }

        private static bool SameColumns(List<int> a, List<int> b)
        {
            if (a.Count != b.Count) return false;
            for (int i = 0; i < a.Count; i++)
            {
                if (a[i] != b[i]) return false;
            }
            return true;
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            string css = styles.CssFilePath;
            if (!string.IsNullOrEmpty(css) && Page != null)
            {
                string href = ResolveClientUrl(css);
                string key = "DevExpress.Web.ASPxGridView.css:" + href;
                if (!Page.Items.Contains(key))
                {
                    Page.Items[key] = true;
                    writer.AddAttribute(HtmlTextWriterAttribute.Rel, "stylesheet");
                    writer.AddAttribute(HtmlTextWriterAttribute.Type, "text/css");
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, href);
                    writer.RenderBeginTag(HtmlTextWriterTag.Link);
                    writer.RenderEndTag();
                }
            }
            base.RenderContents(writer);
            RenderPager(writer);
        }

        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            if (eventArgument == null || !eventArgument.StartsWith(PageArgument, StringComparison.Ordinal)) return;
            if (Page != null) Page.ClientScript.ValidateEvent(UniqueID, eventArgument);
            PageIndex = int.Parse(eventArgument.Substring(PageArgument.Length), CultureInfo.InvariantCulture);
            CreateChildControls();
            ChildControlsCreated = true;
            OnPageIndexChanged(EventArgs.Empty);
        }

        private void RenderPager(HtmlTextWriter writer)
        {
            int first, last, pageIndex, pageCount;
            PageRange(VisibleRowCount, out first, out last, out pageIndex, out pageCount);
            if (pageCount < 2) return;
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            for (int p = 0; p < pageCount; p++)
            {
                string text = (p + 1).ToString(CultureInfo.InvariantCulture);
                if (p == pageIndex)
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.B);
                    writer.Write(text);
                    writer.RenderEndTag();
                }
                else
                {
                    string argument = PageArgument + p.ToString(CultureInfo.InvariantCulture);
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, Page.ClientScript.GetPostBackClientHyperlink(this, argument, true));
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                    writer.Write(text);
                    writer.RenderEndTag();
                }
                writer.Write(" ");
            }
            writer.RenderEndTag();
        }

        private void PageRange(int count, out int first, out int last, out int pageIndex, out int pageCount)
        {
            int size = settingsPager.Mode == GridViewPagerMode.ShowAllRecords || settingsPager.PageSize <= 0 ? count : settingsPager.PageSize;
            pageCount = size == 0 ? 1 : Math.Max(1, (count + size - 1) / size);
            pageIndex = Math.Min(Math.Max(PageIndex, 0), pageCount - 1);
            first = pageIndex * size;
            last = Math.Min(count, first + size);
        }

        // Builds the table: a header row of captions, then a row per data item of the shown page (or the empty-data row).
        private void BuildRows(IList<object> items)
        {
            shownRows.Clear();
            List<int> shownColumns = ShownColumns();
            builtColumns = shownColumns;
            Table table = new Table();
            table.CellSpacing = 0;
            // Every row is built again from the kept values on each request, so the rows need no ViewState of their own.
            table.EnableViewState = false;
            OwnControls.Add(table);

            TableRow header = new TableRow();
            foreach (int c in shownColumns)
            {
                TableHeaderCell cell = new TableHeaderCell();
                cell.Text = HttpUtility.HtmlEncode(columns[c].HeaderText);
                header.Cells.Add(cell);
            }
            table.Rows.Add(header);
            headerRow = header;
            OnHtmlRowCreated(new ASPxGridViewTableRowEventArgs(GridViewRowType.Header, -1, header, null));

            if (items.Count == 0)
            {
                if (templates.EmptyDataRow == null) return;
                TableRow emptyRow = new TableRow();
                TableCell emptyCell = new TableCell();
                emptyCell.ColumnSpan = Math.Max(1, shownColumns.Count);
                emptyRow.Cells.Add(emptyCell);
                table.Rows.Add(emptyRow);
                GridViewEmptyDataRowTemplateContainer emptyContainer = new GridViewEmptyDataRowTemplateContainer();
                emptyContainer.ID = "empty";
                templates.EmptyDataRow.InstantiateIn(emptyContainer);
                emptyCell.Controls.Add(emptyContainer);
                emptyContainer.DataBind();
                OnHtmlRowCreated(new ASPxGridViewTableRowEventArgs(GridViewRowType.EmptyDataRow, -1, emptyRow, null));
                return;
            }

            int first, last, pageIndex, pageCount;
            PageRange(items.Count, out first, out last, out pageIndex, out pageCount);
            string keyField = KeyFieldName;
            for (int i = first; i < last; i++)
            {
                object item = items[i];
                object keyValue = keyField.Length > 0 ? GetFieldValue(item, keyField) : null;
                DataTableRow row = new DataTableRow(i);
                row.ID = "row" + i.ToString(CultureInfo.InvariantCulture);
                table.Rows.Add(row);
                foreach (int c in shownColumns)
                {
                    TableCell cell = new TableCell();
                    GridViewColumn column = columns[c];
                    GridViewDataColumn dataColumn = column as GridViewDataColumn;
                    GridViewCommandColumn commandColumn = column as GridViewCommandColumn;
                    if (dataColumn != null && dataColumn.DataItemTemplate != null)
                    {
                        row.Cells.Add(cell);
                        GridViewDataItemTemplateContainer container = new GridViewDataItemTemplateContainer(item, i);
                        container.ID = "cell" + c.ToString(CultureInfo.InvariantCulture);
                        dataColumn.DataItemTemplate.InstantiateIn(container);
                        cell.Controls.Add(container);
                        row.Templates.Add(new KeyValuePair<GridViewDataColumn, GridViewDataItemTemplateContainer>(dataColumn, container));
                        continue;
                    }
                    if (dataColumn != null)
                    {
                        cell.Text = HttpUtility.HtmlEncode(Convert.ToString(GetFieldValue(item, dataColumn.FieldName), CultureInfo.CurrentCulture));
                    }
                    else if (commandColumn != null && commandColumn.ShowSelectCheckbox)
                    {
                        // The checkbox is a plain form input named UniqueID$Select, and the stub
                        // keeps no selection of its own, so the checked keys reach the server only
                        // as posted form values under that name, unlike the DevExpress grid, which
                        // tracks selected rows itself.
                        cell.Text = "<input type=\"checkbox\" name=\"" + HttpUtility.HtmlAttributeEncode(UniqueID + "$Select")
                            + "\" value=\"" + HttpUtility.HtmlAttributeEncode(Convert.ToString(keyValue, CultureInfo.InvariantCulture)) + "\" />";
                    }
                    row.Cells.Add(cell);
                }
                foreach (KeyValuePair<GridViewDataColumn, GridViewDataItemTemplateContainer> cell in row.Templates)
                    cell.Value.DataBind();
                shownRows.Add(row);
                OnHtmlRowCreated(new ASPxGridViewTableRowEventArgs(GridViewRowType.Data, i, row, item));
            }
        }

        // Indexes of the visible columns in display order: by VisibleIndex where set, else by declared position.
        private List<int> ShownColumns()
        {
            List<int> shown = new List<int>();
            for (int i = 0; i < columns.Count; i++)
            {
                if (columns[i].Visible) shown.Add(i);
            }
            shown.Sort(delegate (int a, int b)
            {
                int ka = columns[a].VisibleIndex >= 0 ? columns[a].VisibleIndex : a;
                int kb = columns[b].VisibleIndex >= 0 ? columns[b].VisibleIndex : b;
                return ka != kb ? ka.CompareTo(kb) : a.CompareTo(b);
            });
            return shown;
        }

        // The kept rows as data items again (DataRowViews, so <%# Eval %> and GetValue read them as on the first binding).
        private IList<object> RestoredItems()
        {
            DataTable table = new DataTable();
            table.Locale = CultureInfo.InvariantCulture;
            foreach (string name in fieldNames) table.Columns.Add(name, typeof(object));
            foreach (object[] values in rowValues) table.Rows.Add(values);
            List<object> items = new List<object>(table.Rows.Count);
            foreach (DataRowView view in table.DefaultView) items.Add(view);
            return items;
        }

        private static string[] FieldsOf(object item)
        {
            DataRowView view = item as DataRowView;
            if (view != null)
            {
                DataColumnCollection dataColumns = view.Row.Table.Columns;
                string[] names = new string[dataColumns.Count];
                for (int i = 0; i < names.Length; i++) names[i] = dataColumns[i].ColumnName;
                return names;
            }
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
            string[] result = new string[properties.Count];
            for (int i = 0; i < result.Length; i++) result[i] = properties[i].Name;
            return result;
        }

        internal static object GetFieldValue(object item, string fieldName)
        {
            if (item == null || string.IsNullOrEmpty(fieldName)) return null;
            PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(fieldName, true);
            return property == null ? null : property.GetValue(item);
        }

        // What ViewState keeps of a value: simple values as they are; binary data (e.g. pictures) is not kept;
        // anything else as its text.
        private static object ToStateValue(object value)
        {
            if (value == null || value is DBNull || value is byte[]) return null;
            if (value is string || value.GetType().IsPrimitive || value is decimal || value is DateTime
                || value is TimeSpan || value is Guid)
                return value;
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        // A data row of the table; a naming container, so the same template ids can repeat on every row.
        private sealed class DataTableRow : TableRow, INamingContainer
        {
            private readonly int visibleIndex;
            private readonly List<KeyValuePair<GridViewDataColumn, GridViewDataItemTemplateContainer>> templatesInRow =
                new List<KeyValuePair<GridViewDataColumn, GridViewDataItemTemplateContainer>>();

            public DataTableRow(int visibleIndex) { this.visibleIndex = visibleIndex; }

            public int VisibleIndex { get { return visibleIndex; } }

            public List<KeyValuePair<GridViewDataColumn, GridViewDataItemTemplateContainer>> Templates { get { return templatesInRow; } }
        }
    }
}
