/*
 * Opens a localized HTML5 help page by building a file URL from a root folder, a language folder,
 * an optional context path and a topic, checking that the URL answers, and launching it. The root
 * comes from ExplicitRootPath or else a registry value, and is cached until a property that feeds
 * it changes. ShowHelp tries six candidate URLs, from most to least specific, and stops at the
 * first that exists. Culture lookup, registry reading, web responses and launching go through
 * internal delegates, which the constructor fills and other code in the assembly can replace.
 */
using Agilent.Analytical.UIShared;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;

namespace Agilent.Analytical.OpenLab
{
    public class GlobalHtml5HelpProvider
    {
        #region Internal static members

        /// <summary>
        /// Computed once, when the class is first used. FindBrowser leaves it null unless the
        /// GetBrowser setting is on.
        /// </summary>
        internal static string DefaultBrowser = FindBrowser();

        #endregion

        #region Private static members

        //for OSRC-2446 //for OSRC-2633
        static readonly string DefaultPrefix = "";
        /// <summary>
        /// Read once from configuration; when non-empty, DoesUrlExist strips this text from a URL
        /// before probing it.
        /// </summary>
        public static readonly string RoboHelp20Prefix = Utility.GetMyConfigSetting("RoboHelp20Prefix", DefaultPrefix);

        #endregion

        #region Private instance members

        private string explicitRootPath;
        private Dictionary<string, string> helpTopicMappingTable;
        private string rootPathRegistryKey;
        private string rootPathRegistryValue;
        private string topLevelRootPath;

        #endregion

        #region Constructors

        public GlobalHtml5HelpProvider()
        {
            // Set default values
            DefaultTopic = "index.htm";
            GlobalDefaultTopic = "index.htm";
            // Defaults are assigned through the properties, so any later assignment of a different
            // key or value clears the cached root.
            RootPathRegistryKey = @"SOFTWARE\Wow6432Node\Agilent Technologies";
            RootPathRegistryValue = @"Helpdir";

            // Attach default hooks
        #region for OSRC-2175 - Use CurrentUICulture instead of CurrentCulture
            GetTwoLetterIsoLanguageNameOfCurrentCultureDelegate =
                () => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
        #endregion

            // With a browser found, the URL is passed to it as an argument; with none,
            // Process.Start gets the URL alone and the shell chooses the program.
            ShowHelpActionDelegate = (helpFilePath) =>
            {
                if (string.IsNullOrEmpty(DefaultBrowser))
                {
                    Process.Start(helpFilePath);    //for OSRC-2446
                }
                else
                {
                    Process.Start(DefaultBrowser, helpFilePath);    //for OSRC-2451
                }
            };
            // GetResponse throws WebException for a URL that cannot be reached, which
            // DoesUrlExist2 reads as missing.
            GetWebRequestResponseDelegate = (webRequest) => webRequest.GetResponse();
            GetRootPathFromRegistryDelegate = ReadTopLevelRootPathFromRegistry;
        }

        #endregion

        #region Public properties

        public string DefaultTopic { get; set; }

        public string ExplicitRootPath
        {
            get { return explicitRootPath; }
            set
            {
                // Only a real change drops the cached root, so TopLevelRootPath resolves again on
                // its next read; assigning the same value keeps the cache.
                if (explicitRootPath != value)
                {
                    explicitRootPath = value;
                    topLevelRootPath = null;
                }
            }
        }

        public string GlobalDefaultTopic { get; set; }

        public string RelativeContextPath { get; set; }

        public string RootPathRegistryKey
        {
            get { return rootPathRegistryKey; }
            set
            {
                if (rootPathRegistryKey != value)
                {
                    rootPathRegistryKey = value;
                    topLevelRootPath = null;
                }
            }
        }

        public string RootPathRegistryValue
        {
            get { return rootPathRegistryValue; }
            set
            {
                if (rootPathRegistryValue != value)
                {
                    rootPathRegistryValue = value;
                    topLevelRootPath = null;
                }
            }
        }

        #endregion

        #region Internal properties

        /// <summary>
        /// Setters are internal and getters private, so these hooks can be swapped within the
        /// assembly but are only invoked by this class.
        /// </summary>
        internal Func<string> GetRootPathFromRegistryDelegate { private get; set; }

        internal Func<string> GetTwoLetterIsoLanguageNameOfCurrentCultureDelegate { private get; set; }

        internal Func<WebRequest, WebResponse> GetWebRequestResponseDelegate { private get; set; }

