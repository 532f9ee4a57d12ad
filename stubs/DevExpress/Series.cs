// Stand-in for the DevExpress chart library (DevExpress.XtraCharts, not served by any registry):
// series, their points, line views and labels, and the chart's event arguments, with only the
// members RampGraph uses. Written from RampGraph's calls; ChartControl.cs draws what these hold.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
}

namespace DevExpress.XtraCharts
{
    public enum ViewType { Line }
    public enum ScaleType { Qualitative, Numerical, DateTime, Auto }
    public enum NumericFormat { General, Number, Percent }
    public enum DashStyle { Empty, Solid, Dash, Dot, DashDot, DashDotDot }
    public enum ChartZoomEventType { ZoomAtPoint, ScrollingPinch, ScrollingWheel }

    /// <summary>Chart parts created in a designer's BeginInit/EndInit block.</summary>
    public class ChartElement : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LineStyle { public DashStyle DashStyle { get; set; } = DashStyle.Solid; }
    public class MarkerOptions { public bool Visible { get; set; } = true; }
    public class NumericOptions
    {
        public NumericFormat Format { get; set; }
        public int Precision { get; set; } = 2;
    }
    public class PointOptions { public NumericOptions ValueNumericOptions { get; } = new NumericOptions(); }

    public class SeriesLabelBase : ChartElement { public PointOptions PointOptions { get; set; } = new PointOptions(); }
    public class PointSeriesLabel : SeriesLabelBase { public bool LineVisible { get; set; } }

    public class SeriesViewBase : ChartElement { }

    /// <summary>A polyline; a null AxisY means the diagram's primary Y axis.</summary>
    public class LineSeriesView : SeriesViewBase
    {
        public Color Color { get; set; } = Color.Empty;
        public AxisYBase AxisY { get; set; }
        public LineStyle LineStyle { get; } = new LineStyle();
        public MarkerOptions LineMarkerOptions { get; } = new MarkerOptions();
    }

    /// <summary>Argument and value; an empty point leaves a gap in the line.</summary>
    public class SeriesPoint
    {
        public SeriesPoint(object argument) { Argument = argument; }
        public object Argument { get; set; }
        public bool IsEmpty { get; set; }
        public double[] Values { get; set; } = new double[0];
    }

    public class SeriesPointCollection : List<SeriesPoint> { }

    public class SeriesBase : ChartElement
    {
        public SeriesLabelBase Label { get; set; } = new PointSeriesLabel();
        public Utils.DefaultBoolean LabelsVisibility { get; set; } = Utils.DefaultBoolean.Default;
        public SeriesViewBase View { get; set; } = new LineSeriesView();
    }

    public class Series : SeriesBase
    {
        public Series() { }
        /// <summary>
        /// The viewType argument is ignored in this stub, so the view stays the default
        /// LineSeriesView, unlike DevExpress, where this constructor creates a view of the given
        /// type.
        /// </summary>
        public Series(string name, ViewType viewType) { Name = name; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string LegendText { get; set; } = string.Empty;
        public ScaleType ArgumentScaleType { get; set; } = ScaleType.Auto;
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
    }

    public class SeriesCollection : List<Series> { }

    public class Legend
    {
        public bool Visible { get; set; } = true;
        public bool EquallySpacedItems { get; set; } = true;
    }

    /// <summary>What lies under a point of the chart.</summary>
    public class ChartHitInfo
    {
        public Point HitPoint { get; internal set; }
        public Series Series { get; internal set; }
        public bool InLegend { get; internal set; }
        public ConstantLine ConstantLine { get; internal set; }
    }

    public class HotTrackEventArgs : EventArgs
    {
        public HotTrackEventArgs(object obj, ChartHitInfo hitInfo) { Object = obj; HitInfo = hitInfo; }
        public bool Cancel { get; set; }
        public object Object { get; private set; }
        public ChartHitInfo HitInfo { get; private set; }
    }
    public delegate void HotTrackEventHandler(object sender, HotTrackEventArgs e);

    /// <summary>The old ranges are copies taken before the zoom.</summary>
    public class ChartZoomEventArgs : EventArgs
    {
        public ChartZoomEventArgs(ChartZoomEventType type, AxisRange oldX, AxisRange oldY)
        {
            Type = type;
            OldAxisXRange = oldX;
            OldAxisYRange = oldY;
        }
        public ChartZoomEventType Type { get; private set; }
        public AxisRange OldAxisXRange { get; private set; }
        public AxisRange OldAxisYRange { get; private set; }
    }
    public delegate void ChartZoomEventHandler(object sender, ChartZoomEventArgs e);
}
