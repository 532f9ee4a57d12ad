using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Agilent.Analytical.FirmwareUpdate.Start;

namespace GC78xx.Tests
{
    /// <summary>
    /// One of 004's screens in the start's window (Screens.CreateForm) on a UI thread of its own, and a user who
    /// answers its dialogs: the licence form is accepted, the file dialog picks NextFile, a message box gets Yes/OK.
    /// </summary>
    internal sealed class ScreenHost : IDisposable
    {
        private readonly System.Threading.Timer user;
        private readonly HashSet<Form> answered = new HashSet<Form>();

        private static Control ui;

        public ScreenHost(string screen)
        {
            lock (typeof(ScreenHost))
            {
                if (ui == null)
                {
                    // One UI thread for every screen, as in the start: under Mono a second thread's message loop
                    // does not get its BackgroundWorker completions.
                    var ready = new ManualResetEvent(false);
                    Exception failure = null;
                    var thread = new Thread(() =>
                    {
                        try
                        {
                            ui = new Control();
                            IntPtr handle = ui.Handle;
                        }
                        catch (Exception e)
                        {
                            failure = e;
                            ui = null;
                            ready.Set();
                            return;
                        }
                        ready.Set();
                        Application.Run();
                    });
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.IsBackground = true;
                    thread.Start();
                    if (!ready.WaitOne(30000) || failure != null)
                    {
                        throw new InvalidOperationException("The UI thread did not start", failure);
                    }
                }
            }
            Form = (Form)ui.Invoke((Func<Form>)(() =>
            {
                Form form = Screens.CreateForm(screen);
                form.Show();
                return form;
            }));
            user = new System.Threading.Timer(_ =>
            {
                lock (answered)
                {
                    AnswerDialogs();
                }
            }, null, 300, 300);
        }

        public Form Form { get; }

        /// <summary>The file the next file dialog picks.</summary>
        public string NextFile { get; set; }

        /// <summary>The captions of the message boxes answered.</summary>
        public List<string> Messages { get; } = new List<string>();

        public T Ui<T>(Func<T> read)
        {
            return (T)Form.Invoke(read);
        }

        public T Find<T>(string name) where T : Control
        {
            return Ui(() => Form.Controls.Find(name, true).OfType<T>().First());
        }

        public List<T> All<T>() where T : Control
        {
            return Ui(() => Walk(Form).OfType<T>().ToList());
        }

        /// <summary>Does the action on the UI thread without waiting, as a click whose handler may open a dialog.</summary>
        public void Post(Action action)
        {
            Form.BeginInvoke(action);
        }

        public void Click(string button)
        {
            Post(() => Form.Controls.Find(button, true).OfType<Button>().First().PerformClick());
        }

        /// <summary>Waits until the condition, read on the UI thread, holds.</summary>
        public void WaitFor(Func<bool> condition, int seconds, string what)
        {
            Wait(() => Ui(condition), seconds, what);
        }

        public static void Wait(Func<bool> condition, int seconds, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("Waited " + seconds + " s for " + what);
                }
                Thread.Sleep(200);
            }
        }

        private static IEnumerable<Control> Walk(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Walk(child))
                {
                    yield return grandChild;
                }
            }
        }

        private void AnswerDialogs()
        {
            Form[] forms;
            try
            {
                forms = Application.OpenForms.Cast<Form>().ToArray();
            }
            catch (InvalidOperationException)
            {
                return;
            }
            // Each dialog is answered once and without waiting: a dialog shown on a pool thread stops pumping
            // messages once it closes, and a blocked timer callback would hold that pool thread.
            foreach (Form dialog in forms.Where(f => f != Form && f.Visible && f.IsHandleCreated && !answered.Contains(f)))
            {
                answered.Add(dialog);
                try
                {
                    dialog.BeginInvoke((Action)(() => Answer(dialog)));
                }
                catch (Exception)
                {
                    // Closed meanwhile.
                }
            }
        }

        private void Answer(Form dialog)
        {
            // Mono's file dialog is a form whose owner is the OpenFileDialog.
            var files = dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog) as FileDialog;
            if (files != null)
            {
                if (NextFile != null)
                {
                    ((ComboBox)Field(files, "fileNameComboBox")).Text = NextFile;
                    NextFile = null;
                    ((Button)Field(files, "openSaveButton")).PerformClick();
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

        private static object Field(FileDialog dialog, string name)
        {
            return typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        }

        public void Dispose()
        {
            user.Dispose();
            try
            {
                Form.Invoke((Action)Form.Close);
            }
            catch (Exception)
            {
                // Already closed.
            }
        }
    }
}
