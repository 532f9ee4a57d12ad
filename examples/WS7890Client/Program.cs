// Example: connects to the web service of a 7890-family GC, takes ownership, reads and sets its clock, lists its
// module labels and releases ownership, as 004 does.
// Usage: WS7890Client [address]. Without an address it starts the stand-in GC (stubs/GC7890) on 127.0.0.1:9110.
using System;
using System.Net;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.WS7890.Utilities;

namespace WS7890ClientExample
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "127.0.0.1";
            GC7890.SoapResponder standIn = args.Length > 0 ? null
                : new GC7890.SoapResponder(new GC7890.StandInGC(), typeof(Agilent.Analytical.WS7890.Server.GCDevice), "http://127.0.0.1:9110/");
            try
            {
                using (var gc = new GCDevice { Url = "http://" + address + ":9110/", Proxy = new WebProxy() })
                {
                    // The connection context comes first because the license key for the
                    // RequestLicense header is derived from it.
                    string context = gc.GetConnectionContext(new GetConnectionContextRequest { Timeout = 0, TimeoutSpecified = true });
                    gc.RequestHeaderValue = new RequestHeader { LicenseKey = LicenseKeyUpgrade.UpgradeLicenseKey(context, 64) };
                    RequestLicenseResponse license = gc.RequestLicense(new LicenseRequest
                    {
                        Duration = uint.MaxValue,
                        DurationSpecified = true,
                        PrivilegeLevel = PrivilegeLevel.Control,
                        RequestorName = Environment.UserName + " @ " + Dns.GetHostName()
                    });
                    // The key from the response replaces the header key even when ownership is
                    // refused. On that path the method returns 1 without calling ReleaseLicense,
                    // while the using block and the outer finally still dispose the client and the
                    // responder.
                    gc.RequestHeaderValue.LicenseKey = license.TLicenseKey;
                    if (!license.OwnershipGranted)
                    {
                        Console.WriteLine(Resource.UnableToTakeOwnershipCurrentOwner, license.OwnerName);
                        return 1;
                    }
                    Console.WriteLine("Ownership taken by " + license.OwnerName);
                    try
                    {
                        LocalClockType clock = gc.GetLocalClock(null);
                        Console.WriteLine("GC clock: {0:u}, offset {1} min", clock.UTCTime.ToUniversalTime(), clock.Offset);
                        // The offset is the local UTC offset in whole minutes, for example 330 at
                        // UTC+05:30, and the time sent is the current UTC time.
                        gc.SetLocalClock(new LocalClockType { UTCTime = DateTime.UtcNow, Offset = (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes });
                        Console.WriteLine("GC clock set to this computer's time");

                        Console.WriteLine("Module labels:");
                        var request = new GetCPFLabelRequest { Next = false };
                        // The first call asks with Next false and every later one with Next true;
                        // a label whose Type is 0 ends the list and is not printed.
                        for (GetCPFLabelResponse label = gc.GetCPFLabel(request); label.Type != 0; label = gc.GetCPFLabel(request))
                        {
                            Console.WriteLine("  {0}: {1}", label.Type, label.Value);
                            request.Next = true;
                        }
                    }
                    finally
                    {
                        gc.ReleaseLicense(new object());
                        Console.WriteLine("Ownership released");
                    }
                }
                return 0;
            }
            finally
            {
                standIn?.Dispose();
            }
        }
    }
}
