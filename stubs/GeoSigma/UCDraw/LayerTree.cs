// Stand-in for the drawing engine's layer tree (UCDraw.LayerTree) and what it hands to the 3D
// view: the tree shows the document's layers ("Layer M <name>" lines, '\' nesting them) under the
// root 图层, each with its view status (grey when hidden); the context menu shows or hides the
// selected layer and raises NodeViewToggleEvent. GetVtkData gives the same tree, under the root
// 二维图层, as VtkTreeListNodeData with a handle per node, and DrawViewer takes the 3D view's
// checks back to the layers.
using GeoSigma.UCDraw;
using GeoSigma.UCDraw.Tool;
using GeoSigmaDrawLib;

namespace UCDraw
{
    public class LayerTree : UserControl
    {
        private const string RootText = "图层";
        private readonly MainView mainView;
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, CheckBoxes = true, HideSelection = false };
        private readonly Dictionary<string, LayerStatus> status = new Dictionary<string, LayerStatus>();
        private readonly DrawViewer viewer;

        internal LayerTree(MainView mainView)
        {
            this.mainView = mainView;
            viewer = new DrawViewer(this);
            Controls.Add(tree);
            tree.ContextMenuStrip = new ContextMenuStrip();
            tree.ContextMenuStrip.Items.Add("显示", null, (s, e) => Toggle(LayerStatus.ViewEdit));
            tree.ContextMenuStrip.Items.Add("隐藏", null, (s, e) => Toggle(LayerStatus.ViewNotEdit));
            tree.NodeMouseClick += (s, e) => tree.SelectedNode = e.Node;
            tree.AfterSelect += (s, e) => mainView.SelectLayer(GetLayerName(e.Node));
        }

        public TreeView TreeControl => tree;

        public IntPtr VtkMainMesh { get; set; }

        /// <summary>
        /// Raised with the toggled layer's path as the 3D view names it, and its new status.
        /// </summary>
        public event Action<string, LayerStatus> NodeViewToggleEvent;

        /// <summary>
        /// Rebuilds the tree from the document's layers, keeping their statuses.
        /// </summary>
        public void LoadLayerTree()
        {
            tree.BeginUpdate();
            tree.Nodes.Clear();
            var root = tree.Nodes.Add(RootText, RootText);
            foreach (var layer in mainView.Layers())
            {
                var nodes = root.Nodes;
                foreach (var part in layer.Split('\\'))
                    nodes = (nodes[part] ?? nodes.Add(part, part)).Nodes;
            }
            root.ExpandAll();
            tree.EndUpdate();
            foreach (var node in tree.TraverseTreeView())
                PaintStatus(node);
        }

        /// <summary>
        /// A copy of the root node and the layers below it.
        /// </summary>
        public TreeNode GetLayerNodes() => (TreeNode)tree.Nodes[0].Clone();

        /// <summary>
        /// The layer's name: the node's path below the root (sub-layers joined by '\').
        /// </summary>
        public string GetLayerName(TreeNode node)
        {
            return node.FullPath.Length > RootText.Length ? node.FullPath.Substring(RootText.Length + 1) : string.Empty;
        }

        /// <summary>
        /// The root and the nodes that are no layer of their own are DISPLAY_NODE; a layer is
        /// ViewEdit or, hidden, ViewNotEdit.
        /// </summary>
        public LayerStatus GetNodeStatus(TreeNode node)
        {
            var name = GetLayerName(node);
            if (!mainView.Layers().Contains(name))
                return LayerStatus.DISPLAY_NODE;
            return status.TryGetValue(name, out LayerStatus s) ? s : LayerStatus.ViewEdit;
        }

        public void SetNodeStatus(List<string> layerNames, LayerStatus status)
        {
            foreach (var name in layerNames)
                this.status[name] = status;
            foreach (var node in tree.TraverseTreeView())
                PaintStatus(node);
        }

