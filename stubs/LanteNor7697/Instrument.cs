// Stand-in for the 7697 headspace sampler's state behind its SOAP service: licences, identity
// and clock, configuration, methods and sequences per storage domain, the sample catalog,
// counters, logs, the front panel and the event subscribers, to which it delivers the
// instrument's one-way notices.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Agilent.Analytical.Drivers.LanteNor;

namespace LanteNor7697
{
    public class Instrument : IDisposable
    {
        private class License { public string Name; public PrivilegeLevel Level; public DateTime Inception; public DateTime Expires; }
        private class Method { public string Name; public MethodSetpoints Setpoints = new MethodSetpoints(); public uint Revision; }
        private class Sequence { public List<SequenceElement> Elements = new List<SequenceElement>(); public uint Revision; }

        private const int StoredObjects = 5;
        private readonly object m_lock = new object();
        private readonly Dictionary<string, License> m_licenses = new Dictionary<string, License>();
        private readonly Dictionary<StorageDomainSelector, Method[]> m_methods = new Dictionary<StorageDomainSelector, Method[]>();
        private readonly Dictionary<StorageDomainSelector, Sequence[]> m_sequences = new Dictionary<StorageDomainSelector, Sequence[]>();
        private readonly Dictionary<byte, SampleInfo> m_samples = new Dictionary<byte, SampleInfo>();
        private readonly Dictionary<string, byte> m_vialIDs = new Dictionary<string, byte>();
        private readonly HashSet<string> m_vialInterlocks = new HashSet<string>();
        private readonly Dictionary<CounterSelector, CounterStatusElement> m_counters = new Dictionary<CounterSelector, CounterStatusElement>();
        private readonly Dictionary<string, HashSet<string>> m_subscribers = new Dictionary<string, HashSet<string>>();
        private readonly Dictionary<string, ChannelFactory<LanteNorEvent>> m_eventChannels = new Dictionary<string, ChannelFactory<LanteNorEvent>>();
        private readonly Dictionary<string, string> m_registers = new Dictionary<string, string>();
        private readonly List<EventLogEntry> m_eventLog = new List<EventLogEntry>();
        private readonly List<MaintenanceLogEntry> m_maintenanceLog = new List<MaintenanceLogEntry>();
        private readonly List<LogEntry> m_sequenceLog = new List<LogEntry>();
        private readonly InstrumentID m_id = new InstrumentID { ModelID = "7697A", SN = "US00000001", NetworkHostName = "hs7697", FirmwareRev = new FirmwareRevAll { Main = "A.01.00", Boot = "A.01.00" } };
        private readonly FixedConfiguration m_fixed = new FixedConfiguration { Model = "7697A", Tray = new FixedConfigurationTray { Positions = 111 }, Vial = new FixedConfigurationVial { Size = new uint[] { 10, 20 } }, Carrier = new FixedConfigurationCarrier { Gas = "He" }, BarcodeReader = new FixedConfigurationBarcodeReader { Installed = true } };
        private UserConfiguration m_user = DefaultUserConfiguration();
        private uint m_userRevision;
        private TimeSpan m_clockOffset;
        private DateTime? m_manufacturingDate;
        private GCInformation m_gcInfo = new GCInformation();
        private GCCommunicationInformation m_gcCommunication = new GCCommunicationInformation();
        private TransferLineInfo m_transferLine = new TransferLineInfo();
        private uint m_sampleRevision;
        private OnOffState m_interlock = OnOffState.OFF;
        private OnOffState m_keyboardLock = OnOffState.OFF;
        private DisplayMode m_displayMode = DisplayMode.LOCAL;
        private DisplayLines m_remoteDisplay = new DisplayLines { Normal = new string[4] };
        private SleepWakeState m_sleepWake = SleepWakeState.SWS_AWAKE;
        private StorageObjectSelector m_activeSequence;
        private ushort m_activePosition;
        private string m_sequenceState = "IDLE";
        private VialLeakTestStatus m_leakTest = new VialLeakTestStatus { State = "IDLE" };
        private SetMoveDataAcquisitionRequestArgs m_moveData;

