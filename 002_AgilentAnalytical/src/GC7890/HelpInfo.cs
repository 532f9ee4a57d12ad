using System.Windows;
using System.Collections.Generic;


namespace Agilent.Analytical.GC7890
{
    /// <summary>
    /// Constants for identifying a help topic in a html or chm help file.
    /// </summary>
    public static class HelpInfo
    {
        /// <summary>
        /// This English suffix is appended to help file base names when no file exists for the
        /// current UI language.
        /// </summary>
        private const string defaultCultureName = "en";
        #region Instrument Method Help Topics

        /// <summary>
        /// Default topic identifier
        /// </summary>
        public const string DefaultTopic = "MethodEditorOverview";

            /// <summary>
            /// Overview page for Method Editor
            /// </summary>
        public const string Dashboard = "Dashboard";

            /// <summary>
            /// Overview page for Instrument Status
            /// </summary>
        public const string InstrumentStatus = "InstrumentStatus";

            /// <summary>
            /// Overview page for Configuration
            /// </summary>
        public const string Configuration = "Configuration";

        /// <summary>
        /// Get Current Configuration
        /// </summary>
        public const string ConfigurationGetCurrent = "ConfigurationGetCurrent";

        /// <summary>
        /// Resource Conservation - currently not available on any instruments
        /// </summary>
        public const string ResourceConservation = "ResourceConservation";

        /// <summary>
        /// Feature Selection - currently not available on any instruments
        /// </summary>
        public const string FeatureSelection = "FeatureSelection";

        /// <summary>
        /// Auto Configure - currently not available on any instruments
        /// </summary>
        public const string AutoConfig = "AutoConfig";

        /// <summary>
        /// Download Current Configuration
        /// </summary>
        public const string ConfigurationDownloadCurrent = "ConfigurationDownloadCurrent";

        /// <summary>
        /// Configuration Valves & Aux Dialog
        /// </summary>
        public const string ConfigurationValvesAux = "ConfigurationValvesAux";

        /// <summary>
        /// Configuration Maintenance Dialog
        /// </summary>
        public const string ConfigurationMaintenance = "ConfigurationMaintenance";

        /// <summary>
        /// Column Wizard Dialog
        /// </summary>
        public const string ConfigurationColumnWizard = "ConfigurationColumnWizard";

        /// <summary>
        /// NPD Beam Current Dialog
        /// </summary>
        public const string ConfigurationAdjustNpdBead = "ConfigurationAdjustNpdBead";

        /// <summary>
        /// Connectivity Configuration Dialog
        /// </summary>
        public const string ConfigurationConnection = "ConfigurationConnection";

        /// <summary>
        /// Config Miscellaneous
        /// </summary>
        public const string ConfigurationMiscellaneous = "ConfigurationMiscellaneous";

        /// <summary>
        /// Config Modules
        /// </summary>
        public const string ConfigurationModules = "ConfigurationModules";

        /// <summary>
        /// Config Columns
        /// </summary>
        public const string ConfigurationColumns = "ConfigurationColumns";

        /// <summary>
        /// Config Autosampler
        /// </summary>
        public const string ConfigurationALS = "ConfigurationALS";

        /// <summary>
        /// Overview page for Status Window
        /// </summary>
        public const string StatusOverview = "StatusOverview";

        /// <summary>
        /// Download Method Help
        /// </summary>
        public const string StatusDownloadMethod = "StatusDownloadMethod";

        /// <summary>
        /// Edit Parameters Dialog
        /// </summary>
        public const string StatusEditParameters = "StatusEditParameters";

        /// <summary>
        /// Setup Actuals Dialog
        /// </summary>
        public const string StatusSetupActuals = "StatusSetupActuals";

        /// <summary>
        /// Plot Status Dialog
        /// </summary>
        public const string StatusPlot = "StatusPlot";

        /// <summary>
        /// Overview page for Method Editor
        /// </summary>
        public const string MethodEditorOverview = "MethodEditorOverview";

        /// <summary>
        /// Injector help in method editor
        /// </summary>
        public const string MethodEditorInjector = "MethodEditorInjector";

        /// <summary>
        /// Tray help in method editor
        /// </summary>
        public const string MethodEditorTray = "MethodEditorTray";

        /// <summary>
        /// Valves help in method editor
        /// </summary>
        public const string MethodEditorValves = "MethodEditorValves";