        internal Action<string> ShowHelpActionDelegate { private get; set; }

        internal string TopLevelRootPath
        {
            get
            {
                // A null from the registry is not cached, so the registry is read again on every
                // access until it yields a path.
                if (topLevelRootPath != null)
                    return topLevelRootPath;

                // An explicit path wins over the registry; an empty string counts as not set.
                if (!string.IsNullOrEmpty(ExplicitRootPath))
                {
                    topLevelRootPath = ExplicitRootPath;
                }
                else
                {
                    topLevelRootPath = GetRootPathFromRegistryDelegate();
                }
                return topLevelRootPath;
            }
        }

        #endregion

        #region Private properties

        private string LocaleSpecificDirectory
        {
            get
            {
                // Gives the folder name under the root, e.g. "de" when the UI culture is de-DE.
                return GetTwoLetterIsoLanguageNameOfCurrentCultureDelegate();
            }
        }

        #endregion

        #region Public methods

        public void AddHelpTopicMapping(string sourceTopic, string targetTopic)
        {
            if (helpTopicMappingTable == null)
                helpTopicMappingTable = new Dictionary<string, string>();

            // The first mapping for a source topic is kept; a later call with the same source is
            // ignored, not overwritten. A null sourceTopic throws from the dictionary.
            if (!helpTopicMappingTable.ContainsKey(sourceTopic))
            {
                helpTopicMappingTable.Add(sourceTopic, targetTopic);
            }
        }

        public void ShowHelp(string topic)
        {
            // A null or empty topic falls back to DefaultTopic; if that is empty too, nothing is
            // shown.
            if (string.IsNullOrEmpty(topic))
                topic = DefaultTopic;

            // Path.Combine throws when TopLevelRootPath is null, and the catch below swallows that
            // and any launch failure, so ShowHelp never throws.
            try
            {
                if (!string.IsNullOrEmpty(topic))
                {
                    // Try absolute location
                    string helpLocation = GetAbsoluteUrl(LocaleSpecificDirectory, RelativeContextPath, topic);
                    // Attempts run in this order: topic, then DefaultTopic, in the language folder
                    // with the context path; then GlobalDefaultTopic in the language folder
                    // without it; then the same three with the EN folder. E.g. language fr,
                    // context Calc, topic a.htm: root/fr/Calc/a.htm is tried first and
                    // root/EN/index.htm last.
                    bool success = ShowHelpInternal(helpLocation);

                    if (!success)
                    {
                        helpLocation = GetAbsoluteUrl(LocaleSpecificDirectory, RelativeContextPath, DefaultTopic);
                        success = ShowHelpInternal(helpLocation);
                    }

                    if (!success)
                    {
                        helpLocation = GetAbsoluteUrl(LocaleSpecificDirectory, null, GlobalDefaultTopic);
                        success = ShowHelpInternal(helpLocation);
                    }

                    if (!success)
                    {
                        helpLocation = GetAbsoluteUrl(null, RelativeContextPath, topic);
                        success = ShowHelpInternal(helpLocation);
                    }

                    if (!success)
                    {
                        helpLocation = GetAbsoluteUrl(null, RelativeContextPath, DefaultTopic);
                        success = ShowHelpInternal(helpLocation);
                    }

                    if (!success)
                    {
                        helpLocation = GetAbsoluteUrl(null, null, GlobalDefaultTopic);
                        ShowHelpInternal(helpLocation);
                    }
                }
            }
            catch (Exception)   //for OSRC-2599
            {
                ;
            }
        }

        #endregion

        #region Private methods

        private bool DoesUrlExist2(string url)
        {
            try
            {

                //for OSRC-2446 & OSRC-2633
                var request = WebRequest.Create(string.IsNullOrEmpty(RoboHelp20Prefix) ? url : url.Replace(RoboHelp20Prefix, ""));
                // Only WebException counts as missing; any other exception propagates to the
                // caller.
                GetWebRequestResponseDelegate(request).Close();

            }
            catch (WebException)
            {
                return false;
            }

            return true;
        }

        private bool DoesUrlExist(string url)
        {
            if (string.IsNullOrEmpty(url))
                return false;

            // Stays false if anything throws, so errors read as a missing page.
            bool valid = false;
            
            try
            {

                //for OSRC-2446 & OSRC-2633
                int iPrefix = string.IsNullOrEmpty(RoboHelp20Prefix) ? -1 : url.IndexOf(RoboHelp20Prefix);
                valid = IsValidUrl(iPrefix < 0 ? url : url.Replace(RoboHelp20Prefix, ""));
                if (valid && iPrefix >= 0)
                    valid = IsValidUrl(url.Substring(0, iPrefix + 9));

            }
            catch (Exception)   //for OSRC-2599
            {
                ;
            }

            return valid;
        }