        public Instrument()
        {
            foreach (StorageDomainSelector domain in Enum.GetValues(typeof(StorageDomainSelector)))
            {
                m_methods[domain] = Enumerable.Range(0, StoredObjects).Select(i => new Method { Name = "Method" + i }).ToArray();
                m_sequences[domain] = Enumerable.Range(0, StoredObjects).Select(i => new Sequence()).ToArray();
            }
            foreach (CounterSelector counter in Enum.GetValues(typeof(CounterSelector)))
                m_counters[counter] = new CounterStatusElement { Counter = counter, Value = new CounterValue { Count = 0, CountSpecified = true } };
        }

        /// <summary>Runs one service operation; a fault reaches the client as a SOAP fault.</summary>
        public object Invoke(string op, string key, object arg)
        {
            lock (m_lock)
            {
                if (op != "RequestLicense")
                    CheckLicense(op, key);
                return Run(op, key, arg);
            }
        }

        /// <summary>
        /// A key the instrument no longer holds, because its lease ran out or the instrument
        /// restarted, is refused with a fault numbered 15, on which the client licenses again.
        /// </summary>
        private void CheckLicense(string op, string key)
        {
            if (string.IsNullOrEmpty(key) && op == "GetID")
                return;
            License license;
            if (key == null || !m_licenses.TryGetValue(key, out license))
                throw new FaultException("15 License not valid");
            if (license.Expires < DateTime.UtcNow)
            {
                m_licenses.Remove(key);
                throw new FaultException("15 License expired");
            }
        }

