// Namespaces the files import and take no type from. A using directive needs its namespace to
// exist, hence one internal marker each.

namespace Agilent.Analytical.FirmwareUpdate.Logging
{
    internal static class NamespaceMarker { }
}

namespace Agilent.Analytical.FirmwareUpdate.AutoSearchService
{
    internal static class NamespaceMarker { }
}

namespace Agilent.Analytical.FirmwareUpdate.AutoSearchService7697
{
    internal static class NamespaceMarker { }
}

namespace AgGC7890Utility
{
    internal static class NamespaceMarker { }
}

namespace Ag7697WS
{
    internal static class NamespaceMarker { }
}

namespace Agilent.Analytical.Gc.Instruments.Ec
{
    internal static class NamespaceMarker { }
}

namespace Agilent.GC.PAL8697BaseHSJG.LaunchAgent
{
    internal static class NamespaceMarker { }
}
