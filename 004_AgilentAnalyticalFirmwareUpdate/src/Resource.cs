/*
 * Exposes localized text, images, icons and raw byte blobs from one embedded resource set as typed
 * static properties. Every property passes its own key to a single ResourceManager, created on
 * first use, and passes the shared resourceCulture with it, so one assignment to Culture redirects
 * every later lookup. When resourceCulture is null, the manager uses the calling thread's
 * CurrentUICulture and falls back through parent cultures to the neutral set. String properties
 * return the stored text unchanged, or null when no culture in that chain has the key. Object
 * properties cast whatever the manager returns to Bitmap, Icon or byte[].
 */
namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// The class is internal and every member is static, so only code in this assembly reads these
    /// values. Nothing here checks at build time that a key exists in the embedded set, so keys and
    /// resource entries have to be kept in step by hand.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resource
    {
        
        /// <summary>
        /// Holds the one manager that every property reads through. It is null until the
        /// ResourceManager getter first runs, and after that it is kept for the life of the
        /// process, so the manager's per-culture cache of loaded resource sets is reused by every
        /// later lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null by default, which makes each lookup use the calling thread's CurrentUICulture. Once
        /// a value is assigned through Culture, that same culture governs lookups on every thread,
        /// because the field is static and shared.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor does nothing and instances carry no state, since every member is static.
        /// The attribute only silences an analyzer rule about code that is never called.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // The manager is built lazily in this getter rather than in a static constructor, so
            // loading the type touches no resources until a value is first asked for.
            get {
                // The null test and the store below are not under a lock, so two threads making
                // their first access together can each build a manager. Whichever store lands last
                // is the one that every later call reads.
                if ((resourceMan == null)) {
                    // The base name must equal the namespace-qualified name under which the
                    // neutral .resources stream was embedded in this assembly, and satellite
                    // assemblies for other cultures are searched under the same name. A mismatch
                    // does not fail here: it surfaces at the first GetString or GetObject call as
                    // MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.Analytical.FirmwareUpdate.Resource", typeof(Resource).Assembly);
                    // Storing the instance means later reads skip construction and reuse the
                    // culture sets the manager has already loaded and cached.
                    resourceMan = temp;
                }
                // After the first call this returns the same instance every time. Replacing the
                // field is the only way to point every property at a different resource set at
                // once.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Returns only what was assigned: null means "use each thread's UI culture", not a
            // culture object. A caller that needs the culture actually in effect must read
            // CultureInfo.CurrentUICulture when this is null.
            get {
                return resourceCulture;
            }
            set {
                // The value is stored without validation. For example, assigning de-AT makes a
                // later lookup try de-AT, then de, then the neutral set, on every thread alike.
                // Assigning null restores per-thread behaviour.
                resourceCulture = value;
            }
        }
        /// <summary>
        /// Each string property passes its own name as the key, here including the leading
        /// underscore. Lookups are case-sensitive, so renaming either the property or the resource
        /// entry on its own leaves this getter returning null.
        /// </summary>
        internal static string _8860_EPE_ECD {
            get {
                // GetString returns the first match found along the culture chain, or null when no
                // set, the neutral one included, has the key. It throws InvalidOperationException
                // if the entry exists but holds something other than a string.
                return ResourceManager.GetString("_8860_EPE_ECD", resourceCulture);
            }
        }
        /// <summary>
        /// Keys in one family are looked up independently. Nothing here derives one key from
        /// another, so a key missing from a translated set falls back to the neutral text on its
        /// own, while its siblings may still appear translated.
        /// </summary>
        internal static string _8860_EPE_FID {
            get {
                return ResourceManager.GetString("_8860_EPE_FID", resourceCulture);
            }
        }
        /// <summary>
        /// With resourceCulture null and a thread UI culture of ja-JP, this lookup tries the ja-JP
        /// satellite, then ja, then the neutral set, and returns the first entry found.
        /// </summary>
        internal static string _8860_EPE_NPD {
            get {
                return ResourceManager.GetString("_8860_EPE_NPD", resourceCulture);
            }
        }
        /// <summary>
        /// Each call goes back through the manager rather than caching the string in a field, so a
        /// change to Culture between two reads can return two different translations of the same
        /// key.
        /// </summary>
        internal static string _8860_EPE_PFPD {
            get {
                return ResourceManager.GetString("_8860_EPE_PFPD", resourceCulture);
            }
        }
        /// <summary>
        /// The same pattern applies to every getter in this family: the property name and the
        /// quoted key must match exactly, underscores and capital letters included.
        /// </summary>
        internal static string _8860_EPE_PP {
            get {
                return ResourceManager.GetString("_8860_EPE_PP", resourceCulture);
            }
        }
        internal static string _8860_EPE_SSL {
            get {
                return ResourceManager.GetString("_8860_EPE_SSL", resourceCulture);
            }
        }
        internal static string _8860_EPE_TCD {
            get {
                return ResourceManager.GetString("_8860_EPE_TCD", resourceCulture);
            }
        }
        /// <summary>
        /// The EPR keys form a separate family from the EPE keys above. A translation missing for
        /// one key affects only that key.
        /// </summary>
        internal static string _8860_EPR_ECD {
            get {
                return ResourceManager.GetString("_8860_EPR_ECD", resourceCulture);
            }
        }
        internal static string _8860_EPR_FID {
            get {
                return ResourceManager.GetString("_8860_EPR_FID", resourceCulture);
            }
        }
        /// <summary>
        /// Like its neighbours, this returns the stored text exactly as it is. Any trimming,
        /// formatting or joining with other text is up to the caller.
        /// </summary>
        internal static string _8860_EPR_PCI {
            get {
                return ResourceManager.GetString("_8860_EPR_PCI", resourceCulture);
            }
        }
        internal static string _8860_EPR_SSL {
            get {
                return ResourceManager.GetString("_8860_EPR_SSL", resourceCulture);
            }
        }
        /// <summary>
        /// This getter shares the EPR prefix with its neighbours, but there is no prefix-based
        /// lookup, so each key has to exist on its own.
        /// </summary>
        internal static string _8860_EPR_TCD {
            get {
                return ResourceManager.GetString("_8860_EPR_TCD", resourceCulture);
            }
        }
        /// <summary>
        /// Keys are listed in ordinal order, capitals before lower case, but the order carries no
        /// meaning for lookup. Adding a key anywhere only needs a matching entry in the resource
        /// set.
        /// </summary>
        internal static string Abort {
            get {
                // If the neutral .resources stream cannot be found in the assembly, this first
                // lookup throws MissingManifestResourceException instead of returning null.
                return ResourceManager.GetString("Abort", resourceCulture);
            }
        }
        internal static string AddComment {
            get {
                return ResourceManager.GetString("AddComment", resourceCulture);
            }
        }
        /// <summary>
        /// This and the next two keys are separate entries. A caller that wants both the short and
        /// the detailed failure text has to read two properties and combine them itself.
        /// </summary>
        internal static string AddedNewPIDs {
            get {
                return ResourceManager.GetString("AddedNewPIDs", resourceCulture);
            }
        }
        internal static string AddingNewPIDsFailed {
            get {
                return ResourceManager.GetString("AddingNewPIDsFailed", resourceCulture);
            }
        }
        /// <summary>
        /// The text is returned unchanged. If a caller passes it to string.Format, any brace
        /// placeholders in the stored text must match the arguments supplied, or a FormatException
        /// is thrown there, not here.
        /// </summary>
        internal static string AddingNewPIDsFailedSpecifics {
            get {
                return ResourceManager.GetString("AddingNewPIDsFailedSpecifics", resourceCulture);
            }
        }
        /// <summary>
        /// A long key name does not limit the value; the stored text can be of any length, and a
        /// missing entry still gives null.
        /// </summary>
        internal static string AdditionalInfoOnSyringeLatchPosition {
            get {
                return ResourceManager.GetString("AdditionalInfoOnSyringeLatchPosition", resourceCulture);
            }
        }
        internal static string AddLabel {
            get {
                return ResourceManager.GetString("AddLabel", resourceCulture);
            }
        }
        /// <summary>
        /// Lookups go through resourceCulture rather than the thread culture only once Culture has
        /// been assigned; until then two threads with different UI cultures can receive different
        /// text from this getter.
        /// </summary>
        internal static string AgilentFirmwareFiles {
            get {
                return ResourceManager.GetString("AgilentFirmwareFiles", resourceCulture);
            }
        }
        internal static string AgilentTechnologies {
            get {
                return ResourceManager.GetString("AgilentTechnologies", resourceCulture);
            }
        }
        /// <summary>
        /// The key is passed literally, so a spelling difference such as ALS against Als in another
        /// getter refers to a different entry. Lookup matches case exactly.
        /// </summary>
        internal static string ALSController {
            get {
                return ResourceManager.GetString("ALSController", resourceCulture);
            }
        }
        internal static string ALSUpdateFailed {
            get {
                return ResourceManager.GetString("ALSUpdateFailed", resourceCulture);
            }
        }
        /// <summary>
        /// This key and the one below differ only by a suffix, but they are unrelated entries, and
        /// each can be missing or translated on its own.
        /// </summary>
        internal static string AttemptingToReadActiveConfiguration {
            get {
                return ResourceManager.GetString("AttemptingToReadActiveConfiguration", resourceCulture);
            }
        }
        /// <summary>
        /// Nothing here checks the content of the returned text. Whether it expects a count to be
        /// filled in is decided by how callers use it.
        /// </summary>
        internal static string AttemptingToReadActiveConfigurationCount {
            get {
                return ResourceManager.GetString("AttemptingToReadActiveConfigurationCount", resourceCulture);
            }
        }
        internal static string AttemptingToReadActiveMethod {
            get {
                return ResourceManager.GetString("AttemptingToReadActiveMethod", resourceCulture);
            }
        }
        internal static string AttemptingToReadActiveMethodCount {
            get {
                return ResourceManager.GetString("AttemptingToReadActiveMethodCount", resourceCulture);
            }
        }
        /// <summary>
        /// A short key is still matched in full against the resource entry; no prefix search
        /// happens, so AUX does not match AUX_APC or any other AUX_ key.
        /// </summary>
        internal static string AUX {
            get {
                return ResourceManager.GetString("AUX", resourceCulture);
            }
        }
        /// <summary>
        /// The AUX_ keys below are each passed to GetString as literal names. The property name,
        /// not the text shown to the user, is what ties the code to the entry.
        /// </summary>
        internal static string AUX_APC {
            get {
                return ResourceManager.GetString("AUX_APC", resourceCulture);
            }
        }
        internal static string AUX_PCM {
            get {
                return ResourceManager.GetString("AUX_PCM", resourceCulture);
            }
        }
        /// <summary>
        /// The nine AUX_PRESSURE_ getters, numbered 1 to 9, are separate properties with no
        /// indexer. Code that picks one by number has to map the number to a property, or build the
        /// key and call ResourceManager itself.
        /// </summary>
        internal static string AUX_PRESSURE_1 {
            get {
                // A caller building the key itself, for example "AUX_PRESSURE_" plus 3, reaches
                // the same entry as this family's third getter, because both pass the same string
                // to the same manager.
                return ResourceManager.GetString("AUX_PRESSURE_1", resourceCulture);
            }
        }
        internal static string AUX_PRESSURE_2 {
            get {
                return ResourceManager.GetString("AUX_PRESSURE_2", resourceCulture);
            }
        }
        internal static string AUX_PRESSURE_3 {
            get {
                return ResourceManager.GetString("AUX_PRESSURE_3", resourceCulture);
            }
        }
        internal static string AUX_PRESSURE_4 {
            get {
                return ResourceManager.GetString("AUX_PRESSURE_4", resourceCulture);
            }
        }
        internal static string AUX_PRESSURE_5 {
            get {
                return ResourceManager.GetString("AUX_PRESSURE_5", resourceCulture);
            }
        }
        internal static string AUX_PRESSURE_6 {
            get {
                return ResourceManager.GetString("AUX_PRESSURE_6", resourceCulture);
            }
        }
        internal static string AUX_PRESSURE_7 {
            get {
                return ResourceManager.GetString("AUX_PRESSURE_7", resourceCulture);
            }
        }
        internal static string AUX_PRESSURE_8 {
            get {
                return ResourceManager.GetString("AUX_PRESSURE_8", resourceCulture);
            }
        }
        /// <summary>
        /// The numbered family stops at 9 here. A key such as AUX_PRESSURE_10 read through
        /// ResourceManager directly returns null, unless the resource set has an entry under that
        /// name.
        /// </summary>
        internal static string AUX_PRESSURE_9 {
            get {
                return ResourceManager.GetString("AUX_PRESSURE_9", resourceCulture);
            }
        }
        /// <summary>
        /// The three AUX_THERMAL_ZONE_ getters follow the same numbered pattern as the pressure
        /// keys, and the same rule holds: each number needs its own resource entry.
        /// </summary>
        internal static string AUX_THERMAL_ZONE_1 {
            get {
                return ResourceManager.GetString("AUX_THERMAL_ZONE_1", resourceCulture);
            }
        }
        internal static string AUX_THERMAL_ZONE_2 {
            get {
                return ResourceManager.GetString("AUX_THERMAL_ZONE_2", resourceCulture);
            }
        }
        internal static string AUX_THERMAL_ZONE_3 {
            get {
                return ResourceManager.GetString("AUX_THERMAL_ZONE_3", resourceCulture);
            }
        }
        /// <summary>
        /// This key differs in case and form from the AUX_ family. A case-sensitive lookup treats
        /// it as unrelated to the upper-case keys.
        /// </summary>
        internal static string AuxDet {
            get {
                return ResourceManager.GetString("AuxDet", resourceCulture);
            }
        }
        /// <summary>
        /// FRONT_ and BACK_ keys are kept as separate entries. A caller that chooses front or back
        /// at run time has to select the property itself.
        /// </summary>
        internal static string BACK_DETECTOR {
            get {
                return ResourceManager.GetString("BACK_DETECTOR", resourceCulture);
            }
        }
        internal static string BACK_INLET {
            get {
                return ResourceManager.GetString("BACK_INLET", resourceCulture);
            }
        }
        internal static string BackInjector {
            get {
                return ResourceManager.GetString("BackInjector", resourceCulture);
            }
        }
        /// <summary>
        /// Each of these three keys, Backup, BackupRestoreInstrumentData and BadChecksum, is a
        /// plain string lookup through the shared manager and culture.
        /// </summary>
        internal static string Backup {
            get {
                return ResourceManager.GetString("Backup", resourceCulture);
            }
        }
        internal static string BackupRestoreInstrumentData {
            get {
                return ResourceManager.GetString("BackupRestoreInstrumentData", resourceCulture);
            }
        }
        /// <summary>
        /// A null result is possible if the entry is missing from every culture in the chain. A
        /// caller that concatenates it gets empty text, while a caller that dereferences it throws
        /// NullReferenceException.
        /// </summary>
        internal static string BadChecksum {
            get {
                return ResourceManager.GetString("BadChecksum", resourceCulture);
            }
        }
        /// <summary>
        /// Non-string entries go through GetObject, which returns whatever object the resource set
        /// deserializes for the key, still under the shared resourceCulture.
        /// </summary>
        internal static System.Drawing.Bitmap BarCodeIcon64x64 {
            get {
                // GetObject returns null when no culture in the chain has the key. It does not
                // throw for a missing key once the neutral set itself has been found.
                object obj = ResourceManager.GetObject("BarCodeIcon64x64", resourceCulture);
                // Casting null to Bitmap gives null, so a missing image reaches the caller as
                // null. An entry of another type, such as an Icon, makes this cast throw
                // InvalidCastException.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string BarcodeReader {
            get {
                return ResourceManager.GetString("BarcodeReader", resourceCulture);
            }
        }
        /// <summary>
        /// The key is used as it stands. As with every image getter, the culture chain is searched,
        /// so a satellite assembly could supply a different bitmap under the same key.
        /// </summary>
        internal static System.Drawing.Bitmap Bryce {
            get {
                object obj = ResourceManager.GetObject("Bryce", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// Raw bytes come back through GetObject and a cast to byte[]. The getter does not
        /// interpret the contents, and a missing entry gives null rather than an empty array.
        /// </summary>
        internal static byte[] build_public {
            get {
                object obj = ResourceManager.GetObject("build_public", resourceCulture);
                // An entry of any other type makes this cast throw InvalidCastException; a null
                // result passes through without an error.
                return ((byte[])(obj));
            }
        }
        /// <summary>
        /// These calibration keys are plain string lookups, and each one's success or failure text
        /// is a separate entry, not a flag applied to shared text.
        /// </summary>
        internal static string CalibrationFileNotFound {
            get {
                return ResourceManager.GetString("CalibrationFileNotFound", resourceCulture);
            }
        }
        internal static string CalibrationFileOpen {
            get {
                return ResourceManager.GetString("CalibrationFileOpen", resourceCulture);
            }
        }
        internal static string CalibrationFiles {
            get {
                return ResourceManager.GetString("CalibrationFiles", resourceCulture);
            }
        }
        internal static string CalibrationFileSave {
            get {
                return ResourceManager.GetString("CalibrationFileSave", resourceCulture);
            }
        }
        /// <summary>
        /// The three CalibrationRestore outcome keys, Aborted, Failed and Successful, are distinct
        /// entries, so a caller reporting a result has to pick the property that matches the
        /// outcome.
        /// </summary>
        internal static string CalibrationRestoreAborted {
            get {
                return ResourceManager.GetString("CalibrationRestoreAborted", resourceCulture);
            }
        }
        internal static string CalibrationRestoreFailed {
            get {
                return ResourceManager.GetString("CalibrationRestoreFailed", resourceCulture);
            }
        }
        internal static string CalibrationRestoreSuccessful {
            get {
                return ResourceManager.GetString("CalibrationRestoreSuccessful", resourceCulture);
            }
        }
        internal static string CalibrationStoreFailed {
            get {
                return ResourceManager.GetString("CalibrationStoreFailed", resourceCulture);
            }
        }
        internal static string CalibrationStoreSuccessful {
            get {
                return ResourceManager.GetString("CalibrationStoreSuccessful", resourceCulture);
            }
        }
        /// <summary>
        /// Short user-interface words such as this one resolve through the same culture chain as
        /// long messages, so they change language together when Culture is set.
        /// </summary>
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        internal static string CheckingFirmwareVersion {
            get {
                return ResourceManager.GetString("CheckingFirmwareVersion", resourceCulture);
            }
        }
        internal static string ClearingMemorySpace {
            get {
                return ResourceManager.GetString("ClearingMemorySpace", resourceCulture);
            }
        }
        /// <summary>
        /// The key's capitalization, COMPort, has to match the resource entry exactly; a key such
        /// as ComPort would return null.
        /// </summary>
        internal static string COMPort {
            get {
                return ResourceManager.GetString("COMPort", resourceCulture);
            }
        }
        internal static string ConfigServiceNotRunning {
            get {
                return ResourceManager.GetString("ConfigServiceNotRunning", resourceCulture);
            }
        }
        /// <summary>
        /// The configuration Download, Restore and Upload failure keys are separate entries, looked
        /// up one at a time with no shared base text.
        /// </summary>
        internal static string ConfigurationDownloadFailed {
            get {
                return ResourceManager.GetString("ConfigurationDownloadFailed", resourceCulture);
            }
        }
        internal static string ConfigurationRestoreFailed {
            get {
                return ResourceManager.GetString("ConfigurationRestoreFailed", resourceCulture);
            }
        }
        internal static string ConfigurationRestoreSuccessful {
            get {
                return ResourceManager.GetString("ConfigurationRestoreSuccessful", resourceCulture);
            }
        }
        internal static string ConfigurationUploadFailed {
            get {
                return ResourceManager.GetString("ConfigurationUploadFailed", resourceCulture);
            }
        }
        /// <summary>
        /// The connection-state keys Connect, Connected and Connecting are independent entries.
        /// Reading one never loads or checks the others beyond the shared resource set already
        /// cached.
        /// </summary>
        internal static string Connect {
            get {
                return ResourceManager.GetString("Connect", resourceCulture);
            }
        }
        internal static string Connected {
            get {
                return ResourceManager.GetString("Connected", resourceCulture);
            }
        }
        internal static string Connecting {
            get {
                return ResourceManager.GetString("Connecting", resourceCulture);
            }
        }
        /// <summary>
        /// A key that differs only by a suffix, like ConnectingAnimated against Connecting, is
        /// still a separate entry; the suffix plays no part in lookup.
        /// </summary>
        internal static string ConnectingAnimated {
            get {
                return ResourceManager.GetString("ConnectingAnimated", resourceCulture);
            }
        }
        internal static string ConnectingToDevice {
            get {
                return ResourceManager.GetString("ConnectingToDevice", resourceCulture);
            }
        }
        internal static string ConnectingToInstrumentDriver {
            get {
                return ResourceManager.GetString("ConnectingToInstrumentDriver", resourceCulture);
            }
        }
        /// <summary>
        /// The value is returned as stored. This getter carries no error-handling logic of its own,
        /// whatever the text says.
        /// </summary>
        internal static string CRCVerificationFailed {
            get {
                return ResourceManager.GetString("CRCVerificationFailed", resourceCulture);
            }
        }
        internal static string Current {
            get {
                return ResourceManager.GetString("Current", resourceCulture);
            }
        }
        internal static string Custom {
            get {
                return ResourceManager.GetString("Custom", resourceCulture);
            }
        }
        /// <summary>
        /// The same as every string getter here: key passed literally, shared culture, null when
        /// the entry is absent from the whole chain.
        /// </summary>
        internal static string DefaultTrayCalibrationFailed {
            get {
                return ResourceManager.GetString("DefaultTrayCalibrationFailed", resourceCulture);
            }
        }
        /// <summary>
        /// The key is taken as it stands. Nothing in this class ties its value to any other
        /// setting.
        /// </summary>
        internal static string DenebUpdatesOnly {
            get {
                return ResourceManager.GetString("DenebUpdatesOnly", resourceCulture);
            }
        }
        /// <summary>
        /// The DET_ keys are one family of separate entries; choosing among them by detector type
        /// has to happen in calling code.
        /// </summary>
        internal static string DET_AIB {
            get {
                return ResourceManager.GetString("DET_AIB", resourceCulture);
            }
        }
        internal static string DET_ECD {
            get {
                return ResourceManager.GetString("DET_ECD", resourceCulture);
            }
        }
        /// <summary>
        /// The DET_EPC_ keys sit beside the plain DET_ keys but are separate lookups, so neither
        /// family falls back to the other when one entry is missing.
        /// </summary>
        internal static string DET_EPC_ECD {
            get {
                return ResourceManager.GetString("DET_EPC_ECD", resourceCulture);
            }
        }
        internal static string DET_EPC_FID {
            get {
                return ResourceManager.GetString("DET_EPC_FID", resourceCulture);
            }
        }
        internal static string DET_EPC_FPD {
            get {
                return ResourceManager.GetString("DET_EPC_FPD", resourceCulture);
            }
        }
        internal static string DET_EPC_NPD {
            get {
                return ResourceManager.GetString("DET_EPC_NPD", resourceCulture);
            }
        }
        internal static string DET_EPC_OIM_FID {
            get {
                return ResourceManager.GetString("DET_EPC_OIM_FID", resourceCulture);
            }
        }
        internal static string DET_EPC_TCD {
            get {
                return ResourceManager.GetString("DET_EPC_TCD", resourceCulture);
            }
        }
        internal static string DET_FID {
            get {
                return ResourceManager.GetString("DET_FID", resourceCulture);
            }
        }
        internal static string DET_FPD {
            get {
                return ResourceManager.GetString("DET_FPD", resourceCulture);
            }
        }
        internal static string DET_NPD {
            get {
                return ResourceManager.GetString("DET_NPD", resourceCulture);
            }
        }
        /// <summary>
        /// The DET_OIM_ keys follow the same rule: each full key name is matched exactly, without
        /// partial or prefix matching.
        /// </summary>
        internal static string DET_OIM_AIB {
            get {
                return ResourceManager.GetString("DET_OIM_AIB", resourceCulture);
            }
        }
        internal static string DET_OIM_FID {
            get {
                return ResourceManager.GetString("DET_OIM_FID", resourceCulture);
            }
        }
        internal static string DET_TCD {
            get {
                return ResourceManager.GetString("DET_TCD", resourceCulture);
            }
        }
        /// <summary>
        /// The text is read again on each access, so a long-running status display that shows this
        /// value picks up a Culture change the next time it reads the property.
        /// </summary>
        internal static string DeterminingCurrentTimestamp {
            get {
                return ResourceManager.GetString("DeterminingCurrentTimestamp", resourceCulture);
            }
        }
        internal static string DeterminingFreeDiskSpace {
            get {
                return ResourceManager.GetString("DeterminingFreeDiskSpace", resourceCulture);
            }
        }
        /// <summary>
        /// Whatever the stored text contains is passed back unchanged; filling in any owner details
        /// is left to the caller.
        /// </summary>
        internal static string DeviceCurrentlyOwnedBy {
            get {
                return ResourceManager.GetString("DeviceCurrentlyOwnedBy", resourceCulture);
            }
        }
        /// <summary>
        /// The mismatch key and its Title key are two entries, usually used as message and caption;
        /// each one falls back on its own if a translation is missing.
        /// </summary>
        internal static string DeviceMismatch {
            get {
                return ResourceManager.GetString("DeviceMismatch", resourceCulture);
            }
        }
        internal static string DeviceMismatchTitle {
            get {
                return ResourceManager.GetString("DeviceMismatchTitle", resourceCulture);
            }
        }
        /// <summary>
        /// As with every getter, the returned string is whatever the resource set holds; this class
        /// performs no verification itself.
        /// </summary>
        internal static string DigitalSignatureVerified {
            get {
                return ResourceManager.GetString("DigitalSignatureVerified", resourceCulture);
            }
        }
        internal static string Disconnect {
            get {
                return ResourceManager.GetString("Disconnect", resourceCulture);
            }
        }
        internal static string DisconnectedFromDevice {
            get {
                return ResourceManager.GetString("DisconnectedFromDevice", resourceCulture);
            }
        }
        internal static string DisconnectedFromInstrument {
            get {
                return ResourceManager.GetString("DisconnectedFromInstrument", resourceCulture);
            }
        }
        internal static string Disconnecting {
            get {
                return ResourceManager.GetString("Disconnecting", resourceCulture);
            }
        }
        /// <summary>
        /// The disconnect keys are looked up one at a time, and each needs its own entry in every
        /// culture that should translate it.
        /// </summary>
        internal static string DisconnectTimedOut {
            get {
                return ResourceManager.GetString("DisconnectTimedOut", resourceCulture);
            }
        }
        internal static string DowngradeIntuvoDisabled {
            get {
                return ResourceManager.GetString("DowngradeIntuvoDisabled", resourceCulture);
            }
        }
        /// <summary>
        /// The three DownloadProgress keys are separate entries with no shared template, so a
        /// caller switches between properties, not between arguments to one lookup.
        /// </summary>
        internal static string DownloadProgressBarcodeReader {
            get {
                return ResourceManager.GetString("DownloadProgressBarcodeReader", resourceCulture);
            }
        }
        internal static string DownloadProgressHeadspace {
            get {
                return ResourceManager.GetString("DownloadProgressHeadspace", resourceCulture);
            }
        }
        internal static string DownloadProgressTray {
            get {
                return ResourceManager.GetString("DownloadProgressTray", resourceCulture);
            }
        }
        /// <summary>
        /// The key names here, DVC_AUXBFP and DVC_AUXHEC, are used as they stand, and matching is
        /// exact and case-sensitive.
        /// </summary>
        internal static string DVC_AUXBFP {
            get {
                return ResourceManager.GetString("DVC_AUXBFP", resourceCulture);
            }
        }
        internal static string DVC_AUXHEC {
            get {
                return ResourceManager.GetString("DVC_AUXHEC", resourceCulture);
            }
        }
        internal static string EnablingSystemServices {
            get {
                return ResourceManager.GetString("EnablingSystemServices", resourceCulture);
            }
        }
        /// <summary>
        /// The three Ensure... keys are plain lookups through the shared manager and culture.
        /// </summary>
        internal static string EnsureAqinstallDaemonRunning {
            get {
                return ResourceManager.GetString("EnsureAqinstallDaemonRunning", resourceCulture);
            }
        }
        internal static string EnsureConfigurationServiceRunning {
            get {
                return ResourceManager.GetString("EnsureConfigurationServiceRunning", resourceCulture);
            }
        }
        internal static string EnsureMethodServiceRunning {
            get {
                return ResourceManager.GetString("EnsureMethodServiceRunning", resourceCulture);
            }
        }
        internal static string EPC {
            get {
                return ResourceManager.GetString("EPC", resourceCulture);
            }
        }
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        /// <summary>
        /// The many Error... keys that follow are each an independent entry; none is built from
        /// another or from a shared prefix.
        /// </summary>
        internal static string ErrorBeforeSendingSRecords {
            get {
                return ResourceManager.GetString("ErrorBeforeSendingSRecords", resourceCulture);
            }
        }
        internal static string ErrorCheckFirmwareBuffer {
            get {
                return ResourceManager.GetString("ErrorCheckFirmwareBuffer", resourceCulture);
            }
        }
        internal static string ErrorCopyingToFlash {
            get {
                return ResourceManager.GetString("ErrorCopyingToFlash", resourceCulture);
            }
        }
        internal static string ErrorDisconnectingFromInstrument {
            get {
                return ResourceManager.GetString("ErrorDisconnectingFromInstrument", resourceCulture);
            }
        }
        internal static string ErrorExtractingFirmwareFile {
            get {
                return ResourceManager.GetString("ErrorExtractingFirmwareFile", resourceCulture);
            }
        }
        internal static string ErrorInitializingFirmwareDownloadBuffer {
            get {
                return ResourceManager.GetString("ErrorInitializingFirmwareDownloadBuffer", resourceCulture);
            }
        }
        internal static string ErrorInstallingPackage {
            get {
                return ResourceManager.GetString("ErrorInstallingPackage", resourceCulture);
            }
        }
        /// <summary>
        /// The ErrorNo... keys are separate from each other, one for each kind of device missing,
        /// so calling code picks the matching property.
        /// </summary>
        internal static string ErrorNoALSControllerDetected {
            get {
                return ResourceManager.GetString("ErrorNoALSControllerDetected", resourceCulture);
            }
        }
        internal static string ErrorNoBackInjectorDetected {
            get {
                return ResourceManager.GetString("ErrorNoBackInjectorDetected", resourceCulture);
            }
        }
        internal static string ErrorNoBCRDetected {
            get {
                return ResourceManager.GetString("ErrorNoBCRDetected", resourceCulture);
            }
        }
        internal static string ErrorNoFirmwareBinaryDetected {
            get {
                return ResourceManager.GetString("ErrorNoFirmwareBinaryDetected", resourceCulture);
            }
        }
        internal static string ErrorNoFrontInjectorDetected {
            get {
                return ResourceManager.GetString("ErrorNoFrontInjectorDetected", resourceCulture);
            }
        }
        internal static string ErrorNoTrayDetected {
            get {
                return ResourceManager.GetString("ErrorNoTrayDetected", resourceCulture);
            }
        }
        internal static string ErrorOpeningFirmwareFile {
            get {
                return ResourceManager.GetString("ErrorOpeningFirmwareFile", resourceCulture);
            }
        }
        /// <summary>
        /// Like the other error texts, this returns null rather than throwing when its entry is
        /// absent from all cultures, provided the neutral set was found.
        /// </summary>
        internal static string ErrorParsingPIDInformation {
            get {
                return ResourceManager.GetString("ErrorParsingPIDInformation", resourceCulture);
            }
        }
        internal static string ErrorProcessingManifestFile {
            get {
                return ResourceManager.GetString("ErrorProcessingManifestFile", resourceCulture);
            }
        }
        /// <summary>
        /// The ...Continue key is a separate entry from the plain ErrorProcessingManifestFile key;
        /// showing both means reading two properties.
        /// </summary>
        internal static string ErrorProcessingManifestFileContinue {
            get {
                return ResourceManager.GetString("ErrorProcessingManifestFileContinue", resourceCulture);
            }
        }
        /// <summary>
        /// Upper-case keys like ERRORS are matched case-sensitively, so "Errors" in the resource
        /// set would not satisfy this getter.
        /// </summary>
        internal static string ERRORS {
            get {
                return ResourceManager.GetString("ERRORS", resourceCulture);
            }
        }
        internal static string ErrorSendingFirmwareFile {
            get {
                return ResourceManager.GetString("ErrorSendingFirmwareFile", resourceCulture);
            }
        }
        internal static string ErrorSendingHelpFiles {
            get {
                return ResourceManager.GetString("ErrorSendingHelpFiles", resourceCulture);
            }
        }
        internal static string ErrorSendingSRecordToDownloadBuffer {
            get {
                return ResourceManager.GetString("ErrorSendingSRecordToDownloadBuffer", resourceCulture);
            }
        }
        internal static string ErrorStagingFirmware {
            get {
                return ResourceManager.GetString("ErrorStagingFirmware", resourceCulture);
            }
        }
        internal static string ErrorUpdating {
            get {
                return ResourceManager.GetString("ErrorUpdating", resourceCulture);
            }
        }
        internal static string ErrorUpdatingBarcodeReaderFirmware {
            get {
                return ResourceManager.GetString("ErrorUpdatingBarcodeReaderFirmware", resourceCulture);
            }
        }
        internal static string ErrorUploadingNewPIDs {
            get {
                return ResourceManager.GetString("ErrorUploadingNewPIDs", resourceCulture);
            }
        }
        internal static string ErrorValidatingFirmwarePackage {
            get {
                return ResourceManager.GetString("ErrorValidatingFirmwarePackage", resourceCulture);
            }
        }
        /// <summary>
        /// A long legal or informational text is stored and returned the same way as a one-word
        /// label, through GetString with no size limit here.
        /// </summary>
        internal static string EULA {
            get {
                return ResourceManager.GetString("EULA", resourceCulture);
            }
        }
        internal static string ExceptionUpdatingInstrumentDisplay {
            get {
                return ResourceManager.GetString("ExceptionUpdatingInstrumentDisplay", resourceCulture);
            }
        }
        internal static string ExtractingFiles {
            get {
                return ResourceManager.GetString("ExtractingFiles", resourceCulture);
            }
        }
        internal static string ExtractingFirmwareFile {
            get {
                return ResourceManager.GetString("ExtractingFirmwareFile", resourceCulture);
            }
        }
        /// <summary>
        /// ExtractingFirmwareFileofFileProgress and ExtractingFirmwareFileProgress differ only in
        /// the middle of the key but are unrelated entries, and case matters, so "ofFile" must
        /// appear exactly as written.
        /// </summary>
        internal static string ExtractingFirmwareFileofFileProgress {
            get {
                return ResourceManager.GetString("ExtractingFirmwareFileofFileProgress", resourceCulture);
            }
        }
        internal static string ExtractingFirmwareFileProgress {
            get {
                return ResourceManager.GetString("ExtractingFirmwareFileProgress", resourceCulture);
            }
        }
        internal static string ExtractingManifestFile {
            get {
                return ResourceManager.GetString("ExtractingManifestFile", resourceCulture);
            }
        }
        internal static string ExtractingPrepareScript {
            get {
                return ResourceManager.GetString("ExtractingPrepareScript", resourceCulture);
            }
        }
        /// <summary>
        /// The upper-case status words FAILED, MISSING and SUCCESS are each plain lookups.
        /// Comparing the returned text against fixed literals would break once a translation
        /// applies.
        /// </summary>
        internal static string FAILED {
            get {
                return ResourceManager.GetString("FAILED", resourceCulture);
            }
        }
        internal static string FAILED_TO_UPDATE_SKUA {
            get {
                return ResourceManager.GetString("FAILED_TO_UPDATE_SKUA", resourceCulture);
            }
        }
        internal static string FailedCrcCheckResponse {
            get {
                return ResourceManager.GetString("FailedCrcCheckResponse", resourceCulture);
            }
        }
        internal static string FailedToDecrypt {
            get {
                return ResourceManager.GetString("FailedToDecrypt", resourceCulture);
            }
        }
        internal static string FailedToSetPIDTagInMemory {
            get {
                return ResourceManager.GetString("FailedToSetPIDTagInMemory", resourceCulture);
            }
        }
        /// <summary>
        /// An underscored upper-case key is matched exactly like any other; the underscores are
        /// part of the name the resource entry must carry.
        /// </summary>
        internal static string FILE_NOT_FOUND {
            get {
                return ResourceManager.GetString("FILE_NOT_FOUND", resourceCulture);
            }
        }
        internal static string FileCopiedSuccessfully {
            get {
                return ResourceManager.GetString("FileCopiedSuccessfully", resourceCulture);
            }
        }
        internal static string FirmwareCanBeFound {
            get {
                return ResourceManager.GetString("FirmwareCanBeFound", resourceCulture);
            }
        }
        internal static string FirmwareDowngradeWarning {
            get {
                return ResourceManager.GetString("FirmwareDowngradeWarning", resourceCulture);
            }
        }
        internal static string FirmwareFileNotFound {
            get {
                return ResourceManager.GetString("FirmwareFileNotFound", resourceCulture);
            }
        }
        internal static string FirmwareFiles {
            get {
                return ResourceManager.GetString("FirmwareFiles", resourceCulture);
            }
        }
        internal static string FirmwarePackageRejected {
            get {
                return ResourceManager.GetString("FirmwarePackageRejected", resourceCulture);
            }
        }
        internal static string FirmwareSent {
            get {
                return ResourceManager.GetString("FirmwareSent", resourceCulture);
            }
        }
        /// <summary>
        /// The text comes back as stored. Any duration or figure shown alongside it has to be added
        /// by the caller, for example through string.Format with arguments that match the text's
        /// placeholders.
        /// </summary>
        internal static string FirmwareSentDuration {
            get {
                return ResourceManager.GetString("FirmwareSentDuration", resourceCulture);
            }
        }
        internal static string FirmwareUpdateCompleted {
            get {
                return ResourceManager.GetString("FirmwareUpdateCompleted", resourceCulture);
            }
        }
        internal static string FirmwareUpdateCompletedPerformAlignment {
            get {
                return ResourceManager.GetString("FirmwareUpdateCompletedPerformAlignment", resourceCulture);
            }
        }
        internal static string FirmwareUpdateCompletedPerformAlignmentFull {
            get {
                return ResourceManager.GetString("FirmwareUpdateCompletedPerformAlignmentFull", resourceCulture);
            }
        }
        internal static string FirmwareUpdateDirectoryDoesNotExist {
            get {
                return ResourceManager.GetString("FirmwareUpdateDirectoryDoesNotExist", resourceCulture);
            }
        }
        internal static string FirmwareUpdateFailed {
            get {
                return ResourceManager.GetString("FirmwareUpdateFailed", resourceCulture);
            }
        }
        /// <summary>
        /// This key and the other FirmwareUpdateFailed variants are separate entries, so a caller
        /// reporting a specific failure reads the matching property.
        /// </summary>
        internal static string FirmwareUpdateFailedErrorID {
            get {
                return ResourceManager.GetString("FirmwareUpdateFailedErrorID", resourceCulture);
            }
        }
        internal static string FirmwareUpdateFailedNotEnoughSpace {
            get {
                return ResourceManager.GetString("FirmwareUpdateFailedNotEnoughSpace", resourceCulture);
            }
        }
        internal static string FirmwareUpdateFailedPleaseReboot {
            get {
                return ResourceManager.GetString("FirmwareUpdateFailedPleaseReboot", resourceCulture);
            }
        }
        /// <summary>
        /// FRITConstants and FritConstantsInUse differ in case after the first letter. Because
        /// lookup is case-sensitive, each one needs an entry spelled exactly as its key.
        /// </summary>
        internal static string FRITConstants {
            get {
                return ResourceManager.GetString("FRITConstants", resourceCulture);
            }
        }
        internal static string FritConstantsInUse {
            get {
                return ResourceManager.GetString("FritConstantsInUse", resourceCulture);
            }
        }
        internal static string FritCopySuccess {
            get {
                return ResourceManager.GetString("FritCopySuccess", resourceCulture);
            }
        }
        internal static string FritFileNotSpecified {
            get {
                return ResourceManager.GetString("FritFileNotSpecified", resourceCulture);
            }
        }
        internal static string FritFileOpen {
            get {
                return ResourceManager.GetString("FritFileOpen", resourceCulture);
            }
        }
        internal static string FritFiles {
            get {
                return ResourceManager.GetString("FritFiles", resourceCulture);
            }
        }
        internal static string FritFileUnableToAccess {
            get {
                return ResourceManager.GetString("FritFileUnableToAccess", resourceCulture);
            }
        }
        /// <summary>
        /// The Frit... messages below are each an independent lookup with their own fallback along
        /// the culture chain.
        /// </summary>
        internal static string FritFileUnallowedToAccess {
            get {
                return ResourceManager.GetString("FritFileUnallowedToAccess", resourceCulture);
            }
        }
        internal static string FritLoaderNotFound {
            get {
                return ResourceManager.GetString("FritLoaderNotFound", resourceCulture);
            }
        }
        internal static string FritUnableToCopy {
            get {
                return ResourceManager.GetString("FritUnableToCopy", resourceCulture);
            }
        }
        internal static string FritUnableToDownload {
            get {
                return ResourceManager.GetString("FritUnableToDownload", resourceCulture);
            }
        }
        internal static string FritUnableToInstall {
            get {
                return ResourceManager.GetString("FritUnableToInstall", resourceCulture);
            }
        }
        internal static string FritUnableToUpload {
            get {
                return ResourceManager.GetString("FritUnableToUpload", resourceCulture);
            }
        }
        internal static string FritValuesSetByUser {
            get {
                return ResourceManager.GetString("FritValuesSetByUser", resourceCulture);
            }
        }
        internal static string FRONT_DETECTOR {
            get {
                return ResourceManager.GetString("FRONT_DETECTOR", resourceCulture);
            }
        }
        internal static string FRONT_INLET {
            get {
                return ResourceManager.GetString("FRONT_INLET", resourceCulture);
            }
        }
        internal static string FrontInjector {
            get {
                return ResourceManager.GetString("FrontInjector", resourceCulture);
            }
        }
        /// <summary>
        /// Image keys such as G1512A are used as they stand. The cast turns a missing entry into
        /// null, and an entry of the wrong type into InvalidCastException.
        /// </summary>
        internal static System.Drawing.Bitmap G1512A {
            get {
                object obj = ResourceManager.GetObject("G1512A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// The G1888 string keys and the G1888 image keys below share a prefix but are different
        /// entries of different types. This one goes through GetString, those through GetObject.
        /// </summary>
        internal static string G1888FlipSwitchProgram {
            get {
                return ResourceManager.GetString("G1888FlipSwitchProgram", resourceCulture);
            }
        }
        internal static string G1888FlipSwitchRun {
            get {
                return ResourceManager.GetString("G1888FlipSwitchRun", resourceCulture);
            }
        }
        /// <summary>
        /// This bitmap and the one after it are separate entries, so the caller picks the image by
        /// property, not by passing a mode value to one lookup.
        /// </summary>
        internal static System.Drawing.Bitmap G1888RecoverySwitchProgram {
            get {
                object obj = ResourceManager.GetObject("G1888RecoverySwitchProgram", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap G1888RecoverySwitchRun {
            get {
                object obj = ResourceManager.GetObject("G1888RecoverySwitchRun", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap G4516A {
            get {
                object obj = ResourceManager.GetObject("G4516A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string Gasifier {
            get {
                return ResourceManager.GetString("Gasifier", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap GasifierII {
            get {
                object obj = ResourceManager.GetObject("GasifierII", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap GasSampleSelector {
            get {
                object obj = ResourceManager.GetObject("GasSampleSelector", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string GatheringFileInformation {
            get {
                return ResourceManager.GetString("GatheringFileInformation", resourceCulture);
            }
        }
        /// <summary>
        /// This getter looks up the key "GC" like any other string and returns null if the resource
        /// set has no such entry.
        /// </summary>
        internal static string GC {
            get {
                return ResourceManager.GetString("GC", resourceCulture);
            }
        }
        /// <summary>
        /// Like every image getter, this one returns whatever GetObject yields, cast to Bitmap.
        /// Whether the caller should dispose it depends on how the bitmaps are shared, which this
        /// class does not decide.
        /// </summary>
        internal static System.Drawing.Bitmap GC7890 {
            get {
                object obj = ResourceManager.GetObject("GC7890", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string GeneratingListOfNewerHelpFiles {
            get {
                return ResourceManager.GetString("GeneratingListOfNewerHelpFiles", resourceCulture);
            }
        }
        internal static string GPGSignatureFailed {
            get {
                return ResourceManager.GetString("GPGSignatureFailed", resourceCulture);
            }
        }
        internal static string Headspace {
            get {
                return ResourceManager.GetString("Headspace", resourceCulture);
            }
        }
        internal static string HelpAlreadyUpToDate {
            get {
                return ResourceManager.GetString("HelpAlreadyUpToDate", resourceCulture);
            }
        }
        internal static string HelpAndInformation {
            get {
                return ResourceManager.GetString("HelpAndInformation", resourceCulture);
            }
        }
        internal static string HelpDirectory {
            get {
                return ResourceManager.GetString("HelpDirectory", resourceCulture);
            }
        }
        /// <summary>
        /// Whatever the entry holds is returned as plain text; this class does nothing further with
        /// it.
        /// </summary>
        internal static string HelpLink {
            get {
                return ResourceManager.GetString("HelpLink", resourceCulture);
            }
        }
        internal static string Ignore {
            get {
                return ResourceManager.GetString("Ignore", resourceCulture);
            }
        }
        internal static string IncompleteManifestFile {
            get {
                return ResourceManager.GetString("IncompleteManifestFile", resourceCulture);
            }
        }
        /// <summary>
        /// This entry is cast to Icon rather than Bitmap, so the resource has to be stored as an
        /// icon. A bitmap stored under this key makes the cast throw InvalidCastException.
        /// </summary>
        internal static System.Drawing.Icon Info {
            get {
                object obj = ResourceManager.GetObject("Info", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        internal static string Initializing {
            get {
                return ResourceManager.GetString("Initializing", resourceCulture);
            }
        }
        internal static string Injector {
            get {
                return ResourceManager.GetString("Injector", resourceCulture);
            }
        }
        /// <summary>
        /// The INLET_ keys come in pairs, with and without a trailing Z. Each of the two is a
        /// separate entry and resolves independently.
        /// </summary>
        internal static string INLET_COC {
            get {
                return ResourceManager.GetString("INLET_COC", resourceCulture);
            }
        }
        internal static string INLET_COCZ {
            get {
                return ResourceManager.GetString("INLET_COCZ", resourceCulture);
            }
        }
        internal static string INLET_MMI {
            get {
                return ResourceManager.GetString("INLET_MMI", resourceCulture);
            }
        }
        internal static string INLET_MMIZ {
            get {
                return ResourceManager.GetString("INLET_MMIZ", resourceCulture);
            }
        }
        internal static string INLET_PP {
            get {
                return ResourceManager.GetString("INLET_PP", resourceCulture);
            }
        }
        internal static string INLET_PPZ {
            get {
                return ResourceManager.GetString("INLET_PPZ", resourceCulture);
            }
        }
        internal static string INLET_PTV {
            get {
                return ResourceManager.GetString("INLET_PTV", resourceCulture);
            }
        }
        internal static string INLET_PTVZ {
            get {
                return ResourceManager.GetString("INLET_PTVZ", resourceCulture);
            }
        }
        internal static string INLET_SS {
            get {
                return ResourceManager.GetString("INLET_SS", resourceCulture);
            }
        }
        internal static string INLET_SSZ {
            get {
                return ResourceManager.GetString("INLET_SSZ", resourceCulture);
            }
        }
        internal static string INLET_VI {
            get {
                return ResourceManager.GetString("INLET_VI", resourceCulture);
            }
        }
        internal static string INLET_VIZ {
            get {
                return ResourceManager.GetString("INLET_VIZ", resourceCulture);
            }
        }
        /// <summary>
        /// The three InstallingFirmware keys and InstallingPleaseWait are separate lookups; none is
        /// a suffix added to another at run time.
        /// </summary>
        internal static string InstallingFirmware {
            get {
                return ResourceManager.GetString("InstallingFirmware", resourceCulture);
            }
        }
        internal static string InstallingFirmwarePercentComplete {
            get {
                return ResourceManager.GetString("InstallingFirmwarePercentComplete", resourceCulture);
            }
        }
        internal static string InstallingFirmwarePleaseWait {
            get {
                return ResourceManager.GetString("InstallingFirmwarePleaseWait", resourceCulture);
            }
        }
        internal static string InstallingPleaseWait {
            get {
                return ResourceManager.GetString("InstallingPleaseWait", resourceCulture);
            }
        }
        internal static string InstallServiceNotRunning {
            get {
                return ResourceManager.GetString("InstallServiceNotRunning", resourceCulture);
            }
        }
        internal static string InstrumentNotOperational {
            get {
                return ResourceManager.GetString("InstrumentNotOperational", resourceCulture);
            }
        }
        /// <summary>
        /// Any owner name or prompt in the returned text is left as stored for the caller to
        /// format.
        /// </summary>
        internal static string InstrumentOwnedByProceed {
            get {
                return ResourceManager.GetString("InstrumentOwnedByProceed", resourceCulture);
            }
        }
        internal static string InstrumentOwnershipUnavailable {
            get {
                return ResourceManager.GetString("InstrumentOwnershipUnavailable", resourceCulture);
            }
        }
        internal static string InvalidALSControllerLocation {
            get {
                return ResourceManager.GetString("InvalidALSControllerLocation", resourceCulture);
            }
        }
        internal static string InvalidCalibrationOption {
            get {
                return ResourceManager.GetString("InvalidCalibrationOption", resourceCulture);
            }
        }
        internal static string InvalidConfigurationProvided {
            get {
                return ResourceManager.GetString("InvalidConfigurationProvided", resourceCulture);
            }
        }
        internal static string InvalidDeviceSpecified {
            get {
                return ResourceManager.GetString("InvalidDeviceSpecified", resourceCulture);
            }
        }
        internal static string InvalidDigitalSignature {
            get {
                return ResourceManager.GetString("InvalidDigitalSignature", resourceCulture);
            }
        }
        /// <summary>
        /// InvalidFile and InvalidFile1 are two distinct keys. The trailing digit is part of the
        /// name, so each one needs its own resource entry.
        /// </summary>
        internal static string InvalidFile {
            get {
                return ResourceManager.GetString("InvalidFile", resourceCulture);
            }
        }
        internal static string InvalidFile1 {
            get {
                return ResourceManager.GetString("InvalidFile1", resourceCulture);
            }
        }
        internal static string InvalidFirmwareFile {
            get {
                return ResourceManager.GetString("InvalidFirmwareFile", resourceCulture);
            }
        }
        internal static string InvalidFirmwareOptionsProvided {
            get {
                return ResourceManager.GetString("InvalidFirmwareOptionsProvided", resourceCulture);
            }
        }
        internal static string InvalidFirmwareSelected {
            get {
                return ResourceManager.GetString("InvalidFirmwareSelected", resourceCulture);
            }
        }
        /// <summary>
        /// The ChooseAbove and ChooseBelow variants are separate entries from
        /// InvalidFirmwareSelected; a caller selects the variant by property.
        /// </summary>
        internal static string InvalidFirmwareSelectedChooseAbove {
            get {
                return ResourceManager.GetString("InvalidFirmwareSelectedChooseAbove", resourceCulture);
            }
        }
        internal static string InvalidFirmwareSelectedChooseBelow {
            get {
                return ResourceManager.GetString("InvalidFirmwareSelectedChooseBelow", resourceCulture);
            }
        }
        internal static string InvalidIPAddress {
            get {
                return ResourceManager.GetString("InvalidIPAddress", resourceCulture);
            }
        }
        internal static string InvalidMethodAndConfigurationProvided {
            get {
                return ResourceManager.GetString("InvalidMethodAndConfigurationProvided", resourceCulture);
            }
        }
        internal static string InvalidMethodProvided {
            get {
                return ResourceManager.GetString("InvalidMethodProvided", resourceCulture);
            }
        }
        internal static string InvalidResponseFromALSDevice {
            get {
                return ResourceManager.GetString("InvalidResponseFromALSDevice", resourceCulture);
            }
        }
        internal static string InvalidResponseFromDevice {
            get {
                return ResourceManager.GetString("InvalidResponseFromDevice", resourceCulture);
            }
        }
        internal static string InvalidSerialNumber {
            get {
                return ResourceManager.GetString("InvalidSerialNumber", resourceCulture);
            }
        }
        internal static string IPAddress {
            get {
                return ResourceManager.GetString("IPAddress", resourceCulture);
            }
        }
        internal static string IssueFound {
            get {
                return ResourceManager.GetString("IssueFound", resourceCulture);
            }
        }
        /// <summary>
        /// Another byte blob read through GetObject and cast to byte[]. The getter neither checks
        /// nor decodes the contents, and a missing entry gives null.
        /// </summary>
        internal static byte[] licenses {
            get {
                object obj = ResourceManager.GetObject("licenses", resourceCulture);
                return ((byte[])(obj));
            }
        }
        internal static string LoadingFile {
            get {
                return ResourceManager.GetString("LoadingFile", resourceCulture);
            }
        }
        internal static string LoadingFirmwareFile {
            get {
                return ResourceManager.GetString("LoadingFirmwareFile", resourceCulture);
            }
        }
        internal static string LoadingSystemInfo {
            get {
                return ResourceManager.GetString("LoadingSystemInfo", resourceCulture);
            }
        }
        internal static string LoadingVersionInfo {
            get {
                return ResourceManager.GetString("LoadingVersionInfo", resourceCulture);
            }
        }
        internal static string LoadSystemConfigurationFailed {
            get {
                return ResourceManager.GetString("LoadSystemConfigurationFailed", resourceCulture);
            }
        }
        internal static string LoadSystemConfigurationSuccessful {
            get {
                return ResourceManager.GetString("LoadSystemConfigurationSuccessful", resourceCulture);
            }
        }
        internal static string LostConnectionToInstrument {
            get {
                return ResourceManager.GetString("LostConnectionToInstrument", resourceCulture);
            }
        }
        internal static string LostDriverConnection {
            get {
                return ResourceManager.GetString("LostDriverConnection", resourceCulture);
            }
        }
        internal static string LostOwnershipOfDevice {
            get {
                return ResourceManager.GetString("LostOwnershipOfDevice", resourceCulture);
            }
        }
        internal static string ManifestFileSent {
            get {
                return ResourceManager.GetString("ManifestFileSent", resourceCulture);
            }
        }
        internal static string ManifestVerificationFailed {
            get {
                return ResourceManager.GetString("ManifestVerificationFailed", resourceCulture);
            }
        }
        /// <summary>
        /// This key and RebootFailedManualRebootRequired further on are separate entries, even
        /// though one name contains the other.
        /// </summary>
        internal static string ManualRebootRequired {
            get {
                return ResourceManager.GetString("ManualRebootRequired", resourceCulture);
            }
        }
        /// <summary>
        /// Any bank number or percentage the stored text refers to is not supplied here; the caller
        /// formats it in.
        /// </summary>
        internal static string MemoryBankFirmwareProgress {
            get {
                return ResourceManager.GetString("MemoryBankFirmwareProgress", resourceCulture);
            }
        }
        internal static string Message {
            get {
                return ResourceManager.GetString("Message", resourceCulture);
            }
        }
        internal static string MethodAndConfigurationRestoreFailed {
            get {
                return ResourceManager.GetString("MethodAndConfigurationRestoreFailed", resourceCulture);
            }
        }
        internal static string MethodAndConfigurationRestoreSuccessful {
            get {
                return ResourceManager.GetString("MethodAndConfigurationRestoreSuccessful", resourceCulture);
            }
        }
        internal static string MethodDownloadFailed {
            get {
                return ResourceManager.GetString("MethodDownloadFailed", resourceCulture);
            }
        }
        internal static string MethodFileNotFound {
            get {
                return ResourceManager.GetString("MethodFileNotFound", resourceCulture);
            }
        }
        internal static string MethodIncompatible {
            get {
                return ResourceManager.GetString("MethodIncompatible", resourceCulture);
            }
        }
        internal static string MethodRestoreFailed {
            get {
                return ResourceManager.GetString("MethodRestoreFailed", resourceCulture);
            }
        }
        /// <summary>
        /// The combined Method/Configuration outcome keys cover each pairing of results with its
        /// own entry, so the caller chooses the entry from the two results rather than joining two
        /// messages.
        /// </summary>
        internal static string MethodRestoreFailedConfigurationRestoreSuccessful {
            get {
                return ResourceManager.GetString("MethodRestoreFailedConfigurationRestoreSuccessful", resourceCulture);
            }
        }
        internal static string MethodRestoreSuccessful {
            get {
                return ResourceManager.GetString("MethodRestoreSuccessful", resourceCulture);
            }
        }
        internal static string MethodRestoreSuccessfulConfigurationRestoreFailed {
            get {
                return ResourceManager.GetString("MethodRestoreSuccessfulConfigurationRestoreFailed", resourceCulture);
            }
        }
        internal static string MethodServiceNotRunning {
            get {
                return ResourceManager.GetString("MethodServiceNotRunning", resourceCulture);
            }
        }
        internal static string MethodStoreFailed {
            get {
                return ResourceManager.GetString("MethodStoreFailed", resourceCulture);
            }
        }
        internal static string MethodStoreSuccessful {
            get {
                return ResourceManager.GetString("MethodStoreSuccessful", resourceCulture);
            }
        }
        internal static string MethodUploadFailed {
            get {
                return ResourceManager.GetString("MethodUploadFailed", resourceCulture);
            }
        }
        internal static string MIN_FW_TOO_LOW {
            get {
                return ResourceManager.GetString("MIN_FW_TOO_LOW", resourceCulture);
            }
        }
        internal static string MISSING {
            get {
                return ResourceManager.GetString("MISSING", resourceCulture);
            }
        }
        internal static string MissingPrerequisites {
            get {
                return ResourceManager.GetString("MissingPrerequisites", resourceCulture);
            }
        }
        internal static string NetworkConfiguration {
            get {
                return ResourceManager.GetString("NetworkConfiguration", resourceCulture);
            }
        }
        internal static string NetworkErrorTryAgain {
            get {
                return ResourceManager.GetString("NetworkErrorTryAgain", resourceCulture);
            }
        }
        internal static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
        /// <summary>
        /// This getter looks up the key "No" through the shared manager and culture and returns
        /// null if the resource set has no such entry.
        /// </summary>
        internal static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        internal static string NoDevicePresent {
            get {
                return ResourceManager.GetString("NoDevicePresent", resourceCulture);
            }
        }
        internal static string NoDiskSpaceAvailable {
            get {
                return ResourceManager.GetString("NoDiskSpaceAvailable", resourceCulture);
            }
        }
        internal static string NoFirmwareOptionsProvided {
            get {
                return ResourceManager.GetString("NoFirmwareOptionsProvided", resourceCulture);
            }
        }
        internal static string NoIPAddressProvided {
            get {
                return ResourceManager.GetString("NoIPAddressProvided", resourceCulture);
            }
        }
        internal static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        internal static string NoPortNumberProvided {
            get {
                return ResourceManager.GetString("NoPortNumberProvided", resourceCulture);
            }
        }
        internal static string NotConnectedToInstrument {
            get {
                return ResourceManager.GetString("NotConnectedToInstrument", resourceCulture);
            }
        }
        internal static string Note {
            get {
                return ResourceManager.GetString("Note", resourceCulture);
            }
        }
        internal static string NotEnoughDiskSpace {
            get {
                return ResourceManager.GetString("NotEnoughDiskSpace", resourceCulture);
            }
        }
        internal static string NotEnoughDiskSpaceOnDevice {
            get {
                return ResourceManager.GetString("NotEnoughDiskSpaceOnDevice", resourceCulture);
            }
        }
        internal static string NotEnoughDiskSpaceToPrepareUpdate {
            get {
                return ResourceManager.GetString("NotEnoughDiskSpaceToPrepareUpdate", resourceCulture);
            }
        }
        internal static string NothingToUpdate {
            get {
                return ResourceManager.GetString("NothingToUpdate", resourceCulture);
            }
        }
        /// <summary>
        /// This getter looks up the key "OK" like every other string, so it follows Culture and
        /// returns null if the entry is missing.
        /// </summary>
        internal static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        internal static string OvenConfiguration {
            get {
                return ResourceManager.GetString("OvenConfiguration", resourceCulture);
            }
        }
        internal static string PackageAlreadyStaged {
            get {
                return ResourceManager.GetString("PackageAlreadyStaged", resourceCulture);
            }
        }
        internal static string PatchesStaged {
            get {
                return ResourceManager.GetString("PatchesStaged", resourceCulture);
            }
        }
        /// <summary>
        /// The six PCM_ channel keys, three letters with two channels each, are separate
        /// properties. Code choosing one by letter and channel must map to a property itself or
        /// build the key for ResourceManager directly.
        /// </summary>
        internal static string PCM_A_CHANNEL_A {
            get {
                return ResourceManager.GetString("PCM_A_CHANNEL_A", resourceCulture);
            }
        }
        internal static string PCM_A_CHANNEL_B {
            get {
                return ResourceManager.GetString("PCM_A_CHANNEL_B", resourceCulture);
            }
        }
        internal static string PCM_B_CHANNEL_A {
            get {
                return ResourceManager.GetString("PCM_B_CHANNEL_A", resourceCulture);
            }
        }
        internal static string PCM_B_CHANNEL_B {
            get {
                return ResourceManager.GetString("PCM_B_CHANNEL_B", resourceCulture);
            }
        }
        internal static string PCM_C_CHANNEL_A {
            get {
                return ResourceManager.GetString("PCM_C_CHANNEL_A", resourceCulture);
            }
        }
        internal static string PCM_C_CHANNEL_B {
            get {
                return ResourceManager.GetString("PCM_C_CHANNEL_B", resourceCulture);
            }
        }
        internal static string PCMAux {
            get {
                return ResourceManager.GetString("PCMAux", resourceCulture);
            }
        }
        internal static string PCMPressureOrFlow {
            get {
                return ResourceManager.GetString("PCMPressureOrFlow", resourceCulture);
            }
        }
        internal static string PERMISSION_ERROR {
            get {
                return ResourceManager.GetString("PERMISSION_ERROR", resourceCulture);
            }
        }
        internal static string PIDFileNotFound {
            get {
                return ResourceManager.GetString("PIDFileNotFound", resourceCulture);
            }
        }
        /// <summary>
        /// The three PossibleUpdateInProgress keys are distinct entries: the base text and two
        /// longer variants, each looked up on its own.
        /// </summary>
        internal static string PossibleUpdateInProgress {
            get {
                return ResourceManager.GetString("PossibleUpdateInProgress", resourceCulture);
            }
        }
        internal static string PossibleUpdateInProgressContinue {
            get {
                return ResourceManager.GetString("PossibleUpdateInProgressContinue", resourceCulture);
            }
        }
        internal static string PossibleUpdateInProgressRebootNeeded {
            get {
                return ResourceManager.GetString("PossibleUpdateInProgressRebootNeeded", resourceCulture);
            }
        }
        internal static string PowerCycling {
            get {
                return ResourceManager.GetString("PowerCycling", resourceCulture);
            }
        }
        internal static string PowerCyclingAndInstalling {
            get {
                return ResourceManager.GetString("PowerCyclingAndInstalling", resourceCulture);
            }
        }
        internal static string PrepareScriptTimedOut {
            get {
                return ResourceManager.GetString("PrepareScriptTimedOut", resourceCulture);
            }
        }
        internal static string PreparingBytes {
            get {
                return ResourceManager.GetString("PreparingBytes", resourceCulture);
            }
        }
        internal static string PreparingToRestoreConfigurationSettings {
            get {
                return ResourceManager.GetString("PreparingToRestoreConfigurationSettings", resourceCulture);
            }
        }
        internal static string PreparingToUpdate {
            get {
                return ResourceManager.GetString("PreparingToUpdate", resourceCulture);
            }
        }
        internal static string ProgrammingFirmware {
            get {
                return ResourceManager.GetString("ProgrammingFirmware", resourceCulture);
            }
        }
        internal static string PuttingIntoFirmwareUpdateMode {
            get {
                return ResourceManager.GetString("PuttingIntoFirmwareUpdateMode", resourceCulture);
            }
        }
        internal static string RebootFailedManualRebootRequired {
            get {
                return ResourceManager.GetString("RebootFailedManualRebootRequired", resourceCulture);
            }
        }
        internal static string RebootInstrumentNow {
            get {
                return ResourceManager.GetString("RebootInstrumentNow", resourceCulture);
            }
        }
        /// <summary>
        /// The key is matched exactly as spelled, so the resource entry must use this same
        /// spelling.
        /// </summary>
        internal static string RebootTakingLongerThanExcepted {
            get {
                return ResourceManager.GetString("RebootTakingLongerThanExcepted", resourceCulture);
            }
        }
        internal static string RecalibratingDevice {
            get {
                return ResourceManager.GetString("RecalibratingDevice", resourceCulture);
            }
        }
        internal static string RecommendedToUpdateHelp {
            get {
                return ResourceManager.GetString("RecommendedToUpdateHelp", resourceCulture);
            }
        }
        internal static string ReconnectingToDevice {
            get {
                return ResourceManager.GetString("ReconnectingToDevice", resourceCulture);
            }
        }
        internal static string ReconnectingToInstrument {
            get {
                return ResourceManager.GetString("ReconnectingToInstrument", resourceCulture);
            }
        }
        internal static string RecoveryMode {
            get {
                return ResourceManager.GetString("RecoveryMode", resourceCulture);
            }
        }
        internal static string ReleasingOwnershipOfDevice {
            get {
                return ResourceManager.GetString("ReleasingOwnershipOfDevice", resourceCulture);
            }
        }
        internal static string ResetDevice {
            get {
                return ResourceManager.GetString("ResetDevice", resourceCulture);
            }
        }
        internal static string Restore {
            get {
                return ResourceManager.GetString("Restore", resourceCulture);
            }
        }
        internal static string RestoreCalibrationSettings {
            get {
                return ResourceManager.GetString("RestoreCalibrationSettings", resourceCulture);
            }
        }
        internal static string RestoreConfigurationSettings {
            get {
                return ResourceManager.GetString("RestoreConfigurationSettings", resourceCulture);
            }
        }
        internal static string RestoreMethodCalibration {
            get {
                return ResourceManager.GetString("RestoreMethodCalibration", resourceCulture);
            }
        }
        internal static string RestoringConfiguration {
            get {
                return ResourceManager.GetString("RestoringConfiguration", resourceCulture);
            }
        }
        internal static string RestoringMethod {
            get {
                return ResourceManager.GetString("RestoringMethod", resourceCulture);
            }
        }
        internal static string Retry {
            get {
                return ResourceManager.GetString("Retry", resourceCulture);
            }
        }
        /// <summary>
        /// Image keys such as Rover and Spot are used as they stand; each returns GetObject's
        /// result cast to Bitmap, or null if the entry is absent.
        /// </summary>
        internal static System.Drawing.Bitmap Rover {
            get {
                object obj = ResourceManager.GetObject("Rover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string SampleSelector {
            get {
                return ResourceManager.GetString("SampleSelector", resourceCulture);
            }
        }
        internal static string SampleTray {
            get {
                return ResourceManager.GetString("SampleTray", resourceCulture);
            }
        }
        internal static string SavingCalibration {
            get {
                return ResourceManager.GetString("SavingCalibration", resourceCulture);
            }
        }
        internal static string SavingConfiguration {
            get {
                return ResourceManager.GetString("SavingConfiguration", resourceCulture);
            }
        }
        internal static string SavingMethod {
            get {
                return ResourceManager.GetString("SavingMethod", resourceCulture);
            }
        }
        internal static string SavingMethodAndConfiguration {
            get {
                return ResourceManager.GetString("SavingMethodAndConfiguration", resourceCulture);
            }
        }
        internal static string SelectFirmwarePackage {
            get {
                return ResourceManager.GetString("SelectFirmwarePackage", resourceCulture);
            }
        }
        internal static string SelectHelpPackage {
            get {
                return ResourceManager.GetString("SelectHelpPackage", resourceCulture);
            }
        }
        internal static string SendingBytes {
            get {
                return ResourceManager.GetString("SendingBytes", resourceCulture);
            }
        }
        internal static string SendingFile {
            get {
                return ResourceManager.GetString("SendingFile", resourceCulture);
            }
        }
        internal static string SendingFirmwareFile {
            get {
                return ResourceManager.GetString("SendingFirmwareFile", resourceCulture);
            }
        }
        internal static string SendingManifestFile {
            get {
                return ResourceManager.GetString("SendingManifestFile", resourceCulture);
            }
        }
        internal static string SerialNumber {
            get {
                return ResourceManager.GetString("SerialNumber", resourceCulture);
            }
        }
        internal static string Set {
            get {
                return ResourceManager.GetString("Set", resourceCulture);
            }
        }
        internal static string SettingNetworkConfig {
            get {
                return ResourceManager.GetString("SettingNetworkConfig", resourceCulture);
            }
        }
        internal static string Source {
            get {
                return ResourceManager.GetString("Source", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Spot {
            get {
                object obj = ResourceManager.GetObject("Spot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// The SRecord keys keep the capital R inside the name, and case-sensitive lookup requires
        /// the resource entry to match it.
        /// </summary>
        internal static string SRecordCountMismatch {
            get {
                return ResourceManager.GetString("SRecordCountMismatch", resourceCulture);
            }
        }
        internal static string SRecordsDownloadedProgress {
            get {
                return ResourceManager.GetString("SRecordsDownloadedProgress", resourceCulture);
            }
        }
        internal static string StackTrace {
            get {
                return ResourceManager.GetString("StackTrace", resourceCulture);
            }
        }
        internal static string StagingFirmware {
            get {
                return ResourceManager.GetString("StagingFirmware", resourceCulture);
            }
        }
        internal static string StagingFirmwareFailed {
            get {
                return ResourceManager.GetString("StagingFirmwareFailed", resourceCulture);
            }
        }
        internal static string StagingFirmwareProgress {
            get {
                return ResourceManager.GetString("StagingFirmwareProgress", resourceCulture);
            }
        }
        internal static string StagingPatches {
            get {
                return ResourceManager.GetString("StagingPatches", resourceCulture);
            }
        }
        internal static string StagingPatchesProgress {
            get {
                return ResourceManager.GetString("StagingPatchesProgress", resourceCulture);
            }
        }
        /// <summary>
        /// The Start...Update keys form a family with one entry per target. Adding a new target
        /// means a new property plus a matching resource entry, because nothing here builds the key
        /// from the target's name.
        /// </summary>
        internal static string StartAlsUpdate {
            get {
                return ResourceManager.GetString("StartAlsUpdate", resourceCulture);
            }
        }
        internal static string StartAppUpdate {
            get {
                return ResourceManager.GetString("StartAppUpdate", resourceCulture);
            }
        }
        internal static string StartAqinstallDaemon {
            get {
                return ResourceManager.GetString("StartAqinstallDaemon", resourceCulture);
            }
        }
        internal static string StartBackInjectorUpdate {
            get {
                return ResourceManager.GetString("StartBackInjectorUpdate", resourceCulture);
            }
        }
        internal static string StartBarcodeReaderUpdate {
            get {
                return ResourceManager.GetString("StartBarcodeReaderUpdate", resourceCulture);
            }
        }
        internal static string StartBootUpdate {
            get {
                return ResourceManager.GetString("StartBootUpdate", resourceCulture);
            }
        }
        internal static string StartEmonUpdate {
            get {
                return ResourceManager.GetString("StartEmonUpdate", resourceCulture);
            }
        }
        internal static string StartFontTableUpdate {
            get {
                return ResourceManager.GetString("StartFontTableUpdate", resourceCulture);
            }
        }
        internal static string StartFpgaUpdate {
            get {
                return ResourceManager.GetString("StartFpgaUpdate", resourceCulture);
            }
        }
        internal static string StartFrontInjectorUpdate {
            get {
                return ResourceManager.GetString("StartFrontInjectorUpdate", resourceCulture);
            }
        }
        internal static string StartGasifierUpdate {
            get {
                return ResourceManager.GetString("StartGasifierUpdate", resourceCulture);
            }
        }
        internal static string StartHeadspaceUpdate {
            get {
                return ResourceManager.GetString("StartHeadspaceUpdate", resourceCulture);
            }
        }
        internal static string StartingSystemServices {
            get {
                return ResourceManager.GetString("StartingSystemServices", resourceCulture);
            }
        }
        internal static string StartMmonUpdate {
            get {
                return ResourceManager.GetString("StartMmonUpdate", resourceCulture);
            }
        }
        internal static string StartTrayUpdate {
            get {
                return ResourceManager.GetString("StartTrayUpdate", resourceCulture);
            }
        }
        internal static string StartUpdate {
            get {
                return ResourceManager.GetString("StartUpdate", resourceCulture);
            }
        }
        internal static string SUCCESS {
            get {
                return ResourceManager.GetString("SUCCESS", resourceCulture);
            }
        }
        /// <summary>
        /// A third byte blob, read the same way as build_public and licenses: GetObject cast to
        /// byte[], with null for a missing entry and InvalidCastException for an entry of another
        /// type.
        /// </summary>
        internal static byte[] system_install {
            get {
                object obj = ResourceManager.GetObject("system_install", resourceCulture);
                return ((byte[])(obj));
            }
        }
        internal static string SystemDateTimeNotProperlySet {
            get {
                return ResourceManager.GetString("SystemDateTimeNotProperlySet", resourceCulture);
            }
        }
        internal static string SystemStartupAborted {
            get {
                return ResourceManager.GetString("SystemStartupAborted", resourceCulture);
            }
        }
        internal static string SystemStartupHung {
            get {
                return ResourceManager.GetString("SystemStartupHung", resourceCulture);
            }
        }
        internal static string TakingOwnershipOfDevice {
            get {
                return ResourceManager.GetString("TakingOwnershipOfDevice", resourceCulture);
            }
        }
        internal static string TimedOut {
            get {
                return ResourceManager.GetString("TimedOut", resourceCulture);
            }
        }
        internal static string UnableToConnect {
            get {
                return ResourceManager.GetString("UnableToConnect", resourceCulture);
            }
        }
        /// <summary>
        /// The text is returned as stored; counting down or inserting seconds is left to the
        /// caller.
        /// </summary>
        internal static string UnableToConnectRetryCountdown {
            get {
                return ResourceManager.GetString("UnableToConnectRetryCountdown", resourceCulture);
            }
        }
        internal static string UnableToConnectToInstrument {
            get {
                return ResourceManager.GetString("UnableToConnectToInstrument", resourceCulture);
            }
        }
        internal static string UnableToConnectWithDriver {
            get {
                return ResourceManager.GetString("UnableToConnectWithDriver", resourceCulture);
            }
        }
        internal static string UnableToCreateInstrumentEntry {
            get {
                return ResourceManager.GetString("UnableToCreateInstrumentEntry", resourceCulture);
            }
        }
        /// <summary>
        /// The three UnableToDowngrade keys, plain, Continue and Short, are separate entries of
        /// different lengths, so a caller picks one to suit where the text is shown.
        /// </summary>
        internal static string UnableToDowngrade {
            get {
                return ResourceManager.GetString("UnableToDowngrade", resourceCulture);
            }
        }
        internal static string UnableToDowngradeContinue {
            get {
                return ResourceManager.GetString("UnableToDowngradeContinue", resourceCulture);
            }
        }
        internal static string UnableToDowngradeShort {
            get {
                return ResourceManager.GetString("UnableToDowngradeShort", resourceCulture);
            }
        }
        internal static string UnableToExtractManifestFile {
            get {
                return ResourceManager.GetString("UnableToExtractManifestFile", resourceCulture);
            }
        }
        internal static string UnableToGetActiveConfiguration {
            get {
                return ResourceManager.GetString("UnableToGetActiveConfiguration", resourceCulture);
            }
        }
        internal static string UnableToGetActiveMethod {
            get {
                return ResourceManager.GetString("UnableToGetActiveMethod", resourceCulture);
            }
        }
        internal static string UnableToGetCurrentMode {
            get {
                return ResourceManager.GetString("UnableToGetCurrentMode", resourceCulture);
            }
        }
        internal static string UnableToGetOwnershipInfo {
            get {
                return ResourceManager.GetString("UnableToGetOwnershipInfo", resourceCulture);
            }
        }
        internal static string UnableToReadEvents {
            get {
                return ResourceManager.GetString("UnableToReadEvents", resourceCulture);
            }
        }
        internal static string UnableToRenewOwnership {
            get {
                return ResourceManager.GetString("UnableToRenewOwnership", resourceCulture);
            }
        }
        internal static string UnableToSaveMethodAndConfiguration {
            get {
                return ResourceManager.GetString("UnableToSaveMethodAndConfiguration", resourceCulture);
            }
        }
        internal static string UnableToSaveMethodAndConfigurationContinue {
            get {
                return ResourceManager.GetString("UnableToSaveMethodAndConfigurationContinue", resourceCulture);
            }
        }
        internal static string UnableToTakeOwnership {
            get {
                return ResourceManager.GetString("UnableToTakeOwnership", resourceCulture);
            }
        }
        internal static string UnableToTakeOwnershipContinue {
            get {
                return ResourceManager.GetString("UnableToTakeOwnershipContinue", resourceCulture);
            }
        }
        /// <summary>
        /// Any current-owner detail in the stored text is filled in, if at all, by the caller; this
        /// getter only fetches the text.
        /// </summary>
        internal static string UnableToTakeOwnershipCurrentOwner {
            get {
                return ResourceManager.GetString("UnableToTakeOwnershipCurrentOwner", resourceCulture);
            }
        }
        internal static string UnableToValidatePackage {
            get {
                return ResourceManager.GetString("UnableToValidatePackage", resourceCulture);
            }
        }
        internal static string UninstallStagingFailed {
            get {
                return ResourceManager.GetString("UninstallStagingFailed", resourceCulture);
            }
        }
        /// <summary>
        /// Unknown and UNKNOWN_ERROR differ in case and form, and since lookup is case-sensitive
        /// they are unrelated entries.
        /// </summary>
        internal static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        internal static string UNKNOWN_ERROR {
            get {
                return ResourceManager.GetString("UNKNOWN_ERROR", resourceCulture);
            }
        }
        internal static string UnknownDataType {
            get {
                return ResourceManager.GetString("UnknownDataType", resourceCulture);
            }
        }
        internal static string UnknownFirmwareFileType {
            get {
                return ResourceManager.GetString("UnknownFirmwareFileType", resourceCulture);
            }
        }
        internal static string UnknownInstrumentType {
            get {
                return ResourceManager.GetString("UnknownInstrumentType", resourceCulture);
            }
        }
        internal static string UnknownResponseFromDevice {
            get {
                return ResourceManager.GetString("UnknownResponseFromDevice", resourceCulture);
            }
        }
        internal static string UnsupportedFileSystem {
            get {
                return ResourceManager.GetString("UnsupportedFileSystem", resourceCulture);
            }
        }
        internal static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        internal static string UpdateCanceledByUser {
            get {
                return ResourceManager.GetString("UpdateCanceledByUser", resourceCulture);
            }
        }
        internal static string UpdateCompleted {
            get {
                return ResourceManager.GetString("UpdateCompleted", resourceCulture);
            }
        }
        internal static string UpdateFailed {
            get {
                return ResourceManager.GetString("UpdateFailed", resourceCulture);
            }
        }
        /// <summary>
        /// Each Updating... key has a matching ...Display key. They are two separate entries, so
        /// changing the wording of one leaves the other untouched.
        /// </summary>
        internal static string UpdatingAls {
            get {
                return ResourceManager.GetString("UpdatingAls", resourceCulture);
            }
        }
        internal static string UpdatingAlsDisplay {
            get {
                return ResourceManager.GetString("UpdatingAlsDisplay", resourceCulture);
            }
        }
        internal static string UpdatingApp {
            get {
                return ResourceManager.GetString("UpdatingApp", resourceCulture);
            }
        }
        internal static string UpdatingAppDisplay {
            get {
                return ResourceManager.GetString("UpdatingAppDisplay", resourceCulture);
            }
        }
        internal static string UpdatingBankFirmware {
            get {
                return ResourceManager.GetString("UpdatingBankFirmware", resourceCulture);
            }
        }
        internal static string UpdatingBcr {
            get {
                return ResourceManager.GetString("UpdatingBcr", resourceCulture);
            }
        }
        internal static string UpdatingBcrDisplay {
            get {
                return ResourceManager.GetString("UpdatingBcrDisplay", resourceCulture);
            }
        }
        internal static string UpdatingBoot {
            get {
                return ResourceManager.GetString("UpdatingBoot", resourceCulture);
            }
        }
        internal static string UpdatingBootDisplay {
            get {
                return ResourceManager.GetString("UpdatingBootDisplay", resourceCulture);
            }
        }
        internal static string UpdatingEmon {
            get {
                return ResourceManager.GetString("UpdatingEmon", resourceCulture);
            }
        }
        internal static string UpdatingEmonDisplay {
            get {
                return ResourceManager.GetString("UpdatingEmonDisplay", resourceCulture);
            }
        }
        internal static string UpdatingFirmware {
            get {
                return ResourceManager.GetString("UpdatingFirmware", resourceCulture);
            }
        }
        internal static string UpdatingFont {
            get {
                return ResourceManager.GetString("UpdatingFont", resourceCulture);
            }
        }
        internal static string UpdatingFontDisplay {
            get {
                return ResourceManager.GetString("UpdatingFontDisplay", resourceCulture);
            }
        }
        internal static string UpdatingFpga {
            get {
                return ResourceManager.GetString("UpdatingFpga", resourceCulture);
            }
        }
        internal static string UpdatingFpgaDisplay {
            get {
                return ResourceManager.GetString("UpdatingFpgaDisplay", resourceCulture);
            }
        }
        internal static string UpdatingInjectorBack {
            get {
                return ResourceManager.GetString("UpdatingInjectorBack", resourceCulture);
            }
        }
        internal static string UpdatingInjectorBackDisplay {
            get {
                return ResourceManager.GetString("UpdatingInjectorBackDisplay", resourceCulture);
            }
        }
        internal static string UpdatingInjectorFront {
            get {
                return ResourceManager.GetString("UpdatingInjectorFront", resourceCulture);
            }
        }
        internal static string UpdatingInjectorFrontDisplay {
            get {
                return ResourceManager.GetString("UpdatingInjectorFrontDisplay", resourceCulture);
            }
        }
        internal static string UpdatingMmon {
            get {
                return ResourceManager.GetString("UpdatingMmon", resourceCulture);
            }
        }
        internal static string UpdatingMmonDisplay {
            get {
                return ResourceManager.GetString("UpdatingMmonDisplay", resourceCulture);
            }
        }
        internal static string UpdatingTray {
            get {
                return ResourceManager.GetString("UpdatingTray", resourceCulture);
            }
        }
        internal static string UpdatingTrayDisplay {
            get {
                return ResourceManager.GetString("UpdatingTrayDisplay", resourceCulture);
            }
        }
        /// <summary>
        /// The key is used as it stands and resolves like any other string getter in this class.
        /// </summary>
        internal static string UpgradeDeneb {
            get {
                return ResourceManager.GetString("UpgradeDeneb", resourceCulture);
            }
        }
        internal static string UploadingPidFile {
            get {
                return ResourceManager.GetString("UploadingPidFile", resourceCulture);
            }
        }
        internal static string UserManualsAndTools {
            get {
                return ResourceManager.GetString("UserManualsAndTools", resourceCulture);
            }
        }
        internal static string ValidatingCalibrationSettings {
            get {
                return ResourceManager.GetString("ValidatingCalibrationSettings", resourceCulture);
            }
        }
        internal static string ValidatingChecksum {
            get {
                return ResourceManager.GetString("ValidatingChecksum", resourceCulture);
            }
        }
        internal static string ValidatingStaging {
            get {
                return ResourceManager.GetString("ValidatingStaging", resourceCulture);
            }
        }
        internal static string ValuesSet {
            get {
                return ResourceManager.GetString("ValuesSet", resourceCulture);
            }
        }
        internal static string VerifyCompatibility {
            get {
                return ResourceManager.GetString("VerifyCompatibility", resourceCulture);
            }
        }
        internal static string VerifyFirmwareVersion {
            get {
                return ResourceManager.GetString("VerifyFirmwareVersion", resourceCulture);
            }
        }
        internal static string VerifyingDigitalSignature {
            get {
                return ResourceManager.GetString("VerifyingDigitalSignature", resourceCulture);
            }
        }
        internal static string VerifyingDigitalSignatureCompleted {
            get {
                return ResourceManager.GetString("VerifyingDigitalSignatureCompleted", resourceCulture);
            }
        }
        /// <summary>
        /// Any vial count the text mentions is not supplied here; the stored text is returned
        /// unchanged.
        /// </summary>
        internal static string VialCount {
            get {
                return ResourceManager.GetString("VialCount", resourceCulture);
            }
        }
        internal static string WaitingForSystemReady {
            get {
                return ResourceManager.GetString("WaitingForSystemReady", resourceCulture);
            }
        }
        /// <summary>
        /// The lower-case key "warning" must match the entry's case exactly. The value is cast to
        /// Icon, so a missing entry returns null and an entry of another type throws
        /// InvalidCastException.
        /// </summary>
        internal static System.Drawing.Icon warning {
            get {
                object obj = ResourceManager.GetObject("warning", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        internal static string WarningCalibrateInjector {
            get {
                return ResourceManager.GetString("WarningCalibrateInjector", resourceCulture);
            }
        }
        /// <summary>
        /// The two WarningDoNotDowngrade keys are separate entries, one for each model code in the
        /// key, and are looked up independently.
        /// </summary>
        internal static string WarningDoNotDowngradeG4513A {
            get {
                return ResourceManager.GetString("WarningDoNotDowngradeG4513A", resourceCulture);
            }
        }
        internal static string WarningDoNotDowngradeG4567A {
            get {
                return ResourceManager.GetString("WarningDoNotDowngradeG4567A", resourceCulture);
            }
        }
        internal static string WritingFirmware {
            get {
                return ResourceManager.GetString("WritingFirmware", resourceCulture);
            }
        }
        internal static string WrongInstrumentType {
            get {
                return ResourceManager.GetString("WrongInstrumentType", resourceCulture);
            }
        }
        /// <summary>
        /// The firmware and help variants of WrongPackageType are distinct entries, so a caller
        /// reports the package mismatch by choosing the matching property.
        /// </summary>
        internal static string WrongPackageTypeFirmware {
            get {
                return ResourceManager.GetString("WrongPackageTypeFirmware", resourceCulture);
            }
        }
        internal static string WrongPackageTypeHelp {
            get {
                return ResourceManager.GetString("WrongPackageTypeHelp", resourceCulture);
            }
        }
        /// <summary>
        /// The last getter follows the same rule as all the others: the literal key goes through
        /// the shared manager with resourceCulture, and the result is null when no culture in the
        /// chain has the entry.
        /// </summary>
        internal static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
    }
}