        private object Run(string op, string key, object arg)
        {
            switch (op)
            {
                // Session and licence
                case "RequestLicense": return RequestLicense((LicenseRequestArgs)arg);
                case "RenewLicense": m_licenses[key].Expires = DateTime.UtcNow.AddSeconds(Lease((uint)arg)); return null;
                case "ConfirmLicense":
                    License l = m_licenses[key];
                    return new Owner { Name = l.Name, LeaseInception = l.Inception, RemainingLease = (uint)(l.Expires - DateTime.UtcNow).TotalSeconds };
                case "ReleaseLicense":
                    Raise("ReleaseLicenseEvent", new ReleaseLicenseEventArgs { OwnerName = m_licenses[key].Name });
                    m_licenses.Remove(key);
                    return null;
                // Identity and status
                case "GetID": return m_id;
                case "GetSerialNumber": return m_id.SN;
                case "SetSerialNumber": m_id.SN = (string)arg; Raise("IDChangeEvent", new IDChangeEventArgs()); return null;
                case "GetStatus": return new Status { State = m_sequenceState, Ready = m_sequenceState == "IDLE" };
                // Power-up status here is a fixed pass with an empty failure list, whatever has
                // happened, whereas the instrument reports the outcome of its own self-tests at
                // start-up.
                case "GetPowerUpStatus": return new PowerUpStatus { Passed = true, Failure = new string[0] };
                case "GetManufacturingDate": return new GetManufacturingDateResponseArgs { ManufacturingDate = m_manufacturingDate ?? DateTime.MinValue, ManufacturingDateSpecified = m_manufacturingDate.HasValue };
                case "SetManufacturingDate": m_manufacturingDate = (DateTime)arg; return null;
                case "GetClockDateTime": return new ClockDateTime(DateTimeOffset.Now + m_clockOffset);
                case "SetClockDateTime":
                    m_clockOffset = ((ClockDateTime)arg).DateTimeOffset - DateTimeOffset.Now;
                    Raise("SetClockDateTimeEvent", new SetClockDateTimeEventArgs { DateTime = ((ClockDateTime)arg).DateTimeOffset.UtcDateTime });
                    return null;
                case "Echo": return arg;
                // Configuration
                case "GetFixedConfiguration": return new GetFixedConfigurationResponseArgs { FixedConfiguration = m_fixed, Revision = 1 };
                case "GetUserConfiguration": return new GetUserConfigurationResponseArgs { UserConfiguration = m_user, Revision = m_userRevision };
                case "GetEffectiveConfiguration": return new GetEffectiveConfigurationResponseArgs { EffectiveConfiguration = new EffectiveConfiguration { Fixed = m_fixed, User = m_user }, FixedRevision = 1, UserRevision = m_userRevision };
                case "SetUserConfiguration": return new SetUserConfigurationResponseArgs { Revision = SetUser((UserConfiguration)arg) };
                case "ResetUserConfiguration": SetUser(DefaultUserConfiguration()); return null;
                case "GetGCInfo": return m_gcInfo;
                case "SetGCInfo": m_gcInfo = (GCInformation)arg; return null;
                case "GetGCCommunicationInfo": return m_gcCommunication;
                case "SetGCCommunicationInfo": m_gcCommunication = (GCCommunicationInformation)arg; return null;
                case "GetTransferLineInfo": return m_transferLine;
                case "SetTransferLineInfo": m_transferLine = (TransferLineInfo)arg; return null;
                // Methods
                case "GetMethodCatalog":
                    Method[] methods = m_methods[(StorageDomainSelector)arg];
                    return new MethodCatalog { MinID = 0, MaxID = methods.Length - 1, NamedMethod = methods.Select((m, i) => new MethodCatalogElement { Name = m.Name, ID = i, Revision = m.Revision }).ToArray() };
                case "GetMethod":
                    Method method = MethodAt((StorageObjectSelector)arg);
                    return new GetMethodResponseArgs { MethodSetpoints = method.Setpoints, Revision = method.Revision };
                case "SetMethod":
                    SetMethodRequestArgs setMethod = (SetMethodRequestArgs)arg;
                    method = MethodAt(setMethod.Selector);
                    method.Setpoints = setMethod.Method;
                    method.Revision++;
                    Raise("MethodChangeEvent", new MethodChangeEventArgs { Method = setMethod.Selector, Revision = method.Revision });
                    return new SetMethodResponseArgs { Revision = method.Revision };
                case "GetMethodName": return MethodAt((StorageObjectSelector)arg).Name;
                case "SetMethodName":
                    SetMethodNameRequestArgs rename = (SetMethodNameRequestArgs)arg;
                    MethodAt(rename.Selector).Name = rename.Name;
                    Raise("MethodNameChangeEvent", new MethodNameChangeEventArgs());
                    return null;
                // Sequences
                case "GetSequenceCatalog":
                    return new SequenceCatalog { Sequence = m_sequences[(StorageDomainSelector)arg].Select((s, i) => new SequenceCatalogElement { ID = (ushort)i, Size = (ushort)s.Elements.Count, Revision = s.Revision }).ToArray() };
                case "GetSequenceElements":
                    GetSequenceElementsRequestArgs get = (GetSequenceElementsRequestArgs)arg;
                    Sequence sequence = SequenceAt(get);
                    return new GetSequenceElementsResponseArgs { Element = sequence.Elements.Skip(get.First).Take(get.MaxItems).ToArray(), Revision = sequence.Revision };
                case "AppendSequenceElements":
                    AppendSequenceElementsRequestArgs append = (AppendSequenceElementsRequestArgs)arg;
                    return new AppendSequenceElementsResponseArgs { Revision = Edit(append, s => s.AddRange(append.Items)) };
                case "InsertSequenceElements":
                    InsertSequenceElementsRequestArgs insert = (InsertSequenceElementsRequestArgs)arg;
                    return new InsertSequenceElementsResponseArgs { Revision = Edit(insert, s => s.InsertRange(Math.Min((int)insert.Before, s.Count), insert.Items)) };
                case "RemoveSequenceElements":
                    RemoveSequenceElementsRequestArgs remove = (RemoveSequenceElementsRequestArgs)arg;
                    return new RemoveSequenceElementsResponseArgs { Revision = Edit(remove, s => s.RemoveRange(Math.Min((int)remove.First, s.Count), Math.Min((int)remove.MaxItems, Math.Max(0, s.Count - remove.First)))) };
                case "ClearSequence": return new ClearSequenceResponseArgs { Revision = Edit((ClearSequenceRequestArgs)arg, s => s.Clear()) };
                case "StartSequence":
                    m_activeSequence = (StorageObjectSelector)arg;
                    m_activePosition = 0;
                    return SequenceState("RUNNING", "SequenceStartEvent", new EventArgs());
                case "PauseCurrentSequence": return SequenceState("PAUSED", "SequencePauseEvent", new EventArgs());
                case "ResumeCurrentSequence": return SequenceState("RUNNING", "SequenceResumeEvent", new EventArgs());
                case "StopCurrentSequence": return SequenceState("IDLE", "SequenceStopEvent", new SequenceStopEventArgs { Mode = (SequenceStopMode)arg });
                case "GetSequenceSchedule":
                    GetSequenceScheduleRequestArgs schedule = (GetSequenceScheduleRequestArgs)arg;
                    ScheduleElement[] relative = Schedule(schedule.InitialState.Sequence, schedule.InitialState.Position, schedule.ProjectedElements, () => new RelativeScheduleElement());
                    return new GetSequenceScheduleResponseArgs { Schedule = relative.Cast<RelativeScheduleElement>().ToArray(), ProjectedState = new RelativeSequenceSystemState((ushort)(schedule.InitialState.Position + relative.Length), schedule.InitialState.Sequence) };
                case "GetActiveSchedule":
                    GetActiveScheduleRequestArgs active = (GetActiveScheduleRequestArgs)arg;
                    ScheduleElement[] absolute = m_activeSequence == null ? new ScheduleElement[0] : Schedule(m_activeSequence, m_activePosition, active.ProjectedElements, () => new AbsoluteScheduleElement());
                    return new GetActiveScheduleResponseArgs { Schedule = absolute.Cast<AbsoluteScheduleElement>().ToArray(), ProjectedState = new AbsoluteSequenceSystemState { Sequence = m_activeSequence, Position = (ushort)(m_activePosition + absolute.Length) } };
                case "GetSequenceLog": return new SequenceLog { Entry = m_sequenceLog.ToArray() };
                // Samples and vials
                case "GetSampleCatalog":
                    // Every catalog entry is reported as WAITING here, even while a sequence is
                    // running or after one has finished, whereas the instrument reports each
                    // vial's actual processing state.
                    return new GetSampleCatalogResponseArgs { SampleCatalog = m_samples.OrderBy(s => s.Key).Select(s => new SampleCatalogItem { VialID = s.Key, Info = s.Value, State = VialProcessingState.WAITING }).ToArray(), Revision = m_sampleRevision };
                case "ResetSampleCatalog": m_samples.Clear(); m_sampleRevision++; return null;
                case "SetSampleInfo":
                    SetSampleInfoRequestArgs info = (SetSampleInfoRequestArgs)arg;
                    m_samples[info.VialID] = info.Info;
                    m_sampleRevision++;
                    return null;
                case "GetSampleStatus":
                    byte vial = (byte)arg;
                    SampleInfo sample;
                    if (!m_samples.TryGetValue(vial, out sample))
                        throw new FaultException("21 No sample for vial " + vial);
                    string home = m_vialIDs.Where(v => v.Value == vial).Select(v => v.Key).FirstOrDefault();
                    return new SampleStatus { VialID = vial, SampleID = sample.SampleID, State = VialProcessingState.WAITING, Barcode = new SampleStatusBarcode { Expected = sample.Barcode?.Expected }, VialSize = new SampleStatusVialSize { Expected = sample.VialSize?.Expected ?? 0 }, Home = home == null ? null : new SampleStatusHome { Domain = (VialLocationDomainSelector)Enum.Parse(typeof(VialLocationDomainSelector), home.Split(':')[0]), Location = byte.Parse(home.Split(':')[1]) } };
                case "GetVialID":
                    GetVialIDRequestArgs id = (GetVialIDRequestArgs)arg;
                    string location = id.Domain + ":" + id.Location;
                    byte found;
                    if (!m_vialIDs.TryGetValue(location, out found) && id.AllocateNewIfNone)
                        m_vialIDs[location] = found = (byte)(m_vialIDs.Count + 1);
                    return found;
                case "SetVialInterlock":
                    SetVialInterlockRequestArgs interlock = (SetVialInterlockRequestArgs)arg;
                    for (int loc = interlock.Min; loc <= interlock.Max; loc++)
                    {
                        if (interlock.Interlock) m_vialInterlocks.Add(interlock.Domain + ":" + loc);
                        else m_vialInterlocks.Remove(interlock.Domain + ":" + loc);
                    }
                    return null;
                case "GetVialInterlock":
                    VialLocationSelector where = (VialLocationSelector)arg;
                    return m_vialInterlocks.Contains(where.Domain + ":" + where.Location);
                case "GetInterlock": return m_interlock;
                case "SetInterlock": m_interlock = (OnOffState)arg; return null;
                case "ReadBarcode":
                    ReadBarcodeRequestArgs read = (ReadBarcodeRequestArgs)arg;
                    byte atReader;
                    if (!m_vialIDs.TryGetValue(read.Domain + ":" + read.Location, out atReader) || !m_samples.ContainsKey(atReader))
                        throw new FaultException("22 No vial at " + read.Domain + " " + read.Location);
                    string barcode = m_samples[atReader].Barcode?.Expected;
                    Raise("BarcodeReadEvent", new BarcodeReadEventArgs());
                    return new ReadBarcodeResponseArgs { Barcode = barcode, Symbology = read.Symbology == BarcodeSymbology.UNKNOWN ? BarcodeSymbology.CODE_128 : read.Symbology };
                // Counters and logs
                case "GetCounterStatus":
                    CounterSelector[] which = ((GetCounterStatusRequestArgs)arg).Counters;
                    return (which ?? m_counters.Keys.ToArray()).Select(c => m_counters[c]).ToArray();
                case "ClearCounter":
                    m_counters[(CounterSelector)arg].Threshold = null;
                    return ResetCounter((CounterSelector)arg);
                case "ResetCounterValue": return ResetCounter((CounterSelector)arg);
                case "ResetCounterThreshold": m_counters[(CounterSelector)arg].Threshold = null; return null;
                case "SetCounterThreshold":
                    SetCounterThresholdRequestArgs threshold = (SetCounterThresholdRequestArgs)arg;
                    foreach (CounterSelector counter in threshold.Counter)
                        m_counters[counter].Threshold = new CounterValue { Count = threshold.Count, CountSpecified = threshold.CountSpecified, Duration = threshold.Duration, DurationSpecified = threshold.DurationSpecified, Time = threshold.Time, TimeSpecified = threshold.TimeSpecified };
                    return null;
                case "GetEventLog": return m_eventLog.ToArray();
                case "GetMaintenanceLog": return m_maintenanceLog.ToArray();
                case "GetEventSubscribers": return m_subscribers.Select(s => new EventSubscriberInfo { TargetURI = s.Key, Select = s.Value.Select(e => (EventSelector)Enum.Parse(typeof(EventSelector), e)).ToArray() }).ToArray();
                case "GetIsEventSubscriber": return m_subscribers.Count > 0;
                // Front panel
                case "GetLocalDisplayLines": return new DisplayLines { Normal = new[] { "7697A Headspace", m_sequenceState, m_sleepWake == SleepWakeState.SWS_ASLEEP ? "Asleep" : "Ready", "" } };
                case "GetRemoteDisplayLines": return m_remoteDisplay;
                case "SetRemoteDisplayLines": m_remoteDisplay = (DisplayLines)arg; Raise("DisplayChangeEvent", new DisplayChangeEventArgs()); return null;
                case "GetDisplayMode": return m_displayMode;
                case "SetDisplayMode": m_displayMode = (DisplayMode)arg; return null;
                case "GetKeyboardLock": return m_keyboardLock;
                case "SetKeyboardLock": m_keyboardLock = (OnOffState)arg; return null;
                case "PlayKeystrokes":
                    if (m_keyboardLock == OnOffState.ON)
                        throw new FaultException("31 Keyboard locked");
                    foreach (KeystrokeSelector keystroke in ((PlayKeystrokesRequestArgs)arg).Keys)
                        Raise("KeyPressEvent", new KeyPressEventArgs());
                    return null;
                case "SetSleepWakeState":
                    m_sleepWake = (SleepWakeState)arg;
                    Raise("SleepWakeEvent", new SleepWakeEventArgs { State = m_sleepWake });
                    return null;
                // Tests and diagnostics
                case "StartZoneTest":
                    ZoneTestInputParameters zone = (ZoneTestInputParameters)arg;
                    // The zone test finishes inside this call, before it returns, and always
                    // passes, whereas on the instrument such a test takes real time and can fail.
                    Raise("StartTestEvent", new StartTestEventArgs { Test = "ZoneTest" });
                    Raise("TestZoneEvent", new ZoneTestResultEventArgs { Zone = zone?.Zone ?? "ALL", Passed = true });
                    Raise("EndTestEvent", new EndTestEventArgs());
                    return null;
                case "StartVialLeakTest":
                    // The vial leak test is marked DONE and passed as soon as it is started, with
                    // no intermediate states, whereas the instrument's test runs over time and can
                    // fail.
                    m_leakTest = new VialLeakTestStatus { Part = (uint)arg, State = "DONE", Passed = true };
                    Raise("VialLeakTestStatusChangeEvent", new VialLeakTestStatusChangeEventArgs { Status = m_leakTest });
                    return null;
                case "GetVialLeakTestStatus": return m_leakTest;
                case "SetMoveDataAcquisition": m_moveData = (SetMoveDataAcquisitionRequestArgs)arg; return null;
                case "TestEvent": Raise("TestEvent", new TestEventArgs { Message = (string)arg }); return null;
                // Events
                case "SubscribeToEvents": return Subscribe(((SubscribeToEventsRequestArgs)arg).TargetURI, ((SubscribeToEventsRequestArgs)arg).Select, true);
                case "SubscribeToEvents2": return Subscribe(((SubscribeToEvents2RequestArgs)arg).TargetURI, ((SubscribeToEvents2RequestArgs)arg).Select, true);
                case "UnsubscribeFromEvents": return Subscribe(((UnsubscribeFromEventsRequestArgs)arg).TargetURI, ((UnsubscribeFromEventsRequestArgs)arg).Select, false);
                case "UnsubscribeFromEvents2": return Subscribe(((UnsubscribeFromEvents2RequestArgs)arg).TargetURI, ((UnsubscribeFromEvents2RequestArgs)arg).Select, false);
                // Service tools
                case "PassThroughCommand": return PassThrough((PassThroughCommandRequestArgs)arg);
                case "Reboot":
                    m_licenses.Clear();
                    m_activeSequence = null;
                    m_sequenceState = "IDLE";
                    return null;
                default:
                    // The operations no job of the connection reaches are accepted and do nothing.
                    return null;
            }
        }

