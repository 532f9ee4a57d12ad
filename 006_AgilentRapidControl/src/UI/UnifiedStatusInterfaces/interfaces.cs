/*
 * Declares the contracts through which RapidControl hosts, device drivers and UI plug-ins talk to
 * each other. Most of them are exported to COM as dual interfaces with fixed GUIDs. Hosts drive
 * work through method calls that pass settings, status and requests as strings named for XML.
 * Implementers report back by raising the events declared on the companion ...Events interfaces,
 * which are hidden from COM. The unified interfaces add a device number to most calls, while the
 * status, pretreat and tray UI contracts take none. Trace requests come back as a single result
 * object that bundles device identity, trace metadata and data arrays.
 */
using System.Runtime.InteropServices;
using Agilent.RapidControl.Types;

namespace Agilent.RapidControl.UI.UnifiedStatusInterfaces
{
    /// <summary>
    /// Status display contract whose configuration and status calls name the target device by
    /// number. As a dual interface, COM clients may bind by dispatch id or by vtable slot. Members
    /// must therefore keep their order, names and signatures once published, and the Guid must stay
    /// fixed.
    /// </summary>
    [ComVisible(true)]
    [Guid("2682E740-FCE3-441f-9FFF-2E821A476560")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUIUnifiedStatusBase : IRCUIUnifiedStatusBaseEvents, IRCIFBase
    {
        void SetConfigSettings(int deviceNum, string xmlConfigSettings);
        void SetDeviceStatus(int deviceNum, string xmlStatus);
        /// <summary>
        /// Unlike its neighbours, this call carries no device number. The volume is passed as a
        /// double and the vial number as a string.
        /// </summary>
        void SetCurrentRunInfo(string vialNumber, double volume);

        void ShowHelp();
    }

    /// <summary>
    /// Not exported to COM, so only managed code can subscribe to these events; the implementer
    /// raises them toward the host.
    /// </summary>
    [ComVisible(false)]
    public interface IRCUIUnifiedStatusBaseEvents : IRCIFBase
    {
        event UnifiedDriverRequestEventHandler DriverRequest;
        event UnifiedLogEntryEventHandler LogEntry;

    }

    /// <summary>
    /// Adds a two-way channel to the status display. The control raises UnifiedRequestResponse, and
    /// the answer arrives as a separate call to ReturnedRequestResponse rather than as a return
    /// value. Listing base interfaces that IRCUIUnifiedStatusBase already implies does not add any
    /// members.
    /// </summary>
    [ComVisible(true)]
    [Guid("DA6DD2B7-C6C1-49ad-8E61-E7130D6DF90A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUIUnifiedStatusControl: IRCUIUnifiedStatusBase, IRCUIUnifiedStatusBaseEvents, IRCUIUnifiedStatusControlEvents, IRCIFBase
    {
        /// <summary>
        /// The device number travels with the response string, so one implementer can receive
        /// answers for several devices through this single method.
        /// </summary>
        void ReturnedRequestResponse(int deviceNum, string xmlResponse);
    }

    [ComVisible(false)]
    public interface IRCUIUnifiedStatusControlEvents : IRCIFBase
    {
        event UnifiedDirectControlEventHandler UnifiedDirectControl;
        event UnifiedRequestResponseEventHandler UnifiedRequestResponse;
    }
}

namespace Agilent.RapidControl.UnifiedControlInterfaces
{

    /// <summary>
    /// Has no base interface and a single setter, so it can be implemented alongside any other
    /// contract without pulling in the device lifecycle.
    /// </summary>
    [ComVisible(true)]
    [Guid("EEDE743F-6013-4276-B667-5E44459914A8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlDeviceActivityState
    {
        void SetDeviceActivityState(int deviceNum, ERCDeviceActivityState eState);
    }


    /// <summary>
    /// Derives from the ControlInterfaces base contracts rather than IRCUnifiedControlIFBase.
    /// Handing over injection data is a separate call from the bool query that asks whether that
    /// preset is complete.
    /// </summary>
    [ComVisible(true)]
    [Guid("1890D9A7-8024-4570-9581-8204A3817832")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlInjectionInfo: ControlInterfaces.IRCControlIFBase, ControlInterfaces.IRCControlIFBaseEvents, IRCIFBase
    {
        void PresetInjectionInfo(Agilent.RapidControl.DataInterfaces.IRCInjectionInfo injectInfo);
        bool IsPresetInjectionInfoComplete();
    }

    [ComVisible(true)]
    [Guid("E5145F27-4CD2-4405-8949-840BFC81F250")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlDeviceControl : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, IRCIFBase
    {
        void DoDirectControl(int deviceNum, string xmlDirectInfo);
        /// <summary>
        /// Synchronous counterpart to the UI request and response events: the answer comes back
        /// through the out string within the same call.
        /// </summary>
        void DoRequestResponse(int deviceNum, string xmlRequest, out string xmlResponse);
    }

    [ComVisible(true)]
    [Guid("9555A828-3BB0-4bf3-9B1E-48A13FEA3296")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlDeviceStatus: IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, IRCIFBase
    {
        /// <summary>
        /// Status is returned through an out string, which is the convention this file uses for
        /// string results on dual interfaces.
        /// </summary>
        void GetDeviceStatus(int deviceNum, out string xmlStatus);
    }    

    [ComVisible(true)]
    [Guid("B94902CA-EB91-4994-B05D-208ABC7F5DC9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlGetConfig: IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, IRCIFBase
    {
        void GetConfigSettings(int deviceNum, out string xmlConfig);
    }

    [ComVisible(true)]
    [Guid("13280BCC-DAF2-4c3e-822E-572B61AE2157")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlIFSampleExtension : IRCIFBase
    {
        /// <summary>
        /// Values are passed as an array of key/value interface objects for one device number.
        /// </summary>
        void SetSampleExtensionValues(int deviceNum, RapidControl.KeyValueInterfaces.IRCKeyValue[] sampleExtensionValues);
    }

    /// <summary>
    /// Does not derive from IRCUnifiedControlIFBase, so a driver can expose basic states without
    /// the full lifecycle. Its StateInfoChanged event comes from
    /// IRCUnifiedControlBasicStateInfoEvents.
    /// </summary>
    [ComVisible(true)]
    [Guid("C8A38B10-239B-4820-BEDE-60151A512777")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlBasicStates : IRCUnifiedControlBasicStateInfoEvents, IRCIFBase
    {
        /// <summary>
        /// Both getters return interface objects rather than strings, and states are fetched
        /// separately from their descriptive infos.
        /// </summary>
        RapidControl.DataInterfaces.IRCBasicStates GetBasicStates(int nDeviceNum);
        RapidControl.DataInterfaces.IRCBasicStateInfos GetBasicStateInfos(int nDeviceNum);
    }

    /// <summary>
    /// Groups four per-device state notifications (ready, error, connection and run) and, like most
    /// event interfaces here, stays hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public interface IRCUnifiedControlBasicRunStatesEvents : IRCIFBase
    {
        event UnifiedReadyStateEventHandler SetDeviceReadyState;
        event UnifiedErrorStateEventHandler SetDeviceErrorState;
        event UnifiedConnectionStateEventHandler SetDeviceConnectionState;
        event UnifiedRunStateEventHandler SetDeviceRunState;
    }

    /// <summary>
    /// Common lifecycle contract extended by most unified device interfaces. Connection,
    /// configuration and download calls carry deviceNum. InitializeDevice, TerminateDevice,
    /// StartRun and AbortRun take no device number and so act on the implementing instance as a
    /// whole. Because the interface is dual, new members belong at the end so existing vtable slots
    /// keep their positions.
    /// </summary>
    [ComVisible(true)]
    [Guid("7D7BEFAE-E723-4b6c-B2C8-F0C6827DA58F")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlIFBase: IRCUnifiedControlIFBaseEvents, IRCIFBase
    {
        void SetConnectionInfo(int deviceNum, RapidControl.DataInterfaces.IRCConnectionInfo connectionInfo);

        void SetConfigSettings(int deviceNum, string xmlConfigSettings);
        void InitializeDevice();
        /// <summary>
        /// Has the same signature as SetConfigSettings; this declaration does not tell the two
        /// apart, so any difference lies in the implementations.
        /// </summary>
        void DownloadConfigSettings(int deviceNum, string xmlConfigSettings);
        void TerminateDevice();
        void StartRun();
        void AbortRun();
        /// <summary>
        /// Passes a temporary path and an instrument id as plain strings, with no device number.
        /// </summary>
        void SetInstrumentInfo(string tempPath, string instID);
    }

    /// <summary>
    /// Hidden from COM. DriverRequest uses UnifiedDriverRequestEventHandler, the same delegate type
    /// declared on the unified status UI events.
    /// </summary>
    [ComVisible(false)]
    public interface IRCUnifiedControlIFBaseEvents : IRCIFBase
    {
        event UnifiedLogErrorEventHandler LogError;

        event UnifiedDeviceNotificationEventHandler DeviceNotification;

        event UnifiedDriverRequestEventHandler DriverRequest;
    }


    /// <summary>
    /// Both injection methods take the same IRCInjectionInfo type. Pretreat settings are supplied
    /// per device as a string through a separate download call.
    /// </summary>
    [ComVisible(true)]
    [Guid("CE1671AF-CC29-43b2-AE20-E32B5936F78E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlAutosampler : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, IRCIFBase
    {
        void PerformInjection(Agilent.RapidControl.DataInterfaces.IRCInjectionInfo InjectInfo);
        void PerformPretreatInjection(RapidControl.DataInterfaces.IRCInjectionInfo injectInfo);
        void DownloadPretreatSettings(int deviceNum, string xmlPretreat);
    }

    [ComVisible(true)]
    [Guid("449EE225-286F-4f11-9DD4-C1164F02CB1F")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlAuxTraces : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, IRCIFBase
    {
        void SetCollectAuxTraceInfo(int deviceNum, int traceNum, double auxRunTime);
        /// <summary>
        /// One call yields three outputs: time and data arrays, each marshalled to COM as a
        /// SAFEARRAY of doubles, plus a metadata object. Nothing in the declaration enforces equal
        /// array lengths.
        /// </summary>
        void GetAuxTraceData(int deviceNum, int traceNumber, [MarshalAs(UnmanagedType.SafeArray)] out double[] time, [MarshalAs(UnmanagedType.SafeArray)] out double[] data, out RapidControl.DataInterfaces.IRCAuxTraceDataInfo traceDataInfo);
    }


    [ComVisible(true)]
    [Guid("468A9812-ED90-48c7-B220-1C49B558135E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlChromTraces : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, IRCIFBase
    {
        void GetChromTraceData(int deviceNum, int traceNumber, [MarshalAs(UnmanagedType.SafeArray)] out double[] time, [MarshalAs(UnmanagedType.SafeArray)] out double[] chromData, out RapidControl.DataInterfaces.IRCChromTraceDataInfo traceDataInfo);
        /// <summary>
        /// The start offset is reported separately from the data, as an out double for the same
        /// device and trace number.
        /// </summary>
        void GetChromTraceDataStartOffset(int deviceNum, int traceNumber, out double offsetTime);
    }

    [ComVisible(true)]
    [Guid("9E796FE4-B151-4251-990A-FF4AAC972526")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlBaselineCheck : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, IRCIFBase
    {
        /// <summary>
        /// Its only member takes and returns nothing, so support is expressed by implementing the
        /// interface, which COM callers can query for.
        /// </summary>
        void ThisIsABaselineCheck();
    }

    [ComVisible(true)]
    [Guid("0EB1DCDC-A0D2-42fb-963E-EA401587B467")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlMonitorTrace : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, IRCIFBase
    {
        /// <summary>
        /// Argument order differs from the chrom and aux getters: here the info object comes before
        /// the time and data arrays. Callers must match this order positionally.
        /// </summary>
        void GetMonitorTraceData(int deviceNum, int traceNumber, out RapidControl.DataInterfaces.IRCMonitorTraceDataInfo signalInfo, [MarshalAs(UnmanagedType.SafeArray)] out double[] time, [MarshalAs(UnmanagedType.SafeArray)] out double[] data);
    }

    /// <summary>
    /// Unlike most event interfaces in this file, this one is COM-visible with its own Guid.
    /// StateInfoChanged is therefore exported to COM, where a managed event appears as add and
    /// remove accessor methods.
    /// </summary>
    [ComVisible(true)]
    [Guid("7F29D1A1-7B93-401a-A535-0870F4FCB125")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlBasicStateInfoEvents : IRCIFBase
    {
        event UnifiedStateInfoChangedEventHandler StateInfoChanged;
    }

    [ComVisible(true)]
    [Guid("E723727A-0E23-4409-898D-8D9A81E95985")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlDeviceGroupRuntime : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, IRCIFBase
    {
        /// <summary>
        /// Runtime is a double set per device number.
        /// </summary>
        void SetDeviceRuntime(int nDeviceNum, double deviceRuntime);
    }

    /// <summary>
    /// Extends IRCUnifiedControlChromTraces, so an implementer must supply the live-run trace
    /// methods as well. The post-run pair mirrors their signatures exactly.
    /// </summary>
    [ComVisible(true)]
    [Guid("37FCC24F-DB6A-41db-886A-578EDD3DA33B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlPostChromTraces : IRCUnifiedControlChromTraces, IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, IRCIFBase
    {
        void GetChromPostRunTraceData(int deviceNum, int traceNumber, [MarshalAs(UnmanagedType.SafeArray)] out double[] time, [MarshalAs(UnmanagedType.SafeArray)] out double[] chromData, out RapidControl.DataInterfaces.IRCChromTraceDataInfo traceDataInfo);
        void GetChromPostRunTraceDataStartOffset(int deviceNum, int traceNumber, out double offsetTime);
    }

    /// <summary>
    /// Extends the aux trace interface. Unlike the chrom post-run interface, it adds only a data
    /// getter and no start-offset method.
    /// </summary>
    [ComVisible(true)]
    [Guid("4EF02338-0D7C-417f-B9BF-2E28B8E21EEF")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlPostAuxTraces : IRCUnifiedControlAuxTraces, IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, IRCIFBase
    {
        void GetAuxPostRunTraceData(int deviceNum, int traceNumber, [MarshalAs(UnmanagedType.SafeArray)] out double[] time, [MarshalAs(UnmanagedType.SafeArray)] out double[] data, out RapidControl.DataInterfaces.IRCAuxTraceDataInfo traceDataInfo);
    }

    [ComVisible(true)]
    [Guid("BA59D5E0-6D52-446d-B96E-738E7D15B110")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlPostRunSupport: IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, IRCIFBase
    {
        /// <summary>
        /// Takes no device number and returns nothing.
        /// </summary>
        void StartPostRunACQ();
    }

    /// <summary>
    /// Pairs each post-sequence action with a parameterless bool query named for it: one pair for
    /// initialization and one for performing the phase.
    /// </summary>
    [ComVisible(true)]
    [Guid("13C7580A-AF0D-4435-A75D-72449B16D07E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlPostSequencePhase: IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, IRCIFBase
    {
        void InitializeDeviceForPostSequencePhase();
        bool IsDeviceInitializedForPostSequencePhase();

        void PerformPostSequencePhase();
        bool IsPostSequencePhaseComplete();
    }

    [ComVisible(true)]
    [Guid("55DA138B-C4A2-4b95-BA8F-34010E1B2597")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlMethodUpload : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, IRCIFBase
    {
        /// <summary>
        /// Method settings come back for one device through an out string.
        /// </summary>
        void UploadSettings(int deviceNum, out string xmlMethod);
    }

    [ComVisible(true)]
    [Guid("FDF34A5A-5285-4939-8068-A27A806CE5A5")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlExtendRun : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, IRCIFBase
    {
        /// <summary>
        /// The extension time is a double applied to the given device number.
        /// </summary>
        void ExtendRun(int deviceNum, double extendTime);
    }    
}

namespace Agilent.RapidControl.UI.PretreatInterfaces
{

    /// <summary>
    /// Adds ResolvePretreat on top of the pretreat editor base. It takes the settings string and
    /// returns nothing.
    /// </summary>
    [ComVisible(true)]
    [Guid("0020FF0D-42BE-4a65-8808-73BC3996310D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUIPretreatResolution : IRCUIPretreatBase, IRCUIPretreatBaseEvents, IRCIFBase
    {
        void ResolvePretreat(string xmlPretreatSettings);
    }

    /// <summary>
    /// Pretreat editor contract built around one settings string that can be set, read back and
    /// validated, with no device number.
    /// </summary>
    [ComVisible(true)]
    [Guid("240A5280-1815-4dea-8376-212020F3AB51")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUIPretreatBase : IRCUIPretreatBaseEvents, IRCIFBase
    {
        void SetConfigSettings(string xmlConfigSettings);
        void SetPretreatSettings(string xmlPretreatSettings);
        /// <summary>
        /// Returns the settings through an out string rather than as a return value.
        /// </summary>
        void GetPretreatSettings(out string xmlPretreatSettings);
        /// <summary>
        /// Takes no argument, so it validates whatever settings the implementer currently holds,
        /// not a passed string.
        /// </summary>
        bool ValidatePretreatSettings();
        void ShowHelp();
    }

    [ComVisible(false)]
    public interface IRCUIPretreatBaseEvents : IRCIFBase
    {
        /// <summary>
        /// Uses the non-unified DriverRequestEventHandler and LogEntryEventHandler delegates, not
        /// the Unified ones used by the unified status UI.
        /// </summary>
        event DriverRequestEventHandler DriverRequest;
        event LogEntryEventHandler LogEntry;
    }

    /// <summary>
    /// SetDeviceStatus here returns bool, while the status UI versions return void. Callers cannot
    /// treat the two interchangeably.
    /// </summary>
    [ComVisible(true)]
    [Guid("65F3E7D1-F2ED-4b68-9C12-80D994CABD13")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUIPretreatControl : IRCUIPretreatBase, IRCUIPretreatBaseEvents, IRCUIPretreatControlEvents, IRCIFBase
    {
        bool SetDeviceStatus(string xmlStatus);

        void ReturnedRequestResponse(string xmlResponse);
    }

    [ComVisible(false)]
    public interface IRCUIPretreatControlEvents : IRCIFBase
    {
        event DirectControlEventHandler DirectControl;

        event RequestResponseEventHandler RequestResponse;
    }

    [ComVisible(true)]
    [Guid("EA7F68D4-D463-4f54-94AC-9CAD50985B58")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUIPretreatModifyState : IRCUIPretreatBase, IRCUIPretreatBaseEvents, IRCUIPretreatModifyStateEvents, IRCIFBase
    {
        /// <summary>
        /// IsDirty offers a query alongside DirtyEvent, so a host can either ask for the flag or
        /// subscribe to changes.
        /// </summary>
        bool IsDirty();
        void SetReadOnlyMode(bool readOnly);
    }

    [ComVisible(false)]
    public interface IRCUIPretreatModifyStateEvents : IRCIFBase
    {
        event DirtyEventHandler DirtyEvent;
    }

}

namespace Agilent.RapidControl.UI.TraceRequest
{
    /// <summary>
    /// Every member is a get-only property, so COM clients only read the returned trace.
    /// </summary>
    [ComVisible(true)]
    [Guid("D2E44D30-4B7D-46e5-AB46-BCD1C663C626")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCChromTraceRequestResult
    {
        IRCTraceSourceDeviceInfo DeviceInfo { get; }

        RapidControl.DataInterfaces.IRCChromTraceInfo TraceInfo { get; }

        double[] TimeData { get; }

        double[] ChromData { get; }
    }

    [ComVisible(true)]
    [Guid("40AB2F09-2EAB-498d-90AF-92AEAE17E0A0")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCAuxTraceRequestResult
    {
        IRCTraceSourceDeviceInfo DeviceInfo { get; }

        RapidControl.DataInterfaces.IRCAuxTraceInfo TraceInfo { get; }

        double[] TimeData { get; }

        double[] AuxData { get; }
    }

    [ComVisible(true)]
    [Guid("0F94F363-C1E5-451e-885E-D6159CF9BAD0")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUVSpectrumTraceRequestResult
    {
        IRCTraceSourceDeviceInfo DeviceInfo { get; }

        RapidControl.DataInterfaces.IRCUVSpectrumTraceInfo TraceInfo { get; }

        /// <summary>
        /// Spectra come as an array of IRCUVSpectra objects rather than flat double arrays.
        /// </summary>
        RapidControl.DataInterfaces.IRCUVSpectra[] SpectraData { get; }
    }

    [ComVisible(true)]
    [Guid("BB9E059A-47C0-4e97-9E62-D449D3310E12")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCTraceSourceDeviceInfo
    {
        string ModuleID { get; }

        string DisplayName { get; }

        string DeviceName { get; }

        int DeviceNumber { get; }
    }

    /// <summary>
    /// Three independent flags select which trace kinds a request asks for. All three may be false.
    /// </summary>
    [ComVisible(true)]
    [Guid("F84C89C3-9CA4-4448-B62E-88EF3A184159")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCTraceRequestInfo
    {
        bool RequestChromTraces { get; }

        bool RequestAuxTraces { get; }

        bool RequestUVSpectrumTraces { get; }
    }

    /// <summary>
    /// Values are pinned explicitly, so the integers COM clients see stay the same if members are
    /// reordered. eOK is 0, the default for an unset field.
    /// </summary>
    [ComVisible(true)]
    [Guid("1FCF96C6-CB81-46c9-B22B-3A3E5E7D4C55")]
    public enum ETraceRequestResult
    {
        eOK = 0,
        eCancel = 1,
        eMissingPermission = 2,
        eFault = 3
    }

    /// <summary>
    /// Holds one array per trace kind, matching the three flags of IRCTraceRequestInfo, alongside
    /// the overall RequestResult.
    /// </summary>
    [ComVisible(true)]
    [Guid("E65EEBEB-3EC5-493c-A435-84B812B05576")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCTraceRequestResult
    {
        ETraceRequestResult RequestResult { get; }

        IRCChromTraceRequestResult[] ChromTraces { get; }

        IRCAuxTraceRequestResult[] AuxTraces { get; }

        IRCUVSpectrumTraceRequestResult[] SpectrumTraces { get; }
    }

    [ComVisible(true)]
    [Guid("9141B3A7-0397-4e97-AF25-1BAD13986055")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUITraceProvider
    {
        /// <summary>
        /// The whole outcome comes back as one out object, whose RequestResult callers can check
        /// before reading the trace arrays.
        /// </summary>
        void RequestTraces(IRCTraceRequestInfo requestInfo, out IRCTraceRequestResult requestResult);
    }
}

namespace Agilent.RapidControl.UI.StatusInterfaces
{
    /// <summary>
    /// Single-device status contract, the counterpart of IRCUIUnifiedStatusBase without device
    /// numbers.
    /// </summary>
    [ComVisible(true)]
    [Guid("341BC13B-94F8-4e59-A0A5-69070737EF8A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUIStatusBase : IRCUIStatusBaseEvents, IRCIFBase
    {
        void SetConfigSettings(string xmlConfigSettings);
        void SetDeviceStatus(string xmlStatus);

        void ShowHelp();
    }

    [ComVisible(false)]
    public interface IRCUIStatusBaseEvents : IRCIFBase
    {
        event DriverRequestEventHandler DriverRequest;
        event LogEntryEventHandler LogEntry;

    }

    [ComVisible(true)]
    [Guid("7AEC7195-3CE5-4409-89D1-DACC84C1DB65")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUIStatusControl: IRCUIStatusBase, IRCUIStatusBaseEvents, IRCUIStatusControlEvents, IRCIFBase
    {
        /// <summary>
        /// The response arrives through this call instead of as a return value from the raised
        /// RequestResponse event.
        /// </summary>
        void ReturnedRequestResponse(string xmlResponse);
    }

    [ComVisible(false)]
    public interface IRCUIStatusControlEvents : IRCIFBase
    {
        event DirectControlEventHandler DirectControl;
        event RequestResponseEventHandler RequestResponse;
    }
}

namespace Agilent.RapidControl.UI.StatusDashboardInterfaces
{
    /// <summary>
    /// Configuration is bracketed by BeginConfiguration and EndConfiguration. The setters between
    /// them install plug-in providers and place each one, by device id, at a row and column.
    /// </summary>
    [ComVisible(true)]
    [Guid("196E0ECF-E4C5-4912-9870-8311D7069B52")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCStatusDashboard : IRCIFBase
    {
        void BeginConfiguration();

        void EndConfiguration();

        void SetPlugInProviders(UI.PlugInProviderInterfaces.IRCStatusDashboardPlugInProviderBase[] plugInProviders);

        void SetPlugInPosition(int deviceId, int row, int col);      
    }
}

namespace Agilent.RapidControl.UI.TrayInterfaces
{
    /// <summary>
    /// The vial setters take SAFEARRAYs by ref, so the callee receives the caller's array reference
    /// and may replace it.
    /// </summary>
    [ComVisible(true)]
    [Guid("33E4C24D-4B13-4aaa-9342-DA0B32D64A7A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUITrayBase : IRCUITrayBaseEvents, IRCIFBase
    {
        void SetConfigSettings(string xmlConfigSettings);
        void SetVialColor([MarshalAs(UnmanagedType.SafeArray)] ref DataInterfaces.IRCVialColorInfo[] VialInfo);
        void SetVialStatus([MarshalAs(UnmanagedType.SafeArray)] ref DataInterfaces.IRCVialStatusInfo[] vialInfo);
        void SetVialBlinking([MarshalAs(UnmanagedType.SafeArray)] ref DataInterfaces.IRCVialBlinkingInfo[] vialInfo);
        void SetDeviceStatus(string xmlStatus);

        void ShowHelp();
    }

    [ComVisible(false)]
    public interface IRCUITrayBaseEvents : IRCIFBase
    {
        event DriverRequestEventHandler DriverRequest;
        event LogEntryEventHandler LogEntry;
        /// <summary>
        /// VialAction is the only event here beyond the DriverRequest and LogEntry pair shared with
        /// the other UI contracts.
        /// </summary>
        event VialActionEventHandler VialAction;
    }

    [ComVisible(true)]
    [Guid("2D4E0474-7B79-42dd-B216-F0AB6FF5464C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUITrayLegend: IRCUITrayBase, IRCUITrayBaseEvents, IRCIFBase
    {
        /// <summary>
        /// Legend and symbol arrays are passed by value, unlike the ref arrays of the base tray
        /// setters.
        /// </summary>
        void SetLegend([MarshalAs(UnmanagedType.SafeArray)] IRCLegendElement[] legendInfo);
        void SetVialSymbol([MarshalAs(UnmanagedType.SafeArray)] IRCVialSymbolInfo[] vialInfo);
    }

    /// <summary>
    /// Read-only legend entry. SymbolFontFamily is a separate string from Symbol, so both are
    /// supplied together.
    /// </summary>
    [ComVisible(true)]
    [Guid("1E69C3A7-F4AA-4e13-9093-4AF9A987DADD")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCLegendElement
    {
        string ID { get; }

        string Symbol { get; }

        string Description { get; }

        string SymbolFontFamily { get; }
    }

    [ComVisible(true)]
    [Guid("BF9356B2-0E7E-4036-A13C-E4D75AA9EC92")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCVialSymbolInfo
    {
        /// <summary>
        /// Exposes a vial name and an ID as get-only strings.
        /// </summary>
        string VialName { get; }
        string ID { get; }
    }
}
