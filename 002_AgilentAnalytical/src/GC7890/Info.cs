/*
 * Maps the help topics of the GC driver to help page file names and opens a page in one of two
 * help formats. CHMHelpInfo holds the page names as strings. Its ShowHelp sends a page to
 * HelpInfo.ShowChmHelp along with a fixed file name prefix and extension. HTMLHelpInfo copies
 * every one of those strings and sends a page to HelpInfo.ShowHtmlHelp along with a fixed relative
 * path and root folder. Both ShowHelp methods first pass the topic and GC type through
 * HelpInfo.ConvertTopic, so the page finally shown may differ from the one given. Neither ShowHelp
 * tests the model. IsHtmlHelpWanted is the only model test here, so choosing between the two
 * classes rests with the caller.
 */
namespace Agilent.Analytical.GC7890
{
	#region CHMHelpInfo
	/// <summary>
	/// The pages of the driver's compiled help file, one field for each topic of HelpInfo. The
	/// topic's name picks the field, the field's value is the page.
	/// </summary>
	public class CHMHelpInfo
	{
		#region Public constants

		/// <summary>
		/// Const values are copied into every calling assembly at compile time, so a change here
		/// reaches other assemblies only after they are rebuilt. ShowHelp passes this value
		/// unchanged as the second argument of HelpInfo.ShowChmHelp, right after the converted page
		/// name.
		/// </summary>
		public const string baseName = "GC7890-";
		/// <summary>
		/// Passed as the third argument of HelpInfo.ShowChmHelp. Together with baseName it is all
		/// the file information that call gets, since ShowHelp gives it no directory.
		/// </summary>
		public const string fileExt = ".chm";
		#endregion

		#region Public static fields

