// Stand-in for the DevExpress ASPxGridView column, template and settings types (not served): the columns
// a grid declares in markup, the container its row templates are bound in, its style and pager settings.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Web.UI;

namespace DevExpress.Web
{
    /// <summary>A grid column: caption, visibility and display order; its state survives postbacks.</summary>
    public abstract class GridViewColumn : IStateManager
    {
        private readonly StateBag state = new StateBag();
        private bool tracking;

        protected StateBag ViewState { get { return state; } }

        public string Caption
        {
            get { return (string)state["Caption"] ?? string.Empty; }
            set { state["Caption"] = value; }
        }

        [DefaultValue(true)]
        public bool Visible
        {
            get { object o = state["Visible"]; return o == null || (bool)o; }
            set { state["Visible"] = value; }
        }

        /// <summary>Display position among the visible columns; -1 (unset) keeps the declared order.</summary>
        [DefaultValue(-1)]
        public int VisibleIndex
        {
            get { object o = state["VisibleIndex"]; return o == null ? -1 : (int)o; }
            set { state["VisibleIndex"] = value; }
        }

        internal virtual string HeaderText { get { return Caption; } }

        bool IStateManager.IsTrackingViewState { get { return tracking; } }
        void IStateManager.TrackViewState() { tracking = true; ((IStateManager)state).TrackViewState(); }
        object IStateManager.SaveViewState() { return ((IStateManager)state).SaveViewState(); }
        void IStateManager.LoadViewState(object savedState) { if (savedState != null) ((IStateManager)state).LoadViewState(savedState); }
    }

    /// <summary>A column bound to a data field; with a DataItemTemplate its cells hold the template instead of the value.</summary>
    public class GridViewDataColumn : GridViewColumn
    {
        public string FieldName
        {
            get { return (string)ViewState["FieldName"] ?? string.Empty; }
            set { ViewState["FieldName"] = value; }
        }

        [Browsable(false)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateContainer(typeof(GridViewDataItemTemplateContainer))]
        public ITemplate DataItemTemplate { get; set; }

        internal override string HeaderText { get { return Caption.Length > 0 ? Caption : FieldName; } }
    }

    /// <summary>A data column shown as text.</summary>
    public class GridViewDataTextColumn : GridViewDataColumn
    {
    }

    /// <summary>A column of row commands: with ShowSelectCheckbox each row gets a client-side checkbox whose value is the row's key.</summary>
    public class GridViewCommandColumn : GridViewColumn
    {
        [DefaultValue(false)]
        public bool ShowSelectCheckbox
        {
            get { object o = ViewState["ShowSelectCheckbox"]; return o != null && (bool)o; }
            set { ViewState["ShowSelectCheckbox"] = value; }
        }
    }

    /// <summary>The grid's columns, in declared order.</summary>
    public class GridViewColumnCollection : Collection<GridViewColumn>
    {
        internal void TrackViewState()
        {
            foreach (IStateManager c in this) c.TrackViewState();
        }

        internal object SaveViewState()
        {
            object[] states = new object[Count];
            bool any = false;
            for (int i = 0; i < Count; i++)
            {
                states[i] = ((IStateManager)this[i]).SaveViewState();
                any |= states[i] != null;
            }
            return any ? states : null;
        }

        internal void LoadViewState(object saved)
        {
            object[] states = saved as object[];
            if (states == null) return;
            for (int i = 0; i < states.Length && i < Count; i++)
                ((IStateManager)this[i]).LoadViewState(states[i]);
        }
    }

    /// <summary>What a DataItemTemplate is instantiated in, once per row: <%# Eval("Field") %> reads the row's data item.</summary>
    public class GridViewDataItemTemplateContainer : Control, INamingContainer, IDataItemContainer
    {
        private readonly object dataItem;
        private readonly int visibleIndex;

        internal GridViewDataItemTemplateContainer(object dataItem, int visibleIndex)
        {
            this.dataItem = dataItem;
            this.visibleIndex = visibleIndex;
        }

        public object DataItem { get { return dataItem; } }
        public int VisibleIndex { get { return visibleIndex; } }
        int IDataItemContainer.DataItemIndex { get { return visibleIndex; } }
        int IDataItemContainer.DisplayIndex { get { return visibleIndex; } }
    }

    /// <summary>What the EmptyDataRow template is instantiated in when the grid has no rows.</summary>
    public class GridViewEmptyDataRowTemplateContainer : Control, INamingContainer
    {
    }

    /// <summary>Row templates of the whole grid.</summary>
    public class GridViewTemplates
    {
        [Browsable(false)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateContainer(typeof(GridViewEmptyDataRowTemplateContainer))]
        public ITemplate EmptyDataRow { get; set; }
    }

    /// <summary>Style settings: CssFilePath is a style sheet the page links to when the grid is shown.</summary>
    public class GridViewStyles
    {
        public string CssFilePath { get; set; }
    }

    public enum GridViewPagerMode
    {
        ShowPager,
        ShowAllRecords
    }

    /// <summary>Paging: PageSize rows per page (10 unless set), or every row with Mode="ShowAllRecords".</summary>
    public class ASPxGridViewPagerSettings
    {
        public ASPxGridViewPagerSettings()
        {
            PageSize = 10;
            Mode = GridViewPagerMode.ShowPager;
        }

        [DefaultValue(10)]
        public int PageSize { get; set; }

        [DefaultValue(GridViewPagerMode.ShowPager)]
        public GridViewPagerMode Mode { get; set; }
    }
}