        /// <summary>
        /// CoolOnColumn inlet help in method editor
        /// </summary>
        public const string MethodEditorCoolOnColumn = "MethodEditorCoolOnColumn";

        /// <summary>
        /// MultiMode inlet help in method editor
        /// </summary>
        public const string MethodEditorMultiMode = "MethodEditorMultiMode";

        /// <summary>
        /// Purged Packed inlet help in method editor
        /// </summary>
        public const string MethodEditorPurgedPacked = "MethodEditorPurgedPacked";

        /// <summary>
        /// PCM inlet help in method editor
        /// </summary>
        public const string MethodEditorPcm = "MethodEditorPcm";

        /// <summary>
        /// PTV inlet help in method editor
        /// </summary>
        public const string MethodEditorPtv = "MethodEditorPtv";

        /// <summary>
        /// Split/Splitless inlet help in method editor
        /// </summary>
        public const string MethodEditorSplitSplitless = "MethodEditorSplitSplitless";

        /// <summary>
        /// Volatiles Interface help in method editor
        /// </summary>
        public const string MethodEditorVolatilesInterface = "MethodEditorVolatilesInterface";

        /// <summary>
        /// Column help in method editor
        /// </summary>
        public const string MethodEditorColumn = "MethodEditorColumn";

        /// <summary>
        /// Oven help in method editor
        /// </summary>
        public const string MethodEditorOven = "MethodEditorOven";

        /// <summary>
        /// Heater help in method editor
        /// </summary>
        public const string MethodEditorHeater = "MethodEditorHeater";

        /// <summary>
        /// LTM help in method editor
        /// </summary>
        public const string MethodEditorLTM = "MethodEditorLTM";

        /// <summary>
        /// AIB help in method editor
        /// </summary>
        public const string MethodEditorAib = "MethodEditorAib";

        /// <summary>
        /// FID help in method editor
        /// </summary>
        public const string MethodEditorFid = "MethodEditorFid";

        /// <summary>
        /// FPD help in method editor
        /// </summary>
        public const string MethodEditorFpd = "MethodEditorFpd";

        /// <summary>
        /// FPDPlus help in method editor
        /// </summary>
        public const string MethodEditorFpdPlus = "MethodEditorFpdPlus";

        /// <summary>
        /// NPD help in method editor
        /// </summary>
        public const string MethodEditorNpd = "MethodEditorNpd";

        /// <summary>
        /// TCD help in method editor
        /// </summary>
        public const string MethodEditorTcd = "MethodEditorTcd";

        /// <summary>
        /// UECD help in method editor
        /// </summary>
        public const string MethodEditorUecd = "MethodEditorUecd";

        /// <summary>
        /// ECD help in method editor
        /// </summary>
        public const string MethodEditorEcd = "MethodEditorEcd";

        /// <summary>
        /// NCD help in method editor
        /// </summary>
        public const string MethodEditorNcd = "MethodEditorNcd";

        /// <summary>
        /// SCD help in method editor
        /// </summary>
        public const string MethodEditorScd = "MethodEditorScd";

        /// <summary>
        /// Signals help in method editor
        /// </summary>
        public const string MethodEditorSignals = "MethodEditorSignals";

        /// <summary>
        /// Aux Temps help in method editor
        /// </summary>
        public const string MethodEditorAuxTemps = "MethodEditorAuxTemps";

        /// <summary>
        /// Aux Pressures help in method editor
        /// </summary>
        public const string MethodEditorAuxPressures = "MethodEditorAuxPressures";

        /// <summary>
        /// RunTime Events help in method editor
        /// </summary>
        public const string MethodEditorRunTimeEvents = "MethodEditorRunTimeEvents";

        /// <summary>
        /// Method Options help in method editor
        /// </summary>
        public const string MethodEditorOptions = "MethodEditorOptions";

        /// <summary>
        /// Method Listing help in method editor
        /// </summary>
        public const string MethodEditorMethodListing = "MethodEditorMethodListing";

        /// <summary>
        /// PTV Small Zone SSR/Cryo help in method editor
        /// </summary>
        public const string MethodEditorPTVSmallZoneCryo = "MethodEditorPTVSmallZoneCryo";

        /// <summary>
        /// Counters help in method editor
        /// </summary>
        public const string MethodEditorCounters = "MethodEditorCounters";

