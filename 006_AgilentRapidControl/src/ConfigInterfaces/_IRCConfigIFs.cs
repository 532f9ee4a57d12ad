/*
 * Declares the configuration-side COM interfaces a driver implements. IRCConfigIFBase is the core:
 * default and current XML settings, connection info, key slots and config options, with driver
 * requests and log entries raised as events from IRCConfigIFBaseEvents. Most other interfaces here
 * extend it with one capability each. Trace kinds (aux, chromatographic, expected, monitor,
 * spectra monitor, UV spectrum) follow a common pattern: a total count, then per-number info.
 * Further capabilities are audit-trail text, formatted settings, injector info, module
 * descriptions, combined module configurations and supported sequence modes, which
 * ESequenceProcessModes lists.
 */
using System.Linq;
using System.Runtime.InteropServices;


namespace Agilent.RapidControl.ConfigInterfaces
{
	/// <summary>
    /// standard sequence modes for drivers and instruments.
	/// </summary>
	public enum ESequenceProcessModes
	{
		/// <summary>
		/// prepares one run after another
		/// </summary>
		eNormalSequence = 0,

		/// <summary>
		/// prepares the complete sequence file before the execution of the sequence is started.
		/// </summary>
		eFullSequenceDownload,

    	/// <summary>
		/// driver is allowed to overlap next sample with the run of sample currently in progress
		/// </summary>
		eNextSampleOverlap
	}
	#region IRCConfigIFAutoCFGBase
	/// <summary>
	/// Stands apart from IRCConfigIFBase and derives only from IRCIFBase, so a driver can support
	/// auto-config settings without the rest of the config base.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("B0D72755-416D-4f7a-AF9C-6952653CC271")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigIFAutoCFGBase : IRCIFBase
	{
		/// <param name="xmlAutoConfigSettings">Xml string of the auto config information. A null string is passed if there are no auto config settings. </param>
		void SetAutoConfigSettings(string xmlAutoConfigSettings);

		/// <summary>
		/// Get the run time configuration settings. These parameters overwrite the default settings
		/// (from GetDefaultConfigSetting).
		/// </summary>
		void GetConfigSettings(out string xmlConfigSettings);
	}
	#endregion
	#region IRCConfigIFAuxTrace
	/// <summary>
	/// The count from GetTotalNumberOfAuxTraces bounds the traceNumber values passed to
	/// GetAuxTraceInfo; the info comes back through an out parameter.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("F584F720-BB75-4c2a-B9E3-5F42BCDF47DB")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigIFAuxTrace : IRCConfigIFBase, IRCConfigIFBaseEvents, IRCIFBase
	{
		int GetTotalNumberOfAuxTraces();
		void GetAuxTraceInfo(int traceNumber, out Agilent.RapidControl.DataInterfaces.IRCAuxTraceInfo traceConfig);
	}
	#endregion
	#region IRCConfigIFChromTrace
	/// <summary>
	/// Same count-then-info pattern as IRCConfigIFAuxTrace, for chromatographic traces.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("A36BE030-4EAD-4515-9F16-02C1A2E70C48")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigIFChromTrace : IRCConfigIFBase, IRCConfigIFBaseEvents, IRCIFBase
	{
		int GetTotalNumberOfChromTraces();
		void GetChromTraceInfo(int traceNumber, out Agilent.RapidControl.DataInterfaces.IRCChromTraceInfo traceConfig);
	}
	#endregion
	#region IRCConfigIFCombinedConfig
	[ComVisibleAttribute(true), GuidAttribute("0B86B22E-A7BA-4d4b-866B-BE09663FD82D")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigIFCombinedConfig : IRCConfigIFBase, IRCConfigIFBaseEvents, IRCIFBase
	{
		/// <summary>
		/// The array is passed by ref and marshalled as a SAFEARRAY, so the caller supplies an
		/// array and the implementation may replace it with another one.
		/// </summary>
		void GetModuleConfigurations([MarshalAs(UnmanagedType.SafeArray)] ref Agilent.RapidControl.DataInterfaces.IRCCombinedConfigModuleInfo[] moduleInfos);
	}
	#endregion
	#region IRCConfigIFConfigAuditTrail
	[ComVisibleAttribute(true), GuidAttribute("BDF1E3CA-2EE2-4269-84C8-B8C153EEBD23")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigIFConfigAuditTrail : IRCConfigIFBase, IRCConfigIFBaseEvents, IRCIFBase
	{
		/// <summary>
		/// Takes the previous and the new settings strings and returns the audit text built from
		/// them as a single string.
		/// </summary>
		string GetConfigAuditTrail(string oldSettings, string newSettings);
	}
	#endregion
	#region IRCConfigIFConfigAuditTrailXML
	[ComVisibleAttribute(true), GuidAttribute("C9C2A98D-BC9B-4206-B74F-11A0AF15ED08")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigIFConfigAuditTrailXML : IRCConfigIFBase, IRCConfigIFBaseEvents, IRCIFBase
	{
		/// <summary>
		/// XML counterpart of GetConfigAuditTrail, with both inputs and the result in XML.
		/// </summary>
		string GetConfigAuditTrailXML(string xmlOldSettings, string xmlNewSettings);
	}
	#endregion
	#region IRCConfigIFExpectedTrace
	[ComVisibleAttribute(true), GuidAttribute("1C655A75-B339-41ab-AC1D-DF65FED035C0")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigIFExpectedTrace : IRCConfigIFBase, IRCConfigIFBaseEvents, IRCIFBase
	{
		/// <summary>
		/// Same count-then-info pattern as the other trace interfaces, for expected traces.
		/// </summary>
		int GetTotalNumberOfExpectedTraces();
		void GetExpectedTraceInfo(int traceNumber, out Agilent.RapidControl.DataInterfaces.IRCExpectedTraceInfo traceConfig);
	}
	#endregion
	#region IRCConfigIFFormatConfigSettings
	[ComVisibleAttribute(true), GuidAttribute("7E402056-1722-4e01-ACB5-F3EFCDBCD302")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigIFFormatConfigSettings : IRCConfigIFBase, IRCConfigIFBaseEvents, IRCIFBase
	{
		/// <summary>
		/// FormatConfigSettings formats the current configuration settings to a string.
		/// </summary>
		/// <returns>A string object that contains the formatted config settings.</returns>
		string FormatConfigSettings();
	}
	#endregion
	#region IRCConfigIFFormatConfigSettingsXML
	[ComVisibleAttribute(true), GuidAttribute("A7C73463-A86E-4a25-AD2F-1F8753BED333")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigIFFormatConfigSettingsXML : IRCConfigIFBase, IRCConfigIFBaseEvents, IRCIFBase
	{
		/// <summary>
		/// FormatConfigSettings formats the current configuration settings to a string.
		/// </summary>
		/// <returns>A string object that contains the formatted config settings.</returns>
		string FormatConfigSettingsXML();
	}
	#endregion
	#region IRCConfigIFInjector
	[ComVisibleAttribute(true), GuidAttribute("80B97F8F-603F-40a8-AD43-D9C29A115274")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigIFInjector : IRCConfigIFBase, IRCConfigIFBaseEvents, IRCIFBase
	{
        /// <summary>
        /// Unlike the trace interfaces there is no count: exactly one injector info object comes
        /// back.
        /// </summary>
        void GetInjectorInfo(out Agilent.RapidControl.DataInterfaces.IRCInjectorInfo injectorInfo);
	}
	#endregion
	#region IRCConfigIFModuleDescription
	/// <summary>
	/// Has no base interface and no events, so it can be implemented apart from the config base.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("A8999701-EC1E-4868-9B99-57731925D27C")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigIFModuleDescription
	{
		/// <summary>
		/// The main module's description; any submodules are described separately in
		/// SubModuleDescriptions using the same type.
		/// </summary>
		IRCConfigModuleDescription ModuleDescription { get; }
		IRCConfigModuleDescription[] SubModuleDescriptions { get; }
	}
	#endregion
	#region IRCConfigIFMonitorTrace
	[ComVisibleAttribute(true), GuidAttribute("415D60BD-4047-4cc9-ACF6-9DD717D35074")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigIFMonitorTrace : IRCConfigIFBase, IRCConfigIFBaseEvents, IRCIFBase
	{
		/// <summary>
		/// Same count-then-info pattern, for monitor traces.
		/// </summary>
		int GetTotalNumberOfMonitorTraces();
		void GetMonitorTraceInfo(int traceNumber, out Agilent.RapidControl.DataInterfaces.IRCMonitorTraceInfo traceConfig);
	}
	#endregion
	#region IRCConfigIFSequenceProcessModes
	[ComVisibleAttribute(true), GuidAttribute("4C5C32CC-85B3-42f5-91A8-EBF86B373575")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigIFSequenceProcessModes : IRCConfigIFBase, IRCConfigIFBaseEvents, IRCIFBase
	{
		/// <summary>
		/// ESequenceProcessModes has no Flags attribute, so each mode out value holds one of its
		/// three declared values (0, 1 or 2); bSupportNormalMode is reported as a separate bool.
		/// </summary>
		void GetSequenceProcessingMode(out ESequenceProcessModes eSupportedModes,
										out ESequenceProcessModes eDefaultMode, out bool bSupportNormalMode);
	}
	#endregion
	#region IRCConfigIFSetCombinedConfig
	[ComVisibleAttribute(true), GuidAttribute("A437A646-1509-4ac3-AE58-0B97A6BFFD48")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigIFSetCombinedConfig : IRCConfigIFCombinedConfig, IRCConfigIFBase, IRCConfigIFBaseEvents, IRCIFBase
	{
		/// <summary>
		/// Pairs with GetModuleConfigurations from the base interface: this passes configurations
		/// in, that one reads them out; here the IDs and configurations are two separate string
		/// arrays.
		/// </summary>
		void SetModuleConfigurations(string[] deviceIDs, string[] moduleConfigurations);
	}
	#endregion
	#region IRCConfigIFSpectraMonitorTrace
	[ComVisibleAttribute(true), GuidAttribute("B17D090B-965E-407c-AD29-77CB800C5E4E")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigIFSpectraMonitorTrace : IRCConfigIFBase, IRCConfigIFBaseEvents, IRCIFBase
	{
		int GetTotalNumberOfSpectraMonitorTraces();
		/// <summary>
		/// Unlike the other trace interfaces, the info is returned as the general IRCTraceInfoBase
		/// rather than a dedicated trace-info type.
		/// </summary>
		void GetSpectraMonitorTraceInfo(int traceNumber, out Agilent.RapidControl.DataInterfaces.IRCTraceInfoBase traceConfig);
	}
	#endregion
	#region IRCConfigIFUVSpectrumTrace
	[ComVisibleAttribute(true), GuidAttribute("FE7619F9-4394-4a5e-BC00-6AF6CF1C428F")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigIFUVSpectrumTrace : IRCConfigIFBase, IRCConfigIFBaseEvents, IRCIFBase
	{
		int GetTotalNumberOfUVSpectrumTraces();
		/// <summary>
		/// Same count-then-info pattern, for UV spectrum traces.
		/// </summary>
		void GetUVSpectrumTraceInfo(int traceNumber, out Agilent.RapidControl.DataInterfaces.IRCUVSpectrumTraceInfo traceConfig);
	}
	#endregion
    
	#region IRCConfigModuleDescription
	/// <summary>
	/// Identifies one module by vendor, serial number, firmware, ID and display name, plus its
	/// connection and any extra key/value descriptions.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("34983B94-82C0-4116-A8FD-91E12B557665")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigModuleDescription
	{
		string Vendor { get; }
		string SerialNumber { get; }
        string FirmwareRevision { get; }
        string ModuleID { get; }
        string ModuleDisplayName { get; }
        RapidControl.DataInterfaces.IRCConnectionInfo ConnectionInfo { get; }
        /// <summary>
        /// Holds free-form key/value string pairs for descriptive items that have no property of
        /// their own.
        /// </summary>
        RapidControl.KeyValueInterfaces.IRCKeyValueString[] AdditionalDescriptions { get; }
	}
	#endregion
    #region IRCConfigModuleDescriptionDriverVersion
	/// <summary>
	/// Extends the module description with one more property, so a client holding an
	/// IRCConfigModuleDescription can query for this interface to get the driver version.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("1317A3ED-CD7A-4c30-A7C8-F9EA0ED123B4")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigModuleDescriptionDriverVersion : IRCConfigModuleDescription
	{
		string DriverVersion { get; }
	}
	#endregion
	#region IRCConfigIFBase
	[ComVisibleAttribute(true), GuidAttribute("8885DCD0-3E65-4232-BC45-28FEF548F940")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigIFBase : IRCConfigIFBaseEvents, IRCIFBase
	{
        /// <summary>
        /// Returns the defaults through an out parameter; settings from GetConfigSettings on
        /// IRCConfigIFAutoCFGBase are layered over these.
        /// </summary>
        void GetDefaultConfigSettings(out string xmlConfigSettings);

        /// <summary>
        /// Takes the configuration as a single XML string, the same form GetDefaultConfigSettings
        /// hands out.
        /// </summary>
        void SetConfigSettings(string xmlConfigSettings);

        void GetConnectionInfo(out RapidControl.DataInterfaces.IRCConnectionInfo connectionInfo);

        /// <summary>
        /// The slot numbers come back as a SAFEARRAY of ints created by the implementation.
        /// </summary>
        void GetKeySlots(
            [MarshalAs(UnmanagedType.SafeArray)] out int[] slots);

        void GetConfigOptions(out RapidControl.DataInterfaces.IRCConfigOptions configOptions);
	}
	#endregion
	#region IRCConfigIFBaseEvents
	/// <summary>
	/// Hidden from COM; the COM-visible config interfaces inherit these two events through it.
	/// </summary>
	[ComVisibleAttribute(false)]
	public interface IRCConfigIFBaseEvents : IRCIFBase
	{
		event Agilent.RapidControl.Types.DriverRequestEventHandler DriverRequest;
		event Agilent.RapidControl.Types.LogEntryEventHandler LogEntry;
	}
	#endregion
}
