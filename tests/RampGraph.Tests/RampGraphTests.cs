/*
 * Drives the RampGraph control on a form and reads its private chart through reflection to check
 * three things: how clients' programs become series, how run-time events become constant lines,
 * and how mouse-wheel zoom is undone by double clicks. Every test starts with the constructor's
 * oven client, whose callback sets the oven ramp, so the oven's series comes first and its end
 * time cuts off the other curves. Other clients join through Register, which calls back
 * RegraphRequest. IsSticky then decides whether an earlier client's series stay.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Agilent.Analytical.UIShared;
using DevExpress.XtraCharts;
using Xunit;

namespace RampGraph.Tests
{
    public class RampGraphTests : IDisposable
    {
        /// <summary>
        /// RegraphRequest runs whatever Redraw the test assigns, which is how the graph's Register
        /// and Redraw calls reach SetOvenRamp or SetOtherRamp; the series this creates carry the
        /// client in their Tag, which SeriesOf relies on.
        /// </summary>
        private class Client : IGraphClient
        {
            public Action Redraw;
            public Client(string name) { DisplayName = name; }
            public void RegraphRequest() { Redraw(); }
            public bool IsSticky { get; set; }
            public string DisplayName { get; private set; }
        }

        private readonly Form form = new Form { Width = 800, Height = 500 };
        private readonly Agilent.Analytical.UIShared.RampGraph graph = new Agilent.Analytical.UIShared.RampGraph { Dock = DockStyle.Fill };
        private readonly ChartControl chart;
        private readonly XYDiagram plot;

        // 50 for 1 min, 20/min to 200, hold 2, 10/min to 250, hold 3: 18.5 min in all.
        private readonly RampProgram oven = new RampProgram {
            InitialValue = 50, InitialHoldTime = 1, PostRunValue = 260,
            Ramp = new[] {
                new RampLine { Rate = 20, Next = 200, HoldTime = 2 },
                new RampLine { Rate = 10, Next = 250, HoldTime = 3 },
                new RampLine { Rate = 0, Next = 300, HoldTime = 5 }
            }
        };

        public RampGraphTests()
        {
            form.Controls.Add(graph);
            // The chart field is private, so it is read by reflection, and renaming that field
            // breaks every test here.
            chart = (ChartControl)typeof(Agilent.Analytical.UIShared.RampGraph)
                .GetField("chart", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(graph);
            plot = (XYDiagram)chart.Diagram;
            Client ovenClient = new Client("Oven");
            // The post-run stretch in the expected points lasts 2 minutes, the same as this
            // argument.
            ovenClient.Redraw = () => graph.SetOvenRamp(oven, 2);
            graph.RegisterOven(ovenClient);
        }

        public void Dispose()
        {
            graph.Dispose();
            form.Dispose();
        }

        /// <summary>
        /// Each point becomes an [x, y] pair with the argument converted to double, so Assert.Equal
        /// compares the arrays by value.
        /// </summary>
        private static double[][] Points(Series s)
        {
            return s.Points.Select(p => new[] { Convert.ToDouble(p.Argument), p.Values[0] }).ToArray();
        }

        private Series[] SeriesOf(IGraphClient client)
        {
            return chart.Series.Where(s => client.Equals(s.Tag)).ToArray();
        }

        [Fact]
        public void OvenRamp_BecomesInitialHoldRampsAndPostRunPoints()
        {
            // Trace: hold 50 until 1 min; at 20/min, 50 to 200 takes 7.5 min, reaching 8.5; hold 2
            // until 10.5; at 10/min, 200 to 250 takes 5 min, reaching 15.5; hold 3 until 18.5. The
            // Rate 0 line adds no points, and the post-run value 260 follows from 18.5 for 2 min.
            Assert.Equal(new[] {
                new[] { 0, 50d }, new[] { 1, 50d }, new[] { 8.5, 200d }, new[] { 10.5, 200d },
                new[] { 15.5, 250d }, new[] { 18.5, 250d }, new[] { 18.5, 260d }, new[] { 20.5, 260d }
            }, Points(chart.Series[0]));
            // The first constant line on the X axis marks where the post run begins.
            ConstantLine postRun = plot.AxisX.ConstantLines[0];
            Assert.True(postRun.Visible);
            Assert.Equal(18.5, (double)postRun.AxisValue);
            Assert.Equal("Oven: °C*", chart.Series[0].LegendText);
        }

        [Fact]
        public void PneumaticsClient_AddsPressureAndFlow_StaysWhileSticky_AndIsDroppedByTheNextClient()
        {
            Client inlet = new Client("Front Inlet");
            // Pneumatics points give two series: pressure, plotted on the first secondary Y axis,
            // and flow, with its own legend text.
            inlet.Redraw = () => graph.SetOtherRamp(new[] {
                new Pneumatics { time = 0, Pin = 10, Flow = 1.2 },
                new Pneumatics { time = 5, Pin = 12, Flow = 1.0 } }, false);
            graph.Register(inlet);

            Series[] curves = SeriesOf(inlet);
            Assert.Equal(2, curves.Length);
            Assert.Equal(new[] { new[] { 0, 10d }, new[] { 5, 12d } }, Points(curves[0]));
            Assert.Same(plot.SecondaryAxesY[0], ((LineSeriesView)curves[0].View).AxisY);
            Assert.Equal(new[] { new[] { 0, 1.2 }, new[] { 5, 1.0 } }, Points(curves[1]));
            Assert.Equal("Front Inlet: mL/min", curves[1].LegendText);

            // A program running past the oven's 18.5 min is cut there, mid-ramp, before its post run.
            Client aux = new Client("Aux");
            // With no initial hold, aux climbs from 10 at 2/min, so at the oven's 18.5 min it is
            // at 10 + 2 × 18.5 = 47, still short of 100; it is cut there and drops to 30 for the
            // same 2 minutes.
            aux.Redraw = () => graph.SetOtherRamp(new RampProgram {
                InitialValue = 10, PostRunValue = 30, Ramp = new[] { new RampLine { Rate = 2, Next = 100 } } }, UnitsTypes.Pressure);
            // The inlet is made sticky before aux registers, so its two series stay beside the new
            // client's.
            inlet.IsSticky = true;
            graph.Register(aux);
            Assert.Equal(2, SeriesOf(inlet).Length);
            Assert.Equal(new[] { new[] { 0, 10d }, new[] { 18.5, 47d }, new[] { 18.5, 30d }, new[] { 20.5, 30d } }, Points(SeriesOf(aux).Single()));

            // Once the inlet is no longer sticky, registering again drops its series, which leaves
            // only the oven's and aux's.
            inlet.IsSticky = false;
            graph.Register(aux);
            Assert.Empty(SeriesOf(inlet));
            Assert.Equal(2, chart.Series.Count);
        }

        [Fact]
        public void RampClient_WithVelocityCurves_IsRedrawnWhenItHoldsTheFirstSeries()
        {
            // The private m_maxCurves limit is set to 3 by reflection before the client registers.
            typeof(Agilent.Analytical.UIShared.RampGraph).GetField("m_maxCurves", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(graph, 3);
            RampProgram program = new RampProgram { InitialValue = 10, PostRunValue = 30, Ramp = new[] { new RampLine { Rate = 2, Next = 100 } } };
            Client aux = new Client("Aux");
            aux.Redraw = () => graph.SetOtherRamp(program, UnitsTypes.Pressure);
            graph.Register(aux);

            program.InitialValue = 20;
            // Redraw runs the client's callback again, and the callback reads the changed program,
            // so the first point moves from 10 to 20.
            graph.Redraw(aux);

            Assert.Equal(new[] { 0, 20d }, Points(SeriesOf(aux).Single())[0]);
        }

        [Fact]
        public void RunTimeEvents_AreAddedToggledUpdatedAndCleared()
        {
            // AddEvent returns true when it adds a line; event lines come after the post-run line,
            // so the first one is at index 1.
            Assert.True(graph.AddEvent("Valve 1", "Valve 1 On", 3.0));
            ConstantLine line = plot.AxisX.ConstantLines[1];
            Assert.Equal(3.0, (double)line.AxisValue);
            Assert.Equal("Valve 1", line.Title.Text);

            // UpdateEvent finds the event by its old text and time and moves it to 4.5; the old
            // values no longer match anything, so the second call returns false.
            Assert.True(graph.UpdateEvent("Valve 1 On", 3.0, "Valve 1", "Valve 1 Off", 4.5));
            Assert.Equal(4.5, (double)line.AxisValue);
            Assert.False(graph.UpdateEvent("Valve 1 On", 3.0, "x", "y", 1));

            // The same event at the same time again removes it.
            Assert.False(graph.AddEvent("Valve 1", "Valve 1 Off", 4.5));
            // Removing the event leaves only the post-run line.
            Assert.Single(plot.AxisX.ConstantLines);

            graph.AddEvent("Valve 2", "Valve 2 On", 6);
            // A call with nulls returns false and clears the remaining event line, so only the
            // first constant line is left.
            Assert.False(graph.AddEvent(null, null, 0));
            Assert.Same(plot.AxisX.ConstantLines[0], plot.AxisX.ConstantLines.Single());
        }

        [Fact]
        public void ZoomUndo_RestoresThePreviousRange_ThenAutoRange()
        {
            // The form is shown and its messages are pumped, so the chart has a size and a
            // laid-out diagram before any mouse input.
            form.Show();
            Application.DoEvents();
            // OnMouseWheel and OnDoubleClick are protected on Control, so they are invoked by
            // reflection to simulate input at the chart's centre.
            MethodInfo wheel = typeof(Control).GetMethod("OnMouseWheel", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo doubleClick = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
            Point center = new Point(chart.Width / 2, chart.Height / 2);

            // Each wheel delta of 120 zooms in; the range after the first step is saved, and the
            // second step must narrow it further.
            wheel.Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.None, 0, center.X, center.Y, 120) });
            double min = (double)plot.AxisX.Range.MinValue, max = (double)plot.AxisX.Range.MaxValue;
            wheel.Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.None, 0, center.X, center.Y, 120) });
            Assert.True((double)plot.AxisX.Range.MaxValue - (double)plot.AxisX.Range.MinValue < max - min);

            // The first double click undoes one step and restores the saved range as a fixed
            // range; the second returns both axes to auto range.
            doubleClick.Invoke(chart, new object[] { EventArgs.Empty });
            Assert.False(plot.AxisX.Range.Auto);
            Assert.Equal(min, (double)plot.AxisX.Range.MinValue);
            Assert.Equal(max, (double)plot.AxisX.Range.MaxValue);

            doubleClick.Invoke(chart, new object[] { EventArgs.Empty });
            Assert.True(plot.AxisX.Range.Auto);
            Assert.True(plot.AxisY.Range.Auto);
        }
    }
}