        /// <summary>
        /// Gives the 3D view the layer tree under 二维图层 and this drawing's DrawViewer.
        /// </summary>
        public void GetVtkData(DrawerViewEvent.UCDraw.ShowVtkEventArgs args)
        {
            viewer.Nodes.Clear();
            var root = new VtkTreeListNodeData("二维图层", viewer.Add(null), true);
            root.Childs.AddRange(tree.Nodes.Cast<TreeNode>().Select(ToVtkNode));
            args.TreeDataSource = new List<VtkTreeListNodeData> { root };
            ShowVtkEventArgs.DrawViewer = viewer;
        }

        internal bool IsLayerShown(string layer) => !status.TryGetValue(layer, out LayerStatus s) || s != LayerStatus.ViewNotEdit;

        private VtkTreeListNodeData ToVtkNode(TreeNode node)
        {
            var layer = GetLayerName(node);
            var data = new VtkTreeListNodeData(node.Text, viewer.Add(layer), IsLayerShown(layer));
            data.Childs.AddRange(node.Nodes.Cast<TreeNode>().Select(ToVtkNode));
            return data;
        }

        private void Toggle(LayerStatus newStatus)
        {
            var node = tree.SelectedNode;
            if (node == null || GetNodeStatus(node) == LayerStatus.DISPLAY_NODE)
                return;
            SetNodeStatus(new List<string> { GetLayerName(node) }, newStatus);
            NodeViewToggleEvent?.Invoke("二维图层\\" + node.FullPath, newStatus);
        }

        private void PaintStatus(TreeNode node)
        {
            node.ForeColor = GetNodeStatus(node) == LayerStatus.ViewNotEdit ? Color.Gray : Color.Black;
        }
    }

    /// <summary>
    /// Takes the 3D view's layer checks back to the drawing's layers, by the node handles that
    /// LayerTree.GetVtkData gave.
    /// </summary>
    public class DrawViewer
    {
        private static int nextHandle = 1;
        private readonly LayerTree layerTree;

        internal DrawViewer(LayerTree layerTree)
        {
            this.layerTree = layerTree;
        }

        internal Dictionary<IntPtr, string> Nodes { get; } = new Dictionary<IntPtr, string>();

        internal IntPtr Add(string layer)
        {
            var handle = new IntPtr(nextHandle++);
            Nodes[handle] = layer;
            return handle;
        }

        public void SetVtkDataNodeChecked(IntPtr data, bool isChecked)
        {
            if (Nodes.TryGetValue(data, out string layer) && !string.IsNullOrEmpty(layer))
                layerTree.SetNodeStatus(new List<string> { layer }, isChecked ? LayerStatus.ViewEdit : LayerStatus.ViewNotEdit);
        }
    }

    /// <summary>
    /// One node of the layer tree handed to the 3D view.
    /// </summary>
    public class VtkTreeListNodeData
    {
        internal VtkTreeListNodeData(string name, IntPtr data, bool visibility)
        {
            Name = name;
            Data = data;
            Visibility = visibility;
        }

        public string Name { get; }

        public IntPtr Data { get; }

        public bool Visibility { get; }

        public bool IsChecked { get; set; }

        public List<VtkTreeListNodeData> Childs { get; } = new List<VtkTreeListNodeData>();
    }

    /// <summary>
    /// What the 3D view is shown: the drawing's layer tree, and the DrawViewer of the drawing that
    /// gave it last.
    /// </summary>
    public class ShowVtkEventArgs : EventArgs
    {
        public static DrawViewer DrawViewer { get; internal set; }

        public object TreeDataSource { get; internal set; }
    }
}

namespace DrawerViewEvent.UCDraw
{
    /// <summary>
    /// The "show in 3D" request of a drawing: its file, hole and boundary layers, and its layer tree.
    /// </summary>
    public class ShowVtkEventArgs : global::UCDraw.ShowVtkEventArgs
    {
        public ShowVtkEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; }

        public string FilePath { get; set; }

        public string HoleLayer { get; set; }

        public string BoundaryLayer { get; set; }
    }
}
