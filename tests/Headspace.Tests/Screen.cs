using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Agilent.Analytical.FirmwareUpdate;
using Agilent.Analytical.FirmwareUpdate.Start;

namespace Headspace.Tests
{
    /// <summary>
    /// A screen in the start's window (Screens.CreateForm), run on the test run's one UI thread, and the user in front
    /// of it: every dialog the screen opens is handed to Answer on the UI thread. The default user accepts the licence,
    /// picks File in the file dialog and clicks a message box's button whose text is MessageAnswer.
    /// </summary>
    internal sealed class Screen : IDisposable
    {
        /// <summary>The texts of 004's resources, as the screens show them.</summary>
        public static readonly ResourceManager Text = new ResourceManager(typeof(FirmwareRelease).Assembly.GetName().Name + ".Resource", typeof(FirmwareRelease).Assembly);

        /// <summary>
        /// The one UI thread of the test run, as the program has one. Mono's WindowsFormsSynchronizationContext posts
        /// through a single control made on the first UI thread, so with a thread per screen a BackgroundWorker's
        /// completion would be lost once the first screen's thread had ended, and the worker would stay busy.
        /// </summary>
        private static readonly Lazy<Control> UiThread = new Lazy<Control>(() =>
        {
            Control marshal = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                marshal = new Control();
                IntPtr handle = marshal.Handle;
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            return marshal;
        });

        private readonly System.Threading.Timer user;

        public Screen(string name)
        {
            var shown = new ManualResetEventSlim();
            UiThread.Value.BeginInvoke((Action)(() =>
            {
                Window = Screens.CreateForm(name);
                Window.Shown += (s, e) => shown.Set();
                Window.Show();
            }));
            Assert(shown.Wait(30000), name + " shown");
            Answer = AnswerAsUser;
            user = new System.Threading.Timer(_ => AnswerDialogs(), null, 200, 200);
        }

        public Form Window { get; private set; }

        public Action<Form> Answer { get; set; }

        public string File { get; set; }

        public string MessageAnswer { get; set; } = "Yes";

        /// <summary>The texts of the message boxes answered, in order.</summary>
        public List<string> Messages { get; } = new List<string>();

        public T Ui<T>(Func<T> read)
        {
            return (T)Window.Invoke(read);
        }

        /// <summary>Runs on the UI thread without waiting, as a click whose handler opens a dialog.</summary>
        public void Do(Action action)
        {
            Window.BeginInvoke(action);
        }

        public T Find<T>(string name) where T : Control
        {
            return Ui(() => Window.Controls.Find(name, true).OfType<T>().First());
        }

        public void Click(Control parent, string button)
        {
            Do(() => parent.Controls.Find(button, true).OfType<Button>().First().PerformClick());
        }

        public List<T> All<T>() where T : Control
        {
            return Ui(() => Below(Window).OfType<T>().ToList());
        }

        public void WaitFor(Func<bool> condition, int seconds, string what)
        {
            Until(() => Ui(condition), seconds, what);
        }

        public static void Until(Func<bool> condition, int seconds, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert(DateTime.Now < end, what + " within " + seconds + " s");
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            user.Dispose();
            try
            {
                Window.Invoke((Action)Window.Close);
            }
            catch (Exception)
            {
                // The window is gone already.
            }
        }

        private static void Assert(bool condition, string what)
        {
            if (!condition)
            {
                throw new TimeoutException("Not seen: " + what);
            }
        }

        private static IEnumerable<Control> Below(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Below(c)));
        }

        private void AnswerDialogs()
        {
            List<Form> dialogs;
            try
            {
                dialogs = Application.OpenForms.Cast<Form>().Where(f => f != Window && f.Visible).ToList();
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
                    // It closed meanwhile.
                }
            }
        }

        public void AnswerAsUser(Form dialog)
        {
            if (dialog is EULAForm)
            {
                dialog.Controls.Find("btnAccept", true).OfType<Button>().First().PerformClick();
            }
            else if (dialog.GetType().Name == "MessageBoxForm")
            {
                Messages.Add(dialog.Text);
                dialog.Controls.OfType<Button>().First(b => b.Text.Replace("&", string.Empty) == MessageAnswer).PerformClick();
            }
            else if (dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog) is FileDialog files && File != null)
            {
                // Mono's file dialog is a form owned by the FileDialog; its name box and Open button take the path.
                Func<string, object> part = name => typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(files);
                ((ComboBox)part("fileNameComboBox")).Text = File;
                File = null;
                ((Button)part("openSaveButton")).PerformClick();
            }
        }
    }
}
