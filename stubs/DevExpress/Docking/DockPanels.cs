// Stand-in for the DevExpress dock panels (DevExpress.XtraBars.Docking): a small working
// replacement on System.Windows.Forms. A DockPanel is a control docked to a side of its form with
// a caption bar and a close button; a panel that holds other panels shows them as tabs. Panels
// show, hide and collapse (auto-hide) and report it through VisibilityChanged and ClosedPanel.
using System.ComponentModel;

namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility
    {
        Visible,
        Hidden,
        AutoHide
    }

    public enum DockingStyle
    {
        Float,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }

    public class VisibilityChangedEventArgs : EventArgs
    {
        public VisibilityChangedEventArgs(DockVisibility visibility)
        {
            Visibility = visibility;
        }

        public DockVisibility Visibility { get; }
    }

    /// <summary>
    /// The window type of a floating dock panel; views name it to keep such windows out of their
    /// documents.
    /// </summary>
    public class FloatForm : Form
    {
    }

    public class DockPanelCollection : List<DockPanel>
    {
        public DockPanelCollection()
        {
        }

        public DockPanelCollection(IEnumerable<DockPanel> panels) : base(panels)
        {
        }
    }

    public class AutoHideContainerCollection : List<AutoHideContainer>
    {
    }

    /// <summary>The client area of a dock panel: it holds the panel's controls.</summary>
    public class ControlContainer : Panel
    {
    }

    /// <summary>A strip at a side of the form that holds panels kept out of the layout; it shows only while one of them is auto-hidden.</summary>
    public class AutoHideContainer : Panel
    {
        internal void UpdateStrip()
        {
            Visible = Controls.OfType<DockPanel>().Any(p => p.Visibility == DockVisibility.AutoHide);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            UpdateStrip();
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            UpdateStrip();
        }
    }

    public class DockPanelOptions
    {
        private readonly DockPanel owner;
        private bool showCloseButton = true;

        internal DockPanelOptions(DockPanel owner)
        {
            this.owner = owner;
        }

        public bool ShowCloseButton
        {
            get => showCloseButton;
            set
            {
                showCloseButton = value;
                owner.Invalidate();
            }
        }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>The form or control whose sides the panels dock to.</summary>
        public Control Form { get; set; }

        public BarManager MenuManager { get; set; }

        public BarAndDockingController Controller { get; set; }

        public DevExpress.XtraBars.Docking2010.Views.DockingViewStyle Style { get; set; }

        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();

        public DockPanelCollection HiddenPanels { get; } = new DockPanelCollection();

        public AutoHideContainerCollection AutoHideContainers { get; } = new AutoHideContainerCollection();

        /// <summary>Type names of the form's controls that stay outside the docked panels.</summary>
        public List<string> TopZIndexControls { get; } = new List<string>();

        /// <summary>Every dock panel on the form, nested ones included.</summary>
        public DockPanelCollection Panels
        {
            get
            {
                var panels = new DockPanelCollection();
                if (Form != null)
                {
                    Collect(Form, panels);
                }
                return panels;
            }
        }

        private static void Collect(Control parent, DockPanelCollection panels)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is DockPanel panel)
                {
                    panels.Add(panel);
                }
                Collect(child, panels);
            }
        }

        public void BeginUpdate()
        {
            Form?.SuspendLayout();
        }

        public void EndUpdate()
        {
            Form?.ResumeLayout(true);
        }

        /// <summary>Docks the panel to a side of the form, inside the ribbon and the auto-hide strips.</summary>
        public void AddPanel(DockingStyle dock, DockPanel panel)
        {
            panel.Parent?.Controls.Remove(panel);
            panel.Dock = dock;
            Form.Controls.Add(panel);
            int index = Form.Controls.Cast<Control>()
                .Where(c => c != panel && (TopZIndexControls.Contains(c.GetType().FullName) || c is AutoHideContainer))
                .Select(c => Form.Controls.GetChildIndex(c))
                .DefaultIfEmpty(Form.Controls.Count - 1)
                .Min();
            Form.Controls.SetChildIndex(panel, index);
        }

        /// <summary>Takes the panel out of the layout (the panel itself is kept).</summary>
        public void RemovePanel(DockPanel panel)
        {
            if (panel.Parent is DockPanel parentPanel)
            {
                parentPanel.RemovePanel(panel);
            }
            else
            {
                panel.Parent?.Controls.Remove(panel);
            }
            RootPanels.Remove(panel);
            HiddenPanels.Remove(panel);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class DockPanel : Control
    {
        private const int CaptionHeight = 22;
        private const int TabHeight = 24;

        private DockVisibility visibility = DockVisibility.Visible;
        private DockingStyle dock = DockingStyle.Left;
        private DockPanel activeChild;
        private Size expandedSize;

        public DockPanel()
        {
            Options = new DockPanelOptions(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public DockPanelOptions Options { get; }

        public Guid ID { get; set; }

        public Size OriginalSize { get; set; }

        public bool FloatVertical { get; set; }

        public DockingStyle SavedDock { get; set; }

        public int SavedIndex { get; set; }

        public DockPanel SavedParent { get; set; }

        public bool SavedTabbed { get; set; }

        public string TabText { get; set; }

        /// <summary>Panels added to this one become tabs.</summary>
        public bool Tabbed { get; set; }

        /// <summary>Raised when the user closes the panel with its close button.</summary>
        public event EventHandler ClosedPanel;

        public event EventHandler<VisibilityChangedEventArgs> VisibilityChanged;

        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                base.Dock = value switch
                {
                    DockingStyle.Top => DockStyle.Top,
                    DockingStyle.Bottom => DockStyle.Bottom,
                    DockingStyle.Left => DockStyle.Left,
                    DockingStyle.Right => DockStyle.Right,
                    DockingStyle.Fill => DockStyle.Fill,
                    _ => DockStyle.None
                };
            }
        }

        public DockPanel ParentPanel => Parent as DockPanel;

        public ControlContainer ControlContainer
        {
            get
            {
                var container = Controls.OfType<ControlContainer>().FirstOrDefault();
                if (container == null)
                {
                    container = new ControlContainer();
                    Controls.Add(container);
                }
                return container;
            }
        }

        private IEnumerable<DockPanel> ChildPanels => Controls.OfType<DockPanel>();

        /// <summary>The tab shown in a panel that holds other panels.</summary>
        public DockPanel ActiveChild
        {
            get => activeChild != null && activeChild.Parent == this ? activeChild : null;
            set
            {
                activeChild = value;
                UpdateChildren();
            }
        }

        /// <summary>Position among the parent's panels (the tab order).</summary>
        public int Index
        {
            get => Parent?.Controls.GetChildIndex(this) ?? 0;
            set
            {
                Parent?.Controls.SetChildIndex(this, value);
                ParentPanel?.UpdateChildren();
            }
        }

        public DockVisibility Visibility
        {
            get => visibility;
            set
            {
                if (visibility == value)
                {
                    return;
                }
                if (value == DockVisibility.AutoHide)
                {
                    expandedSize = Size;
                }
                visibility = value;
                if (value == DockVisibility.Visible && Parent is AutoHideContainer strip && strip.Parent != null)
                {
                    // A shown panel leaves the auto-hide strip and docks inside it on the form.
                    var form = strip.Parent;
                    int index = form.Controls.GetChildIndex(strip);
                    strip.Controls.Remove(this);
                    form.Controls.Add(this);
                    form.Controls.SetChildIndex(this, index);
                }
                ApplyVisibility();
                ParentPanel?.UpdateChildren();
                (Parent as AutoHideContainer)?.UpdateStrip();
                VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(value));
            }
        }

        private void ApplyVisibility()
        {
            if (visibility == DockVisibility.Hidden)
            {
                Visible = false;
                return;
            }
            foreach (Control child in Controls)
            {
                child.Visible = visibility == DockVisibility.Visible && (child is not DockPanel p || IsShownChild(p));
            }
            if (visibility == DockVisibility.AutoHide)
            {
                // Auto-hidden: only the caption bar stays; clicking it shows the panel again.
                Size = dock is DockingStyle.Left or DockingStyle.Right
                    ? new Size(CaptionHeight * 4, Height)
                    : new Size(Width, CaptionHeight);
            }
            else if (!expandedSize.IsEmpty)
            {
                Size = expandedSize;
                expandedSize = Size.Empty;
            }
            Visible = ParentPanel == null || ParentPanel.IsShownChild(this);
        }

        private bool IsShownChild(DockPanel child)
        {
            return child.visibility != DockVisibility.Hidden && child == ActiveChild;
        }

        /// <summary>Shows the active tab only, and hides this panel when no tab is left.</summary>
        internal void UpdateChildren()
        {
            var shown = ChildPanels.Where(p => p.visibility != DockVisibility.Hidden).ToList();
            if (shown.Count > 0 && !shown.Contains(ActiveChild))
            {
                activeChild = shown[0];
            }
            PerformLayout();
            foreach (var child in ChildPanels)
            {
                child.Visible = IsShownChild(child);
            }
            if (ChildPanels.Any())
            {
                Visible = visibility != DockVisibility.Hidden && shown.Count > 0 && (ParentPanel == null || ParentPanel.IsShownChild(this));
            }
            Invalidate();
        }

        /// <summary>Adds a new panel as a tab (beside this one when it is a tab); a single panel first becomes a tab of a new container in its place.</summary>
        public DockPanel AddPanel()
        {
            var panel = new DockPanel { Text = "Panel", Dock = DockingStyle.Fill };
            panel.Controls.Add(new ControlContainer());
            TabContainer().Controls.Add(panel);
            return panel;
        }

        /// <summary>The panel of tabs this panel belongs to: itself, its parent, or a new container in its place.</summary>
        private DockPanel TabContainer() => ChildPanels.Any() ? this : ParentPanel ?? WrapInContainer();

        private DockPanel WrapInContainer()
        {
            var container = new DockPanel { Dock = dock, Size = Size, Tabbed = true };
            var parent = Parent;
            if (parent != null)
            {
                int index = parent.Controls.GetChildIndex(this);
                parent.Controls.Add(container);
                parent.Controls.SetChildIndex(container, index);
                parent.Controls.Remove(this);
            }
            Dock = DockingStyle.Fill;
            container.activeChild = this;
            container.Controls.Add(this);
            return container;
        }

        /// <summary>Docks this panel to the target panel: Fill makes it the active tab beside it.</summary>
        public void DockTo(DockPanel panel, DockingStyle dock)
        {
            Parent?.Controls.Remove(this);
            if (dock != DockingStyle.Fill)
            {
                Dock = dock;
                panel.Parent?.Controls.Add(this);
                return;
            }
            var container = panel.TabContainer();
            Dock = DockingStyle.Fill;
            container.activeChild = this;
            container.Controls.Add(this);
        }

        /// <summary>Takes a tab out of this panel.</summary>
        public void RemovePanel(DockPanel panel)
        {
            Controls.Remove(panel);
            UpdateChildren();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer)
            {
                e.Control.Dock = DockStyle.Fill;
            }
            else if (e.Control is DockPanel)
            {
                UpdateChildren();
            }
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control is DockPanel)
            {
                UpdateChildren();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
            ParentPanel?.Invalidate();
        }

        /// <summary>The client area less the caption bar (or, for a panel of tabs, less the tab strip).</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = ClientRectangle;
                return ChildPanels.Any()
                    ? new Rectangle(0, 0, r.Width, Math.Max(0, r.Height - TabHeight))
                    : new Rectangle(0, CaptionHeight, r.Width, Math.Max(0, r.Height - CaptionHeight));
            }
        }

        private Rectangle CloseButtonBounds => new Rectangle(Width - CaptionHeight, 0, CaptionHeight, CaptionHeight);

        private IEnumerable<(DockPanel Panel, Rectangle Bounds)> TabBounds()
        {
            int x = 0;
            foreach (var child in ChildPanels.Where(p => p.visibility != DockVisibility.Hidden))
            {
                string text = child.TabText ?? child.Text;
                int width = TextRenderer.MeasureText(text, Font).Width + 16;
                yield return (child, new Rectangle(x, Height - TabHeight, width, TabHeight));
                x += width;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            if (ChildPanels.Any())
            {
                g.FillRectangle(SystemBrushes.Control, 0, Height - TabHeight, Width, TabHeight);
                foreach (var (panel, bounds) in TabBounds())
                {
                    g.FillRectangle(panel == ActiveChild ? SystemBrushes.Window : SystemBrushes.Control, bounds);
                    g.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                    TextRenderer.DrawText(g, panel.TabText ?? panel.Text, Font, bounds, SystemColors.ControlText);
                }
                return;
            }
            var caption = new Rectangle(0, 0, Width, CaptionHeight);
            g.FillRectangle(SystemBrushes.ControlLight, caption);
            TextRenderer.DrawText(g, Text, Font, new Rectangle(4, 0, Width - CaptionHeight - 4, CaptionHeight), SystemColors.ControlText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            if (Options.ShowCloseButton)
            {
                TextRenderer.DrawText(g, "×", Font, CloseButtonBounds, SystemColors.ControlText);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (ChildPanels.Any())
            {
                var tab = TabBounds().FirstOrDefault(t => t.Bounds.Contains(e.Location));
                if (tab.Panel != null)
                {
                    ActiveChild = tab.Panel;
                }
            }
            else if (e.Y < CaptionHeight)
            {
                if (Options.ShowCloseButton && CloseButtonBounds.Contains(e.Location))
                {
                    ClosePanel();
                }
                else if (visibility == DockVisibility.AutoHide)
                {
                    Visibility = DockVisibility.Visible;
                }
            }
        }

        /// <summary>What the close button does: hides the panel and reports it.</summary>
        private void ClosePanel()
        {
            Visibility = DockVisibility.Hidden;
            ClosedPanel?.Invoke(this, EventArgs.Empty);
        }
    }
}