        /// <summary>
        /// Chart Status help in method editor
        /// </summary>
        public const string MethodEditorChartStatus = "MethodEditorChartStatus";

        /// <summary>
        /// Readiness help in method editor
        /// </summary>
        public const string MethodEditorReadiness = "MethodEditorReadiness";

        /// <summary>
        /// Guard Chip help in method editor
        /// </summary>
        public const string MethodEditorGuardChip = "MethodEditorGuardChip";

        /// <summary>
        /// Intuvo Flow Path help in method editor
        /// </summary>
        public const string MethodEditorIntuvoFlowPath = "MethodEditorIntuvoFlowPath";

        /// <summary>
        /// Blank Run Analysis help in method editor
        /// </summary>
        public const string MethodEditorBlankRunAnalysis = "MethodEditorBlankRunAnalysis";

        /// <summary>
        /// Chromatographic Attributes help in method editor
        /// </summary>
        public const string MethodEditorChromatographicAttributes = "MethodEditorChromatographicAttributes";

        /// <summary>
        /// Gasifier help in method editor
        /// </summary>
        public const string MethodEditorGasifier = "MethodEditorGasifier";

        /// <summary>
        /// Peak Evaluation help in method editor
        /// </summary>
        public const string MethodEditorPeakEvaluation = "MethodEditorPeakEvaluation";

        /// <summary>
        /// Instrument pick dialog
        /// </summary>
        public const string MethodEditorSelector = "MethodEditorSelector";

        /// <summary>
        /// DBcolCat help in database editor for colums, top bar displaying database category Edit dialog
        /// </summary>
        public const string DBcolCat = "DBcolCat";

        /// <summary>
        /// DBcolInv help in database editor for colums, top bar displaying inventory and resources Edit dialog
        /// </summary>
        public const string DBcolInv = "DBcolInv";

        /// <summary>
        /// DBcolAddNewCat help in database editor for colums, new column category dialog
        /// </summary>
        public const string DBcolAddNewCat = "DBcolAddNewCat";

        /// <summary>
        /// DBcolAddNewInv help in database editor for colums, new column inventory dialog
        /// </summary>
        public const string DBcolAddNewInv = "DBcolAddNewInv";

        /// <summary>
        /// DBcolEditInstalled help in database editor for colums, Edit installed column properties dialog
        /// </summary>
        public const string DBcolEditInstalled = "DBcolEditInstalled";

        /// <summary>
        /// DBcolCalibrate help in database editor for colums, Manage column calibration dialog
        /// </summary>
        public const string DBcolCalibrate = "DBcolCalibrate";

        /// <summary>
        /// DBlinerCat help in database editor for liners, top bar displaying database category Edit dialog
        /// </summary>
        public const string DBlinerCat = "DBlinerCat";

        /// <summary>
        /// DBlinerInv help in database editor for liners, top bar displaying inventory and resources Edit dialog
        /// </summary>
        public const string DBlinerInv = "DBlinerInv";

        ///<summary>
        /// DBlinerAddNewCat help in database editor for liners, new liner category dialog
        /// </summary>
        public const string DBlinerAddNewCat = "DBlinerAddNewCat";

        /// <summary>
        /// DBlinerAddnewInv help in database editor for liners, new liner inventory dialog
        /// </summary>
        public const string DBlinerAddnewInv = "DBlinerAddnewInv";

        /// <summary>
        /// DBsyringeCat help in database editor for syringes, top bar displaying database category Edit dialog
        /// </summary>
        public const string DBsyringeCat = "DBsyringeCat";

        /// <summary>
        /// DBsyringeInv help in database editor for syringes, top bar displaying inventory and resources Edit dialog
        /// </summary>
        public const string DBsyringeInv = "DBsyringeInv";

        /// <summary>
        /// DBsyringeAddNewCat help in database editor for syringes, new syringe category dialog
        /// </summary>
        public const string DBsyringeAddNewCat = "DBsyringeAddNewCat";

        /// <summary>
        /// DBsyringeAddnewInv help in database editor for syringes, new syringe inventory dialog
        /// </summary>
        public const string DBsyringeAddnewInv = "DBsyringeAddnewInv";

        #region EMF Help Topics

