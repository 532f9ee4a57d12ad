/*
 * Reads the UIShared localized strings from the embedded resources by key, using a ResourceManager
 * created on first use.
 */
using System;
using System.Resources;

namespace Agilent.Analytical.UIShared {
    /// <summary>
    /// Localizable strings of UIShared, read from i18N.resx.
    /// </summary>
    internal class i18N {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Agilent.Analytical.UIShared.i18N", typeof(i18N).Assembly);
                return resourceMan;
            }
        }

        internal static string POST_RUN {
            // GetString looks the key up for the current UI culture and returns null when the key
            // is missing.
            get { return ResourceManager.GetString("POST_RUN"); }
        }

        internal static string Run_Time_min {
            get { return ResourceManager.GetString("Run_Time_min"); }
        }
    }
}