        private RequestLicenseResponse RequestLicense(LicenseRequestArgs args)
        {
            DateTime now = DateTime.UtcNow;
            foreach (string expired in m_licenses.Where(l => l.Value.Expires < now).Select(l => l.Key).ToList())
                m_licenses.Remove(expired);
            License owner = m_licenses.Values.FirstOrDefault(l => l.Level == PrivilegeLevel.OWNER);
            // Ownership is exclusive: a second requestor is refused with an empty key and told
            // who owns the instrument.
            if (args.PrivilegeLevel == PrivilegeLevel.OWNER && owner != null && owner.Name != args.RequestorName)
                return new RequestLicenseResponse { LicenseKey = string.Empty, OwnerName = owner.Name };
            string key = Guid.NewGuid().ToString("N");
            License license = new License { Name = args.RequestorName, Level = args.PrivilegeLevel, Inception = now, Expires = now.AddSeconds(Lease(args.Duration)) };
            m_licenses[key] = license;
            return new RequestLicenseResponse { LicenseKey = key, OwnerName = (owner ?? license).Name };
        }

        /// <summary>A duration of 0 asks for the default lease of 120 seconds.</summary>
        private static uint Lease(uint seconds)
        {
            return seconds == 0 ? 120 : seconds;
        }

        private static UserConfiguration DefaultUserConfiguration()
        {
            return new UserConfiguration { PressureUnits = "psi", TemperatureUnits = "C", TrayChiller = OnOffState.OFF };
        }

