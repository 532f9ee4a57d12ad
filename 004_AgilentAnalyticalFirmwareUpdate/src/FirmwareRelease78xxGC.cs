/*
 * Drives a GC through its web-service driver: it takes a control license, saves or restores the
 * instrument method and configuration, and writes status text to the instrument's front-panel
 * display. ConnectGCDriver creates the shared currentGC driver once. On success it may fetch the
 * method and configuration and hand them out through save events. The save, restore and display
 * methods all reuse that one driver and reconnect only when it is null. DisconnectGCDriver
 * releases the license and clears currentGC, and a failed display write also clears it, so the
 * next call builds a fresh session. Restore results reach callers through status, progress and
 * update-completed events as well as through the return value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.WS7890.Utilities;


namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Class is responsible for firmware upgrades of 78XX GC.
    /// </summary>
    public class FirmwareRelease78xxGC : FirmwareReleaseGC2
    {
        #region fields

        //WSI object
        private GCDevice currentGC;
        //Define a variable to store request object
        private LicenseRequest licenseRequest;
        //Define a variable to store Response object
        private RequestLicenseResponse licenseResponse;

        //Used to hold the Queue of Modukes that need to update firmware
        Queue<string> m_componentsToUpdate = new Queue<string>();

        // local copies of data stored in 'deviceConfigurationInfo' 
        private string m_deviceModel = string.Empty;
        /// <summary>
        /// Prepended, followed by a space, to several status messages raised by the save and
        /// restore methods.
        /// </summary>
        private string m_deviceSerialNum = string.Empty;

        // status strings
        private string m_deviceUpdatingStatusPrefix = string.Empty;
        /// <summary>
        /// Passed as the header line to sendToGCDisplay by the save methods, by the configuration
        /// restore and by the method-restore failure path; an empty value adds no header line.
        /// </summary>
        private string m_deviceUpdatingStatusPrefixDisplay = string.Empty;

        // Device specific commands
        FirmwareConnectorAsynchCommandParser m_parser = new FirmwareConnectorAsynchCommandParser();
        #endregion

        #region constructor + event handlers

        /// <summary>
        /// Constructor of FirmwareRelease78xxGC.
        /// </summary>
        /// <param name="ipAddress">IP Address of instrument present in text-box in FirmwareReleaseController UI </param>
        /// <param name="portNum">Port Number of instrument present in text-box in FirmwareReleaseController UI</param>
        public FirmwareRelease78xxGC(string ipAddress, int portNum)
            : base(ipAddress, portNum)
        {
            // With this subscription, every display status event raised through the base class is
            // mirrored onto the instrument's front panel, as long as a driver session is open.
            InstrumentDisplayStatusChanged += new FirmwareRelease.InstrumentDisplayStatusChangedEventHandler(FirmwareRelease78xxGC_InstrumentDisplayStatusChanged);
        }

        private void FirmwareRelease78xxGC_InstrumentDisplayStatusChanged(object Sender, InstrumentDisplayStatusEventArgs e)
        {
            // Header, text and blink flag pass through unchanged; nothing is shown when no driver
            // is connected or the device runs in Mmon mode.
            sendToGCDisplay(e.Header, e.DisplayString, e.Blink);
        }

        #endregion

        #region public methods

        /// <summary>
        /// Function for GC driver initialization.
        /// </summary>
        /// <returns>True if successful, False otherwise.</returns>
        public override bool ConnectGCDriver()
        {
            // The default connection saves both the method and the configuration once ownership is
            // granted.
            return ConnectGCDriver(true, true);
        }

        /// <summary>
        /// Function for GC driver initialization.
        /// </summary>
        /// <returns>True if successful, False otherwise.</returns>
        public override bool ConnectGCDriver(bool saveMethod, bool saveConfiguration)
        {
            // An existing driver is reused as is: no new license is requested and nothing is
            // saved. For the same reason, the internal calls with (false, false) return at once
            // after the first connect.
            if (currentGC == null)
            {
                try
                {
                    // Create a driver object to call the web services commands. 
                    currentGC = new GCDevice();

                    // set proxy to empty proxy
                    currentGC.Proxy = new System.Net.WebProxy();

                    //URL of the web services on the GC
                    currentGC.Url = "http://" + IPAddress + ":9110/";
                    
                    // Create a timeout setting to disable timeout
                    GetConnectionContextRequest GCConnectionContextRequest = new GetConnectionContextRequest();

                    // Set to 0 so the call will never timout
                    GCConnectionContextRequest.Timeout = 0;           // Don't expect timeouts
                    // The Specified flag makes the generated web-service proxy serialize the
                    // Timeout value; without it the zero would be left out of the request.
                    GCConnectionContextRequest.TimeoutSpecified = true;

                    // Setup the RequestHeader for authenticating GC driver commands
                    currentGC.RequestHeaderValue = new RequestHeader()
                    {
                        LicenseKey = LicenseKeyUpgrade.UpgradeLicenseKey(currentGC.GetConnectionContext(GCConnectionContextRequest), 64)
                    };

                    //Define an object to store the request details
                    licenseRequest = new LicenseRequest();

                    //Provide Requestor Name as the user name appended with the host name
                    licenseRequest.Duration = uint.MaxValue;
                    // This flag is needed for the proxy to send Duration; uint.MaxValue asks for
                    // the longest duration the field can express.
                    licenseRequest.DurationSpecified = true;
                    licenseRequest.PrivilegeLevel = PrivilegeLevel.Control;
                    // The requestor is the Windows user name and the host name joined by " @ ",
                    // for example "operator @ LAB-PC".
                    licenseRequest.RequestorName = Environment.UserName + " @ " + System.Net.Dns.GetHostName();

                    // Take ownership of the GC so commands can be issued
                    licenseResponse = currentGC.RequestLicense(licenseRequest);

                    //Reset GC Device driver session with newly issued license key, to enable user to authenticate all his/her 
                    //further API calls. 
                    currentGC.RequestHeaderValue.LicenseKey = licenseResponse.TLicenseKey;

                    // currentGC is already assigned at this point. The save methods below
                    // therefore call ConnectGCDriver(false, false), hit the reuse branch and work
                    // on this same session instead of recursing into a new connect.
                    if (licenseResponse.OwnershipGranted)
                    {
                        if (saveMethod && saveConfiguration)
                        {
                            // With both flags set, a single event carries the method and the
                            // configuration together.
                            SaveMethodAndConfiguration();
                        }
                        else if (saveMethod)
                        {
                            SaveMethod();
                        }
                        else if (saveConfiguration)
                        {
                            SaveConfiguration();
                        }
                        // Returns true once ownership is granted; the results of the save calls
                        // are not consulted, and any exception they throw lands in the catch
                        // below.
                        return true;
                    }
                    else
                    {
                        // Releasing and disposing first leaves currentGC null, so a later connect
                        // starts a new session instead of reusing one that was denied ownership.
                        DisconnectGCDriver();
                        // The message names the current owner reported in the license response.
                        OnStatusChanged(new StatusEventArgs(String.Format(WS7890.Client.Resource.UnableToTakeOwnershipCurrentOwner, licenseResponse.OwnerName)));
                        return false;
                    }
                }
                catch (Exception generalException)
                {
                    // Any exception, whether from creating the driver, fetching the license or the
                    // save calls, tears the session down so currentGC is not left
                    // half-initialized.
                    DisconnectGCDriver();
                    OnStatusChanged(new StatusEventArgs(WS7890.Client.Resource.UnableToConnectWithDriver + " - " + generalException.Message));
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Function for GC driver de-initialization.
        /// </summary>
        /// <returns>True if successful, False otherwise.</returns>
        public override bool DisconnectGCDriver()
        {
            // Returns false only when there was no session to close.
            if (currentGC != null)
            {
                try
                {
                    // A failure to release the license is swallowed; the finally block still
                    // disposes the driver and clears currentGC, so this branch always ends
                    // disconnected.
                    currentGC.ReleaseLicense(new object());
                }
                catch
                {
                    // if release license happens to fail, just dispose of currentGC
                }
                finally
                {
                    currentGC.Dispose();
                    currentGC = null;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Function for restoring GC configuration.
        /// </summary>
        /// <param name="configuration">Old GC configuration.</param>
        /// <returns>True if successful, False otherwise.</returns>
        public bool RestoreConfiguration(object configuration)
        {
            // The cast throws InvalidCastException for any non-null object that is not a
            // GC_Configuration. Null passes through and is reported as an invalid configuration by
            // the private overload. In either outcome of the restore, the result is also published
            // as an update-completed event.
            if (RestoreConfiguration((GC_Configuration)configuration))
            {
                OnUpdateCompleted(new UpdateCompletedEventArgs(true));
                return true;
            }
            else
            {
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                return false;
            }
        }

        public bool RestoreConfiguration(string gcConfiguration)
        {
            if (!string.IsNullOrEmpty(gcConfiguration))
            {
                // The string is read as XML into a GC_Configuration before the private restore
                // runs; null or empty input never reaches the deserializer and is reported as
                // invalid below.
                if (RestoreConfiguration(Agilent.Analytical.GC7890.Utility.GetFromXml<WS7890.Client.GC_Configuration>(gcConfiguration)))
                {
                    OnUpdateCompleted(new UpdateCompletedEventArgs(true));
                    return true;
                }
                else
                {
                    OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                    return false;
                }
            }
            else
            {
                OnStatusChanged(new StatusEventArgs(WS7890.Client.Resource.InvalidConfigurationProvided));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                return false;
            }
        }

        /// <summary>
        /// Function for restoring GC method.
        /// </summary>
        /// <param name="method">Old GC method.</param>
        /// <returns>True if successful, False otherwise.</returns>
        public bool RestoreMethod(object method)
        {
            // Follows the same pattern as the configuration overload: a null method is reported by
            // the private overload, and an object that is not a Method makes the cast throw.
            if (RestoreMethod((Method)method))
            {
                OnUpdateCompleted(new UpdateCompletedEventArgs(true));
                return true;
            }
            else
            {
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                return false;
            }
        }

        public bool RestoreMethod(string gcMethod)
        {
            if (!string.IsNullOrEmpty(gcMethod))
            {
                // The XML text is deserialized to a Method before the restore.
                if (RestoreMethod(Agilent.Analytical.GC7890.Utility.GetFromXml<WS7890.Client.Method>(gcMethod)))
                {
                    OnUpdateCompleted(new UpdateCompletedEventArgs(true));
                    return true;
                }
                else
                {
                    OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                    return false;
                }
            }
            else
            {
                OnStatusChanged(new StatusEventArgs(WS7890.Client.Resource.InvalidMethodProvided));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                return false;
            }
        }

        /// <summary>
        /// Function for restoring GC method and configuration.
        /// </summary>
        /// <param name="method">Old GC method.</param>
        /// <param name="configuration">Old GC configuration.</param>
        /// <returns>True if successful, False otherwise.</returns>
        public bool RestoreMethodAndConfiguration(object gcMethod, object gcConfiguration)
        {
            // Both flags start false, so an argument passed as null counts as a failed restore in
            // the outcome below.
            bool methodRestored = false;
            bool configurationRestored = false;

            if (gcMethod != null)
            {
                // The private restore raises its own status, display and progress messages for
                // this part.
                methodRestored = RestoreMethod((Method)gcMethod);
            }

            if (gcConfiguration != null)
            {
                configurationRestored = RestoreConfiguration((GC_Configuration)gcConfiguration);
            }
        
            //Finishing the progress, to notify completion of both Method and Configuration Restoration
            OnProgressChanged(new ProgressEventArgs(FirmwareProgressPercentages.UpdateCompleted));

            // Progress has already moved to UpdateCompleted (100) whatever the outcome; only when
            // both parts fail is it reset to UpdateFailed (0) below. Only the case where both are
            // restored returns true; a partial restore reports which part failed and returns
            // false.
            if (methodRestored && configurationRestored)
            {
                OnStatusChanged(new StatusEventArgs(WS7890.Client.Resource.MethodAndConfigurationRestoreSuccessful));
                OnUpdateCompleted(new UpdateCompletedEventArgs(true));
                return true;
            }
            else if (methodRestored && !configurationRestored)
            {
                OnStatusChanged(new StatusEventArgs(WS7890.Client.Resource.MethodRestoreSuccessfulConfigurationRestoreFailed));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                return false;
            }
            else if (!methodRestored && configurationRestored)
            {
                OnStatusChanged(new StatusEventArgs(WS7890.Client.Resource.MethodRestoreFailedConfigurationRestoreSuccessful));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                return false;
            }
            else
            {
                OnStatusChanged(new StatusEventArgs(WS7890.Client.Resource.MethodAndConfigurationRestoreFailed));
                OnProgressChanged(new ProgressEventArgs(FirmwareProgressPercentages.UpdateFailed));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                return false;
            }
        }

        public bool RestoreMethodAndConfiguration(string gcMethod, string gcConfiguration)
        {
            // The method text is checked first, so when both strings are empty only the
            // invalid-method message is raised.
            if (!string.IsNullOrEmpty(gcMethod))
            {
                if (!string.IsNullOrEmpty(gcConfiguration))
                {
                    // Both strings are deserialized before either restore starts.
                    return RestoreMethodAndConfiguration(Agilent.Analytical.GC7890.Utility.GetFromXml<WS7890.Client.Method>(gcMethod), Agilent.Analytical.GC7890.Utility.GetFromXml <WS7890.Client.GC_Configuration>(gcConfiguration));
                }
                else
                {
                    OnStatusChanged(new StatusEventArgs(WS7890.Client.Resource.InvalidConfigurationProvided));
                    OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                    return false;
                }
            }
            else
            {
                OnStatusChanged(new StatusEventArgs(WS7890.Client.Resource.InvalidMethodProvided));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                return false;
            }
        }

        public void SetPIDValues(List<SetCPFLabelRequest> PIDRequests)
        {
            // Connects without saving anything; if the connection fails, ConnectGCDriver has
            // already raised its status message and no label is sent.
            if (ConnectGCDriver(false, false))
            {
                foreach (SetCPFLabelRequest request in PIDRequests)
                {
                    // Requests go out one at a time in list order. An exception from any of them
                    // is not caught here, so it reaches the caller and the remaining requests are
                    // not sent.
                    currentGC.SetCPFLabel(request);
                }
            }
        }

        public void UpdateGCDisplay(string updateString, bool blink)
        {
            // The text is shown without a header line.
            sendToGCDisplay(updateString, blink);
        }

        #endregion

        #region private methods

        private bool RestoreMethod(Method gcMethod)
        {
            // The starting status is raised before validation, so even a null method produces it,
            // followed by the invalid-method message.
            OnStatusChanged(new StatusEventArgs(WS7890.Client.Resource.RestoreMethodCalibration));

            if (gcMethod == null)
            {
                OnStatusChanged(new StatusEventArgs(WS7890.Client.Resource.InvalidMethodProvided));
                return false;
            }

            if (ConnectGCDriver(false, false))
            {
                // Front-panel text is looked up explicitly in the en-US resources, while the
                // status events use the resource properties, so the panel text is not tied to the
                // current UI culture.
                sendToGCDisplay(
                        Agilent.Analytical.WS7890.Client.Resource.ResourceManager.GetString(
                        "RestoreMethodCalibration",
                        new System.Globalization.CultureInfo("en-US")),
                        false);


                try
                {
                    currentGC.SetMethod(gcMethod);
                    OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " + WS7890.Client.Resource.MethodRestoreSuccessful));
                    sendToGCDisplay(
                        Agilent.Analytical.WS7890.Client.Resource.ResourceManager.GetString(
                        "MethodRestoreSuccessful",
                        new System.Globalization.CultureInfo("en-US")),
                        false);

                    // Progress goes through CalculateProgress with UpdateCompleted (100) on
                    // success and with UpdateFailed (0) in the catch.
                    OnProgressChanged(new ProgressEventArgs(CalculateProgress(FirmwareProgressPercentages.UpdateCompleted)));
                    return true;
                }
                catch
                {
                    // Any exception from SetMethod is caught; the failure is shown blinking, which
                    // makes sendToGCDisplay use Custom mode.
                    OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " + WS7890.Client.Resource.MethodRestoreFailed));
                    sendToGCDisplay(
                        m_deviceUpdatingStatusPrefixDisplay,
                        Agilent.Analytical.WS7890.Client.Resource.ResourceManager.GetString(
                        "MethodRestoreFailed",
                        new System.Globalization.CultureInfo("en-US")),
                        true);
                    OnProgressChanged(new ProgressEventArgs(CalculateProgress(FirmwareProgressPercentages.UpdateFailed)));
                    return false;
                }
            }
            else
            {
                // No progress event is raised here when the driver cannot connect, unlike in the
                // configuration restore.
                OnStatusChanged(new StatusEventArgs(WS7890.Client.Resource.UnableToConnectWithDriver));
                return false;
            }
        }

        private bool RestoreConfiguration(GC_Configuration gcConfiguration)
        {
            OnStatusChanged(new StatusEventArgs(WS7890.Client.Resource.RestoreConfigurationSettings));

            // Null is rejected before any connection attempt.
            if (gcConfiguration == null)
            {
                OnStatusChanged(new StatusEventArgs(WS7890.Client.Resource.InvalidConfigurationProvided));
                return false;
            }

            if (ConnectGCDriver(false, false))
            {
                sendToGCDisplay(m_deviceUpdatingStatusPrefixDisplay,
                    Agilent.Analytical.WS7890.Client.Resource.ResourceManager.GetString(
                        "RestoreMethodCalibration",
                        new System.Globalization.CultureInfo("en-US")),
                        false);

                try
                {
                    // Only the Variable part of the configuration is written to the instrument.
                    currentGC.SetUserConfiguration(gcConfiguration.Variable);
                    OnStatusChanged(new StatusEventArgs(WS7890.Client.Resource.ConfigurationRestoreSuccessful));
                    sendToGCDisplay(
                        Agilent.Analytical.WS7890.Client.Resource.ResourceManager.GetString(
                        "ConfigurationRestoreSuccessful",
                        new System.Globalization.CultureInfo("en-US")),
                        false);


                    OnProgressChanged(new ProgressEventArgs(CalculateProgress(FirmwareProgressPercentages.UpdateCompleted)));
                    return true;
                }
                catch
                {
                    // The failure text is shown blinking on the panel.
                    OnStatusChanged(new StatusEventArgs(WS7890.Client.Resource.ConfigurationRestoreFailed));
                    sendToGCDisplay(
                        Agilent.Analytical.WS7890.Client.Resource.ResourceManager.GetString(
                        "ConfigurationRestoreFailed",
                        new System.Globalization.CultureInfo("en-US")),
                        true);
                    OnProgressChanged(new ProgressEventArgs(CalculateProgress(FirmwareProgressPercentages.UpdateFailed)));
                    return false;
                }
            }
            else
            {
                OnStatusChanged(new StatusEventArgs(WS7890.Client.Resource.UnableToConnectWithDriver));
                OnProgressChanged(new ProgressEventArgs(CalculateProgress(FirmwareProgressPercentages.UpdateFailed)));
                return false;
            }
        }
        /// <summary>
        /// The method is not returned. The instrument's current method is handed to subscribers of
        /// the save-method event, who must store it for a later restore.
        /// </summary>
        private bool SaveMethod()
        {
            if (ConnectGCDriver(false, false))
            {
                OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " + WS7890.Client.Resource.SavingMethod));
                sendToGCDisplay(m_deviceUpdatingStatusPrefixDisplay,
                    Agilent.Analytical.WS7890.Client.Resource.ResourceManager.GetString(
                        "SavingMethod",
                        new System.Globalization.CultureInfo("en-US")),
                        false);

                OnSaveGCDeviceMethod(new SaveGCDeviceMethodEventArgs(currentGC.GetMethod(null)));
                return true;
            }
            OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " + WS7890.Client.Resource.UnableToConnectWithDriver));
            return false;
        }

        /// <summary>
        /// Reads the effective configuration and passes it out through the save-configuration
        /// event.
        /// </summary>
        private bool SaveConfiguration()
        {
            if (ConnectGCDriver(false, false))
            {
                OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " + WS7890.Client.Resource.SavingConfiguration));
                sendToGCDisplay(m_deviceUpdatingStatusPrefixDisplay,
                    Agilent.Analytical.WS7890.Client.Resource.ResourceManager.GetString(
                        "SavingConfiguration",
                        new System.Globalization.CultureInfo("en-US")),
                        false);
                OnSaveGCConfiguration(new SaveGCConfigurationEventArgs(currentGC.GetEffectiveConfiguration(null)));
                return true;
            }
            OnStatusChanged(new StatusEventArgs(WS7890.Client.Resource.UnableToConnectWithDriver));
            return false;
        }

        /// <summary>
        /// Fetches the method and the configuration with two separate driver calls and delivers
        /// them in one event; no front-panel message is written here.
        /// </summary>
        private bool SaveMethodAndConfiguration()
        {
            if (ConnectGCDriver(false, false))
            {
                OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " + WS7890.Client.Resource.SavingMethodAndConfiguration));
                OnSaveGCDeviceMethodAndConfiguration(new SaveGCDeviceMethodAndConfigurationEventArgs(currentGC.GetMethod(null), currentGC.GetEffectiveConfiguration(null)));
                return true;
            }
            OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " + WS7890.Client.Resource.UnableToConnectWithDriver));
            return false;
        }

        private bool sendToGCDisplay(string displayString, bool blink)
        {
            // An empty header means no header line is added.
            return sendToGCDisplay(string.Empty, displayString, blink);
        }

        private bool sendToGCDisplay(string header, string displayString, bool blink)
        {
            // ConnectedDevice must be an Updateable78xxGCDevice, otherwise the cast throws. In
            // Mmon mode nothing is written and false is returned.
            if (((Updateable78xxGCDevice)ConnectedDevice).RunningInMmonMode == false)
            {
                // Without an open driver session nothing is displayed; this method never connects
                // on its own.
                if (currentGC != null)
                {
                    List<string> lines = new List<string>();
                    List<string> parsedStrings = new List<string>();
                    List<string> lcdLines = new List<string>();
                    // Words are split on single spaces only.
                    string[] splitStr = displayString.Split(' ');
                    string tmp = string.Empty;
                    int numWords = splitStr.Length;
                    int numSpace = 0;
                    WriteDisplayRequest displayRequest = new WriteDisplayRequest();

                    if (!string.IsNullOrEmpty(header))
                    {
                        lines.Add(header);
                    }

                    // Greedy word wrap to about 30 characters. A word joins the current line while
                    // the line length plus the word length stays under 30; the joining space is
                    // not counted, so a line can reach 30 characters. Because tmp starts empty,
                    // the first line begins with a space. Example: "Saving method" gives the
                    // single line " Saving method" of 14 characters.
                    for (int i = 0; i < numWords; i++)
                    {
                        if (tmp.Length + splitStr[i].Length < 30)
                        {
                            tmp = tmp + " " + splitStr[i];
                        }
                        else
                        {
                            lines.Add(tmp);
                            tmp = splitStr[i];
                        }
                    }
                    lines.Add(tmp);

                    // Normal mode is used only for at most four lines, header included, without
                    // blink; anything longer or blinking uses Custom mode.
                    if ((lines.Count <= 4) && blink == false)
                    {
                        displayRequest.Mode = DisplayModeEnum.Normal;
                    }
                    else
                    {
                        displayRequest.Mode = DisplayModeEnum.Custom;
                    }

                    // Have to center text like the GC will for display
                    foreach (string s in lines)
                    {
                        tmp = "";
                        // Left padding is half the spare width, rounded down: the 14-character
                        // line above gets (30 - 14) / 2 = 8 spaces. A line longer than 30 gives a
                        // negative count and gets no padding.
                        numSpace = (30 - s.Length) / 2;
                        for (int i = 0; i < numSpace; i++)
                            tmp += " ";
                        tmp += s;
                        parsedStrings.Add(tmp);
                    }

                    // Up to four lines fill a four-line screen. Without a header and with one or
                    // two lines, a blank line goes on top, so the example becomes blank, text,
                    // blank, blank.
                    if (parsedStrings.Count <= 4)
                    {
                        if (string.IsNullOrEmpty(header) && parsedStrings.Count <= 2)
                        {
                            lcdLines.Add("");
                        }

                        foreach (string s in parsedStrings)
                        {
                            lcdLines.Add(s);
                        }
                        while (lcdLines.Count < 4)
                        {
                            lcdLines.Add("");
                        }
                    }
                    // Have to String lines together
                    else if ((parsedStrings.Count > 4) && (parsedStrings.Count < 8))
                    {
                        // Five to seven lines are padded with blanks to eight entries.
                        foreach (string s in parsedStrings)
                        {
                            lcdLines.Add(s);
                        }
                        for (int i = parsedStrings.Count; i < 8; i++)
                        {
                            lcdLines.Add("");
                        }
                    }

                    // Special blink string for firmware update prompts with 3 or 4 displayed lines
                    if (lcdLines.Count == 4 && blink)
                    {
                        // A blinking four-line message is extended to eight entries with blanks,
                        // the same length as the padded longer messages.
                        lcdLines.Add("");
                        lcdLines.Add("");
                        lcdLines.Add("");
                        lcdLines.Add("");
                    }

                    int x = 0;

                    // The request array is sized exactly to the lines built above and filled in
                    // order.
                    displayRequest.Line = new string[lcdLines.Count];
                    foreach (string s in lcdLines)
                    {
                        displayRequest.Line[x] = s;
                        x++;
                    }

                    // try to write display, if it fails, set connect GC interface to null
                    //  this resets the interface to the GC when it is cleared
                    try
                    {
                        // A write failure disposes and clears the driver instead of throwing, so
                        // the next ConnectGCDriver builds a new session and takes the license
                        // again; the method still returns true in that case.
                        currentGC.WriteDisplay(displayRequest);
                    }
                    catch
                    {
                        currentGC.Dispose();
                        currentGC = null;
                        OnStatusChanged(new StatusEventArgs(Agilent.Analytical.WS7890.Client.Resource.LostDriverConnection));
                    }

                    return true;
                }
                return false;
            }
            return false;
        }        

        #endregion        
    }
}
