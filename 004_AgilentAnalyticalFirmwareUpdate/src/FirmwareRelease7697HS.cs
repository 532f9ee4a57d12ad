using System;
using System.Threading;
using Agilent.Analytical.AgSMFirmwareRelease;
using Agilent.Analytical.Drivers.LanteNor;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Updates a 7697 headspace sampler. Its firmware goes over the same discovery (UDP) and
    /// download (TCP 9101) conversation as a 78xx GC; its method and configuration are kept and
    /// restored through the sampler's web service (LanteNor).
    /// </summary>
    public class FirmwareRelease7697HS : FirmwareReleaseGC2
    {
        private Updateable7697HSDevice m_hsDevice;

        public FirmwareRelease7697HS(string ipAddress, int portNum)
            : base(ipAddress, portNum)
        {
        }

        /// <summary>
        /// The sampler as its discovery reply describes it, read on Connect.
        /// </summary>
        public override UpdateableDevice ConnectedDevice
        {
            get { return m_hsDevice; }
        }

        public override bool Connect()
        {
            if (base.Connect())
            {
                m_hsDevice = new Updateable7697HSDevice(IPAddress);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The versions that "dlVers" reports (parts, tray, barcode reader) are read into the base
        /// class's device; they are carried over to the sampler before the user interface is told.
        /// </summary>
        protected override void OnVersionChanged()
        {
            Updateable78xxGCDevice read = base.ConnectedDevice as Updateable78xxGCDevice;
            if (m_hsDevice != null && read != null)
            {
                m_hsDevice.RunningInMmonMode = read.RunningInMmonMode;
                m_hsDevice.ApplicationComponent = read.ApplicationComponent;
                m_hsDevice.BootLoaderComponent = read.BootLoaderComponent;
                m_hsDevice.MmonComponent = read.MmonComponent;
                m_hsDevice.FpgaComponent = read.FpgaComponent;
                m_hsDevice.UnicodeTableComponent = read.UnicodeTableComponent;
                m_hsDevice.Tray = read.Tray;
                m_hsDevice.BarcodeReader = read.BarcodeReader;
            }
            base.OnVersionChanged();
        }

        /// <summary>
        /// The application options (4556, 4557, 4558) update the application image of the
        /// release; tray and barcode reader take the file as their own firmware.
        /// </summary>
        public void BeginUpdate(string fwUpdateFile, FirmwareUpdateOptions7697 updateOptions)
        {
            if ((updateOptions & FirmwareUpdateOptions7697.UpdateTray) == FirmwareUpdateOptions7697.UpdateTray)
            {
                BeginUpdateTray(fwUpdateFile, m_hsDevice?.Tray.Model);
                return;
            }
            if ((updateOptions & FirmwareUpdateOptions7697.UpdateBCR) == FirmwareUpdateOptions7697.UpdateBCR)
            {
                BeginUpdateBarcodeReader(fwUpdateFile, m_hsDevice?.BarcodeReader.Model);
                return;
            }

            FirmwareUpdateOptions options = FirmwareUpdateOptions.None;
            if ((updateOptions & (FirmwareUpdateOptions7697.Update4556App | FirmwareUpdateOptions7697.Update4557App | FirmwareUpdateOptions7697.Update4558App)) != 0)
            {
                options |= FirmwareUpdateOptions.UpdateApp;
            }
            if ((updateOptions & FirmwareUpdateOptions7697.UpdateBoot) == FirmwareUpdateOptions7697.UpdateBoot)
            {
                options |= FirmwareUpdateOptions.UpdateBoot;
            }
            if ((updateOptions & FirmwareUpdateOptions7697.UpdateFpga) == FirmwareUpdateOptions7697.UpdateFpga)
            {
                options |= FirmwareUpdateOptions.UpdateFpga;
            }
            if ((updateOptions & FirmwareUpdateOptions7697.UpdateFont) == FirmwareUpdateOptions7697.UpdateFont)
            {
                options |= FirmwareUpdateOptions.UpdateFont;
            }
            if ((updateOptions & FirmwareUpdateOptions7697.UpdateMmon) == FirmwareUpdateOptions7697.UpdateMmon)
            {
                options |= FirmwareUpdateOptions.UpdateMmon;
            }
            BeginUpdate(fwUpdateFile, options);
        }

        /// <summary>
        /// A 7697 release file; a file holding another release gives null.
        /// </summary>
        public new FirmwareRelease7697 LoadRelease(string filePath)
        {
            return DeserializeObject(filePath) as FirmwareRelease7697;
        }

        /// <summary>
        /// Before an update the sampler's active method and configuration are read and handed to
        /// the user interface to keep (SaveHSMethodAndConfiguration and the like).
        /// </summary>
        public override bool ConnectGCDriver(bool saveMethod, bool saveConfiguration)
        {
            try
            {
                UseSampler(sampler =>
                {
                    MethodSetpoints method = saveMethod ? sampler.GetMethod(ActiveMethod, out uint methodRevision) : null;
                    UserConfiguration config = saveConfiguration ? sampler.GetUserConfiguration() : null;
                    if (saveMethod && saveConfiguration)
                    {
                        OnSaveHSMethodAndConfiguration(new SaveHSMethodAndConfigurationEventArgs(config, method));
                    }
                    else if (saveMethod)
                    {
                        OnSaveHSMethod(new SaveHSMethodEventArgs(method));
                    }
                    else if (saveConfiguration)
                    {
                        OnSaveHSConfiguration(new SaveHSConfigurationEventArgs(config));
                    }
                });
                return true;
            }
            catch (Exception e)
            {
                OnStatusChanged(new StatusEventArgs(Resource.UnableToConnectToInstrument + " - " + e.Message));
                return false;
            }
        }

        public override bool ConnectGCDriver()
        {
            return ConnectGCDriver(true, true);
        }

        public bool RestoreMethod(MethodSetpoints method)
        {
            return RestoreMethodAndConfiguration(method, null);
        }

        public bool RestoreConfiguration(UserConfiguration configuration)
        {
            return RestoreMethodAndConfiguration(null, configuration);
        }

        /// <summary>
        /// Writes back what is given (a null part is left alone); false if the sampler refuses.
        /// </summary>
        public bool RestoreMethodAndConfiguration(MethodSetpoints method, UserConfiguration configuration)
        {
            try
            {
                UseSampler(sampler =>
                {
                    if (configuration != null)
                    {
                        sampler.SetUserConfiguration(configuration);
                    }
                    if (method != null)
                    {
                        sampler.SetMethod(ActiveMethod, method);
                    }
                });
                return true;
            }
            catch (Exception e)
            {
                OnStatusChanged(new StatusEventArgs(Resource.UnableToConnectToInstrument + " - " + e.Message));
                return false;
            }
        }

        private static StorageObjectSelector ActiveMethod
        {
            get { return new StorageObjectSelector() { Domain = StorageDomainSelector.ACTIVE, ID = 0 }; }
        }

        /// <summary>
        /// Runs Work on a connection to the sampler's web service with no synchronization context.
        /// The screens call from their UI thread, and under Mono the HTTP client continues on the
        /// caller's context: the call would wait for the thread that waits for it until it timed out.
        /// </summary>
        private void UseSampler(Action<LanteNorConnection> work)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                using (LanteNorConnection sampler = new LanteNorConnection(new InstrumentUriBase(IPAddress), PrivilegeLevel.OWNER))
                {
                    work(sampler);
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
