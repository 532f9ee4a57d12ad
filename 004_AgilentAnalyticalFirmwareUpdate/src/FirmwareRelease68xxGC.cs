using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Updates and sets up a 68xx GC (6820, 6850, 6852, 6890) over its S-record connection on port 9100. The
    /// conversation is FirmwareReleaseGC2's, one exchange at a time: the GC asks for the magic word, answers each
    /// command ending with its MANUF> prompt, and FirmwareConnectorAsynchCommandParser reads the answers. The GC's
    /// own firmware goes through the dlApp download steps; the ALS parts get their S-record lines through the GC's
    /// pass-through (FirmwareConnectorSRecordTCP.SendToDevice with the part's number).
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

        /// <summary>
        /// The GC's prompt once it has answered a command, and the format of its manufacturing date (mmddyy).
        /// </summary>
        private const string Prompt = "MANUF>";
        private const string DateFormat = "MMddyy";

        private readonly string m_ipAddress;
        private readonly int m_portNum;
        private readonly FirmwareConnectorAsynchCommandParser m_parser = new FirmwareConnectorAsynchCommandParser();
        private FirmwareConnectorSRecordTCP m_connection;
        private Updateable68xxGCDevice m_device = new Updateable68xxGCDevice(string.Empty, string.Empty);

        /// <summary>
        /// What the parser found in the GC's last answers: the download step reached (the text the GC waits
        /// after), the S-records it counted, and a refusal.
        /// </summary>
        private string m_step;
        private int m_sRecordsArrived;
        private string m_error;
        private string m_model;
        private string m_serialNumber;
        private UpdateableComponent[] m_versions;

        public FirmwareRelease68xxGC(string ipAddress, int portNum)
        {
            m_ipAddress = ipAddress;
            m_portNum = portNum;

            m_parser.MagicWordRequested += (sender, e) => m_step = "Say the magic word!";
            m_parser.ModelNumberReceived += (sender, e) => m_model = e.ModelNumber;
            m_parser.SerialNumberReceived += (sender, e) => m_serialNumber = e.SerialNumber;
            m_parser.VersionInfoReceived += (sender, e) => m_versions = e.Components;
            m_parser.TagRequested += (sender, e) => m_step = "tag>";
            m_parser.SizeRequested += (sender, e) => m_step = "size>";
            m_parser.ReadyForFirmware += (sender, e) => m_step = "go!";
            m_parser.SRecordsArrived += (sender, e) => m_sRecordsArrived = e.SRecordsArrived;
            m_parser.WritingFirmware += (sender, e) => OnStatusChanged(new StatusEventArgs(Resource.WritingFirmware));
            m_parser.UpdateCompleted += (sender, e) => m_step = "Done";
            m_parser.UnknownResponse += m_parser_UnknownResponse;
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
        /// The GC restarts on "Reboot GC", as FirmwareReleaseGC2's does.
        /// </summary>
        public bool ManualRebootRequired
        {
            get { return false; }
        }

        public override bool Connect()
        {
            if (m_connection != null)
            {
                Disconnect();
            }
            m_connection = new FirmwareConnectorSRecordTCP(m_ipAddress, m_portNum);
            if (!m_connection.CreateConnection() || !LoadDeviceInfo())
            {
                m_connection.DestroyConnections();
                m_connection = null;
                return false;
            }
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
        }

        /// <summary>
        /// GC2's dlApp steps: tag, size, the file, the GC's S-record count, install. Success makes the control
        /// reboot the GC.
        /// </summary>
        public override void BeginUpdate(string fwUpdateFile)
        {
            bool updated = false;
            m_error = null;
            if (!IsConnected)
            {
                OnStatusChanged(new StatusEventArgs(Resource.NotConnectedToInstrument));
            }
            else if (!File.Exists(fwUpdateFile))
            {
                OnStatusChanged(new StatusEventArgs(string.Format(CultureInfo.CurrentUICulture, Resource.FirmwareFileNotFound, fwUpdateFile)));
            }
            else
            {
                OnStatusChanged(new StatusEventArgs(Resource.StartAppUpdate));
                updated = DownloadStep("dlApp", "tag>", FirmwareProgressPercentages.TagRequested)
                    && DownloadStep(Path.GetFileNameWithoutExtension(fwUpdateFile), "size>", FirmwareProgressPercentages.SizeRequested)
                    && DownloadStep(new FileInfo(fwUpdateFile).Length.ToString(CultureInfo.InvariantCulture), "go!", FirmwareProgressPercentages.ReadyForFirmware)
                    && SendFirmwareFile(fwUpdateFile)
                    && DownloadStep("install", Prompt, FirmwareProgressPercentages.UpdateCompleted);
            }
            Completed(updated);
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

        /// <summary>
        /// Sends every line of the file through the part's pass-through; after the end record the GC reports the
        /// S-records the part got and Done, or refuses. The versions are read again afterwards.
        /// </summary>
        private void SendALSFirmware(int device, string fwUpdateFile)
        {
            m_step = m_error = null;
            m_sRecordsArrived = 0;
            bool updated = IsConnected
                && SendAsciiFirmwareFile(fwUpdateFile, line => m_connection.SendToDevice(device, line, false, false))
                && Answered(Read(Prompt), "Done")
                && SRecordsArrived(fwUpdateFile);
            Completed(updated);
            if (updated && IsConnected && ReadVersions())
            {
                SetVersions();
                OnVersionChanged();
            }
        }

        /// <summary>
        /// GC2's "config SN =…", sent only for a valid serial number; the GC answers with the one it keeps.
        /// </summary>
        public bool SetSerialNumber(string serialNumber)
        {
            if (!IsValidSerialNumber(serialNumber) || !Ready())
            {
                return false;
            }
            m_serialNumber = null;
            Exchange("config SN =" + serialNumber, Prompt);
            if (!serialNumber.Equals(m_serialNumber))
            {
                return false;
            }
            m_device.Serial = m_serialNumber;
            return true;
        }

        /// <summary>
        /// Written as "config MD =mmddyy", after GC2's "config SN =…"; the GC answers with the date it keeps.
        /// </summary>
        public bool SetManufacturingDate(DateTime manufacturingDate)
        {
            string date = manufacturingDate.ToString(DateFormat, CultureInfo.InvariantCulture);
            if (!Ready() || ConfigValue(Exchange("config MD =" + date, Prompt)) != date)
            {
                return false;
            }
            m_device.ManufacturingDate = DateTime.ParseExact(date, DateFormat, CultureInfo.InvariantCulture);
            return true;
        }

        /// <summary>
        /// The index in the panel's OvenSettings, written as "config OVEN =n" like the date; the GC answers with
        /// the configuration it keeps.
        /// </summary>
        public bool SetOvenConfiguration(int ovenConfiguration)
        {
            string oven = ovenConfiguration.ToString(CultureInfo.InvariantCulture);
            if (!Ready() || ConfigValue(Exchange("config OVEN =" + oven, Prompt)) != oven)
            {
                return false;
            }
            m_device.OvenConfiguration = ovenConfiguration;
            return true;
        }

        public void Reboot()
        {
            if (IsConnected)
            {
                m_connection.SendToDevice("Reboot GC", false, false);
            }
            OnStatusChanged(new StatusEventArgs(Resource.PowerCycling));
        }

        /// <summary>
        /// GC2's way in: the magic word, then the model, serial number and versions, and here also the
        /// manufacturing date and oven configuration.
        /// </summary>
        private bool LoadDeviceInfo()
        {
            m_step = m_model = m_serialNumber = null;
            if (!Answered(Read("Say the magic word!"), "Say the magic word!") || Exchange("go", Prompt) == null)
            {
                OnStatusChanged(new StatusEventArgs(Resource.LoadSystemConfigurationFailed));
                return false;
            }
            Exchange("wmodel", Prompt);
            Exchange("config SN", Prompt);
            bool versions = ReadVersions();
            string date = ConfigValue(Exchange("config MD", Prompt));
            string oven = ConfigValue(Exchange("config OVEN", Prompt));
            if (m_model == null || !versions
                || !DateTime.TryParseExact(date, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime manufacturingDate)
                || !int.TryParse(oven, NumberStyles.None, CultureInfo.InvariantCulture, out int ovenConfiguration))
            {
                OnStatusChanged(new StatusEventArgs(Resource.LoadSystemConfigurationFailed));
                return false;
            }
            m_device = new Updateable68xxGCDevice(m_model, m_serialNumber ?? string.Empty, m_ipAddress, manufacturingDate);
            m_device.OvenConfiguration = ovenConfiguration;
            SetVersions();
            return true;
        }

        private bool ReadVersions()
        {
            m_versions = null;
            Exchange("dlVers", Prompt);
            return m_versions != null && m_versions.Length > 0;
        }

        /// <summary>
        /// As GC2's parseVersions for the parts a 68xx has: the first line is the GC's own firmware, the others
        /// are placed by their position.
        /// </summary>
        private void SetVersions()
        {
            m_device.ApplicationComponent = m_versions[0];
            for (int i = 1; i < m_versions.Length; i++)
            {
                switch (m_versions[i].Position)
                {
                    case "ALS Controller":
                        m_device.AlsControllerComponent = m_versions[i];
                        break;
                    case "Front Injector":
                        m_device.InjectorFront = m_versions[i];
                        break;
                    case "Back Injector":
                        m_device.InjectorBack = m_versions[i];
                        break;
                    case "Sampler Tray":
                        m_device.Tray = m_versions[i];
                        break;
                    case "Barcode Reader":
                        m_device.BarcodeReader = m_versions[i];
                        break;
                    default:
                        break;
                }
            }
        }

        private bool DownloadStep(string send, string waitFor, int progress)
        {
            m_step = null;
            if (!Answered(Exchange(send, waitFor), waitFor == Prompt ? "Done" : waitFor))
            {
                return false;
            }
            OnProgressChanged(new ProgressEventArgs(progress));
            return true;
        }

        /// <summary>
        /// The file raw; the GC counts the S-records it got, which must be the file's.
        /// </summary>
        private bool SendFirmwareFile(string fwUpdateFile)
        {
            OnStatusChanged(new StatusEventArgs(string.Format(CultureInfo.CurrentUICulture, Resource.SendingBytes, new FileInfo(fwUpdateFile).Length)));
            m_sRecordsArrived = 0;
            if (!m_connection.SendFileToDevice(fwUpdateFile) || Read("S-rec received") == null || !SRecordsArrived(fwUpdateFile))
            {
                return false;
            }
            OnProgressChanged(new ProgressEventArgs(FirmwareProgressPercentages.SRecordsArrived));
            OnStatusChanged(new StatusEventArgs(Resource.InstallingFirmware));
            return true;
        }

        private bool SRecordsArrived(string fwUpdateFile)
        {
            int sRecords = getNumSRecords(fwUpdateFile);
            if (m_sRecordsArrived != sRecords)
            {
                OnStatusChanged(new StatusEventArgs(string.Format(CultureInfo.CurrentUICulture, Resource.SRecordCountMismatch, m_sRecordsArrived, sRecords)));
                return false;
            }
            return true;
        }

        private void Completed(bool updated)
        {
            OnProgressChanged(new ProgressEventArgs(updated ? FirmwareProgressPercentages.UpdateCompleted : FirmwareProgressPercentages.UpdateFailed));
            if (m_error == null)
            {
                OnStatusChanged(new StatusEventArgs(updated ? Resource.FirmwareUpdateCompleted : Resource.FirmwareUpdateFailed));
            }
            OnUpdateCompleted(new UpdateCompletedEventArgs(updated));
        }

        private bool Ready()
        {
            if (!IsConnected)
            {
                OnStatusChanged(new StatusEventArgs(Resource.NotConnectedToInstrument));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends one line and reads the GC's answer up to where it waits, handing it to the parser. Null if the
        /// GC did not answer.
        /// </summary>
        private string Exchange(string command, string waitFor)
        {
            m_connection.SendToDevice(command, false, false);
            return Read(waitFor);
        }

        private string Read(string waitFor)
        {
            string answer = m_connection.ReadFromDevice(waitFor, false) as string;
            if (answer == null || !answer.Contains(waitFor))
            {
                return null;
            }
            // Each Sweep hands one message it knows to the handlers and returns the rest.
            string rest = answer;
            string swept;
            while ((swept = m_parser.Sweep(rest)) != rest)
            {
                rest = swept;
            }
            return answer;
        }

        /// <summary>
        /// True when the GC answered and the parser saw the step; a refusal was already reported.
        /// </summary>
        private bool Answered(string answer, string step)
        {
            return answer != null && m_error == null && step.Equals(m_step);
        }

        /// <summary>
        /// The value in a "config value" answer, as "config SN" gives the serial number.
        /// </summary>
        private static string ConfigValue(string answer)
        {
            Match match = Regex.Match(answer ?? string.Empty, @"config (?<value>\S+)");
            return match.Success ? match.Groups["value"].Value : null;
        }

        /// <summary>
        /// As GC2's: a "-" answer ends the update with the GC's text; a "+" one is only shown.
        /// </summary>
        private void m_parser_UnknownResponse(object sender, UnknownResponseEventArgs e)
        {
            if (!e.SafeResponse)
            {
                m_error = e.Response;
                OnStatusChanged(new StatusEventArgs(string.Format(CultureInfo.CurrentUICulture, Resource.Error, e.Response)));
            }
            else
            {
                OnStatusChanged(new StatusEventArgs(e.Response));
            }
        }
    }
}