        /// <summary>
        /// A "United" topic.  Add to this topic to "unite" all help about SetAccumPress, SetAccumPressAndFlow,
        /// SetAccumOff, SetVentOrSplit, and AttachReferenceVolume in 1 help pages.
        /// </summary>
        public const string EMFCounters = "EMFCounters";

        /// <summary>
        /// A "United" topic.  Add to this topic to "unite" all help about Start, Stop, Cool, Home, Restore, StartAfter,
        /// StartAfterParams    
        /// </summary>
        public const string EMFActions = "EMFActions";

        /// <summary>
        /// A "United" topic.  Add to this topic to "unite" all help about TimeStop, TimeStopParams, BackupRestoreMethod,
        /// BackupRestoreMethodParams, Delay, PPreset, Ready, RampTemp, RampTempParams, ZeroDetectorElectrometer,
        /// ValveOn, ValveOff, VICtrlInnCtrlPos, LTMBenchScale, LTMBenchClock, VISampleSet, BackFlush, ReverseFlow,
        /// CapColCheck, LockMethodAndSequence, RunAnotherAnalysis, CGCFanOn, CGCFanOff, RestToSpin, SPMEReady,
        /// DoSPMEAutoComp, RunLog, TrayRobotPosition. 
        /// 
        /// </summary>
        public const string EMFOptions = "EMFOptions";

        /// <summary>
        /// SetUserDefined help topic
        /// Note that EMFOptions also includes end to end help on user defined EMFs (2 files, both mapped to this topic)
        /// </summary>
        public const string EMFUserDefined = "EMFUserDefined";

        /// <summary>
        /// Log help topic
        /// </summary>
        public const string EMFLog = "EMFLog";

        /// <summary>
        /// Print help topic
        /// </summary>
        public const string EMFPrint = "EMFPrint";

        /// <summary>
        /// PrintValues help topic
        /// </summary>
        public const string EMFinfo = "EMFinfo";

        /// <summary>
        /// VentMethod help topic
        /// </summary>
        public const string EMFVentMethod = "EMFVentMethod";

        /// <summary>
        /// Custom Reset EMF
        /// </summary>
        public const string EMFCustomReset = "EMFCustomReset";

        /// <summary>
        /// Notes display and entry
        /// </summary>
        public const string EMFNotes = "EMFNotes";

        #endregion EMF help topics

        /// <summary>
        /// WS Error Messages
        /// </summary>
        public const string ErrorMessages = "ErrorMessages";

        /// <summary>
        /// Method resolution
        /// </summary>
        public const string MethodResolution = "MethodResolution";

        /// <summary>
        /// Help Version
        /// </summary>
        public const string HelpVersion = "HelpVersion";

        /// <summary>
        /// Forbidding changes
        /// </summary>
        public const string ForbidMethodChanges = "ForbidMethodChanges";

        /// <summary>
        /// Forbidding config changes
        /// </summary>
        public const string ForbidConfigChanges = "ForbidConfigChanges";

        /// <summary>
        /// GC Method Help for LVI
        /// </summary>
        public const string LVIMethodHelp = "LVIMethodHelp";

        /// <summary>
        /// Solvent Elimination calc wizard (see .driver.passive.calcs)
        /// </summary>
        public const string SolvElimCalcWizard = "SolvElimCalcWizard";

        /// <summary>
        /// (driver) Gather Logs Workflow
        /// </summary>
        public const string GatherLogs9K = "GatherLogs9K";

        /// <summary>
        /// (driver) Gather Logs data
        /// </summary>
        public const string GatherLogsData9K = "GatherLogsData9K";

        /// <summary>
        /// (driver) BrowserInterface
        /// </summary>
        public const string BrowserInterface = "BrowserInterface";

        #endregion

        #region Driver Help

        /// <summary>
        /// [Obsolete("Depends on a static definition of the GC type", true)]
        /// </summary>
        /// <param name="driverHelpTopic">obsolete</param>
        [System.Obsolete("Depends on a static definition of the GC type", true)]
        public static void ShowDriverHelp(string driverHelpTopic)
        {
            // This passes MODEL_NONE because no instrument is known here. The Obsolete error flag
            // makes any call to this overload fail at compile time.
            ShowDriverHelp(driverHelpTopic, GCType.MODEL_NONE);
        }

