using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// ALS firmware file whose model, version and upgrade, reinstall or downgrade flags are all
    /// derived from the file's first line whenever Firmware is assigned.
    /// </summary>
    public class FirmwareFileALS : FirmwareFile
    {
        public override FileInfo Firmware
        {
            protected set
            {
                // The base setter must run first, because the lines below read the new path
                // through Firmware.FullName.
                base.Firmware = value;

                string alsFwVersionNumber = GetALSFirmwareVersionNumberFromFirmwareFile(Firmware.FullName);
                FirmwareModel = GetALSFirmwareModel(alsFwVersionNumber);
                FirmwareVersion = GetALSFirmwareVersionNumber(alsFwVersionNumber);

                // AlsComponentToUpdate must already be set, which is why the constructor assigns
                // it before SetFile. For example, file 02.00 against installed 01.05 sets only
                // IsUpgrade.
                int fwVersionCompareResult = FirmwareVersion.CompareTo(AlsComponentToUpdate.Version);
                IsDowngrade = fwVersionCompareResult < 0;
                IsReinstall = fwVersionCompareResult == 0;
                IsUpgrade = fwVersionCompareResult > 0;
            }
        }

        public UpdateableAlsComponent AlsComponentToUpdate { get; protected set; }

        public FirmwareFileALS(UpdateableAQM device, UpdateableAlsComponent component, string firmwareFile)
        : base(device)
        {
            FirmwareType = FirmwareType.ALSFirmware;
            AlsComponentToUpdate = component;
            // The result is ignored, so a constructor given an unreadable file still returns an
            // object.
            SetFile(firmwareFile);
        }

        /// <summary>
        /// Returns false on any exception, such as a missing or empty file. Returns true only when
        /// the whole setter, including the comparison, completed.
        /// </summary>
        public bool SetFile(String firmwareFile)
        {   
            try
            {
                Firmware = new FileInfo(firmwareFile);
            }
            catch
            { 
                return false; 
            }
                return true;         
        }

        protected string GetALSFirmwareModel(string alsFwVersion)
        {
            try
            {
                // For "G1234.A.02.00" this yields "G1234". The dot stops the optional letter from
                // matching. Empty or unmatched input gives an empty string.
                Match alsFwMatch = Regex.Match(alsFwVersion, @"(?<fwModel>G\d{4,5}(A|B|C)?)");
                if (alsFwMatch.Success)
                {
                    return alsFwMatch.Result("${fwModel}");
                }
            }
            catch { }

            return string.Empty;
        }

        protected string GetALSFirmwareVersionNumberFromFirmwareFile(string fwUpdateFile)
        {
           
            // Only the first line is read. First() throws on an empty file. Example match:
            // "G1234.A.02.00". Returns an empty string when nothing matches.
            Match alsFwMatch= Regex.Match(File.ReadLines(fwUpdateFile).First(), @"(?<fwVer>G[0-9]{4}[.][A-Za-z]{1}[.][a-zA-Z0-9]{2}[.][a-zA-Z0-9]{2})");
            string alsFwVersion = String.Empty;
            if (alsFwMatch.Success)
            {
                alsFwVersion = alsFwMatch.Result("${fwVer}");
            }
            return alsFwVersion;

        }

        protected Version GetALSFirmwareVersionNumber(string alsFwVersion)
        {
            // Stays 0.0 when neither pattern matches, for example on empty input.
            Version ALSVersion = new Version();

            // 1st try: Find a numeric version like "02.00"
            Match alsFwMatch = Regex.Match(alsFwVersion, @"(?<fwMajVer>\d\d)[.](?<fwMinVer>\d\d)");

            // "G1234.A.02.00" gives "02.00", which Version parses as 2.0.
            if (alsFwMatch.Success)
            {
                ALSVersion = new Version(alsFwMatch.Result("${fwMajVer}") + '.' + alsFwMatch.Result("${fwMinVer}"));
            }
            // 2nd try: Find an alphanumeric version like "A2.0B"
            else
            {
                // For "G1234.A.A2.0B" this captures "A2" and "0B", which the checks below turn
                // into 11.0.
                alsFwMatch = Regex.Match(alsFwVersion, @"(?<fwMajVer>[a-zA-Z0-9]{2})[.](?<fwMinVer>[a-zA-Z0-9]{2})");

                if (alsFwMatch.Success)
                {
                    string fwMajVerVal = alsFwMatch.Result("${fwMajVer}");
                    string fwMinVerVal = alsFwMatch.Result("${fwMinVer}");

                    // For unknown reasons, the version label sometimes contains a 2 alpha character for
                    // the major version and micro version. In this case, we parse it as the lowest
                    // value in order to allow the firmware to be updated. This can help diagnose instruments
                    // which may not have a valid version installed.
                    try
                    {
                        // Used only as a numeric test. The converted value is discarded.
                        Convert.ToInt32(fwMajVerVal);
                    } 
                    catch (Exception) 
                    { 
                        // Major version is incompatable with a version number, set to lowest value 
                        // which is 11.
                        fwMajVerVal = "11"; 
                    }

                    try
                    {
                        Convert.ToInt32(fwMinVerVal);
                    }
                    catch (Exception)
                    {
                        // Minor version is incompatable with a version number, set to lowest value 
                        // which is 00.
                        fwMinVerVal = "00";
                    }
                    
                    ALSVersion = new Version(fwMajVerVal + '.' + fwMinVerVal);
                }
            }

            return ALSVersion;
        }
    }
}
