using System;
using System.Threading;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Updates a G1888 headspace sampler over TCP (port 10001) or RS232. A recovery update asks the
    /// user to set the recovery switch to program before the download and back to run after it.
    /// The firmware file is a text S-record file sent one line at a time.
    /// </summary>
    public class FirmwareReleaseG1888 : FirmwareRelease, IRebootable
    {
        private readonly string m_ipAddress;
        private readonly int m_portNum;
        private FirmwareConnector m_connection;
        private UpdateableG1888Device m_device;

        public delegate void FlipG1888FirmwareUpdateRecoverySwitchEventHandler(object sender, G1888RecoveryModeFlipSwitchEventArgs e);

        /// <summary>
        /// Raised on the updating thread; the update waits until FirmwareUpdateRecoverySwitchFlipped
        /// is set.
        /// </summary>
        public event FlipG1888FirmwareUpdateRecoverySwitchEventHandler FlipG1888FirmwareUpdateRecoverySwitch;

        public FirmwareReleaseG1888(string ipAddress, int portNum)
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

        /// <summary>
        /// Set by the user interface once the user has moved the recovery switch.
        /// </summary>
        public bool FirmwareUpdateRecoverySwitchFlipped { get; set; }

        public override bool RebootAfterUpdate
        {
            get { return true; }
        }

        /// <summary>
        /// The sampler restarts from its power switch.
        /// </summary>
        public bool ManualRebootRequired
        {
            get { return true; }
        }

        public override bool Connect()
        {
            return Connect(new FirmwareConnectorSRecordTCP(m_ipAddress, m_portNum), ConnectionType.IPAddress, false);
        }

        public bool ConnectRS232(string comPort)
        {
            return ConnectRS232(comPort, false);
        }

        public bool ConnectRS232(string comPort, bool recoveryMode)
        {
            return Connect(new FirmwareConnectorSRecordRS232(comPort), ConnectionType.COMPort, recoveryMode);
        }

        private bool Connect(FirmwareConnector connection, ConnectionType connectionType, bool recoveryMode)
        {
            if (m_connection != null)
            {
                Disconnect();
            }
            m_connection = connection;
            if (!m_connection.CreateConnection())
            {
                m_connection = null;
                return false;
            }
            m_device = new UpdateableG1888Device("G1888", string.Empty);
            m_device.RecoveryMode = recoveryMode;
            OnConnected(new ConnectionEventArgs(m_device, connectionType));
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
            BeginUpdate(fwUpdateFile, false);
        }

        /// <summary>
        /// Runs on the caller's thread until the update is over; the result comes through
        /// UpdateCompleted.
        /// </summary>
        public void BeginUpdate(string fwUpdateFile, bool recoveryMode)
        {
            if (!IsConnected)
            {
                OnStatusChanged(new StatusEventArgs(Resource.NotConnectedToInstrument));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                return;
            }
            if (recoveryMode)
            {
                WaitForSwitch(G1888RecoveryModeFlipSwitchValue.Program);
            }

            if (!SendAsciiFirmwareFile(fwUpdateFile, line => m_connection.SendToDevice(line, false, false)))
            {
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                return;
            }

            if (recoveryMode)
            {
                WaitForSwitch(G1888RecoveryModeFlipSwitchValue.Run);
            }
            OnStatusChanged(new StatusEventArgs(Resource.FirmwareUpdateCompleted));
            OnUpdateCompleted(new UpdateCompletedEventArgs(true, true));
        }

        private void WaitForSwitch(G1888RecoveryModeFlipSwitchValue position)
        {
            FirmwareUpdateRecoverySwitchFlipped = false;
            FlipG1888FirmwareUpdateRecoverySwitch?.Invoke(this, new G1888RecoveryModeFlipSwitchEventArgs(position));
            while (!FirmwareUpdateRecoverySwitchFlipped)
            {
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// The sampler's backup and restore commands are not in this code base yet (issue 12);
        /// nothing is sent and false is returned.
        /// </summary>
        public bool RestoreData(G1888BackupRestoreType type, byte[] data)
        {
            return false;
        }

        /// <summary>
        /// The sampler's serial-number command is not in this code base yet (issue 12); nothing is
        /// sent and false is returned.
        /// </summary>
        public bool SetSerialNumber(string serialNumber)
        {
            return false;
        }

        public void Reboot()
        {
        }
    }
}
