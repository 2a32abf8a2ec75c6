// Stand-in for the DevExpress XtraCharts chart model (not served): series of (argument, value) points, pie views
// with exploded points, pie labels, and the draw options and events a page uses to colour points.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public enum ViewType
    {
        Pie,
        Pie3D
    }

    public class SeriesPoint
    {
        public SeriesPoint(string argument, params double[] values)
        {
            Argument = argument ?? string.Empty;
            Values = values ?? new double[0];
        }

        public string Argument { get; set; }

        public double[] Values { get; set; }

        internal double Value { get { return Values != null && Values.Length > 0 ? Values[0] : 0; } }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
    }

    /// <summary>The points of a pie drawn pulled out of it.</summary>
    public class ExplodedSeriesPointCollection : Collection<SeriesPoint>
    {
        public void ToggleExplodedState(SeriesPoint point)
        {
            if (!Remove(point)) Add(point);
        }
    }

    public abstract class SeriesViewBase
    {
    }

    public abstract class PieSeriesViewBase : SeriesViewBase
    {
        private readonly ExplodedSeriesPointCollection explodedPoints = new ExplodedSeriesPointCollection();

        public ExplodedSeriesPointCollection ExplodedPoints { get { return explodedPoints; } }
    }

    public class PieSeriesView : PieSeriesViewBase
    {
    }

    public class Pie3DSeriesView : PieSeriesViewBase
    {
    }

    public abstract class SeriesLabelBase
    {
    }

    public enum PieSeriesLabelPosition
    {
        Outside,
        Inside
    }

    /// <summary>Where a point's share is written: inside its bar or after it.</summary>
    public class PieSeriesLabel : SeriesLabelBase
    {
        public PieSeriesLabel() { Position = PieSeriesLabelPosition.Outside; }

        public PieSeriesLabelPosition Position { get; set; }
    }

    /// <summary>A series: its points come from Points.Add or, on DataBind, from the chart's DataSource
    /// (ArgumentDataMember gives each point's argument, ValueDataMember its value).</summary>
    public class Series
    {
        private readonly SeriesPointCollection points = new SeriesPointCollection();
        private ViewType viewType;
        private SeriesViewBase view;
        private SeriesLabelBase label;

        public Series() : this(string.Empty, ViewType.Pie) { }

        public Series(string name, ViewType viewType)
        {
            Name = name;
            ArgumentDataMember = string.Empty;
            ValueDataMember = string.Empty;
            ViewType = viewType;
        }

        public string Name { get; set; }

        public string ArgumentDataMember { get; set; }

        public string ValueDataMember { get; set; }

        [DefaultValue(ViewType.Pie)]
        public ViewType ViewType
        {
            get { return viewType; }
            set
            {
                viewType = value;
                view = value == ViewType.Pie3D ? (SeriesViewBase)new Pie3DSeriesView() : new PieSeriesView();
                label = new PieSeriesLabel();
            }
        }

        [Browsable(false)]
        public SeriesViewBase View { get { return view; } }

        [Browsable(false)]
        public SeriesLabelBase Label { get { return label; } }

        [Browsable(false)]
        public SeriesPointCollection Points { get { return points; } }
    }

    public class SeriesCollection : Collection<Series>
    {
    }

    public class DrawOptions
    {
        public Color Color { get; set; }
    }

    public abstract class FillOptionsBase
    {
    }

    public abstract class GradientFillOptionsBase : FillOptionsBase
    {
    }

    public enum FillMode
    {
        Empty,
        Solid
    }

    public enum FillMode3D
    {
        Empty,
        Solid
    }

    public abstract class FillStyleBase
    {
        /// <summary>The settings of the fill mode; the Empty and Solid fills have none.</summary>
        public FillOptionsBase Options { get { return null; } }

        internal abstract bool IsSolid { get; }
    }

    public class FillStyle2D : FillStyleBase
    {
        public FillMode FillMode { get; set; }

        internal override bool IsSolid { get { return FillMode == FillMode.Solid; } }
    }

    public class FillStyle3D : FillStyleBase
    {
        public FillMode3D FillMode { get; set; }

        internal override bool IsSolid { get { return FillMode == FillMode3D.Solid; } }
    }

    public class PieDrawOptions : DrawOptions
    {
        private readonly FillStyle2D fillStyle = new FillStyle2D();

        public FillStyle2D FillStyle { get { return fillStyle; } }
    }

    public class Pie3DDrawOptions : DrawOptions
    {
        private readonly FillStyle3D fillStyle = new FillStyle3D();

        public FillStyle3D FillStyle { get { return fillStyle; } }
    }

    public delegate void CustomDrawSeriesPointEventHandler(object sender, CustomDrawSeriesPointEventArgs e);

    /// <summary>Raised before a point is drawn: the handler may change the colour of the point and of its legend mark.</summary>
    public class CustomDrawSeriesPointEventArgs : EventArgs
    {
        internal CustomDrawSeriesPointEventArgs(Series series, SeriesPoint point, DrawOptions seriesDrawOptions, DrawOptions legendDrawOptions)
        {
            Series = series;
            SeriesPoint = point;
            SeriesDrawOptions = seriesDrawOptions;
            LegendDrawOptions = legendDrawOptions;
        }

        public Series Series { get; private set; }

        public SeriesPoint SeriesPoint { get; private set; }

        public DrawOptions SeriesDrawOptions { get; private set; }

        public DrawOptions LegendDrawOptions { get; private set; }
    }

    public delegate void HotTrackEventHandler(object sender, HotTrackEventArgs e);

    /// <summary>Raised when a point is clicked: Object is its series, AdditionalObject the point; Cancel leaves it unselected.</summary>
    public class HotTrackEventArgs : EventArgs
    {
        internal HotTrackEventArgs(object obj, object additionalObject)
        {
            Object = obj;
            AdditionalObject = additionalObject;
        }

        public object Object { get; private set; }

        public object AdditionalObject { get; private set; }

        public bool Cancel { get; set; }
    }
}
