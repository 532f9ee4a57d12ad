namespace Agilent.Analytical.WS7890.Client {

    /// <summary>
    ///   A strongly-typed resource class for the status and front-panel texts of the GC driver, read from
    ///   Resource.resx (manifest name Agilent.Analytical.WS7890.Client.Resource).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resource {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resource() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.Analytical.WS7890.Client.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Configuration restore failed.
        /// </summary>
        public static string ConfigurationRestoreFailed {
            get {
                return ResourceManager.GetString("ConfigurationRestoreFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Configuration restore successful.
        /// </summary>
        public static string ConfigurationRestoreSuccessful {
            get {
                return ResourceManager.GetString("ConfigurationRestoreSuccessful", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid configuration provided.
        /// </summary>
        public static string InvalidConfigurationProvided {
            get {
                return ResourceManager.GetString("InvalidConfigurationProvided", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid method provided.
        /// </summary>
        public static string InvalidMethodProvided {
            get {
                return ResourceManager.GetString("InvalidMethodProvided", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lost driver connection.
        /// </summary>
        public static string LostDriverConnection {
            get {
                return ResourceManager.GetString("LostDriverConnection", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Method and configuration restore failed.
        /// </summary>
        public static string MethodAndConfigurationRestoreFailed {
            get {
                return ResourceManager.GetString("MethodAndConfigurationRestoreFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Method and configuration restore successful.
        /// </summary>
        public static string MethodAndConfigurationRestoreSuccessful {
            get {
                return ResourceManager.GetString("MethodAndConfigurationRestoreSuccessful", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Method restore failed.
        /// </summary>
        public static string MethodRestoreFailed {
            get {
                return ResourceManager.GetString("MethodRestoreFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Method restore failed, configuration restore successful.
        /// </summary>
        public static string MethodRestoreFailedConfigurationRestoreSuccessful {
            get {
                return ResourceManager.GetString("MethodRestoreFailedConfigurationRestoreSuccessful", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Method restore successful.
        /// </summary>
        public static string MethodRestoreSuccessful {
            get {
                return ResourceManager.GetString("MethodRestoreSuccessful", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Method restore successful, configuration restore failed.
        /// </summary>
        public static string MethodRestoreSuccessfulConfigurationRestoreFailed {
            get {
                return ResourceManager.GetString("MethodRestoreSuccessfulConfigurationRestoreFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Restore configuration settings
        /// </summary>
        public static string RestoreConfigurationSettings {
            get {
                return ResourceManager.GetString("RestoreConfigurationSettings", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Restore method calibration
        /// </summary>
        public static string RestoreMethodCalibration {
            get {
                return ResourceManager.GetString("RestoreMethodCalibration", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Saving configuration
        /// </summary>
        public static string SavingConfiguration {
            get {
                return ResourceManager.GetString("SavingConfiguration", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Saving method
        /// </summary>
        public static string SavingMethod {
            get {
                return ResourceManager.GetString("SavingMethod", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Saving method and configuration
        /// </summary>
        public static string SavingMethodAndConfiguration {
            get {
                return ResourceManager.GetString("SavingMethodAndConfiguration", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unable to connect with driver
        /// </summary>
        public static string UnableToConnectWithDriver {
            get {
                return ResourceManager.GetString("UnableToConnectWithDriver", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unable to take ownership. Current owner: {0}
        /// </summary>
        public static string UnableToTakeOwnershipCurrentOwner {
            get {
                return ResourceManager.GetString("UnableToTakeOwnershipCurrentOwner", resourceCulture);
            }
        }
    }
}
