using System.Drawing;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// The text colours the screens use for normal and failed states.
    /// </summary>
    public static class AgilentColors
    {
        public static readonly Color Black = Color.Black;
        public static readonly Color Red = Color.Red;
    }
}