        /// <summary>
        /// Show Help.
        /// </summary>
        /// <param name="driverHelpTopic">topic identifier</param>
        /// <param name="configuration">Client instrument connection configuration</param>
        public static void ShowDriverHelp(string driverHelpTopic, Agilent.Analytical.WS7890.Client.GCConnectionConfiguration configuration)
        {
            // The instrument type is worked out from the connection configuration, so topic
            // conversion and the choice between HTML and compiled help follow the connected model.
            ShowDriverHelp(driverHelpTopic, Identity.DetermineInstrumentType(configuration));
        }

        /// <summary>
        /// Show Help.
        /// </summary>
        /// <param name="driverHelpTopic">topic identifier</param>
        /// <param name="gcType">The gas chromatograph type</param>
        public static void ShowDriverHelp(string driverHelpTopic, GCType gcType)
        {
            // Topic ownership is decided by value: a topic string defined as a constant in the
            // backflush wizard's HelpInfo is routed to that help system first. A string defined in
            // both places therefore always goes to the backflush wizard.
            if(SearchClassForStringProperty(typeof(Agilent.Analytical.BackflushWizardStd.HelpInfo), driverHelpTopic))
            {
                ShowHelp<Agilent.Analytical.BackflushWizardStd.CHMHelpInfo, Agilent.Analytical.BackflushWizardStd.HTMLHelpInfo>(driverHelpTopic, gcType);
                return;
            }

            // The calculations help is checked second, so it only gets topics that the backflush
            // wizard does not define.
            if (SearchClassForStringProperty(typeof(Agilent.Analytical.GCCalcs.HelpInfo), driverHelpTopic))
            {
                ShowHelp<Agilent.Analytical.GCCalcs.CHMHelpInfo, Agilent.Analytical.GCCalcs.HTMLHelpInfo>(driverHelpTopic, gcType);
                return;
            }

            // last, assume the topic is a local one defined in this file: AG78xx/HelpInfo/HelpInfo.cs
            ShowHelp<CHMHelpInfo, HTMLHelpInfo>(driverHelpTopic, gcType);
            return;
        }
        
        /// <summary>
        /// Does the type define a constant string with the0 given value
        /// </summary>
        /// <param name="type">Type to search for a string constant</param>
        /// <param name="s">String to search for as a value</param>
        /// <returns>True if the type defines the given string constant</returns>
        private static bool SearchClassForStringProperty(System.Type type, string s)
        {
            // GetFields with no arguments returns only public fields, both static and instance.
            // Searching stops at the first field whose value matches.
            foreach (System.Reflection.FieldInfo fi in type.GetFields())
            {
                // The cast assumes every public field on the searched type is a string, since a
                // non-string field would throw InvalidCastException. The search is by value,
                // ordinal and case-sensitive, so "emfnotes" does not match "EMFNotes". A null
                // value never equals a non-null topic.
                if (string.CompareOrdinal((string)fi.GetValue(null), s) == 0)
                {
                    return true;
                }
            }

            return false;
        }


        public static void ShowHelp<C,H>(string helpTopicName, GCType gcType)
            where C : class
            where H : class
        {
            // H is the HTML help type and C is the compiled help type. Both are passed only as
            // types, and their static ShowHelp is found through reflection.
            ShowHelp(UseHtmlHelp(gcType) ? typeof(H) : typeof(C), helpTopicName, gcType);
        }

        private static bool UseHtmlHelp(GCType gcType)
        {
            // HTML help needs two things: the UseHtmlHelp config flag, which defaults to off, and
            // the per-model check. With the flag missing or false, compiled help is always used.
            if(!Utility.GetConfigSetting<bool>("UseHtmlHelp", false))
            {
                return false;
            }

            return HTMLHelpInfo.IsHtmlHelpWanted(gcType);
        }

