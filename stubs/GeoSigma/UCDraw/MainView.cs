// Stand-in for the drawing engine's main view (GeoSigma.UCDraw.MainView), plainly: the document
// is the file's text. Lines "Layer M <name>" start a layer (a name with '\' is a sub-layer); every
// other non-blank line is one element of the layer above it, written "<Kind> <x,y[,z][;x,y,z...]>
// <name>" (Kind Point, Pline, Text, Solid, ...). The view opens, saves, merges and edits that text,
// selects elements by name, keeps undo/redo and the view history, and records every command it is
// given, which its view control shows. It draws no map and computes no geometry.
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using GeoSigmaDrawLib;
using UCDraw;

namespace GeoSigma.UCDraw
{
    /// <summary>
    /// One element line of the document: line number, layer, kind (first word), name (third word on).
    /// </summary>
    internal class ElementLine
    {
        public ElementLine(int index, string layer, string text)
        {
            Index = index;
            Layer = layer;
            Text = text.Trim();
            var words = Text.Split(new[] { ' ', '\t' }, 3, StringSplitOptions.RemoveEmptyEntries);
            Kind = words[0];
            Coordinates = words.Length > 1 ? words[1] : string.Empty;
            Name = words.Length > 2 ? words[2] : string.Empty;
        }

        public int Index { get; }

        public string Layer { get; }

        public string Text { get; }

        public string Kind { get; }

        public string Coordinates { get; }

        public string Name { get; }

        /// <summary>
        /// The nodes of the element as x, y, z (z is 0 when the line gives none).
        /// </summary>
        public IEnumerable<double[]> Nodes()
        {
            foreach (var node in Coordinates.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var values = node.Split(',');
                double x, y, z = 0;
                if (values.Length >= 2 && Number(values[0], out x) && Number(values[1], out y) && (values.Length < 3 || Number(values[2], out z)))
                {
                    yield return new[] { x, y, z };
                }
            }
        }

        internal static bool Number(string text, out double value)
        {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }
    }

    public class MainView
    {
        private const string LayerPrefix = "Layer M ";
        private const string BackupExtension = ".bak";
        private const string FileFilter = "KE Files (*.kev)|*.kev|All Files (*.*)|*.*";
        private static int drawerCount;

        private readonly DrawerViewControl view;
        private readonly List<int> selection = new List<int>();
        private readonly Stack<List<string>> undoStack = new Stack<List<string>>();
        private readonly Stack<List<string>> redoStack = new Stack<List<string>>();
        private readonly Stack<float> zoomHistory = new Stack<float>();
        private readonly Label staticsLabel = new Label { Dock = DockStyle.Fill };
        // What ToolCopy and ToolCut took, shared by every view so it pastes into any drawing.
        private static string clipboard = string.Empty;

        public MainView(GeoSigmaXY.eViewType viewType)
        {
            DrawerXY = new IntPtr(++drawerCount);
            view = new DrawerViewControl(this, new GeoSigmaXY(viewType));
            LayerTreeControl = new LayerTree(this);
            PropertyControl = new PanelProperty();
            StaticsControl = new PanelControl();
            StaticsControl.Controls.Add(staticsLabel);
        }

        public DrawerViewControl ViewControl => view;

        public LayerTree LayerTreeControl { get; }

        public PanelProperty PropertyControl { get; }

        public PanelControl StaticsControl { get; }

        /// <summary>
        /// The file name of the document (without its folder).
        /// </summary>
        public string Text => Path.GetFileName(FileFullName ?? string.Empty);

        public string FileFullName
        {
            get => view.Geo.FileName;
            set => view.Geo.FileName = value;
        }

        public string CurrentLayer { get; private set; }

        public bool IsNewDocument { get; private set; } = true;

        public bool EnableMeshPack { get; set; }

        public bool ForceMeshPack { get; set; }

        public double ZColorWidth { get; set; }

        public string BorderLayer { get; set; } = string.Empty;

        public string FaultLayer { get; set; } = string.Empty;

        /// <summary>
        /// The engine's handle of this drawing.
        /// </summary>
        public IntPtr DrawerXY { get; }

        public EventHandler<EventArgs> DrawerGotFocus { get; set; }

        public EventHandler<PropertyChangedEventArgs> LayerSelected { get; set; }