		/// <summary>
		/// Each value is only a page file name with no directory, and the field name is the key a
		/// caller uses to pick it. These are static readonly rather than const, so the strings are
		/// read at run time and callers in other assemblies see a changed page name without being
		/// rebuilt.
		/// </summary>
		public static readonly string Dashboard = "Dashboard.htm";
		public static readonly string InstrumentStatus = "InstrumentStatus.htm";
		/// <summary>
		/// Field names and page names don't always agree. Configuration opens Cfg_ConfigInstr.htm,
		/// not Configuration.htm, so when adding, renaming or looking up a topic, go by the value
		/// and not the field name.
		/// </summary>
		public static readonly string Configuration = "Cfg_ConfigInstr.htm";
		public static readonly string ConfigurationGetCurrent = "ConfigurationGetCurrent.htm";
		public static readonly string ResourceConservation = "ResourceConservation.htm";
		public static readonly string FeatureSelection = "FeatureSelection.htm";
		public static readonly string AutoConfig = "AutoConfig.htm";
		public static readonly string ConfigurationDownloadCurrent = "ConfigurationDownloadCurrent.htm";
		public static readonly string ConfigurationValvesAux = "ConfigurationValvesAux.htm";
		public static readonly string ConfigurationMaintenance = "ConfigurationMaintenance.htm";
		public static readonly string ConfigurationColumnWizard = "ConfigurationColumnWizard.htm";
		public static readonly string ConfigurationAdjustNpdBead = "ConfigurationAdjustNpdBead.htm";
		public static readonly string ConfigurationConnection = "ConfigConnection.htm";
		public static readonly string ConfigurationMiscellaneous = "ConfigurationMiscellaneous.htm";
		public static readonly string ConfigurationModules = "ConfigurationModules.htm";
		public static readonly string ConfigurationColumns = "Cfg_ConfigColumns.htm";
		public static readonly string ConfigurationALS = "Config_InjectorParameters.htm";
		public static readonly string StatusOverview = "StatusOverview.htm";
		public static readonly string StatusDownloadMethod = "StatusDownloadMethod.htm";
		public static readonly string StatusEditParameters = "StatusEditParameters.htm";
		public static readonly string StatusSetupActuals = "StatusSetupActuals.htm";
		public static readonly string StatusPlot = "StatusPlot.htm";
		public static readonly string MethodEditorOverview = "MethodEditorOverview.htm";
		public static readonly string MethodEditorInjector = "MethodEditorInjector.htm";
		/// <summary>
		/// From here the method editor pages mix naming styles, such as inj_Tray.htm,
		/// ptv_ptvinlet.htm and MethodEditorOven.htm. Each string must be spelled exactly as the
		/// page is named in the help, since nothing in this class checks that a page exists.
		/// </summary>
		public static readonly string MethodEditorTray = "inj_Tray.htm";
		public static readonly string MethodEditorValves = "Valve_Valves.htm";
		public static readonly string MethodEditorCoolOnColumn = "COC_CoolOnColumnInlet.htm";
		public static readonly string MethodEditorMultiMode = "MethodEditorMultiMode.htm";
		public static readonly string MethodEditorPurgedPacked = "PP_PurgedPackedInlet.htm";
		public static readonly string MethodEditorPcm = "PCM_PressureControlModule.htm";
		public static readonly string MethodEditorPtv = "ptv_ptvinlet.htm";
		public static readonly string MethodEditorSplitSplitless = "ssl_SplitSplitlessInlet.htm";
		public static readonly string MethodEditorVolatilesInterface = "VI_VolatilesInterface.htm";
		public static readonly string MethodEditorColumn = "col_Columns.htm";
		public static readonly string MethodEditorOven = "MethodEditorOven.htm";
		public static readonly string MethodEditorHeater = "MethodEditorHeater.htm";
		public static readonly string MethodEditorLTM = "MethodEditorLTM.htm";
		public static readonly string MethodEditorAib = "MethodEditorAib.htm";
		public static readonly string MethodEditorFid = "FID_FlameIonizationDet.htm";
		public static readonly string MethodEditorFpd = "FPD_FlamePhotometricDet.htm";
		public static readonly string MethodEditorFpdPlus = "MethodEditorFpdPlus.htm";
		public static readonly string MethodEditorNpd = "NPD_NitrogenPhosphorusDet.htm";
		public static readonly string MethodEditorTcd = "TCD_ThermalConductivityDet.htm";
		public static readonly string MethodEditorUecd = "uECD_MicroElectronCaptureDet.htm";
		public static readonly string MethodEditorEcd = "MethodEditorEcd.htm";
		public static readonly string MethodEditorNcd = "MethodEditorNcd.htm";
		public static readonly string MethodEditorScd = "MethodEditorScd.htm";
		public static readonly string MethodEditorSignals = "MethodEditorSignals.htm";
		public static readonly string MethodEditorAuxTemps = "Aux_TempParameters.htm";
		public static readonly string MethodEditorAuxPressures = "MethodEditorAuxPressures.htm";
		public static readonly string MethodEditorRunTimeEvents = "MethodEditorRunTimeEvents.htm";
		public static readonly string MethodEditorOptions = "MethodEditorOptions.htm";
		public static readonly string MethodEditorMethodListing = "MethodEditorMethodListing.htm";
		public static readonly string MethodEditorPTVSmallZoneCryo = "MethodEditorPTVSmallZoneCryo.htm";
		public static readonly string MethodEditorCounters = "MethodEditorCounters.htm";
		public static readonly string MethodEditorChartStatus = "MethodEditorChartStatus.htm";
		public static readonly string MethodEditorReadiness = "MethodEditorReadiness.htm";
		public static readonly string MethodEditorGuardChip = "MethodEditorGuardChip.htm";
		public static readonly string MethodEditorIntuvoFlowPath = "MethodEditorIntuvoFlowPath.htm";
		public static readonly string MethodEditorBlankRunAnalysis = "MethodEditorBlankRunAnalysis.htm";
		public static readonly string MethodEditorChromatographicAttributes = "MethodEditorChromatographicAttributes.htm";
		public static readonly string MethodEditorGasifier = "MethodEditorGasifier.htm";
		public static readonly string MethodEditorPeakEvaluation = "MethodEditorPeakEvaluation.htm";
		public static readonly string MethodEditorSelector = "MethodEditorSelector.htm";
		/// <summary>
		/// The DB pages come in groups of catalog, inventory and add-new pages. In some groups the
		/// add-new names are written Addnew rather than AddNew, and that spelling is part of the
		/// page name. DBcolEditInstalled breaks the pattern and points at a Cfg_ page.
		/// </summary>
		public static readonly string DBcolCat = "DBcolCat.htm";
		public static readonly string DBcolInv = "DBcolInv.htm";
		public static readonly string DBcolAddNewCat = "DBcolAddNewCat.htm";
		public static readonly string DBcolAddNewInv = "DBcolAddNewInv.htm";
		public static readonly string DBcolEditInstalled = "Cfg_EditInstalledColProps.htm";
		public static readonly string DBcolCalibrate = "DBcolCalibrate.htm";
		public static readonly string DBlinerCat = "DBlinerCat.htm";
		public static readonly string DBlinerInv = "DBlinerInv.htm";
		public static readonly string DBlinerAddNewCat = "DBlinerAddNewCat.htm";
		public static readonly string DBlinerAddnewInv = "DBlinerAddnewInv.htm";
		public static readonly string DBsyringeCat = "DBsyringeCat.htm";
		public static readonly string DBsyringeInv = "DBsyringeInv.htm";
		public static readonly string DBsyringeAddNewCat = "DBsyringeAddNewCat.htm";
		public static readonly string DBsyringeAddnewInv = "DBsyringeAddnewInv.htm";
		public static readonly string EMFCounters = "EMFCounters.htm";
		public static readonly string EMFActions = "EMFActions.htm";
		public static readonly string EMFOptions = "EMFOptions.htm";
		public static readonly string EMFUserDefined = "EMFUserDefined.htm";
		public static readonly string EMFLog = "EMFLog.htm";
		public static readonly string EMFPrint = "EMFPrint.htm";
		public static readonly string EMFinfo = "EMFinfo.htm";
		public static readonly string EMFVentMethod = "EMFVentMethod.htm";
		public static readonly string EMFCustomReset = "EMFCustomReset.htm";
		public static readonly string EMFNotes = "EMFNotes.htm";
		public static readonly string ErrorMessages = "ErrorMessages.htm";
		public static readonly string MethodResolution = "MethodResolution.htm";
		public static readonly string HelpVersion = "HelpVersion.htm";
		public static readonly string ForbidMethodChanges = "ForbidMethodChanges.htm";
		public static readonly string ForbidConfigChanges = "ForbidConfigChanges.htm";
		public static readonly string LVIMethodHelp = "LVIMethodHelp.htm";
		public static readonly string SolvElimCalcWizard = "SolvElimCalcWizard.htm";
		public static readonly string GatherLogs9K = "GatherLogs9K.htm";
		public static readonly string GatherLogsData9K = "GatherLogsData9K.htm";
		public static readonly string BrowserInterface = "BrowserInterface.htm";
		/// <summary>
		/// Static field initializers run in the order they are written, so DefaultTopic must stay
		/// below MethodEditorOverview. Placed above it, it would read that field before it is set
		/// and hold null. As written it holds MethodEditorOverview.htm.
		/// </summary>
		public static readonly string DefaultTopic = MethodEditorOverview;
		#endregion

