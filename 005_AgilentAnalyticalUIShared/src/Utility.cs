using System;
using System.ComponentModel;
using System.Configuration;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Agilent.Analytical.UIShared {
    /// <summary>
    /// Reads appSettings values; a missing or unreadable value gives the default.
    /// </summary>
    public static class Utility {
        /// <summary>Reads the setting from the program's configuration file.</summary>
        public static T GetConfigSetting<T>(string key, T def) {
            return Parse(ConfigurationManager.AppSettings[key], def);
        }

        /// <summary>
        /// Reads the setting from the calling assembly's own configuration file
        /// (its file name plus ".config").
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T GetMyConfigSetting<T>(string key, T def) {
            Assembly caller = Assembly.GetCallingAssembly();
            try {
                KeyValueConfigurationElement setting = ConfigurationManager.OpenExeConfiguration(caller.Location).AppSettings.Settings[key];
                return Parse(setting == null ? null : setting.Value, def);
            } catch (ConfigurationErrorsException) {
                return def;
            }
        }

        private static T Parse<T>(string text, T def) {
            if (text == null)
                return def;
            try {
                return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(text);
            } catch (Exception) {
                // the converters report a bad value with a plain Exception
                return def;
            }
        }
    }
}
