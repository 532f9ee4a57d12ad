// Stand-in for a 7890-family GC's web service (port 9110), as a subclass of the project's own abstract
// Server.GCDevice. It keeps real state for what 004 calls: connection contexts and the one ownership licence,
// module (CPF) labels, the local clock, the user configuration and the front-panel display. Method and the other
// operations are answered plainly in StandInGC.Plain.cs. Serve it with SoapResponder.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services.Protocols;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.WS7890.Utilities;

namespace GC7890
{
    public partial class StandInGC : Agilent.Analytical.WS7890.Server.GCDevice
    {
        private readonly Dictionary<string, object> stored = new Dictionary<string, object>();
        private readonly HashSet<string> contexts = new HashSet<string>();
        private readonly SortedDictionary<int, string> labels = new SortedDictionary<int, string>();
        private int labelCursor;
        private string ownerKey;
        private string ownerName;
        private TimeSpan clockShift;
        private int clockOffset;

        /// <summary>The lines and mode of the last WriteDisplay.</summary>
        public string[] DisplayLines { get; private set; }

        public DisplayModeEnum DisplayMode { get; private set; }

        public override string GetConnectionContext(GetConnectionContextRequest GetConnectionContextRequest)
        {
            string context = Guid.NewGuid().ToString("N");
            contexts.Add(context);
            return context;
        }

        public override RequestLicenseResponse RequestLicense(LicenseRequest LicenseRequest)
        {
            string key = RequestHeaderValue?.LicenseKey;
            if (key == null || !contexts.Any(c => LicenseKeyUpgrade.UpgradeLicenseKey(c, 64) == key))
            {
                throw new SoapException("The licence key is not valid.", SoapException.ClientFaultCode);
            }
            if (ownerKey != null)
            {
                return new RequestLicenseResponse { OwnershipGranted = false, OwnerName = ownerName };
            }
            ownerKey = Guid.NewGuid().ToString("N");
            ownerName = LicenseRequest?.RequestorName;
            return new RequestLicenseResponse { OwnershipGranted = true, OwnerName = ownerName, TLicenseKey = ownerKey };
        }

        public override object ReleaseLicense(object ReleaseLicenseRequest)
        {
            if (ownerKey != null && RequestHeaderValue?.LicenseKey == ownerKey)
            {
                ownerKey = null;
                ownerName = null;
            }
            return null;
        }

        /// <summary>Next=false starts at the first label, Next=true moves on; past the last comes Type 0.</summary>
        public override GetCPFLabelResponse GetCPFLabel(GetCPFLabelRequest GetCPFLabelRequest)
        {
            labelCursor = GetCPFLabelRequest != null && GetCPFLabelRequest.Next ? labelCursor + 1 : 0;
            if (labelCursor >= labels.Count)
            {
                return new GetCPFLabelResponse { Type = 0 };
            }
            KeyValuePair<int, string> label = labels.ElementAt(labelCursor);
            return new GetCPFLabelResponse { Type = label.Key, Value = label.Value };
        }

        /// <summary>An empty value clears the label of that type.</summary>
        public override object SetCPFLabel(SetCPFLabelRequest SetCPFLabelRequest)
        {
            if (string.IsNullOrEmpty(SetCPFLabelRequest.Value))
            {
                labels.Remove(SetCPFLabelRequest.Type);
            }
            else
            {
                labels[SetCPFLabelRequest.Type] = SetCPFLabelRequest.Value;
            }
            return null;
        }

        public override LocalClockType GetLocalClock(object GetLocalClockRequest)
        {
            return new LocalClockType { UTCTime = DateTime.UtcNow + clockShift, Offset = clockOffset };
        }

        public override object SetLocalClock(LocalClockType SetLocalClockRequest)
        {
            clockShift = SetLocalClockRequest.UTCTime.ToUniversalTime() - DateTime.UtcNow;
            clockOffset = SetLocalClockRequest.Offset;
            return null;
        }

        /// <summary>The configuration in effect: the user configuration last set (SetUserConfiguration).</summary>
        public override GC_Configuration GetEffectiveConfiguration(object GetEffectiveConfigurationRequest)
        {
            return new GC_Configuration { Variable = Fetch<VariableConfiguration>("UserConfiguration") };
        }

        public override object WriteDisplay(WriteDisplayRequest WriteDisplayRequest)
        {
            DisplayMode = WriteDisplayRequest.Mode;
            DisplayLines = WriteDisplayRequest.Line;
            return null;
        }

        private T Store<T>(string name, object value)
        {
            stored[name] = value;
            return Empty<T>();
        }

        private T Fetch<T>(string name)
        {
            object value;
            return stored.TryGetValue(name, out value) && value is T ? (T)value : Empty<T>();
        }

        private static T Empty<T>()
        {
            Type type = typeof(T);
            if (type == typeof(string))
            {
                return (T)(object)string.Empty;
            }
            if (type.IsArray)
            {
                return (T)(object)Array.CreateInstance(type.GetElementType(), 0);
            }
            return type.IsValueType || type == typeof(object) ? default(T) : Activator.CreateInstance<T>();
        }
    }
}