		#region Public static method
		/// <summary>
		/// The page is converted to the model's own page name first (68xx).
		/// </summary>
		public static void ShowHelp(string topic, GCType gcType)
		{
			// The topic and type go to ConvertTopic in the reverse order of this method's own
			// parameters. Whatever page ConvertTopic returns is shown with the GC7890- prefix and
			// .chm extension. The model is not checked here, so a caller that wants HTML help for
			// a model must call HTMLHelpInfo.ShowHelp instead.
			HelpInfo.ShowChmHelp(HelpInfo.ConvertTopic(gcType, topic), baseName, fileExt);
		}
		#endregion
	}
	#endregion

	#region HTMLHelpInfo
	/// <summary>
	/// The same pages in the HTML help of the 78xx GCs.
	/// </summary>
	public class HTMLHelpInfo
	{
		#region Private constants

		/// <summary>
		/// Absolute root folder handed to HelpInfo.ShowHtmlHelp as its last argument. It is fixed
		/// in code and read from no setting in this class. The verbatim string keeps each backslash
		/// literal rather than as an escape.
		/// </summary>
		private const string baseDir = @"C:\OpenLABHelp";
		/// <summary>
		/// Relative path of the HTML pages, written with backslashes and passed to ShowHtmlHelp
		/// ahead of baseDir. This relative-path-then-root order differs from the
		/// name-then-extension pair given to the compiled help call, so keep the argument positions
		/// in mind when changing either call.
		/// </summary>
		private const string baseName = @"mergedProjects\GCHelp\mergedProjects\78xxGC";
		#endregion

