/*
 * A map editor user control that wraps a drawing view and exposes the ribbon, status bar and dock
 * panels around it to a host form. Most members forward to the inner view (mainView) or toggle
 * controls owned by this control. The four DockPanel properties let a host substitute its own
 * panels: each setter keeps the given panel and detaches the matching built-in one (dcpLayer,
 * dcpProperty, dcpCreate, dcpStatistic) from this control. The visibility flags then act on
 * whichever panel was assigned, so a panel property must be set before its visibility flag is read
 * or set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using GeoSigma;
using UCDraw;
using DevExpress.Skins;
using GeoSigma.UCDraw;
using BrightIdeasSoftware;
using Orientation = System.Windows.Forms.Orientation;

// Ignore Spelling: Resizing
namespace IxnoNia
{
    /// <summary>
    /// Closes the 3D view that belongs to a map editor.
    /// </summary>
    public delegate void CloseVtkHandler(UCVtkEdit vtkEdit);

    /// <summary>
    /// 地图工作区控件
    /// </summary>
    public partial class UCDrawEdit : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Panel returned by LayerPanel; it stays null until the setter runs, and LayerPanelVisible
        /// reads it.
        /// </summary>
        private DockPanel layerPanel;
        /// <summary>
        /// Panel returned by PropertyPanel, which PropertyPanelVisible shows and hides together
        /// with createMapPanel.
        /// </summary>
        private DockPanel propertyPanel;
        /// <summary>
        /// Panel returned by CreateMapPanel; it is shown and hidden alongside the property panel.
        /// </summary>
        private DockPanel createMapPanel;
        /// <summary>
        /// Panel returned by StatisticPanel, which StatisticPanelVisible reads.
        /// </summary>
        private DockPanel statisticPanel;
        /// <summary>
        /// Status bar handed in by the host through DrawerStatusBar. It is kept apart from
        /// ribbonStatusBar1, which StatusBarVisible toggles.
        /// </summary>
        private RibbonStatusBar drawerStatusBar;
        /// <summary>
        /// Mirrors the Enabled state of btnSetXyzClore; only the BatchSetZColorFlag setter writes
        /// it, and it writes both values together.
        /// </summary>
        private bool batchSetZColorFlag;
        private BarManager bmDrawer;
        private string layoutFilePath;
        private Bar barDrawerBase;
        private Bar barCurveProcess;
        private Bar barBatchOperate;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlRight;
        private List<BarItem> drawerBarItems;
        private List<BarItem> curveProcessItems;
        private List<BarItem> batchOperateItems;
        private global::GeoSigma.UCDraw.UC.FaultEditForm faultEditForm;
        private BarButtonItem btnSelectMain;
        private BarButtonItem btnPaste;
        private BarButtonItem btnCut;
        private BarButtonItem btnCopy;
        private BarButtonItem btnDeleteMain;
        private BarButtonItem barButtonItem12;
        private BarButtonItem barButtonItem13;
        private BarButtonItem barButtonItem14;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private BarStaticItem statusXY;
        private RibbonStatusBar ribbonStatusBar1;
        private BarButtonItem barButtonItem15;
        private BarButtonItem barButtonItem17;
        private BarButtonItem barButtonItem18;
        private BarButtonItem barButtonItem19;
        private RibbonPageGroup ribbonPageGroup3;
        private BarButtonItem btnZoomAll;
        private BarButtonItem btnZoomBack;
        private BarButtonItem btnRefresh;
        private BarButtonItem btnZoomIn;
        private BarButtonItem btnZoomOut;
        private BarButtonItem btnZoomPan;
        private BarButtonItem btnZoomWindow;
        private BarButtonItem btnShowCross;
        private BarButtonItem btnHighLight;
        private BarButtonItem btnToolDefault;
        private BarButtonItem btnToolSelect;
        private BarButtonItem btnDrawCurve;
        private BarButtonItem btnDrawPoint;
        private BarButtonItem btnDrawText;
        private BarButtonItem btnDrawRectangle;
        private RibbonPageGroup rpgDrawElement;
        private BarButtonItem btnDrawNetFrame;
        private BarButtonItem btnDrawProportion;
        private BarButtonItem btnDrawCrossPointMain;
        private BarButtonItem btnDrawEllipse;
        private BarButtonItem barButtonItem52;
        private BarButtonItem barButtonItem53;
        private BarButtonItem barButtonItem54;
        private BarButtonItem barButtonItem55;
        private BarButtonItem barButtonItem48;
        private BarButtonItem barButtonItem49;
        private BarButtonItem barButtonItem50;
        private BarButtonItem barButtonItem51;
        private BarButtonItem btnSearchMain;
        private PopupMenu ppmFind;
        private BarButtonItem btnFind;
        private BarButtonItem btnReplace;
        private BarButtonItem btnFilter;
        private BarButtonItem btnCurveBreakMain;
        private BarButtonItem btnCurveJoin;
        private BarButtonItem btnCurveClose;
        private RibbonPageGroup rpgCurveOperate;
        private BarButtonItem btnCurveReverse;
        private BarButtonItem btnCurveExtend;
        private BarButtonItem btnCurveNameMove;
        private BarButtonItem btnCurveNameMain;
        private BarButtonItem btnGridGenerateContour;
        private BarButtonItem btnGridSmooth;
        private BarButtonItem btnGridSetZValue;
        private BarButtonItem btnContourGenerateGrid;
        private PopupMenu ppmGenerateGrid;
        private BarButtonItem bbtnDataGenerateGrid;
        private BarButtonItem bbtnImageGenerateGrid;
        private BarButtonItem btnGridVolume;
        private BarButtonItem btnPropertyZoomIn;
        private BarButtonItem btnPropertyZoomOut;
        private BarButtonItem barButtonItem76;
        private BarButtonItem btnOrderTop;
        private BarButtonItem btnOrderBottom;
        private BarButtonItem btnOrderUp;
        private BarButtonItem btnOrderDown;
        private BarButtonGroup barButtonGroup1;
        private BarButtonGroup barButtonGroup6;
        private BarButtonItem btnAlignMain;
        private BarButtonItem barButtonItem80;
        private BarButtonItem btnCutInMain;
        private BarButtonItem btnCutOutMain;
        private RibbonPageGroup rpgSetting;
        private BarButtonItem btnProjection;
        private BarButtonItem btnProjectionChange;
        private BarButtonItem btnImport;
        private BarButtonItem btnExport;
        private BarButtonItem btnTakeDataMain;
        private BarButtonItem btnMergeFile;
        private BarButtonItem bbtnPlaneFigure;
        private BarButtonItem bbtnWellFigure;
        private BarButtonItem bbtnSectionFigure;
        private BarButtonItem barButtonItem7;
        private BarButtonItem btnRedo;
        private BarButtonItem btnDrawShape;
        private BarButtonItem btnCurveTrim;
        private BarButtonItem btnDelete;
        private BarButtonItem btnDeleteInRegion;
        private BarButtonItem btnDeleteOutRegion;
        private PopupMenu ppmDelete;
        private PopupMenu ppmElementProperty;
        private BarButtonItem btnSelectAll;
        private BarButtonItem btnSelectAllCurve;
        private BarButtonItem btnSelectAllPoint;
        private PopupMenu ppmSelect;
        private BarButtonItem btnClearPointProperty;
        private BarButtonItem btnSetPointPropert;
        private BarButtonItem btnClearCurveProperty;
        private BarButtonItem btnSetCurveProperty;
        private BarButtonItem btnSetXyzClore;
        private PopupMenu ppmAlign;
        private BarButtonItem btnAlignLeft;
        private BarButtonItem btnAlignRight;
        private BarButtonItem btnAlignTop;
        private BarButtonItem btnAlignBottom;
        private BarButtonItem btnAlignCenter;
        private BarButtonItem btnAlignMiddle;
        private BarButtonItem btnMirrorH;
        private BarButtonItem btnMirrorV;
        private BarButtonItem btnCoordinateCalculate;
        private BarButtonItem btnCoordinateExchange;
        private PopupMenu ppmCoodinate;
        private BarButtonItem btnImageCutMain;
        private BarButtonItem btnImageCutRectangle;
        private BarButtonItem btnImageCutAll;
        private BarButtonItem btnImageCutWindow;
        private PopupMenu ppmImageCut;
        private PopupMenu ppmTakeData;
        private BarButtonItem btnTakeDisplay;
        private BarButtonItem btnTakeSelected;
        private BarButtonItem btnTakePoints;
        private BarButtonItem btnTakeCurves;
        private BarButtonItem btnTakeFilled;
        private BarButtonItem btnTakeTexts;
        private BarButtonItem btnTakePurerCurves;
        private BarButtonItem btnTake2Xyz;
        private BarButtonItem btnTake2Symbol;
        private RibbonPageGroup rpgFile;
        private BarButtonItem btnSave;
        private BarButtonItem btnSaveAs;
        private PopupMenu ppmSave;
        private PopupMenu ppmGridSize;
        private BarButtonItem btnBkGridSize;
        private BarButtonItem btnDrawArc;
        private BarButtonItem btnDrawChord;
        private BarButtonItem btnDrawFan;
        private BarButtonItem btnDrawPentagon;
        private PopupMenu ppmArc;
        private PopupMenu ppmCrossPoint;
        private BarButtonItem btnDrawFractionPoint;
        private BarButtonItem btnDrawCrossPoint;
        private PopupMenu ppmCutOuter;
        private BarButtonItem btnCutOutRectangle;
        private BarButtonItem btnCutOutPick;
        private BarButtonItem btnCutInRectangle;
        private BarButtonItem btnCutInPickup;
        private PopupMenu ppmCutIn;
        private PopupMenu ppmCurveName;
        private BarButtonItem btnCurveNameSet;
        private BarButtonItem btnCurveName2Z;
        private BarButtonItem btnCurveNameFromZ;
        private BarButtonItem btnCurveNameFindEmpty;
        private BarButtonItem btnCurveExtendSetting;
        private PopupMenu ppmCurveExtend;
        private BarButtonItem btnCoordinateAdjust4Point;
        private BarButtonItem btnCoordinateAdjust2Point;
        private BarButtonItem bbtnMeshPack;
        private BarButtonItem bbtnMeshPackForce;
        private BarEditItem bdtFaultLayer;
        private RepositoryItemPopupContainerEdit ppcEditorMeshPack;
        private BarEditItem barEditItem2;
        private RepositoryItemPopupGalleryEdit repositoryItemPopupGalleryEdit1;
        private PopupMenu ppmMeshPack;
        private RepositoryItemBreadCrumbEdit repositoryItemBreadCrumbEdit1;
        private PopupContainerControl ppcMeshPack;
        private System.Windows.Forms.TreeView trvLayer;
        private ToolTipController tpcMain;
        private BarEditItem bdtBorderLayer;
        private BarButtonItem btnContourNameSet;
        private BarButtonItem btnAntiAlias;
        private BarButtonItem btnUndo;
        private BarButtonItem btnDisplayScale;
        /// <summary>
        /// Public, so a host can reach the ribbon built into this control directly.
        /// </summary>
        public RibbonControl ribbonMain;
        private BarCheckItem barCheckItem1;
        private BarCheckItem bckiPanelStatistic;
        private BarCheckItem bckiPanelProperty;
        private RibbonPageGroup rgpViews;
        /// <summary>
        /// Owns the built-in dock panels. The panel property setters call RemovePanel on it when
        /// the host supplies its own panel.
        /// </summary>
        private DockManager dockManager1;
        /// <summary>
        /// Built-in statistic panel; the StatisticPanel setter detaches it whenever a different
        /// panel is assigned.
        /// </summary>
        private DockPanel dcpStatistic;
        private ControlContainer dockPanel2_Container;
        /// <summary>
        /// Built-in layer panel, detached by the LayerPanel setter when a different panel is
        /// assigned.
        /// </summary>
        private DockPanel dcpLayer;
        private ControlContainer dockPanel1_Container;
        /// <summary>
        /// Public, like btnPrintMap, so a host can reach this ribbon button.
        /// </summary>
        public BarButtonItem btnSaveMain;
        private BarButtonItem btnCurveProcessMain;
        private PopupMenu ppmCutBreak;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem bbtnCurveNodeInsert;
        private BarButtonItem bbtnCurveNodeRedundant;
        private BarButtonItem bbtnCurveSmooth;
        private BarButtonItem bbtnShape2Curve;
        private PopupMenu ppmCurveProcess;
        private BarButtonItem btnExportImg;
        private BarCheckItem barCheckItem2;
        private BarToggleSwitchItem barToggleSwitchItem1;
        private BarEditItem barEditItem1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BarButtonItem bbtnSurfaceCurveZ;
        private BarButtonItem btnImageCutEx;
        /// <summary>
        /// Built-in property panel. Its parent may also hold dcpCreate, and PropertyPanel checks
        /// for that case.
        /// </summary>
        private DockPanel dcpProperty;
        private ControlContainer controlContainer1;
        private RibbonPageGroup rpgCustom;
        private BarButtonItem DelaunayButton;
        private BarButtonItem SimplifyButton;
        private BarButtonItem btnImageCutPolygon;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private BarButtonItem btnCurveFill;
        private PopupMenu ppmFillRegion;
        private BarButtonItem btnIntersectRegionFill;
        private BarButtonItem btnAutoRegionFill;
        private BarSubItem barSubItem1;
        private BarButtonItem btnLinkRegionFill;
        private PopupMenu ppmCustom;
        private BarButtonItem bbtnCustom;
        private BarCheckItem bckiPanelLayer;
        private BarButtonItem bbtnGridProgress;
        private BarEditItem btiGridContourLayer;
        private BarEditItem bdiGridFaultLayer;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit2;
        private PopupMenu ppmGridEditorLayer;
        private BarEditItem btiGridControlPointLayer;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private BarButtonItem btiWellGroup;
        private BarButtonGroup barButtonGroup2;
        private BarButtonItem btnSymbolManager;
        private PanelControl panelControl1;
        private SimpleButton btnPopCancel;
        private SimpleButton btnPopOK;
        private ColumnButtonRenderer columnButtonRenderer1;
        private BarButtonItem MergeCurve;
        private BarButtonItem bbtnReverseZ;
        private BarButtonItem btnDeleteDuplicate;
        private BarButtonItem barButtonItemShowVtk;
        private BarButtonItem bbtnFaultSimplyfy;
        private BarButtonItem bbtnJoinCurves;
        private PopupMenu ppm3dShow;
        private BarEditItem btiDigEmptyLayer;
        private RepositoryItemPopupContainerEdit ppc3dLayerEdit;
        private BarEditItem btiBorderControlLayer;
        private BarButtonItem barButtonItem1;
        private PopupMenu ppmMergeCurve;
        private BarButtonItem bbtnCurveCaculate;
        private BarButtonItem bbtnPolygonConnect;
        private BarButtonItem bbtnOutline;
        private BarButtonItem barButtonItem4;
        private BarEditItem btnOtherLineLayer;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private PopupMenu popupDisplay;
        private BarButtonItem DisplayScale;
        private BarButtonItem WindowSync;
        private BarButtonItem ProjectionSettings;
        private BarButtonItem ProjectionConvert;
        private PopupMenu popupProjection;
        private DockPanel panelContainer1;
        /// <summary>
        /// Built-in create-map panel; it can share a parent container with dcpProperty.
        /// </summary>
        private DockPanel dcpCreate;
        private ControlContainer controlContainer2;
        private BarCheckItem barSnapItem;
        private BarButtonItem btnRotation;
        private BarLinkContainerItem barLinkContainerItem1;
        private CheckStateRenderer checkStateRenderer1;
        public BarButtonItem btnPrintMap;
        private PopupMenu ppmDelaunay;
        private BarButtonItem btnDelaunaySimple;
        private BarButtonItem btnDelaunayConstraint;
        private BarButtonItem bbtnVoronoi1;
        private BarButtonItem bbtnVoronoi2;
        private PopupMenu ppmVoronoi;
        private PopupMenu popupMenu1;
        private BarButtonGroup barButtonGroup3;
        private RibbonPageGroup wellPolePage;
        private BarButtonItem extendCenter;
        private BarButtonItem barButtonItem6;
        private BarButtonItem LockWellHead;
        private BarButtonItem extendWidth;
        private BarButtonItem AddTrackBtnItem;
        private BarButtonItem deleteWellTrackBtn;
        private BarButtonItem barButtonItem8;

        /// <summary>
        /// These four are delegate-typed properties, not events, so assigning one replaces any
        /// earlier handler instead of adding another.
        /// </summary>
        public NewFileSavedHandler NewFileSavedEvent { get; set; }
        public FileClosedEventHandler FileClosedEvent { set; get; }
        public CloseVtkHandler CloseVtkEvent { set; get; }
        public ShowVtkEventHandler ShowVtkEvent { set; get; }

        public event EventHandler<EventArgs> ShowStatisticResult;
        public event FileModifyEventHandle FileModifiedEvent;
        public event OpenNewFileHandler OpenNewFile;

        /// <summary>
        /// Callback slot for layer selection with status; a host assigns it directly.
        /// </summary>
        public LayerSelectedNotifyWithStatusHandler LayerSelectedNotify2dWithStatus { set; get; }

        //设置vtk的主网格
        public void SetVtkMainMesh(nint pMash)
        {
            // Stores the handle on this control first, then on the layer tree. LayerControl must
            // already be assigned; otherwise the second line throws after VtkMainMesh has been
            // set.
            VtkMainMesh = pMash;
            LayerControl.VtkMainMesh = pMash;
        }

        /// <summary>
        /// Assigning a panel other than the built-in dcpLayer detaches dcpLayer from this control.
        /// Assigning dcpLayer itself keeps it in place.
        /// </summary>
        public DockPanel LayerPanel
        {
            get => layerPanel;
            set
            {
                layerPanel = value;
                try
                {
                    // With a replacement panel the built-in one is dropped in one of two ways. If
                    // it is the only child of its container, the container is removed from this
                    // control's Controls. Otherwise only the panel leaves the dock manager, and
                    // its siblings stay docked.
                    if (value != dcpLayer)
                    {
                        if (dcpLayer.Parent.Controls.Count == 1)
                        {
                            this.Controls.Remove(dcpLayer.Parent);
                        }
                        else
                        {
                            this.dockManager1.RemovePanel(dcpLayer);
                        }
                    }
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Works like LayerPanel, with one extra case for a container that dcpProperty shares with
        /// dcpCreate.
        /// </summary>
        public DockPanel PropertyPanel
        {
            get => propertyPanel;
            set
            {
                propertyPanel = value;
                if (value != dcpProperty)
                {
                    // If dcpProperty is alone in its container, the whole container is removed
                    // from this control.
                    if (dcpProperty.Parent.Controls.Count == 1)
                    {
                        this.Controls.Remove(dcpProperty.Parent);
                    }
                    else if (dcpProperty.Parent.Controls.Count == 2 && dcpProperty.Parent.Controls.Contains(dcpCreate))
                    {
                        // A two-child container that also holds dcpCreate is itself a DockPanel,
                        // and removing it from the dock manager drops both tabs at once. In every
                        // other case only dcpProperty is removed.
                        this.dockManager1.RemovePanel((DockPanel)dcpProperty.Parent);
                    }
                    else
                    {
                        this.dockManager1.RemovePanel(dcpProperty);
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors PropertyPanel for dcpCreate: a replacement detaches the built-in create-map
        /// panel, and assigning dcpCreate leaves it docked.
        /// </summary>
        public DockPanel CreateMapPanel
        {
            get => createMapPanel;
            set
            {
                createMapPanel = value;
                if (value != dcpCreate)
                {
                    if (dcpCreate.Parent.Controls.Count == 1)
                    {
                        this.Controls.Remove(dcpCreate.Parent);
                    }
                    else if (dcpCreate.Parent.Controls.Count == 2 && dcpCreate.Parent.Controls.Contains(dcpCreate))
                    {
                        this.dockManager1.RemovePanel((DockPanel)dcpCreate.Parent);
                    }
                    else
                    {
                        this.dockManager1.RemovePanel(dcpCreate);
                    }
                };
            }
        }
        /// <summary>
        /// Same pattern as LayerPanel for dcpStatistic. Either its lone container is removed from
        /// this control, or the panel alone leaves the dock manager.
        /// </summary>
        public DockPanel StatisticPanel
        {
            get => statisticPanel;
            set
            {
                statisticPanel = value;
                if (dcpStatistic != value)
                {
                    if (dcpStatistic.Parent.Controls.Count == 1)
                    {
                        this.Controls.Remove(dcpStatistic.Parent);
                    }
                    else
                    {
                        this.dockManager1.RemovePanel(dcpStatistic);
                    }
                }
            }
        }

        /// <summary>
        /// Holds the host's status bar and does nothing more when set. Showing or hiding this
        /// control's own bar goes through StatusBarVisible.
        /// </summary>
        public RibbonStatusBar DrawerStatusBar
        {
            get => drawerStatusBar;
            set
            {
                drawerStatusBar = value;
            }
        }

        /// <summary>
        /// mainView is the drawing surface that FileFullName, EnableMeshPack and DrawerGotFocus
        /// forward to.
        /// </summary>
        public MainView DrawerView => this.mainView;
        public UCDraw.LayerTree LayerControl { get; set; }
        public UCDraw.PanelProperty PropertyControl { set; get; }
        public global::GeoSigma.UCDraw.UC.PanelGraph GraphControl => panelGraph;
        public PanelControl StatisticControl { set; get; }

        /// <summary>
        /// Forwards to the view's LayerSelected. While DrawerView is null, the setter drops the
        /// value and the getter returns null.
        /// </summary>
        public EventHandler<PropertyChangedEventArgs> LayerSelected
        {
            set { if (this.DrawerView != null) this.DrawerView.LayerSelected = value; }
            get => this.DrawerView?.LayerSelected;
        }

        /// <summary>
        /// No null guard here, unlike DrawerGotFocus, so mainView must exist before the file name
        /// is read or set.
        /// </summary>
        public string FileFullName
        {
            get => mainView.FileFullName;
            set => mainView.FileFullName = value;
        }

        public bool EnableMeshPack
        {
            set
            {
                // The view is updated first, and the button's Down state is then read back from
                // the view rather than from value. The button therefore shows whatever the view
                // actually holds, and it is written only when it differs.
                this.mainView.EnableMeshPack = value;
                if (this.bbtnMeshPack.Down != this.mainView.EnableMeshPack)
                    this.bbtnMeshPack.Down = this.mainView.EnableMeshPack;
            }
            get => this.mainView.EnableMeshPack;
        }

        /// <summary>
        /// Toggles ribbonStatusBar1, not the bar passed in through DrawerStatusBar.
        /// </summary>
        public bool StatusBarVisible
        {
            get => this.ribbonStatusBar1.Visible;
            set
            {
                this.ribbonStatusBar1.Visible = value;
            }
        }

        /// <summary>
        /// Shows or hides the ribbon group rgpViews.
        /// </summary>
        public bool ViewGroupVisible
        {
            get => this.rgpViews.Visible;
            set { this.rgpViews.Visible = value; }
        }

        public EventHandler<EventArgs> DrawerGotFocus
        {
            // Reads null while mainView is null, and a value set at that time is dropped, so a
            // handler must be assigned after the view exists.
            get => null == this.mainView ? null : this.mainView.DrawerGotFocus;
            set
            {
                if (null != this.mainView)
                    this.mainView.DrawerGotFocus = value;
            }
        }
        /// <summary>
        /// Exposes the ribbon page of drawing commands, for example so a host can merge it into its
        /// own ribbon.
        /// </summary>
        public RibbonPage RibbonDraw => this.ribbonPage1;

        /// <summary>
        /// The setter swallows every exception, so setting the flag before StatisticPanel is
        /// assigned does nothing. The getter has no such guard and throws a NullReferenceException
        /// if no panel has been assigned.
        /// </summary>
        public bool StatisticPanelVisible
        {
            set
            {
                try
                {
                    // Visible and Hidden are the two states used; Hidden keeps the panel
                    // registered with its dock manager so it can be shown again.
                    if (value)
                    {
                        this.StatisticPanel.Visibility = DockVisibility.Visible;
                    }
                    else
                    {
                        this.StatisticPanel.Visibility = DockVisibility.Hidden;
                    }
                }
                catch
                { }
            }
            get => (this.StatisticPanel.Visibility == DockVisibility.Visible);
        }

        /// <summary>
        /// Same guarded setter and unguarded getter as StatisticPanelVisible, applied to the
        /// assigned layer panel.
        /// </summary>
        public bool LayerPanelVisible
        {
            set
            {
                try
                {
                    if (value)
                    {
                        this.LayerPanel.Visibility = DockVisibility.Visible;
                    }
                    else
                    {
                        this.LayerPanel.Visibility = DockVisibility.Hidden;
                    }
                }
                catch
                { }
            }
            get => (this.LayerPanel.Visibility == DockVisibility.Visible);
        }

        /// <summary>
        /// Property and create-map panels are shown and hidden as a pair. The bckiPanelProperty
        /// check item is kept in step with them.
        /// </summary>
        public bool PropertyPanelVisible
        { 
            set
            {
                try
                {
                    if (value)
                    {
                        // If the check item is not yet checked, this call only checks it and
                        // returns without touching the panels. The panels are shown on a later
                        // call made while the item is already checked.
                        if (!this.bckiPanelProperty.Checked)
                        {
                            bckiPanelProperty.Checked = true;
                            return;
                        }

                        // Index 0 puts the property panel first among its siblings. Showing
                        // createMapPanel before propertyPanel and then making propertyPanel the
                        // ActiveChild leaves the property tab selected when both share a parent.
                        this.PropertyPanel.Index = 0;
                        this.CreateMapPanel.Visibility = DockVisibility.Visible;
                        this.PropertyPanel.Visibility = DockVisibility.Visible;
                        // ParentPanel is null when the property panel has no tab container. The
                        // exception is then swallowed by the catch below, after both panels have
                        // already been made visible.
                        this.PropertyPanel.ParentPanel.ActiveChild = this.PropertyPanel;
                    }
                    else
                    {
                        // Hiding clears both panels, then unchecks the item only if it is still
                        // checked, so a call that began from unchecking does not write the item
                        // again.
                        this.CreateMapPanel.Visibility = DockVisibility.Hidden;
                        this.PropertyPanel.Visibility = DockVisibility.Hidden;
                        if (bckiPanelProperty.Checked)
                            bckiPanelProperty.Checked = false;
                    }
                }
                catch
                { }
            }
            // Only the property panel's visibility is reported, not the create-map panel's; an
            // unassigned PropertyPanel makes this getter throw.
            get => (this.PropertyPanel.Visibility == DockVisibility.Visible);
        }
        /// <summary>
        /// The button is enabled or disabled before the field is stored, and the getter returns the
        /// stored field, so the two match after every set.
        /// </summary>
        public bool BatchSetZColorFlag
        {
            set
            {
                // btnSetXyzClore is the only control that this flag drives.
                this.btnSetXyzClore.Enabled = value;
                batchSetZColorFlag = value;
            }
            get => batchSetZColorFlag;
        }
    }
}
