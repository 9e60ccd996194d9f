// Stand-in for the DevExpress bars (DevExpress.XtraBars): bar items, their links, popup menus
// and toolbars, built on System.Windows.Forms tool strips. Each item is shown as a tool strip
// item (its Tag is the BarItem); a click raises ItemClick, check buttons and check items change
// Down/Checked and raise DownChanged/CheckedChanged first, drop-downs and sub-items open a menu of
// their links, and a bar manager shows its bars in its dock controls and writes their layout.
using System.ComponentModel;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle
    {
        Default,
        Check,
        DropDown,
        CheckDropDown
    }

    public enum BarDockStyle
    {
        Top,
        Bottom,
        Left,
        Right
    }

    public enum BarItemPaintStyle
    {
        Standard,
        Caption,
        CaptionGlyph
    }

    /// <summary>
    /// This stub has only Always and Never; DevExpress also offers OnlyInCustomizing and
    /// OnlyInRuntime.
    /// </summary>
    public enum BarItemVisibility
    {
        Always,
        Never
    }

    public enum BarLinkUserDefines
    {
        None,
        PaintStyle
    }

    public enum BarMenuMerge
    {
        Add,
        MergeItems,
        Replace
    }

    public enum ButtonGroupsLayout
    {
        Default,
        TwoRows,
        ThreeRows
    }

    public enum CheckBoxVisibility
    {
        None,
        BeforeText,
        AfterText
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public delegate void ItemCancelEventHandler(object sender, ItemCancelEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class ItemCancelEventArgs : CancelEventArgs
    {
        public ItemCancelEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    // One place where an item is shown: in a ribbon group, a menu, a status bar or a bar.
    internal sealed class BarItemLink
    {
        public BarItemLink(BarItem item, bool beginGroup, bool visible)
        {
            Item = item;
            BeginGroup = beginGroup;
            Visible = visible;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public bool Visible { get; }

        // Replaces the tool strip items with views of the links that are shown.
        public static void Fill(ToolStripItemCollection target, IEnumerable<BarItemLink> links, bool menu)
        {
            Clear(target);
            target.AddRange(Views(links, menu).ToArray());
        }

        // A button group shows its own links in its place.
        public static IEnumerable<ToolStripItem> Views(IEnumerable<BarItemLink> links, bool menu)
        {
            bool first = true;
            foreach (var link in links.Where(l => l.Visible && l.Item.Visibility != BarItemVisibility.Never))
            {
                if (link.BeginGroup && !first)
                {
                    yield return new ToolStripSeparator();
                }
                first = false;
                var views = link.Item is BarButtonGroup group ? Views(group.ItemLinks.Links, menu) : new[] { link.Item.CreateView(menu) };
                foreach (var view in views)
                {
                    yield return view;
                }
            }
        }

        public static void Clear(ToolStripItemCollection items)
        {
            foreach (var item in items.Cast<ToolStripItem>().ToList())
            {
                item.Dispose();
            }
            items.Clear();
        }

        // Fills a drop-down with the links each time it opens; before() may refuse the opening.
        public static void FillOnOpen(ToolStripDropDownItem owner, Func<IEnumerable<BarItemLink>> links, Func<bool> before)
        {
            owner.DropDownItems.Add(new ToolStripMenuItem());
            owner.DropDownOpening += (s, e) =>
            {
                if (before())
                {
                    Fill(owner.DropDownItems, links(), true);
                }
                else
                {
                    Clear(owner.DropDownItems);
                }
            };
        }
    }

    public class BarItemLinkCollection
    {
        internal readonly List<BarItemLink> Links = new List<BarItemLink>();

        // Told when links are added or cleared, so that whatever shows them is rebuilt.
        internal Action Changed;

        public void Add(BarItem item)
        {
            Add(item, false);
        }

        public void Add(BarItem item, bool beginGroup)
        {
            Add(item, beginGroup, "", "", true);
        }

        /// <summary>
        /// keyTip and dropDownKeyTip are ignored here; in DevExpress they are the key tips shown
        /// when the ribbon is driven from the keyboard.
        /// </summary>
        public void Add(BarItem item, bool beginGroup, string keyTip, string dropDownKeyTip, bool visible)
        {
            Links.Add(new BarItemLink(item, beginGroup, visible));
            Changed?.Invoke();
        }

        internal void Clear()
        {
            Links.Clear();
            Changed?.Invoke();
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(BarLinkUserDefines.None, item, BarItemPaintStyle.Standard)
        {
        }

        /// <summary>
        /// userDefines is ignored, and PaintStyle is kept but never used when the link is shown. In
        /// DevExpress, userDefines says which of the link's own settings, such as its paint style,
        /// replace the item's.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle)
        {
            Link = new BarItemLink(item, false, true);
            PaintStyle = paintStyle;
        }

        internal BarItemLink Link { get; }
        internal BarItemPaintStyle PaintStyle { get; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        internal IEnumerable<BarItemLink> Links => this.Select(l => l.Link);
    }

    public class ImageUri
    {
        public string Uri { get; set; }
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public SvgImage SvgImage { get; set; }
        public SvgImage DisabledSvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public Size DisabledSvgImageSize { get; set; }
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        public ImageUri ImageUri { get; } = new ImageUri();
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
    }

    public class BarItem
    {
        private string caption;
        private bool enabled = true;

        // The tool strip items that show this item now.
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        // The item list of the ribbon or bar manager that holds the item; a check button's
        // group (GroupIndex) is looked up there.
        internal List<BarItem> Owner;

        public string Caption
        {
            get => caption;
            set
            {
                caption = value;
                Refresh();
            }
        }

        public bool Enabled
        {
            get => enabled;
            set
            {
                enabled = value;
                Refresh();
            }
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        /// <summary>
        /// SuperTip is stored but never shown here, whereas DevExpress shows it as the item's
        /// tooltip.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public BarItemVisibility Visibility { get; set; }
        public bool VisibleInSearchMenu { get; set; }
        public int MergeOrder { get; set; }
        public BarMenuMerge MergeType { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal virtual string ViewText => Caption;

        internal ToolStripItem CreateView(bool menu)
        {
            var view = CreateViewCore(menu);
            view.Tag = this;
            view.Name = Name;
            // Only the plain Image is shown, and only when the view is made. SvgImage and
            // LargeImage are ignored in this stub, while DevExpress draws them.
            view.Image = ImageOptions.Image;
            Views.Add(view);
            UpdateView(view);
            return view;
        }

        internal virtual ToolStripItem CreateViewCore(bool menu)
        {
            var view = menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            view.Click += (s, e) => OnViewClick(view);
            return view;
        }

        internal virtual void UpdateView(ToolStripItem view)
        {
            view.Text = ViewText;
            view.Enabled = Enabled;
        }

        internal void Refresh()
        {
            Views.RemoveAll(v => v.IsDisposed);
            foreach (var view in Views)
            {
                UpdateView(view);
            }
        }

        internal virtual void OnViewClick(ToolStripItem view)
        {
            if (Enabled)
            {
                RaiseItemClick();
            }
        }

        internal void RaiseItemClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public class BarBaseButtonItem : BarItem
    {
        private bool down;

        public bool Down
        {
            get => down;
            set
            {
                if (down == value)
                {
                    return;
                }
                down = value;
                if (value && GroupIndex != 0 && Owner != null)
                {
                    // Pressing one button of a group releases the others.
                    foreach (var other in Owner.OfType<BarBaseButtonItem>().Where(b => b != this && b.GroupIndex == GroupIndex).ToList())
                    {
                        other.Down = false;
                    }
                }
                Refresh();
                OnDownChanged();
            }
        }

        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        public BarButtonStyle ButtonStyle { get; set; }

        public event ItemClickEventHandler DownChanged;

        internal virtual bool Toggles => ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown;

        internal virtual void OnDownChanged()
        {
            DownChanged?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripButton button)
            {
                button.Checked = Down;
            }
            else if (view is ToolStripMenuItem menuItem)
            {
                menuItem.Checked = Down;
            }
        }

        internal override void OnViewClick(ToolStripItem view)
        {
            if (!Enabled)
            {
                return;
            }
            // A pressed button of a group stays down unless the group allows all up.
            if (Toggles && !(Down && GroupIndex != 0 && !AllowAllUp))
            {
                Down = !Down;
            }
            RaiseItemClick();
        }
    }

    public class BarButtonItem : BarBaseButtonItem
    {
        public bool ActAsDropDown { get; set; }
        public PopupMenu DropDownControl { get; set; }

        internal override ToolStripItem CreateViewCore(bool menu)
        {
            var popup = DropDownControl;
            if (popup == null || ButtonStyle == BarButtonStyle.Default || ButtonStyle == BarButtonStyle.Check)
            {
                return base.CreateViewCore(menu);
            }
            ToolStripDropDownItem view;
            if (menu || ActAsDropDown)
            {
                view = menu ? new ToolStripMenuItem() : new ToolStripDropDownButton();
                if (!ActAsDropDown)
                {
                    view.Click += (s, e) => OnViewClick(view);
                }
            }
            else
            {
                var split = new ToolStripSplitButton();
                split.ButtonClick += (s, e) => OnViewClick(split);
                view = split;
            }
            BarItemLink.FillOnOpen(view, () => popup.ItemLinks.Links, popup.RaiseBeforePopup);
            return view;
        }
    }

    public class BarCheckItem : BarBaseButtonItem
    {
        public bool Checked
        {
            get => Down;
            set => Down = value;
        }

        public bool BindableChecked
        {
            get => Down;
            set => Down = value;
        }

        public CheckBoxVisibility CheckBoxVisibility { get; set; }

        public event ItemClickEventHandler CheckedChanged;

        internal override bool Toggles => true;

        internal override void OnDownChanged()
        {
            base.OnDownChanged();
            CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    /// <summary>
    /// Shown and toggled as a plain check item; DevExpress draws it as a switch.
    /// </summary>
    public class BarToggleSwitchItem : BarCheckItem
    {
    }

    // Shows its links in its place (BarItemLink.Fill), as one row of buttons.
    public class BarButtonGroup : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        internal override ToolStripItem CreateViewCore(bool menu)
        {
            var view = menu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            BarItemLink.FillOnOpen(view, () => LinksPersistInfo.Links, () => Enabled);
            return view;
        }
    }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateViewCore(bool menu)
        {
            return new ToolStripLabel();
        }
    }

    public class BarLinkContainerItem : BarItem
    {
    }

    /// <summary>
    /// Holds no links here, so it shows as a plain button; in DevExpress it lists the form's dock
    /// panels.
    /// </summary>
    public class BarDockingMenuItem : BarLinkContainerItem
    {
    }

    /// <summary>
    /// This item and the palette item below show as plain buttons with no gallery; in DevExpress
    /// they let the user pick a skin or a skin palette.
    /// </summary>
    public class SkinRibbonGalleryBarItem : BarItem
    {
    }

    public class SkinPaletteRibbonGalleryBarItem : BarItem
    {
    }

    public class BarEditItem : BarItem
    {
        private object editValue;

        public RepositoryItem Edit { get; set; }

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
                Refresh();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public HorzAlignment CaptionAlignment { get; set; }
        public SuperToolTip DropDownSuperTip { get; set; }
        public string Hint { get; set; }

        public event EventHandler EditValueChanged;
        public event ItemCancelEventHandler ShowingEditor;

        internal override string ViewText => EditValue == null ? Caption : Caption + ": " + EditValue;

        // With an editor kind, the item is shown as its caption and an editor of that kind, which
        // asks ShowingEditor before it opens and hands the value it takes to EditValue.
        internal override ToolStripItem CreateViewCore(bool menu)
        {
            if (Edit == null)
            {
                return base.CreateViewCore(menu);
            }
            var editor = Edit.CreateEditor();
            editor.Dock = DockStyle.Fill;
            editor.EditValue = EditValue;
            editor.EditValueChanged += (s, e) => EditValue = editor.EditValue;
            editor.ShowingEditor += (s, e) =>
            {
                var args = new ItemCancelEventArgs(this);
                ShowingEditor?.Invoke(this, args);
                e.Cancel = args.Cancel;
            };
            var panel = new Panel { Size = new Size(240, editor.Height) };
            panel.Controls.Add(editor);
            panel.Controls.Add(new Label { Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft });
            return new ToolStripControlHost(panel);
        }

        internal override void UpdateView(ToolStripItem view)
        {
            if (view is ToolStripControlHost host)
            {
                host.Enabled = Enabled;
                host.Control.Controls.OfType<Label>().First().Text = Caption;
                host.Control.Controls.OfType<BaseEdit>().First().EditValue = EditValue;
            }
            else
            {
                base.UpdateView(view);
            }
        }
    }

    public class BarItems : List<BarItem>
    {
    }

    public class BarManagerCategory
    {
        public BarManagerCategory(string name, Guid guid)
        {
            Name = name;
            Guid = guid;
        }

        public string Name { get; }
        public Guid Guid { get; }
    }

    public class BarManagerCategoryCollection : List<BarManagerCategory>
    {
    }

    /// <summary>
    /// These options are stored but change nothing in this stub. In DevExpress, UseWholeRow, for
    /// one, stretches the bar across its row.
    /// </summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawBorder { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>
    /// BeginInit and EndInit do nothing and the controller holds no settings in this stub. In
    /// DevExpress it carries the look shared by the bars and dock panels it is assigned to.
    /// </summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController(IContainer container)
        {
            container?.Add(this);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip menu;

        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        /// <summary>
        /// These four settings are kept but ignored when the menu is built, whereas DevExpress
        /// applies them to the menu's look and width.
        /// </summary>
        public DefaultBoolean DrawMenuRightIndent { get; set; }
        public DefaultBoolean DrawMenuSideStrip { get; set; }
        public DefaultBoolean MultiColumn { get; set; }
        public int MinWidth { get; set; }

        public event CancelEventHandler BeforePopup;

        public void AddItem(BarItem item)
        {
            ItemLinks.Add(item);
        }

        public void ClearLinks()
        {
            ItemLinks.Clear();
        }

        // Pops the menu up at a screen point, unless a BeforePopup handler cancels it.
        public void ShowPopup(Point point)
        {
            menu?.Dispose();
            menu = new ContextMenuStrip();
            if (RaiseBeforePopup())
            {
                BarItemLink.Fill(menu.Items, ItemLinks.Links, true);
                menu.Show(point);
            }
        }

        /// <summary>
        /// The manager is ignored here; in DevExpress it names the bar manager that shows the menu.
        /// </summary>
        public void ShowPopup(BarManager manager, Point point)
        {
            ShowPopup(point);
        }

        internal bool RaiseBeforePopup()
        {
            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            return !e.Cancel;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class Bar
    {
        private bool visible = true;
        private BarDockStyle dockStyle;
        private int dockRow;
        private int dockCol;
        private int offset;

        internal BarManager Manager;

        public string BarName { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// FloatLocation is kept but unused. Bars in this stub only dock at the four edges, while
        /// DevExpress can also float them.
        /// </summary>
        public Point FloatLocation { get; set; }
        public int BarItemHorzIndent { get; set; }
        public int BarItemVertIndent { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarOptions OptionsBar { get; } = new BarOptions();

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                Manager?.Arrange();
            }
        }

        public BarDockStyle DockStyle
        {
            get => dockStyle;
            set
            {
                dockStyle = value;
                Manager?.Arrange();
            }
        }

        public int DockRow
        {
            get => dockRow;
            set
            {
                dockRow = value;
                Manager?.Arrange();
            }
        }

        public int DockCol
        {
            get => dockCol;
            set
            {
                dockCol = value;
                Manager?.Arrange();
            }
        }

        public int Offset
        {
            get => offset;
            set
            {
                offset = value;
                Manager?.Arrange();
            }
        }

        // Records where the bar was placed, without placing it again.
        internal void Placed(int col, int at)
        {
            dockCol = col;
            offset = at;
        }
    }

    public class Bars : List<Bar>
    {
    }

    public class BarDockControls : List<BarDockControl>
    {
    }

    // One edge of the form: shows the manager's bars docked there as tool strips, row by row.
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Manager?.Arrange();
        }

        internal void Arrange(BarManager manager)
        {
            var edge = Dock == DockStyle.Bottom ? BarDockStyle.Bottom
                : Dock == DockStyle.Left ? BarDockStyle.Left
                : Dock == DockStyle.Right ? BarDockStyle.Right
                : BarDockStyle.Top;
            bool vertical = edge == BarDockStyle.Left || edge == BarDockStyle.Right;
            foreach (var old in Controls.OfType<ToolStrip>().ToList())
            {
                BarItemLink.Clear(old.Items);
                old.Dispose();
            }
            int across = 0;
            foreach (var row in manager.Bars.Where(b => b.Visible && b.DockStyle == edge).GroupBy(b => b.DockRow).OrderBy(g => g.Key))
            {
                int along = 0;
                int thickness = 0;
                int col = 0;
                foreach (var bar in row.OrderBy(b => b.DockCol))
                {
                    var strip = new ToolStrip
                    {
                        Dock = DockStyle.None,
                        GripStyle = ToolStripGripStyle.Hidden,
                        LayoutStyle = vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow,
                        Text = bar.Text,
                        Tag = bar
                    };
                    BarItemLink.Fill(strip.Items, bar.LinksPersistInfo.Links, false);
                    var size = strip.GetPreferredSize(Size.Empty);
                    strip.Size = size;
                    int at = Math.Max(bar.Offset, along);
                    strip.Location = vertical ? new Point(across, at) : new Point(at, across);
                    Controls.Add(strip);
                    bar.Placed(col++, at);
                    along = at + (vertical ? size.Height : size.Width);
                    thickness = Math.Max(thickness, vertical ? size.Width : size.Height);
                }
                across += thickness;
            }
            if (vertical)
            {
                Width = across;
            }
            else
            {
                Height = across;
            }
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        private Control form;
        private bool initializing;

        public BarManager(IContainer container)
        {
            container?.Add(this);
        }

        internal BarManager()
        {
        }

        public Bars Bars { get; } = new Bars();
        public BarItems Items { get; } = new BarItems();
        public BarManagerCategoryCollection Categories { get; } = new BarManagerCategoryCollection();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public DockManager DockManager { get; set; }
        public BarAndDockingController Controller { get; set; }
        public int MaxItemId { get; set; }

        // The control whose edges hold the bars; a new one takes over the dock controls.
        public Control Form
        {
            get => form;
            set
            {
                var old = form;
                form = value;
                if (old != null && value != null && old != value)
                {
                    foreach (var dock in DockControls)
                    {
                        value.Controls.Add(dock);
                    }
                }
            }
        }

        // Writes each bar's name and place as <property name="..."> elements under the
        // <property name="BarManager" value="BarManager"> element, in its "Bars" property.
        public void SaveLayoutToStream(Stream stream)
        {
            // This layout holds only each bar's name, place and visibility; DevExpress also writes
            // the bars' links and many other settings.
            XElement Property(string name, object value) => new XElement("property", new XAttribute("name", name), value);
            var bars = Bars.Select((b, i) => Property("Bar" + i, new[]
            {
                Property("BarName", b.BarName),
                Property("DockStyle", b.DockStyle),
                Property("DockRow", b.DockRow),
                Property("DockCol", b.DockCol),
                Property("Offset", b.Offset),
                Property("Visible", b.Visible)
            }));
            var manager = new XElement("property", new XAttribute("name", "BarManager"), new XAttribute("value", "BarManager"), Property("Bars", bars));
            new XDocument(new XElement("layout", manager)).Save(stream);
        }

        internal void Arrange()
        {
            if (initializing)
            {
                return;
            }
            foreach (var bar in Bars)
            {
                bar.Manager = this;
            }
            foreach (var dock in DockControls)
            {
                dock.Arrange(this);
            }
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            foreach (var item in Items.Where(i => i.Owner == null))
            {
                item.Owner = Items;
            }
            Arrange();
        }
    }
}