		#region Public static fields

		/// <summary>
		/// Each field copies the value of the CHMHelpInfo field with the same name, so both classes
		/// hold the very same page names and a topic taken from either class works with either
		/// ShowHelp. Reading a CHMHelpInfo static field makes sure that class's initializers have
		/// run first, so none of these copies is null. A new page needs a field in both classes, or
		/// callers of this class can't name it.
		/// </summary>
		public static readonly string Dashboard = CHMHelpInfo.Dashboard;
		public static readonly string InstrumentStatus = CHMHelpInfo.InstrumentStatus;
		public static readonly string Configuration = CHMHelpInfo.Configuration;
		public static readonly string ConfigurationGetCurrent = CHMHelpInfo.ConfigurationGetCurrent;
		public static readonly string ResourceConservation = CHMHelpInfo.ResourceConservation;
		public static readonly string FeatureSelection = CHMHelpInfo.FeatureSelection;
		public static readonly string AutoConfig = CHMHelpInfo.AutoConfig;
		public static readonly string ConfigurationDownloadCurrent = CHMHelpInfo.ConfigurationDownloadCurrent;
		public static readonly string ConfigurationValvesAux = CHMHelpInfo.ConfigurationValvesAux;
		public static readonly string ConfigurationMaintenance = CHMHelpInfo.ConfigurationMaintenance;
		public static readonly string ConfigurationColumnWizard = CHMHelpInfo.ConfigurationColumnWizard;
		public static readonly string ConfigurationAdjustNpdBead = CHMHelpInfo.ConfigurationAdjustNpdBead;
		public static readonly string ConfigurationConnection = CHMHelpInfo.ConfigurationConnection;
		public static readonly string ConfigurationMiscellaneous = CHMHelpInfo.ConfigurationMiscellaneous;
		public static readonly string ConfigurationModules = CHMHelpInfo.ConfigurationModules;
		public static readonly string ConfigurationColumns = CHMHelpInfo.ConfigurationColumns;
		public static readonly string ConfigurationALS = CHMHelpInfo.ConfigurationALS;
		public static readonly string StatusOverview = CHMHelpInfo.StatusOverview;
		public static readonly string StatusDownloadMethod = CHMHelpInfo.StatusDownloadMethod;
		public static readonly string StatusEditParameters = CHMHelpInfo.StatusEditParameters;
		public static readonly string StatusSetupActuals = CHMHelpInfo.StatusSetupActuals;
		public static readonly string StatusPlot = CHMHelpInfo.StatusPlot;
		public static readonly string MethodEditorOverview = CHMHelpInfo.MethodEditorOverview;
		public static readonly string MethodEditorInjector = CHMHelpInfo.MethodEditorInjector;
		public static readonly string MethodEditorTray = CHMHelpInfo.MethodEditorTray;
		public static readonly string MethodEditorValves = CHMHelpInfo.MethodEditorValves;
		public static readonly string MethodEditorCoolOnColumn = CHMHelpInfo.MethodEditorCoolOnColumn;
		public static readonly string MethodEditorMultiMode = CHMHelpInfo.MethodEditorMultiMode;
		public static readonly string MethodEditorPurgedPacked = CHMHelpInfo.MethodEditorPurgedPacked;
		public static readonly string MethodEditorPcm = CHMHelpInfo.MethodEditorPcm;
		public static readonly string MethodEditorPtv = CHMHelpInfo.MethodEditorPtv;
		public static readonly string MethodEditorSplitSplitless = CHMHelpInfo.MethodEditorSplitSplitless;
		public static readonly string MethodEditorVolatilesInterface = CHMHelpInfo.MethodEditorVolatilesInterface;
		public static readonly string MethodEditorColumn = CHMHelpInfo.MethodEditorColumn;
		public static readonly string MethodEditorOven = CHMHelpInfo.MethodEditorOven;
		public static readonly string MethodEditorHeater = CHMHelpInfo.MethodEditorHeater;
		public static readonly string MethodEditorLTM = CHMHelpInfo.MethodEditorLTM;
		public static readonly string MethodEditorAib = CHMHelpInfo.MethodEditorAib;
		public static readonly string MethodEditorFid = CHMHelpInfo.MethodEditorFid;
		public static readonly string MethodEditorFpd = CHMHelpInfo.MethodEditorFpd;
		public static readonly string MethodEditorFpdPlus = CHMHelpInfo.MethodEditorFpdPlus;
		public static readonly string MethodEditorNpd = CHMHelpInfo.MethodEditorNpd;
		public static readonly string MethodEditorTcd = CHMHelpInfo.MethodEditorTcd;
		public static readonly string MethodEditorUecd = CHMHelpInfo.MethodEditorUecd;
		public static readonly string MethodEditorEcd = CHMHelpInfo.MethodEditorEcd;
		public static readonly string MethodEditorNcd = CHMHelpInfo.MethodEditorNcd;
		public static readonly string MethodEditorScd = CHMHelpInfo.MethodEditorScd;
		public static readonly string MethodEditorSignals = CHMHelpInfo.MethodEditorSignals;
		public static readonly string MethodEditorAuxTemps = CHMHelpInfo.MethodEditorAuxTemps;
		public static readonly string MethodEditorAuxPressures = CHMHelpInfo.MethodEditorAuxPressures;
		public static readonly string MethodEditorRunTimeEvents = CHMHelpInfo.MethodEditorRunTimeEvents;
		public static readonly string MethodEditorOptions = CHMHelpInfo.MethodEditorOptions;
		public static readonly string MethodEditorMethodListing = CHMHelpInfo.MethodEditorMethodListing;
		public static readonly string MethodEditorPTVSmallZoneCryo = CHMHelpInfo.MethodEditorPTVSmallZoneCryo;
		public static readonly string MethodEditorCounters = CHMHelpInfo.MethodEditorCounters;
		public static readonly string MethodEditorChartStatus = CHMHelpInfo.MethodEditorChartStatus;
		public static readonly string MethodEditorReadiness = CHMHelpInfo.MethodEditorReadiness;
		public static readonly string MethodEditorGuardChip = CHMHelpInfo.MethodEditorGuardChip;
		public static readonly string MethodEditorIntuvoFlowPath = CHMHelpInfo.MethodEditorIntuvoFlowPath;
		public static readonly string MethodEditorBlankRunAnalysis = CHMHelpInfo.MethodEditorBlankRunAnalysis;
		public static readonly string MethodEditorChromatographicAttributes = CHMHelpInfo.MethodEditorChromatographicAttributes;
		public static readonly string MethodEditorGasifier = CHMHelpInfo.MethodEditorGasifier;
		public static readonly string MethodEditorPeakEvaluation = CHMHelpInfo.MethodEditorPeakEvaluation;
		public static readonly string MethodEditorSelector = CHMHelpInfo.MethodEditorSelector;
		public static readonly string DBcolCat = CHMHelpInfo.DBcolCat;
		public static readonly string DBcolInv = CHMHelpInfo.DBcolInv;
		public static readonly string DBcolAddNewCat = CHMHelpInfo.DBcolAddNewCat;
		public static readonly string DBcolAddNewInv = CHMHelpInfo.DBcolAddNewInv;
		public static readonly string DBcolEditInstalled = CHMHelpInfo.DBcolEditInstalled;
		public static readonly string DBcolCalibrate = CHMHelpInfo.DBcolCalibrate;
		public static readonly string DBlinerCat = CHMHelpInfo.DBlinerCat;
		public static readonly string DBlinerInv = CHMHelpInfo.DBlinerInv;
		public static readonly string DBlinerAddNewCat = CHMHelpInfo.DBlinerAddNewCat;
		public static readonly string DBlinerAddnewInv = CHMHelpInfo.DBlinerAddnewInv;
		public static readonly string DBsyringeCat = CHMHelpInfo.DBsyringeCat;
		public static readonly string DBsyringeInv = CHMHelpInfo.DBsyringeInv;
		public static readonly string DBsyringeAddNewCat = CHMHelpInfo.DBsyringeAddNewCat;
		public static readonly string DBsyringeAddnewInv = CHMHelpInfo.DBsyringeAddnewInv;
		public static readonly string EMFCounters = CHMHelpInfo.EMFCounters;
		public static readonly string EMFActions = CHMHelpInfo.EMFActions;
		public static readonly string EMFOptions = CHMHelpInfo.EMFOptions;
		public static readonly string EMFUserDefined = CHMHelpInfo.EMFUserDefined;
		public static readonly string EMFLog = CHMHelpInfo.EMFLog;
		public static readonly string EMFPrint = CHMHelpInfo.EMFPrint;
		public static readonly string EMFinfo = CHMHelpInfo.EMFinfo;
		public static readonly string EMFVentMethod = CHMHelpInfo.EMFVentMethod;
		public static readonly string EMFCustomReset = CHMHelpInfo.EMFCustomReset;
		public static readonly string EMFNotes = CHMHelpInfo.EMFNotes;
		public static readonly string ErrorMessages = CHMHelpInfo.ErrorMessages;
		public static readonly string MethodResolution = CHMHelpInfo.MethodResolution;
		public static readonly string HelpVersion = CHMHelpInfo.HelpVersion;
		public static readonly string ForbidMethodChanges = CHMHelpInfo.ForbidMethodChanges;
		public static readonly string ForbidConfigChanges = CHMHelpInfo.ForbidConfigChanges;
		public static readonly string LVIMethodHelp = CHMHelpInfo.LVIMethodHelp;
		public static readonly string SolvElimCalcWizard = CHMHelpInfo.SolvElimCalcWizard;
		public static readonly string GatherLogs9K = CHMHelpInfo.GatherLogs9K;
		public static readonly string GatherLogsData9K = CHMHelpInfo.GatherLogsData9K;
		public static readonly string BrowserInterface = CHMHelpInfo.BrowserInterface;
		/// <summary>
		/// Copies CHMHelpInfo.DefaultTopic after that class has set it, so it also names
		/// MethodEditorOverview.htm.
		/// </summary>
		public static readonly string DefaultTopic = CHMHelpInfo.DefaultTopic;
		#endregion

		#region Public static methods
		/// <summary>
		/// The 68xx models have their help only as a compiled help file.
		/// </summary>
		public static bool IsHtmlHelpWanted(GCType gcType)
		{
			// The result is just the negation of the model test. Any GC type that IsGCModelNumber
			// does not match against MODEL_68xx gives true, including a type no other code here
			// handles. For example, a 68xx type gives false, and showing its help is left to
			// CHMHelpInfo.ShowHelp.
			return !Identity.IsGCModelNumber(GCType.MODEL_68xx, gcType);
		}

		/// <summary>
		/// Shows the page for a topic in HTML help. Like the compiled help version, it does not
		/// test the model, so the caller decides by asking IsHtmlHelpWanted first.
		/// </summary>
		public static void ShowHelp(string topic, GCType gcType)
		{
			// The topic goes through the same ConvertTopic call as in compiled help, so a given
			// topic and GC type resolve to the same page name in both formats. Only the paths
			// passed alongside it differ.
			HelpInfo.ShowHtmlHelp(HelpInfo.ConvertTopic(gcType, topic), baseName, baseDir);
		}
		#endregion
	}
	#endregion
}
