/*
 * Lists the help pages for the GC calculators and opens one through the shared GC7890 help
 * routines. The page is shown either as a topic inside a compiled help file, named from baseName
 * and fileExt, or as a page in a merged-project folder under a fixed help root.
 */
using System.Windows.Forms;

using Agilent.Analytical.GC7890;
using Agilent.Analytical.OpenLab;

namespace Agilent.Analytical.GCCalcs
{
    #region CHMHelpInfo
    public class CHMHelpInfo
    {
        #region Public constants

        public const string baseName = "GCCalcs-";
        public const string fileExt = ".chm";
        #endregion

        #region Public static fields

        public static readonly string Calculators = "Calculators.html";
        /// <summary>
        /// Static initialisers run in declaration order, so DefaultTopic gets the value of
        /// Calculators only because that field is declared first. Moving it higher would leave
        /// DefaultTopic null.
        /// </summary>
        public static readonly string DefaultTopic = Calculators;
        public static readonly string VaporVolume = "VaporVolumeCalc.html";
        public static readonly string MethodTranslator = "MethodTrans.html";
        public static readonly string PressureFlow = "PressFlowCalc.html";
        public static readonly string SolventVent = "SolventVentCalc.html";
        #endregion

        #region Public static method
        public static void ShowHelp(string topic, GCType gcType)
        {
            GC7890.HelpInfo.ShowChmHelp(topic, baseName, fileExt);
        }
        #endregion
    }
    #endregion
    #region HTMLHelpInfo
    public class HTMLHelpInfo
    {
        #region Private constants

        private const string baseDir = @"C:\OpenLABHelp";
        private const string baseName = @"mergedProjects\GCHelp\mergedProjects\GCCalcs";
        private const string fileExt = ".htm";
        #endregion

        #region Public static fields

        /// <summary>
        /// Topic names repeat those of CHMHelpInfo, so a caller can pass the same page name to
        /// either class's ShowHelp.
        /// </summary>
        public static readonly string Calculators = "Calculators.html";
        public static readonly string VaporVolume = "VaporVolumeCalc.html";
        public static readonly string MethodTranslator = "MethodTrans.html";
        public static readonly string PressureFlow = "PressFlowCalc.html";
        public static readonly string SolventVent = "SolventVentCalc.html";
        #endregion

        #region Public static method

        public static void ShowHelp(string topic, GCType gcType)
        {
            GC7890.HelpInfo.ShowHtmlHelp(topic, baseName, baseDir);
        }
        #endregion
    }
    #endregion
}