        private uint SetUser(UserConfiguration config)
        {
            m_user = config;
            m_userRevision++;
            Raise("ConfigurationChangeEvent", new ConfigurationChangeEventArgs());
            return m_userRevision;
        }

        private Method MethodAt(StorageObjectSelector selector)
        {
            Method[] methods = m_methods[selector.Domain];
            if (selector.ID < 0 || selector.ID >= methods.Length)
                throw new FaultException("11 No method " + selector.ID + " in " + selector.Domain);
            return methods[selector.ID];
        }

        private Sequence SequenceAt(StorageObjectSelector selector)
        {
            Sequence[] sequences = m_sequences[selector.Domain];
            if (selector.ID < 0 || selector.ID >= sequences.Length)
                throw new FaultException("12 No sequence " + selector.ID + " in " + selector.Domain);
            return sequences[selector.ID];
        }

        private uint Edit(StorageObjectSelector selector, Action<List<SequenceElement>> edit)
        {
            Sequence sequence = SequenceAt(selector);
            edit(sequence.Elements);
            sequence.Revision++;
            Raise("SequenceChangeEvent", new SequenceChangeEventArgs { Sequence = new StorageObjectSelector { Domain = selector.Domain, ID = selector.ID }, Revision = sequence.Revision });
            return sequence.Revision;
        }

