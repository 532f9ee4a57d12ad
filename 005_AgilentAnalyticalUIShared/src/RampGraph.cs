/*
 * Draws run-time programs as line curves on a DevExpress XtraCharts chart. Series 0 shows the oven
 * client's temperature program. Every other series is tagged with the IGraphClient that owns it,
 * so one client's curves can be found, replaced or removed together. Register makes a client
 * current, drops the non-sticky others and asks the client to regraph. SetOvenRamp fixes the run
 * and post-run lengths that RampToPointArray clips every later curve to. Vertical constant lines
 * on the X axis mark post-run (index 0, which is never removed) and run-time events; a context
 * menu, mouse clicks and a zoom history let the user manage curves and views.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using DevExpress.XtraCharts;
using System.Drawing;

namespace Agilent.Analytical.UIShared {
    public class RampGraph : UserControl {
        /// <summary>
        /// Cached by the constructor from the chart; ProcessUnitsType maps pressure, flow and
        /// column velocity to SecondaryAxesY 0, 1 and 2, and every other unit to the primary AxisY.
        /// </summary>
        private XYDiagram plot;

        /// <summary> the most recently registered IGraphClient </summary>
        private IGraphClient m_client;
        /// <summary>
        /// Length of the run on the X axis; every curve built by RampToPointArray is clipped to it.
        /// SetOvenRamp sets it from TotalRampTime and falls back to MaxRunTime when that is not
        /// positive.
        /// </summary>
        private double m_GCRuntime = RampProgram.MaxRunTime;
        /// <summary>
        /// Post-run span drawn after m_GCRuntime; zero hides the post-run line and adds no post-run
        /// points.
        /// </summary>
        private double m_GCPostrun = 0;
        /// <summary>
        /// Non-oven clients in registration order; the oven client is kept separately and is never
        /// in this list.
        /// </summary>
        private List<IGraphClient> clients = new List<IGraphClient>();
        /// <summary>
        /// Snapshot of clients taken when the oven-only menu item hides them; null when that mode
        /// is off, and a non-null value is what shows the item as checked.
        /// </summary>
        private IGraphClient[] m_prevClients;
        /// <summary>
        /// Owner of series 0; both Redraw overloads and RedrawAll do nothing while it is null.
        /// </summary>
        private IGraphClient m_ovenClient;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraCharts.ChartControl chart;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.ContextMenuStrip contextGraphMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuShowLegend;
        private System.Windows.Forms.ToolStripMenuItem mnuAlwaysDisplay;
        private System.Windows.Forms.ToolStripMenuItem mnuOnlyOven;
        private System.Windows.Forms.ToolStripMenuItem mnuClearRTEs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuGraphHelp;
        private System.Windows.Forms.Label btnOptions;

        //ideal colors to use for displaying curves:
        private Color[] m_curveColors = new Color[] { Color.Red, Color.Black, Color.Green, Color.Blue, Color.Cyan, 
            Color.DarkOrange, Color.Violet, Color.Chartreuse, Color.DarkGray, Color.DarkKhaki };
        /// <summary>
        /// Each ZoomAtPoint pushes an X range and then a Y range, so the top of the stack is always
        /// a Y range with its X range beneath it.
        /// </summary>
        private Stack<AxisRange> zoomHistory = new Stack<AxisRange>();

        //print options
        private static readonly string OptionsPadding = new string(' ', 5);
        /// <summary>
        /// Read by the context menu to show or hide the clear-events item; AddEvent turns it back
        /// on.
        /// </summary>
        private bool m_wantRTEs = true;
        /// <summary>
        /// Number of series each client gets in SetOtherRamp(Pneumatics[]): pressure and flow, plus
        /// velocity when the ShowColumnVelocity setting is true.
        /// </summary>
        private int m_maxCurves = 2;

        /// <summary>
        /// Wires chart and menu events, hides the three secondary Y axes until a curve uses them,
        /// and sets up the post-run line built by InitializeComponent.
        /// </summary>
        public RampGraph() {
            InitializeComponent();

            // RuntimeSelection enables the ObjectSelected event that chart_ObjectSelected uses to
            // report clicked curves and lines.
            chart.RuntimeSelection = true;
            chart.RuntimeHitTesting = false;
            this.chart.SmallChartText.Text = "<>";

            this.LoadCurveColors();

            this.lblInfo.BringToFront();
            this.lblInfo.Visible = false;

            chart.ObjectSelected += chart_ObjectSelected;
            chart.Zoom += chart_Zoom;
            chart.DoubleClick += chart_DoubleClick;
            chart.ObjectHotTracked += chart_ObjectHotTracked;

            // InitializeComponent gives this diagram exactly three secondary Y axes and one X
            // constant line, so indexes 0–2 and ConstantLines[0] exist here.
            this.plot = chart.Diagram as XYDiagram;
            this.plot.SecondaryAxesY[0].Visible = false;
            this.plot.SecondaryAxesY[1].Visible = false;
            this.plot.SecondaryAxesY[2].Visible = false;

            this.plot.AxisX.ConstantLines[0].Title.Text = i18N.POST_RUN;
            this.plot.AxisX.Title.Text = i18N.Run_Time_min;
            ConstantLine c = this.plot.AxisX.ConstantLines[0];
            // Name starts as the title; SetOvenRamp later replaces it with an EventKey string, and
            // clicking the line shows the Name in lblInfo.
            c.Name = c.Title.Text;
            c.ShowInLegend = false;
            this.contextGraphMenu.Opening += new CancelEventHandler(contextGraphMenu_Opening);
            this.mnuShowLegend.Click += new System.EventHandler(this.mnuShowLegend_Click);
            this.mnuAlwaysDisplay.Click += new System.EventHandler(this.mnuAlwaysDisplay_Click);
            // Tag keeps the original text as a format template, because contextGraphMenu_Opening
            // overwrites Text with the template formatted with a client name each time the menu
            // opens; without the saved template the placeholder would be lost after the first
            // opening.
            this.mnuAlwaysDisplay.Tag = this.mnuAlwaysDisplay.Text;
            this.mnuOnlyOven.Click += new System.EventHandler(this.mnuOnlyOven_Click);
            this.mnuOnlyOven.Tag = this.mnuOnlyOven.Text;
            this.mnuClearRTEs.Click += new System.EventHandler(this.mnuClearRTEs_Click);
            this.mnuGraphHelp.Click += new System.EventHandler(this.mnuGraphHelp_Click);
            this.btnOptions.Click += new System.EventHandler(btnShowMenu_Click);

            // Each time the control becomes visible, the options label is padded once and pinned
            // to the chart's lower-left corner.
            this.VisibleChanged += delegate(object s, EventArgs e) {
                if (this.Visible) {
                    //some ramp graphs are initialized with blank starting text:
                    if (!btnOptions.Text.StartsWith(" "))
                        btnOptions.Text = OptionsPadding + btnOptions.Text;

                    btnOptions.BringToFront();
                    btnOptions.Left = 3;
                    btnOptions.Top = chart.Bottom - btnOptions.Height - 4;
                    btnOptions.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                }
            };

            // With the setting on, each pneumatics client gets a third, velocity curve.
            bool showVeloCurve = Utility.GetConfigSetting("ShowColumnVelocity", false);
            this.m_maxCurves = showVeloCurve ? 3 : 2;
        }

        /// <summary>
        /// Consumers should always invoke this before discarding this UserControl.
        /// </summary>
        public new void Dispose() {
            // Declared with new, so it hides Component.Dispose: only calls made through a
            // RampGraph reference dispose LookAndFeel before the normal disposal.
            this.chart.LookAndFeel.Dispose();
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Reads a comma-separated list of color names. Color.FromName gives ARGB 0 for an unknown
        /// name, so such entries are dropped: "Red,Foo,Blue" yields Red and Blue. If no entry
        /// survives, the default palette stays.
        /// </summary>
        private void LoadCurveColors() {
            string s = Utility.GetConfigSetting<string>("CurveColors", string.Empty);
            if (string.IsNullOrEmpty(s))
                return;
            string[] arr = s.Split(',');
            List<Color> cList = new List<Color>();
            foreach (string colorName in arr) {
                Color c = Color.FromName(colorName);
                if (c.ToArgb() != 0)
                    cList.Add(c);
            }
            if (cList.Count > 0)
                this.m_curveColors = cList.ToArray();
        }

        /// <summary>
        /// Indicates whether RTEs should be processed.  If the owning form has registered
        /// for RampChange events, this will return false, and the RTE lines will not appear
        /// on the chart.
        /// </summary>
        public bool WantRTEs {
            get { return m_wantRTEs; }
            set { m_wantRTEs = value; }
        }

        #region right-click context menu event handlers

        /// <summary>
        /// Opens the context menu just below the options label.
        /// </summary>
        private void btnShowMenu_Click(object sender, EventArgs e) {
            this.contextGraphMenu.Show(sender as Control, 0, this.btnOptions.Height);
        }

        public event EventHandler<EventArgs> ShowHelp;

        /// <summary>
        /// A subscriber to ShowHelp replaces the built-in message box.
        /// </summary>
        private void mnuGraphHelp_Click(object sender, EventArgs e) {
            EventHandler<EventArgs> handler = ShowHelp;
            if (handler != null) {
                handler(this, e);
                return;
            }
            MessageBox.Show("Help has not been provided by the client software.", "WelleLix");
        }

        /// <summary>
        /// Refreshes the menu from current state: the always-display item appears only when a
        /// current client exists; oven-only is enabled when there are clients to hide or a snapshot
        /// to restore, and is checked while in oven-only mode; clearing events is enabled only when
        /// lines other than the post-run line exist.
        /// </summary>
        private void contextGraphMenu_Opening(object sender, CancelEventArgs e) {
            this.mnuAlwaysDisplay.Visible = (m_client != null);
            this.mnuOnlyOven.Enabled = (m_client != null || m_prevClients != null);
            this.mnuOnlyOven.Checked = (m_client == null && m_prevClients != null);
            if (null != m_ovenClient)
                this.mnuOnlyOven.Text = string.Format((string)this.mnuOnlyOven.Tag, m_ovenClient.DisplayName);
            if (m_client != null) {
                this.mnuAlwaysDisplay.Text = string.Format((string)this.mnuAlwaysDisplay.Tag, m_client.DisplayName);
                this.mnuAlwaysDisplay.Checked = m_client.IsSticky;
            }
            this.mnuClearRTEs.Enabled = (plot.AxisX.ConstantLines.Count > 1);
            this.mnuClearRTEs.Visible = m_wantRTEs;
            mnuShowLegend.Checked = this.chart.Legend.Visible;
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked when Click fires, so Checked is the new state.
        /// </summary>
        private void mnuShowLegend_Click(object sender, EventArgs e) {
            this.chart.Legend.Visible = mnuShowLegend.Checked;
        }

        /// <summary>
        /// Checked is already toggled by CheckOnClick; the legend '*' is updated to match.
        /// </summary>
        private void mnuAlwaysDisplay_Click(object sender, EventArgs e) {
            if (m_client == null)
                return;
            m_client.IsSticky = this.mnuAlwaysDisplay.Checked;
            SetLegendStickyIndicator(m_client);
        }

        /// <summary>
        /// This item has no CheckOnClick, so Checked is the value set when the menu opened: checked
        /// means oven-only mode is on and this click restores the snapshot; unchecked means the
        /// clients are saved and removed. RegisterOven calls this directly, so it acts on whatever
        /// Checked currently holds.
        /// </summary>
        private void mnuOnlyOven_Click(object sender, EventArgs e) {
            if (this.mnuOnlyOven.Checked) {
                if (m_prevClients == null)
                    return;
                for (int i = 0; i < m_prevClients.Length; i++) {
                    // Register resets IsSticky to false when it appends, so the flag is read first
                    // and restored afterwards; otherwise the next Register in this loop would
                    // discard the client. Non-sticky saved clients are still dropped by the next
                    // Register, so only sticky ones and the last one survive.
                    bool wasSticky = m_prevClients[i].IsSticky;
                    Register(m_prevClients[i]);
                    if (wasSticky) {
                        m_prevClients[i].IsSticky = wasSticky;
                        SetLegendStickyIndicator(m_prevClients[i]);
                    }
                }
                m_prevClients = null;
            }
            else {
                // The snapshot lets a second click put these clients back.
                m_prevClients = clients.ToArray();
                RemoveOtherClients();
            }
        }

        /// <summary>
        /// Walks backwards so RemoveAt does not shift entries not yet visited; the secondary axes
        /// are hidden because no curve uses them any more.
        /// </summary>
        private void RemoveOtherClients() {
            for (int i = clients.Count - 1; i >= 0; i--) {
                DeleteCurves(clients[i]);
                clients.RemoveAt(i);
            }
            m_client = null;
            plot.SecondaryAxesY[0].Visible = false;
            plot.SecondaryAxesY[1].Visible = false;
            plot.SecondaryAxesY[2].Visible = false;
        }

        /// <summary>Deletes any custom run-time event indicators on the graph.</summary>
        private void mnuClearRTEs_Click(object sender, EventArgs e) {
            // ConstantLines[0] is the post-run line; it is saved and added back so only event
            // lines disappear.
            ConstantLine oven = plot.AxisX.ConstantLines[0];
            plot.AxisX.ConstantLines.Clear();
            plot.AxisX.ConstantLines.Add(oven);
        }
        #endregion

        #region main chart interactions: clicking items and zooming

        /// <summary>
        /// Hot tracking is cancelled for every object except series and constant lines; a legend,
        /// for example, leaves Cancel true.
        /// </summary>
        private void chart_ObjectHotTracked(object sender, HotTrackEventArgs e) {
            e.Cancel = true;
            if (e.Cancel)
                e.Cancel = !(e.Object is Series);
            if (e.Cancel)
                e.Cancel = !(e.Object is ConstantLine);
        }

        /// <summary>
        /// ZoomAtPoint saves the view before the zoom so a double-click can restore it.
        /// </summary>
        private void chart_Zoom(object sender, ChartZoomEventArgs e) {
            switch (e.Type) {
                case ChartZoomEventType.ZoomAtPoint:
                    //One item in each of these stacks contains the previous view coordinates:
                    zoomHistory.Push(e.OldAxisXRange);
                    zoomHistory.Push(e.OldAxisYRange);
                    break;
                case ChartZoomEventType.ScrollingPinch:
                case ChartZoomEventType.ScrollingWheel:
                    //(Double-clicking might also do the above)
                    //Before we zoom/scroll (above), we push onto the stack the current style.
                    //These new ranges don't do anything for us, so pop them:
                    if (zoomHistory.Count >= 2) {
                        // The Count check keeps Pop from throwing on an empty stack.
                        zoomHistory.Pop();
                        zoomHistory.Pop();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Ctrl+Shift+double-click shows per-series statistics and toggles the legend; a plain
        /// double-click undoes one zoom step.
        /// </summary>
        private void chart_DoubleClick(object sender, EventArgs e) {
            //ctrl-shift-doubleclick toggles the legend display, and reports how big the data sets are:
            if (ModifierKeys == (Keys.Shift | Keys.Control)) {
                string curveStats = ShowCurves();
                ShowClients();
                this.chart.Legend.Visible = !this.chart.Legend.Visible;
                MessageBox.Show(curveStats);
                return;
            }

            //as configured in the .Designer: we default to ScrollingRange only,
            //so we don't actually have to deal with ZoomMin/Max coordinates.

            //during zooming operations, zoomHistory is inflated:
            if (zoomHistory.Count >= 2) {
                // Pops Y first, then X, the reverse of the push order in chart_Zoom.
                this.plot.AxisY.Range.Assign(zoomHistory.Pop());
                this.plot.AxisX.Range.Assign(zoomHistory.Pop());
            }
            // Restoring the last saved pair leaves the stack empty, so this branch then also runs
            // and rescales every axis to fit the content.
            if (zoomHistory.Count < 2) {
                //Auto: after resetting contents, we may need to reset both axes before autoscaling to fit content,
                //but we don't need to *set* Value, since that will be done for us.
                this.plot.AxisX.Range.Auto = true;
                this.plot.AxisY.Range.Auto = true;
                for (int i = 0; i < this.plot.SecondaryAxesY.Count; i++) {
                    this.plot.SecondaryAxesY[i].Range.Auto = true;
                }
            }
            this.chart.Refresh();
        }

        #endregion

        #region runtime program management: adding, updating, removing, and redrawing curves

        /// <summary>
        /// Series 0, built by InitializeComponent, is the oven curve; it is tagged with the oven
        /// client and drawn red.
        /// </summary>
        public void RegisterOven(IGraphClient ovenClient) {
            m_ovenClient = ovenClient;
            if (this.chart.Series.Count > 0) {
                this.chart.Series[0].Tag = ovenClient;
                ((LineSeriesView)this.chart.Series[0].View).Color = Color.Red;
            }
            // A null oven client goes through the oven-only menu handler instead of a redraw.
            if (ovenClient == null) {
                mnuOnlyOven_Click(this, EventArgs.Empty);
                return;
            }
            // The oven client is always sticky; SetLegendStickyIndicator ignores it.
            m_ovenClient.IsSticky = true;
            RedrawAll();
        }

        /// <summary>
        /// Makes newClient current and drops every non-sticky other client with its curves. A
        /// client that Equals one already listed replaces it in place, inherits its stickiness and
        /// takes over its series Tags. For example, with clients [A sticky, B], registering C
        /// leaves [A, C] and C becomes m_client once Redraw runs.
        /// </summary>
        public void Register(IGraphClient newClient) {
            if (newClient == null)
                return;

            // Secondary axes are hidden first; the loop below and the SetOtherRamp calls show only
            // those still used.
            this.plot.SecondaryAxesY[0].Visible = false;
            this.plot.SecondaryAxesY[1].Visible = false;
            this.plot.SecondaryAxesY[2].Visible = false;

            bool isBlank = false;
            //count backwards so locals can be discarded safely
            for (int i = clients.Count - 1; i >= 0; i--) {
                // Equals, not reference identity, decides a match, so a new instance can stand in
                // for an old one.
                if (newClient.Equals(clients[i])) {
                    //Because some clients know which method they'll invoke.EndInvoke on,
                    //we need to quickly replace the client reference, AND the Tag:
                    newClient.IsSticky = clients[i].IsSticky;
                    foreach (Series s in chart.Series) {
                        if (newClient.Equals(s.Tag))
                            s.Tag = newClient;
                    }
                    clients[i] = newClient;
                    isBlank = true; //found it, don't append it below
                } else if (!clients[i].IsSticky) {
                    DeleteCurves(clients[i]);
                    clients.RemoveAt(i);
                }
            }
            //All non-oven clients share a single vertical diagram-axis:
            for (int i = 1; i < this.chart.Series.Count; i++)
                ((LineSeriesView)this.chart.Series[i].View).AxisY.Visible = true;

            // A new client starts non-sticky.
            if (!isBlank) {
                clients.Add(newClient);
                newClient.IsSticky = false;
            }
            // Does nothing until an oven client is registered.
            Redraw(newClient);
        }

        /// <summary>
        /// Removes every series tagged with client.
        /// </summary>
        private void DeleteCurves(IGraphClient client) {
            int i = chart.Series.Count;
            // Prefix decrement visits Count-1 down to 1, so series 0 (the oven curve) is never
            // removed, and going downwards keeps RemoveAt from shifting unvisited series.
            while (0 < --i) {
                if (client.Equals(chart.Series[i].Tag))
                    chart.Series.RemoveAt(i);
            }
        }

        /// <summary>
        /// Builds diagnostic text with one line per series: index, owning client name, Y axis title
        /// and the first point's value.
        /// </summary>
        private string ShowCurves() {
            StringBuilder curveStats = new StringBuilder();
            for (int i = 0; i < chart.Series.Count; i++) {
                Series s = chart.Series[i];
                IGraphClient client = s.Tag as IGraphClient;
                string clientName = client == null ? string.Empty : client.DisplayName;

                Axis a = ((LineSeriesView)s.View).AxisY;
                // Format slot order is index, axis title, first value, client name, although the
                // text prints the client name second.
                curveStats.AppendLine(string.Format("#{0} {3}: {1:G5} {2}", i, a.Title.Text, s.Points[0].Values[0], clientName));
            }
            return curveStats.ToString();
        }

        /// <summary>
        /// Lists the oven client first, then each client with its IsSticky flag.
        /// </summary>
        private string ShowClients() {
            StringBuilder curveStats = new StringBuilder();
            if (null != m_ovenClient)
                curveStats.AppendLine(ShowClient(m_ovenClient));
            for (int i = 0; i < clients.Count; i++)
                curveStats.AppendLine(ShowClient(clients[i]));
            return curveStats.ToString();
        }
        private string ShowClient(IGraphClient client) {
            return string.Format("{0}: {1}", client.DisplayName, client.IsSticky);
        }

        /// <summary>
        /// Regraphs the oven first, then each client in order; every Redraw(i) sets m_client, so
        /// the last client in the list ends up current.
        /// </summary>
        public void RedrawAll() {
            if (null == this.m_ovenClient)
                return;
            this.m_ovenClient.RegraphRequest();
            for (int i = 0; i < clients.Count; i++)
                Redraw(i);
        }

        /// <summary>
        /// Unknown clients are ignored.
        /// </summary>
        public void Redraw(IGraphClient client) {
            int index = clients.IndexOf(client);
            if (index < 0)
                return;
            Redraw(index);
        }

        private void Redraw(int index) {
            if (null == this.m_ovenClient)
                return;
            // m_client is set before RegraphRequest so series created or looked up during the
            // request (CreateNewSeries, SetOtherRamp) belong to this client.
            m_client = clients[index];
            m_client.RegraphRequest();
        }

        /// <summary>
        /// Maps a value linearly between axis ranges: 25 on a 0–100 axis is 0.25 of the way, which
        /// is 2 on a 0–8 axis.
        /// </summary>
        private double ConvertAxisValue(double value, Axis fromAxis, Axis toAxis) {
            double scale = (value - (double)fromAxis.Range.MinValue) / ((double)fromAxis.Range.MaxValue - (double)fromAxis.Range.MinValue);
            return (double)toAxis.Range.MinValue + scale * ((double)toAxis.Range.MaxValue - (double)toAxis.Range.MinValue);
        }

        //make sure the client name appears on the legend
        private void SetLegendText(Series series, IGraphClient client) {
            // Produces "Name: AxisTitle" with a trailing '*' for sticky clients, the marker
            // SetLegendStickyIndicator adds and removes.
            series.LegendText
                = string.Format("{0}: {1}{2}",
                    client.DisplayName,
                    ((LineSeriesView)series.View).AxisY.Title.Text,
                    client.IsSticky ? "*" : string.Empty
                );
        }

        /// <summary>
        /// Modifies the legend when it changes from non-sticky to sticky and vice versa.
        /// </summary>
        private void SetLegendStickyIndicator(IGraphClient client) {
            // Returns at the first tagged series whose marker already matches, so it relies on all
            // of a client's series sharing the same marker. TrimEnd removes every trailing '*'.
            if (client.Equals(m_ovenClient))
                return;
            bool isSticky = client.IsSticky;
            foreach (Series s in chart.Series) {
                if (client.Equals(s.Tag)) {
                    bool hasIcon = s.LegendText.EndsWith("*");
                    if (isSticky == hasIcon)
                        return;
                    if (isSticky)
                        s.LegendText += "*";
                    else
                        s.LegendText = s.LegendText.TrimEnd('*');
                }
            }
        }

        /// <summary>
        /// Handles a click: copies the clicked X value (three significant digits) to the clipboard,
        /// then acts on a curve or a constant line. Ctrl-click on a curve body removes that client
        /// and its curves; if it was current, the last remaining client becomes current, or none.
        /// </summary>
        private void ReportHotTrack(HotTrackEventArgs e) {
            ChartHitInfo hitInfo = e.HitInfo;
            DiagramCoordinates c = plot.PointToDiagram(hitInfo.HitPoint);
            if (c != null)
                Clipboard.SetText(c.NumericalArgument.ToString("G3"));

            this.lblInfo.Visible = false;
            Series curve = hitInfo.Series as Series;
            if (curve != null) {
                IGraphClient client = curve.Tag as IGraphClient;
                if (client == null)
                    return;

                // Ctrl alone counts; Ctrl+Shift does not.
                bool removeOnCtrlClick = Control.ModifierKeys == Keys.Control;
                if (removeOnCtrlClick && !hitInfo.InLegend) {
                    for (int i = 0; i < clients.Count; i++) {
                        if (client.Equals(clients[i])) {
                            client.IsSticky = false;
                            DeleteCurves(client);
                            clients.RemoveAt(i);
                            // Removing a client other than the current one leaves m_client
                            // unchanged.
                            if (!client.Equals(this.m_client))
                                return;
                            if (clients.Count > 0)
                                m_client = clients[clients.Count - 1];
                            else
                                m_client = null;
                            return;
                        }
                    }
                }

                //set Sticky ^= CtrlOn, instead of =; 
                //it's more reliablly correct, and it helps illustrate the rules:
                client.IsSticky ^= removeOnCtrlClick;
                // Reached with Ctrl held only for legend clicks or for curves whose client is not
                // in clients, such as the oven; only then is stickiness toggled and the legend
                // marker updated.
                if (Control.ModifierKeys == Keys.Control)
                    SetLegendStickyIndicator(client);

                if (c != null) {
                    Axis curveAxis = ((LineSeriesView)curve.View).AxisY;
                    double vertValue;
                    // A legend hit has no vertical position, so the first point's value is shown;
                    // otherwise the Y value, measured on the primary axis, is rescaled into the
                    // curve's own axis range.
                    if (hitInfo.InLegend)
                        vertValue = (double)curve.Points[0].Values[0];
                    else
                        vertValue = ConvertAxisValue(c.NumericalValue, plot.AxisY, curveAxis);


                    string hitValue = string.Format(
                        "{0}: [{1:G5} {2}, {3:G5} {4}]{5}",
                        client.DisplayName,
                        vertValue, curveAxis.Title.Text,
                        c.NumericalArgument, plot.AxisX.Title.Text,
                        client.IsSticky ? "*" : string.Empty
                    );
                    SetInfoText(hitValue);
                }
            } else if (hitInfo.ConstantLine is ConstantLine) {
                ConstantLine line = hitInfo.ConstantLine;
                if (ModifierKeys == Keys.Control && plot.AxisX.ConstantLines[0] != line) {
                    this.plot.AxisX.ConstantLines.Remove(line);
                } else {
                    SetInfoText(line.Name);
                }
            }
        }

        /// <summary>
        /// Shows text in the yellow label at the chart's bottom-right corner; ReportHotTrack hides
        /// it again on the next click.
        /// </summary>
        private void SetInfoText(string text) {
            this.lblInfo.Visible = true;
            this.lblInfo.Text = text;
            this.lblInfo.Left = chart.Right - this.lblInfo.Width;
            this.lblInfo.Top = chart.Bottom - this.lblInfo.Height - 1;
        }

        /// <summary>
        /// Selection is cancelled by default and allowed only for constant lines, series and the
        /// legend.
        /// </summary>
        private void chart_ObjectSelected(object sender, HotTrackEventArgs e) {
            e.Cancel = true;
            // Without a pressed mouse button nothing is reported and the selection stays
            // cancelled.
            if (MouseButtons == MouseButtons.None)
                return;
            ReportHotTrack(e);
            if (e.Object is ConstantLine
                || e.Object is Series
                || e.Object is Legend
            )
                e.Cancel = false;
        }

        private void AddPoint(List<SeriesPoint> xylist, double x, double y) {
            xylist.Add(NewPoint(x, y));
        }

        /// <summary>Converst the run time program to screen display points.</summary>
        /// <returns>If rp is null, returns null.</returns>
        private SeriesPoint[] RampToPointArray(RampProgram rp, double scaleFactor) {
            // Builds the points of a run-time program scaled by scaleFactor. Example with run time
            // 20, InitialValue 50, InitialHoldTime 2, one ramp of Rate 10 to Next 150 with
            // HoldTime 3: (0,50), (2,50), (12,150), (15,150), then (20,150) holds to the end.
            if (rp == null)
                return null;
            List<SeriesPoint> xylist = new List<SeriesPoint>();

            double runTime = 0; //time from beginning of chart to present statement
            double loc = rp.InitialValue;  // present value of temperature with respect to the runTime, rate, initialHoldValue;
            AddPoint(xylist, runTime, scaleFactor * loc);
            // Without ramp lines the value is held flat for the whole run, and the initial hold is
            // not drawn.
            if (rp.Ramp == null || rp.Ramp.Length == 0) {
                runTime = m_GCRuntime;
                AddPoint(xylist, runTime, scaleFactor * loc);
            } else if (rp.InitialHoldTime > 0) {
                // IncrRuntime(hold, 0) is the hold time clamped to the run time.
                runTime = IncrRuntime(rp.InitialHoldTime, 0);
                AddPoint(xylist, runTime, scaleFactor * loc);
            }

            if (rp.Ramp != null)
                foreach (RampLine ramp in rp.Ramp) {
                    // A rate of zero or less ends the program; later lines are ignored.
                    if (ramp.Rate <= 0)
                        break;
                    double next = ramp.Next;
                    // Absolute value gives a positive duration for falling ramps too.
                    double dt = Math.Abs((next - loc) / ramp.Rate);
                    //having extra lines in the run time program won't be 
                    //visible on the chart if those changes take place afterwards,
                    //because we clip off things that would run over the time limit:
                    if (dt > m_GCRuntime - runTime) {
                        //we'd like to be able to see the progress of the ramps, so
                        //we cut off the run, but still show partial ramps:
                        dt = m_GCRuntime - runTime;
                        // With run time 8 in the example above, dt becomes 6 and next becomes 50 +
                        // 6*10 = 110, so the curve stops partway at (8,110).
                        if (next > loc) {
                            next = loc + dt * ramp.Rate;
                        } else {
                            next = loc - dt * ramp.Rate;
                        }
                    }
                    // A ramp that adds no time draws no segment.
                    if (dt > 0d) {
                        runTime = IncrRuntime(runTime, dt);
                        AddPoint(xylist, runTime, scaleFactor * next);
                        loc = next;
                    }
                    // A hold past the end is clamped by IncrRuntime, which can repeat the end
                    // point.
                    dt = ramp.HoldTime;
                    if (dt > 0d) {
                        runTime = IncrRuntime(runTime, dt);
                        AddPoint(xylist, runTime, scaleFactor * loc);
                    }
                }

            // Extends the last value to the end of the run.
            if (runTime < m_GCRuntime)
                //hold the last given point till the end of chart
                AddPoint(xylist, m_GCRuntime, scaleFactor * loc);

            // post-run post-run post-run
            // post-run post-run post-run
            ConstantLine postRun = plot.AxisX.ConstantLines[0];
            // Also places the post-run line: hidden at zero, otherwise at m_GCRuntime, with the
            // curve jumping to PostRunValue and holding it across the post-run span, e.g. run 20
            // and post-run 5 add (20,pv) and (25,pv).
            if (0 == m_GCPostrun) {
                postRun.AxisValue = 0;
                postRun.Visible = false;
            } else {
                postRun.Visible = true;
                postRun.AxisValue = m_GCRuntime;
                AddPoint(xylist, m_GCRuntime, scaleFactor * rp.PostRunValue);
                AddPoint(xylist, m_GCRuntime + m_GCPostrun, scaleFactor * rp.PostRunValue);
            }

            return xylist.ToArray();
        }

        /// <summary>
        /// Similar to the ToString() method of RunTimeEvent, except where events
        /// specify a numeric runtime, this method returns a formatted string.
        ///  (For use after the chart's Axis[X] has had its Title set.)
        /// </summary>
        private string EventKey(string description, double runTime) {
            // Builds a constant line's Name, e.g. "desc @ <X title> = 12.346" for 12.345678;
            // lookups match names exactly, so run times equal to five significant digits share one
            // key.
            return string.Format("{0} @ {2} = {1:G5}", description, runTime, plot.AxisX.Title.Text);
        }

        /// <summary>
        /// Adds a vertical line item to the chart at runtime 'runTime'.  If an item
        /// already exists at this point, it will be removed.
        /// </summary>
        public bool AddEvent(string title, string description, double runTime) {
            // An empty description clears every event line.
            if (string.IsNullOrEmpty(description)) {
                mnuClearRTEs_Click(null, null);
                return false;
            }
            this.WantRTEs = true;
            string name = EventKey(description, runTime);
            // An existing line with the same key is removed instead, so a second call with the
            // same arguments toggles the line off.
            ConstantLine line = plot.AxisX.ConstantLines.GetConstantLineByName(name);
            if (line != null) {
                plot.AxisX.ConstantLines.Remove(line);
                return false;
            }

            // An empty title adds nothing, after any removal above.
            if (string.IsNullOrEmpty(title))
                return false;

            line = new ConstantLine();
            line.LineStyle.DashStyle = DashStyle.DashDotDot;
            line.Name = name;
            line.Title.Text = title;
            line.ShowInLegend = false;
            line.AxisValue = runTime;
            this.plot.AxisX.ConstantLines.Add(line);
            return true;
        }

        /// <summary>
        /// Updates string annotation, and possibly vertical axis coordinate position of an existing run time event.
        /// </summary>
        /// <returns>Whether the old event existed on the chart at the old runTime coordinate.</returns>
        public bool UpdateEvent(string description, double runTime, string newTitle, string newDescription, double newRunTime) {
            // Finds the line by its old key, then renames and moves it so later lookups must use
            // the new description and run time.
            string oldName = EventKey(description, runTime);
            ConstantLine line = plot.AxisX.ConstantLines.GetConstantLineByName(oldName);
            if (line == null)
                return false;

            line.Name = EventKey(newDescription, newRunTime);
            line.Title.Text = newTitle;
            line.AxisValue = newRunTime;
            SetInfoText(line.Name);
            return true;
        }

        #endregion

        #region methods related to managing curve colors and labels

        /// <summary>
        /// QPInfo set up for the units supplies the display multiplier and unit text; the chosen
        /// axis's title is overwritten with that text on every call.
        /// </summary>
        private AxisYBase ProcessUnitsType(UnitsTypes units, out double scaleFactor) {
            QPInfo qp = new QPInfo();
            qp.SetupField(units);
            Axis a = null;
            switch (units) {
                case UnitsTypes.Pressure:
                    a = this.plot.SecondaryAxesY[0];
                    break;
                case UnitsTypes.Flow:
                    a = this.plot.SecondaryAxesY[1];
                    break;
                case UnitsTypes.ColumnVelocity:
                    a = this.plot.SecondaryAxesY[2];
                    break;
                default:
                    a = this.plot.AxisY;
                    break;
            }
            scaleFactor = qp.DisplayMultiplier;
            a.Title.Text = qp.DisplayUnits;
            return (AxisYBase)a;
        }

        private Series AddNewCurve() {
            Series s = CreateNewSeries();
            // Color comes from the series count modulo the palette size; since series 0 is the
            // oven, the first added curve gets index 1 (Black in the default palette), and an 11th
            // series with 10 colors wraps back to index 1.
            int i = chart.Series.Count % m_curveColors.Length;
            ((LineSeriesView)s.View).Color = m_curveColors[i];
            chart.Series.Add(s);
            return s;
        }

        /// <summary>
        /// Unlike AddNewCurve, assigns no palette color.
        /// </summary>
        private Series InsertNewCurve(int position) {
            Series s = CreateNewSeries();
            chart.Series.Insert(position, s);
            return s;
        }

        /// <summary>
        /// Don't forget to set Tag on new Series before they're added to chart.
        /// </summary>
        private Series CreateNewSeries() {
            Series s = new Series(string.Empty, ViewType.Line);
            s.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
            s.Label.PointOptions.ValueNumericOptions.Precision = 0;
            s.ArgumentScaleType = ScaleType.Numerical;
            s.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            ((LineSeriesView)s.View).LineMarkerOptions.Visible = false;
            // Tagged with the current client so DeleteCurves and the SetOtherRamp lookups find it.
            s.Tag = m_client;
            return s;
        }

        /// <summary>
        /// Draws pressure, flow and optionally velocity curves for m_client from pneumatics
        /// samples, reusing the client's existing block of series or creating one.
        /// </summary>
        public void SetOtherRamp(Pneumatics[] pfvList, bool isFlowControlled) {
            if (this.plot == null)
                return;
            if (pfvList == null || pfvList.Length == 0)
                return;
            try {
                chart.SuspendLayout();
                // One array serves every curve; each case refills it with new SeriesPoint objects
                // before AddRange, so series do not share point objects.
                SeriesPoint[] points = new SeriesPoint[pfvList.Length];
                // Scans from the end for m_client's last series; if none is found, i ends at 0 and
                // new curves are appended below.
                int i = chart.Series.Count;
                while (0 < --i) {
                    if (m_client.Equals(chart.Series[i].Tag)) {
                        // With m_maxCurves 2 and series [oven, A1, A2], i is 2 and series 1 is
                        // also A, so i moves back to 1, the start of the block.
                        if (m_client.Equals(chart.Series[i - 1].Tag)) {
                            i -= (m_maxCurves - 1);
                        } else {
                            // A single series for this client, as left by
                            // SetOtherRamp(RampProgram), is extended by inserting the missing
                            // series right after it.
                            for (int j = 1; j < m_maxCurves; j++) {
                                InsertNewCurve(i + 1);
                            }
                        }
                        break;
                    }
                }
                for (int j = 0; j < m_maxCurves; j++) {
                    Series s;
                    if (0 < i) {
                        s = chart.Series[i + j];
                        s.Points.Clear();
                    } else {
                        s = AddNewCurve();
                    }
                    double scaleFactor;
                    // The dash styles of pressure and flow swap with isFlowControlled, so exactly
                    // one of the two is solid.
                    switch (j) {
                        case 0:
                            //array #1 is the bold, pressure curve (without velocity):
                            ((LineSeriesView)s.View).AxisY
                                = ProcessUnitsType(UnitsTypes.Pressure, out scaleFactor);
                            //UNSOLICITED vs UNCONTROLLED
                            ((LineSeriesView)s.View).LineStyle.DashStyle = isFlowControlled ? DashStyle.Dash : DashStyle.Solid;
                            for (int k = 0; k < points.Length; k++)
                                points[k] = NewPoint(pfvList[k].time, pfvList[k].Pin * scaleFactor);
                            break;
                        case 1:
                            //array #2 is the dashed, flow curve:
                            ((LineSeriesView)s.View).AxisY
                                = ProcessUnitsType(UnitsTypes.Flow, out scaleFactor);
                            ((LineSeriesView)s.View).LineStyle.DashStyle = isFlowControlled ? DashStyle.Solid : DashStyle.Dash;
                            for (int k = 0; k < points.Length; k++)
                                points[k] = NewPoint(pfvList[k].time, pfvList[k].Flow * scaleFactor);
                            break;
                        case 2:
                            //array #3 is the thinner, velocity curve:
                            ((LineSeriesView)s.View).AxisY
                                = ProcessUnitsType(UnitsTypes.ColumnVelocity, out scaleFactor);
                            ((LineSeriesView)s.View).LineStyle.DashStyle = DashStyle.Dot;
                            for (int k = 0; k < points.Length; k++)
                                points[k] = NewPoint(pfvList[k].time, pfvList[k].Velocity * scaleFactor);
                            break;
                    }
                    ((LineSeriesView)s.View).AxisY.Visible = true;
                    SetLegendText(s, m_client);
                    s.Points.AddRange(points);
                }
            } catch {
                //eg m_client.AxisX + 0 curves..
            } finally {
                chart.ResumeLayout(true);
            }
        }

        //helper method:
        private SeriesPoint NewPoint(double x, double y) {
            // A NaN value becomes an empty point, leaving a gap in the line.
            SeriesPoint p = new SeriesPoint(x);
            if (double.IsNaN(y))
                p.IsEmpty = true;
            else
                p.Values = new double[] { y };
            return p;
        }

        /// <summary>
        /// Draws one curve for m_client from a run-time program on the axis for its units,
        /// collapsing any multi-curve block of this client to a single series.
        /// </summary>
        public void SetOtherRamp(RampProgram rp, UnitsTypes units) {
            if (rp == null)
                return;
            if (this.plot == null)
                return;
            try {
                chart.SuspendLayout();
                Series s = null;
                // Finds m_client's last series and removes up to m_maxCurves-1 of the same
                // client's series just before it; 1 < i keeps the scan off the oven series. E.g.
                // [oven, A-pressure, A-flow] becomes [oven, A-flow], reused.
                int i = chart.Series.Count;
                while (0 < --i) {
                    if (m_client.Equals(chart.Series[i].Tag)) {
                        s = chart.Series[i];
                        //erase curves with same client:
                        for (int j = 1; j < m_maxCurves && 1 < i; j++) {
                            if (m_client.Equals(chart.Series[--i].Tag))
                                chart.Series.RemoveAt(i);
                        }
                        break;
                    }
                }
                if (s != null) {
                    s.Points.Clear();
                } else {
                    s = AddNewCurve();
                }
                double scaleFactor;
                ((LineSeriesView)s.View).AxisY = ProcessUnitsType(units, out scaleFactor);
                ((LineSeriesView)s.View).AxisY.Visible = true;
                SetLegendText(s, m_client);

                ((LineSeriesView)s.View).LineStyle.DashStyle = DashStyle.Solid;

                s.Points.AddRange(
                    this.RampToPointArray(rp, scaleFactor)
                );
            } catch {
                //eg m_client.AxisX + 0 curves..
            } finally {
                chart.ResumeLayout(true);
            }
        }

        /// <summary>
        /// Rebuilds the oven curve in series 0 on the primary Y axis. Curves of other clients keep
        /// their old clipping until they are redrawn, for example through RedrawAll.
        /// </summary>
        public void SetOvenRamp(RampProgram rp, double postrunTime) {
            if (rp == null)
                return;
            if (this.plot == null)
                return;
            try {
                chart.SuspendLayout();
                this.chart.Series[0].Points.Clear();
                // Run and post-run lengths are stored before RampToPointArray runs, which reads
                // both.
                m_GCPostrun = postrunTime;
                // The post-run line is renamed with its title and post-run length so clicking it
                // shows that length.
                if (postrunTime > 0)
                    this.plot.AxisX.ConstantLines[0].Name = EventKey(this.plot.AxisX.ConstantLines[0].Title.Text, postrunTime);
                m_GCRuntime = rp.TotalRampTime();
                if (m_GCRuntime <= 0)
                    m_GCRuntime = RampProgram.MaxRunTime;


                double scaleFactor;
                ((LineSeriesView)this.chart.Series[0].View).AxisY = ProcessUnitsType(UnitsTypes.CelsiusTemperature, out scaleFactor);
                // Both axes return to auto range so the new program is fitted.
                this.plot.AxisX.Range.Auto = true;
                this.plot.AxisY.Range.Auto = true;

                chart.Series[0].Points.AddRange(
                    this.RampToPointArray(rp, scaleFactor)
                );
                // The oven client is passed explicitly because m_client may belong to another
                // client.
                SetLegendText(this.chart.Series[0], m_ovenClient);
            } catch {
                //eg m_client.AxisX + 0 curves..
            } finally {
                chart.ResumeLayout(true);
            }
        }

        /// <summary>Advances the 'runTime' passed in by an amount 'dt' and limits it to the m_GCRuntime</summary>
        private double IncrRuntime(double runTime, double dt) {
            // E.g. runTime 18 plus dt 5 with run time 20 returns 20.
            runTime += dt;
            if (runTime > m_GCRuntime)
                return m_GCRuntime;
            return runTime;
        }
        #endregion

        #region designer code

        /// <summary>
        /// Disposes the components container, which owns the context menu.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the chart with one dashed X constant line (the post-run line), three secondary Y
        /// axes with IDs 0–2, series 0 for the oven, and the info label, options label and context
        /// menu; texts and layout come from the resource file.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.ConstantLine constantLine1 = new DevExpress.XtraCharts.ConstantLine();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RampGraph));
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY2 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY3 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.PointOptions pointOptions1 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            this.chart = new DevExpress.XtraCharts.ChartControl();
            this.lblInfo = new System.Windows.Forms.Label();
            this.contextGraphMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuShowLegend = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlwaysDisplay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOnlyOven = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClearRTEs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuGraphHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOptions = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            this.contextGraphMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart
            // 
            constantLine1.AxisValueSerializable = "3.9";
            constantLine1.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            resources.ApplyResources(constantLine1, "constantLine1");
            constantLine1.ShowBehind = true;
            constantLine1.ShowInLegend = false;
            constantLine1.Title.Text = resources.GetString("resource.Text");
            xyDiagram1.AxisX.ConstantLines.AddRange(new DevExpress.XtraCharts.ConstantLine[] {
            constantLine1});
            xyDiagram1.AxisX.GridLines.Visible = true;
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = false;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = false;
            xyDiagram1.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisX.Title.Text = resources.GetString("resource.Text1");
            xyDiagram1.AxisX.Title.Visible = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.GridLines.Visible = false;
            xyDiagram1.AxisY.Interlaced = true;
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisY.Title.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
            xyDiagram1.AxisY.Title.Text = resources.GetString("resource.Text2");
            xyDiagram1.AxisY.Title.Visible = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.EnableAxisXScrolling = true;
            xyDiagram1.EnableAxisXZooming = true;
            xyDiagram1.EnableAxisYScrolling = true;
            xyDiagram1.EnableAxisYZooming = true;
            secondaryAxisY1.AxisID = 0;
            resources.ApplyResources(secondaryAxisY1, "secondaryAxisY1");
            secondaryAxisY1.Range.ScrollingRange.SideMarginsEnabled = true;
            secondaryAxisY1.Range.SideMarginsEnabled = true;
            secondaryAxisY1.Tickmarks.MinorVisible = false;
            secondaryAxisY1.Title.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font1")));
            secondaryAxisY1.Title.Text = resources.GetString("resource.Text3");
            secondaryAxisY1.Title.Visible = true;
            secondaryAxisY1.VisibleInPanesSerializable = "-1";
            secondaryAxisY2.AxisID = 1;
            resources.ApplyResources(secondaryAxisY2, "secondaryAxisY2");
            secondaryAxisY2.Range.ScrollingRange.SideMarginsEnabled = true;
            secondaryAxisY2.Range.SideMarginsEnabled = true;
            secondaryAxisY2.Title.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font2")));
            secondaryAxisY2.Title.Text = resources.GetString("resource.Text4");
            secondaryAxisY2.Title.Visible = true;
            secondaryAxisY2.VisibleInPanesSerializable = "-1";
            secondaryAxisY3.AxisID = 2;
            resources.ApplyResources(secondaryAxisY3, "secondaryAxisY3");
            secondaryAxisY3.Range.ScrollingRange.SideMarginsEnabled = true;
            secondaryAxisY3.Range.SideMarginsEnabled = true;
            secondaryAxisY3.Title.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font3")));
            secondaryAxisY3.Title.Text = resources.GetString("resource.Text5");
            secondaryAxisY3.Title.Visible = true;
            secondaryAxisY3.VisibleInPanesSerializable = "-1";
            xyDiagram1.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY1,
            secondaryAxisY2,
            secondaryAxisY3});
            this.chart.Diagram = xyDiagram1;
            resources.ApplyResources(this.chart, "chart");
            this.chart.Legend.EquallySpacedItems = false;
            this.chart.Name = "chart";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            pointSeriesLabel1.LineVisible = true;
            pointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            pointOptions1.ValueNumericOptions.Precision = 0;
            pointSeriesLabel1.PointOptions = pointOptions1;
            series1.Label = pointSeriesLabel1;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(series1, "series1");
            lineSeriesView1.LineMarkerOptions.Visible = false;
            series1.View = lineSeriesView1;
            this.chart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            pointSeriesLabel2.LineVisible = true;
            this.chart.SeriesTemplate.Label = pointSeriesLabel2;
            this.chart.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            this.chart.SeriesTemplate.View = lineSeriesView2;
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInfo.Name = "lblInfo";
            // 
            // contextGraphMenu
            // 
            this.contextGraphMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuShowLegend,
            this.mnuAlwaysDisplay,
            this.mnuOnlyOven,
            this.mnuClearRTEs,
            this.toolStripSeparator1,
            this.mnuGraphHelp});
            this.contextGraphMenu.Name = "contextGraphMenu";
            this.contextGraphMenu.ShowCheckMargin = true;
            this.contextGraphMenu.ShowImageMargin = false;
            resources.ApplyResources(this.contextGraphMenu, "contextGraphMenu");
            // 
            // mnuShowLegend
            // 
            this.mnuShowLegend.Checked = true;
            this.mnuShowLegend.CheckOnClick = true;
            this.mnuShowLegend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuShowLegend.Name = "mnuShowLegend";
            resources.ApplyResources(this.mnuShowLegend, "mnuShowLegend");
            // 
            // mnuAlwaysDisplay
            // 
            this.mnuAlwaysDisplay.CheckOnClick = true;
            this.mnuAlwaysDisplay.Name = "mnuAlwaysDisplay";
            resources.ApplyResources(this.mnuAlwaysDisplay, "mnuAlwaysDisplay");
            this.mnuAlwaysDisplay.Tag = "";
            // 
            // mnuOnlyOven
            // 
            this.mnuOnlyOven.Name = "mnuOnlyOven";
            resources.ApplyResources(this.mnuOnlyOven, "mnuOnlyOven");
            // 
            // mnuClearRTEs
            // 
            this.mnuClearRTEs.Name = "mnuClearRTEs";
            resources.ApplyResources(this.mnuClearRTEs, "mnuClearRTEs");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mnuGraphHelp
            // 
            this.mnuGraphHelp.Name = "mnuGraphHelp";
            resources.ApplyResources(this.mnuGraphHelp, "mnuGraphHelp");
            // 
            // btnOptions
            // 
            resources.ApplyResources(this.btnOptions, "btnOptions");
            this.btnOptions.Name = "btnOptions";
            // 
            // RampGraph
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextGraphMenu;
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.chart);
            this.Name = "RampGraph";
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            this.contextGraphMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
