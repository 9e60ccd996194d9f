// Stand-in for the DevExpress data grid (DevExpress.XtraGrid and its views): a control that
// holds its main view and view collection, as the 3D view's statistics panel uses it.
using System.ComponentModel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public BaseView MainView { get; set; }

        public RibbonControl MenuManager { get; set; }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        // Nothing is deferred between BeginInit and EndInit.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : ISupportInitialize
    {
        public GridControl GridControl { get; set; }

        public string Name { get; set; }

        // Nothing is deferred between BeginInit and EndInit.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : DevExpress.XtraGrid.Views.Base.BaseView
    {
    }
}