        /// <summary>
        /// Helper method to show help, given a help topic file and a topic in the file.  This version requires the
        /// GC type as it has to model-number-convert the identifiers.  If the help system in question does not need the
        /// GC type to convert the ids, then this should be modified to allow non-GC types.
        /// </summary>
        /// <param name="helpSystem">The type of the help system object to use.  It is required that this type have a public static function ShowHelp(string root, string topic)</param>
        /// <param name="helpTopicName">The topic to show help on in the given help system</param>
        /// <param name="gcType">The GC being used, so we can convert the topic to the right help system</param>
        public static void ShowHelp(System.Type helpSystem, string helpTopicName, GCType gcType)
        {
            try
            {
                // GetMethod looks up a public method named "ShowHelp". If the type has more than
                // one overload of that name, this throws AmbiguousMatchException, which the catch
                // below absorbs into the error message.
                System.Reflection.MethodInfo mi = helpSystem.GetMethod("ShowHelp");
                if(mi != null)
                {
                    // The topic name is looked up as a field name on the help-system type, not as
                    // a field value. That field's value is the actual page id passed on to the
                    // help system.
                    System.Reflection.FieldInfo fi = helpSystem.GetField(helpTopicName);

                    // if we didn't find a helpid with that name, use the default help topic
                    if(fi == null)
                    {
                        // An unknown topic falls back to that type's own DefaultTopic field. If
                        // the type also has no DefaultTopic, nothing is shown and the message
                        // below appears.
                        fi = helpSystem.GetField("DefaultTopic");
                    }
                    
                    if(fi != null)
                    {
                        string topic = (string)fi.GetValue(null);

                        // its allowed to have multiple Show calls, even with different root paths, if the help system supports that
                        mi.Invoke(null, new object[]{topic, gcType});
                        // Returning here is the only success path. Every failure, whether a
                        // missing method, a missing field or an exception, falls through to the
                        // message box.
                        return;
                    }
                }
            }
            catch(System.Exception) // we can't help it if the user gave us a bad system! oh well
            {
            }
            // This message reports the topic name that was requested, not the default topic that
            // may have been tried in its place.
            System.Windows.Forms.MessageBox.Show("Cannot show driver help for topic: " + helpTopicName);
        }

        /// <summary>
        /// Shows the given topic from the given chm file
        /// </summary>
        /// <param name="topic">topic in the help</param>
        /// <param name="baseName">The base file name for the help file - this will be something like "7890AIT_20XX_overview" which we expect to be located in the path of this assembly</param>
        /// <param name="extension">The extension of the file to show help from.  I suspect we will include this extension as a constant in our calling assembly someday because we can always assume it will be the same throughout our product lifetime</param>
        public static void ShowChmHelp(string topic, string baseName, string extension)
        {
            string file = GetChmFullName(baseName, extension);

            // Only the resolved path is checked. Every lookup miss ends here, with a message box
            // instead of an exception.
            if (System.IO.File.Exists(file))
            {
                if (Utility.GetConfigSetting<bool>("TraceHelp", false))
                {
                    System.Windows.Forms.MessageBox.Show(
                        string.Format("Showing helpfile {0}.  Topic: {1}",
                                      file, topic));

                    // Holding exactly Shift and Ctrl while help opens, with tracing on, lets the
                    // file and topic be edited before display. The edited file is not checked
                    // again for existence.
                    if (System.Windows.Forms.Control.ModifierKeys ==
                        (System.Windows.Forms.Keys.Shift |
                         System.Windows.Forms.Keys.Control))
                    {
                        Agilent.Analytical.UIShared.InputDialogBox.Item[] items =
                            new Agilent.Analytical.UIShared.InputDialogBox.Item[]
                                {
                                    new Agilent.Analytical.UIShared.InputDialogBox.Item() {Caption = "File:", TextValue = file, WidthIncrease= 2},
                                    new Agilent.Analytical.UIShared.InputDialogBox.Item() {Caption = "Topic:", TextValue= topic, WidthIncrease=1}
                                };

                        if (System.Windows.Forms.DialogResult.OK ==
                            Agilent.Analytical.UIShared.
                                InputDialogBox.GetValues(
                                    "New Parameters",
                                    "Enter new values below:", items))
                        {
                            // The items keep the order they were built in: index 0 is the file and
                            // index 1 is the topic.
                            file = items[0].TextValue;
                            topic = items[1].TextValue;
                        }
                    }
                }

                
                // A null parent control is passed, so the help window is not owned by any form.
                // With a topic this overload opens the topic page (Mono starts $MONO_HELP_VIEWER).
                System.Windows.Forms.Help.ShowHelp(null, file, topic);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(
                    string.Format("Cannot find driver helpfile {0}.  Topic: {1}",
                                  file, topic));
            }
        }

