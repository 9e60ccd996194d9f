// Stand-in for the DevExpress repository items (DevExpress.XtraEditors.Repository): the settings
// of an editor kind, shared by the bar items and grids that use it. CreateEditor makes the
// working editor control of that kind (see BaseEdit), and the popup container item raises its
// events when such an editor opens and closes its popup.
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public string Name { get; set; }

        public bool AutoHeight { get; set; } = true;

        /// <summary>Makes a new editor control of this kind, bound to these settings.</summary>
        public virtual BaseEdit CreateEditor()
        {
            return new TextEdit(this);
        }

        // Nothing is deferred between BeginInit and EndInit.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemBreadCrumbEdit : RepositoryItemButtonEdit
    {
        public BreadCrumbNodeCollection Nodes { get; } = new BreadCrumbNodeCollection();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemPopupGalleryEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
    }

    public class RepositoryItemHypertextLabel : RepositoryItem
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public override BaseEdit CreateEditor()
        {
            return new CheckEdit(this);
        }
    }

    public class RepositoryItemZoomTrackBar : RepositoryItem
    {
        public int Maximum { get; set; } = 10;

        public bool ShowValueToolTip { get; set; }

        public object Tag { get; set; }

        public override BaseEdit CreateEditor()
        {
            return new ZoomTrackBarControl(this);
        }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool HideSelection { get; set; } = true;

        /// <summary>The control shown in the drop-down; read each time a popup opens.</summary>
        public PopupContainerControl PopupControl { get; set; }

        public event ClosedEventHandler Closed;

        public event EventHandler Popup;

        public event QueryDisplayTextEventHandler QueryDisplayText;

        public event QueryResultValueEventHandler QueryResultValue;

        public override BaseEdit CreateEditor()
        {
            return new PopupBaseEdit(this);
        }

        internal void RaisePopup(PopupBaseEdit editor) => Popup?.Invoke(editor, EventArgs.Empty);

        internal void RaiseClosed(PopupBaseEdit editor, ClosedEventArgs e) => Closed?.Invoke(editor, e);

        internal void RaiseQueryDisplayText(PopupBaseEdit editor, QueryDisplayTextEventArgs e) => QueryDisplayText?.Invoke(editor, e);

        internal void RaiseQueryResultValue(PopupBaseEdit editor, QueryResultValueEventArgs e) => QueryResultValue?.Invoke(editor, e);
    }
}
