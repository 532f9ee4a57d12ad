/*
 * Exercises LanteNorConnection call by call against a StandIn service. Each test gets a fresh
 * service and a connection on its Uri, and both are disposed afterwards. The tests cover licensing
 * and ownership, identity and clock, configuration, methods, sequences, samples and vials,
 * counters and logs, the front panel, events, diagnostics, pass-through and reboot. Several depend
 * on the connection licensing on first use and licensing again when a call finds its licence gone.
 * Notices collects event payloads raised on other threads, so tests can wait for them with a
 * timeout.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using Agilent.Analytical.Drivers.LanteNor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanteNor.Tests
{
    /// <summary>The connection's jobs against the stand-in 7697.</summary>
    public class ConnectionTests : IDisposable
    {
        private readonly StandIn m_standIn = new StandIn();
        private readonly LanteNorConnection m_connection;

        public ConnectionTests()
        {
            // Constructing the connection does not license it. The first call that needs a licence
            // does, which is why SessionLicenceAndOwnership sees ConnectedEvent only after
            // subscribing.
            m_connection = new LanteNorConnection(m_standIn.Uri);
        }

        public void Dispose()
        {
            m_connection.Dispose();
            m_standIn.Dispose();
        }

        [Fact]
        public void SessionLicenceAndOwnership()
        {
            int connected = 0;
            // The handler is attached before the first LicenseKey read, which licenses the
            // connection and raises the event exactly once.
            m_connection.ConnectedEvent += (s, e) => connected++;
            Assert.False(string.IsNullOrEmpty(m_connection.LicenseKey));
            Assert.Equal(1, connected);
            Assert.Equal(LanteNorConnection.ClientName, m_connection.OwnerName);
            Assert.Contains(LanteNorConnection.ClientName, m_connection.ConfirmLicense());
            m_connection.RenewLicense(TimeSpan.FromMinutes(5));

            m_connection.RequestOwnership("first", false, true, TimeSpan.FromMinutes(1));
            Assert.True(m_connection.IsOwner);
            using (LanteNorConnection other = new LanteNorConnection(m_standIn.Uri))
            {
                Assert.Equal("first", other.OwnerName);
                // A second request while "first" owns the sampler does not throw; it simply leaves
                // IsOwner false and the owner unchanged.
                other.RequestOwnership("second", false, true, TimeSpan.FromMinutes(1));
                Assert.False(other.IsOwner);
                Assert.Equal("first", other.OwnerName);
            }
            // A connection that asks for ownership up front is refused outright.
            using (LanteNorConnection refused = new LanteNorConnection(m_standIn.Uri, PrivilegeLevel.OWNER))
                Assert.Throws<LicenseUnavailableException>(() => refused.LicenseKey);

            // Releasing ownership keeps the licence, so the connection stays connected until the
            // licence itself is released.
            m_connection.ReleaseOwnership();
            Assert.False(m_connection.IsOwner);
            Assert.True(m_connection.IsConnected);
            m_connection.ReleaseLicense();
            Assert.False(m_connection.IsConnected);
        }

        [Fact]
        public void ExpiredLicenceReconnectsAndRetries()
        {
            // A one-second lease makes the licence run out within the test.
            using (LanteNorConnection shortLease = new LanteNorConnection(m_standIn.Uri, PrivilegeLevel.USER, TimeSpan.FromSeconds(1)))
            {
                int disconnected = 0;
                shortLease.DisconnectedEvent += (s, e) => disconnected++;
                string key = shortLease.LicenseKey;
                // By now the lease has lapsed. Echo still answers because the connection raises
                // DisconnectedEvent once, licenses again and retries, which shows in the new key.
                Thread.Sleep(1500);
                Assert.Equal("still there", shortLease.Echo("still there"));
                Assert.Equal(1, disconnected);
                Assert.NotEqual(key, shortLease.LicenseKey);
            }
        }

        [Fact]
        public void IdentityClockAndStatus()
        {
            Assert.Equal("7697A", m_connection.ID.ModelID);
            m_connection.SerialNumber = "US12345678";
            Assert.Equal("US12345678", m_connection.SerialNumber);
            Assert.Equal("IDLE", m_connection.Status.State);
            Assert.True(m_connection.PowerUpStatus.Passed);

            DateTime when;
            // With no date stored, the out-method returns false and the property throws
            // InvalidOperationException.
            Assert.False(m_connection.GetManufacturingDate(out when));
            Assert.Throws<InvalidOperationException>(() => m_connection.ManufacturingDate);
            m_connection.ManufacturingDate = new DateTime(2020, 5, 4);
            // Only the date part is compared.
            Assert.Equal(new DateTime(2020, 5, 4), m_connection.ManufacturingDate.Date);

            DateTimeOffset later = DateTimeOffset.Now.AddDays(1);
            m_connection.SetClock(new ClockDateTime(later));
            // The clock is set a day ahead and may move on between the two calls, so up to 5 s
            // either way is accepted.
            Assert.InRange((m_connection.ClockDateTime.DateTimeOffset - later).TotalSeconds, -5, 5);
        }

        [Fact]
        public void Configuration()
        {
            UserConfiguration user = m_connection.GetUserConfiguration();
            user.PressureUnits = "kPa";
            // The returned revision must match the user revision that GetEffectiveConfiguration
            // reports.
            uint revision = m_connection.SetUserConfiguration(user);
            uint fixedRevision, userRevision;
            Assert.Equal("kPa", m_connection.GetEffectiveConfiguration(out fixedRevision, out userRevision).User.PressureUnits);
            Assert.Equal(revision, userRevision);
            Assert.Equal("7697A", m_connection.GetFixedConfiguration().Model);
            m_connection.ResetUserConfiguration();
            // After the reset, the units read back as psi again.
            Assert.Equal("psi", m_connection.GetUserConfiguration().PressureUnits);
        }

        [Fact]
        public void MethodsByIdAndByName()
        {
            MethodUri byId = m_standIn.Uri.MethodUri(StorageDomainSelector.ACTIVE, 2);
            MethodSetpoints setpoints = new MethodSetpoints { Oven = new MethodSetpointsOven { Temperature = 125 } };
            uint revision = m_connection.SetMethod(byId, setpoints);
            m_connection.SetMethodName(byId, "Residual Solvents");

            MethodUri byName = m_standIn.Uri.MethodUri(StorageDomainSelector.ACTIVE, "Residual Solvents");
            // The name set through the id Uri resolves back to id 2, and an unknown name throws
            // InstrumentUriFormatException when it is resolved.
            Assert.Equal(2, m_connection.GetMethodID(byName));
            uint read;
            Assert.Equal(125, m_connection.GetMethod(byName, out read).Oven.Temperature);
            Assert.Equal(revision, read);
            Assert.Equal("Residual Solvents", m_connection.GetMethodName(byId));
            Assert.Contains(m_connection.GetMethodCatalog(StorageDomainSelector.ACTIVE).NamedMethod, m => m.Name == "Residual Solvents" && m.ID == 2);
            Assert.Throws<InstrumentUriFormatException>(() => m_connection.GetMethodID(m_standIn.Uri.MethodUri(StorageDomainSelector.ACTIVE, "Missing")));
        }

        [Fact]
        public void SequencesEditScheduleAndRun()
        {
            StorageUri sequence = m_standIn.Uri.StorageUri(StorageDomainSelector.ACTIVE, 1);
            uint rev;
            // An empty sequence returns null, not an empty element array.
            Assert.Null(m_connection.GetSequenceElements(sequence, 0, 10, out rev));
            m_connection.AppendSequenceElements(sequence, Elements(1, 2, 3), out rev);
            m_connection.InsertSequenceElements(sequence, Elements(9), 1, out rev);
            // Positions are zero-based: appending 1,2,3 gives [1,2,3], inserting 9 at 1 gives
            // [1,9,2,3], and removing one element at 3 gives [1,9,2].
            m_connection.RemoveFromSequence(sequence, 3, 1, out rev);
            SequenceElements elements = m_connection.GetSequenceElements(sequence, 0, 10, out rev);
            Assert.Equal(new byte[] { 1, 9, 2 }, elements.Element.Select(e => e.Vial.Location));
            // The catalog entry at index 1 carries the revision returned by the last edit.
            Assert.Equal(rev, m_connection.GetSequenceCatalog(StorageDomainSelector.ACTIVE).Sequence[1].Revision);
            // The count argument 2 limits the schedule to two of the three elements.
            Assert.Equal(2, m_connection.GetSequenceSchedule(sequence, 2).Element.Length);

            m_connection.StartSequence(sequence);
            m_connection.PauseSequence(false);
            m_connection.ResumeSequence();
            Assert.Equal(3, m_connection.GetActiveSchedule(0, 5).Element.Length);
            m_connection.StopSequence(SequenceStopMode.IMMEDIATE);
            // The log holds four entries after start, pause, resume and stop.
            Assert.Equal(4, m_connection.SequenceLog.Entry.Length);

            m_connection.ClearSequence(sequence);
            Assert.Null(m_connection.GetSequenceElements(sequence, 0, 10, out rev));
        }

        [Fact]
        public void SamplesVialsAndBarcode()
        {
            byte vial = m_connection.GetVialID(VialLocationDomainSelector.BAR_CODE_READER, 1, true);
            // Tray location 7 with the last argument false gives vial id 0.
            Assert.Equal(0, m_connection.GetVialID(VialLocationDomainSelector.TRAY, 7, false));
            m_connection.SetSampleInfo(vial, new SampleInfo { SampleID = "S-1", Barcode = new SampleInfoBarcode { Expected = "ABC123" }, VialSize = new SampleInfoVialSize { Expected = 20 } });
            Assert.Equal("S-1", m_connection.GetSampleCatalog().Item.Single().Info.SampleID);
            Assert.Equal("ABC123", m_connection.GetSampleStatus(vial).Barcode.Expected);
            // The barcode read back is the expected barcode stored for the vial.
            Assert.Equal("ABC123", m_connection.ReadVialBarcode());
            m_connection.ResetSampleCatalog();
            Assert.Empty(m_connection.GetSampleCatalog().Item);

            // Location 4 lies between 3 and 5 and reads as locked, while 6 does not.
            m_connection.SetVialInterlock(VialLocationDomainSelector.TRAY, 3, 5, true);
            Assert.True(m_connection.GetVialInterlock(new VialLocationSelector { Domain = VialLocationDomainSelector.TRAY, Location = 4 }));
            Assert.False(m_connection.GetVialInterlock(new VialLocationSelector { Domain = VialLocationDomainSelector.TRAY, Location = 6 }));
            m_connection.SetInterlock(OnOffState.ON);
            Assert.Equal(OnOffState.ON, m_connection.GetInterlock());
        }

        [Fact]
        public void CountersAndLogs()
        {
            // The cast to object selects the overload that takes an object threshold; 500u comes
            // back as Count.
            m_connection.SetCounterThresholds(new[] { CounterSelector.INJECTIONS }, (object)500u);
            m_connection.SetCounterThreshold(CounterSelector.VIALS_PROCESSED, TimeSpan.FromMinutes(1.5));
            CounterStatusElement[] status = m_connection.GetCounterStatus(new[] { CounterSelector.INJECTIONS, CounterSelector.VIALS_PROCESSED }).element;
            Assert.Equal(500u, status[0].Threshold.Count);
            Assert.True(status[1].Threshold.DurationSpecified);
            // 1.5 minutes is stored as 90, with DurationSpecified set.
            Assert.Equal(90u, status[1].Threshold.Duration);
            m_connection.ResetCounterThreshold(CounterSelector.INJECTIONS);
            // Resetting a threshold leaves it null, not zero.
            Assert.Null(m_connection.GetCounterStatus(new[] { CounterSelector.INJECTIONS }).element[0].Threshold);
            m_connection.ClearCounters(new[] { CounterSelector.INJECTIONS, CounterSelector.VIALS_PROCESSED });
            Assert.Equal(2, m_connection.MaintenanceLog.Item.Length);
            m_connection.SerialNumber = "US1";
            // Changing the serial number logs an IDChangeEvent.
            Assert.Contains(m_connection.EventLog.Item, e => e.Text == "IDChangeEvent");
        }

        [Fact]
        public void FrontPanel()
        {
            m_connection.RemoteDisplayLines = new DisplayLines { Normal = new[] { "Run 7", "Vial 3" } };
            Assert.Equal("Vial 3", m_connection.RemoteDisplayLines.Normal[1]);
            m_connection.DisplayMode = DisplayMode.REMOTE;
            Assert.Equal(DisplayMode.REMOTE, m_connection.DisplayMode);
            m_connection.PlayKeystrokes(new List<KeystrokeSelector> { KeystrokeSelector.KEY_1, KeystrokeSelector.KEY_ENTER });
            m_connection.SetKeyboardLock(OnOffState.ON);
            Assert.Equal(OnOffState.ON, m_connection.GetKeyboardLock());
            // With the keyboard locked, playing keystrokes fails with a FaultException from the
            // service.
            Assert.Throws<System.ServiceModel.FaultException>(() => m_connection.PlayKeystrokes(new List<KeystrokeSelector> { KeystrokeSelector.KEY_1 }));
            m_connection.Sleep();
            Assert.Contains("Asleep", m_connection.LocalDisplayLines.Normal);
            m_connection.Wake();
            Assert.Contains("Ready", m_connection.LocalDisplayLines.Normal);
        }

        [Fact]
        public void EventsReachSubscribersOnly()
        {
            Notices<TestEventArgs> tests = new Notices<TestEventArgs>();
            m_connection.TestEvent += tests.Handler;
            m_connection.SubscribeToEvents(EventSelector.TestEvent);
            // Subscribing registers exactly one subscriber, and only then is CallTestEvent
            // delivered to the handler.
            Assert.Single(m_connection.EventSubscribers.Item);
            m_connection.CallTestEvent("ping");
            Assert.Equal("ping", tests.Next().Message);

            m_connection.UnsubscribeFromEvents(EventSelector.TestEvent);
            m_connection.CallTestEvent("unheard");
            // Once unsubscribed, nothing arrives within 500 ms, so Next returns null.
            Assert.Null(tests.Next(500));
        }

        [Fact]
        public void TestsAndDiagnostics()
        {
            Notices<EventArgs> ends = new Notices<EventArgs>();
            Notices<ZoneTestResultEventArgs> zones = new Notices<ZoneTestResultEventArgs>();
            // The end-of-test args are wrapped in a LanteNorConnectionEventArgs<EventArgs> so the
            // same Notices handler can queue them.
            m_connection.EndTestEvent += (s, e) => ends.Handler(s, new LanteNorConnectionEventArgs<EventArgs>(e.Inner));
            m_connection.TestZoneEvent += zones.Handler;
            m_connection.SubscribeToTestEvents();
            m_connection.StartZoneTest(m_connection.LicenseKey, new ZoneTestInputParameters { Zone = "OVEN" });
            Assert.Equal("OVEN", zones.Next().Zone);
            Assert.NotNull(ends.Next());

            m_connection.StartVialLeakTest(2);
            Assert.Equal(2u, m_connection.VialLeakTestStatus.Part);
            // Nothing is asserted here; the call only has to complete without throwing.
            m_connection.SetMoveDataAcquisitionParams(MoveDataAxis.Z, 100, 50);
        }

        [Fact]
        public void PassThroughAndReboot()
        {
            // The value set under transaction t1 persists, so the XML overload reads back "5" and
            // echoes t2 as its transaction id.
            Assert.Equal("OK", m_connection.PassThroughCommand(null, "oven", "t1", "SET ramp 5").Value);
            string reply = m_connection.PassThroughCommand(Xml(new PassThroughCommandRequestArgs { Target = "oven", TransactionID = "t2", Value = "GET ramp" }));
            PassThroughCommandResponseArgs response = (PassThroughCommandResponseArgs)new XmlSerializer(typeof(PassThroughCommandResponseArgs)).Deserialize(new StringReader(reply));
            Assert.Equal("5", response.Value);
            Assert.Equal("t2", response.TransactionID);

            string key = m_connection.LicenseKey;
            m_connection.Reboot(Xml(new RebootRequestArgs()));
            // Gives the reboot time to drop the licence before the next call.
            Thread.Sleep(300);
            // The reboot dropped the licence; the next call licenses again and goes through.
            Assert.Equal("after", m_connection.Echo("after"));
            Assert.NotEqual(key, m_connection.LicenseKey);
        }

        private static string Xml<T>(T value)
        {
            // Serializes with XmlSerializer into a string, the form the XML overloads of
            // PassThroughCommand and Reboot take.
            StringWriter writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            return writer.ToString();
        }

        private static SequenceElements Elements(params byte[] vials)
        {
            // Builds one element per vial: one repetition, method 0 in the ACTIVE domain, and the
            // vial at that tray location.
            return new SequenceElements { Element = vials.Select(v => new SequenceElement { Repetitions = 1, Method = new StorageObjectSelector(StorageDomainSelector.ACTIVE, 0), Vial = new SequenceElementVial { Domain = VialLocationDomainSelector.TRAY, Location = v } }).ToArray() };
        }

        private class Notices<T>
        {
            private readonly Queue<T> m_received = new Queue<T>();
            /// <summary>
            /// Each Set wakes one waiter and then resets, while the queue keeps every payload, so
            /// several events raised before Next runs are not lost.
            /// </summary>
            private readonly AutoResetEvent m_arrived = new AutoResetEvent(false);

            public void Handler(object sender, LanteNorConnectionEventArgs<T> e)
            {
                // The payload is queued before the signal, so a woken waiter always finds it.
                lock (m_received) m_received.Enqueue(e.Inner);
                m_arrived.Set();
            }

            public T Next(int timeout = 10000)
            {
                // The deadline is fixed once, so repeated waits never add up to more than timeout;
                // with 500, every wait uses whatever remains of that half second.
                DateTime end = DateTime.UtcNow.AddMilliseconds(timeout);
                while (true)
                {
                    lock (m_received)
                        if (m_received.Count > 0) return m_received.Dequeue();
                    // A signal may be left over from an item already dequeued, so the loop checks
                    // the queue again. The Math.Max clamp keeps a passed deadline at 0, since -1
                    // would mean an infinite wait. A timeout returns default(T), which is null for
                    // the event-args types used here.
                    if (!m_arrived.WaitOne(Math.Max(0, (int)(end - DateTime.UtcNow).TotalMilliseconds)))
                        return default(T);
                }
            }
        }
    }
}
