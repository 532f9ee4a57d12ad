using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.WS7890.Utilities;
using System;
using System.Net;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Holds ownership of an AQM instrument for the length of an update. Ownership is the owner
    /// licence of the instrument's web service on port 9110, requested and given back the same way
    /// the clock and module label panels do it. The licence is kept, with the service that holds
    /// it, until ReleaseOwnership.
    /// </summary>
    public class InstrumentOwnershipHandler
    {
        public delegate void ErrorHandler(object sender, ErrorOccurredEventArgs args);

        public delegate void LogHandler(object sender, LogEntryEventArgs args);

        public delegate void OwnershipLostHandler(object sender, OwnershipLostEventArgs args);

        public event ErrorHandler ErrorOccurred;

        public event LogHandler LogEntry;

        public event OwnershipLostHandler OwnershipLost;

        private string m_hostName;
        /// <summary>
        /// The service whose header carries the owner licence; null while nothing is owned.
        /// </summary>
        private GCDevice m_owner = null;
        private readonly object m_ownership = new object();

        public InstrumentOwnershipHandler(string hostName)
        {
            m_hostName = hostName;
        }

        private static string RequestorName
        {
            get { return Environment.UserName + " @ " + Dns.GetHostName(); }
        }

        /// <summary>
        /// Later requests go to the new host. A licence already held stays with the old one.
        /// </summary>
        public void ChangeHostName(string hostName)
        {
            m_hostName = hostName;
        }

        /// <summary>
        /// Asks for the licence and gives it straight back, so the answer tells whether it is free
        /// and who holds it. While this handler owns the instrument it reports it as available.
        /// Returns null when the instrument can't be asked.
        /// </summary>
        public JsonOwnershipInfo GetOwnershipInfo()
        {
            lock (m_ownership)
            {
                if (m_owner != null)
                {
                    return new JsonOwnershipInfo { OwnershipAvailable = true, OwnerName = RequestorName };
                }

                try
                {
                    using (GCDevice service = CreateService())
                    {
                        RequestLicenseResponse response = RequestLicense(service);
                        if (response.OwnershipGranted)
                        {
                            service.ReleaseLicense(new object());
                        }

                        return new JsonOwnershipInfo { OwnershipAvailable = response.OwnershipGranted, OwnerName = response.OwnerName };
                    }
                }
                catch (Exception ex)
                {
                    OnLogEntry(new LogEntryEventArgs("Unable to read the ownership of '" + m_hostName + "'!", ex));
                    return null;
                }
            }
        }

        /// <summary>
        /// True when the licence is held, including when it already was.
        /// </summary>
        public bool TakeOwnership()
        {
            lock (m_ownership)
            {
                if (m_owner != null)
                {
                    return true;
                }

                GCDevice service = null;
                try
                {
                    service = CreateService();
                    RequestLicenseResponse response = RequestLicense(service);
                    if (response.OwnershipGranted)
                    {
                        m_owner = service;
                        OnLogEntry(new LogEntryEventArgs("Took ownership of '" + m_hostName + "'."));
                        return true;
                    }

                    OnLogEntry(new LogEntryEventArgs("Ownership of '" + m_hostName + "' refused, current owner: " + response.OwnerName));
                }
                catch (Exception ex)
                {
                    OnErrorOccurred(new ErrorOccurredEventArgs(Resource.UnableToTakeOwnership, ex));
                }

                if (service != null)
                {
                    service.Dispose();
                }
                return false;
            }
        }

        public void ReleaseOwnership()
        {
            ReleaseOwnership(false);
        }

        /// <summary>
        /// Does nothing while nothing is owned. A licence that can't be given back is lost, which
        /// is expected when the instrument is rebooting.
        /// </summary>
        public void ReleaseOwnership(bool rebooting)
        {
            lock (m_ownership)
            {
                if (m_owner == null)
                {
                    return;
                }

                try
                {
                    m_owner.ReleaseLicense(new object());
                    OnLogEntry(new LogEntryEventArgs("Released ownership of '" + m_hostName + "'."));
                }
                catch (Exception ex)
                {
                    OwnershipLost?.Invoke(this, new OwnershipLostEventArgs(ex, rebooting));
                }
                finally
                {
                    m_owner.Dispose();
                    m_owner = null;
                }
            }
        }

        /// <summary>
        /// A service for the current host whose header carries the key made from a new connection
        /// context.
        /// </summary>
        private GCDevice CreateService()
        {
            GCDevice service = new GCDevice();
            service.Proxy = new WebProxy();
            service.Url = "http://" + m_hostName + ":9110";
            GetConnectionContextRequest context = new GetConnectionContextRequest { Timeout = 0, TimeoutSpecified = true };
            service.RequestHeaderValue = new RequestHeader { LicenseKey = LicenseKeyUpgrade.UpgradeLicenseKey(service.GetConnectionContext(context), 64) };
            return service;
        }

        /// <summary>
        /// On a grant the service's later calls carry the owner licence.
        /// </summary>
        private static RequestLicenseResponse RequestLicense(GCDevice service)
        {
            LicenseRequest request = new LicenseRequest
            {
                DurationSpecified = true,
                Duration = uint.MaxValue,
                PrivilegeLevel = PrivilegeLevel.Owner,
                RequestorName = RequestorName
            };
            RequestLicenseResponse response = service.RequestLicense(request);
            service.RequestHeaderValue.LicenseKey = response.TLicenseKey;
            return response;
        }

        private void OnErrorOccurred(ErrorOccurredEventArgs e)
        {
            ErrorOccurred?.Invoke(this, e);
        }

        private void OnLogEntry(LogEntryEventArgs e)
        {
            LogEntry?.Invoke(this, e);
        }
    }
}
