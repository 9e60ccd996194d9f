// Stand-ins for libraries that the program's files only import (using ...) and never call into:
// each namespace holds one type so that the import resolves. SymbolManage is imported with
// "using static" and has no members the program uses.
namespace ColorPicker
{
    public static class ColorPickerLibrary { }
}

namespace DorledexCommon
{
    public static class DorledexCommonLibrary { }
}

namespace DrawerPackageData
{
    public static class DrawerPackageDataLibrary { }
}

namespace DrawerPackageManager
{
    public static class DrawerPackageManagerLibrary { }
}

namespace DrawerPackageManager.MainPackage
{
    public static class MainPackageLibrary { }
}

namespace KEPGDSToShape
{
    public static class GdsToShapeLibrary { }
}

namespace KepGridEditor.Addin
{
    public static class AddinLibrary { }
}

namespace SigmaProject.KeGLB
{
    public static class SymbolManage { }
}

namespace SigmaProject.Presentation.Winform
{
    public static class WinformLibrary { }
}

namespace SymbolProxy.SymbolClient.Symbol
{
    public static class SymbolClientLibrary { }
}

namespace SymbolProxy.SymbolService.Bridge
{
    public static class SymbolBridgeLibrary { }
}
