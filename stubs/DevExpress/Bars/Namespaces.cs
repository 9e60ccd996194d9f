// Stand-in for the DevExpress namespaces that the program imports and uses nothing from: each
// holds one empty type so that its using directive compiles.
namespace DevExpress.Data
{
    /// <summary>
    /// NamespaceAnchor is no DevExpress type; the real namespaces hold the library's own classes.
    /// </summary>
    internal class NamespaceAnchor
    {
    }
}

namespace DevExpress.Skins
{
    internal class NamespaceAnchor
    {
    }
}

namespace DevExpress.Utils.Controls
{
    internal class NamespaceAnchor
    {
    }
}

namespace DevExpress.Utils.Extensions
{
    internal class NamespaceAnchor
    {
    }
}

namespace DevExpress.Utils.Menu
{
    internal class NamespaceAnchor
    {
    }
}

namespace DevExpress.Utils.Win.Hook
{
    internal class NamespaceAnchor
    {
    }
}

namespace DevExpress.XtraBars.Viewinfo
{
    internal class NamespaceAnchor
    {
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    internal class NamespaceAnchor
    {
    }
}

namespace DevExpress.XtraEditors.TextEditController
{
    internal class NamespaceAnchor
    {
    }
}

namespace DevExpress.XtraGrid.Columns
{
    internal class NamespaceAnchor
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    internal class NamespaceAnchor
    {
    }
}

namespace DevExpress.XtraGrid.Views.Printing
{
    internal class NamespaceAnchor
    {
    }
}

namespace DevExpress.XtraPrinting
{
    internal class NamespaceAnchor
    {
    }
}

namespace DevExpress.XtraTab
{
    internal class NamespaceAnchor
    {
    }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    internal class NamespaceAnchor
    {
    }
}

namespace DevExpress.XtraVerticalGrid.ViewInfo
{
    internal class NamespaceAnchor
    {
    }
}
