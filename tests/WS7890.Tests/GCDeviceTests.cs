/*
 * Tests the generated SOAP client GCDevice against a SoapResponder that serves a StandInGC under
 * the server's GCDevice contract, covering ownership, module labels, clock, method and
 * configuration backup, the display, and event posting. Each session starts as Connect does, with
 * a connection context key in the request header. Calls that need control first upgrade that key,
 * then trade it for the key that RequestLicense returns. xUnit builds a new instance for each
 * test, so every test gets a new StandInGC and responder, and Dispose closes the responder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.WS7890.Utilities;
using GC7890;
using Xunit;

namespace WS7890.Tests
{
    /// <summary>
    /// The jobs 004 does with a 7890-family GC, through the real client against the stand-in GC on 127.0.0.1:9110.
    /// </summary>
    public class GCDeviceTests : IDisposable
    {
        private const string Address = "http://127.0.0.1:9110/";

        private readonly StandInGC gc = new StandInGC();
        private readonly SoapResponder responder;

        public GCDeviceTests()
        {
            responder = new SoapResponder(gc, typeof(Agilent.Analytical.WS7890.Server.GCDevice), Address);
        }

        public void Dispose()
        {
            responder.Dispose();
        }

        // Opens a session as 004 does: the connection context key goes into the header.
        private static GCDevice Connect()
        {
            // An empty WebProxy sends requests directly, so no system proxy is used for the local
            // address.
            var device = new GCDevice { Url = Address, Proxy = new WebProxy() };
            device.RequestHeaderValue = new RequestHeader();
            // TimeoutSpecified is set because XmlSerializer leaves out a value whose Specified
            // flag is false.
            device.RequestHeaderValue.LicenseKey = device.GetConnectionContext(new GetConnectionContextRequest { Timeout = 0, TimeoutSpecified = true });
            return device;
        }

        private static RequestLicenseResponse TakeOwnership(GCDevice device, string name)
        {
            // The plain context key is upgraded before RequestLicense, which refuses an unupgraded
            // key, as the next test shows; the returned TLicenseKey then replaces it in the header
            // for later calls.
            device.RequestHeaderValue.LicenseKey = LicenseKeyUpgrade.UpgradeLicenseKey(device.RequestHeaderValue.LicenseKey, 64);
            RequestLicenseResponse response = device.RequestLicense(new LicenseRequest { Duration = uint.MaxValue, DurationSpecified = true, PrivilegeLevel = PrivilegeLevel.Control, RequestorName = name });
            device.RequestHeaderValue.LicenseKey = response.TLicenseKey;
            return response;
        }

        /// <summary>
        /// ToXml and FromXml copy method and configuration as text, the way a saved backup would be
        /// kept.
        /// </summary>
        private static string ToXml(object value)
        {
            var writer = new StringWriter();
            new XmlSerializer(value.GetType()).Serialize(writer, value);
            return writer.ToString();
        }

        private static T FromXml<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void Ownership_IsTakenRefusedToASecondOwnerAndReleased()
        {
            using (GCDevice first = Connect())
            using (GCDevice second = Connect())
            {
                // While first holds control, second's request comes back with OwnershipGranted
                // false and the owner's name, which the resource string formats into the message;
                // after the release a third session can take ownership.
                Assert.True(TakeOwnership(first, "first").OwnershipGranted);
                RequestLicenseResponse refused = TakeOwnership(second, "second");
                Assert.False(refused.OwnershipGranted);
                Assert.Equal("Unable to take ownership. Current owner: first", string.Format(Resource.UnableToTakeOwnershipCurrentOwner, refused.OwnerName));
                first.ReleaseLicense(new object());
                using (GCDevice third = Connect())
                {
                    Assert.True(TakeOwnership(third, "third").OwnershipGranted);
                }
            }
        }

        [Fact]
        public void RequestLicense_RefusesAKeyThatIsNotUpgraded()
        {
            using (GCDevice device = Connect())
            {
                // A plain context key that has not been upgraded makes the server answer with a
                // SOAP fault.
                Assert.ThrowsAny<SoapException>(() => device.RequestLicense(new LicenseRequest { RequestorName = "plain context" }));
            }
        }

        [Fact]
        public void ModuleLabels_AreSetAndListed()
        {
            using (GCDevice device = Connect())
            {
                // The labels are set out of type order, and the walk below returns them by
                // ascending Type.
                device.SetCPFLabel(new SetCPFLabelRequest { Type = 3, Value = "Aux EPC", SaveLabels = true });
                device.SetCPFLabel(new SetCPFLabelRequest { Type = 1, Value = "Front inlet", SaveLabels = true });

                // The walk of 004's GetCPFLabels: Next=false, then Next=true until Type 0.
                var labels = new List<string>();
                var request = new GetCPFLabelRequest { Next = false };
                // The same request object is reused throughout, and a response with Type 0 ends
                // the list without being added.
                for (GetCPFLabelResponse label = device.GetCPFLabel(request); label.Type != 0; label = device.GetCPFLabel(request))
                {
                    labels.Add(label.Type + " " + label.Value);
                    request.Next = true;
                }
                Assert.Equal(new[] { "1 Front inlet", "3 Aux EPC" }, labels);
            }
        }

        [Fact]
        public async Task Clock_IsSetAndReadBackThroughTheEventBasedForm()
        {
            using (GCDevice device = Connect())
            {
                TakeOwnership(device, "clock");
                var time = new DateTime(2030, 1, 2, 3, 4, 5, DateTimeKind.Utc);
                // The offset is sent with the UTC time and must come back unchanged.
                device.SetLocalClock(new LocalClockType { UTCTime = time, Offset = -300 });

                // The handler is attached before the async call, so completion cannot be missed;
                // it completes a TaskCompletionSource that the test awaits.
                var completed = new TaskCompletionSource<GetLocalClockCompletedEventArgs>();
                device.GetLocalClockCompleted += (sender, e) => completed.SetResult(e);
                device.GetLocalClockAsync(null);
                LocalClockType clock = (await completed.Task).Result;

                // A one-minute range is allowed because the clock keeps running between the set
                // and the read, and ToUniversalTime makes the returned value comparable with the
                // UTC time that was set.
                Assert.InRange(clock.UTCTime.ToUniversalTime(), time, time.AddMinutes(1));
                Assert.Equal(-300, clock.Offset);
                device.ReleaseLicense(new object());
            }
        }

        [Fact]
        public void MethodAndConfiguration_SurviveASaveAndRestore()
        {
            using (GCDevice device = Connect())
            {
                TakeOwnership(device, "backup");
                // The method body is arbitrary XML carried in Method.Any, so an element in its own
                // namespace passes through as it is.
                var content = new XmlDocument();
                content.LoadXml("<Oven xmlns='urn:test'><Temperature>50</Temperature></Oven>");
                device.SetMethod(new Method { Any = new[] { content.DocumentElement } });
                device.SetUserConfiguration(new VariableConfiguration { Oven = new OvenConfiguration { Voltage = ACVoltageID.ACVoltage_208V } });

                // Save as 004 does before an update, then the update clears both.
                string method = ToXml(device.GetMethod(null));
                // GetEffectiveConfiguration returns the whole GC_Configuration, and only its
                // Variable part is written back on restore.
                string configuration = ToXml(device.GetEffectiveConfiguration(null));
                device.SetMethod(new Method());
                device.SetUserConfiguration(new VariableConfiguration());

                device.SetMethod(FromXml<Method>(method));
                device.SetUserConfiguration(FromXml<GC_Configuration>(configuration).Variable);

                // The restored method must serialize to exactly the saved text.
                Assert.Equal(method, ToXml(device.GetMethod(null)));
                Assert.Contains("<Temperature>50</Temperature>", method);
                Assert.Equal(ACVoltageID.ACVoltage_208V, device.GetEffectiveConfiguration(null).Variable.Oven.Voltage);
                device.ReleaseLicense(new object());
            }
        }

        [Fact]
        public void Display_WriteReachesTheFrontPanel()
        {
            using (GCDevice device = Connect())
            {
                // StandInGC records the mode and lines it receives, so the asserts read them
                // straight from it.
                device.WriteDisplay(new WriteDisplayRequest { Mode = DisplayModeEnum.Custom, Line = new[] { "Updating", "firmware", "", "" } });
                Assert.Equal(DisplayModeEnum.Custom, gc.DisplayMode);
                Assert.Equal(new[] { "Updating", "firmware", "", "" }, gc.DisplayLines);
            }
        }

        /// <summary>
        /// Records each notification in order of arrival, so the test can check what the GCEvent
        /// client posted and in what order.
        /// </summary>
        private sealed class EventSink : Agilent.Analytical.WS7890.ServerInterface.IGCEvent
        {
            public readonly List<object> Received = new List<object>();
            public void OnData(DataNotification DataNotification) { Received.Add(DataNotification); }
            public void OnEvent(EventSimpleNotification EventSimpleNotification) { Received.Add(EventSimpleNotification); }
            public void OnStatus(Status StatusNotification) { Received.Add(StatusNotification); }
        }

        [Fact]
        public void Event_IsPostedToTheHostSink()
        {
            var sink = new EventSink();
            // A second responder on its own port acts as the host's event sink under the IGCEvent
            // contract, and the GCEvent client posts to it.
            using (new SoapResponder(sink, typeof(Agilent.Analytical.WS7890.ServerInterface.IGCEvent), "http://127.0.0.1:9111/"))
            using (var events = new GCEvent { Url = "http://127.0.0.1:9111/", Proxy = new WebProxy() })
            {
                events.OnEvent(new EventSimpleNotification());
                events.OnStatus(new Status());
                Assert.Collection(sink.Received, e => Assert.IsType<EventSimpleNotification>(e), s => Assert.IsType<Status>(s));
            }
        }
    }
}
