/*
 * Holds the help topic names for the backflush wizard and routes a help request to a shared GC7890
 * help routine. CHMHelpInfo passes the topic with a compiled-help base name and extension.
 * HTMLHelpInfo passes it with a merged-project folder beneath a fixed help root.
 */
using Agilent.Analytical.GC7890;
using Agilent.Analytical.OpenLab;

namespace Agilent.Analytical.BackflushWizardStd
{
    public class CHMHelpInfo
    {
        #region Public constants

        public const string baseName = "BackflushWizardStd-";
        public const string fileExt = ".chm";
        #endregion

        #region Public static fields

        public static readonly string MethodEditorBackflush = "backflush.htm";
        /// <summary>
        /// Static initialisers run in declaration order. DefaultTopic gets the value of
        /// MethodEditorBackflush only because that field is declared above it; moved below,
        /// DefaultTopic would be null.
        /// </summary>
        public static readonly string DefaultTopic = MethodEditorBackflush;
        public static readonly string MethodEditorBackflushSummary = "BackflushSummaryCalcs.htm";
        #endregion

        #region Public static method
        public static void ShowHelp(string topic, GCType gcType)
        {
            GC7890.HelpInfo.ShowChmHelp(topic, baseName, fileExt);
        }
        #endregion
    }

    public class HTMLHelpInfo
    {
        #region Private constants

        private const string baseDir = @"C:\OpenLABHelp";
        private const string baseName = @"mergedProjects\GCHelp\mergedProjects\78xxGC\mergedProjects\BFStd";
        private const string fileExt = ".htm";
        #endregion

        #region Public static fields

        public static readonly string MethodEditorBackflush = "backflush.htm";
        public static readonly string MethodEditorBackflushSummary = "BackflushSummaryCalcs.htm";
        #endregion

        #region Public static method

        public static void ShowHelp(string topic, GCType gcType)
        {
            GC7890.HelpInfo.ShowHtmlHelp(topic, baseName, baseDir);
        }
        #endregion
    }
}