        public event FileModifyEventHandle FileModifyEvent;

        public event Action<string> MouseMoveXYEvent;

        public event Action ReloadFileEvent;

        public event EventHandler ShowStatisticResult;

        public event Action<string, bool> ToolStatusChandedEvent;

        public event Action<DrawToolType> ViewerCommandFinish;

        public event Action<DrawToolType> ViewerCommandStart;

        public event Action<object, ProgressEventArgs> WaitProgressEvent;

        /// <summary>
        /// The document's text, one entry a line, kept by the engine's document object.
        /// </summary>
        private List<string> Lines => view.Geo.Lines;

        /// <summary>
        /// The command that runs until ToolDefault, ToolRestore or Esc ends it.
        /// </summary>
        internal DrawToolType ActiveTool { get; private set; } = DrawToolType.None;

        internal ViewOperationKind ViewOperation { get; private set; }

        internal float ViewScale { get; private set; } = 1;

        internal int SelectedCount => selection.Count;

        internal static bool IsLayerLine(string line, out string layer)
        {
            var text = line.Trim();
            layer = text.StartsWith(LayerPrefix) ? text.Substring(LayerPrefix.Length).Trim() : null;
            return layer != null;
        }

        /// <summary>
        /// The element lines of the document, each with its layer.
        /// </summary>
        internal List<ElementLine> Elements()
        {
            var result = new List<ElementLine>();
            string layer = string.Empty;
            for (int i = 0; i < Lines.Count; i++)
            {
                if (!IsLayerLine(Lines[i], out string name))
                {
                    if (Lines[i].Trim().Length > 0)
                        result.Add(new ElementLine(i, layer, Lines[i]));
                }
                else
                {
                    layer = name;
                }
            }
            return result;
        }

        /// <summary>
        /// The layer names in the order of their first "Layer M" line.
        /// </summary>
        internal List<string> Layers()
        {
            return Lines.Select(l => IsLayerLine(l, out string name) ? name : null).Where(n => !string.IsNullOrEmpty(n)).Distinct().ToList();
        }

        internal void SelectLayer(string layer)
        {
            CurrentLayer = layer;
            LayerSelected?.Invoke(this, new PropertyChangedEventArgs(layer));
        }

        internal void OnMouseMoveXY(double x, double y) => MouseMoveXYEvent?.Invoke($"X: {x:F2}  Y: {y:F2}");

        internal void OnGotFocus() => DrawerGotFocus?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// Esc in the view ends the running command.
        /// </summary>
        internal void EndCommand() => Finish();

        // ---- the document ----

        /// <summary>
        /// Reads the file; in recover mode, the backup that an unfinished editing left beside it.
        /// </summary>
        public bool OpenFile(string fileFullName, bool setZColor, GeoSigmaXY.eViewType viewType)
        {
            bool recover = view.Drawer.RecoverMode && GeoSigmaXY.SigmaDocBackupExists(fileFullName);
            var text = ReadLines(recover ? fileFullName + BackupExtension : fileFullName);
            if (text == null)
                return false;
            SetLines(text);
            FileFullName = fileFullName;
            IsNewDocument = false;
            ResetHistory(recover);
            Run(setZColor ? "ZColor " + ZColorWidth : null);
            ReloadFileEvent?.Invoke();
            return true;
        }

        /// <summary>
        /// Starts an empty document, or the well pole template named in the view's new-well info;
        /// fails when that template cannot be read.
        /// </summary>
        public bool NewFile(string fileName, GeoSigmaXY.eViewType viewType)
        {
            var template = view.mNewWellInfo.templateFilePath;
            var text = string.IsNullOrEmpty(template) ? new List<string>() : ReadLines(template);
            if (text == null)
                return false;
            SetLines(text);
            FileFullName = fileName;
            IsNewDocument = true;
            ResetHistory(false);
            Run(view.mNewWellInfo.wellName);
            return true;
        }

        public bool SaveFile()
        {
            return IsNewDocument ? SaveAs() : WriteTo(FileFullName);
        }

