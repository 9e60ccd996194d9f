/*
 * Hosts a native 3D scene inside a panel and connects the ribbon, layer tree, property grid and
 * statistics grid to it. Every rendering call goes through GeoSigmaLib with an integer handle.
 * VtkVDLNHandle serves the mesh and scene path that ShowMesh or ShowDrawData creates, and
 * VtkVMSHandle serves the XYZ path that ShowXyzData creates. Layer visibility travels both ways
 * with the 2D editor in DrawEdit: the tree toolbar sends ';'-joined node paths out, and
 * LayerSelectedStatusNotify3d takes them back, updates the icons and pushes checked nodes to the
 * scene. Property grid edits become native setter calls row by row. The whole VtkScene can be
 * copied to the clipboard as Base64 JSON and pasted back, which re-applies every setting.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using GeoSigma;
using GeoSigma.SigmaDrawerStyle;
using GeoSigma.SigmaDrawerUtil;
using GeoSigmaDrawLib;
using IxnoNia.Properties;
using SigmaDrawerElement;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using UCDraw;
using static SigmaDrawerElement.VtkScene;

namespace IxnoNia
{
    /// <summary>
    /// Callers must follow an order. InitTreeList binds the tree data, SetMainMesh supplies the
    /// mesh pointer, and then ShowDrawData creates the scene from the first root record. Most
    /// handlers below act on VtkVDLNHandle and assume it already exists.
    /// </summary>
    public class UCVtkEdit : XtraUserControl
    {
        /// <summary>
        /// 复制粘贴vtk属性格式
        /// </summary>
        public const string CLIPBOARD_FORMAT_VTK_PROPERTY = "CLIPBOARD_FORMAT_VTK_PROPERTY";

        /// <summary>
        /// These panels and the status bar come from the host window through the public properties
        /// below. While they are null, MergePanels leaves this control's own dock panels in place.
        /// </summary>
        private DockPanel layerPanel;
        private DockPanel propertyPanel;
        private RibbonStatusBar drawerStatusBar;
        private DockPanel statisticPanel;
        /// <summary>
        /// The native render window is parented to this panel's handle, and its width and height
        /// are passed on at creation and on every resize.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl vtkPanelControl;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelCenter;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private DevExpress.XtraBars.Docking.DockPanel dcpProperty;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraBars.Docking.DockPanel dcpLayer;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel dcpStatistic;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraGrid.GridControl staticsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView statisticsGridView;
        public DevExpress.XtraTreeList.TreeList treeListLayer;
        public GeoSigma.CustomPropertyGridControl propertyGridControl;
        public DevExpress.XtraBars.Ribbon.RibbonControl vtkRibbonControl;
        public DevExpress.XtraBars.BarButtonItem barButtonResetView;
        public DevExpress.XtraBars.BarButtonItem barButtonViewZoomin;
        public DevExpress.XtraBars.BarButtonItem barButtonViewZoomout;
        public DevExpress.XtraBars.BarButtonItem barButtonViewMove;
        public DevExpress.XtraBars.BarButtonItem barButtonViewReal;
        public DevExpress.XtraBars.BarButtonItem barButtonViewWalk;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup vtkRibbonPageGroup1;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup vtkRgpViews;
        public DevExpress.XtraBars.BarCheckItem bckiPanelLayer;
        public DevExpress.XtraBars.BarCheckItem bckiPanelProperty;
        public DevExpress.XtraBars.BarCheckItem bckiPanelStatistic;
        public DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar repositoryItemZoomTrackBarZScalse;
        private DevExpress.XtraBars.BarButtonItem barButtonShot;
        private DevExpress.XtraBars.BarButtonItem barButtonSave;
        private DevExpress.XtraBars.BarButtonItem barButtonOpen;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarCheckItem bbtnCheckAll;
        private DevExpress.XtraBars.BarButtonItem bbtnCheckReverseAll;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        public DevExpress.XtraBars.BarManager bmLayer;
        private DevExpress.XtraBars.BarButtonItem tsbViewEdit;
        private DevExpress.XtraBars.BarButtonItem tsbNotViewNotEdit;
        /// <summary>
        /// This is the tree's StateImageList. Index 0 is the Hide image and index 1 is the View
        /// image, so StateImageIndex 1 means visible throughout this class.
        /// </summary>
        private System.Windows.Forms.ImageList layerImg;
        public DevExpress.XtraBars.Bar barLayerOp;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopy;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPast;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAttribute;
        /// <summary>
        /// Fires every 300 ms to enable or disable Paste depending on whether the clipboard holds
        /// the custom property format.
        /// </summary>
        private System.Windows.Forms.Timer timerUI;

        public NewFileSavedHandler NewFileSavedEvent { get; set; }

        public LayerSelectedNotifyWithStatusHandler LayerSelectedStatusNotify3d { get; set; }

        /// VTK 属性
        private VtkScene vtkProerty = new VtkScene();
        /// <summary>
        /// This is the scene settings object shown in the property grid. The GridColorItems handler
        /// reads it, Copy serializes it, Paste replaces it wholesale, and SetMainMeshProperty fills
        /// its color items and Z range.
        /// </summary>
        public VtkScene VtkProerty
        {
            set { vtkProerty = value; }
            get { return vtkProerty; }
        }

        public UCDrawEdit DrawEdit { get; set; }

        public FileClosedEventHandler FileClosedEvent { get; set; }

        /// <summary>
        /// tsbViewEdit and tsbNotViewNotEdit set this before they notify the 2D editor, and the
        /// LayerSelectedStatusNotify3d handler resets it.
        /// </summary>
        private bool update3d = false;
        /// <summary>
        /// This is the display text of the root node. It is skipped when nodes are sent to the
        /// scene or the 2D editor, and its "二维图层\" prefix is stripped from outgoing paths.
        /// </summary>
        private string treeRootLayerText = "二维图层";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The scene parameters are read from VtkVDLNHandle and handed to DrawEdit while the native
        /// scene still exists. After that the control detaches itself from DrawEdit, and both
        /// native handles are destroyed only after base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This must run before the KVDLN_Destory call below, because the parameter pointer
            // comes from the live scene.
            var bitmapData = GetSceneParameter();
            DrawEdit?.SetSceneParameter(bitmapData);
            if (DrawEdit != null)
                DrawEdit.VtkEdit = null;
            base.Dispose(disposing);

            // Both handles are released here, whichever of the show paths created them.
            GeoSigmaLib.KVMS_Destory(VtkVMSHandle);
            GeoSigmaLib.KVDLN_Destory(VtkVDLNHandle);
        }

        /// <summary>
        /// Builds the designer controls and makes the Move and Real buttons behave as an exclusive
        /// pair. It points LayerControl, PropertyControl and StatisticControl at the built-in
        /// widgets so MergePanels can move them, and it installs the handler for layer
        /// notifications coming from the 2D editor.
        /// </summary>
        public UCVtkEdit()
        {
            InitializeComponent();

            // The control starts in Real mode. The two DownChanged handlers then keep exactly one
            // of Move and Real pressed.
            barButtonViewMove.Down = false;
            barButtonViewReal.Down = true;

            // Pressing Move releases Real and switches the scene to pan. Releasing Move presses
            // Real, which fires Real's DownChanged handler below, and that handler calls
            // KVDLN_ViewReal. Either way the scene ends in the mode of whichever button is down.
            barButtonViewMove.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler((o, e)=>
            {
                if (barButtonViewMove.Down)
                {
                    barButtonViewReal.Down = false;
                    GeoSigmaLib.KVDLN_ViewPan(VtkVDLNHandle);
                }
                else
                {
                    barButtonViewReal.Down = true;
                }
            });

            // This mirrors the Move handler. When Real is released, Move is pressed, and Move's
            // handler then calls KVDLN_ViewPan.
            barButtonViewReal.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler((o, e) =>
            {
                if (barButtonViewReal.Down)
                {
                    barButtonViewMove.Down = false;
                    GeoSigmaLib.KVDLN_ViewReal(VtkVDLNHandle);
                }
                else
                {
                    barButtonViewMove.Down = true;
                }
            });

            // These default to this control's own widgets. MergePanels moves whatever they point
            // to into the host's panels.
            LayerControl = treeListLayer;
            PropertyControl = propertyGridControl;
            StatisticControl = staticsGridControl;

            // The 2D editor calls this with a ';'-separated list of node paths: full paths for its
            // own toggles, and the root-relative ones that tsbViewEdit_ItemClick builds when it
            // hands those back. Only the state icons of the matching nodes change: 1 is the View
            // image and 0 is the Hide image in layerImg.
            LayerSelectedStatusNotify3d += new LayerSelectedNotifyWithStatusHandler((layers, status) =>
            {
                // The cascade handler is detached while icons are rewritten and reattached
                // afterwards, so the tree's check cascade cannot run in the middle of the update.
                treeListLayer.AfterCheckNode -= treeListLayer_AfterCheckNode;
                treeListLayer.SuspendLayout();
                List<string> pathList = layers.Split(';').ToList();
                // Only descendants of the first root are visited, so the root itself is never
                // matched and its icon never changes here.
                var nodes = TraverseTreeNode(treeListLayer.Nodes[0]);
                // Any status other than ViewNotEdit counts as visible and maps to icon 1.
                bool isViewEdit = status != LayerStatus.ViewNotEdit;
                foreach (var node in nodes)
                {
                    string fullPath = GetNodeFullPath(node);
                    // Each node matches either by its full path or by that path minus the root
                    // prefix. For example, node B under A under "二维图层" has full path "二维图层\A\B",
                    // and it matches a list holding either "二维图层\A\B" or "A\B".
                    if (pathList.Contains(fullPath) || pathList.Contains(fullPath.Replace("二维图层\\", string.Empty)))
                    {
                        node.StateImageIndex = isViewEdit ? 1 : 0;
                    }
                }
                treeListLayer.ResumeLayout();
                treeListLayer.AfterCheckNode += treeListLayer_AfterCheckNode;

                if (update3d)
                {
                    update3d = false;
                }
                // After the icons are set, every checked node is pushed to the native scene with
                // the same status, whichever side raised the notification.
                LayerSelectedDrawNotify(status);
            });

            // Sizes the property grid's columns to fit their content once the control is built.
            this.propertyGridControl.BestFit();
        }

        public DevExpress.XtraTreeList.TreeList LayerControl { set; get; }
        public DevExpress.XtraVerticalGrid.PropertyGridControl PropertyControl { set; get; }
        public DevExpress.XtraGrid.GridControl StatisticControl { set; get; }

        public DockPanel LayerPanel
        {
            set { layerPanel = value; }
            get { return layerPanel; }
        }
        public DockPanel PropertyPanel
        {
            set { propertyPanel = value; }
            get { return propertyPanel; }
        }

        public RibbonControl RibbonControlMain
        {
            get { return vtkRibbonControl; }
        }
        public RibbonStatusBar DrawerStatusBar
        {
            set { drawerStatusBar = value; }
            get { return drawerStatusBar; }
        }
        public DockPanel StatisticPanel
        {
            set { statisticPanel = value; }
            get { return statisticPanel; }
        }
        /// <summary>
        /// Moves the tree, property grid and statistics grid into the host's dock panels and
        /// removes the now-empty internal panels. It also merges this ribbon's status bar into the
        /// host's. Each step runs only when both its control and its target panel are set.
        /// VisibilityChanged handlers are removed before being added, so repeated calls leave one
        /// subscription each.
        /// </summary>
        public void MergePanels()
        {
            if (DrawerStatusBar != null)
            {
                // The host bar is unmerged first, so only this control's status bar ends up merged
                // into it.
                DrawerStatusBar.UnMergeStatusBar();
                drawerStatusBar.MergeStatusBar(this.vtkRibbonControl.StatusBar);
            }

            if (LayerControl != null && LayerPanel != null)
            {
                LayerPanel.ControlContainer.Controls.Clear();
                LayerPanel.ControlContainer.Controls.Add(LayerControl);
                LayerPanel.Text = "数据";
                LayerControl.Dock = DockStyle.Fill;
                this.dockManager1.RemovePanel(this.dcpLayer);
                // The ribbon check item takes the panel's current state. Hidden and AutoHide count
                // as unchecked, and Visible counts as checked.
                bckiPanelLayer.Checked = LayerPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden || LayerPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.AutoHide ? false : true;
                LayerPanel.VisibilityChanged -= LayerPanel_VisibilityChanged;
                LayerPanel.VisibilityChanged += LayerPanel_VisibilityChanged;
                // bmLayer owns barLayerOp, the tree toolbar. Rebinding the manager's form to the
                // host panel keeps that toolbar with the tree it operates on.
                if (this.bmLayer.Form != LayerPanel)
                    this.bmLayer.Form = LayerPanel;
            }

            if (PropertyPanel != null && PropertyControl != null)
            {
                PropertyPanel.ControlContainer.Controls.Clear();
                PropertyPanel.ControlContainer.Controls.Add(PropertyControl);
                PropertyControl.Dock = DockStyle.Fill;
                // No check item is synced here, because PropertyPanelVisible updates
                // bckiPanelProperty itself.
                this.dockManager1.RemovePanel(this.dcpProperty);
            }

            if (StatisticControl != null && StatisticPanel != null)
            {
                StatisticPanel.ControlContainer.Controls.Clear();
                StatisticPanel.ControlContainer.Controls.Add(StatisticControl);
                StatisticControl.Dock = DockStyle.Fill;
                this.dockManager1.RemovePanel(this.dcpStatistic);
                bckiPanelStatistic.Checked = StatisticPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden || StatisticPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.AutoHide ? false : true;
                StatisticPanel.VisibilityChanged -= StatisticPanel_VisibilityChanged;
                StatisticPanel.VisibilityChanged += StatisticPanel_VisibilityChanged;
            }
        }
        /// <summary>
        /// Empties the host panels of the moved controls and restores the layer panel caption to
        /// 图层. Nothing here re-parents those controls into this control.
        /// </summary>
        public void UnMergePanels()
        {
            DrawerStatusBar?.UnMergeStatusBar();
            if (LayerPanel != null)
            {
                LayerPanel.ControlContainer.Controls.Clear();
                LayerPanel.Text = "图层";
            }
            PropertyPanel?.ControlContainer.Controls.Clear();
            statisticPanel?.ControlContainer.Controls.Clear();
        }

        /// <summary>
        /// Keeps bckiPanelLayer in step when the user hides or shows the host panel; here AutoHide
        /// counts as checked. Setting Checked fires bckiPanelLayer_CheckedChanged, which writes
        /// LayerPanelVisible back. The equality guards stop that round trip from toggling
        /// repeatedly.
        /// </summary>
        private void LayerPanel_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
            this.SuspendLayout();
            if (LayerPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
            {
                if (bckiPanelLayer.Checked == true)
                {
                    bckiPanelLayer.Checked = false;
                }
            }
            if (LayerPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible || LayerPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.AutoHide)
            {
                if (bckiPanelLayer.Checked == false)
                {
                    bckiPanelLayer.Checked = true;
                }
            }
            this.ResumeLayout();
        }
        /// <summary>
        /// Does the same for the statistics panel. Visible and AutoHide count as checked, and
        /// Hidden counts as unchecked.
        /// </summary>
        private void StatisticPanel_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
            if (StatisticPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
            {
                if (bckiPanelStatistic.Checked == true)
                {
                    bckiPanelStatistic.Checked = false;
                }
            }
            if (StatisticPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible || StatisticPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.AutoHide)
            {
                if (bckiPanelStatistic.Checked == false)
                {
                    bckiPanelStatistic.Checked = true;
                }
            }
        }

        /// <summary>
        /// The getter needs StatisticPanel to be set. The setter swallows any exception raised by
        /// the dock manager, so a failed change leaves the panel as it was.
        /// </summary>
        public bool StatisticPanelVisible
        {
            get { return StatisticPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible; }
            set
            {
                try
                {
                    StatisticPanel.Visibility = (value ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden);
                }
                catch { }
            }
        }
        /// <summary>
        /// The same rules apply as for StatisticPanelVisible: the getter needs LayerPanel, and
        /// setter exceptions are swallowed.
        /// </summary>
        public bool LayerPanelVisible
        {
            get { return LayerPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible; }
            set
            {
                try
                {
                    LayerPanel.Visibility = (value ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden);
                }
                catch { }
            }
        }
        /// <summary>
        /// Unlike the other two setters, this one also updates bckiPanelProperty, because no
        /// VisibilityChanged handler is installed for the property panel. The guards avoid
        /// redundant CheckedChanged events.
        /// </summary>
        public bool PropertyPanelVisible
        {
            get { return PropertyPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible; }
            set
            {
                try
                {
                    if (value)
                    {
                        PropertyPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                        if (!bckiPanelProperty.Checked)
                            bckiPanelProperty.Checked = true;
                    }
                    else
                    {
                        PropertyPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                        if (bckiPanelProperty.Checked)
                            bckiPanelProperty.Checked = false;
                    }
                }
                catch { }
            }
        }
        public bool StatusBarVisible
        {
            get { return ribbonStatusBar.Visible; }
            set { ribbonStatusBar.Visible = value; }
        }
        //视图栏显示
        public bool ViewGroupVisible
        {
            get { return vtkRgpViews.Visible; }
            set { vtkRgpViews.Visible = value; }
        }

        /// <summary>
        /// The ribbon check items drive panel visibility. Together with the VisibilityChanged
        /// handlers, this keeps item and panel in agreement in both directions.
        /// </summary>
        private void bckiPanelLayer_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            LayerPanelVisible = bckiPanelLayer.Checked;
        }
        private void bckiPanelStatistic_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            StatisticPanelVisible = bckiPanelStatistic.Checked;
        }
        private void bckiPanelProperty_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            PropertyPanelVisible = bckiPanelProperty.Checked;
        }

        /// <summary>
        /// 获取渲染面板的句柄
        /// </summary>
        /// <returns></returns>
        public IntPtr GetVtkPanelHandle()
        {
            // Reading Handle creates the panel's window if it does not exist yet, so the native
            // side always receives a valid parent.
            IntPtr intPtr = this.vtkPanelControl.Handle;
            return intPtr;
        }

        /// <summary>
        /// This handle belongs to the mesh and scene path. It stays 0 until ShowMesh or
        /// ShowDrawData assigns it, and each of those calls replaces any earlier value with a new
        /// KVDLN_Init result.
        /// </summary>
        public int VtkVDLNHandle { get; set; }

        /// <summary>
        /// This handle belongs to the XYZ contour path and is assigned only by ShowXyzData and
        /// ShowXyz.
        /// </summary>
        public int VtkVMSHandle { set; get; }

        public string FilePath { get; set; }

        /// <summary>
        /// 渲染XYZ类型数据
        /// </summary>
        /// <param name="filePath"></param>
        public void ShowXyzData(string filePath)
        {
            // The order matters. The file is parsed before image data is built with the fixed
            // arguments 13 and 13. The lookup table and marching squares come next, and the window
            // is parented and sized before either render call. Listeners are notified after
            // rendering and before the interactor starts.
            FilePath = filePath;

            VtkVMSHandle = GeoSigmaLib.KVMS_Init();
            GeoSigmaLib.KVMS_ParseXyzFile(VtkVMSHandle, this.FilePath);
            GeoSigmaLib.KVMS_CreateVtkImageData(VtkVMSHandle, 13, 13);
            GeoSigmaLib.KVMS_CreateVtkLookupTable(VtkVMSHandle);
            GeoSigmaLib.KVMS_MarchingSquares(VtkVMSHandle);
            GeoSigmaLib.KVMS_SetParentWndId(VtkVMSHandle, this.vtkPanelControl.Handle);
            GeoSigmaLib.KVMS_SetWndSize(VtkVMSHandle, this.vtkPanelControl.Width, this.vtkPanelControl.Height);
            GeoSigmaLib.KVMS_RenderVtkIamgeData(VtkVMSHandle);
            GeoSigmaLib.KVMS_RenderRegionalBoundaryLine(VtkVMSHandle);

            OnVtkShowEvent(EventArgs.Empty);

            GeoSigmaLib.KVMS_StartInteractor(VtkVMSHandle);
        }

        public IntPtr pMeshInfo { get; set; }

        /// <summary>
        /// Creates a fresh scene handle on each call and builds simple triangles from the file and
        /// the mesh info pointer. It renders, parents the window to the panel, sizes it and starts
        /// the interactor. Unlike ShowXyzData it does not raise VtkShowEventHandler. The elapsed
        /// time is written to the console.
        /// </summary>
        public void ShowMesh(string filePath, IntPtr pMeshInfo)
        {
            Stopwatch stopwatch = new Stopwatch();

            stopwatch.Start(); // 开始计时

            FilePath = filePath;
            this.pMeshInfo = pMeshInfo;

            VtkVDLNHandle = GeoSigmaLib.KVDLN_Init();
            GeoSigmaLib.KVDLN_SimpleTriangles(VtkVDLNHandle, this.FilePath, this.pMeshInfo);
            GeoSigmaLib.KVDLN_SimpleTrianglesRender(VtkVDLNHandle);
            GeoSigmaLib.KVDLN_SetParentWndId(VtkVDLNHandle, this.vtkPanelControl.Handle);
            GeoSigmaLib.KVDLN_SetWndSize(VtkVDLNHandle, this.vtkPanelControl.Width, this.vtkPanelControl.Height);
            GeoSigmaLib.KVDLN_StartInteractor(VtkVDLNHandle);

            stopwatch.Stop(); // 停止计时

            // 输出运行时间
            Console.WriteLine("代码运行时间：" + stopwatch.ElapsedMilliseconds + " 毫秒");
        }
        /// <summary>
        /// This does work only when called off the UI thread. It then uses Invoke to run the
        /// Delaunay-based build on the panel's thread, and Invoke blocks the caller until the build
        /// finishes. Called on the UI thread, it returns without doing anything.
        /// </summary>
        private void ShowMeshThread()
        {
            if (this.vtkPanelControl.InvokeRequired)
            {
                this.vtkPanelControl.Invoke(new MethodInvoker(() =>
                {
                    VtkVDLNHandle = GeoSigmaLib.KVDLN_Init();
                    GeoSigmaLib.KVDLN_ParseMesh(VtkVDLNHandle, this.FilePath, this.pMeshInfo);
                    GeoSigmaLib.KVDLN_Delaunay2D(VtkVDLNHandle);
                    GeoSigmaLib.KVDLN_Render(VtkVDLNHandle);

                    GeoSigmaLib.KVDLN_SetParentWndId(VtkVDLNHandle, this.vtkPanelControl.Handle);
                    GeoSigmaLib.KVDLN_SetWndSize(VtkVDLNHandle, this.vtkPanelControl.Width, this.vtkPanelControl.Height);

                    OnVtkShowEvent(EventArgs.Empty);

                    GeoSigmaLib.KVDLN_StartInteractor(VtkVDLNHandle);
                }));
            }
        }

        /// <summary>
        /// This is the marshalled twin of ShowXyzData. It runs the same call sequence on the
        /// panel's thread, but only when called from another thread; otherwise it does nothing.
        /// </summary>
        private void ShowXyz()
        {
            if (this.vtkPanelControl.InvokeRequired)
            {
                this.vtkPanelControl.Invoke(new MethodInvoker(() =>
                {
                    VtkVMSHandle = GeoSigmaLib.KVMS_Init();
                    GeoSigmaLib.KVMS_ParseXyzFile(VtkVMSHandle, this.FilePath);
                    GeoSigmaLib.KVMS_CreateVtkImageData(VtkVMSHandle, 13, 13);
                    GeoSigmaLib.KVMS_CreateVtkLookupTable(VtkVMSHandle);
                    GeoSigmaLib.KVMS_MarchingSquares(VtkVMSHandle);
                    GeoSigmaLib.KVMS_SetParentWndId(VtkVMSHandle, this.vtkPanelControl.Handle);
                    GeoSigmaLib.KVMS_SetWndSize(VtkVMSHandle, this.vtkPanelControl.Width, this.vtkPanelControl.Height);
                    GeoSigmaLib.KVMS_RenderVtkIamgeData(VtkVMSHandle);
                    GeoSigmaLib.KVMS_RenderRegionalBoundaryLine(VtkVMSHandle);

                    OnVtkShowEvent(EventArgs.Empty);

                    GeoSigmaLib.KVMS_StartInteractor(VtkVMSHandle);
                }));
            }
        }

        //定义事件的EventHandler
        public event EventHandler VtkShowEventHandler;

        //事件触发函数
        protected virtual void OnVtkShowEvent(EventArgs e)
        {
            // Each subscriber runs on its own thread-pool task. Handlers therefore run
            // concurrently and off the UI thread, and the caller does not wait for them; an
            // exception thrown by a handler stays inside its task. Handlers must marshal any UI
            // access themselves. Each foreach iteration captures its own handler variable.
            if (VtkShowEventHandler != null)
            {
                foreach (EventHandler handler in this.VtkShowEventHandler.GetInvocationList())
                {
                    Task.Run(() => handler(this, e));
                }
            }
        }

        //手动清除绑定的方法
        public void ClearVtkShowEventHandler()
        {
            // Drops every subscriber at once. This is the only way to do so from outside the
            // class, because the event field itself is private.
            VtkShowEventHandler = null;
        }

        /// <summary>
        /// 渲染面板大小发生变化时的内嵌式符合窗口大小变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vtkPanelControl_Resize(object sender, EventArgs e)
        {
            // Only VtkVDLNHandle is resized. The XYZ scene under VtkVMSHandle does not follow
            // panel resizes here. The Invoke branch covers a resize raised from a non-UI thread.
            if (this.vtkPanelControl.InvokeRequired)
            {
                this.vtkPanelControl.Invoke(new MethodInvoker(() =>
                {
                    GeoSigmaLib.KVDLN_SetWndSize(this.VtkVDLNHandle, this.vtkPanelControl.Width, this.vtkPanelControl.Height);
                }));
            }
            else
            {
                GeoSigmaLib.KVDLN_SetWndSize(this.VtkVDLNHandle, this.vtkPanelControl.Width, this.vtkPanelControl.Height);
            }
        }

        /// <summary>
        /// Each click zooms the native camera one step in.
        /// </summary>
        private void barButtonViewZoomin_ItemClick(object sender, ItemClickEventArgs e)
        {
            GeoSigmaLib.KVDLN_ViewZoomin(VtkVDLNHandle);
        }

        /// <summary>
        /// Each click zooms the native camera one step out.
        /// </summary>
        private void barButtonViewZoomout_ItemClick(object sender, ItemClickEventArgs e)
        {
            GeoSigmaLib.KVDLN_ViewZoomout(VtkVDLNHandle);
        }

        /// <summary>
        /// Resets the camera so the whole scene fits the window, matching the button caption 适应窗口.
        /// </summary>
        private void barButtonResetView_ItemClick(object sender, ItemClickEventArgs e)
        {
            GeoSigmaLib.KVDLN_ViewReset(VtkVDLNHandle);
        }

        /// <summary>
        /// This runs in addition to the DownChanged handler installed in the constructor. The
        /// cursor change happens only here, and the pan call may be issued by both handlers.
        /// </summary>
        private void barButtonViewMove_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = Cursors.Hand;
            if (barButtonViewMove.Down)
            {             
                GeoSigmaLib.KVDLN_ViewPan(VtkVDLNHandle);
                barButtonViewReal.Down = false;
            }
            else
            {
                barButtonViewReal.Down = true;
            }
        }

        /// <summary>
        /// Calls ViewReal whether or not the button ended up pressed, and restores the default
        /// cursor that Move replaced.
        /// </summary>
        private void barButtonViewReal_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = Cursors.Default;
            GeoSigmaLib.KVDLN_ViewReal(VtkVDLNHandle);
        }

        private void OnPropertyValueChanged(object sender, System.Windows.Forms.PropertyValueChangedEventArgs e)
        {
            var en = e.ChangedItem.PropertyDescriptor.Name;
            var nv = e.ChangedItem.Value;

            if (en == "Color")
            {
            }
            else if (en == "Opacity")
            {
            }
        }

        #region TreeList
        /// <summary>
        /// Copies a node's checked state to all of its descendants. A leaf has no descendants, so
        /// the leaf itself is added and simply keeps its own value. The cascade runs only when the
        /// sender is a TreeList, so calls made with this control as the sender do nothing.
        /// </summary>
        private void treeListLayer_AfterCheckNode(object sender, NodeEventArgs e)
        {
            var nodes = TraverseTreeNode(e.Node).ToList();
            if (nodes.Count == 0)
                nodes.Add(e.Node);
            if (sender is TreeList)
            {
                foreach (var node in nodes)
                {
                    node.Checked = e.Node.Checked;
                }
            }
        }

        /// <summary>
        /// 选择层节点变化通知所有图形编辑窗口
        /// </summary>
        /// <param name="status"></param>
        public void LayerSelectedDrawNotify(LayerStatus status)
        {
            // Pushes every checked node except the root to the native scene. It returns at once
            // when nothing is checked. For each node, the DrawViewer data node is marked with the
            // status, and then KVDLN_ShowDataNode refreshes that node in the scene. The 网格 and 等值线
            // nodes also switch mesh or contour display.
            var nodes = TraverseTreeView(treeListLayer).Where(n => n.Checked == true);
            // nodes is a lazy query, so both Count() and the foreach below walk the whole tree
            // again.
            if (nodes.Count() == 0)
            {
                return;
            }
            bool isEdit = status != LayerStatus.ViewNotEdit;
            foreach (var node in nodes)
            {
                // Reads the Name field, which is the field bound to the tree's only column; the
                // root is recognised by this value.
                var name = node.GetValue("Name").ToString();
                if (name == treeRootLayerText)
                {
                    continue;
                }
                // This cast relies on the VtkTreeListNodeData records bound by InitTreeList; the
                // nodes created in InitializeComponent carry no such record.
                var info = treeListLayer.GetDataRecordByNode(node) as VtkTreeListNodeData;
                DrawViewer.SetVtkDataNodeChecked(info.Data, isEdit);
                GeoSigmaLib.KVDLN_ShowDataNode(VtkVDLNHandle, (IntPtr)info.Data);

                if(name == "网格")
                {
                    GeoSigmaLib.KVDLN_ShowMesh(VtkVDLNHandle, isEdit);
                }
                if(name == "等值线")
                {
                    GeoSigmaLib.KVDLN_ShowContour(VtkVDLNHandle, isEdit);
                }

                if ( name == "网格")
                {
                    GeoSigmaLib.KVDLN_ShowMesh(VtkVDLNHandle, isEdit);
                }
                if (name == "等值线")
                {
                    GeoSigmaLib.KVDLN_ShowContour(VtkVDLNHandle, isEdit);
                }
            }
           
        }

        /// <summary>
        /// Marks every checked node except the root as visible with icon 1. It then sends their
        /// paths, without the root prefix, to the 2D editor with ViewEdit. Example: checked nodes
        /// "二维图层\A\B" and "二维图层\C" are sent as "A\B;C".
        /// </summary>
        private void tsbViewEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The flag is set before the 2D editor is notified, because the notification may come
            // back through LayerSelectedStatusNotify3d.
            update3d = true;
            var nodes = TraverseTreeView(treeListLayer).Where(n => n.Checked == true);
            foreach (var node in nodes)
            {
                if (node.GetDisplayText(0) == treeRootLayerText)
                {
                    continue;
                };

                node.StateImageIndex = 1;
            }
            var cnodes = TraverseTreeView(this.treeListLayer).Where(n => n.Checked == true && n.GetDisplayText(0) != treeRootLayerText);
            // Replace removes every occurrence of the prefix in the path, not only a leading one.
            List<string> pathList = cnodes.Select(n => GetNodeFullPath(n).Replace("二维图层\\", string.Empty)).ToList();

            var list = string.Join(";", pathList);
            // When DrawEdit or its callback is null, only the icons change and the 3D scene is
            // left as it was.
            DrawEdit?.LayerSelectedNotify2dWithStatus?.Invoke(list, LayerStatus.ViewEdit);
        }

        /// <summary>
        /// This mirrors tsbViewEdit_ItemClick but uses icon 0 and ViewNotEdit.
        /// </summary>
        private void tsbNotViewNotEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            update3d = true;
            var nodes = TraverseTreeView(treeListLayer).Where(n => n.Checked == true);
            foreach (var node in nodes)
            {
                if (node.GetDisplayText(0) == treeRootLayerText)
                {
                    continue;
                }
                ;
                node.StateImageIndex = 0;
            }
            var cnodes = TraverseTreeView(this.treeListLayer).Where(n => n.Checked == true && n.GetDisplayText(0) != treeRootLayerText);
            List<string> pathList = cnodes.Select(n => GetNodeFullPath(n).Replace("二维图层\\", string.Empty)).ToList();

            var list = string.Join(";", pathList);
            DrawEdit?.LayerSelectedNotify2dWithStatus?.Invoke(list, LayerStatus.ViewNotEdit);
        }

        /// <summary>
        /// Dispatches on the row's field name and forwards the new value to the matching native
        /// setter. Color rows also paint the active editor's background with the chosen color.
        /// Several numeric rows pass through Convert.ToInt32 before becoming double, so fractions
        /// are rounded to the nearest whole number, with halves going to the even neighbour. For
        /// example, 12.6 becomes 13 and 12.5 becomes 12.
        /// </summary>
        private void propertyGridControl_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            string name = e.Row.Properties.FieldName;
            if (name == "BackgroundColor")
            {
                var c = (Color)e.Value;
                this.propertyGridControl.ActiveEditor.BackColor = c;
                // Background, mesh edge and line colors send alpha as well. The light colors
                // further down send only R, G and B.
                GeoSigmaLib.KVDLN_SetBackgroundColor(VtkVDLNHandle, c.R, c.G, c.B, c.A);
            }
            else if (name == "MeshEdgeColor")
            {
                var c = (Color)e.Value;
                this.propertyGridControl.ActiveEditor.BackColor = c;
                GeoSigmaLib.KVDLN_SetMeshEdgeColor(VtkVDLNHandle, c.R, c.G, c.B, c.A);
            }
            else if (name == "ShowCoordinateGrid")
            {
                GeoSigmaLib.KVDLN_ShowAxes(VtkVDLNHandle, (bool)e.Value);
            }
            else if (name == "ShowMeshEdgeColorGradient")
            {
                GeoSigmaLib.KVDLN_ShowMeshEdgeColorGradient(VtkVDLNHandle, (bool)e.Value);
            }
            else if (name == "ShowCoordinateGridLine")
            {
                GeoSigmaLib.KVDLN_ShowCoordinateGridLine(VtkVDLNHandle, (bool)e.Value);
            }
            else if (name == "ShowScalarBar")
            {
                GeoSigmaLib.KVDLN_ShowScalarBar(VtkVDLNHandle, (bool)e.Value);
            }
            else if(name == "SingularValueFilterFlag")
            {
                GeoSigmaLib.KVDLN_SetSingularValueFilterFlag(VtkVDLNHandle, (bool)e.Value);
                // Both singular value settings also ask the 2D editor to refresh its image of the
                // 3D view.
                DrawEdit?.RefreshVtkImage();
            }
            else if(name == "SingularThreshold")  // 奇异值阈值
            {
                var value = Convert.ToInt32(e.Value);
                GeoSigmaLib.KVDLN_SetSingularThreshold(VtkVDLNHandle, value);
                DrawEdit?.RefreshVtkImage();
            }
            else if(name == "Thickness")
            {
                // Thickness is rounded to a whole number before it is sent as the extrusion value,
                // within the 1–1000 range set in SetupRowValueRange.
                double thickness = Convert.ToInt32(e.Value);
                GeoSigmaLib.KVDLN_SetLinearExtrusionValue(VtkVDLNHandle, thickness);
            }
            else if(name == "CameraHAngle")
            {
                double value = Convert.ToInt32(e.Value);
                GeoSigmaLib.KVDLN_SetCAzimuth(VtkVDLNHandle, value);
            }
            else if(name =="CameraVAngle")
            {
                double value = Convert.ToInt32(e.Value);
                GeoSigmaLib.KVDLN_SetCElevation(VtkVDLNHandle, value);
            }
            else if(name == "LightAzimuth")
            {
                double value = Convert.ToInt32(e.Value);
                GeoSigmaLib.KVDLN_SetLAzimuth(VtkVDLNHandle, value);
            }
            else if (name == "LightElevation")
            {
                double value = Convert.ToInt32(e.Value);
                GeoSigmaLib.KVDLN_SetLElevation(VtkVDLNHandle, value);
            }
            else if (name == "LightAmbientColor")
            {
                var c = (Color)e.Value;
                this.propertyGridControl.ActiveEditor.BackColor = c;
                GeoSigmaLib.KVDLN_SetLightAmbientColor(VtkVDLNHandle, c.R, c.G, c.B);
            }
            else if (name == "LightDiffusedCorlor")
            {
                var c = (Color)e.Value;
                this.propertyGridControl.ActiveEditor.BackColor = c;
                GeoSigmaLib.KVDLN_SetLightDiffusedCorlor(VtkVDLNHandle, c.R, c.G, c.B);
            }
            else if (name == "LightSpecularColor")
            {
                var c = (Color)e.Value;
                this.propertyGridControl.ActiveEditor.BackColor = c;
                GeoSigmaLib.KVDLN_SetLightSpecularColor(VtkVDLNHandle, c.R, c.G, c.B);
            }
            else if (name == "ActorAmbientColor")
            {
                var c = (Color)e.Value;
                this.propertyGridControl.ActiveEditor.BackColor = c;
                // The three actor color properties send 1 as the final argument. The scalar actor
                // properties below send white plus their factor instead.
                GeoSigmaLib.KVDLN_SetActorProperty(VtkVDLNHandle, (int)VtkActorProperties.AmbientColor, c.R, c.G, c.B, 1);
            }
            else if (name == "ActorDiffusedColor")
            {
                var c = (Color)e.Value;
                this.propertyGridControl.ActiveEditor.BackColor = c;
                GeoSigmaLib.KVDLN_SetActorProperty(VtkVDLNHandle, (int)VtkActorProperties.DiffusedColor, c.R, c.G, c.B, 1);
            }
            else if (name == "ActorSpecularColor")
            {
                var c = (Color)e.Value;
                this.propertyGridControl.ActiveEditor.BackColor = c;
                GeoSigmaLib.KVDLN_SetActorProperty(VtkVDLNHandle, (int)VtkActorProperties.SpecularColor, c.R, c.G, c.B, 1);
            }
            else if (name == "ActorAmbient")  // 环境 % /100
            {
                // The grid shows a percentage, and the native side receives a fraction. For
                // example, 35 becomes 35/100 = 0.35; the row's range is 0–100.
                double value = Convert.ToInt32(e.Value);
                value /= 100;

                GeoSigmaLib.KVDLN_SetActorProperty(VtkVDLNHandle, (int)VtkActorProperties.Ambient, 255, 255, 255, value);
            }
            else if (name == "ActorDiffused")  // 漫反射 % /100
            {
                double value = Convert.ToInt32(e.Value);
                value /= 100;

                GeoSigmaLib.KVDLN_SetActorProperty(VtkVDLNHandle, (int)VtkActorProperties.Diffused, 255, 255, 255, value);
            }
            else if (name == "ActorSpecular")  // 镜面反射
            {
                double value = Convert.ToInt32(e.Value);
                value /= 100;

                GeoSigmaLib.KVDLN_SetActorProperty(VtkVDLNHandle, (int)VtkActorProperties.Specular, 255, 255, 255, value);
            }
            else if (name == "ZScale")
            {
                double value = Convert.ToInt32(e.Value);
                GeoSigmaLib.KVDLN_SetZScale(VtkVDLNHandle, value);
            }
            else if (name == "LightMode")
            {
                var mode = (LightModeEnum)e.Value;
                // External light mode makes the light azimuth and elevation rows read-only,
                // because their values are not user-driven in that mode. Any other mode makes them
                // editable again. The mode number sent is e.Value.GetHashCode().
                if (mode == LightModeEnum.外置光源)
                {
                    PropertyHelp.SetPropertyReadOnly(propertyGridControl.SelectedObject, "LightAzimuth", true);
                    PropertyHelp.SetPropertyReadOnly(propertyGridControl.SelectedObject, "LightElevation", true);
                }
                else
                {
                    PropertyHelp.SetPropertyReadOnly(propertyGridControl.SelectedObject, "LightAzimuth", false);
                    PropertyHelp.SetPropertyReadOnly(propertyGridControl.SelectedObject, "LightElevation", false);
                }
                GeoSigmaLib.KVDLN_SetLightMode(VtkVDLNHandle, e.Value.GetHashCode());
            }
            else if (name == "MeshEdgeMode")
            {
                GeoSigmaLib.KVDLN_SetMeshEdgeMode(VtkVDLNHandle, (int)e.Value);
            }
            else if (name == "LightIntensity")  // 光源强度 %/100
            {
                double value = Convert.ToDouble(e.Value);
                value /= 100;
                GeoSigmaLib.KVDLN_SetLightIntensity(VtkVDLNHandle, value);
            }
            else if (name == "LightColor")
            {
                var c = (Color)e.Value;
                this.propertyGridControl.ActiveEditor.BackColor = c;
                GeoSigmaLib.KVDLN_SetLightColor(VtkVDLNHandle, c.R, c.G, c.B);
            }
            else if (name == "ShowMeshEdge")
            {
                // The ShowMeshEdge row toggles linear extrusion display, and ApplyVtkProperties
                // uses the same mapping.
                GeoSigmaLib.KVDLN_ShowLinearExtrusion(VtkVDLNHandle, (bool)e.Value);
            }
            else if (name == "LineWidth")
            {
                int value = Convert.ToInt32(e.Value);
                GeoSigmaLib.KVDLN_SetLineWidth(VtkVDLNHandle, value);
            }
            else if (name == "LineColor")
            {
                var c = (Color)e.Value;
                this.propertyGridControl.ActiveEditor.BackColor = c;
                GeoSigmaLib.KVDLN_SetLineColor(VtkVDLNHandle, c.R, c.G, c.B, c.A);
            }
            else if(name == "WellRadius")
            {
                double value = Convert.ToInt32(e.Value);
                GeoSigmaLib.KVDLN_SetWellRadius(VtkVDLNHandle, value);
            }
            else if(name == "GridColorItems")
            {
                // Rebuilds the whole mesh color table from VtkProerty rather than from e.Value. It
                // allocates a native array of itemsCount entries and fills each index with Z, R,
                // G, B, T and a linear flag that is true when Smooth is Linear. It then installs
                // the array. An empty list leaves the current colors as they are.
                int itemsCount = VtkProerty.GridColorItems.Count;
                if (itemsCount > 0)
                {
                    var pLookupTable = GeoSigmaLib.KVDLN_CreatMeshColorArray(VtkVDLNHandle, itemsCount);
                    for (int i = 0; i < itemsCount; i += 1)
                    {
                        var colorItem = VtkProerty.GridColorItems[i];
                        var mode = colorItem.Smooth == GradientColorItem.SmoothMode.Linear;
                        GeoSigmaLib.KVDLN_SetMeshColorItem(VtkVDLNHandle, pLookupTable, i, mode, colorItem.Z, colorItem.R, colorItem.G, colorItem.B, colorItem.T);
                    }
                    GeoSigmaLib.KVDLN_SetMeshColor(VtkVDLNHandle, pLookupTable, itemsCount);
                }
            }

            // Refreshing redraws rows whose read-only state changed, such as the light angles
            // after a LightMode change.
            this.propertyGridControl.Refresh();
        }
        #endregion

        #region Init DrawEdit
        /// <summary>
        /// Set from InitTreeList. LayerSelectedDrawNotify uses it to mark data nodes.
        /// </summary>
        public UCDraw.DrawViewer DrawViewer
        { get; set; }
        /// <summary>
        /// DrawViewer comes from the static ShowVtkEventArgs.DrawViewer, not from vea. The tree is
        /// bound to vea.TreeDataSource, with children read from Childs and check boxes from
        /// IsChecked, and then expanded. Icons are set last: the root is always shown as visible,
        /// and every other node follows its record's Visibility.
        /// </summary>
        public void InitTreeList(ShowVtkEventArgs vea)
        {
            DrawViewer = ShowVtkEventArgs.DrawViewer;
            // 目录树是数据
            this.treeListLayer.DataSource = vea.TreeDataSource;
            this.treeListLayer.StateImageList = this.layerImg;// 状态图片用作可见和非可见
            this.treeListLayer.ChildListFieldName = "Childs";
            this.treeListLayer.CheckBoxFieldName = "IsChecked";
            this.treeListLayer.ExpandAll();
            IEnumerable<TreeListNode> ns = TraverseTreeView(this.LayerControl);
            foreach (var n in ns)
            {
                if (n.GetDisplayText(0) == treeRootLayerText)
                {
                    n.StateImageIndex = 1;
                }
                else
                {
                    var d = treeListLayer.GetDataRecordByNode(n) as VtkTreeListNodeData;
                    n.StateImageIndex = d.Visibility ? 1 : 0;
                }
            }
        }

        /// <summary>
        /// Only stores the pointer. ShowDrawData passes it to the native scene, so this call must
        /// come first.
        /// </summary>
        public void SetMainMesh(IntPtr pMeshData)
        {
            VtkMainMesh = pMeshData;
        }

        public DrawerElementProperty MainMeshProperty { set; get; }

        /// <summary>
        /// Only surface elements are accepted; anything else, including null, is ignored. The
        /// surface's color items and Z ruler range go into VtkProerty, where the GridColorItems
        /// handler reads them.
        /// </summary>
        public void SetMainMeshProperty(DrawerElementProperty meshProperty)
        {
            if (meshProperty != null && meshProperty.Element is DrawerSurface)
            {
                this.MainMeshProperty = meshProperty;
                var surface = meshProperty.Element as DrawerSurface;
                VtkProerty.GridColorItems = surface?.Items;
                VtkProerty.RangeZ = surface?.RulerRangeZ;
            }
        }

        public IntPtr VtkMainMesh { set; get; }
        /// <summary>
        /// Creates the scene handle, installs the main mesh and builds the scene inside the panel
        /// at its current size. It then shows the data of the first root record, which requires
        /// InitTreeList to have run. Setting bShownVtkForm afterwards allows RefreshLayerPanel to
        /// act.
        /// </summary>
        public void ShowDrawData(string filePath)
        {
            Stopwatch stopwatch = new Stopwatch();

            stopwatch.Start(); // 开始计时

            FilePath = filePath;
            this.pMeshInfo = pMeshInfo;

            VtkVDLNHandle = GeoSigmaLib.KVDLN_Init();
            GeoSigmaLib.KVDLN_SetMainMesh(VtkVDLNHandle, VtkMainMesh);
            GeoSigmaLib.KVDLN_InitScence(VtkVDLNHandle, this.vtkPanelControl.Handle, this.vtkPanelControl.Width, this.vtkPanelControl.Height);

            VtkTreeListNodeData vtkTreeListNodeData = treeListLayer.GetDataRecordByNode(treeListLayer.Nodes[0]) as VtkTreeListNodeData;
            GeoSigmaLib.KVDLN_ShowData(VtkVDLNHandle, vtkTreeListNodeData.Data);

            bShownVtkForm = true;


            stopwatch.Stop(); // 停止计时
            // 输出运行时间
            Console.WriteLine("ShowDrawData 代码运行时间：" + stopwatch.ElapsedMilliseconds + " 毫秒");
        }
        #endregion

        #region 主体网格信息
        /// <summary>
        /// Returns the main mesh pointer held by the native scene, which may differ from what
        /// SetMainMesh supplied.
        /// </summary>
        public IntPtr GetMainMeshData()
        {            
            return GeoSigmaLib.KVDLN_GetMainMesh(VtkVDLNHandle);
        }

        public double GetMainMeshInfo(IntPtr pMesh, int mask)
        {
            
            // Passes pMesh and mask straight through and returns the native result unchanged.
            return GeoSigmaLib.KVDLN_GetMainMeshInfo(VtkVDLNHandle, pMesh, mask);

        }

        public void SetMainImage(string filePath, double x0, double y0, double w, double h)
        {
            // Places the image file in scene coordinates, with origin (x0, y0), width w and height
            // h.
            GeoSigmaLib.KVDLN_SetMainIamge(VtkVDLNHandle, filePath, x0, y0, w, h);
        }

        public void UpdateMeshBitmap(IntPtr hBitmap, double x0, double y0, double w, double h)
        {
            // Replaces the mesh texture with the given bitmap handle over the rectangle (x0, y0,
            // w, h).
            GeoSigmaLib.KVDLN_UpdateMeshBitmap(VtkVDLNHandle, hBitmap, x0, y0, w, h);
        }

        public IntPtr GetSceneParameter()
        {
            // Dispose hands this pointer to DrawEdit. SetSceneParameter accepts such a pointer
            // back.
            return GeoSigmaLib.KVDLN_GetSceneParameter(VtkVDLNHandle);
        }
        public void SetSceneParameter(IntPtr pSceneParameter)
        {
            GeoSigmaLib.KVDLN_SetSceneParameter(VtkVDLNHandle, pSceneParameter);
        }
        #endregion

        #region 左侧控制面板挂接
        /// <summary>
        /// Becomes true only in ShowDrawData and keeps RefreshLayerPanel from touching the panel
        /// before then.
        /// </summary>
        private bool bShownVtkForm = false;
        /// <summary>
        /// Cycles the host layer panel from Hidden to Visible inside a suspended layout. This also
        /// fires LayerPanel_VisibilityChanged, which leaves bckiPanelLayer checked.
        /// </summary>
        private void RefreshLayerPanel()
        {
            if (bShownVtkForm)// 一定要首次激活之后才能调用，否则部分控件没有初始化
            {
                this.LayerPanel.SuspendLayout();
                LayerPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                LayerPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                this.LayerPanel.ResumeLayout();
            }
        }

        /// <summary>
        /// 文件激活后
        /// </summary>
        public void AfterDocumentActived(object sender, DocumentEventArgs docArgs)
        {
            // Hides barLayerOp in every UCVtkEdit document of the tabbed view. Then only the
            // activated document's toolbar is shown and its layer panel is refreshed. Other views
            // and other senders are ignored.
            if (sender is DrawerTabbedView)
            {
                DrawerTabbedView tabbedView = sender as DrawerTabbedView;
                foreach (BaseDocument pageView in tabbedView.Documents)
                {
                    if (pageView.Control is UCVtkEdit)
                    {
                        (pageView.Control as UCVtkEdit).barLayerOp.Visible = false;
                    }
                }
                UCVtkEdit drawEdit = docArgs.Document.Control as UCVtkEdit;
                if (drawEdit != null)
                {
                    drawEdit.barLayerOp.Visible = true;
                    drawEdit.RefreshLayerPanel();
                }
            }           
        }
        #endregion

        #region 图层显示控制
        /// <summary>
        /// 遍历树节点返回可见性
        /// </summary>
        /// <param name="node"></param>
        /// <returns>当前节点没有值时代表当前节点是一个逻辑节点，返回值是个伪布尔：0 表示循环继续，1表示返回真</returns>
        public bool TraversalNode(TreeListNode node)
        {
            // Performs a depth-first search for the first node that carries native data, shows it,
            // and stops. Example: a root without data whose child A has no data but whose
            // grandchild A1 does. A1 is shown, true is returned, and A's later siblings are never
            // visited. False means that no node in the subtree carries data.
            var d = treeListLayer.GetDataRecordByNode(node) as VtkTreeListNodeData;
            if (d.Data != IntPtr.Zero)
            {
                GeoSigmaLib.KVDLN_ShowData(VtkVDLNHandle, d.Data);
                return true;
            }
            else
            {
                foreach (TreeListNode item in node.Nodes)
                {
                    var child = treeListLayer.GetDataRecordByNode(item) as VtkTreeListNodeData;
                    if (child.Data != IntPtr.Zero)
                    {
                        GeoSigmaLib.KVDLN_ShowData(VtkVDLNHandle, child.Data);
                        return true;
                    }
                    else if (TraversalNode(item))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region 属性微调
        /// <summary>
        /// Assigns the range and track bar per field name. Unlisted numeric rows keep their
        /// defaults with the track bar shown. The 0–100 percentage rows match the divide-by-100
        /// conversions in CellValueChanged, and the angle rows allow -360 to 360.
        /// </summary>
        protected void SetupRowValueRange(PGridNumericEditorRow row)
        {
            // With IgnoreMinMaxForSpinEdit set to false, the spin editor honours the same limits
            // as the track bar.
            row.ShowTrackBar = true;
            // 设置不忽略最大最小值
            row.IgnoreMinMaxForSpinEdit = false;
            
            switch (row.Properties.FieldName)
            {
                case "ZScale":
                    row.MinValue = 1;
                    row.MaxValue = 500;
                    break;
                case "SingularThreshold":
                    row.MinValue = 0;
                    row.MaxValue = 90;
                    row.ShowTrackBar = false;
                    break;
                case "CameraHAngle":
                case "CameraVAngle":
                case "LightElevation":
                    row.MinValue = -360;
                    row.MaxValue = 360;
                    break;
                case "LightAzimuth":
                    row.MinValue = -360;
                    row.MaxValue = 360;
                    break;
                case "Thickness":
                    row.ShowTrackBar = false;
                    row.MinValue = 1;
                    row.MaxValue = 1000;
                    break;
                case "LineWidth":
                case "WellRadius":
                    row.ShowTrackBar = false;
                    break;
                case "LightIntensity":
                case "ActorAmbient":
                case "ActorDiffused":
                case "ActorSpecular":
                    row.MaxValue = 100;
                    row.MinValue = 0;
                    row.ShowTrackBar = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Ranges are applied as each numeric row is created, so they also hold again when Paste
        /// resets SelectedObject and the grid rebuilds its rows.
        /// </summary>
        private void propertyGridControl_CustomRowCreated(object sender, CustomRowCreatedEventArgs e)
        {
            if (e.Row is PGridNumericEditorRow)
            {
                SetupRowValueRange(e.Row as PGridNumericEditorRow);
            }
        }
        private void propertyGridControl_CustomPropertyDescriptors(object sender, CustomPropertyDescriptorsEventArgs e)
        {

        }
        private void propertyGridControl_CustomRecordCellEdit(object sender, GetCustomRowCellEditEventArgs e)
        {
            if (e.Row.Properties.RowType == typeof(Color))
            {
            }
        }
        #endregion

        /// <summary>
        /// 抓图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonShot_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing is exported when the dialog is not confirmed. Format 1 means jpeg, and any
            // other choice, png included, stays 0; for example "bmp" gives 0. The scale is taken
            // from the dialog.
            FrmImageExport frm = new FrmImageExport();

            var filePath = string.Empty;
            int scale = 1;
            int format = 0;
            bool show = false;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                filePath = frm.ImageFilePath;
                scale = frm.ImageScale;
                format = 0;
                if(frm.ImageFormat == "png")
                {
                    format = 0;
                }
                if(frm.ImageFormat == "jpeg")
                {
                    format = 1;
                }
                show = true;
            }

            if (show)
            {
                splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription("正在导出图像...");

                // Any exception from the native export is reported as an image too large to
                // generate. The wait form is closed afterwards in either case.
                try
                {
                    GeoSigmaLib.KVDLN_SaveImageFile(VtkVDLNHandle, filePath, scale, format);
                }
                catch
                {
                    MessageBox.Show("图像过大，无法生成！");
                }

                splashScreenManager1.CloseWaitForm();
            }
        }

        private void barButtonOpen_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void barButtonSave_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Sets the root and every descendant to the check item's state in one pass. The explicit
        /// AfterCheckNode call passes this control rather than the tree, so its cascade branch is
        /// skipped and only the direct assignments take effect.
        /// </summary>
        private void bbtnCheckAll_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            bool selected = bbtnCheckAll.Checked;
            TreeListNode rootNode = this.treeListLayer.Nodes.FirstNode;
            if (rootNode == null)
                return;
            var ns = TraverseTreeNode(rootNode);
            this.treeListLayer.SuspendLayout();
            rootNode.Checked = selected;
            foreach (var n in ns)
            {
                n.Checked = selected;
            }
            treeListLayer_AfterCheckNode(this,new NodeEventArgs(rootNode));
            this.treeListLayer.ResumeLayout();
        }

        /// <summary>
        /// Inverts each node on its own rather than cascading. For example, a checked parent with
        /// an unchecked child becomes an unchecked parent with a checked child. Only the first
        /// root's subtree is touched.
        /// </summary>
        private void bbtnCheckReverseAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            TreeListNode rootNode = this.treeListLayer.Nodes.FirstNode;
            if (rootNode == null)
                return;
            var ns = TraverseTreeNode(rootNode);
            this.treeListLayer.SuspendLayout();
            rootNode.Checked = !rootNode.Checked;
            foreach (var n in ns)
            {
                n.Checked = !n.Checked;
            }
            treeListLayer_AfterCheckNode(this, new NodeEventArgs(rootNode));
            this.treeListLayer.ResumeLayout();
        }

        #region TreeList helper
        /// <summary>
        /// Walks the tree in pre-order and returns every root followed by all of its descendants.
        /// The result is lazy, so each enumeration walks the tree again.
        /// </summary>
        public static IEnumerable<TreeListNode> TraverseTreeView(TreeList treeView)
        {
            foreach (TreeListNode node in treeView.Nodes)
            {
                yield return node;
                foreach (var childNode in TraverseTreeNode(node))
                {
                    yield return childNode;
                }
            }
        }
        // 遍历所有节点并提供应用
        public static IEnumerable<TreeListNode> TraverseTreeNode(TreeListNode node)
        {
            // The starting node itself is not returned. A leaf therefore yields an empty sequence,
            // which AfterCheckNode handles explicitly.
            foreach (TreeListNode childNode in node.Nodes)
            {
                yield return childNode;
                foreach (var grandchildNode in TraverseTreeNode(childNode))
                {
                    yield return grandchildNode;
                }
            }
        }

        /// <summary>
        /// Builds the path from the root down to the node, joining column-0 texts with a backslash.
        /// For example, root "二维图层", child "A" and grandchild "B" give "二维图层\A\B". A null node
        /// gives an empty string.
        /// </summary>
        public static string GetNodeFullPath(TreeListNode node)
        {
            if (node == null)
                return string.Empty;
            string path = string.Empty;
            BuildFullPath(node, ref path);
            return path;
        }

        private static void BuildFullPath(TreeListNode node, ref string path)
        {
            if (node == null)
                return;

            if (node.ParentNode != null)
            {
                BuildFullPath(node.ParentNode, ref path);
            }

            // The separator is added whenever something has already been written. A parent "A"
            // with an empty-text child therefore gives "A\", and an empty-text root followed by
            // "B" gives just "B".
            if (path.Length > 0)
            {
                path += @"\";
            }
            var s = node.GetDisplayText(0);
            if (!string.IsNullOrEmpty(s))
            {
                path += s;
            }
        }
        #endregion

        /// <summary>
        /// Returns silently when the custom format is missing or not a string. The text is decoded
        /// from Base64 to UTF-8 JSON and then to a VtkScene, and bad Base64 or JSON is reported in
        /// a message box. On success VtkProerty is replaced and every setting is pushed to the
        /// scene.
        /// </summary>
        private void barButtonItemPast_ItemClick(object sender, ItemClickEventArgs e)
        {
            string? clipboardData = Clipboard.GetData(CLIPBOARD_FORMAT_VTK_PROPERTY) as string;
            if (clipboardData is null)
            {
                return;
            }

            try
            {
                // 解码 Base64 字符串为 JSON
                byte[] decodedBytes = Convert.FromBase64String(clipboardData);
                string json = Encoding.UTF8.GetString(decodedBytes);

                // 从 JSON 字符串中获取属性对象
                var property = System.Text.Json.JsonSerializer.Deserialize<VtkScene>(json);

                if (property != null)
                {
                    this.VtkProerty = property;
                    // Clearing SelectedObject first makes the grid rebuild its rows for the new
                    // object instead of keeping the old bindings.
                    this.propertyGridControl.SelectedObject = null;
                    this.propertyGridControl.SelectedObject = this.VtkProerty;

                    // VtkProerty has already been replaced at this point, and that matters because
                    // UpdateWellTypeColor reads the well type list from VtkProerty, not from
                    // property.
                    ApplyVtkProperties(property);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"粘贴属性时发生错误: {ex.Message}");
            }
        }

        /// <summary>
        /// Sends every VtkScene setting to the scene in a single pass, including well, fault and
        /// ZMaxScale settings that have no grid handler here. The percentage fields are divided by
        /// 100, so an ActorAmbient of 40 becomes 0.4. Camera angles, line settings, well radius and
        /// mesh color items are not sent here. Well type colors are sent last.
        /// </summary>
        private void ApplyVtkProperties(VtkScene property)
        {
            GeoSigmaLib.KVDLN_SetLightMode(VtkVDLNHandle, (int)property.LightMode);
            GeoSigmaLib.KVDLN_SetLightAmbientColor(VtkVDLNHandle, (int)property.LightAmbientColor.R, (int)property.LightAmbientColor.G, (int)property.LightAmbientColor.B);
            GeoSigmaLib.KVDLN_SetLightDiffusedCorlor(VtkVDLNHandle, (int)property.LightDiffusedCorlor.R, (int)property.LightDiffusedCorlor.G, (int)property.LightDiffusedCorlor.B);
            GeoSigmaLib.KVDLN_SetLightSpecularColor(VtkVDLNHandle, (int)property.LightSpecularColor.R, (int)property.LightSpecularColor.G, (int)property.LightSpecularColor.B);
            GeoSigmaLib.KVDLN_SetActorProperty(VtkVDLNHandle, (int)VtkActorProperties.AmbientColor, (int)property.ActorAmbientColor.R, (int)property.ActorAmbientColor.G, (int)property.ActorAmbientColor.B, 1);
            GeoSigmaLib.KVDLN_SetActorProperty(VtkVDLNHandle, (int)VtkActorProperties.DiffusedColor, (int)property.ActorDiffusedColor.R, (int)property.ActorDiffusedColor.G, (int)property.ActorDiffusedColor.B, 1);
            GeoSigmaLib.KVDLN_SetActorProperty(VtkVDLNHandle, (int)VtkActorProperties.SpecularColor, (int)property.ActorSpecularColor.R, (int)property.ActorSpecularColor.G, (int)property.ActorSpecularColor.B, 1);
            GeoSigmaLib.KVDLN_SetActorProperty(VtkVDLNHandle, (int)VtkActorProperties.Ambient, 255, 255, 255, property.ActorAmbient / 100.0);
            GeoSigmaLib.KVDLN_SetActorProperty(VtkVDLNHandle, (int)VtkActorProperties.Diffused, 255, 255, 255, property.ActorDiffused / 100.0);
            GeoSigmaLib.KVDLN_SetActorProperty(VtkVDLNHandle, (int)VtkActorProperties.Specular, 255, 255, 255, property.ActorSpecular / 100.0);
            GeoSigmaLib.KVDLN_SetBackgroundColor(VtkVDLNHandle, property.BackgroundColor.R, property.BackgroundColor.G, property.BackgroundColor.B, property.BackgroundColor.A);
            GeoSigmaLib.KVDLN_ShowMeshEdgeColorGradient(VtkVDLNHandle, property.ShowMeshEdgeColorGradient);
            GeoSigmaLib.KVDLN_ShowLinearExtrusion(VtkVDLNHandle, property.ShowMeshEdge);
            GeoSigmaLib.KVDLN_SetMeshEdgeColor(VtkVDLNHandle, property.MeshEdgeColor.R, property.MeshEdgeColor.G, property.MeshEdgeColor.B, property.MeshEdgeColor.A);
            GeoSigmaLib.KVDLN_ShowAxes(VtkVDLNHandle, property.ShowCoordinateGrid);
            GeoSigmaLib.KVDLN_ShowCoordinateGridLine(VtkVDLNHandle, property.ShowCoordinateGridLine);
            GeoSigmaLib.KVDLN_ShowScalarBar(VtkVDLNHandle, property.ShowScalarBar);
            GeoSigmaLib.KVDLN_SetMeshEdgeMode(VtkVDLNHandle, (int)property.MeshEdgeMode);
            GeoSigmaLib.KVDLN_SetLightIntensity(VtkVDLNHandle, (double)(property.LightIntensity / 100f));
            GeoSigmaLib.KVDLN_SetLAzimuth(VtkVDLNHandle, property.LightAzimuth);
            GeoSigmaLib.KVDLN_SetLElevation(VtkVDLNHandle, property.LightElevation);
            GeoSigmaLib.KVDLN_SetZScale(VtkVDLNHandle, property.ZScale);
            GeoSigmaLib.KVDLN_SetZMaxScale(VtkVDLNHandle, property.ZMaxScale);
            GeoSigmaLib.KVDLN_SetSingularValueFilterFlag(VtkVDLNHandle, property.SingularValueFilterFlag);
            GeoSigmaLib.KVDLN_SetSingularThreshold(VtkVDLNHandle, property.SingularThreshold);
            GeoSigmaLib.KVDLN_SetLinearExtrusionValue(VtkVDLNHandle, (double)property.Thickness);
            GeoSigmaLib.KVDLN_SetWellMode(VtkVDLNHandle, (int)property.WellMode);
            GeoSigmaLib.KVDLN_SetFaultMode(VtkVDLNHandle, (int)property.FaultMode);
            GeoSigmaLib.KVDLN_SetWellColumnRadius(VtkVDLNHandle, property.WellColumnRadius);
            GeoSigmaLib.KVDLN_SetWellSymbolRadius(VtkVDLNHandle, property.WellSymbolRadius);
            GeoSigmaLib.KVDLN_SetWellColumnNameSize(VtkVDLNHandle, property.WellColumnNameSize);
            GeoSigmaLib.KVDLN_SetWellColumnNameGap(VtkVDLNHandle, property.WellColumnNameGap);
            GeoSigmaLib.KVDLN_SetWellColumnHeight(VtkVDLNHandle, property.WellColumnHeight);
            GeoSigmaLib.KVDLN_SetWellColumnThrough(VtkVDLNHandle, property.WellColumnThrough);
            GeoSigmaLib.KVDLN_SetWellColumnNameColor(VtkVDLNHandle, property.WellColumnNameColor.R, property.WellColumnNameColor.G, property.WellColumnNameColor.B, property.WellColumnNameColor.A);

            UpdateWellTypeColor();
        }

        /// <summary>
        /// Sets the RGB of each well type in the list, then issues one native update call so all
        /// the changes take effect together.
        /// </summary>
        public void UpdateWellTypeColor()
        {
            foreach(WellTypeColorItem wellTypeItem in VtkProerty.WellTypeColorList)
            {
                GeoSigmaLib.KVDLN_SetWellTypeColor(VtkVDLNHandle, wellTypeItem.Type, (int)wellTypeItem.Value.R, (int)wellTypeItem.Value.G, (int)wellTypeItem.Value.B);
            }
            GeoSigmaLib.KVDLN_UpdateWellTypeColor(VtkVDLNHandle);
        }

        /// <summary>
        /// Serializes VtkProerty to JSON, encodes it as Base64 and stores it under the custom
        /// clipboard format. Paste reverses these steps. Paste becomes enabled on the next timer
        /// tick, within 300 ms, and any failure is shown in a message box.
        /// </summary>
        private void barButtonItemCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // 将三维属性编码为 JSON 字符串
                string json = JsonSerializer.Serialize(VtkProerty);
                // 将 JSON 字符串编码为 Base64
                byte[] bytes = Encoding.UTF8.GetBytes(json);
                string encodedString = Convert.ToBase64String(bytes);
                // 将经过编码 Base64 的字符串数据复制到剪贴板
                Clipboard.SetData(CLIPBOARD_FORMAT_VTK_PROPERTY, encodedString);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"复制属性时发生错误: {ex.Message}");
            }
        }

        /// <summary>
        /// Polls the clipboard rather than listening for changes, so Paste may lag behind the
        /// clipboard by up to one 300 ms interval.
        /// </summary>
        private void timerUI_Tick(object sender, EventArgs e)
        {
            try
            {
                barButtonItemPast.Enabled = Clipboard.ContainsData(CLIPBOARD_FORMAT_VTK_PROPERTY);
            }
            catch (System.Runtime.InteropServices.ExternalException)
            {
                // Another program holds the clipboard: Paste keeps its state until the next tick.
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Creates and wires the designer controls. The unbound tree nodes 实体数据, 网格 and 等值线 exist
        /// only until InitTreeList binds a data source, and 网格 and 等值线 match the names
        /// LayerSelectedDrawNotify checks. Move and Real share GroupIndex 1. Walk, Save and Open
        /// are never visible, Paste starts disabled, the statistics panel starts hidden and the
        /// timer starts enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCVtkEdit));
            this.vtkPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.bmLayer = new DevExpress.XtraBars.BarManager(this.components);
            this.barLayerOp = new DevExpress.XtraBars.Bar();
            this.bbtnCheckAll = new DevExpress.XtraBars.BarCheckItem();
            this.bbtnCheckReverseAll = new DevExpress.XtraBars.BarButtonItem();
            this.tsbViewEdit = new DevExpress.XtraBars.BarButtonItem();
            this.tsbNotViewNotEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dcpStatistic = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.staticsGridControl = new DevExpress.XtraGrid.GridControl();
            this.statisticsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.vtkRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonResetView = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonViewZoomin = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonViewZoomout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonViewMove = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonViewReal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonViewWalk = new DevExpress.XtraBars.BarButtonItem();
            this.bckiPanelLayer = new DevExpress.XtraBars.BarCheckItem();
            this.bckiPanelProperty = new DevExpress.XtraBars.BarCheckItem();
            this.bckiPanelStatistic = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonShot = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPast = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.vtkRibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAttribute = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.vtkRgpViews = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.dcpLayer = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeListLayer = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dcpProperty = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.propertyGridControl = new GeoSigma.CustomPropertyGridControl();
            this.repositoryItemZoomTrackBarZScalse = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.dockPanelCenter = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layerImg = new System.Windows.Forms.ImageList(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            this.timerUI = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.vtkPanelControl)).BeginInit();
            this.vtkPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmLayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dcpStatistic.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staticsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statisticsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtkRibbonControl)).BeginInit();
            this.dcpLayer.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLayer)).BeginInit();
            this.dcpProperty.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBarZScalse)).BeginInit();
            this.dockPanelCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // vtkPanelControl
            // 
            this.vtkPanelControl.AutoSize = true;
            this.vtkPanelControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vtkPanelControl.Controls.Add(this.barDockControlLeft);
            this.vtkPanelControl.Controls.Add(this.barDockControlRight);
            this.vtkPanelControl.Controls.Add(this.barDockControlBottom);
            this.vtkPanelControl.Controls.Add(this.barDockControlTop);
            this.vtkPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtkPanelControl.Location = new System.Drawing.Point(233, 97);
            this.vtkPanelControl.Margin = new System.Windows.Forms.Padding(0);
            this.vtkPanelControl.MaximumSize = new System.Drawing.Size(4096, 2048);
            this.vtkPanelControl.MinimumSize = new System.Drawing.Size(300, 200);
            this.vtkPanelControl.Name = "vtkPanelControl";
            this.vtkPanelControl.Size = new System.Drawing.Size(594, 595);
            this.vtkPanelControl.TabIndex = 0;
            this.vtkPanelControl.Resize += new System.EventHandler(this.vtkPanelControl_Resize);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(2, 30);
            this.barDockControlLeft.Manager = this.bmLayer;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 563);
            // 
            // bmLayer
            // 
            this.bmLayer.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barLayerOp});
            this.bmLayer.Controller = this.barAndDockingController1;
            this.bmLayer.DockControls.Add(this.barDockControlTop);
            this.bmLayer.DockControls.Add(this.barDockControlBottom);
            this.bmLayer.DockControls.Add(this.barDockControlLeft);
            this.bmLayer.DockControls.Add(this.barDockControlRight);
            this.bmLayer.DockManager = this.dockManager1;
            this.bmLayer.Form = this;
            this.bmLayer.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtnCheckAll,
            this.bbtnCheckReverseAll,
            this.tsbViewEdit,
            this.tsbNotViewNotEdit});
            this.bmLayer.MaxItemId = 4;
            // 
            // barLayerOp
            // 
            this.barLayerOp.BarName = "Tools";
            this.barLayerOp.DockCol = 0;
            this.barLayerOp.DockRow = 0;
            this.barLayerOp.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barLayerOp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbtnCheckAll, DevExpress.XtraBars.BarItemPaintStyle.Caption),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbtnCheckReverseAll, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tsbViewEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tsbNotViewNotEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barLayerOp.OptionsBar.AllowQuickCustomization = false;
            this.barLayerOp.OptionsBar.DrawBorder = false;
            this.barLayerOp.OptionsBar.UseWholeRow = true;
            this.barLayerOp.Text = "Tools";
            // 
            // bbtnCheckAll
            // 
            this.bbtnCheckAll.Caption = "全选";
            this.bbtnCheckAll.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.bbtnCheckAll.Id = 0;
            this.bbtnCheckAll.ImageOptions.SvgImage = global::IxnoNia.Properties.Resources.quanxuan1;
            this.bbtnCheckAll.Name = "bbtnCheckAll";
            this.bbtnCheckAll.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCheckAll_CheckedChanged);
            // 
            // bbtnCheckReverseAll
            // 
            this.bbtnCheckReverseAll.Caption = "反选";
            this.bbtnCheckReverseAll.Id = 1;
            this.bbtnCheckReverseAll.ImageOptions.SvgImage = global::IxnoNia.Properties.Resources.fanxuanxuan;
            this.bbtnCheckReverseAll.Name = "bbtnCheckReverseAll";
            this.bbtnCheckReverseAll.VisibleInSearchMenu = false;
            this.bbtnCheckReverseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCheckReverseAll_ItemClick);
            // 
            // tsbViewEdit
            // 
            this.tsbViewEdit.Id = 2;
            this.tsbViewEdit.ImageOptions.Image = global::IxnoNia.Properties.Resources.View;
            this.tsbViewEdit.Name = "tsbViewEdit";
            this.tsbViewEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbViewEdit_ItemClick);
            // 
            // tsbNotViewNotEdit
            // 
            this.tsbNotViewNotEdit.Id = 3;
            this.tsbNotViewNotEdit.ImageOptions.Image = global::IxnoNia.Properties.Resources.Hide;
            this.tsbNotViewNotEdit.Name = "tsbNotViewNotEdit";
            this.tsbNotViewNotEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbNotViewNotEdit_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(2, 2);
            this.barDockControlTop.Manager = this.bmLayer;
            this.barDockControlTop.Size = new System.Drawing.Size(590, 28);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(2, 593);
            this.barDockControlBottom.Manager = this.bmLayer;
            this.barDockControlBottom.Size = new System.Drawing.Size(590, 0);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(592, 30);
            this.barDockControlRight.Manager = this.bmLayer;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 563);
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dcpStatistic});
            this.dockManager1.MenuManager = this.bmLayer;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dcpLayer,
            this.dcpProperty,
            this.dockPanelCenter});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            // 
            // dcpStatistic
            // 
            this.dcpStatistic.Controls.Add(this.dockPanel1_Container);
            this.dcpStatistic.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dcpStatistic.FloatVertical = true;
            this.dcpStatistic.ID = new System.Guid("6ec54ce7-4954-4563-a84b-73fa8721a40d");
            this.dcpStatistic.Location = new System.Drawing.Point(199, 492);
            this.dcpStatistic.Name = "dcpStatistic";
            this.dcpStatistic.OriginalSize = new System.Drawing.Size(200, 200);
            this.dcpStatistic.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dcpStatistic.SavedIndex = 2;
            this.dcpStatistic.Size = new System.Drawing.Size(880, 200);
            this.dcpStatistic.Text = "统计";
            this.dcpStatistic.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.staticsGridControl);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 40);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(871, 156);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // staticsGridControl
            // 
            this.staticsGridControl.Location = new System.Drawing.Point(0, 0);
            this.staticsGridControl.MainView = this.statisticsGridView;
            this.staticsGridControl.MenuManager = this.vtkRibbonControl;
            this.staticsGridControl.Name = "staticsGridControl";
            this.staticsGridControl.Size = new System.Drawing.Size(1272, 156);
            this.staticsGridControl.TabIndex = 0;
            this.staticsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.statisticsGridView});
            // 
            // statisticsGridView
            // 
            this.statisticsGridView.GridControl = this.staticsGridControl;
            this.statisticsGridView.Name = "statisticsGridView";
            // 
            // vtkRibbonControl
            // 
            this.vtkRibbonControl.AllowMdiChildButtons = false;
            this.vtkRibbonControl.AllowMinimizeRibbon = false;
            this.vtkRibbonControl.Controller = this.barAndDockingController1;
            this.vtkRibbonControl.ExpandCollapseItem.Id = 0;
            this.vtkRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.vtkRibbonControl.ExpandCollapseItem,
            this.vtkRibbonControl.SearchEditItem,
            this.barButtonResetView,
            this.barButtonViewZoomin,
            this.barButtonViewZoomout,
            this.barButtonViewMove,
            this.barButtonViewReal,
            this.barButtonViewWalk,
            this.bckiPanelLayer,
            this.bckiPanelProperty,
            this.bckiPanelStatistic,
            this.barButtonShot,
            this.barButtonSave,
            this.barButtonOpen,
            this.barButtonItemCopy,
            this.barButtonItemPast});
            this.vtkRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.vtkRibbonControl.MaxItemId = 17;
            this.vtkRibbonControl.Name = "vtkRibbonControl";
            this.vtkRibbonControl.OptionsPageCategories.ShowCaptions = false;
            this.vtkRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.vtkRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.vtkRibbonControl.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.vtkRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.vtkRibbonControl.ShowQatLocationSelector = false;
            this.vtkRibbonControl.ShowToolbarCustomizeItem = false;
            this.vtkRibbonControl.Size = new System.Drawing.Size(1280, 97);
            this.vtkRibbonControl.StatusBar = this.ribbonStatusBar;
            this.vtkRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.vtkRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barButtonResetView
            // 
            this.barButtonResetView.Caption = "适应窗口";
            this.barButtonResetView.Id = 1;
            this.barButtonResetView.ImageOptions.SvgImage = global::IxnoNia.Properties.Resources.quantu;
            this.barButtonResetView.Name = "barButtonResetView";
            this.barButtonResetView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonResetView_ItemClick);
            // 
            // barButtonViewZoomin
            // 
            this.barButtonViewZoomin.Caption = "放大";
            this.barButtonViewZoomin.Id = 2;
            this.barButtonViewZoomin.ImageOptions.SvgImage = global::IxnoNia.Properties.Resources.fangda;
            this.barButtonViewZoomin.Name = "barButtonViewZoomin";
            this.barButtonViewZoomin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonViewZoomin_ItemClick);
            // 
            // barButtonViewZoomout
            // 
            this.barButtonViewZoomout.Caption = "缩小";
            this.barButtonViewZoomout.Id = 3;
            this.barButtonViewZoomout.ImageOptions.SvgImage = global::IxnoNia.Properties.Resources.suoxiao;
            this.barButtonViewZoomout.Name = "barButtonViewZoomout";
            this.barButtonViewZoomout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonViewZoomout_ItemClick);
            // 
            // barButtonViewMove
            // 
            this.barButtonViewMove.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonViewMove.Caption = "移动";
            this.barButtonViewMove.GroupIndex = 1;
            this.barButtonViewMove.Id = 4;
            this.barButtonViewMove.ImageOptions.SvgImage = global::IxnoNia.Properties.Resources.yidong;
            this.barButtonViewMove.Name = "barButtonViewMove";
            this.barButtonViewMove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonViewMove_ItemClick);
            // 
            // barButtonViewReal
            // 
            this.barButtonViewReal.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonViewReal.Caption = "实时";
            this.barButtonViewReal.GroupIndex = 1;
            this.barButtonViewReal.Id = 5;
            this.barButtonViewReal.ImageOptions.SvgImage = global::IxnoNia.Properties.Resources.vtkrealview;
            this.barButtonViewReal.Name = "barButtonViewReal";
            this.barButtonViewReal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonViewReal_ItemClick);
            // 
            // barButtonViewWalk
            // 
            this.barButtonViewWalk.Caption = "漫步";
            this.barButtonViewWalk.Id = 6;
            this.barButtonViewWalk.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonViewWalk.ImageOptions.Image")));
            this.barButtonViewWalk.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonViewWalk.ImageOptions.LargeImage")));
            this.barButtonViewWalk.Name = "barButtonViewWalk";
            this.barButtonViewWalk.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bckiPanelLayer
            // 
            this.bckiPanelLayer.BindableChecked = true;
            this.bckiPanelLayer.Caption = "图层";
            this.bckiPanelLayer.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.bckiPanelLayer.Checked = true;
            this.bckiPanelLayer.Id = 7;
            this.bckiPanelLayer.Name = "bckiPanelLayer";
            this.bckiPanelLayer.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bckiPanelLayer_CheckedChanged);
            // 
            // bckiPanelProperty
            // 
            this.bckiPanelProperty.BindableChecked = true;
            this.bckiPanelProperty.Caption = "属性";
            this.bckiPanelProperty.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.bckiPanelProperty.Checked = true;
            this.bckiPanelProperty.Id = 8;
            this.bckiPanelProperty.Name = "bckiPanelProperty";
            this.bckiPanelProperty.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bckiPanelProperty_CheckedChanged);
            // 
            // bckiPanelStatistic
            // 
            this.bckiPanelStatistic.BindableChecked = true;
            this.bckiPanelStatistic.Caption = "统计";
            this.bckiPanelStatistic.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.bckiPanelStatistic.Checked = true;
            this.bckiPanelStatistic.Id = 9;
            this.bckiPanelStatistic.Name = "bckiPanelStatistic";
            this.bckiPanelStatistic.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bckiPanelStatistic_CheckedChanged);
            // 
            // barButtonShot
            // 
            this.barButtonShot.Caption = "抓拍";
            this.barButtonShot.Id = 11;
            this.barButtonShot.ImageOptions.SvgImage = global::IxnoNia.Properties.Resources.jietu;
            this.barButtonShot.Name = "barButtonShot";
            this.barButtonShot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShot_ItemClick);
            // 
            // barButtonSave
            // 
            this.barButtonSave.Caption = "保存";
            this.barButtonSave.Id = 12;
            this.barButtonSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonSave.ImageOptions.SvgImage")));
            this.barButtonSave.Name = "barButtonSave";
            this.barButtonSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSave_ItemClick);
            // 
            // barButtonOpen
            // 
            this.barButtonOpen.Caption = "打开";
            this.barButtonOpen.Id = 14;
            this.barButtonOpen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonOpen.ImageOptions.SvgImage")));
            this.barButtonOpen.Name = "barButtonOpen";
            this.barButtonOpen.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOpen_ItemClick);
            // 
            // barButtonItemCopy
            // 
            this.barButtonItemCopy.Caption = "复制";
            this.barButtonItemCopy.Id = 15;
            this.barButtonItemCopy.ImageOptions.SvgImage = global::IxnoNia.Properties.Resources.fuzhi;
            this.barButtonItemCopy.Name = "barButtonItemCopy";
            this.barButtonItemCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopy_ItemClick);
            // 
            // barButtonItemPast
            // 
            this.barButtonItemPast.Caption = "粘贴";
            this.barButtonItemPast.Enabled = false;
            this.barButtonItemPast.Id = 16;
            this.barButtonItemPast.ImageOptions.SvgImage = global::IxnoNia.Properties.Resources.zhaitie;
            this.barButtonItemPast.Name = "barButtonItemPast";
            this.barButtonItemPast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPast_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.vtkRibbonPageGroup1,
            this.ribbonPageGroupAttribute,
            this.vtkRgpViews});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "绘图";
            // 
            // vtkRibbonPageGroup1
            // 
            this.vtkRibbonPageGroup1.ItemLinks.Add(this.barButtonResetView);
            this.vtkRibbonPageGroup1.ItemLinks.Add(this.barButtonViewZoomin);
            this.vtkRibbonPageGroup1.ItemLinks.Add(this.barButtonViewZoomout);
            this.vtkRibbonPageGroup1.ItemLinks.Add(this.barButtonViewMove);
            this.vtkRibbonPageGroup1.ItemLinks.Add(this.barButtonViewReal);
            this.vtkRibbonPageGroup1.ItemLinks.Add(this.barButtonShot);
            this.vtkRibbonPageGroup1.ItemLinks.Add(this.barButtonViewWalk);
            this.vtkRibbonPageGroup1.ItemLinks.Add(this.barButtonSave);
            this.vtkRibbonPageGroup1.ItemLinks.Add(this.barButtonOpen);
            this.vtkRibbonPageGroup1.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.ThreeRows;
            this.vtkRibbonPageGroup1.Name = "vtkRibbonPageGroup1";
            this.vtkRibbonPageGroup1.Text = "视图";
            // 
            // ribbonPageGroupAttribute
            // 
            this.ribbonPageGroupAttribute.ItemLinks.Add(this.barButtonItemCopy);
            this.ribbonPageGroupAttribute.ItemLinks.Add(this.barButtonItemPast);
            this.ribbonPageGroupAttribute.Name = "ribbonPageGroupAttribute";
            this.ribbonPageGroupAttribute.Text = "属性";
            // 
            // vtkRgpViews
            // 
            this.vtkRgpViews.ItemLinks.Add(this.bckiPanelLayer);
            this.vtkRgpViews.ItemLinks.Add(this.bckiPanelStatistic);
            this.vtkRgpViews.ItemLinks.Add(this.bckiPanelProperty);
            this.vtkRgpViews.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.ThreeRows;
            this.vtkRgpViews.Name = "vtkRgpViews";
            this.vtkRgpViews.Text = "界面显示";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 692);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.vtkRibbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1280, 28);
            // 
            // dcpLayer
            // 
            this.dcpLayer.Controls.Add(this.dockPanel2_Container);
            this.dcpLayer.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dcpLayer.ID = new System.Guid("e6ec2755-351f-43a9-9adf-38f55af8ad2b");
            this.dcpLayer.Location = new System.Drawing.Point(0, 97);
            this.dcpLayer.Name = "dcpLayer";
            this.dcpLayer.OriginalSize = new System.Drawing.Size(200, 200);
            this.dcpLayer.Size = new System.Drawing.Size(233, 595);
            this.dcpLayer.Text = "图层";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.treeListLayer);
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 39);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(224, 552);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // treeListLayer
            // 
            this.treeListLayer.AllowDrop = true;
            this.treeListLayer.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeListLayer.CustomizationFormBounds = new System.Drawing.Rectangle(1331, 511, 266, 262);
            this.treeListLayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListLayer.Location = new System.Drawing.Point(0, 0);
            this.treeListLayer.MenuManager = this.vtkRibbonControl;
            this.treeListLayer.Name = "treeListLayer";
            this.treeListLayer.BeginUnboundLoad();
            this.treeListLayer.AppendNode(new object[] {
            "实体数据"}, -1, System.Windows.Forms.CheckState.Checked);
            this.treeListLayer.AppendNode(new object[] {
            "网格"}, 0, System.Windows.Forms.CheckState.Checked);
            this.treeListLayer.AppendNode(new object[] {
            "等值线"}, 0, System.Windows.Forms.CheckState.Checked);
            this.treeListLayer.EndUnboundLoad();
            this.treeListLayer.OptionsBehavior.PopulateServiceColumns = true;
            this.treeListLayer.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.treeListLayer.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.treeListLayer.OptionsView.ShowColumns = false;
            this.treeListLayer.OptionsView.ShowHorzLines = false;
            this.treeListLayer.OptionsView.ShowIndicator = false;
            this.treeListLayer.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.True;
            this.treeListLayer.OptionsView.ShowVertLines = false;
            this.treeListLayer.Size = new System.Drawing.Size(224, 552);
            this.treeListLayer.TabIndex = 0;
            this.treeListLayer.TreeLevelWidth = 17;
            this.treeListLayer.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListLayer_AfterCheckNode);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "实体数据";
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // dcpProperty
            // 
            this.dcpProperty.Controls.Add(this.dockPanel3_Container);
            this.dcpProperty.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dcpProperty.ID = new System.Guid("4a7b796e-c4b1-4876-bcf5-56d09ff507ee");
            this.dcpProperty.Location = new System.Drawing.Point(827, 97);
            this.dcpProperty.Name = "dcpProperty";
            this.dcpProperty.OriginalSize = new System.Drawing.Size(388, 200);
            this.dcpProperty.Size = new System.Drawing.Size(453, 595);
            this.dcpProperty.Text = "属性";
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.propertyGridControl);
            this.dockPanel3_Container.Location = new System.Drawing.Point(5, 39);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            this.dockPanel3_Container.Size = new System.Drawing.Size(444, 552);
            this.dockPanel3_Container.TabIndex = 0;
            // 
            // propertyGridControl
            // 
            this.propertyGridControl.ActiveViewType = DevExpress.XtraVerticalGrid.PropertyGridView.Office;
            this.propertyGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.propertyGridControl.Location = new System.Drawing.Point(3, 0);
            this.propertyGridControl.MenuManager = this.vtkRibbonControl;
            this.propertyGridControl.Name = "propertyGridControl";
            this.propertyGridControl.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGridControl.OptionsFind.ShowCloseButton = false;
            this.propertyGridControl.OptionsView.MinRowAutoHeight = 25;
            this.propertyGridControl.RecordsInterval = 15;
            this.propertyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemZoomTrackBarZScalse});
            this.propertyGridControl.Size = new System.Drawing.Size(376, 552);
            this.propertyGridControl.TabIndex = 0;
            this.propertyGridControl.CustomPropertyDescriptors += new DevExpress.XtraVerticalGrid.Events.CustomPropertyDescriptorsEventHandler(this.propertyGridControl_CustomPropertyDescriptors);
            this.propertyGridControl.CustomRowCreated += new DevExpress.XtraVerticalGrid.Events.CustomRowCreatedEventHandler(this.propertyGridControl_CustomRowCreated);
            this.propertyGridControl.CustomRecordCellEdit += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellEditEventHandler(this.propertyGridControl_CustomRecordCellEdit);
            this.propertyGridControl.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.propertyGridControl_CellValueChanged);
            // 
            // repositoryItemZoomTrackBarZScalse
            // 
            this.repositoryItemZoomTrackBarZScalse.Maximum = 100;
            this.repositoryItemZoomTrackBarZScalse.Name = "repositoryItemZoomTrackBarZScalse";
            this.repositoryItemZoomTrackBarZScalse.ShowValueToolTip = true;
            this.repositoryItemZoomTrackBarZScalse.Tag = 0;
            // 
            // dockPanelCenter
            // 
            this.dockPanelCenter.Controls.Add(this.dockPanel4_Container);
            this.dockPanelCenter.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelCenter.ID = new System.Guid("59ae985a-f0f0-4586-8172-805bce59f9bd");
            this.dockPanelCenter.Location = new System.Drawing.Point(233, 97);
            this.dockPanelCenter.Name = "dockPanelCenter";
            this.dockPanelCenter.OriginalSize = new System.Drawing.Size(692, 200);
            this.dockPanelCenter.Size = new System.Drawing.Size(594, 595);
            this.dockPanelCenter.Text = "dockPanelCenter";
            // 
            // dockPanel4_Container
            // 
            this.dockPanel4_Container.Location = new System.Drawing.Point(4, 39);
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            this.dockPanel4_Container.Size = new System.Drawing.Size(586, 551);
            this.dockPanel4_Container.TabIndex = 0;
            // 
            // layerImg
            // 
            this.layerImg.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("layerImg.ImageStream")));
            this.layerImg.TransparentColor = System.Drawing.Color.Transparent;
            this.layerImg.Images.SetKeyName(0, "Hide.png");
            this.layerImg.Images.SetKeyName(1, "View.png");
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // timerUI
            // 
            this.timerUI.Enabled = true;
            this.timerUI.Interval = 300;
            this.timerUI.Tick += new System.EventHandler(this.timerUI_Tick);
            // 
            // UCVtkEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.vtkPanelControl);
            this.Controls.Add(this.dcpLayer);
            this.Controls.Add(this.dockPanelCenter);
            this.Controls.Add(this.dcpProperty);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.vtkRibbonControl);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(4096, 2048);
            this.MinimumSize = new System.Drawing.Size(533, 300);
            this.Name = "UCVtkEdit";
            this.Size = new System.Drawing.Size(1280, 720);
            ((System.ComponentModel.ISupportInitialize)(this.vtkPanelControl)).EndInit();
            this.vtkPanelControl.ResumeLayout(false);
            this.vtkPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmLayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dcpStatistic.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.staticsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statisticsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtkRibbonControl)).EndInit();
            this.dcpLayer.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListLayer)).EndInit();
            this.dcpProperty.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBarZScalse)).EndInit();
            this.dockPanelCenter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