        /// <summary>
        /// Build a string that could be used as an argument to the static ShowHelp function.  We expect the file to exist
        /// in the same folder as this assembly (I wonder if that's a reasonable expectation?)
        /// </summary>
        /// <param name="baseName">The base file name - this will be something like 7890AIT_20xx_overview</param>
        /// <param name="fileExt">The extension of the help file, probably .chm or .html</param>
        /// <returns></returns>
        private static string GetChmFullName(string baseName, string fileExt)
        {
            // The folder comes from the executing assembly's location, not the process working
            // directory, so the help files must be deployed next to this DLL wherever it is loaded
            // from.
            var topAssyPath =
                System.Reflection.Assembly.GetExecutingAssembly().Location;

            // Try the file for the current UI language first: the two-letter ISO code is appended
            // straight to the base name, so "7890AIT_20XX_overview_" with culture "de" and ".chm"
            // gives "7890AIT_20XX_overview_de.chm" beside this assembly. Any separator must
            // already be part of the base name.
            var locFile = System.IO.Path.Combine(
                System.IO.Path.GetDirectoryName(topAssyPath), baseName + System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName + fileExt);
            if (System.IO.File.Exists(locFile))
                return locFile;

            // Fall back to the English file when no localized file exists. This path is returned
            // without checking that it exists, so ShowChmHelp's File.Exists test is what catches a
            // missing English file as well.
            locFile = System.IO.Path.Combine(
                System.IO.Path.GetDirectoryName(topAssyPath), baseName + defaultCultureName + fileExt);

            return locFile;
        }

        /// <summary>
        /// Shows the given topic from the given help files
        /// </summary>
        /// <param name="topic">topic in the help</param>
        /// <param name="baseName">The base part of the help file, this will be something like: 7890AIT_20XX_overview_ENU_2.</param>
        /// <param name="root">The root of the help system.  This will be something like: "C:\Program Files\Agilent\GC Workstation\help"</param>
        public static void ShowHtmlHelp(string topic, string baseName, string root)
        {
            // The provider locates pages by a context path made of the RoboHelp prefix followed by
            // the caller's base name. Tracing and the override dialog both show and edit this
            // combined value, not the bare base name.
            string relativeContextPath = string.Format("{0}{1}", OpenLab.GlobalHtml5HelpProvider.RoboHelp20Prefix, baseName);
            var provider = new OpenLab.GlobalHtml5HelpProvider();
            // Capture the shared default browser before the trace dialog can overwrite it, so the
            // call at the end can put it back.
            string browserToRestoreThisAfterward = OpenLab.GlobalHtml5HelpProvider.DefaultBrowser;
            if (Utility.GetConfigSetting("TraceHelp", false))
            {
                System.Windows.Forms.MessageBox.Show(string.Format("root: {0};\r\nbase name: {1};\r\nregistry: {2};\r\nTopic: {3}",
                    root, relativeContextPath, provider.RootPathRegistryValue, topic), string.Format("Browser: {0}", OpenLab.GlobalHtml5HelpProvider.DefaultBrowser));

                // The override dialog opens only while tracing is on and exactly Shift+Ctrl are
                // held, with no other modifier. Accepting it replaces root, path, topic and the
                // process-wide browser for this one call.
                if(System.Windows.Forms.Control.ModifierKeys == (System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control))
                {
                    UIShared.InputDialogBox.Item[] items =
                        new UIShared.InputDialogBox.Item[]{
                                new UIShared.InputDialogBox.Item(){Caption = "Root:", TextValue = root, WidthIncrease= 2.0}, 
                                new UIShared.InputDialogBox.Item(){Caption = "Base Name:", TextValue = relativeContextPath, WidthIncrease=2.0}, 
                                new UIShared.InputDialogBox.Item(){Caption = "Topic:", TextValue = topic, WidthIncrease = 2.0}, 
                                new UIShared.InputDialogBox.Item(){Caption = "Browser:", TextValue = browserToRestoreThisAfterward, WidthIncrease=2.0}};

                    if (System.Windows.Forms.DialogResult.OK == UIShared.InputDialogBox.GetValues("New Parameters", "Enter new values below:", items))
                    {
                        // The indices follow the item array order: root, base name, topic,
                        // browser.
                        root = items[0].TextValue;
                        relativeContextPath = items[1].TextValue;
                        topic = items[2].TextValue;
                        OpenLab.GlobalHtml5HelpProvider.DefaultBrowser = items[3].TextValue;
                    }
                }
            }

            // An explicit root is set only when the registry gives no root path, so an installed
            // registry value always wins over the caller's root argument.
            if(string.IsNullOrEmpty(provider.TopLevelRootPath))
            {
                provider.ExplicitRootPath = root;
            }

            provider.RelativeContextPath = relativeContextPath;

            provider.ShowHelp(topic);

            // Restore the browser because DefaultBrowser is static and shared by every help
            // provider in the process. Without this, a value typed into the trace dialog would
            // stay in force for all later help calls. It is not in a finally block, so an
            // exception from ShowHelp skips the restore.
            OpenLab.GlobalHtml5HelpProvider.DefaultBrowser = browserToRestoreThisAfterward;
        }

