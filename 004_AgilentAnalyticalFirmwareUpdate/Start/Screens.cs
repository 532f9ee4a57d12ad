using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate.Start
{
    /// <summary>
    /// The top-level screens of the firmware update library: the public controls with a public
    /// parameterless constructor that connect to an instrument of their own. A device control
    /// must create its connection control, an update control its release; the other screens
    /// (PIDConstants, FRITConstants, FirmwareUpdateControlG1888) connect by themselves.
    /// </summary>
    public static class Screens
    {
        /// <summary>
        /// The views of an AQM's PID terms. They take the connected release of their instrument, so each is started
        /// with the instrument's address: FirmwareUpdateStart.exe NAME ADDRESS.
        /// </summary>
        public static readonly string[] PidViews = { "ConstantsPIDAQM", "ConstantsPID8860", "ConstantsPID9000" };

        public static IEnumerable<string> Names
        {
            get
            {
                return typeof(DeviceControl).Assembly.GetExportedTypes()
                    .Where(IsScreen)
                    .Select(t => t.Name)
                    .OrderBy(n => n, StringComparer.Ordinal);
            }
        }

        /// <summary>
        /// A window holding the screen of the given class name, or null if there is no such screen.
        /// </summary>
        public static Form CreateForm(string name)
        {
            Type type = typeof(DeviceControl).Assembly.GetExportedTypes().FirstOrDefault(t => t.Name == name && IsScreen(t));
            if (type == null)
            {
                return null;
            }
            return CreateWindow(name, () => (Control)Activator.CreateInstance(type));
        }

        /// <summary>
        /// A window holding the PID view of the given class name for the instrument at the address, or null if there
        /// is no such view. The view gets the release of its model (ConstantsPID8860: FirmwareRelease8860), connected
        /// to the address; the window shows the view's status and errors on its status line and disconnects the
        /// release when it closes.
        /// </summary>
        /// <exception cref="InvalidOperationException">The instrument did not connect.</exception>
        public static Form CreateForm(string name, string address)
        {
            if (!PidViews.Contains(name))
            {
                return null;
            }
            Assembly library = typeof(DeviceControl).Assembly;
            Type releaseType = library.GetType(typeof(FirmwareRelease).Namespace + ".FirmwareRelease" + name.Substring("ConstantsPID".Length));
            FirmwareRelease release = (FirmwareRelease)Activator.CreateInstance(releaseType, address);
            if (!release.Connect())
            {
                throw new InvalidOperationException("Unable to connect to " + address + ".");
            }

            Type viewType = library.GetType(typeof(Constants).Namespace + "." + name);
            Constants view = null;
            Form form = CreateWindow(name, () => view = (Constants)Activator.CreateInstance(viewType, release));
            Label status = new Label { Name = "status", Dock = DockStyle.Bottom, AutoEllipsis = true };
            form.Controls.Add(status);
            form.Height += status.Height;
            view.StatusUpdated += (sender, text) => status.Text = text;
            view.ErrorOccurred += (sender, e) => status.Text = e.Message;
            form.FormClosed += (sender, e) => release.Disconnect();
            return form;
        }

        private static Form CreateWindow(string name, Func<Control> create)
        {
            // Only a window's thread gets the UI's context. Under Mono a message box is a form, so one shown from a
            // socket callback would otherwise give that pool thread for good a context that posts to the UI thread,
            // and an await later run there (HttpWebRequest's) would wait for a UI thread that waits for it.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Control screen = create();
            Form form = new Form();
            form.Text = name;
            form.ClientSize = screen.Size;
            form.AutoScroll = true;
            screen.Dock = DockStyle.Fill;
            form.Controls.Add(screen);
            return form;
        }

        private static bool IsScreen(Type type)
        {
            if (type.IsAbstract || !typeof(Control).IsAssignableFrom(type) || type.GetConstructor(Type.EmptyTypes) == null)
            {
                return false;
            }
            if (typeof(DeviceControl).IsAssignableFrom(type))
            {
                return Overrides(type, "CreateConnectionControl", typeof(DeviceControl));
            }
            if (typeof(FirmwareUpdateControl).IsAssignableFrom(type))
            {
                return Overrides(type, "CreateRelease", typeof(FirmwareUpdateControlReleaseStructureInstruments));
            }
            return typeof(FirmwareUpdateControlUI).IsAssignableFrom(type);
        }

        private static bool Overrides(Type type, string method, Type baseType)
        {
            MethodInfo info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            return info != null && info.DeclaringType != baseType;
        }
    }
}
