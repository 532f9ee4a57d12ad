// Stand-in for the DevExpress chart library (DevExpress.XtraCharts, not served by any registry):
// a plain WinForms control that keeps the diagram, series, constant lines and legend that
// RampGraph sets and draws the series as simple lines. The mouse wheel zooms at a point and a
// click selects the series, constant line or legend under it. Written from RampGraph's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control, ISupportInitialize
    {
        private const int AxisWidth = 45;
        private Diagram diagram;
        private readonly List<KeyValuePair<Rectangle, Series>> legendItems = new List<KeyValuePair<Rectangle, Series>>();

        public ChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            Diagram = new XYDiagram();
        }

        public event HotTrackEventHandler ObjectSelected;
        public event HotTrackEventHandler ObjectHotTracked;
        public event ChartZoomEventHandler Zoom;

        public bool RuntimeSelection { get; set; }
        public bool RuntimeHitTesting { get; set; }
        public ChartTitle SmallChartText { get; } = new ChartTitle();
        public Legend Legend { get; } = new Legend();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public Component LookAndFeel { get; } = new Component();

        public Diagram Diagram {
            get { return diagram; }
            set {
                diagram = value;
                XYDiagram xy = value as XYDiagram;
                if (xy != null)
                    xy.Owner = this;
            }
        }

        public Series[] SeriesSerializable {
            get { return Series.ToArray(); }
            set {
                Series.Clear();
                Series.AddRange(value);
            }
        }

        /// <summary>
        /// BeginInit and EndInit do nothing here, so each change made between them takes effect at
        /// once; a DevExpress chart holds its updates back until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        private XYDiagram XY { get { return diagram as XYDiagram; } }

        private AxisYBase AxisOf(Series s)
        {
            LineSeriesView view = s.View as LineSeriesView;
            return (view == null ? null : view.AxisY) ?? XY.AxisY;
        }

        private IEnumerable<Axis> YAxes()
        {
            yield return XY.AxisY;
            foreach (SecondaryAxisY a in XY.SecondaryAxesY)
                yield return a;
        }

        private static IEnumerable<SeriesPoint> Filled(Series s)
        {
            return s.Points.Where(p => !p.IsEmpty && p.Values.Length > 0);
        }

        /// <summary>Fits every auto range to the points of the series drawn on that axis.</summary>
        private void FitRanges()
        {
            List<double> args = Series.SelectMany(s => Filled(s).Select(p => Convert.ToDouble(p.Argument))).ToList();
            XY.AxisX.Range.Fit(args.DefaultIfEmpty(1).Min(), args.DefaultIfEmpty(0).Max());
            foreach (Axis axis in YAxes()) {
                List<double> values = Series.Where(s => AxisOf(s) == axis).SelectMany(s => Filled(s).Select(p => p.Values[0])).ToList();
                axis.Range.Fit(values.DefaultIfEmpty(1).Min(), values.DefaultIfEmpty(0).Max());
            }
        }

        private Rectangle PlotArea()
        {
            int right = AxisWidth * Math.Max(1, XY.SecondaryAxesY.Count(a => a.Visible));
            return new Rectangle(AxisWidth + 10, 20, Math.Max(1, Width - AxisWidth - 10 - right), Math.Max(1, Height - AxisWidth - 20));
        }

        private static float ToScreen(double v, AxisRange r, float start, float length, bool reverse)
        {
            double f = (v - r.Min) / (r.Max - r.Min);
            return start + (float)((reverse ? 1 - f : f) * length);
        }

        private static double FromScreen(float s, AxisRange r, float start, float length, bool reverse)
        {
            double f = (s - start) / length;
            return r.Min + (reverse ? 1 - f : f) * (r.Max - r.Min);
        }

        internal DiagramCoordinates ToDiagram(Point p)
        {
            Rectangle plot = PlotArea();
            if (!plot.Contains(p))
                return null;
            FitRanges();
            return new DiagramCoordinates {
                NumericalArgument = FromScreen(p.X, XY.AxisX.Range, plot.Left, plot.Width, false),
                NumericalValue = FromScreen(p.Y, XY.AxisY.Range, plot.Top, plot.Height, true)
            };
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (XY == null)
                return;
            Graphics g = e.Graphics;
            FitRanges();
            Rectangle plot = PlotArea();
            g.DrawRectangle(Pens.Gray, plot);
            DrawXAxis(g, plot);
            int right = plot.Right;
            foreach (Axis axis in YAxes()) {
                if (!axis.Visible)
                    continue;
                bool primary = axis == XY.AxisY;
                DrawYAxis(g, plot, axis, primary ? plot.Left : right, primary);
                if (!primary)
                    right += AxisWidth;
            }
            g.SetClip(plot);
            foreach (ConstantLine line in XY.AxisX.ConstantLines.Where(l => l.Visible)) {
                float x = ToScreen(line.Value, XY.AxisX.Range, plot.Left, plot.Width, false);
                using (Pen pen = NewPen(Color.DimGray, line.LineStyle.DashStyle))
                    g.DrawLine(pen, x, plot.Top, x, plot.Bottom);
                g.DrawString(line.Title.Text, Font, Brushes.DimGray, x + 2, plot.Bottom - 16);
            }
            foreach (Series s in Series)
                DrawSeries(g, plot, s);
            g.ResetClip();
            DrawLegend(g, plot);
        }

        private static Pen NewPen(Color color, DashStyle style)
        {
            Pen pen = new Pen(color.IsEmpty ? Color.Black : color, 1.5f);
            if (style != DashStyle.Solid && style != DashStyle.Empty)
                pen.DashStyle = (System.Drawing.Drawing2D.DashStyle)Enum.Parse(typeof(System.Drawing.Drawing2D.DashStyle), style.ToString());
            return pen;
        }

        private void DrawSeries(Graphics g, Rectangle plot, Series s)
        {
            // A view that is not a LineSeriesView is drawn as a default line here, whereas
            // DevExpress draws each view type, such as bars or areas, in its own form.
            LineSeriesView view = s.View as LineSeriesView ?? new LineSeriesView();
            AxisRange yRange = AxisOf(s).Range;
            List<PointF> run = new List<PointF>();
            using (Pen pen = NewPen(view.Color, view.LineStyle.DashStyle)) {
                foreach (SeriesPoint p in s.Points.Concat(new[] { new SeriesPoint(0) { IsEmpty = true } })) {
                    if (!p.IsEmpty && p.Values.Length > 0) {
                        run.Add(new PointF(ToScreen(Convert.ToDouble(p.Argument), XY.AxisX.Range, plot.Left, plot.Width, false),
                            ToScreen(p.Values[0], yRange, plot.Top, plot.Height, true)));
                        continue;
                    }
                    if (run.Count > 1)
                        g.DrawLines(pen, run.ToArray());
                    run.Clear();
                }
            }
        }

        private void DrawXAxis(Graphics g, Rectangle plot)
        {
            AxisRange r = XY.AxisX.Range;
            for (int i = 0; i <= 5; i++) {
                double v = r.Min + i * (r.Max - r.Min) / 5;
                float x = ToScreen(v, r, plot.Left, plot.Width, false);
                if (XY.AxisX.GridLines.Visible)
                    g.DrawLine(Pens.Gainsboro, x, plot.Top, x, plot.Bottom);
                g.DrawString(v.ToString("G4", CultureInfo.CurrentCulture), Font, Brushes.Black, x - 10, plot.Bottom + 2);
            }
            if (XY.AxisX.Title.Visible)
                g.DrawString(XY.AxisX.Title.Text, XY.AxisX.Title.Font ?? Font, Brushes.Black, plot.Left + plot.Width / 2 - 40, plot.Bottom + 18);
        }

        private void DrawYAxis(Graphics g, Rectangle plot, Axis axis, int x, bool left)
        {
            g.DrawLine(Pens.Gray, x, plot.Top, x, plot.Bottom);
            for (int i = 0; i <= 4; i++) {
                double v = axis.Range.Min + i * (axis.Range.Max - axis.Range.Min) / 4;
                float y = ToScreen(v, axis.Range, plot.Top, plot.Height, true);
                string text = v.ToString("G4", CultureInfo.CurrentCulture);
                float width = g.MeasureString(text, Font).Width;
                g.DrawString(text, Font, Brushes.Black, left ? x - width - 2 : x + 2, y - 6);
            }
            if (axis.Title.Visible)
                g.DrawString(axis.Title.Text, axis.Title.Font ?? Font, Brushes.Black, left ? 2 : x + 2, plot.Top - 18);
        }

        private void DrawLegend(Graphics g, Rectangle plot)
        {
            legendItems.Clear();
            if (!Legend.Visible)
                return;
            int y = plot.Top + 4;
            foreach (Series s in Series.Where(s => !string.IsNullOrEmpty(s.LegendText))) {
                SizeF size = g.MeasureString(s.LegendText, Font);
                Rectangle item = new Rectangle(plot.Right - (int)size.Width - 30, y, (int)size.Width + 26, (int)size.Height);
                g.FillRectangle(Brushes.White, item);
                LineSeriesView view = s.View as LineSeriesView ?? new LineSeriesView();
                using (Pen pen = NewPen(view.Color, view.LineStyle.DashStyle))
                    g.DrawLine(pen, item.Left + 2, item.Top + item.Height / 2, item.Left + 20, item.Top + item.Height / 2);
                g.DrawString(s.LegendText, Font, Brushes.Black, item.Left + 24, item.Top);
                legendItems.Add(new KeyValuePair<Rectangle, Series>(item, s));
                y += item.Height + 2;
            }
        }

        /// <summary>Finds the legend item, constant line or series line within a few pixels of p.</summary>
        private HotTrackEventArgs HitTest(Point p)
        {
            ChartHitInfo hit = new ChartHitInfo { HitPoint = p };
            foreach (KeyValuePair<Rectangle, Series> item in legendItems) {
                if (item.Key.Contains(p)) {
                    hit.Series = item.Value;
                    hit.InLegend = true;
                    return new HotTrackEventArgs(item.Value, hit);
                }
            }
            Rectangle plot = PlotArea();
            if (XY == null || !plot.Contains(p))
                return new HotTrackEventArgs(null, hit);
            FitRanges();
            foreach (ConstantLine line in XY.AxisX.ConstantLines.Where(l => l.Visible)) {
                if (Math.Abs(ToScreen(line.Value, XY.AxisX.Range, plot.Left, plot.Width, false) - p.X) <= 3) {
                    hit.ConstantLine = line;
                    return new HotTrackEventArgs(line, hit);
                }
            }
            foreach (Series s in Series) {
                PointF[] pts = Filled(s).Select(sp => new PointF(ToScreen(Convert.ToDouble(sp.Argument), XY.AxisX.Range, plot.Left, plot.Width, false),
                    ToScreen(sp.Values[0], AxisOf(s).Range, plot.Top, plot.Height, true))).ToArray();
                for (int i = 1; i < pts.Length; i++) {
                    if (Distance(p, pts[i - 1], pts[i]) <= 4) {
                        hit.Series = s;
                        return new HotTrackEventArgs(s, hit);
                    }
                }
            }
            return new HotTrackEventArgs(null, hit);
        }

        private static double Distance(Point p, PointF a, PointF b)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y;
            double len = dx * dx + dy * dy;
            double t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len));
            return Math.Sqrt(Math.Pow(p.X - a.X - t * dx, 2) + Math.Pow(p.Y - a.Y - t * dy, 2));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (RuntimeSelection && ObjectSelected != null)
                ObjectSelected(this, HitTest(e.Location));
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (RuntimeHitTesting && ObjectHotTracked != null)
                ObjectHotTracked(this, HitTest(e.Location));
        }

        /// <summary>
        /// The wheel zooms in (forward) or out by two around the point, on the axes whose zooming
        /// is enabled, and reports the ranges it had before.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            DiagramCoordinates c = ToDiagram(e.Location);
            if (c == null || e.Delta == 0)
                return;
            AxisRange oldX = new AxisRange(), oldY = new AxisRange();
            oldX.Assign(XY.AxisX.Range);
            oldY.Assign(XY.AxisY.Range);
            double factor = e.Delta > 0 ? 0.5 : 2;
            if (XY.EnableAxisXZooming)
                XY.AxisX.Range.Set(c.NumericalArgument - (c.NumericalArgument - oldX.Min) * factor, c.NumericalArgument + (oldX.Max - c.NumericalArgument) * factor);
            if (XY.EnableAxisYZooming)
                XY.AxisY.Range.Set(c.NumericalValue - (c.NumericalValue - oldY.Min) * factor, c.NumericalValue + (oldY.Max - c.NumericalValue) * factor);
            Invalidate();
            if (Zoom != null)
                Zoom(this, new ChartZoomEventArgs(ChartZoomEventType.ZoomAtPoint, oldX, oldY));
        }
    }
}
