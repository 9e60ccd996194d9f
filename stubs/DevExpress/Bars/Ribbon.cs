// Stand-in for the DevExpress ribbon (DevExpress.XtraBars.Ribbon): a control with a header
// strip (quick toolbar links and one button per page) and a body strip that shows the selected
// page's visible groups, each a caption followed by its item links as buttons. MergeRibbon shows
// a child ribbon's pages inside this one (pages and groups of the same text are joined) and
// raises Merge; UnMergeRibbon takes them out and raises UnMerge. The status bar shows its links
// and those of a status bar merged into it.
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles
    {
        Default = 0,
        Large = 1,
        SmallWithText = 2,
        SmallWithoutText = 4
    }

    public enum RibbonMdiMergeStyle
    {
        Default,
        Always,
        Never
    }

    public enum RibbonPageGroupItemsLayout
    {
        Default,
        TwoRows,
        ThreeRows
    }

    public enum RibbonPageGroupState
    {
        Auto,
        Expanded,
        Collapsed
    }

    public enum RibbonQuickAccessToolbarLocation
    {
        Default,
        Above,
        Below,
        Hidden
    }

    public enum ShowPageHeadersMode
    {
        Default,
        Show,
        Hide
    }

    public delegate void RibbonMergeEventHandler(object sender, RibbonMergeEventArgs e);

    public delegate void RibbonCustomizationMenuEventHandler(object sender, RibbonCustomizationMenuEventArgs e);

    public delegate void RibbonPageGroupEventHandler(object sender, RibbonPageGroupEventArgs e);

    public class RibbonMergeEventArgs : EventArgs
    {
        public RibbonMergeEventArgs(RibbonControl mergedChild)
        {
            MergedChild = mergedChild;
        }

        public RibbonControl MergedChild { get; }
    }

    public class RibbonCustomizationMenuEventArgs : EventArgs
    {
        public bool ShowCustomizationMenu { get; set; } = true;
    }

    public class RibbonPageGroupEventArgs : EventArgs
    {
        public RibbonPageGroupEventArgs(RibbonPageGroup pageGroup)
        {
            PageGroup = pageGroup;
        }

        public RibbonPageGroup PageGroup { get; }
    }

    public class RibbonBarItems : List<BarItem>
    {
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
    }

    public class RibbonOptionsPageCategories
    {
        public bool ShowCaptions { get; set; }
    }

    public class RibbonQuickToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonFormIconOptions
    {
        public Icon Icon { get; set; }
        public bool ShowIcon { get; set; }
    }

    public class RibbonPage
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }

    public class RibbonPageGroup
    {
        private bool visible = true;

        // The ribbon whose pages hold this group; it is rebuilt when the group changes.
        internal RibbonControl Host;

        public RibbonPageGroup()
        {
            ItemLinks.Changed = () => Host?.Rebuild();
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public int MergeOrder { get; set; }
        public RibbonPageGroupState State { get; set; }
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                Host?.Rebuild();
            }
        }

        public event RibbonPageGroupEventHandler CaptionButtonClick;

        internal void RaiseCaptionButtonClick()
        {
            if (CaptionButtonVisible != DefaultBoolean.False)
            {
                CaptionButtonClick?.Invoke(this, new RibbonPageGroupEventArgs(this));
            }
        }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStrip body = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow };
        private RibbonControl merged;
        private RibbonControl mergedInto;
        private DockStyle dockBeforeMerge;
        private BarManager manager;
        private bool initializing;
        private string selectedPage;
        private int fittedWidth;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Controls.Add(body);
            Controls.Add(header);
            QuickToolbarItemLinks.Changed = Rebuild;
        }

        public bool AllowMdiChildButtons { get; set; }
        /// <summary>
        /// This value is only stored here and changes nothing shown. In DevExpress it decides
        /// whether the user can minimize the ribbon to its page headers.
        /// </summary>
        public bool AllowMinimizeRibbon { get; set; }
        public bool AllowTrimPageText { get; set; }
        public ButtonGroupsLayout ButtonGroupsLayout { get; set; }
        public BarAndDockingController Controller { get; set; }
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarItem SearchEditItem { get; } = new BarEditItem();
        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public int MaxItemId { get; set; }
        /// <summary>
        /// This value is only stored here, and an MDI child's ribbon joins this one only through
        /// MergeRibbon. DevExpress merges a child form's ribbon on its own when the child is
        /// activated, unless this is set to Never.
        /// </summary>
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public int OptionsMenuMinWidth { get; set; }
        public RibbonOptionsPageCategories OptionsPageCategories { get; } = new RibbonOptionsPageCategories();
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public BarItemLinkCollection QuickToolbarItemLinks { get; } = new BarItemLinkCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// This value is only stored here, and no application button is drawn. DevExpress shows or
        /// hides the ribbon's application button by it.
        /// </summary>
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowPageHeadersInFormCaption { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickToolbar Toolbar { get; } = new RibbonQuickToolbar();
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public DefaultBoolean TransparentEditorsMode { get; set; }

        // The manager that popup menus of this ribbon are shown with.
        public BarManager Manager => manager ?? (manager = new BarManager());

        public event RibbonMergeEventHandler Merge;
        public event RibbonMergeEventHandler UnMerge;
        /// <summary>
        /// Nothing in this stub raises this event. In DevExpress it is raised before the ribbon's
        /// customization menu opens, and the handler can cancel the menu.
        /// </summary>
        public event RibbonCustomizationMenuEventHandler ShowCustomizationMenu;

        public void MergeRibbon(RibbonControl ribbon)
        {
            MergeRibbon(ribbon, false);
        }

        // Shows the child's pages in this ribbon (the child itself is hidden meanwhile).
        public void MergeRibbon(RibbonControl ribbon, bool force)
        {
            UnMergeRibbon();
            dockBeforeMerge = ribbon.Dock;
            ribbon.Visible = false;
            merged = ribbon;
            ribbon.mergedInto = this;
            ribbon.Attach();
            Rebuild();
            Merge?.Invoke(this, new RibbonMergeEventArgs(ribbon));
        }

        public void UnMergeRibbon()
        {
            var child = merged;
            if (child == null)
            {
                return;
            }
            merged = null;
            child.mergedInto = null;
            child.Dock = dockBeforeMerge;
            child.Visible = true;
            Rebuild();
            UnMerge?.Invoke(this, new RibbonMergeEventArgs(child));
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            Rebuild();
        }

        // Links this ribbon's groups and items to it.
        private void Attach()
        {
            foreach (var group in Pages.SelectMany(p => p.Groups))
            {
                group.Host = this;
            }
            foreach (var item in Items.Where(i => i.Owner == null))
            {
                item.Owner = Items;
            }
        }

        // The pages shown: this ribbon's own, then the merged child's. A child page joins the
        // page of the same text, and a child group joins the group of the same text.
        private List<(string Text, List<(RibbonPageGroup Group, List<BarItemLink> Links)> Groups)> ShownPages()
        {
            var pages = new List<(string Text, List<(RibbonPageGroup Group, List<BarItemLink> Links)> Groups)>();
            foreach (var ribbon in merged == null ? new[] { this } : new[] { this, merged })
            {
                foreach (var page in ribbon.Pages)
                {
                    var shown = pages.FirstOrDefault(p => p.Text == page.Text);
                    if (shown.Groups == null)
                    {
                        shown = (page.Text, new List<(RibbonPageGroup, List<BarItemLink>)>());
                        pages.Add(shown);
                    }
                    foreach (var group in page.Groups.Where(g => g.Visible))
                    {
                        var same = shown.Groups.FirstOrDefault(g => g.Group.Text == group.Text);
                        if (same.Group != null)
                        {
                            same.Links.AddRange(group.ItemLinks.Links);
                            same.Links.Sort((a, b) => a.Item.MergeOrder.CompareTo(b.Item.MergeOrder));
                        }
                        else
                        {
                            shown.Groups.Add((group, new List<BarItemLink>(group.ItemLinks.Links)));
                        }
                    }
                }
            }
            if (merged != null)
            {
                foreach (var page in pages)
                {
                    var ordered = page.Groups.OrderBy(g => g.Group.MergeOrder).ToList();
                    page.Groups.Clear();
                    page.Groups.AddRange(ordered);
                }
            }
            return pages;
        }

        // Shows the pages again; a merged child has its parent shown again.
        internal void Rebuild()
        {
            mergedInto?.Rebuild();
            if (initializing || !Visible)
            {
                return;
            }
            Attach();
            var pages = ShownPages();
            if (!pages.Any(p => p.Text == selectedPage))
            {
                selectedPage = pages.Select(p => p.Text).FirstOrDefault();
            }

            BarItemLink.Fill(header.Items, ToolbarLocation == RibbonQuickAccessToolbarLocation.Hidden ? new BarItemLink[0] : QuickToolbarItemLinks.Links, false);
            if (header.Items.Count > 0)
            {
                header.Items.Add(new ToolStripSeparator());
            }
            if (ShowPageHeadersMode != ShowPageHeadersMode.Hide)
            {
                foreach (var page in pages)
                {
                    var text = page.Text;
                    var tab = new ToolStripButton(text) { Checked = text == selectedPage };
                    tab.Click += (s, e) =>
                    {
                        selectedPage = text;
                        Rebuild();
                    };
                    header.Items.Add(tab);
                }
            }
            header.Visible = header.Items.Count > 0;

            BarItemLink.Clear(body.Items);
            foreach (var (group, links) in pages.Where(p => p.Text == selectedPage).SelectMany(p => p.Groups))
            {
                if (body.Items.Count > 0)
                {
                    body.Items.Add(new ToolStripSeparator());
                }
                var caption = new ToolStripLabel(group.Text) { Font = new Font(body.Font, FontStyle.Bold), Tag = group };
                caption.Click += (s, e) => group.RaiseCaptionButtonClick();
                body.Items.Add(caption);
                body.Items.AddRange(BarItemLink.Views(links, false).ToArray());
            }
            FitHeight();
        }

        // The ribbon is as high as its header and all rows of the selected page's items.
        private void FitHeight()
        {
            int rows = body.GetPreferredSize(new Size(Math.Max(Width, 1), 0)).Height;
            Height = (header.Visible ? header.GetPreferredSize(Size.Empty).Height : 0) + rows + Padding.Vertical;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (Width != fittedWidth && Visible && !initializing)
            {
                fittedWidth = Width;
                FitHeight();
            }
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            Attach();
            Rebuild();
        }
    }

    public class RibbonStatusBar : Control
    {
        private readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        private RibbonStatusBar merged;

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Controls.Add(strip);
            ItemLinks.Changed = Rebuild;
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }

        // Shows the other status bar's links after this one's.
        public void MergeStatusBar(RibbonStatusBar statusBar)
        {
            merged = statusBar;
            Rebuild();
        }

        public void UnMergeStatusBar()
        {
            merged = null;
            Rebuild();
        }

        private void Rebuild()
        {
            BarItemLink.Fill(strip.Items, ItemLinks.Links.Concat(merged?.ItemLinks.Links ?? new List<BarItemLink>()), false);
        }
    }

    public class RibbonForm : Form
    {
        public bool AllowMdiBar { get; set; }
        public RibbonFormIconOptions IconOptions { get; } = new RibbonFormIconOptions();
        /// <summary>
        /// Setting this value only stores it here. DevExpress's RibbonForm draws the assigned
        /// ribbon's header in the form's title bar.
        /// </summary>
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}
