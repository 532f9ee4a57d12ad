using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Agilent.Analytical.FirmwareUpdate.Start;

namespace AQM.Tests
{
    /// <summary>
    /// A screen of 004 in a window on a UI thread of its own, as the start shows it, and a user at it: the licence
    /// agreement is accepted, a file dialog gets File, a message box its first button (Yes, OK).
    /// </summary>
    internal sealed class Window : IDisposable
    {
        private readonly System.Threading.Timer user;
        private readonly Thread ui;

        /// <summary>A screen the start shows, by its class name.</summary>
        public Window(string screen) : this(() => Screens.CreateForm(screen))
        {
        }

        /// <summary>A PID view the start shows for the instrument at the address.</summary>
        public Window(string view, string address) : this(() => Screens.CreateForm(view, address))
        {
        }

        private Window(Func<Form> create)
        {
            var shown = new ManualResetEvent(false);
            Exception failure = null;
            ui = new Thread(() =>
            {
                try
                {
                    Form = create();
                }
                catch (Exception e)
                {
                    failure = e;
                    shown.Set();
                    return;
                }
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            if (!shown.WaitOne(30000) || failure != null)
            {
                throw new InvalidOperationException("The screen did not show", failure);
            }
            user = new System.Threading.Timer(_ => Answer(), null, 250, 250);
        }

        public Form Form { get; private set; }

        /// <summary>The screen in the window.</summary>
        public Control Screen => Form.Controls[0];

        /// <summary>The path the next file dialog is given.</summary>
        public string File { get; set; }

        /// <summary>The titles of the message boxes answered.</summary>
        public List<string> Messages { get; } = new List<string>();

        public T Ui<T>(Func<T> read) => (T)Form.Invoke(read);

        /// <summary>The controls of a type (and name, if given) on the screen, in tab order.</summary>
        public List<T> All<T>(string name = null) where T : Control
        {
            return Ui(() => Controls(Form).OfType<T>().Where(c => name == null || c.Name == name).ToList());
        }

        public T One<T>(string name = null) where T : Control => All<T>(name).First();

        /// <summary>Types the address of the stand-in and clicks Connect.</summary>
        public void Connect(string address)
        {
            ComboBox box = All<ComboBox>().First(c => c.Name == "cb_ipAddress" || c.Name == "comboBox1");
            Ui(() => box.Text = address);
            Click(One<Button>("btnConnect"));
        }

        /// <summary>Clicks without waiting for the handler, which may open a dialog.</summary>
        public void Click(Button button) => Form.BeginInvoke((Action)button.PerformClick);

        public void WaitFor(Func<bool> condition, int seconds, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!Ui(condition))
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("Waited " + seconds + " s for " + what);
                }
                Thread.Sleep(200);
            }
        }

        /// <summary>Waits until no dialog has been open for a second.</summary>
        public void WaitIdle()
        {
            for (int quiet = 0; quiet < 5; quiet = Ui(() => Application.OpenForms.Count) == 1 ? quiet + 1 : 0)
            {
                Thread.Sleep(200);
            }
        }

        public void Dispose()
        {
            try
            {
                // As a user leaves: the connection first, so that the screen's event listeners stop, then the window.
                Form.Invoke((Action)(() =>
                {
                    try
                    {
                        Controls(Form).OfType<Button>().FirstOrDefault(b => b.Name == "btnDisconnect" && b.Enabled)?.PerformClick();
                    }
                    finally
                    {
                        Form.Close();
                    }
                }));
            }
            catch (Exception)
            {
                // Closed already.
            }
            // The user answers what the screen still shows (a late message box) until its thread ends. A window thread
            // left running takes X events that the next test's window waits for, and both stall; the loops of the PID
            // screens' windows do not end when their form closes after a file dialog (under Mono), so they are aborted.
            if (!ui.Join(5000))
            {
                ui.Abort();
                ui.Join(5000);
            }
            user.Dispose();
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in Controls(child))
                {
                    yield return inner;
                }
            }
        }

        private void Answer()
        {
            Form[] dialogs;
            try
            {
                dialogs = Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible).ToArray();
            }
            catch (InvalidOperationException)
            {
                return;
            }
            foreach (Form dialog in dialogs)
            {
                try
                {
                    dialog.Invoke((Action)(() => Answer(dialog)));
                }
                catch (Exception)
                {
                    // Closed meanwhile.
                }
            }
        }

        private void Answer(Form dialog)
        {
            // Mono shows a FileDialog in a form that refers back to it.
            FileDialog files = dialog.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Select(f => f.GetValue(dialog)).OfType<FileDialog>().FirstOrDefault();
            if (files != null)
            {
                if (File != null)
                {
                    Field<ComboBox>(files, "fileNameComboBox").Text = File;
                    File = null;
                    Field<Button>(files, "openSaveButton").PerformClick();
                }
                return;
            }
            if (dialog.GetType().Name == "MessageBoxForm")
            {
                lock (Messages)
                {
                    Messages.Add(dialog.Text);
                }
            }
            (dialog.AcceptButton as Button)?.PerformClick();
        }

        private static T Field<T>(FileDialog dialog, string name)
        {
            return (T)typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        }
    }
}