        #endregion

        #region Converting help topics between model numbers

        /// <summary>
        /// Converts the given topic ID into another GC's topic id, if need be.  For example, converts a GC7890 topic
        /// into a G6890 topic ID.  If the topic is applicable to the GC in question, it will not be changed.
        /// </summary>
        /// <param name="gctype">The GC we are converting this id into</param>
        /// <param name="topic">The topic id in 7890 format</param>
        /// <returns>The topic id in the gc or gc model type in question's format</returns>
        public static string ConvertTopic(GCType gctype, string topic)
        {
            // Only 68xx-family instruments are translated; every other model gets the topic back
            // unchanged.
            if (!Identity.IsGCModelNumber(GCType.MODEL_68xx, gctype))
                return topic;

            // Topics without a 68xx entry pass through unchanged. Keys are compared
            // case-sensitively, so "PTV_PtvInlet.htm" would not match "ptv_ptvinlet.htm".
            if (!Topics68XX.ContainsKey(topic))
                return topic;

            // For example, "ssl_SplitSplitlessInlet.htm" becomes "SSI.htm" on a 68xx instrument.
            return Topics68XX[topic];
        }        

        /// <summary>
        /// Dictionary used to convert topic ids back and forth between gc model types.  For example, G3440AA is supposed
        /// to accept the same id strings as the 7890a, but G6890 has a few different id strings because the html files may have different names
        /// based on the concept that they should be human readable.
        ///
        /// The file G3440AAInlet.htm is a good example of such a mismatch, as the 68xx uses "SSI.htm" for the split/splitless inlet help.
        ///
        /// The key is the 7890a topic id.  The value is the 68xx topic id.  This will only be used to convert topic ids as they are used
        /// to find and launch the help files on 68xx.  Other usages should be able to find the help files fine if they use 7890a
        /// topics.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<string, string> Topics68XX =
            new System.Collections.Generic.Dictionary<string, string>()
                {
                   { "Valve_Valves.htm" , "Valves.htm" }
                 , { "ssl_SplitSplitlessInlet.htm" , "SSI.htm" }
                 , { "PP_PurgedPackedInlet.htm", "PP.htm" }
                 , { "COC_CoolOnColumnInlet.htm", "COC.htm" }
                 , { "PCM_PressureControlModule.htm", "PCM.htm" }
                 , { "ptv_ptvinlet.htm", "PTV_Inlet.htm" }
                 , { "VI_VolatilesInterface.htm", "VI.htm" }
                 , { "col_Columns.htm", "Column.htm" }
                 , { "FID_FlameIonizationDet.htm", "FID.htm" }
                 , { "TCD_ThermalConductivityDet.htm", "TCD.htm" }
                 , { "FPD_FlamePhotometricDet.htm", "FPD.htm" }
                 , { "NPD_NitrogenPhosphorusDet.htm", "NPD_NPDetector.htm" }
                 , { "uECD_MicroElectronCaptureDet.htm", "uECD.htm" }
                 , { "Aux_TempParameters.htm", "Aux_Parameters.htm" }
                 , { "Cfg_ConfigColumns.htm", "Columns.htm" }
                 , { "Config_InjectorParameters.htm" , "Config_Injector.htm" }
                 , { "inj_Tray.htm" , "Tray.htm" }
                 , { "Cfg_ConfigInstr.htm" , "method_configuration.htm" }
                 , { "ConfigConnection.htm" , "Connectivity.htm" }
                 , { "Cfg_EditInstalledColProps.htm" , "cfg_EditInstalledGCCoProps.htm" }
                };

        #endregion
    }
}
