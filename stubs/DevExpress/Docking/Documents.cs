// Stand-in for the DevExpress document manager and its tabbed view
// (DevExpress.XtraBars.Docking2010 and .Views, .Views.Tabbed): a small working replacement on
// System.Windows.Forms. The view fills the rest of the parent form with a tab strip; each document
// is a tab showing one control. Tabs are activated by clicking them and closed from their context
// menu (or a middle click), through the same Close path that the controller offers.
using System.ComponentModel;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>
    /// DocumentManager puts the view's host control onto MdiParent and hides every MdiClient there,
    /// now and whenever one is added later, so the tabs fill the space other controls leave.
    /// TabbedView wraps each document's control in a TabPage of one TabControl. Clicks, the context
    /// menu and the controller all end in ActivateDocument or CloseDocument. The selecting flag is
    /// set around each tab change the view makes itself, so SelectedIndexChanged does not call
    /// ActivateDocument again. When the active document is removed, the document at its old
    /// position, or the new last one, becomes active.
    /// </summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        private Form mdiParent;
        private BaseView view;

        public DocumentManager(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>The form whose client area shows the documents.</summary>
        public Form MdiParent
        {
            get => mdiParent;
            set
            {
                mdiParent = value;
                Attach();
            }
        }

        public DevExpress.XtraBars.Ribbon.RibbonControl MenuManager { get; set; }

        public BaseView View
        {
            get => view;
            set
            {
                view?.HostControl.Parent?.Controls.Remove(view.HostControl);
                view = value;
                Attach();
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        private void Attach()
        {
            if (mdiParent == null || view == null || view.HostControl.Parent == mdiParent)
            {
                return;
            }
            // The view takes the place of the form's MDI client: it is laid out last, so it fills
            // what the ribbon and the dock panels leave.
            mdiParent.Controls.Add(view.HostControl);
            view.HostControl.BringToFront();
            foreach (var client in mdiParent.Controls.OfType<MdiClient>())
            {
                client.Visible = false;
            }
            mdiParent.ControlAdded += (_, e) =>
            {
                if (e.Control is MdiClient)
                {
                    e.Control.Visible = false;
                }
            };
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public enum DockingViewStyle
    {
        Classic,
        Light
    }

    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);

    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document)
        {
            Document = document;
        }

        public BaseDocument Document { get; }
    }

    public class DocumentCancelEventArgs : CancelEventArgs
    {
        public DocumentCancelEventArgs(BaseDocument document)
        {
            Document = document;
        }

        public BaseDocument Document { get; }
    }

    public class BaseDocument
    {
        private string caption;

        internal BaseDocument(BaseView view, Control control)
        {
            View = view;
            Control = control;
            Page = new TabPage { Text = control.Text };
            control.Dock = DockStyle.Fill;
            Page.Controls.Add(control);
        }

        internal BaseView View { get; }

        internal TabPage Page { get; }

        public Control Control { get; }

        public string Caption
        {
            get => caption;
            set
            {
                caption = value;
                Page.Text = value;
            }
        }

        public bool IsActive => View.ActiveDocumentCore == this;
    }

    public class BaseDocumentCollection : List<BaseDocument>
    {
    }

    public class BaseViewController
    {
        private readonly BaseView view;

        internal BaseViewController(BaseView view)
        {
            this.view = view;
        }

        public void Activate(BaseDocument document)
        {
            view.ActivateDocument(document);
        }

        /// <summary>Closes the document: DocumentClosing may cancel it; otherwise the tab goes and its control is disposed.</summary>
        public void Close(BaseDocument document)
        {
            view.CloseDocument(document);
        }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        protected BaseView()
        {
            Controller = new BaseViewController(this);
        }

        public BaseViewController Controller { get; }

        public BaseDocumentCollection Documents { get; } = new BaseDocumentCollection();

        internal abstract Control HostControl { get; }

        internal abstract BaseDocument ActiveDocumentCore { get; }

        internal abstract void ActivateDocument(BaseDocument document);

        internal abstract void CloseDocument(BaseDocument document);

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class Document : BaseDocument
    {
        internal Document(BaseView view, Control control) : base(view, control)
        {
        }

        public string Tooltip
        {
            get => Page.ToolTipText;
            set => Page.ToolTipText = value;
        }
    }

    public class TabbedView : BaseView
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill, ShowToolTips = true };
        private BaseDocument activeDocument;
        private bool selecting;

        public TabbedView(IContainer container)
        {
            container?.Add(this);
            BaseDocument menuDocument = null;
            var menu = new ContextMenuStrip();
            menu.Items.Add("关闭", null, (_, _) => CloseDocument(menuDocument));
            tabs.MouseUp += (_, e) =>
            {
                var document = DocumentAt(e.Location);
                if (document == null)
                {
                    return;
                }
                if (e.Button == MouseButtons.Middle)
                {
                    CloseDocument(document);
                }
                else if (e.Button == MouseButtons.Right)
                {
                    menuDocument = document;
                    menu.Show(tabs, e.Location);
                }
            };
            tabs.SelectedIndexChanged += (_, _) =>
            {
                if (!selecting)
                {
                    ActivateDocument(Documents.FirstOrDefault(d => d.Page == tabs.SelectedTab));
                }
            };
        }

        public event DocumentEventHandler DocumentActivated;

        public event DocumentEventHandler DocumentRemoved;

        public event DocumentCancelEventHandler DocumentClosing;

        public BaseDocument ActiveDocument => activeDocument;

        /// <summary>Documents never float in this view, so there is no floating active document.</summary>
        public BaseDocument ActiveFloatDocument => null;

        internal override Control HostControl => tabs;

        internal override BaseDocument ActiveDocumentCore => activeDocument;

        private BaseDocument DocumentAt(Point location)
        {
            for (int i = 0; i < tabs.TabCount; i++)
            {
                if (tabs.GetTabRect(i).Contains(location))
                {
                    return Documents.FirstOrDefault(d => d.Page == tabs.TabPages[i]);
                }
            }
            return null;
        }

        /// <summary>Adds a tab showing the control and makes it the active document.</summary>
        public virtual BaseDocument AddDocument(Control control)
        {
            var document = new Document(this, control);
            Documents.Add(document);
            selecting = true;
            tabs.TabPages.Add(document.Page);
            selecting = false;
            control.Show();
            ActivateDocument(document);
            return document;
        }

        /// <summary>Takes the control's tab away without asking and without disposing the control.</summary>
        public void RemoveDocument(Control control)
        {
            var document = Documents.FirstOrDefault(d => d.Control == control);
            if (document != null)
            {
                Remove(document);
            }
        }

        internal override void ActivateDocument(BaseDocument document)
        {
            if (document == null || document == activeDocument || !Documents.Contains(document))
            {
                return;
            }
            activeDocument = document;
            selecting = true;
            tabs.SelectedTab = document.Page;
            selecting = false;
            DocumentActivated?.Invoke(this, new DocumentEventArgs(document));
        }

        internal override void CloseDocument(BaseDocument document)
        {
            if (document == null || !Documents.Contains(document))
            {
                return;
            }
            var args = new DocumentCancelEventArgs(document);
            DocumentClosing?.Invoke(this, args);
            if (args.Cancel)
            {
                return;
            }
            Remove(document);
            document.Control.Dispose();
        }

        private void Remove(BaseDocument document)
        {
            int index = Documents.IndexOf(document);
            Documents.Remove(document);
            selecting = true;
            tabs.TabPages.Remove(document.Page);
            selecting = false;
            document.Page.Controls.Remove(document.Control);
            document.Page.Dispose();
            bool wasActive = document == activeDocument;
            if (wasActive)
            {
                activeDocument = null;
            }
            DocumentRemoved?.Invoke(this, new DocumentEventArgs(document));
            if (wasActive && Documents.Count > 0)
            {
                // The neighbour takes over: the next tab, or the previous one for the last tab.
                ActivateDocument(Documents[Math.Min(index, Documents.Count - 1)]);
            }
        }
    }
}