        public bool SaveAs()
        {
            using (var dialog = new SaveFileDialog { Filter = FileFilter, FileName = Text, AddExtension = true })
            {
                if (dialog.ShowDialog() != DialogResult.OK || !WriteTo(dialog.FileName))
                    return false;
                FileFullName = dialog.FileName;
                IsNewDocument = false;
                view.Invalidate();
                return true;
            }
        }

        public bool IsDocumentModified() => view.Geo.Modified;

        public void SetDocumentModified(bool modified)
        {
            if (view.Geo.Modified != modified)
            {
                view.Geo.Modified = modified;
                FileModifyEvent?.Invoke(this, modified);
            }
            view.Invalidate();
        }

        public void LoadLayerTree() => LayerTreeControl.LoadLayerTree();

        public void AddBufferData(string dfdData) => Edit(() => Lines.AddRange(SplitLines(dfdData)));

        public void ClearAll() => Edit(() => Lines.Clear());

        public void FileMerge(string filePath, bool flag) => Merge(filePath);

        public void WellPoleFileMerge(string filePath, bool flag) => Merge(filePath);

        public void MultiWellSectionFileMerge(string filePath, bool flag) => Merge(filePath);

        /// <summary>
        /// Removes every element line that repeats an earlier one of the same layer.
        /// </summary>
        public void DeleteDuplicationElements()
        {
            var repeated = new HashSet<int>(Elements().GroupBy(e => e.Layer + "\n" + e.Text).SelectMany(g => g.Skip(1)).Select(e => e.Index));
            Edit(() => SetLines(Lines.Where((l, i) => !repeated.Contains(i)).ToList()));
        }

        public void ImportDataFile()
        {
            using (var dialog = new OpenFileDialog { Filter = FileFilter })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    Merge(dialog.FileName);
            }
        }

