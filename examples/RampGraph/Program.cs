// Example: a RampGraph showing an oven temperature ramp and the inlet pressure and column flow of
// one pneumatics client.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.Analytical.UIShared;

namespace RampGraphExample {
    /// <summary>A graph client that redraws its curves through the given action.</summary>
    class GraphClient : IGraphClient {
        private readonly Action m_redraw;

        public GraphClient(string displayName, Action redraw) {
            DisplayName = displayName;
            m_redraw = redraw;
        }

        public void RegraphRequest() { m_redraw(); }
        public bool IsSticky { get; set; }
        public string DisplayName { get; private set; }
    }

    static class Program {
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            RampGraph graph = new RampGraph { Dock = DockStyle.Fill };
            Form form = new Form { Text = "RampGraph example", Width = 800, Height = 500 };
            form.Controls.Add(graph);
            form.FormClosed += delegate { graph.Dispose(); };

            // 50 °C for 1 min, 20 °C/min to 200 °C, hold 2 min, 10 °C/min to 250 °C, hold 3 min;
            // 2 min post run at 260 °C.
            RampProgram oven = new RampProgram {
                InitialValue = 50, InitialHoldTime = 1, PostRunValue = 260,
                Ramp = new[] {
                    new RampLine { Rate = 20, Next = 200, HoldTime = 2 },
                    new RampLine { Rate = 10, Next = 250, HoldTime = 3 }
                }
            };
            graph.RegisterOven(new GraphClient("Oven", () => graph.SetOvenRamp(oven, 2)));

            // Constant flow: the inlet pressure rises with the oven temperature.
            List<Pneumatics> inlet = new List<Pneumatics>();
            for (double t = 0; t <= oven.TotalRampTime(); t += 0.5)
                inlet.Add(new Pneumatics { time = t, Pin = 10 + 0.4 * t, Flow = 1.2 });
            graph.Register(new GraphClient("Front Inlet", () => graph.SetOtherRamp(inlet.ToArray(), true)));

            Application.Run(form);
        }
    }
}