        private object SequenceState(string state, string notice, EventArgs payload)
        {
            m_sequenceState = state;
            m_sequenceLog.Add(new LogEntry { Time = DateTime.UtcNow, Text = notice });
            Raise(notice, payload);
            return null;
        }

        /// <summary>
        /// Each element of the sequence from the given position on, up to count, one vial per
        /// element repetition, two minutes apart.
        /// </summary>
        private ScheduleElement[] Schedule(StorageObjectSelector which, ushort position, byte count, Func<ScheduleElement> create)
        {
            List<ScheduleElement> schedule = new List<ScheduleElement>();
            List<SequenceElement> elements = SequenceAt(which).Elements;
            DateTime start = DateTime.UtcNow;
            for (int i = position; i < elements.Count && schedule.Count < count; i++)
            {
                ScheduleElement element = create();
                element.Sequence = which;
                element.Position = (ushort)i;
                element.VialID = elements[i].Vial == null ? (byte)0 : elements[i].Vial.Location;
                if (element is RelativeScheduleElement relative)
                    relative.StartOffset = (uint)(schedule.Count * 120);
                else
                    ((AbsoluteScheduleElement)element).StartTime = start.AddMinutes(schedule.Count * 2);
                schedule.Add(element);
            }
            return schedule.ToArray();
        }

