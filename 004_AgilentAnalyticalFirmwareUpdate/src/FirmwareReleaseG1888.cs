using System;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Updates a G1888 headspace sampler over TCP (port 10001) or RS232. Every command is one line
    /// and the sampler answers each with one line that repeats the command word in upper case,
    /// followed by its values or an error code (0 is success): "hsid" (model, serial, version),
    /// "hssn", "hscl"/"hsdt" (calibration/data as hex, "?" reads), "hsdl" (the download buffer:
    /// "init", one S-record, "check", "update") and "hsrs" (restart after answering). A recovery update
    /// asks the user to set the recovery switch to program before the download and back to run
    /// after it.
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
        /// The sampler restarts on "hsrs".
        /// </summary>
        public bool ManualRebootRequired
        {
            get { return false; }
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

        /// <summary>
        /// In recovery mode only the boot loader runs, which does not tell its version, so the
        /// recovery text stands in for it. Otherwise the connection counts only once "hsid" is
        /// answered.
        /// </summary>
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
            if (recoveryMode)
            {
                m_device = new UpdateableG1888Device(string.Empty, string.Empty) { FirmwareVersion = Resource.RecoveryMode, RecoveryMode = true };
            }
            else
            {
                string[] identity = (Request("hsid") ?? string.Empty).Split(new[] { ", " }, StringSplitOptions.None);
                if (identity.Length != 3)
                {
                    Disconnect();
                    return false;
                }
                m_device = new UpdateableG1888Device(identity[0], identity[1]) { FirmwareVersion = identity[2] };
            }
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
        /// UpdateCompleted. Outside recovery mode the calibration and data are read first and handed
        /// on through SaveG1888Calibration, because programming resets them.
        /// </summary>
        public void BeginUpdate(string fwUpdateFile, bool recoveryMode)
        {
            OnProgressChanged(new ProgressEventArgs(FirmwareProgressPercentages.UpdateStarted));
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
            else if (!SaveData(G1888BackupSaveType.Calibration, "hscl") || !SaveData(G1888BackupSaveType.Data, "hsdt"))
            {
                OnStatusChanged(new StatusEventArgs(Resource.CalibrationStoreFailed));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                return;
            }

            if (!Download(fwUpdateFile))
            {
                OnProgressChanged(new ProgressEventArgs(FirmwareProgressPercentages.UpdateFailed));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                return;
            }

            if (recoveryMode)
            {
                WaitForSwitch(G1888RecoveryModeFlipSwitchValue.Run);
            }
            OnProgressChanged(new ProgressEventArgs(FirmwareProgressPercentages.UpdateCompleted));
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

        private bool SaveData(G1888BackupSaveType type, string command)
        {
            OnStatusChanged(new StatusEventArgs(Resource.SavingCalibration));
            byte[] data = FromHex(Request(command + " ?"));
            if (data == null)
            {
                return false;
            }
            OnSaveG1888HeadSpaceData(new SaveG1888DataEventArgs(type, data, m_device.Model, m_device.Serial));
            return true;
        }

        /// <summary>
        /// Clears the sampler's download buffer, sends the file's S-records into it one line at a
        /// time, checks that the buffer holds as many records as were sent, then has the sampler
        /// program it. Each step stops the update on a non-zero error code.
        /// </summary>
        private bool Download(string fwUpdateFile)
        {
            AsciiFirmwareFile file = new AsciiFirmwareFile(fwUpdateFile);
            if (file.NumberOfLines == 0 || !file.OpenFile())
            {
                OnStatusChanged(new StatusEventArgs(string.Format(Resource.ErrorOpeningFirmwareFile, fwUpdateFile)));
                return false;
            }
            try
            {
                OnStatusChanged(new StatusEventArgs(Resource.ClearingMemorySpace));
                if (!Succeeded(Request("hsdl init"), Resource.ErrorInitializingFirmwareDownloadBuffer))
                {
                    return false;
                }
                OnProgressChanged(new ProgressEventArgs(FirmwareProgressPercentages.ReadyForFirmware));
                OnStatusChanged(new StatusEventArgs(Resource.SendingFirmwareFile));
                int sent = 0;
                for (string line = file.GetNextLine(); !file.EndOfFile; line = file.GetNextLine())
                {
                    if (line.Trim().Length == 0)
                    {
                        continue;
                    }
                    if (!Succeeded(Request("hsdl " + line.Trim()), Resource.ErrorSendingSRecordToDownloadBuffer))
                    {
                        return false;
                    }
                    sent++;
                    OnProgressChanged(new ProgressEventArgs(FirmwareProgressPercentages.ReadyForFirmware +
                        file.PercentageComplete * (FirmwareProgressPercentages.FirmwareArrived - FirmwareProgressPercentages.ReadyForFirmware) / 100));
                }

                string[] check = Request("hsdl check")?.Split(new[] { ", " }, StringSplitOptions.None);
                if (!Succeeded(check?[0], Resource.ErrorCheckFirmwareBuffer))
                {
                    return false;
                }
                if (check.Length != 2 || check[1] != sent.ToString(CultureInfo.InvariantCulture))
                {
                    OnStatusChanged(new StatusEventArgs(string.Format(Resource.SRecordCountMismatch, check.Length == 2 ? check[1] : "?", sent)));
                    return false;
                }
                OnProgressChanged(new ProgressEventArgs(FirmwareProgressPercentages.ChecksumReturned));

                OnStatusChanged(new StatusEventArgs(Resource.ProgrammingFirmware));
                OnProgressChanged(new ProgressEventArgs(FirmwareProgressPercentages.WritingFirmware));
                return Succeeded(Request("hsdl update"), Resource.FirmwareUpdateFailed);
            }
            finally
            {
                file.CloseFile();
            }
        }

        /// <summary>
        /// True for the error code 0; otherwise reports the step's error with the code (or the
        /// missing answer) and returns false.
        /// </summary>
        private bool Succeeded(string errorCode, string error)
        {
            if (errorCode == "0")
            {
                return true;
            }
            OnStatusChanged(new StatusEventArgs(error + " - " + (errorCode == null ? Resource.InvalidResponseFromDevice : string.Format(Resource.FirmwareUpdateFailedErrorID, errorCode))));
            return false;
        }

        /// <summary>
        /// Writes calibration or data back; false for None or when the sampler refuses.
        /// </summary>
        public bool RestoreData(G1888BackupRestoreType type, byte[] data)
        {
            string command = type == G1888BackupRestoreType.Calibration ? "hscl" : type == G1888BackupRestoreType.Data ? "hsdt" : null;
            return command != null && data != null && IsConnected && Request(command + " " + ToHex(data)) == "0";
        }

        public bool SetSerialNumber(string serialNumber)
        {
            if (!IsConnected || !IsValidSerialNumber(serialNumber) || Request("hssn " + serialNumber) != "0")
            {
                return false;
            }
            m_device.Serial = serialNumber;
            return true;
        }

        /// <summary>
        /// The sampler answers, then restarts and drops the connection.
        /// </summary>
        public void Reboot()
        {
            if (IsConnected)
            {
                Request("hsrs");
            }
        }

        /// <summary>
        /// Sends a command and returns what follows the repeated command word in the answer, or
        /// null when the answer is missing or is not for this command.
        /// </summary>
        private string Request(string command)
        {
            string word = command.Split(' ')[0].ToUpperInvariant() + " ";
            string reply = m_connection.SendToDevice(command, true, false);
            if (reply == null)
            {
                return null;
            }
            reply = reply.Trim();
            return reply.StartsWith(word, StringComparison.Ordinal) ? reply.Substring(word.Length).Trim() : null;
        }

        private static string ToHex(byte[] data)
        {
            return string.Concat(data.Select(b => b.ToString("X2", CultureInfo.InvariantCulture)));
        }

        private static byte[] FromHex(string hex)
        {
            if (hex == null || hex.Length % 2 != 0)
            {
                return null;
            }
            try
            {
                return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
