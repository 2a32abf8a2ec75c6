// Stand-in for the DevExpress WebChartControl (not served): renders each series' points plainly, as a table of
// legend mark, argument, value and a bar sized by the point's share, in the colours CustomDrawSeriesPoint gives.
// Clicking a point's argument posts back and raises ObjectSelected. Points are kept in ViewState.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.XtraCharts.Web
{
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class WebChartControl : WebControl, IPostBackEventHandler
    {
        private static readonly object EventCustomDrawSeriesPoint = new object();
        private static readonly object EventObjectSelected = new object();
        private static readonly Color[] Palette =
        {
            Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89),
            Color.FromArgb(128, 100, 162), Color.FromArgb(75, 172, 198), Color.FromArgb(247, 150, 70)
        };

        private readonly SeriesCollection series = new SeriesCollection();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SeriesCollection Series { get { return series; } }

        /// <summary>Read on DataBind: a DataTable, DataView, DataSet (its first table) or any list of items.</summary>
        [Browsable(false)]
        public object DataSource { get; set; }

        public event CustomDrawSeriesPointEventHandler CustomDrawSeriesPoint
        {
            add { Events.AddHandler(EventCustomDrawSeriesPoint, value); }
            remove { Events.RemoveHandler(EventCustomDrawSeriesPoint, value); }
        }

        public event HotTrackEventHandler ObjectSelected
        {
            add { Events.AddHandler(EventObjectSelected, value); }
            remove { Events.RemoveHandler(EventObjectSelected, value); }
        }

        protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }

        protected virtual void OnCustomDrawSeriesPoint(CustomDrawSeriesPointEventArgs e)
        {
            CustomDrawSeriesPointEventHandler handler = (CustomDrawSeriesPointEventHandler)Events[EventCustomDrawSeriesPoint];
            if (handler != null) handler(this, e);
        }

        protected virtual void OnObjectSelected(HotTrackEventArgs e)
        {
            HotTrackEventHandler handler = (HotTrackEventHandler)Events[EventObjectSelected];
            if (handler != null) handler(this, e);
        }

        protected override void OnDataBinding(EventArgs e)
        {
            base.OnDataBinding(e);
            IEnumerable items = Resolve(DataSource);
            // DevExpress series come in many view types, but in this stub every series view is a
            // pie, so the casts to PieSeriesViewBase here and below hold for each series.
            foreach (DevExpress.XtraCharts.Series s in series)
            {
                if (string.IsNullOrEmpty(s.ArgumentDataMember) || string.IsNullOrEmpty(s.ValueDataMember)) continue;
                s.Points.Clear();
                ((PieSeriesViewBase)s.View).ExplodedPoints.Clear();
                if (items == null) continue;
                foreach (object item in items)
                {
                    object argument = FieldValue(item, s.ArgumentDataMember);
                    object value = FieldValue(item, s.ValueDataMember);
                    double number = value == null || value is DBNull ? 0 : Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    s.Points.Add(new SeriesPoint(Convert.ToString(argument, CultureInfo.CurrentCulture), number));
                }
            }
            ViewState.Remove("Selected");
        }

        protected override object SaveViewState()
        {
            object[] seriesStates = new object[series.Count];
            for (int s = 0; s < series.Count; s++)
            {
                ExplodedSeriesPointCollection exploded = ((PieSeriesViewBase)series[s].View).ExplodedPoints;
                object[] points = new object[series[s].Points.Count];
                for (int p = 0; p < points.Length; p++)
                {
                    SeriesPoint point = series[s].Points[p];
                    double[] values = point.Values ?? new double[0];
                    object[] boxed = new object[values.Length];
                    for (int v = 0; v < values.Length; v++) boxed[v] = values[v];
                    points[p] = new object[] { point.Argument, boxed, exploded.Contains(point) };
                }
                seriesStates[s] = points;
            }
            return new object[] { base.SaveViewState(), seriesStates };
        }

        protected override void LoadViewState(object savedState)
        {
            object[] state = (object[])savedState;
            base.LoadViewState(state[0]);
            object[] seriesStates = (object[])state[1];
            for (int s = 0; s < seriesStates.Length && s < series.Count; s++)
            {
                series[s].Points.Clear();
                ExplodedSeriesPointCollection exploded = ((PieSeriesViewBase)series[s].View).ExplodedPoints;
                exploded.Clear();
                foreach (object[] saved in (object[])seriesStates[s])
                {
                    object[] boxed = (object[])saved[1];
                    double[] values = new double[boxed.Length];
                    for (int v = 0; v < boxed.Length; v++) values[v] = (double)boxed[v];
                    SeriesPoint point = new SeriesPoint((string)saved[0], values);
                    series[s].Points.Add(point);
                    if ((bool)saved[2]) exploded.Add(point);
                }
            }
        }

        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            Page.ClientScript.ValidateEvent(UniqueID, eventArgument);
            string[] parts = eventArgument.Split('|');
            int s = int.Parse(parts[0], CultureInfo.InvariantCulture);
            int p = int.Parse(parts[1], CultureInfo.InvariantCulture);
            if (s >= series.Count || p >= series[s].Points.Count) return;
            HotTrackEventArgs e = new HotTrackEventArgs(series[s], series[s].Points[p]);
            OnObjectSelected(e);
            if (e.Cancel) ViewState.Remove("Selected");
            else ViewState["Selected"] = eventArgument;
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (!Height.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "auto");
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            bool clickable = Events[EventObjectSelected] != null;
            string selected = (string)ViewState["Selected"];
            for (int s = 0; s < series.Count; s++)
            {
                DevExpress.XtraCharts.Series current = series[s];
                PieSeriesViewBase view = (PieSeriesViewBase)current.View;
                PieSeriesLabel label = (PieSeriesLabel)current.Label;
                double total = 0;
                foreach (SeriesPoint point in current.Points) total += Math.Abs(point.Value);

                writer.RenderBeginTag(HtmlTextWriterTag.Table);
                if (!string.IsNullOrEmpty(current.Name))
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Caption);
                    writer.WriteEncodedText(current.Name);
                    writer.RenderEndTag();
                }
                for (int p = 0; p < current.Points.Count; p++)
                {
                    SeriesPoint point = current.Points[p];
                    DrawOptions draw = current.ViewType == ViewType.Pie3D ? (DrawOptions)new Pie3DDrawOptions() : new PieDrawOptions();
                    DrawOptions legend = new DrawOptions();
                    draw.Color = legend.Color = Palette[p % Palette.Length];
                    OnCustomDrawSeriesPoint(new CustomDrawSeriesPointEventArgs(current, point, draw, legend));
                    bool solid = draw is PieDrawOptions ? ((PieDrawOptions)draw).FillStyle.IsSolid : ((Pie3DDrawOptions)draw).FillStyle.IsSolid;
                    string argumentId = s.ToString(CultureInfo.InvariantCulture) + "|" + p.ToString(CultureInfo.InvariantCulture);
                    string share = (total == 0 ? 0 : Math.Abs(point.Value) * 100 / total).ToString("0.#", CultureInfo.CurrentCulture) + "%";
                    double width = total == 0 ? 0 : Math.Abs(point.Value) * 100 / total;

                    writer.RenderBeginTag(HtmlTextWriterTag.Tr);

                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "inline-block");
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "10px");
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "10px");
                    writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, ColorTranslator.ToHtml(legend.Color));
                    writer.RenderBeginTag(HtmlTextWriterTag.Span);
                    writer.RenderEndTag();
                    writer.RenderEndTag();

                    if (argumentId == selected) writer.AddStyleAttribute(HtmlTextWriterStyle.FontWeight, "bold");
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    if (clickable)
                    {
                        writer.AddAttribute(HtmlTextWriterAttribute.Href, Page.ClientScript.GetPostBackClientHyperlink(this, argumentId, true));
                        writer.RenderBeginTag(HtmlTextWriterTag.A);
                        writer.WriteEncodedText(point.Argument);
                        writer.RenderEndTag();
                    }
                    else
                    {
                        writer.WriteEncodedText(point.Argument);
                    }
                    writer.RenderEndTag();

                    writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "right");
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.WriteEncodedText(point.Value.ToString(CultureInfo.CurrentCulture));
                    writer.RenderEndTag();

                    writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "200px");
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    string color = ColorTranslator.ToHtml(draw.Color);
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Width, width.ToString("0.##", CultureInfo.InvariantCulture) + "%");
                    writer.AddStyleAttribute("background", solid ? color : "linear-gradient(" + color + ", #ffffff)");
                    writer.AddStyleAttribute(HtmlTextWriterStyle.WhiteSpace, "nowrap");
                    if (view.ExplodedPoints.Contains(point)) writer.AddStyleAttribute(HtmlTextWriterStyle.MarginLeft, "8px");
                    writer.RenderBeginTag(HtmlTextWriterTag.Div);
                    writer.Write(label.Position == PieSeriesLabelPosition.Inside ? HttpUtility.HtmlEncode(share) : "&nbsp;");
                    writer.RenderEndTag();
                    writer.RenderEndTag();

                    if (label.Position == PieSeriesLabelPosition.Outside)
                    {
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        writer.WriteEncodedText(share);
                        writer.RenderEndTag();
                    }

                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
        }

        private static IEnumerable Resolve(object source)
        {
            DataSet set = source as DataSet;
            if (set != null) return set.Tables.Count > 0 ? set.Tables[0].DefaultView : null;
            DataTable table = source as DataTable;
            if (table != null) return table.DefaultView;
            return source as IEnumerable;
        }

        private static object FieldValue(object item, string name)
        {
            PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(name, true);
            return property == null ? null : property.GetValue(item);
        }
    }
}