        private object ResetCounter(CounterSelector counter)
        {
            m_counters[counter].Value = new CounterValue { Count = 0, CountSpecified = true };
            m_maintenanceLog.Add(new MaintenanceLogEntry { Time = DateTime.UtcNow, Text = counter + " reset" });
            return null;
        }

        /// <summary>
        /// Pass-through commands address the firmware's named registers: "SET name value" stores a
        /// value, "GET name" reads it back.
        /// </summary>
        private PassThroughCommandResponseArgs PassThrough(PassThroughCommandRequestArgs args)
        {
            string[] words = (args.Value ?? string.Empty).Split(new[] { ' ' }, 3);
            string reply;
            if (words[0] == "SET" && words.Length == 3)
            {
                m_registers[args.Target + "." + words[1]] = words[2];
                reply = "OK";
            }
            else if (words[0] == "GET" && words.Length == 2)
                reply = m_registers.TryGetValue(args.Target + "." + words[1], out reply) ? reply : string.Empty;
            else
                throw new FaultException("41 Unknown command " + args.Value);
            return new PassThroughCommandResponseArgs { TransactionID = args.TransactionID, Value = reply };
        }

        private object Subscribe<T>(string target, T[] select, bool add)
        {
            HashSet<string> events;
            if (!m_subscribers.TryGetValue(target, out events))
                m_subscribers[target] = events = new HashSet<string>();
            foreach (T e in select ?? new T[0])
            {
                if (add) events.Add(e.ToString());
                else events.Remove(e.ToString());
            }
            if (events.Count == 0)
                m_subscribers.Remove(target);
            return null;
        }

        /// <summary>
        /// Logs the notice and sends it one way to each subscriber that selected it. A subscriber
        /// that can't be reached is dropped.
        /// </summary>
        private void Raise(string notice, EventArgs payload)
        {
            m_eventLog.Add(new EventLogEntry { Time = DateTime.UtcNow, Text = notice });
            System.Reflection.MethodInfo operation = typeof(LanteNorEvent).GetMethod(notice);
            Type messageType = operation.GetParameters()[0].ParameterType;
            object message = Activator.CreateInstance(messageType);
            messageType.GetFields().First(f => f.IsDefined(typeof(MessageBodyMemberAttribute), false)).SetValue(message, payload);
            foreach (KeyValuePair<string, HashSet<string>> subscriber in m_subscribers.Where(s => s.Value.Contains(notice)).ToList())
            {
                try
                {
                    ChannelFactory<LanteNorEvent> factory;
                    if (!m_eventChannels.TryGetValue(subscriber.Key, out factory))
                        m_eventChannels[subscriber.Key] = factory = new ChannelFactory<LanteNorEvent>(new LanteNorEventBinding(), subscriber.Key);
                    operation.Invoke(factory.CreateChannel(), new[] { message });
                }
                catch (Exception)
                {
                    m_subscribers.Remove(subscriber.Key);
                    m_eventChannels.Remove(subscriber.Key);
                }
            }
        }

        public void Dispose()
        {
            foreach (ChannelFactory<LanteNorEvent> factory in m_eventChannels.Values)
                factory.Abort();
        }
    }
}