        public void ExportDataFile()
        {
            using (var dialog = new SaveFileDialog { Filter = FileFilter, AddExtension = true })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    Take(dialog.FileName, Elements());
            }
        }

        // ---- take data: each writes the named file ----

        public void FileSaveView(string fileName) => Take(fileName, Elements().Where(e => LayerTreeControl.IsLayerShown(e.Layer)));

        public void FileSaveSelect(string fileName) => Take(fileName, SelectedLines());

        public void FileSavePoint(string fileName) => Take(fileName, OfKind("Point"));

        public void FileSaveCurve(string fileName) => Take(fileName, OfKind("Pline"));

        public void FileSaveSolid(string fileName) => Take(fileName, OfKind("Solid"));

        public void FileSaveText(string fileName) => Take(fileName, OfKind("Text"));

        /// <summary>
        /// The curves without their names.
        /// </summary>
        public void FileSaveCleanCurve(string fileName) => Take(fileName, OfKind("Pline"), e => e.Kind + " " + e.Coordinates);

        /// <summary>
        /// Every node of every element as "x y z".
        /// </summary>
        public void FileSaveToXyz(string fileName)
        {
            Run(fileName);
            File.WriteAllLines(fileName, Elements().SelectMany(e => e.Nodes()).Select(n => string.Join(" ", n.Select(v => v.ToString(CultureInfo.InvariantCulture)))));
        }

        public void FileSaveToMark() => Run();

        public void Export2Image(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                using (var dialog = new SaveFileDialog { Filter = "PNG (*.png)|*.png", AddExtension = true })
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return;
                    filePath = dialog.FileName;
                }
            }
            Draw2Image(filePath, 0, 0, 0, 0);
        }

        /// <summary>
        /// Writes the view's picture (the text it shows) as a PNG file.
        /// </summary>
        public void Draw2Image(string outputFile, double left, double top, double right, double bottom)
        {
            Run($"{outputFile} {left} {top} {right} {bottom}");
            using (var bitmap = new Bitmap(Math.Max(view.Width, 320), Math.Max(view.Height, 240)))
            {
                using (var g = Graphics.FromImage(bitmap))
                    view.PaintView(g, new Rectangle(Point.Empty, bitmap.Size));
                bitmap.Save(outputFile, System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        // ---- selection ----

        public List<GeoSigma.SigmaDrawerElement.DrawerElementProperty> GetSelectedElements()
        {
            return SelectedLines().Select(ToProperty).ToList();
        }

        /// <summary>
        /// Selects the elements whose names are listed (one a line, or separated by ';' or ',').
        /// </summary>
        public int SelectByNames(string nameData)
        {
            var names = new HashSet<string>(nameData.Split(new[] { '\r', '\n', ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(n => n.Trim()));
            return Select(Elements().Where(e => names.Contains(e.Name)));
        }

        /// <summary>
        /// Selects the elements whose names contain (or, with matchAll, equal) the content; with
        /// editableOnly, only those of shown layers. The element type is not told apart. An empty
        /// content matches nothing.
        /// </summary>
        public int FindElementByName(string content, bool matchAll, bool matchCase, int elementType, bool editableOnly)
        {
            var comparison = matchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            return Select(Elements().Where(e => content.Length > 0 && (matchAll ? string.Equals(e.Name, content, comparison) : e.Name.IndexOf(content, comparison) >= 0)
                && (!editableOnly || LayerTreeControl.IsLayerShown(e.Layer))));
        }

        public void ToolSelectAll() => Select(Elements());

        public void ToolSelectAllCurve() => Select(OfKind("Pline"));

        public void ToolSelectAllPoint() => Select(OfKind("Point"));

        public bool GetGridPointValue(double x, double y, out double z)
        {
            // There is no grid surface to look a value up in.
            z = double.NaN;
            return false;
        }

        /// <summary>
        /// Adds a command to the view's context menu; it hands the selected elements to the handler.
        /// </summary>
        public void InsertCommonCommand(string caption, EventHandler handler, bool flag, DrawElementType elementType)
        {
            view.ContextMenuStrip.Items.Add(caption, null, (s, e) =>
                handler(this, new SelectedElementsArgs(SelectedLines().Select(l => new SelectedElement(l.Name, l.Index + 1)).ToList())));
        }

        // ---- editing ----

        public void ToolUndo() => Restore(undoStack, redoStack);

        public void ToolRedo() => Restore(redoStack, undoStack);

        public void ToolCopy()
        {
            Run();
            clipboard = LayeredText(SelectedLines());
        }

        public void ToolCut()
        {
            ToolCopy();
            DeleteSelected();
        }

        public void ToolPaste()
        {
            if (clipboard.Length > 0)
                Edit(() => Lines.AddRange(SplitLines(clipboard)));
        }

        public void DeleteSelectedWellObject() => DeleteSelected();

        public void ToolDeleteNormal()
        {
            Latch(DrawToolType.DeleteElement);
            if (selection.Count > 0)
                DeleteSelected();
        }

        public void ToolDeleteIn() => Latch(DrawToolType.DeleteInsideElements);

        public void ToolDeleteOut() => Latch(DrawToolType.DeleteOutsideElements);

        // ---- the view ----

        public void SetViewOperation(ViewOperationKind kind)
        {
            ViewOperation = kind;
            view.Invalidate();
        }

        public void ToolZoomIn() => Zoom(ViewScale * 2);

        public void ToolZoomOut() => Zoom(ViewScale / 2);

        public void ToolViewAll() => Zoom(1);

        public void ToolZoomBack()
        {
            Run();
            if (zoomHistory.Count > 0)
                ViewScale = zoomHistory.Pop();
            ToolStatusChandedEvent?.Invoke("undoView", zoomHistory.Count > 0);
        }

        public void ToolRedraw() => Run();

        public void ToolCrossEnable(bool enable) => Run(enable.ToString());

        public void ToolEnableHighLight(bool enable) => Run(enable.ToString());

        public void ToolAntiAlias(bool enable) => Run(enable.ToString());

        public void ToolDisplayScale() => Run();

        public void ToolMeasure() => Latch(DrawToolType.Measure);

        public void Rotation(double originX, double originY, double angle) => Run($"{originX} {originY} {angle}");

        public void PrintDraw() => Run();

        public void PropertyZoomIn() => Run();

        public void PropertyZoomOut() => Run();

        public void ToolSetBKGridSize() => Run();

        // ---- tools: the latched ones report their start and finish ----

        public void ToolDefault() => Default();

        public void RestoreToolDefault() => Default();

        public void ToolRestore()
        {
            Finish();
            Run();
        }

        public void ToolSelect() => Latch(DrawToolType.Select);

        public void ToolText() => Latch(DrawToolType.AddText);

        public void ToolAddCurve() => Latch(DrawToolType.Curve);

        public void ToolAddPoint() => Latch(DrawToolType.AddPoint);

        public void ToolAddProportion() => Latch(DrawToolType.Proportion);

        public void ToolRectangle() => Latch(DrawToolType.Rectangle);

        public void ToolEllipse() => Latch(DrawToolType.Ellipse);

        public void ToolAcr() => Latch(DrawToolType.Arc);

        public void ToolChord() => Latch(DrawToolType.Chord);

        public void ToolPie() => Latch(DrawToolType.Fan);

        public void ToolEquilateral() => Latch(DrawToolType.Pentagon);

        public void ToolCSGrid() => Latch(DrawToolType.CSGrid);

        public void ToolDrawFractionPoint() => Latch(DrawToolType.FractionPoint);

        public void ToolAddCrossPoint() => Latch(DrawToolType.CrossPoint);

        public void ToolWellGroup() => Run();

        public void ToolBreakCurve() => Latch(DrawToolType.CutCurve);

        public void ToolBreakDirect() => Latch(DrawToolType.AddCross);

        public void ToolJoinCurve() => Latch(DrawToolType.JoinCurve);

        public void ToolCloseCurve() => Latch(DrawToolType.CloseCurve);

        public void ToolExtendCurve() => Latch(DrawToolType.ExtendCurve);

        public void ToolTrimCurve() => Latch(DrawToolType.TrimCurve);

        public void ToolReverseCurve() => Latch(DrawToolType.ReverseCurve);

        public void ToolMoveCurveName() => Latch(DrawToolType.MoveCurveName);

        public void ToolCurveConnectFill() => Latch(DrawToolType.IntersectFill);

        public void ToolSolidLink() => Latch(DrawToolType.LinkFill);

        public void ToolSolidAuto() => Latch(DrawToolType.AutoFill);

        public void ToolCutOutByPickup() => Latch(DrawToolType.CutOutRegion);

        public void ToolCutOutByRect() => Latch(DrawToolType.CutOutRectangle);

        public void ToolCutInByPickup() => Latch(DrawToolType.CutInSide);

        public void ToolCutInByRect() => Latch(DrawToolType.CutInRectangle);

        public void ToolCurveNameSet() => Latch(DrawToolType.CurveSetCurveName);

        public void ToolCurveZFromSuface() => Latch(DrawToolType.SurfaceCurveZ);

        public void ToolCurveSmooth() => Latch(DrawToolType.SmoothCurve);

        public void ToolShape2Curve() => Latch(DrawToolType.LineToCurve);

        // ---- commands that only run once ----

        public void ToolOrderTop() => Run();

        public void ToolOrderBottom() => Run();

        public void ToolOrderUp() => Run();

        public void ToolOrderDown() => Run();

        public void ToolAlignLeft() => Run();

        public void ToolAlignRight() => Run();

        public void ToolAlignTop() => Run();

        public void ToolAlignBottom() => Run();

        public void ToolAlignCenterH() => Run();

        public void ToolAlignCenterV() => Run();

        public void ToolMirrorH() => Run();

        public void ToolMirrorV() => Run();

        public void ToolFilter() => Run();

        public void ToolSetPointProperty() => Run();

        public void ToolClearPointProperty() => Run();

        public void ToolSetCurveProperty() => Run();

        public void ToolClearCurveProperty() => Run();

        public void ToolCurveExtendSetting() => Run();

        public void ToolCurveName2z() => Run();

        public void ToolCurveZ2Name() => Run();

        public void ToolCurveFindEmptyName() => Run();

        public void ToolSetContourName() => Run();

        public void ToolCurveDensity() => Run();

        public void ToolCurveRedundancy() => Run();

        public void ToolCurveConnect(bool flag) => Run(flag.ToString());

        public void ToolMergeCurve() => Run();

        public void ToolAutoJoinCurves() => Run();

        public void ToolSimplify() => Run();

        public void ToolFaultSimply() => Run();

        public void ReverseCurveAndMeshZValue() => Run();

        public void ToolCoordinateChange() => Run();

        public void ToolCoordinateExchange() => Run();

        public void ToolCalibration4() => Run();

        public void ToolCalibration2() => Run();

        public void ToolSetProjection() => Run();

        public void ToolProjectionChange() => Run();

        public void ToolImageCutAll() => Run();

        public void ToolImageCutWindow() => Run();

        public void ToolImageCutRange() => Run();

        public void ToolImageCutRangeEx() => Run();

        public void ToolImageCutPolygon() => Run();

        public void ToolGridSmooth() => Run();

        public void ToolGridSetZValue() => Run();

        public void ToolGridEnablePack(bool enable)
        {
            EnableMeshPack = enable;
            Run(enable + (ForceMeshPack ? " force" : string.Empty));
        }

        public void ToolDelaunay() => Run();

        public void ToolDelaunayConstraint() => Run();

        public void ToolVoronoi() => Run();

        public void ToolVoronoi2() => Run();

        public void ToolZColor() => Run(ZColorWidth.ToString());

        public void GridGeneraterContour() => RunWithProgress("正在生成等值线...");

        public void CreateMeshByDataAsync() => RunWithProgress("正在由数据生成网格...");

        public void CreateMeshByImageAsync() => RunWithProgress("正在由图像生成网格...");

        /// <summary>
        /// Shows the statistics of the document (elements per layer) in the statistics panel.
        /// </summary>
        public void ToolGridVolumeCalculate()
        {
            Run();
            staticsLabel.Text = string.Join(Environment.NewLine, Elements().GroupBy(e => e.Layer).Select(g => $"{g.Key}\t{g.Count()}"))
                + Environment.NewLine + "合计\t" + Elements().Count;
            ShowStatisticResult?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Asks for a name (and, to replace, its new text), then selects the elements whose names
        /// contain it and, to replace, renames them.
        /// </summary>
        public void ToolFind(bool replace)
        {
            Run(replace.ToString());
            using (var dialog = new FindForm(replace))
            {
                if (dialog.ShowDialog() != DialogResult.OK || FindElementByName(dialog.FindText, false, true, 0, true) == 0 || !replace)
                    return;
                var found = SelectedLines();
                Edit(() => found.ForEach(e => Lines[e.Index] = $"{e.Kind} {e.Coordinates} {e.Name.Replace(dialog.FindText, dialog.ReplaceText)}"));
            }
        }

        /// <summary>
        /// The fault edit window's apply: the fault layer and the width to broaden its faults by.
        /// </summary>
        internal void FaultBroaden(string layer, double width)
        {
            FaultLayer = layer;
            Run($"{layer} {width}");
        }

        // ---- well pole ----

        public void AddTrack() => Run();

        public void SetLockWellHead() => Run();

        public void ViewExtendCenter() => Run();

        public void ViewExtendWidth() => Run();

        public void Dispose()
        {
            view.Dispose();
            LayerTreeControl.Dispose();
            PropertyControl.Dispose();
            StaticsControl.Dispose();
        }

        // ---- helpers ----

        /// <summary>
        /// Records a command (the calling member's name and its detail) and shows it in the view.
        /// </summary>
        private void Run(string detail = null, [CallerMemberName] string command = null)
        {
            view.Text = string.IsNullOrEmpty(detail) ? command : command + " " + detail;
            view.Invalidate();
        }

        private void Latch(DrawToolType tool, [CallerMemberName] string command = null)
        {
            Finish();
            Run(null, command);
            ActiveTool = tool;
            ViewerCommandStart?.Invoke(tool);
        }

        private void Finish()
        {
            var tool = ActiveTool;
            ActiveTool = DrawToolType.None;
            if (tool != DrawToolType.None)
                ViewerCommandFinish?.Invoke(tool);
            view.Invalidate();
        }

        private void Default([CallerMemberName] string command = null)
        {
            Finish();
            Run(null, command);
            ViewerCommandStart?.Invoke(DrawToolType.ToolDefault);
        }

        private void RunWithProgress(string info, [CallerMemberName] string command = null)
        {
            WaitProgressEvent?.Invoke(this, new ProgressEventArgs(info, 0, true));
            Run(null, command);
            WaitProgressEvent?.Invoke(this, new ProgressEventArgs(info, 100, false));
        }

        private void Zoom(float scale, [CallerMemberName] string command = null)
        {
            zoomHistory.Push(ViewScale);
            ViewScale = scale;
            Run(null, command);
            ToolStatusChandedEvent?.Invoke("undoView", true);
        }

        /// <summary>
        /// Changes the text as one undoable step and marks the document modified.
        /// </summary>
        private void Edit(Action change, [CallerMemberName] string command = null)
        {
            undoStack.Push(new List<string>(Lines));
            redoStack.Clear();
            change();
            Changed(command);
        }

        private void Restore(Stack<List<string>> from, Stack<List<string>> to, [CallerMemberName] string command = null)
        {
            if (from.Count == 0)
                return;
            to.Push(new List<string>(Lines));
            SetLines(from.Pop());
            Changed(command);
        }

        private void Changed(string command)
        {
            selection.Clear();
            PropertyControl.Show(null);
            Run(null, command);
            LayerTreeControl.LoadLayerTree();
            SetDocumentModified(true);
            ToolStatusChandedEvent?.Invoke("undo", undoStack.Count > 0);
            ToolStatusChandedEvent?.Invoke("redo", redoStack.Count > 0);
        }

        private void ResetHistory(bool modified)
        {
            undoStack.Clear();
            redoStack.Clear();
            zoomHistory.Clear();
            selection.Clear();
            ViewScale = 1;
            view.Geo.Modified = modified;
            LayerTreeControl.LoadLayerTree();
            ToolStatusChandedEvent?.Invoke("undo", false);
            ToolStatusChandedEvent?.Invoke("redo", false);
            ToolStatusChandedEvent?.Invoke("undoView", false);
        }

        private int Select(IEnumerable<ElementLine> elements, [CallerMemberName] string command = null)
        {
            selection.Clear();
            selection.AddRange(elements.Select(e => e.Index));
            var first = SelectedLines().FirstOrDefault();
            PropertyControl.Show(first == null ? null : ToProperty(first));
            Run(selection.Count.ToString(), command);
            return selection.Count;
        }

        private static GeoSigma.SigmaDrawerElement.DrawerElementProperty ToProperty(ElementLine e)
        {
            return new GeoSigma.SigmaDrawerElement.DrawerElementProperty(GeoSigma.SigmaDrawerElement.DrawerElement.Parse(e.Text), e.Layer);
        }

        private List<ElementLine> SelectedLines() => Elements().Where(e => selection.Contains(e.Index)).ToList();

        private IEnumerable<ElementLine> OfKind(string kind) => Elements().Where(e => e.Kind == kind);

        private void DeleteSelected([CallerMemberName] string command = null)
        {
            var removed = new HashSet<int>(selection);
            Edit(() => SetLines(Lines.Where((l, i) => !removed.Contains(i)).ToList()), command);
        }

        private void Merge(string filePath, [CallerMemberName] string command = null)
        {
            var text = ReadLines(filePath);
            if (text != null)
                Edit(() => Lines.AddRange(text), command);
        }

        /// <summary>
        /// Writes elements to a file under their "Layer M" lines, as the document holds them.
        /// </summary>
        private void Take(string fileName, IEnumerable<ElementLine> elements, Func<ElementLine, string> format = null, [CallerMemberName] string command = null)
        {
            Run(fileName, command);
            File.WriteAllText(fileName, LayeredText(elements, format));
        }

        private static string LayeredText(IEnumerable<ElementLine> elements, Func<ElementLine, string> format = null)
        {
            var text = new System.Text.StringBuilder();
            string layer = null;
            foreach (var e in elements)
            {
                if (e.Layer != layer && e.Layer.Length > 0)
                    text.AppendLine(LayerPrefix + e.Layer);
                layer = e.Layer;
                text.AppendLine(format == null ? e.Text : format(e));
            }
            return text.ToString();
        }

        private bool WriteTo(string fileName)
        {
            try
            {
                File.WriteAllLines(fileName, Lines);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return false;
            }
            SetDocumentModified(false);
            return true;
        }

        private static List<string> ReadLines(string fileName)
        {
            try
            {
                return File.ReadAllLines(fileName).ToList();
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
            {
                return null;
            }
        }

        private void SetLines(List<string> text)
        {
            Lines.Clear();
            Lines.AddRange(text);
        }

        private static IEnumerable<string> SplitLines(string text)
        {
            return (text ?? string.Empty).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).Where(l => l.Trim().Length > 0);
        }
    }
}
