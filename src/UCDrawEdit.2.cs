/*
 * Hosts a 2D drawing view (MainView) inside a docking user control and connects it to the layer
 * tree, property panel, statistics, gridding/import panel and progress display. The constructor
 * builds the toolbars and the custom ribbon menu first, then creates mainView and subscribes
 * handlers to its events and sub-controls. A layer visibility change, from the tree or from
 * LayerSelectedNotify2dWithStatus, ends in LayerControl_2dNodeViewToggleEvent. That method renders
 * the 2D drawing over the 3D mesh extent and passes the layer list on to VtkEdit. Toolbar docking
 * is saved to and restored from an XML file beside the executable, and every progress message goes
 * through the single splashScreenManager1.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using GeoSigma.SigmaDrawerUtil;
using GeoSigma.UCDraw;
using GeoSigma.UCDraw.Tool;
using GeoSigma.UCDraw.UC;
using GeoSigmaDrawLib;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Linq;


namespace IxnoNia
{
    public partial class UCDrawEdit : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Forwards the output path and the four bounds unchanged to mainView; nothing happens
        /// while mainView is null.
        /// </summary>
        public void Draw2Image(string outputFile, double left = 0, double top = 0, double right = 0, double bottom = 0)
        {
            mainView?.Draw2Image(outputFile, left, top, right, bottom);
        }

        /// <summary>
        /// Handles panelGraph's confirmation step before gridding; the Cancel flag set here is
        /// handed back to panelGraph. The question is only asked when the current drawing has at
        /// least one element, because the finished result replaces the drawing.
        /// </summary>
        private void PanelGraph_BeforeGridding(object sender, CancelEventArgs e)
        {
            if (mainView.ViewControl.Geo.GetElementCount() > 0)
            {
                var dr = MessageBox.Show(this, "该操作将覆盖当前图件，是否同意？", "确认覆盖", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                e.Cancel = dr != DialogResult.Yes;
            }
            else
            {
                // An empty drawing has nothing to overwrite, so gridding goes ahead without
                // asking.
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Import start and finish share one message text and differ only in the visible flag, so
        /// the same wait form is shown and then closed.
        /// </summary>
        private void PanelGraph_ImportFinished(object sender)
        {
            DrawerWaitProgress(this, new ProgressEventArgs("数据导入中...", 0, false));
        }

        private void PanelGraph_ImportStarted(object sender)
        {
            DrawerWaitProgress(this, new ProgressEventArgs("数据导入中...", 0, true));
        }

        public UCDrawEdit()
        {
            InitializeComponent();

            // Takes a semicolon-separated list of tree full paths, e.g. "A;A\\B", and applies the
            // status to every node whose FullPath matches one entry exactly. The root node with
            // text "图层" is skipped. LayerControl is read when the handler runs, so this depends on
            // the assignment further down in the constructor.
            LayerSelectedNotify2dWithStatus += (string layers, LayerStatus status) =>
            {
                var tv = LayerControl.TreeControl;
                tv.SuspendLayout();
                // RemoveEmptyEntries drops blanks, so input such as ";;" gives an empty list and
                // nothing is forwarded below.
                var layerArr = layers.Split([";"], StringSplitOptions.RemoveEmptyEntries).ToList();
                var nodes = tv.TraverseTreeView();
                foreach (var node in nodes)
                {
                    if (node.Text == "图层") continue;
                    if (layerArr.Contains(node.FullPath))
                    {

                        LayerControl.SetNodeStatus([LayerControl.GetLayerName(node)], status);
                    }
                }
                tv.ResumeLayout();
                // The original string is forwarded, not the filtered list; because it is
                // non-empty, the toggle handler uses it as given instead of rebuilding the list
                // from the tree.
                if (layerArr.Count > 0)
                    LayerControl_2dNodeViewToggleEvent(layers, status);
            };

            // 设置页面布局配置文件
            layoutFilePath = Path.Combine(Application.StartupPath, "KevEditorLayout.xml");

            // 先初始化顶部菜单与预(下拉)菜单的状态
            initializeDrawerBar();

            // initializeDrawerBar has already created bmDrawer, the three bars and the item lists
            // that LoadDrawerToolbar fills, so these calls must stay in this order.
            LoadDrawerToolbar();
            LoadCustomMenu();
            // Creates the 2D view; the layer tree, property and statistics controls below are
            // taken from this instance, so they only exist after this line.
            mainView = new GeoSigma.UCDraw.MainView(GeoSigmaDrawLib.GeoSigmaXY.eViewType.D2);
            // After a file reload, RestoreState reapplies the mesh-pack toggle and clears any
            // active view operation.
            mainView.ReloadFileEvent += RestoreState;
            // 图层控制
            LayerControl = mainView.LayerTreeControl;

            PropertyControl = mainView.PropertyControl;
            // Whenever the drawer gains focus, the property panel is brought to the front if the
            // creation panel is the active tab.
            DrawerView.DrawerGotFocus += (object drawer, EventArgs ea) =>
            {
                switchPropertyPanel();
            };
            StatisticControl = mainView.StaticsControl;
            // panelGraph's gridding and import phases are mapped onto the shared wait form, and
            // the overwrite confirmation, through the handlers below.
            panelGraph = new PanelGraph();
            panelGraph.BeforeGridding += PanelGraph_BeforeGridding;
            panelGraph.GriddingStarted += PanelGraph_GriddingStarted;
            panelGraph.GriddingFinished += PanelGraph_GriddingFinished;
            panelGraph.ImportStarted += PanelGraph_ImportStarted;
            panelGraph.ImportFinished += PanelGraph_ImportFinished;

            // Tree check changes pass their own additional-layer string; when it is empty, the
            // handler builds the layer list from the tree instead.
            LayerControl.NodeViewToggleEvent += LayerControl_2dNodeViewToggleEvent;
            mainView.ViewerCommandStart += OnCommandStart;
            mainView.ViewerCommandFinish += OnCommandFinish;
            mainView.ShowStatisticResult += MainView_ShowStatisticResult;
            mainView.WaitProgressEvent += DrawerWaitProgress;

            InitToolTip();

            // These dock panels are stored so that switchPropertyPanel can compare and activate
            // tabs.
            LayerPanel = dcpLayer;
            PropertyPanel = dcpProperty;
            CreateMapPanel = dcpCreate;
            StatisticPanel = dcpStatistic;
            // The multi-view synchronize toggle starts from the "MultiView/OnSynchronize" config
            // entry, with false passed as the fallback.
            WindowSync.Down = DrawerConfig.Instance.FindConfigValue<bool>("MultiView", "OnSynchronize", false);
        }

        /// <summary>
        /// May be raised from a non-UI thread, so the call is marshalled with a synchronous Invoke
        /// and then re-entered on the UI thread. It acts only when the property panel is visible
        /// and its parent container is currently showing the creation panel (dcpCreate or a panel
        /// named "dcpCreateMap"). In that case it makes the property panel the active tab.
        /// </summary>
        private void switchPropertyPanel()
        {
            if (this.InvokeRequired)
            {
                base.Invoke(new Action(() => { switchPropertyPanel(); }));
            }
            else
            {
                if (PropertyPanel.Visibility == DockVisibility.Visible)
                {
                    if (PropertyPanel.ParentPanel != null && PropertyPanel.ParentPanel.ActiveChild != null &&
                        (PropertyPanel.ParentPanel.ActiveChild == dcpCreate
                        || PropertyPanel.ParentPanel.ActiveChild.Name == "dcpCreateMap")
                        )
                    {
                        // The parent is forced into tabbed mode before the active child is
                        // switched, so the property panel replaces the creation panel as a tab.
                        PropertyPanel.ParentPanel.Tabbed = true;
                        if (PropertyPanel.ParentPanel.ActiveChild != PropertyPanel)
                        {
                            // Suspending layout around the switch lets the tab change be laid out
                            // once.
                            PropertyPanel.ParentPanel.SuspendLayout();
                            PropertyPanel.ParentPanel.ActiveChild = PropertyPanel;
                            PropertyPanel.ParentPanel.ResumeLayout();
                        }
                    }
                }
            }
        }

        private void PanelGraph_GriddingStarted(object sender, string filePath)
        {
            DrawerWaitProgress(this, new ProgressEventArgs("正在成图...", 0, true));
        }

        /// <summary>
        /// Completes gridding: closes the wait form and clears the view, then merges the generated
        /// file into the empty drawing. It then rebuilds the layer tree from the merged content,
        /// zooms to the full extent and redraws. ClearAll must come first, or the new result would
        /// be added to the old elements. The file is deleted only after the merge has read it.
        /// </summary>
        private void PanelGraph_GriddingFinished(object sender, string filePath)
        {
            DrawerWaitProgress(this, new ProgressEventArgs("正在成图...", 0, false));
            mainView.ClearAll();
            mainView.ViewControl.Geo.FileMerge(filePath, false);
            mainView.LoadLayerTree();
            mainView.ToolViewAll();
            mainView.ViewControl.Redraw();

            TryDeleteFile(filePath);
        }

        /// <summary>
        /// Only an IOException is caught and written to debug output; any other exception from
        /// File.Delete reaches the caller.
        /// </summary>
        private void TryDeleteFile(string filePath)
        {
            try
            {
                File.Delete(filePath);
            }
            catch (IOException ex)
            {
                Debug.WriteLine("删除 " + filePath + " 失败： " + ex.Message);
            }
        }

        /// <summary>
        /// Collects the layer list for the 3D view as full paths prefixed with "二维图层\\" and joined
        /// by ";". A checked node "图层\\断层" becomes "二维图层\\图层\\断层". If no node is checked, it lists
        /// every node whose status is not DISPLAY_NODE. A non-empty additionLayers replaces the
        /// computed list. The 3D side is updated only while VtkEdit exists and is not disposed.
        /// </summary>
        private void LayerControl_2dNodeViewToggleEvent(string additionLayers, LayerStatus status)
        {
            string layers = string.Empty;
            IEnumerable<TreeNode> nodes = LayerControl.TreeControl.TraverseTreeView().Where(n => n.Checked);
            if (nodes.Count() == 0)
            {
                var nodesF = LayerControl.TreeControl.TraverseTreeView().Where(n => LayerControl.GetNodeStatus(n) != LayerStatus.DISPLAY_NODE);
                layers = string.Join(";", nodesF.Select(n => "二维图层\\" + n.FullPath).ToList());
            }
            else
            {
                layers = string.Join(";", nodes.Select(n => "二维图层\\" + n.FullPath).ToList());
            }

            if (!string.IsNullOrEmpty(additionLayers))
            {
                layers = additionLayers;
            }

            if (VtkEdit != null && !VtkEdit.IsDisposed)
            {
                // This wait form is shown and closed directly here, not through
                // DrawerWaitProgress.
                splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription("正在更新3维图层");
                var drawer = DrawerView.ViewControl.Drawer;
                // Four values are read from the main mesh by index 0 to 3. The image call receives
                // them in the order 0, 3, 1, 2, and UpdateMeshBitmap gets values 0 and 3 as the
                // origin, with |v0 − v1| and |v2 − v3| as extents. For example, values 100, 300,
                // 50, 250 give extents 200 and 200. RefreshVtkImage repeats the same index order,
                // so the two must change together.
                var _treeMeshGLPtr = VtkEdit.GetMainMeshData();//mainMeshPtr
                var _treeMeshLeft = VtkEdit.GetMainMeshInfo(_treeMeshGLPtr, 0);
                var _treeMeshTop = VtkEdit.GetMainMeshInfo(_treeMeshGLPtr, 1);
                var _treeMeshRight = VtkEdit.GetMainMeshInfo(_treeMeshGLPtr, 2);
                var _treeMeshBottom = VtkEdit.GetMainMeshInfo(_treeMeshGLPtr, 3);
                var _treeMeshImgPtr = drawer.Geo.Draw2ImageMemory(_treeMeshLeft, _treeMeshBottom, _treeMeshTop, _treeMeshRight);
                VtkEdit.UpdateMeshBitmap(_treeMeshImgPtr, _treeMeshLeft, _treeMeshBottom, Math.Abs(_treeMeshLeft - _treeMeshTop), Math.Abs(_treeMeshRight - _treeMeshBottom));
                // The rendered image buffer is released only after UpdateMeshBitmap has used it;
                // deleting it earlier would hand the 3D view a freed buffer.
                drawer.Geo.DeleteImage(_treeMeshImgPtr);
                // Runs after the bitmap update, so the 3D side receives the layer list together
                // with a fresh texture.
                VtkEdit.LayerSelectedStatusNotify3d?.Invoke(layers, status);
                splashScreenManager1.CloseWaitForm();
            }
        }


        /// <summary>
        /// Re-renders the 2D drawing onto the 3D mesh with the same extent mapping as the toggle
        /// handler, but shows no wait form and sends no layer notification.
        /// </summary>
        public void RefreshVtkImage()
        {
            if (VtkEdit != null && !VtkEdit.IsDisposed)
            {
                var drawer = DrawerView.ViewControl.Drawer;
                var _treeMeshGLPtr = VtkEdit.GetMainMeshData();//mainMeshPtr
                var _treeMeshLeft = VtkEdit.GetMainMeshInfo(_treeMeshGLPtr, 0);
                var _treeMeshTop = VtkEdit.GetMainMeshInfo(_treeMeshGLPtr, 1);
                var _treeMeshRight = VtkEdit.GetMainMeshInfo(_treeMeshGLPtr, 2);
                var _treeMeshBottom = VtkEdit.GetMainMeshInfo(_treeMeshGLPtr, 3);
                var _treeMeshImgPtr = drawer.Geo.Draw2ImageMemory(_treeMeshLeft, _treeMeshBottom, _treeMeshTop, _treeMeshRight);
                VtkEdit.UpdateMeshBitmap(_treeMeshImgPtr, _treeMeshLeft, _treeMeshBottom, Math.Abs(_treeMeshLeft - _treeMeshTop), Math.Abs(_treeMeshRight - _treeMeshBottom));
                drawer.Geo.DeleteImage(_treeMeshImgPtr);
            }
        }


        /// <summary>
        /// Registers every item from the three lists with bmDrawer and links each one into its bar,
        /// so the items appear on the docked toolbars. flexSkinMode is fixed to true, which hides
        /// the two ribbon groups rpgDrawElement and rpgCurveOperate.
        /// </summary>
        protected void LoadDrawerToolbar()
        {
            bool flexSkinMode = true;
            //绘图工具
            bmDrawer.Items.AddRange(drawerBarItems.ToArray<BarItem>());
            foreach (BarItem button in drawerBarItems)
                barDrawerBase.LinksPersistInfo.Add(new LinkPersistInfo(button));

            //曲线处理
            bmDrawer.Items.AddRange(curveProcessItems.ToArray<BarItem>());
            foreach (BarItem button in curveProcessItems)
                barCurveProcess.LinksPersistInfo.Add(new LinkPersistInfo(button));

            //批量处理
            bmDrawer.Items.AddRange(batchOperateItems.ToArray<BarItem>());
            foreach (BarItem button in batchOperateItems)
                barBatchOperate.LinksPersistInfo.Add(new LinkPersistInfo(button));

            rpgDrawElement.Visible = !flexSkinMode;
            rpgCurveOperate.Visible = !flexSkinMode;
        }

        /// <summary>
        /// Builds the three tool lists and tags each item with a category GUID. Each GUID must
        /// match one of the categories registered with bmDrawer further down, or the item is not
        /// grouped under that category. It then creates the four dock controls, the three bars and
        /// the bar manager, and attaches them to this control and to dockManager1.
        /// </summary>
        private void initializeDrawerBar()
        {

            drawerBarItems = new List<BarItem>();
            #region drawerBarItems
            drawerBarItems.AddRange(new BarItem[] {
                this.btnToolDefault,
                this.btnToolSelect,
                this.btnDrawCurve,
                this.btnDrawPoint,
                this.btnDrawText,
                this.btiWellGroup,
                this.btnDrawShape,
                this.btnDrawNetFrame,
                this.btnDrawProportion,
                this.btnDrawCrossPointMain,
            });

            Guid drawCategoryGuid = new System.Guid("7dc7b1fa-7f07-4267-8679-9cee0b219d7a");
            for (int i = 0; i < drawerBarItems.Count; i++)
            {
                drawerBarItems[i].CategoryGuid = drawCategoryGuid;
            }

            curveProcessItems = new List<BarItem>();
            curveProcessItems.AddRange(new BarItem[]{
                this.btnCurveJoin,
                this.btnCurveClose,
                this.btnCurveReverse,
                this.btnCurveTrim,
                this.btnCurveBreakMain,
                this.btnCurveExtend,
                this.btnCurveNameMove,
                this.btnCurveProcessMain,
                this.btnCurveFill,
                this.MergeCurve,
                this.bbtnJoinCurves,
                this.bbtnFaultSimplyfy,
            });

            Guid processCategoryGuid = new System.Guid("523e767c-6e94-4304-87af-07516dfbdf4b");
            for (int i = 0; i < curveProcessItems.Count; i++)
            {
                curveProcessItems[i].CategoryGuid = processCategoryGuid;
            }

            batchOperateItems = new List<BarItem>();
            batchOperateItems.AddRange(new BarItem[]{
                this.barButtonGroup6,
                this.barButtonGroup1,
            });

            Guid batchCategoryGuid = new System.Guid("FF16E14D-D23D-49F7-9C40-454DBC9288F7");
            for (int i = 0; i < batchOperateItems.Count; i++)
            {
                batchOperateItems[i].CategoryGuid = batchCategoryGuid;
            }

            #endregion

            // The same indent value is used for the vertical and horizontal item spacing of all
            // three bars.
            int style = 2;

            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDrawerBase = new DevExpress.XtraBars.Bar();
            this.barCurveProcess = new DevExpress.XtraBars.Bar();
            this.barBatchOperate = new DevExpress.XtraBars.Bar();
            // The manager is created with the components container, so it is disposed along with
            // the control's other components.
            this.bmDrawer = new DevExpress.XtraBars.BarManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bmDrawer)).BeginInit();

            // Main
            this.bmDrawer.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barDrawerBase,
            this.barCurveProcess,
            this.barBatchOperate,
            });
            // The category names and GUIDs here must stay identical to the GUIDs assigned to the
            // item lists above.
            this.bmDrawer.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("绘图", new System.Guid("7dc7b1fa-7f07-4267-8679-9cee0b219d7a")),
            new DevExpress.XtraBars.BarManagerCategory("曲线处理", new System.Guid("523e767c-6e94-4304-87af-07516dfbdf4b")),
            new DevExpress.XtraBars.BarManagerCategory("批量处理", new System.Guid("FF16E14D-D23D-49F7-9C40-454DBC9288F7")),
            });
            // 
            // barDrawerBase
            // 
            this.barDrawerBase.BarName = "DrawerBase";
            // All three bars start docked at the top in row 0, column 0; LoadLayout may later
            // replace the dock style, row, column and offset.
            this.barDrawerBase.DockCol = 0;
            this.barDrawerBase.DockRow = 0;
            this.barDrawerBase.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barDrawerBase.FloatLocation = new System.Drawing.Point(91, 569);
            this.barDrawerBase.Text = "绘图";
            this.barDrawerBase.BarItemVertIndent = style;
            this.barDrawerBase.BarItemHorzIndent = style;

            // 
            // barCurveProcess
            // 
            this.barCurveProcess.BarName = "CurveProcess";
            this.barCurveProcess.DockCol = 0;
            this.barCurveProcess.DockRow = 0;
            this.barCurveProcess.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barCurveProcess.Text = "曲线处理";
            this.barCurveProcess.BarItemVertIndent = style;
            this.barCurveProcess.BarItemHorzIndent = style;

            // 
            // barBatchOperate
            // 
            this.barBatchOperate.BarName = "BatchOperate";
            this.barBatchOperate.DockCol = 0;
            this.barBatchOperate.DockRow = 0;
            this.barBatchOperate.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barBatchOperate.Text = "批量处理";
            this.barBatchOperate.BarItemVertIndent = style;
            this.barBatchOperate.BarItemHorzIndent = style;

            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.bmDrawer;
            this.barDockControlTop.Size = new System.Drawing.Size(3656, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 1085);
            this.barDockControlBottom.Manager = this.bmDrawer;
            this.barDockControlBottom.Size = new System.Drawing.Size(3656, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.bmDrawer;
            this.barDockControlLeft.Size = new System.Drawing.Size(34, 1085);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(3656, 0);
            this.barDockControlRight.Manager = this.bmDrawer;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 1085);

            // 
            // bmDrawer
            //
            this.dockManager1.MenuManager = this.bmDrawer;
            this.bmDrawer.DockControls.Add(this.barDockControlTop);
            this.bmDrawer.DockControls.Add(this.barDockControlBottom);
            this.bmDrawer.DockControls.Add(this.barDockControlLeft);
            this.bmDrawer.DockControls.Add(this.barDockControlRight);
            this.bmDrawer.DockManager = this.dockManager1;
            this.bmDrawer.Form = this;
            // 
            // UCDrawEdit
            //
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            ((System.ComponentModel.ISupportInitialize)(this.bmDrawer)).EndInit();
        }

        /// <summary>
        /// Writes the bar manager layout to memory and parses it as XML. Only the first "property"
        /// element whose value attribute is "BarManager" is saved to layoutFilePath. If no such
        /// element exists, nothing is written and any earlier file stays unchanged.
        /// </summary>
        public void SaveLayout()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                bmDrawer.SaveLayoutToStream(ms);
                // The stream position is at the end after saving, so it is rewound before
                // XDocument reads it.
                ms.Seek(0L, SeekOrigin.Begin);
                var doc = XDocument.Load(ms);
                var barManagerElem = doc.Descendants("property")
                                        .FirstOrDefault(x => (string)x.Attribute("value") == "BarManager");
                if (barManagerElem != null)
                {
                    barManagerElem.Save(layoutFilePath);
                }
            }
        }

        /// <summary>
        /// Reads the file written by SaveLayout and, for each child of the first "property" named
        /// "Bars", reads the BarName, DockStyle, DockRow, DockCol and Offset values. These are
        /// applied to the bar in bmDrawer with the same BarName. Bars absent from the file keep the
        /// positions set in initializeDrawerBar.
        /// </summary>
        public void LoadLayout()
        {
            if (System.IO.File.Exists(layoutFilePath))
            {
                XDocument doc = XDocument.Load(layoutFilePath);
                var bars = doc.Descendants("property").Where(x => (string)x.Attribute("name") == "Bars").FirstOrDefault();

                foreach (var barElem in bars.Elements())
                {
                    // Read BarName from the XML
                    var barNameElem = barElem.Elements().Where(x => (string)x.Attribute("name") == "BarName").FirstOrDefault();
                    var barName = barNameElem?.Value;

                    // Read DockStyle from the XML
                    var dockStyleElem = barElem.Elements().Where(x => (string)x.Attribute("name") == "DockStyle").FirstOrDefault();
                    var dockStyleStr = dockStyleElem?.Value;

                    var dockRowElem = barElem.Elements().Where(x => (string)x.Attribute("name") == "DockRow").FirstOrDefault();
                    var dockRow = dockRowElem?.Value;

                    var dockColElem = barElem.Elements().Where(x => (string)x.Attribute("name") == "DockCol").FirstOrDefault();
                    var dockCol = dockColElem?.Value;

                    var offsetElem = barElem.Elements().Where(x => (string)x.Attribute("name") == "Offset").FirstOrDefault();
                    var offset = offsetElem?.Value;

                    var bar = bmDrawer.Bars.FirstOrDefault(b => b.BarName == barName);
                    // A bar is updated only when a matching bar exists and a DockStyle entry was
                    // found; Enum.Parse expects a member name such as "Top".
                    if (bar != null && dockStyleStr != null)
                    {
                        bar.DockStyle = (BarDockStyle)Enum.Parse(typeof(BarDockStyle), dockStyleStr);
                        bar.DockRow = Int32.Parse(dockRow);
                        bar.DockCol = Int32.Parse(dockCol);
                        bar.Offset = Int32.Parse(offset);
                    }
                }

                Console.WriteLine("Toolbar docking info loaded from " + layoutFilePath);
            }
            else
            {
                Console.WriteLine("Layout file not found.");
            }

            // 强制构建布局信息
            using (MemoryStream ms = new MemoryStream())
            {
                bmDrawer.SaveLayoutToStream(ms);
            }
            // ToArray takes a snapshot of the bars before their Visible property is toggled.
            foreach (var bar in bmDrawer.Bars.ToArray())
            {
                // 因为加载进来的状态是不可见的，所以使其可见状态发生变化，从而强制更新样式，避免拖动工具栏时发生重叠
                bar.Visible = !bar.Visible;
                bar.Visible = !bar.Visible;
            }
        }

        /// <summary>
        /// EnableMeshPack follows the current Down state of the bbtnMeshPack toggle, and any
        /// interactive view operation is reset to none.
        /// </summary>
        public void RestoreState()
        {
            mainView.EnableMeshPack = bbtnMeshPack.Down;
            mainView.SetViewOperation(ViewOperationKind.ViewOperationNone);
        }

        /// <summary>
        /// Drives the single shared wait form. A show request opens the form with the message, or
        /// only changes its text if it is already open, so a gridding message can follow an import
        /// message without reopening. A hide request closes the form only when it is visible. The
        /// manager is created on first use if it is null.
        /// </summary>
        private void DrawerWaitProgress(object sender, ProgressEventArgs e)
        {
            if (e.ProgerssVisible)
            {
                if (splashScreenManager1 == null) splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager();
                bool status = splashScreenManager1.IsSplashFormVisible;
                if (!status)
                {
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormDescription(e.EventInfo);
                }
                else
                {
                    splashScreenManager1.SetWaitFormDescription(e.EventInfo);
                }
            }
            else
            {
                if (splashScreenManager1 != null && splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
            }
        }

        /// <summary>
        /// Adds one ribbon button per custom menu item; the ribbon group is hidden when there are
        /// none. Each button keeps its item in Tag for the shared click handler
        /// bbtnCustom_ItemClick. Popup items go into ppmCustom and the others into rpgCustom, whose
        /// caption becomes the menu's group name.
        /// </summary>
        private void LoadCustomMenu()
        {
            CustomMenu customMenu = new CustomMenu();
            customMenu.LoadItems();
            if (customMenu.MenuItems.Count > 0)
            {
                // Existing popup links are cleared before adding, so calling this again does not
                // duplicate entries in ppmCustom.
                ppmCustom.ClearLinks();
                rpgCustom.Visible = true;
                // Button IDs start at this value and increase by one per item, so three items
                // receive 109, 110 and 111.
                int index = 109;
                foreach (var item in customMenu.MenuItems)
                {
                    BarButtonItem btn = new BarButtonItem();
                    ribbonMain.Items.Add(btn);
                    btn.Tag = item;
                    btn.Id = index++;
                    btn.Caption = item.Caption;
                    btn.Name = btn.Caption;
                    btn.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)item.ImageTextStyles;
                    btn.ItemClick += bbtnCustom_ItemClick;

                    if (!string.IsNullOrEmpty(item.SvgImage))
                    {
                        // The SVG path is resolved against the application startup folder. A
                        // non-popup item with an image is forced to an icon-only small button,
                        // overriding its configured style, while a popup item with an image turns
                        // on the menu's side strip.
                        btn.ImageOptions.SvgImage = SvgImage.FromFile(Path.Combine(Application.StartupPath, item.SvgImage));
                        if (!item.IsPopupItem)
                            btn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
                        else
                            ppmCustom.DrawMenuSideStrip = DefaultBoolean.True;
                    }

                    if (item.IsPopupItem)
                    {
                        ppmCustom.ItemLinks.Add(btn);
                    }
                    else
                    {
                        rpgCustom.ItemLinks.Add(btn);
                    }
                }
                rpgCustom.Text = customMenu.GroupName;
            }
            else
                rpgCustom.Visible = false;
        }
    }
}