        public bool IsValidUrl(string url)
        {

            try
            {
                // Disposing the response closes it; any exception, not only WebException, yields
                // false.
                using (WebRequest.Create(url).GetResponse())
                    return true;
            }
            catch (Exception) { }

            return false;
        }

        private string GetAbsoluteUrl(string localeSpecificDirectory, string relativeContextPath, string topic)
        {
            string mappedTopic = GetMappedTargetTopic(topic);
            // A null locale folder means EN.
            string locDirectory = localeSpecificDirectory ?? "EN";
            string path = Path.Combine(TopLevelRootPath, locDirectory);

            if (relativeContextPath != null)
            {
                path = Path.Combine(path, relativeContextPath);
            }

            path = Path.Combine(path, mappedTopic);

            try
            {
                Uri uri = new Uri(path);
                // Uri escapes '#' in a file path as %23; Replace restores it so a topic like
                // page.htm#part keeps its fragment. A path Uri cannot parse returns null, which
                // ShowHelpInternal treats as a miss.
                return uri.AbsoluteUri.Replace("%23", "#");
            }
            catch (Exception)   //for OSRC-2599
            {
                return null;
            }
        }

        private string GetMappedTargetTopic(string sourceTopic)
        {
            // Map the source topic into a target topic, if there is one.
            if (helpTopicMappingTable != null && helpTopicMappingTable.ContainsKey(sourceTopic))
            {
                return helpTopicMappingTable[sourceTopic];
            }

            // Otherwise, just use source topic
            return sourceTopic;
        }

        private string ReadTopLevelRootPathFromRegistry()
        {
            // Reads the Top-Level RootPath from the registry
            using (RegistryKey open = Registry.LocalMachine.OpenSubKey(RootPathRegistryKey))
            {
                if (open != null)
                {
                    // Returns null when the key or value is absent or the value is not a string,
                    // and TopLevelRootPath then retries on its next read.
                    object value = open.GetValue(rootPathRegistryValue);

                    if (value != null)
                    {
                        return value as string;
                    }
                }
            }

            return null;
        }

        private bool ShowHelpInternal(string absoluteHelpUrl)
        {
            // Returns true whenever the URL exists, which ends ShowHelp's search. The page is
            // launched only if the URL ends in .htm or .html and a launcher is set.
            if (!string.IsNullOrEmpty(absoluteHelpUrl) && DoesUrlExist(absoluteHelpUrl))
            {
                if ((absoluteHelpUrl.EndsWith(".htm") || (absoluteHelpUrl.EndsWith(".html"))) &&
                    ShowHelpActionDelegate != null)
                {
                    ShowHelpActionDelegate(absoluteHelpUrl);
                }
                return true;
            }

            return false;
        }

        public static string FindBrowser()
        {
            string path = null;

            if (Utility.GetMyConfigSetting("GetBrowser", false))
            {
                try
                {

                    // Reads the ProgId of the user's http handler, falling back to MSEdgeHTM, then
                    // that ProgId's open command under HKCR. Any registry or parsing error is
                    // swallowed and leaves path as it stood.
                    using (RegistryKey defaultkey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\Shell\Associations\URLAssociations\http\UserChoice"))
                    {
                        string progid = (string)defaultkey?.GetValue("ProgId") ?? "MSEdgeHTM";

                        using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(string.Format(@"{0}\shell\open\command", progid)))
                        {
                            path = key.GetValue(null).ToString();
                            if (!path.EndsWith(".exe"))
                            {
                                // A quoted command such as "C:\x\b.exe" --arg becomes C:\x\b.exe.
                                // Substring starts after the opening quote and takes
                                // IndexOf(".exe") + 3 characters, here 7 + 3 = 10.
                                path = path.Substring(1, path.IndexOf(".exe") + 3);
                            }

                            // A path that is not an existing file becomes empty, so
                            // ShowHelpActionDelegate falls back to the shell.
                            if (!File.Exists(path))
                                path = string.Empty;
                        }
                    }

                }
                catch (Exception) { }

            }

            return path;
        }

        #endregion
    }
}
