// Namespaces that files of this library import without using anything from them. They are
// declared empty here so that the imports resolve.
namespace Agilent.Analytical.WSIMaster.Client { }
namespace Agilent.Analytical.F4DataSystemInterface { }
namespace Agilent.Analytical.GC7890.RTEUI { }
namespace Agilent.Analytical.GC7890.Signal { }
namespace Agilent.UIShared.AgLCUIMain.Utility { }
