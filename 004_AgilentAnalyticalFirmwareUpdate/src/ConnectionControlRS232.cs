/*
 * Puts a COM port picker on a connection panel and, on connect, turns the chosen port and the
 * fixed baud rate into RS232 connection arguments. The base class fills the port list once, when
 * the control is built, and locks the list for as long as a connection is held. The two subclasses
 * first run that base step and then open the port on their own release object. If either step
 * fails, they unlock the panel so another port can be picked.
 */
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Connection control for placing a serial (RS232) connection on a COM port of this computer.
    /// </summary>
    public class ConnectionControlRS232 : ConnectionControl
    {
        private readonly Label lbComPort;
        private readonly ComboBox cb_comPort;

        public ConnectionControlRS232()
        {
            lbComPort = new Label();
            lbComPort.Name = "lbComPort";
            lbComPort.AutoSize = true;
            lbComPort.Location = new Point(6, 11);
            lbComPort.Text = Resource.COMPort;
            cb_comPort = new ComboBox();
            cb_comPort.Name = "cb_comPort";
            cb_comPort.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_comPort.Location = new Point(80, 7);
            cb_comPort.Size = new Size(200, 21);
            // Ports are read only once, here, so a port attached after the control is created does
            // not appear until a new control is built.
            cb_comPort.Items.AddRange(SerialPort.GetPortNames());
            // Only when at least one port exists is a port selected; with none, SelectedItem stays
            // null and COMPort returns null.
            if (cb_comPort.Items.Count > 0)
            {
                cb_comPort.SelectedIndex = 0;
            }
            this.Controls.Add(lbComPort);
            this.Controls.Add(cb_comPort);
        }

        /// <summary>
        /// The serial speed the instruments use, 9600 baud.
        /// </summary>
        protected virtual int Baud
        {
            get
            {
                return 9600;
            }
        }

        protected string COMPort
        {
            get
            {
                // The as-cast yields null when nothing is selected, which ConnectToDevice treats
                // as "no port".
                return cb_comPort.SelectedItem as string;
            }
        }

        /// <summary>
        /// Creates the release and remembers the chosen port; the instrument controls open it.
        /// </summary>
        protected override bool ConnectToDevice()
        {
            // The && short-circuits: with no port selected, base.ConnectToDevice is never called
            // and nothing is locked.
            if (!string.IsNullOrEmpty(COMPort) && base.ConnectToDevice())
            {
                // The panel is locked before the arguments are stored, so the port cannot change
                // under a connection that is being set up.
                UILock();
                m_connectionArgs = new ConnectionArgsRS232(COMPort, Baud);
                return true;
            }
            return false;
        }

        public override void UILock()
        {
            cb_comPort.Enabled = false;
            base.UILock();
        }

        public override void UIUnlock()
        {
            base.UIUnlock();
            cb_comPort.Enabled = true;
        }
    }

    /// <summary>
    /// RS232 connection to a 35900 A/D box.
    /// </summary>
    public class ConnectionControlRS232_35900 : ConnectionControlRS232
    {
        protected override bool ConnectToDevice()
        {
            // The release is opened only after the base step succeeds; a null or empty port makes
            // the whole condition false at once.
            if (base.ConnectToDevice() && (FirmwareControl as FirmwareRelease35900).ConnectRS232(COMPort, Baud))
            {
                return true;
            }
            // Undoes the lock from the base step when the port fails to open; it is also reached
            // when the base returned false without ever locking.
            UIUnlock();
            return false;
        }

        protected override FirmwareRelease CreateRelease()
        {
            return new FirmwareRelease35900(string.Empty, 0);
        }
    }

    /// <summary>
    /// RS232 connection to a G1888 headspace sampler.
    /// </summary>
    public class ConnectionControlRS232_G1888 : ConnectionControlRS232
    {
        protected override bool ConnectToDevice()
        {
            // G1888 opens the port without passing Baud, unlike the 35900 subclass, so an override
            // of Baud does not reach this call.
            if (base.ConnectToDevice() && (FirmwareControl as FirmwareReleaseG1888).ConnectRS232(COMPort))
            {
                return true;
            }
            UIUnlock();
            return false;
        }

        protected override FirmwareRelease CreateRelease()
        {
            return new FirmwareReleaseG1888(string.Empty, 0);
        }
    }
}
