// Stand-in for the DevExpress chart library (DevExpress.XtraCharts, not served by any registry):
// the XY diagram, its axes, ranges and constant lines, with only the members RampGraph uses.
// Written from RampGraph's calls; ChartControl.cs draws what these hold.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace DevExpress.XtraCharts
{
    public class ChartTitle
    {
        public string Text { get; set; } = string.Empty;
        public Font Font { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ScrollingRange { public bool SideMarginsEnabled { get; set; } }

    /// <summary>
    /// An axis range: Auto fits the data, and MinValue/MaxValue then give the fitted ends, which
    /// the chart works out before it draws or maps points. Setting an end turns Auto off.
    /// </summary>
    public class AxisRange
    {
        private double min, max = 1;
        public bool Auto { get; set; } = true;
        public bool SideMarginsEnabled { get; set; }
        public ScrollingRange ScrollingRange { get; } = new ScrollingRange();
        public object MinValue { get { return min; } set { min = Convert.ToDouble(value); Auto = false; } }
        public object MaxValue { get { return max; } set { max = Convert.ToDouble(value); Auto = false; } }
        internal double Min { get { return min; } }
        internal double Max { get { return max; } }

        internal void Fit(double dataMin, double dataMax)
        {
            if (!Auto)
                return;
            if (dataMin > dataMax) {
                dataMin = 0;
                dataMax = 1;
            } else if (dataMin == dataMax) {
                dataMin -= 1;
                dataMax += 1;
            }
            double margin = SideMarginsEnabled ? (dataMax - dataMin) * 0.05 : 0;
            min = dataMin - margin;
            max = dataMax + margin;
        }

        internal void Set(double newMin, double newMax)
        {
            min = newMin;
            max = newMax;
            Auto = false;
        }

        /// <summary>
        /// Copies only the two ends, Auto and SideMarginsEnabled in this stub, leaving
        /// ScrollingRange as it was, unlike DevExpress, whose Assign copies all of the other
        /// range's settings.
        /// </summary>
        public void Assign(AxisRange other)
        {
            min = other.min;
            max = other.max;
            Auto = other.Auto;
            SideMarginsEnabled = other.SideMarginsEnabled;
        }
    }

    public class GridLines { public bool Visible { get; set; } }
    public class Tickmarks { public bool MinorVisible { get; set; } = true; }

    /// <summary>A vertical line at AxisValue on the X axis.</summary>
    public class ConstantLine
    {
        private double value;
        public string Name { get; set; } = string.Empty;
        public ChartTitle Title { get; } = new ChartTitle();
        public LineStyle LineStyle { get; } = new LineStyle();
        public bool ShowInLegend { get; set; } = true;
        public bool ShowBehind { get; set; }
        public bool Visible { get; set; } = true;
        public object AxisValue { get { return value; } set { this.value = Convert.ToDouble(value); } }
        public string AxisValueSerializable {
            get { return value.ToString(CultureInfo.InvariantCulture); }
            set { this.value = double.Parse(value, CultureInfo.InvariantCulture); }
        }
        internal double Value { get { return value; } }
    }

    public class ConstantLineCollection : List<ConstantLine>
    {
        public ConstantLine GetConstantLineByName(string name)
        {
            return Find(line => line.Name == name);
        }
    }

    public class Axis : ChartElement
    {
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public ChartTitle Title { get; } = new ChartTitle();
        public AxisRange Range { get; } = new AxisRange();
        public ConstantLineCollection ConstantLines { get; } = new ConstantLineCollection();
        public GridLines GridLines { get; } = new GridLines();
        public Tickmarks Tickmarks { get; } = new Tickmarks();
        public bool Interlaced { get; set; }
        public string VisibleInPanesSerializable { get; set; }
    }

    public class AxisX : Axis { }
    public class AxisYBase : Axis { }
    public class AxisY : AxisYBase { }
    public class SecondaryAxisY : AxisYBase { public int AxisID { get; set; } }

    public class Diagram : ChartElement { }

    /// <summary>Numeric chart coordinates of a screen point.</summary>
    public class DiagramCoordinates
    {
        public double NumericalArgument { get; internal set; }
        public double NumericalValue { get; internal set; }
    }

    public class XYDiagram : Diagram
    {
        internal ChartControl Owner;
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public List<SecondaryAxisY> SecondaryAxesY { get; } = new List<SecondaryAxisY>();
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisYScrolling { get; set; }
        public bool EnableAxisYZooming { get; set; }

        /// <summary>Null when the point lies outside the plot area.</summary>
        public DiagramCoordinates PointToDiagram(Point p)
        {
            return Owner == null ? null : Owner.ToDiagram(p);
        }
    }
}
