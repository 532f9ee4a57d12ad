// Stand-in for the release-package libraries (not served by any registry): namespaces 004 imports from them but
// takes no type from. A namespace is seen by a referencing assembly only through a type in it, hence one internal
// marker each.

namespace AgSM7890FirmwareRelease
{
    internal static class NamespaceMarker { }
}

namespace Agilent.Analytical.AgSM78xxFirmwareRelease
{
    internal static class NamespaceMarker { }
}

namespace Agilent.Analytical.AgSM8x55FirmwareRelease
{
    internal static class NamespaceMarker { }
}

namespace Agilent.Analytical.AgSM35900FirmwareRelease
{
    internal static class NamespaceMarker { }
}

namespace Agilent.Analytical.AgGC7890Firmware
{
    internal static class NamespaceMarker { }
}

namespace Agilent.Analytical.FirmwareRelease
{
    internal static class NamespaceMarker { }
}

namespace ZalleRelFirmwareRelease
{
    internal static class NamespaceMarker { }
}

namespace ZalleRel7890FirmwareRelease
{
    internal static class NamespaceMarker { }
}

namespace Agilent.Analytical.ZalleRelFirmware_Release
{
    internal static class NamespaceMarker { }
}

namespace Agilent.Analytical.ZalleRelFirmware_Release.RSP
{
    internal static class NamespaceMarker { }
}
