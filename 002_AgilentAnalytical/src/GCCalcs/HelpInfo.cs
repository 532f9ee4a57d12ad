/*
 * Holds string constants for offline help topics. Each constant's value equals its own name.
 */
using System.Windows.Forms;

namespace Agilent.Analytical.GCCalcs
{
    /// <summary>
    /// Utility Methods for using the offline help
    /// </summary>
    public static class HelpInfo
    {

        public const string Calculators = "Calculators";
        public const string VaporVolume = "VaporVolume";
        public const string MethodTranslator = "MethodTranslator";
        public const string PressureFlow = "PressureFlow";
        public const string SolventVent = "SolventVent";

    }

}
