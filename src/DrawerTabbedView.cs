using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;

namespace IxnoNia
{
    /// <summary>
    /// The main window's document tabs. Activating a tab merges its editor's ribbon into
    /// <see cref="Ribbon"/> (the ribbon's merge replaces the previous child, whose panels go back
    /// through ribbonControl1_UnMerge), and every activation is handed on to
    /// <see cref="OtherDocumentActivated"/>.
    /// </summary>
    public class DrawerTabbedView : DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView
    {
        private List<Type> invalidDocumentTypes = [];
        // True while AddDocument activates the document it adds.
        private bool adding;

        public DrawerTabbedView(System.ComponentModel.IContainer container) : base(container)
        {
            DocumentActivated += DrawerTabbedView_DocumentActivated;
            DocumentRemoved += DrawerTabbedView_DocumentRemoved;
        }

        /// <summary>
        /// The main ribbon that the active document's ribbon is merged into.
        /// </summary>
        public RibbonControl Ribbon { get; set; }

        /// <summary>
        /// Controls of these types are never adopted as documents.
        /// </summary>
        public List<Type> InvalidDocumentTypes
        {
            get => invalidDocumentTypes;
            // The designer reads the list from the resources, which may hold none.
            set => invalidDocumentTypes = value ?? [];
        }

        /// <summary>
        /// Receives every document activation after the ribbon merge, for example
        /// UCVtkEdit.AfterDocumentActived.
        /// </summary>
        public DocumentEventHandler OtherDocumentActivated { get; set; }

        public override BaseDocument AddDocument(Control control)
        {
            if (InvalidDocumentTypes.Any(type => type.IsInstanceOfType(control)))
            {
                return null;
            }
            // Whoever adds a document merges its ribbon itself (FormMain.OpenFile, NewVtkEdit), so
            // the activation that adding makes merges nothing: the ribbon is merged once, and the
            // one merged last is the new document's.
            adding = true;
            try
            {
                return base.AddDocument(control);
            }
            finally
            {
                adding = false;
            }
        }

        private void DrawerTabbedView_DocumentActivated(object sender, DocumentEventArgs e)
        {
            RibbonControl childRibbon = e.Document.Control switch
            {
                UCDrawEdit drawEdit => drawEdit.ribbonMain,
                UCVtkEdit vtkEdit => vtkEdit.RibbonControlMain,
                _ => null
            };
            if (Ribbon != null && !adding)
            {
                if (childRibbon != null)
                {
                    Ribbon.MergeRibbon(childRibbon);
                }
                else
                {
                    Ribbon.UnMergeRibbon();
                }
            }
            OtherDocumentActivated?.Invoke(this, e);
        }

        private void DrawerTabbedView_DocumentRemoved(object sender, DocumentEventArgs e)
        {
            // With the last tab gone no editor's ribbon stays merged. Otherwise the neighbour that
            // is activated next takes the merge over.
            if (Documents.Count == 0)
            {
                Ribbon?.UnMergeRibbon();
            }
        }
    }
}
