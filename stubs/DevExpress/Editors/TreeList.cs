// Stand-in for the DevExpress tree list (DevExpress.XtraTreeList and its Columns and Nodes): a
// control showing its nodes in a System.Windows.Forms.TreeView with check boxes. Nodes come from
// AppendNode (unbound rows of column values) or from DataSource, a list of records whose
// ChildListFieldName member lists the child records and whose CheckBoxFieldName member is the
// check state. Checking a node by hand raises AfterCheckNode; writing Checked from code raises
// nothing. Both write the check state back to the node's record.
using System.Collections;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DefaultNodeCheckBoxStyle
    {
        Default,
        Check,
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class TreeListOptionsBehavior
    {
        public bool PopulateServiceColumns { get; set; }
    }

    public class TreeListOptionsView
    {
        private readonly TreeView view;

        internal TreeListOptionsView(TreeView view)
        {
            this.view = view;
        }

        public DefaultNodeCheckBoxStyle CheckBoxStyle
        {
            get => view.CheckBoxes ? DefaultNodeCheckBoxStyle.Check : DefaultNodeCheckBoxStyle.Default;
            set => view.CheckBoxes = value == DefaultNodeCheckBoxStyle.Check;
        }

        /// <summary>
        /// ColumnHeaderAutoHeight, ShowColumns, ShowHorzLines, ShowIndicator and ShowVertLines are
        /// only stored in this stub and change nothing on screen, unlike DevExpress, where they
        /// show or hide the column headers, grid lines and row indicator.
        /// </summary>
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }

        public bool ShowColumns { get; set; }

        public bool ShowHorzLines { get; set; }

        public bool ShowIndicator { get; set; }

        public DefaultBoolean ShowTreeLines
        {
            get => view.ShowLines ? DefaultBoolean.True : DefaultBoolean.False;
            set => view.ShowLines = value != DefaultBoolean.False;
        }

        public bool ShowVertLines { get; set; }
    }

    public class TreeList : Control, ISupportInitialize
    {
        private readonly TreeView view = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        // Every node in the order it was made: AppendNode's parentNodeId indexes this list.
        private readonly List<TreeListNode> allNodes = new List<TreeListNode>();
        private object dataSource;
        private string childListFieldName;
        private string checkBoxFieldName;
        private bool settingCheck;

        public TreeList()
        {
            Nodes = new TreeListNodes();
            OptionsView = new TreeListOptionsView(view);
            view.AfterCheck += View_AfterCheck;
            Controls.Add(view);
        }

        public TreeListNodes Nodes { get; }

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();

        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();

        public TreeListOptionsView OptionsView { get; }

        public Rectangle CustomizationFormBounds { get; set; }

        public RibbonControl MenuManager { get; set; }

        public int TreeLevelWidth
        {
            get => view.Indent;
            set => view.Indent = value;
        }

        /// <summary>An ImageList; a node's StateImageIndex picks its image.</summary>
        public object StateImageList
        {
            get => view.ImageList;
            set => view.ImageList = value as ImageList;
        }

        /// <summary>The records of the top-level nodes (a list, or one record).</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                LoadData();
            }
        }

        public string ChildListFieldName
        {
            get => childListFieldName;
            set
            {
                childListFieldName = value;
                LoadData();
            }
        }

        public string CheckBoxFieldName
        {
            get => checkBoxFieldName;
            set
            {
                checkBoxFieldName = value;
                LoadData();
            }
        }

        public event NodeEventHandler AfterCheckNode;

        /// <summary>Adds an unbound node holding the column values; -1 makes it a top-level node.</summary>
        public void AppendNode(object nodeData, int parentNodeId, CheckState checkState)
        {
            // This stub returns nothing, whereas DevExpress's AppendNode returns the new
            // TreeListNode.
            var parent = parentNodeId >= 0 && parentNodeId < allNodes.Count ? allNodes[parentNodeId] : null;
            var values = nodeData as object[] ?? new[] { nodeData };
            AddNode(parent, null, values, checkState == CheckState.Checked);
        }

        public void BeginUnboundLoad()
        {
            view.BeginUpdate();
        }

        public void EndUnboundLoad()
        {
            view.EndUpdate();
        }

        public void ExpandAll()
        {
            view.ExpandAll();
        }

        /// <summary>The record a bound node was made from; null for an unbound node.</summary>
        public object GetDataRecordByNode(TreeListNode node)
        {
            return node?.Record;
        }

        // Nothing is deferred between BeginInit and EndInit.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void LoadData()
        {
            // Setting DataSource to null keeps the current nodes in this stub, whereas DevExpress
            // empties the tree when its data source is removed.
            if (dataSource == null)
            {
                return;
            }
            view.BeginUpdate();
            view.Nodes.Clear();
            Nodes.Clear();
            allNodes.Clear();
            AddRecords(null, dataSource);
            view.EndUpdate();
        }

        private void AddRecords(TreeListNode parent, object records)
        {
            var list = records as IEnumerable;
            if (list == null || records is string)
            {
                list = new[] { records };
            }
            foreach (var record in list)
            {
                var node = AddNode(parent, record, null, ReadMember(record, checkBoxFieldName) is bool b && b);
                var children = ReadMember(record, childListFieldName);
                if (children != null)
                {
                    AddRecords(node, children);
                }
            }
        }

        private TreeListNode AddNode(TreeListNode parent, object record, object[] values, bool isChecked)
        {
            var node = new TreeListNode(this, parent, record, values);
            allNodes.Add(node);
            (parent == null ? Nodes : parent.Nodes).Add(node);
            // Only the first column's text is shown, as the TreeView node's label, while
            // DevExpress draws a cell for every visible column.
            node.ViewNode.Text = Columns.Count > 0 ? node.GetDisplayText(0) : record?.ToString();
            (parent == null ? view.Nodes : parent.ViewNode.Nodes).Add(node.ViewNode);
            settingCheck = true;
            node.ViewNode.Checked = isChecked;
            settingCheck = false;
            return node;
        }

        internal static object ReadMember(object record, string name)
        {
            if (record == null || string.IsNullOrEmpty(name))
            {
                return null;
            }
            return TypeDescriptor.GetProperties(record).Find(name, false)?.GetValue(record);
        }

        internal object GetNodeValue(TreeListNode node, object columnId)
        {
            int index = columnId is int i ? i
                : columnId is TreeListColumn c ? Columns.IndexOf(c)
                : Columns.FindIndex(col => col.FieldName == columnId as string);
            if (node.Values != null)
            {
                return index >= 0 && index < node.Values.Length ? node.Values[index] : null;
            }
            string field = index >= 0 && index < Columns.Count ? Columns[index].FieldName : columnId as string;
            return ReadMember(node.Record, field);
        }

        internal void SetNodeChecked(TreeListNode node, bool value)
        {
            settingCheck = true;
            node.ViewNode.Checked = value;
            settingCheck = false;
            WriteCheck(node);
        }

        private void WriteCheck(TreeListNode node)
        {
            var property = node.Record == null || string.IsNullOrEmpty(checkBoxFieldName) ? null : TypeDescriptor.GetProperties(node.Record).Find(checkBoxFieldName, false);
            if (property != null && !property.IsReadOnly)
            {
                property.SetValue(node.Record, node.ViewNode.Checked);
            }
        }

        private void View_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (settingCheck || !(e.Node.Tag is TreeListNode node))
            {
                return;
            }
            WriteCheck(node);
            AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        /// <summary>
        /// AllowEdit and ReadOnly are ignored because this stub's tree has no cell editors, while
        /// DevExpress uses them to allow or block editing of a column's cells.
        /// </summary>
        public bool AllowEdit { get; set; } = true;

        public bool ReadOnly { get; set; }
    }

    /// <summary>A column: FieldName names the record member (or unbound value) it shows.</summary>
    public class TreeListColumn
    {
        public string Caption { get; set; }

        public string FieldName { get; set; }

        public string Name { get; set; }

        public bool Visible { get; set; }

        public int VisibleIndex { get; set; }

        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly DevExpress.XtraTreeList.TreeList treeList;
        private int stateImageIndex = -1;

        internal TreeListNode(DevExpress.XtraTreeList.TreeList treeList, TreeListNode parent, object record, object[] values)
        {
            this.treeList = treeList;
            ParentNode = parent;
            Record = record;
            Values = values;
            ViewNode = new TreeNode { Tag = this };
        }

        internal object Record { get; }

        internal object[] Values { get; }

        internal TreeNode ViewNode { get; }

        public TreeListNode ParentNode { get; }

        public TreeListNodes Nodes { get; } = new TreeListNodes();

        public bool Checked
        {
            get => ViewNode.Checked;
            set => treeList.SetNodeChecked(this, value);
        }

        public int StateImageIndex
        {
            get => stateImageIndex;
            set
            {
                stateImageIndex = value;
                ViewNode.ImageIndex = value;
                ViewNode.SelectedImageIndex = value;
            }
        }

        /// <summary>columnId is a column index, a column or a field name.</summary>
        public object GetValue(object columnId)
        {
            return treeList.GetNodeValue(this, columnId);
        }

        public string GetDisplayText(object columnId)
        {
            return GetValue(columnId)?.ToString() ?? string.Empty;
        }
    }

    public class TreeListNodes : List<TreeListNode>
    {
        public TreeListNode FirstNode => Count > 0 ? this[0] : null;
    }
}
