// Stand-in for the small types of the drawing engine's view library (GeoSigma.UCDraw and its
// un-prefixed twin UCDraw): event arguments, delegates, the tool kinds the view reports, and the
// tree helpers. They carry values only.
using System.ComponentModel;

namespace GeoSigma.UCDraw
{
    /// <summary>
    /// A progress report of a long view operation: its text, and whether the wait form is shown.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(string eventInfo, int progress, bool progerssVisible)
        {
            EventInfo = eventInfo;
            Progress = progress;
            ProgerssVisible = progerssVisible;
        }

        public string EventInfo { get; }

        public int Progress { get; }

        public bool ProgerssVisible { get; }
    }

    /// <summary>
    /// One selected element handed to a common command: its name and its line number in the document.
    /// </summary>
    public class SelectedElement
    {
        public SelectedElement(string elementName, int serialNo)
        {
            ElementName = elementName;
            SerialNoString = serialNo.ToString();
        }

        public string ElementName { get; }

        public string SerialNoString { get; }
    }

    /// <summary>
    /// The arguments of a common command (MainView.InsertCommonCommand): the selected elements.
    /// </summary>
    public class SelectedElementsArgs : EventArgs
    {
        public SelectedElementsArgs(List<SelectedElement> elements)
        {
            Elements = elements;
        }

        public List<SelectedElement> Elements { get; }
    }

    /// <summary>
    /// The view library's constants; the program only imports it with "using static".
    /// </summary>
    public static class UCDrawDefine
    {
    }
}

namespace GeoSigma.UCDraw.DrawerViewEvent
{
    /// <summary>
    /// The arguments of the view's curve events; the program only imports it with "using static".
    /// </summary>
    public class CurveEventArgs : EventArgs
    {
    }
}

namespace GeoSigma.UCDraw.Symbol
{
    /// <summary>
    /// The symbol part of the view library; the program only imports its namespace.
    /// </summary>
    public static class SymbolNamespace
    {
    }
}

namespace GeoSigma.UCDraw.Tool
{
    /// <summary>
    /// Walks the nodes of a tree view.
    /// </summary>
    public static class TreeViewHelper
    {
        /// <summary>
        /// Every node below the given one, depth first (the node itself is not included).
        /// </summary>
        public static List<TreeNode> TraverseTreeNode(TreeNode node)
        {
            var result = new List<TreeNode>();
            foreach (TreeNode child in node.Nodes)
            {
                result.Add(child);
                result.AddRange(TraverseTreeNode(child));
            }
            return result;
        }

        /// <summary>
        /// Every node of the tree view, depth first.
        /// </summary>
        public static IEnumerable<TreeNode> TraverseTreeView(this TreeView treeView)
        {
            var result = new List<TreeNode>();
            foreach (TreeNode node in treeView.Nodes)
            {
                result.Add(node);
                result.AddRange(TraverseTreeNode(node));
            }
            return result;
        }
    }
}

namespace UCDraw
{
    public delegate void FileClosedEventHandler(object sender, EventArgs e);

    public delegate void FileModifyEventHandle(object sender, bool isModified);

    public delegate void LayerSelectedNotifyWithStatusHandler(string layers, GeoSigmaDrawLib.LayerStatus status);

    public delegate void NewFileSavedHandler(string fileName);

    public delegate void OpenNewFileHandler(string filePath);

    public delegate void ShowVtkEventHandler(object sender, DrawerViewEvent.UCDraw.ShowVtkEventArgs e);

    /// <summary>
    /// The tools and commands that the view reports when they start and finish.
    /// </summary>
    public enum DrawToolType
    {
        None,
        ToolDefault,
        Select,
        AddText,
        Curve,
        AddPoint,
        Proportion,
        Rectangle,
        Ellipse,
        Arc,
        Chord,
        Fan,
        Pentagon,
        CSGrid,
        AddCross,
        CutCurve,
        IntersectFill,
        LinkFill,
        AutoFill,
        DeleteElement,
        DeleteInsideElements,
        DeleteOutsideElements,
        DeleteCurveNode,
        CurveNodeEdit,
        BreakToDirect,
        ExtendCurve,
        TrimCurve,
        ReverseCurve,
        MoveCurveName,
        JoinCurve,
        BreakCurve,
        CloseCurve,
        LineToCurve,
        FractionPoint,
        CrossPoint,
        HandleDraw,
        HandleSmooth,
        HandleStraight,
        HandleStandard,
        CutOutRegion,
        CutOutRectangle,
        CutInSide,
        CutInRectangle,
        CurveSetCurveName,
        SurfaceCurveZ,
        SmoothCurve,
        Pencil,
        EditPoint,
        Measure,
        MeasureMulti,
        MeasureArea,
        MeasureSingleLine,
        MeasureMultiLine,
        AspectAnalyse,
        SlopeAnalyse,
        CurveStatistic,
        CurveStatisticLength,
        pageAdjust,
        ChangeUp,
        ChangeDown,
        Cut,
        Copy,
        Paste,
        Delete,
        PropType,
        Attribute,
        MoveElement,
        Mirror,
        RotateMoreT,
        CopyMoveT,
        ChangeSize,
        PlateMove,
        TestZoom,
        ChangeLayer,
        ZoomWindow,
        ViewAll,
        ZoomIn,
        ZoomOut,
        ZoomBack,
        ZoomView,
        Redraw,
        ChangeView,
        ShowGridValue,
        PointEditZ,
        ShowCross,
        Undo,
        Redo,
        DeleteInsideElementsBreak,
        DeleteOutsideElementsBreak,
        DeleteElementBreak,
        LineFromCurve,
        DrawReferCurve,
    }

    /// <summary>
    /// The document file dialogs.
    /// </summary>
    public static class DocHelper
    {
        /// <summary>
        /// Asks for one or more drawing files; gives an empty array when the user cancels.
        /// </summary>
        public static string[] SelectMutiFiles()
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Multiselect = true;
                dialog.Filter = "KE Files (*.kev)|*.kev|All Files (*.*)|*.*";
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileNames : new string[0];
            }
        }
    }
}
