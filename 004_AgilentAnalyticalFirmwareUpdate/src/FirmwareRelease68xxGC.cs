using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Updates a 68xx GC (6820, 6850, 6852, 6890) over its S-record connection on port 9100. The
    /// GC's own firmware goes as one S-record file; the ALS parts get their S-record lines through
    /// the GC's pass-through (FirmwareConnectorSRecordTCP.SendToDevice with the part's number).
    /// </summary>
    public class FirmwareRelease68xxGC : FirmwareReleaseGC, IRebootable
    {
        /// <summary>
        /// Pass-through numbers of FirmwareConnectorSRecordTCP.SendToDevice: front injector, back
        /// injector, tray, and the ALS controller (no prefix).
        /// </summary>
        private const int FrontInjector = 1;
        private const int BackInjector = 2;
        private const int Tray = 3;
        private const int AlsController = 4;

        private readonly string m_ipAddress;
        private readonly int m_portNum;
        private FirmwareConnectorSRecordTCP m_connection;
        private Updateable68xxGCDevice m_device;

        public FirmwareRelease68xxGC(string ipAddress, int portNum)
        {
            m_ipAddress = ipAddress;
            m_portNum = portNum;
        }

        public override UpdateableDevice ConnectedDevice
        {
            get { return m_device; }
        }

        public override bool IsConnected
        {
            get { return m_connection != null && m_connection.IsConnected; }
        }

        public override bool RebootAfterUpdate
        {
            get { return true; }
        }

        /// <summary>
        /// The GC restarts from its power switch.
        /// </summary>
        public bool ManualRebootRequired
        {
            get { return true; }
        }

        public override bool Connect()
        {
            if (m_connection != null)
            {
                Disconnect();
            }
            m_connection = new FirmwareConnectorSRecordTCP(m_ipAddress, m_portNum);
            if (!m_connection.CreateConnection())
            {
                m_connection = null;
                return false;
            }
            m_device = new Updateable68xxGCDevice(string.Empty, string.Empty, m_ipAddress, DateTime.MinValue);
            OnConnected(new ConnectionEventArgs(m_device, ConnectionType.IPAddress));
            OnVersionAquired();
            return true;
        }

        public override void Disconnect()
        {
            if (m_connection != null)
            {
                m_connection.DestroyConnections();
                m_connection = null;
            }
            base.Disconnect();
        }

        public override void BeginUpdate(string fwUpdateFile)
        {
            if (!IsConnected)
            {
                OnStatusChanged(new StatusEventArgs(Resource.NotConnectedToInstrument));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                return;
            }
            OnStatusChanged(new StatusEventArgs(Resource.WritingFirmware));
            bool sent = m_connection.SendFileToDevice(fwUpdateFile);
            OnProgressChanged(new ProgressEventArgs(100));
            OnStatusChanged(new StatusEventArgs(sent ? Resource.FirmwareUpdateCompleted : Resource.FirmwareUpdateFailed));
            OnUpdateCompleted(new UpdateCompletedEventArgs(sent));
        }

        public override void BeginUpdateALSController(string fwUpdateFile, string attachmentName)
        {
            SendALSFirmware(AlsController, fwUpdateFile);
        }

        public override void BeginUpdateBackInjector(string fwUpdateFile, string attachmentName)
        {
            SendALSFirmware(BackInjector, fwUpdateFile);
        }

        public override void BeginUpdateFrontInjector(string fwUpdateFile, string attachmentName)
        {
            SendALSFirmware(FrontInjector, fwUpdateFile);
        }

        public override void BeginUpdateTray(string fwUpdateFile, string attachmentName)
        {
            SendALSFirmware(Tray, fwUpdateFile);
        }

        /// <summary>
        /// The barcode reader hangs off the tray, so its lines take the tray's pass-through.
        /// </summary>
        public override void BeginUpdateBarcodeReader(string fwUpdateFile, string attachmentName)
        {
            SendALSFirmware(Tray, fwUpdateFile);
        }

        private void SendALSFirmware(int device, string fwUpdateFile)
        {
            bool sent = IsConnected && SendAsciiFirmwareFile(fwUpdateFile, line => m_connection.SendToDevice(device, line, false, false));
            OnStatusChanged(new StatusEventArgs(sent ? Resource.FirmwareUpdateCompleted : Resource.FirmwareUpdateFailed));
            OnUpdateCompleted(new UpdateCompletedEventArgs(sent, false));
        }

        /// <summary>
        /// The 68xx's serial-number, manufacturing-date and oven commands are not in this code base
        /// yet (issue 10); these send nothing and return false.
        /// </summary>
        public bool SetSerialNumber(string serialNumber)
        {
            return false;
        }

        public bool SetManufacturingDate(DateTime manufacturingDate)
        {
            return false;
        }

        public bool SetOvenConfiguration(int ovenConfiguration)
        {
            return false;
        }

        public void Reboot()
        {
        }
    }
}
