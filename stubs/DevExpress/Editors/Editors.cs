// Stand-in for the DevExpress editors (DevExpress.XtraEditors): the user control, panel, button
// and message box used by the program, built on System.Windows.Forms, and the editor controls
// that a repository item creates for a bar (BaseEdit and its kinds: text, check, track bar and
// the popup container edit that shows a PopupContainerControl as a drop-down).
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        // Nothing is deferred between BeginInit and EndInit.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// The content of a popup container edit's drop-down. It stays hidden where the designer puts
    /// it; a PopupBaseEdit shows it while its popup is open, and OwnerEdit is that editor.
    /// </summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl()
        {
            Visible = false;
        }

        public PopupBaseEdit OwnerEdit { get; internal set; }

        public bool UseDisabledStatePainter { get; set; }
    }

    public class SimpleButton : Button
    {
    }

    public class BreadCrumbNode
    {
        public string Caption { get; set; }

        public object Value { get; set; }

        public BreadCrumbNodeCollection ChildNodes { get; } = new BreadCrumbNodeCollection();
    }

    public class BreadCrumbNodeCollection : List<BreadCrumbNode>
    {
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>
    /// An editor control made by RepositoryItem.CreateEditor, for a bar item to host. EditValue
    /// changes raise EditValueChanged (also when set from code); ShowingEditor is raised when the
    /// user starts to edit (the text box gets the focus, or a popup is about to open), and
    /// setting Cancel stops that edit.
    /// </summary>
    public abstract class BaseEdit : Control
    {
        private object editValue;

        protected BaseEdit(RepositoryItem properties)
        {
            Properties = properties;
            Size = new Size(120, 22);
        }

        public RepositoryItem Properties { get; }

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value))
                {
                    return;
                }
                editValue = value;
                ShowValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        public event CancelEventHandler ShowingEditor;

        protected bool RaiseShowingEditor()
        {
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }

        protected abstract void ShowValue();
    }

    /// <summary>A text box; a typed value is taken on Enter or when the box loses the focus.</summary>
    public class TextEdit : BaseEdit
    {
        private readonly TextBox box = new TextBox { Dock = DockStyle.Fill };

        public TextEdit(RepositoryItem properties) : base(properties)
        {
            box.ReadOnly = properties is RepositoryItemHypertextLabel;
            box.Enter += (s, e) => box.ReadOnly = !RaiseShowingEditor() || properties is RepositoryItemHypertextLabel;
            box.Leave += (s, e) => Commit();
            box.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    Commit();
                }
            };
            Controls.Add(box);
        }

        private void Commit()
        {
            if (!box.ReadOnly && box.Text != (EditValue?.ToString() ?? string.Empty))
            {
                EditValue = box.Text;
            }
        }

        protected override void ShowValue()
        {
            box.Text = EditValue?.ToString() ?? string.Empty;
        }
    }

    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox check = new CheckBox { Dock = DockStyle.Fill };

        public CheckEdit(RepositoryItem properties) : base(properties)
        {
            check.Click += (s, e) => EditValue = check.Checked;
            Controls.Add(check);
        }

        protected override void ShowValue()
        {
            check.Checked = EditValue is bool b && b;
        }
    }

    public class ZoomTrackBarControl : BaseEdit
    {
        private readonly TrackBar bar = new TrackBar { Dock = DockStyle.Fill, TickStyle = TickStyle.None };

        public ZoomTrackBarControl(RepositoryItemZoomTrackBar properties) : base(properties)
        {
            bar.Maximum = properties.Maximum;
            bar.Scroll += (s, e) => EditValue = bar.Value;
            Controls.Add(bar);
        }

        protected override void ShowValue()
        {
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Convert.ToInt32(EditValue ?? 0)));
        }
    }

    /// <summary>
    /// The popup container edit: a read-only text and a drop-down button. The button raises
    /// ShowingEditor, then opens the item's PopupControl under the editor and raises the item's
    /// Popup. ClosePopup (or a click elsewhere) closes it, raises QueryResultValue with the
    /// current value, takes the value it gives back as the new EditValue, and raises Closed.
    /// The text shown is the one QueryDisplayText gives.
    /// </summary>
    public class PopupBaseEdit : BaseEdit
    {
        private readonly TextBox box = new TextBox { Dock = DockStyle.Fill, ReadOnly = true };
        private Form popupForm;
        private PopupContainerControl shownControl;
        private Control shownControlParent;

        public PopupBaseEdit(RepositoryItemPopupContainerEdit properties) : base(properties)
        {
            var button = new Button { Dock = DockStyle.Right, Width = 22, Text = "▼" };
            button.Click += (s, e) => ShowPopup();
            Controls.Add(box);
            Controls.Add(button);
        }

        public void ShowPopup()
        {
            if (popupForm != null || !RaiseShowingEditor())
            {
                return;
            }
            var item = (RepositoryItemPopupContainerEdit)Properties;
            shownControl = item.PopupControl;
            if (shownControl == null)
            {
                return;
            }
            shownControlParent = shownControl.Parent;
            popupForm = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
                Location = PointToScreen(new Point(0, Height)),
                Size = shownControl.Size,
            };
            shownControl.OwnerEdit = this;
            popupForm.Controls.Add(shownControl);
            shownControl.Dock = DockStyle.Fill;
            shownControl.Visible = true;
            popupForm.Deactivate += (s, e) => ClosePopup();
            popupForm.Show(FindForm());
            item.RaisePopup(this);
        }

        public void ClosePopup()
        {
            if (popupForm == null)
            {
                return;
            }
            var form = popupForm;
            popupForm = null;
            form.Controls.Remove(shownControl);
            shownControl.Visible = false;
            shownControl.Dock = DockStyle.None;
            shownControl.OwnerEdit = null;
            shownControlParent?.Controls.Add(shownControl);
            form.Close();
            form.Dispose();

            var item = (RepositoryItemPopupContainerEdit)Properties;
            var result = new QueryResultValueEventArgs(EditValue);
            item.RaiseQueryResultValue(this, result);
            EditValue = result.Value;
            item.RaiseClosed(this, new ClosedEventArgs());
        }

        protected override void ShowValue()
        {
            var e = new QueryDisplayTextEventArgs(EditValue, EditValue?.ToString() ?? string.Empty);
            ((RepositoryItemPopupContainerEdit)Properties).RaiseQueryDisplayText(this, e);
            box.Text = e.DisplayText;
        }
    }
}
