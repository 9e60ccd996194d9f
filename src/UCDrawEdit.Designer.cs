using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using BrightIdeasSoftware;
using KepGridEditor;
using SymbolLibInterface;
using DrawerInterface;
using ColorPicker;
using SigmaDrawerUtil;
using SigmaDrawerElement;
using UCDraw;
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;
using DevExpress.XtraSplashScreen;
using GeoSigma;

namespace IxnoNia
{
    partial class UCDrawEdit
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCDrawEdit));
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("节点2");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("节点8");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("节点9");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("节点3", new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("节点4");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("节点0", new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode5,
            treeNode6});
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("节点6");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("节点7");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("节点1", new System.Windows.Forms.TreeNode[] {
            treeNode8,
            treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("节点5");
            this.ribbonMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSelectMain = new DevExpress.XtraBars.BarButtonItem();
            this.ppmSelect = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectAllCurve = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectAllPoint = new DevExpress.XtraBars.BarButtonItem();
            this.btnPaste = new DevExpress.XtraBars.BarButtonItem();
            this.btnCut = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteMain = new DevExpress.XtraBars.BarButtonItem();
            this.ppmDelete = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteInRegion = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteOutRegion = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteDuplicate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.statusXY = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.btnZoomAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowCross = new DevExpress.XtraBars.BarButtonItem();
            this.btnZoomBack = new DevExpress.XtraBars.BarButtonItem();
            this.btnZoomIn = new DevExpress.XtraBars.BarButtonItem();
            this.btnZoomOut = new DevExpress.XtraBars.BarButtonItem();
            this.btnZoomPan = new DevExpress.XtraBars.BarButtonItem();
            this.btnZoomWindow = new DevExpress.XtraBars.BarButtonItem();
            this.btnHighLight = new DevExpress.XtraBars.BarButtonItem();
            this.btnToolDefault = new DevExpress.XtraBars.BarButtonItem();
            this.btnToolSelect = new DevExpress.XtraBars.BarButtonItem();
            this.btnDrawCurve = new DevExpress.XtraBars.BarButtonItem();
            this.btnDrawPoint = new DevExpress.XtraBars.BarButtonItem();
            this.btnDrawText = new DevExpress.XtraBars.BarButtonItem();
            this.btnDrawCrossPointMain = new DevExpress.XtraBars.BarButtonItem();
            this.ppmCrossPoint = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnDrawFractionPoint = new DevExpress.XtraBars.BarButtonItem();
            this.btnDrawCrossPoint = new DevExpress.XtraBars.BarButtonItem();
            this.btnDrawNetFrame = new DevExpress.XtraBars.BarButtonItem();
            this.btnDrawProportion = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem48 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem49 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem50 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem51 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem52 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem53 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem54 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem55 = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearchMain = new DevExpress.XtraBars.BarButtonItem();
            this.ppmFind = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnFind = new DevExpress.XtraBars.BarButtonItem();
            this.btnReplace = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter = new DevExpress.XtraBars.BarButtonItem();
            this.btnCurveBreakMain = new DevExpress.XtraBars.BarButtonItem();
            this.ppmCutBreak = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCurveJoin = new DevExpress.XtraBars.BarButtonItem();
            this.btnCurveClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnCurveReverse = new DevExpress.XtraBars.BarButtonItem();
            this.btnCurveExtend = new DevExpress.XtraBars.BarButtonItem();
            this.ppmCurveExtend = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnCurveExtendSetting = new DevExpress.XtraBars.BarButtonItem();
            this.btnCurveNameMove = new DevExpress.XtraBars.BarButtonItem();
            this.btnCurveNameMain = new DevExpress.XtraBars.BarButtonItem();
            this.ppmCurveName = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnCurveNameSet = new DevExpress.XtraBars.BarButtonItem();
            this.btnContourNameSet = new DevExpress.XtraBars.BarButtonItem();
            this.btnCurveName2Z = new DevExpress.XtraBars.BarButtonItem();
            this.btnCurveNameFromZ = new DevExpress.XtraBars.BarButtonItem();
            this.btnCurveNameFindEmpty = new DevExpress.XtraBars.BarButtonItem();
            this.btnGridGenerateContour = new DevExpress.XtraBars.BarButtonItem();
            this.btnGridSmooth = new DevExpress.XtraBars.BarButtonItem();
            this.btnGridSetZValue = new DevExpress.XtraBars.BarButtonItem();
            this.btnContourGenerateGrid = new DevExpress.XtraBars.BarButtonItem();
            this.ppmGenerateGrid = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbtnDataGenerateGrid = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnImageGenerateGrid = new DevExpress.XtraBars.BarButtonItem();
            this.btnGridVolume = new DevExpress.XtraBars.BarButtonItem();
            this.btnPropertyZoomIn = new DevExpress.XtraBars.BarButtonItem();
            this.btnPropertyZoomOut = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem76 = new DevExpress.XtraBars.BarButtonItem();
            this.ppmElementProperty = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnClearPointProperty = new DevExpress.XtraBars.BarButtonItem();
            this.btnSetPointPropert = new DevExpress.XtraBars.BarButtonItem();
            this.btnClearCurveProperty = new DevExpress.XtraBars.BarButtonItem();
            this.btnSetCurveProperty = new DevExpress.XtraBars.BarButtonItem();
            this.btnSetXyzClore = new DevExpress.XtraBars.BarButtonItem();
            this.btnOrderTop = new DevExpress.XtraBars.BarButtonItem();
            this.btnOrderBottom = new DevExpress.XtraBars.BarButtonItem();
            this.btnOrderUp = new DevExpress.XtraBars.BarButtonItem();
            this.btnOrderDown = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.btnAlignMain = new DevExpress.XtraBars.BarButtonItem();
            this.ppmAlign = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnAlignLeft = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlignRight = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlignTop = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlignBottom = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlignCenter = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlignMiddle = new DevExpress.XtraBars.BarButtonItem();
            this.btnMirrorH = new DevExpress.XtraBars.BarButtonItem();
            this.btnMirrorV = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup6 = new DevExpress.XtraBars.BarButtonGroup();
            this.bbtnReverseZ = new DevExpress.XtraBars.BarButtonItem();
            this.SimplifyButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem80 = new DevExpress.XtraBars.BarButtonItem();
            this.ppmCoodinate = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnCoordinateCalculate = new DevExpress.XtraBars.BarButtonItem();
            this.btnCoordinateExchange = new DevExpress.XtraBars.BarButtonItem();
            this.btnCoordinateAdjust4Point = new DevExpress.XtraBars.BarButtonItem();
            this.btnCoordinateAdjust2Point = new DevExpress.XtraBars.BarButtonItem();
            this.btnRotation = new DevExpress.XtraBars.BarButtonItem();
            this.btnCutInMain = new DevExpress.XtraBars.BarButtonItem();
            this.ppmCutIn = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnCutInRectangle = new DevExpress.XtraBars.BarButtonItem();
            this.btnCutInPickup = new DevExpress.XtraBars.BarButtonItem();
            this.btnCutOutMain = new DevExpress.XtraBars.BarButtonItem();
            this.ppmCutOuter = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnCutOutRectangle = new DevExpress.XtraBars.BarButtonItem();
            this.btnCutOutPick = new DevExpress.XtraBars.BarButtonItem();
            this.btnProjection = new DevExpress.XtraBars.BarButtonItem();
            this.popupProjection = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ProjectionSettings = new DevExpress.XtraBars.BarButtonItem();
            this.ProjectionConvert = new DevExpress.XtraBars.BarButtonItem();
            this.btnProjectionChange = new DevExpress.XtraBars.BarButtonItem();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnTakeDataMain = new DevExpress.XtraBars.BarButtonItem();
            this.ppmTakeData = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnTakeDisplay = new DevExpress.XtraBars.BarButtonItem();
            this.btnTakeSelected = new DevExpress.XtraBars.BarButtonItem();
            this.btnTakePoints = new DevExpress.XtraBars.BarButtonItem();
            this.btnTakeCurves = new DevExpress.XtraBars.BarButtonItem();
            this.btnTakeFilled = new DevExpress.XtraBars.BarButtonItem();
            this.btnTakeTexts = new DevExpress.XtraBars.BarButtonItem();
            this.btnTakePurerCurves = new DevExpress.XtraBars.BarButtonItem();
            this.btnTake2Xyz = new DevExpress.XtraBars.BarButtonItem();
            this.btnTake2Symbol = new DevExpress.XtraBars.BarButtonItem();
            this.btnMergeFile = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbtnPlaneFigure = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnWellFigure = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnSectionFigure = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.btnUndo = new DevExpress.XtraBars.BarButtonItem();
            this.btnRedo = new DevExpress.XtraBars.BarButtonItem();
            this.btnDrawShape = new DevExpress.XtraBars.BarButtonItem();
            this.ppmArc = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnDrawArc = new DevExpress.XtraBars.BarButtonItem();
            this.btnDrawChord = new DevExpress.XtraBars.BarButtonItem();
            this.btnDrawFan = new DevExpress.XtraBars.BarButtonItem();
            this.btnDrawPentagon = new DevExpress.XtraBars.BarButtonItem();
            this.btnDrawRectangle = new DevExpress.XtraBars.BarButtonItem();
            this.btnDrawEllipse = new DevExpress.XtraBars.BarButtonItem();
            this.btnCurveTrim = new DevExpress.XtraBars.BarButtonItem();
            this.btnImageCutMain = new DevExpress.XtraBars.BarButtonItem();
            this.ppmImageCut = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnImageCutRectangle = new DevExpress.XtraBars.BarButtonItem();
            this.btnImageCutAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnImageCutWindow = new DevExpress.XtraBars.BarButtonItem();
            this.btnImageCutEx = new DevExpress.XtraBars.BarButtonItem();
            this.btnImageCutPolygon = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintMap = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveMain = new DevExpress.XtraBars.BarButtonItem();
            this.ppmSave = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.btnBkGridSize = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnMeshPack = new DevExpress.XtraBars.BarButtonItem();
            this.ppmMeshPack = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbtnMeshPackForce = new DevExpress.XtraBars.BarButtonItem();
            this.bdtFaultLayer = new DevExpress.XtraBars.BarEditItem();
            this.ppcEditorMeshPack = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.ppcMeshPack = new DevExpress.XtraEditors.PopupContainerControl();
            this.trvLayer = new System.Windows.Forms.TreeView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnPopCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPopOK = new DevExpress.XtraEditors.SimpleButton();
            this.bdtBorderLayer = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPopupGalleryEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupGalleryEdit();
            this.btnAntiAlias = new DevExpress.XtraBars.BarButtonItem();
            this.btnDisplayScale = new DevExpress.XtraBars.BarButtonItem();
            this.popupDisplay = new DevExpress.XtraBars.PopupMenu(this.components);
            this.DisplayScale = new DevExpress.XtraBars.BarButtonItem();
            this.WindowSync = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.bckiPanelLayer = new DevExpress.XtraBars.BarCheckItem();
            this.bckiPanelStatistic = new DevExpress.XtraBars.BarCheckItem();
            this.bckiPanelProperty = new DevExpress.XtraBars.BarCheckItem();
            this.btnCurveProcessMain = new DevExpress.XtraBars.BarButtonItem();
            this.ppmCurveProcess = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbtnCurveNodeInsert = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCurveNodeRedundant = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCurveSmooth = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnSurfaceCurveZ = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnShape2Curve = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportImg = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.barToggleSwitchItem1 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.DelaunayButton = new DevExpress.XtraBars.BarButtonItem();
            this.ppmDelaunay = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnDelaunaySimple = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelaunayConstraint = new DevExpress.XtraBars.BarButtonItem();
            this.btnCurveFill = new DevExpress.XtraBars.BarButtonItem();
            this.ppmFillRegion = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnIntersectRegionFill = new DevExpress.XtraBars.BarButtonItem();
            this.btnLinkRegionFill = new DevExpress.XtraBars.BarButtonItem();
            this.btnAutoRegionFill = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.bbtnCustom = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnGridProgress = new DevExpress.XtraBars.BarButtonItem();
            this.ppmGridEditorLayer = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btiGridContourLayer = new DevExpress.XtraBars.BarEditItem();
            this.bdiGridFaultLayer = new DevExpress.XtraBars.BarEditItem();
            this.btiGridControlPointLayer = new DevExpress.XtraBars.BarEditItem();
            this.btnOtherLineLayer = new DevExpress.XtraBars.BarEditItem();
            this.btiWellGroup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup2 = new DevExpress.XtraBars.BarButtonGroup();
            this.btnSymbolManager = new DevExpress.XtraBars.BarButtonItem();
            this.MergeCurve = new DevExpress.XtraBars.BarButtonItem();
            this.ppmMergeCurve = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbtnCurveCaculate = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnPolygonConnect = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowVtk = new DevExpress.XtraBars.BarButtonItem();
            this.ppm3dShow = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btiDigEmptyLayer = new DevExpress.XtraBars.BarEditItem();
            this.ppc3dLayerEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.btiBorderControlLayer = new DevExpress.XtraBars.BarEditItem();
            this.bbtnFaultSimplyfy = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnJoinCurves = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnOutline = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barSnapItem = new DevExpress.XtraBars.BarCheckItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.bbtnVoronoi1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnVoronoi2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup3 = new DevExpress.XtraBars.BarButtonGroup();
            this.extendCenter = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.LockWellHead = new DevExpress.XtraBars.BarButtonItem();
            this.extendWidth = new DevExpress.XtraBars.BarButtonItem();
            this.AddTrackBtnItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteWellTrackBtn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgFile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgCustom = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rgpViews = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDrawElement = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgCurveOperate = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgSetting = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.wellPolePage = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemBreadCrumbEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemBreadCrumbEdit();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ppmGridSize = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ppmVoronoi = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tpcMain = new DevExpress.Utils.ToolTipController(this.components);
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dcpStatistic = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dcpLayer = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dcpCreate = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer2 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dcpProperty = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::IxnoNia.WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            this.ppmCustom = new DevExpress.XtraBars.PopupMenu(this.components);
            this.columnButtonRenderer1 = new BrightIdeasSoftware.ColumnButtonRenderer();
            this.checkStateRenderer1 = new BrightIdeasSoftware.CheckStateRenderer();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmCrossPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmFind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmCutBreak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmCurveExtend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmCurveName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmGenerateGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmElementProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmAlign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmCoodinate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmCutIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmCutOuter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupProjection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmTakeData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmArc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmImageCut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmMeshPack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppcEditorMeshPack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppcMeshPack)).BeginInit();
            this.ppcMeshPack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupGalleryEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmCurveProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmDelaunay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmFillRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmGridEditorLayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmMergeCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppm3dShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppc3dLayerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBreadCrumbEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmGridSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmVoronoi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dcpStatistic.SuspendLayout();
            this.dcpLayer.SuspendLayout();
            this.panelContainer1.SuspendLayout();
            this.dcpCreate.SuspendLayout();
            this.dcpProperty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppmCustom)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonMain
            // 
            this.ribbonMain.AllowMdiChildButtons = false;
            this.ribbonMain.AllowMinimizeRibbon = false;
            this.ribbonMain.ButtonGroupsLayout = DevExpress.XtraBars.ButtonGroupsLayout.ThreeRows;
            this.ribbonMain.ExpandCollapseItem.Id = 0;
            this.ribbonMain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ribbonMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonMain.ExpandCollapseItem,
            this.ribbonMain.SearchEditItem,
            this.btnSelectMain,
            this.btnPaste,
            this.btnCut,
            this.btnCopy,
            this.btnDeleteMain,
            this.barButtonItem12,
            this.barButtonItem13,
            this.barButtonItem14,
            this.statusXY,
            this.barButtonItem15,
            this.barButtonItem17,
            this.barButtonItem18,
            this.barButtonItem19,
            this.btnZoomAll,
            this.btnRefresh,
            this.btnShowCross,
            this.btnZoomBack,
            this.btnZoomIn,
            this.btnZoomOut,
            this.btnZoomPan,
            this.btnZoomWindow,
            this.btnHighLight,
            this.btnToolDefault,
            this.btnToolSelect,
            this.btnDrawCurve,
            this.btnDrawPoint,
            this.btnDrawText,
            this.btnDrawCrossPointMain,
            this.btnDrawNetFrame,
            this.btnDrawProportion,
            this.barButtonItem48,
            this.barButtonItem49,
            this.barButtonItem50,
            this.barButtonItem51,
            this.barButtonItem52,
            this.barButtonItem53,
            this.barButtonItem54,
            this.barButtonItem55,
            this.btnSearchMain,
            this.btnFind,
            this.btnReplace,
            this.btnFilter,
            this.btnCurveBreakMain,
            this.btnCurveJoin,
            this.btnCurveClose,
            this.btnCurveReverse,
            this.btnCurveExtend,
            this.btnCurveNameMove,
            this.btnCurveNameMain,
            this.btnGridGenerateContour,
            this.btnGridSmooth,
            this.btnGridSetZValue,
            this.btnContourGenerateGrid,
            this.bbtnDataGenerateGrid,
            this.bbtnImageGenerateGrid,
            this.btnGridVolume,
            this.btnPropertyZoomIn,
            this.btnPropertyZoomOut,
            this.barButtonItem76,
            this.btnOrderTop,
            this.btnOrderBottom,
            this.btnOrderUp,
            this.btnOrderDown,
            this.barButtonGroup1,
            this.barButtonGroup6,
            this.btnAlignMain,
            this.barButtonItem80,
            this.btnCutInMain,
            this.btnCutOutMain,
            this.btnProjection,
            this.btnProjectionChange,
            this.btnImport,
            this.btnExport,
            this.btnTakeDataMain,
            this.btnMergeFile,
            this.bbtnPlaneFigure,
            this.bbtnWellFigure,
            this.bbtnSectionFigure,
            this.barButtonItem7,
            this.btnUndo,
            this.btnRedo,
            this.btnDrawShape,
            this.btnCurveTrim,
            this.btnDelete,
            this.btnDeleteInRegion,
            this.btnDeleteOutRegion,
            this.btnSelectAll,
            this.btnSelectAllCurve,
            this.btnSelectAllPoint,
            this.btnClearPointProperty,
            this.btnSetPointPropert,
            this.btnClearCurveProperty,
            this.btnSetCurveProperty,
            this.btnSetXyzClore,
            this.btnAlignLeft,
            this.btnAlignRight,
            this.btnAlignTop,
            this.btnAlignBottom,
            this.btnAlignCenter,
            this.btnAlignMiddle,
            this.btnMirrorH,
            this.btnMirrorV,
            this.btnCoordinateCalculate,
            this.btnCoordinateExchange,
            this.btnImageCutMain,
            this.btnImageCutRectangle,
            this.btnImageCutAll,
            this.btnImageCutWindow,
            this.btnTakeDisplay,
            this.btnTakeSelected,
            this.btnTakePoints,
            this.btnTakeCurves,
            this.btnTakeFilled,
            this.btnTakeTexts,
            this.btnTakePurerCurves,
            this.btnTake2Xyz,
            this.btnTake2Symbol,
            this.btnPrintMap,
            this.btnSaveMain,
            this.btnSave,
            this.btnSaveAs,
            this.btnBkGridSize,
            this.btnDrawArc,
            this.btnDrawChord,
            this.btnDrawFan,
            this.btnDrawPentagon,
            this.btnDrawRectangle,
            this.btnDrawEllipse,
            this.btnDrawFractionPoint,
            this.btnDrawCrossPoint,
            this.btnCutOutRectangle,
            this.btnCutOutPick,
            this.btnCutInRectangle,
            this.btnCutInPickup,
            this.btnCurveNameSet,
            this.btnCurveName2Z,
            this.btnCurveNameFromZ,
            this.btnCurveNameFindEmpty,
            this.btnCurveExtendSetting,
            this.btnCoordinateAdjust2Point,
            this.btnCoordinateAdjust4Point,
            this.bbtnMeshPack,
            this.bbtnMeshPackForce,
            this.bdtFaultLayer,
            this.barEditItem2,
            this.bdtBorderLayer,
            this.btnContourNameSet,
            this.btnAntiAlias,
            this.btnDisplayScale,
            this.barCheckItem1,
            this.bckiPanelLayer,
            this.bckiPanelStatistic,
            this.bckiPanelProperty,
            this.btnCurveProcessMain,
            this.barButtonItem2,
            this.barButtonItem3,
            this.bbtnCurveNodeInsert,
            this.bbtnCurveNodeRedundant,
            this.bbtnCurveSmooth,
            this.bbtnShape2Curve,
            this.btnExportImg,
            this.barCheckItem2,
            this.barToggleSwitchItem1,
            this.barEditItem1,
            this.bbtnSurfaceCurveZ,
            this.btnImageCutEx,
            this.DelaunayButton,
            this.SimplifyButton,
            this.btnImageCutPolygon,
            this.btnCurveFill,
            this.barSubItem1,
            this.btnIntersectRegionFill,
            this.btnAutoRegionFill,
            this.btnLinkRegionFill,
            this.bbtnCustom,
            this.bbtnGridProgress,
            this.btiGridContourLayer,
            this.bdiGridFaultLayer,
            this.btiGridControlPointLayer,
            this.btiWellGroup,
            this.barButtonGroup2,
            this.btnSymbolManager,
            this.MergeCurve,
            this.bbtnReverseZ,
            this.btnDeleteDuplicate,
            this.barButtonItemShowVtk,
            this.bbtnFaultSimplyfy,
            this.bbtnJoinCurves,
            this.btiDigEmptyLayer,
            this.barButtonItem1,
            this.btiBorderControlLayer,
            this.bbtnCurveCaculate,
            this.bbtnPolygonConnect,
            this.bbtnOutline,
            this.barButtonItem4,
            this.btnOtherLineLayer,
            this.DisplayScale,
            this.WindowSync,
            this.ProjectionSettings,
            this.ProjectionConvert,
            this.barSnapItem,
            this.barLinkContainerItem1,
            this.btnRotation,
            this.btnDelaunaySimple,
            this.btnDelaunayConstraint,
            this.bbtnVoronoi1,
            this.bbtnVoronoi2,
            this.barButtonGroup3,
            this.extendCenter,
            this.barButtonItem6,
            this.LockWellHead,
            this.extendWidth,
            this.AddTrackBtnItem,
            this.deleteWellTrackBtn,
            this.barButtonItem8});
            this.ribbonMain.Location = new System.Drawing.Point(0, 0);
            this.ribbonMain.Margin = new System.Windows.Forms.Padding(0);
            this.ribbonMain.MaxItemId = 176;
            this.ribbonMain.Name = "ribbonMain";
            this.ribbonMain.OptionsMenuMinWidth = 530;
            this.ribbonMain.OptionsPageCategories.ShowCaptions = false;
            this.ribbonMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ppcEditorMeshPack,
            this.repositoryItemPopupGalleryEdit1,
            this.repositoryItemBreadCrumbEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemPopupContainerEdit2,
            this.repositoryItemComboBox1,
            this.ppc3dLayerEdit,
            this.repositoryItemTextEdit1});
            this.ribbonMain.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonMain.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonMain.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonMain.ShowQatLocationSelector = false;
            this.ribbonMain.ShowToolbarCustomizeItem = false;
            this.ribbonMain.Size = new System.Drawing.Size(1828, 97);
            this.ribbonMain.StatusBar = this.ribbonStatusBar1;
            this.ribbonMain.Toolbar.ShowCustomizeItem = false;
            this.ribbonMain.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSelectMain
            // 
            this.btnSelectMain.ActAsDropDown = true;
            this.btnSelectMain.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnSelectMain.Caption = "选择";
            this.btnSelectMain.DropDownControl = this.ppmSelect;
            this.btnSelectMain.Id = 4;
            this.btnSelectMain.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectMain.ImageOptions.Image")));
            this.btnSelectMain.Name = "btnSelectMain";
            this.btnSelectMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // ppmSelect
            // 
            this.ppmSelect.ItemLinks.Add(this.btnSelectAll);
            this.ppmSelect.ItemLinks.Add(this.btnSelectAllCurve);
            this.ppmSelect.ItemLinks.Add(this.btnSelectAllPoint);
            this.ppmSelect.Name = "ppmSelect";
            this.ppmSelect.Ribbon = this.ribbonMain;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Caption = "全选";
            this.btnSelectAll.Id = 148;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelectAll_ItemClick);
            // 
            // btnSelectAllCurve
            // 
            this.btnSelectAllCurve.Caption = "选择所有线";
            this.btnSelectAllCurve.Id = 149;
            this.btnSelectAllCurve.Name = "btnSelectAllCurve";
            this.btnSelectAllCurve.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelectAllCurve_ItemClick);
            // 
            // btnSelectAllPoint
            // 
            this.btnSelectAllPoint.Caption = "选择所有点";
            this.btnSelectAllPoint.Id = 150;
            this.btnSelectAllPoint.Name = "btnSelectAllPoint";
            this.btnSelectAllPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelectAllPoint_ItemClick);
            // 
            // btnPaste
            // 
            this.btnPaste.Caption = "粘贴";
            this.btnPaste.Id = 9;
            this.btnPaste.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPaste.ImageOptions.Image")));
            this.btnPaste.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPaste.ImageOptions.LargeImage")));
            this.btnPaste.MergeType = DevExpress.XtraBars.BarMenuMerge.Replace;
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPaste_ItemClick);
            // 
            // btnCut
            // 
            this.btnCut.Caption = "剪切";
            this.btnCut.Id = 10;
            this.btnCut.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCut.ImageOptions.Image")));
            this.btnCut.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCut.ImageOptions.LargeImage")));
            this.btnCut.Name = "btnCut";
            this.btnCut.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCut_ItemClick);
            // 
            // btnCopy
            // 
            this.btnCopy.Caption = "复制";
            this.btnCopy.Id = 11;
            this.btnCopy.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.ImageOptions.Image")));
            this.btnCopy.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCopy.ImageOptions.LargeImage")));
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopy_ItemClick);
            // 
            // btnDeleteMain
            // 
            this.btnDeleteMain.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.CheckDropDown;
            this.btnDeleteMain.Caption = "删除";
            this.btnDeleteMain.DropDownControl = this.ppmDelete;
            this.btnDeleteMain.Id = 12;
            this.btnDeleteMain.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteMain.ImageOptions.Image")));
            this.btnDeleteMain.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteMain.ImageOptions.LargeImage")));
            this.btnDeleteMain.Name = "btnDeleteMain";
            this.btnDeleteMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnDeleteMain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteMain_ItemClick);
            // 
            // ppmDelete
            // 
            this.ppmDelete.ItemLinks.Add(this.btnDelete);
            this.ppmDelete.ItemLinks.Add(this.btnDeleteInRegion);
            this.ppmDelete.ItemLinks.Add(this.btnDeleteOutRegion);
            this.ppmDelete.ItemLinks.Add(this.btnDeleteDuplicate);
            this.ppmDelete.Name = "ppmDelete";
            this.ppmDelete.Ribbon = this.ribbonMain;
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnDelete.Caption = "框选删除";
            this.btnDelete.Id = 145;
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_DownChanged);
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnDeleteInRegion
            // 
            this.btnDeleteInRegion.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnDeleteInRegion.Caption = "删除范围内图元";
            this.btnDeleteInRegion.Id = 146;
            this.btnDeleteInRegion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteInRegion.ImageOptions.Image")));
            this.btnDeleteInRegion.Name = "btnDeleteInRegion";
            this.btnDeleteInRegion.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteInRegion_DownChanged);
            this.btnDeleteInRegion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteInRegion_ItemClick);
            // 
            // btnDeleteOutRegion
            // 
            this.btnDeleteOutRegion.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnDeleteOutRegion.Caption = "删除范围外图元";
            this.btnDeleteOutRegion.Id = 147;
            this.btnDeleteOutRegion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteOutRegion.ImageOptions.Image")));
            this.btnDeleteOutRegion.Name = "btnDeleteOutRegion";
            this.btnDeleteOutRegion.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteOutRegion_DownChanged);
            this.btnDeleteOutRegion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteOutRegion_ItemClick);
            // 
            // btnDeleteDuplicate
            // 
            this.btnDeleteDuplicate.Caption = "删除重复";
            this.btnDeleteDuplicate.Id = 131;
            this.btnDeleteDuplicate.Name = "btnDeleteDuplicate";
            this.btnDeleteDuplicate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteDuplicate_ItemClick);
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "查找";
            this.barButtonItem12.Id = 13;
            this.barButtonItem12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem12.ImageOptions.Image")));
            this.barButtonItem12.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem12.ImageOptions.LargeImage")));
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "替换";
            this.barButtonItem13.Id = 14;
            this.barButtonItem13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem13.ImageOptions.Image")));
            this.barButtonItem13.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem13.ImageOptions.LargeImage")));
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "筛选";
            this.barButtonItem14.Id = 15;
            this.barButtonItem14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem14.ImageOptions.Image")));
            this.barButtonItem14.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem14.ImageOptions.LargeImage")));
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // statusXY
            // 
            this.statusXY.Caption = "坐标：";
            this.statusXY.Id = 17;
            this.statusXY.Name = "statusXY";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem15.Caption = "保存";
            this.barButtonItem15.Id = 18;
            this.barButtonItem15.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem15.ImageOptions.Image")));
            this.barButtonItem15.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem15.ImageOptions.LargeImage")));
            this.barButtonItem15.MergeOrder = 4;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "全图";
            this.barButtonItem17.Id = 21;
            this.barButtonItem17.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem17.ImageOptions.Image")));
            this.barButtonItem17.Name = "barButtonItem17";
            this.barButtonItem17.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "恢复";
            this.barButtonItem18.Id = 22;
            this.barButtonItem18.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem18.ImageOptions.Image")));
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "刷新";
            this.barButtonItem19.Id = 23;
            this.barButtonItem19.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem19.ImageOptions.Image")));
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // btnZoomAll
            // 
            this.btnZoomAll.Caption = "全图";
            this.btnZoomAll.Id = 35;
            this.btnZoomAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomAll.ImageOptions.Image")));
            this.btnZoomAll.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnZoomAll.ImageOptions.LargeImage")));
            this.btnZoomAll.Name = "btnZoomAll";
            this.btnZoomAll.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnZoomAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomAll_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "刷新";
            this.btnRefresh.Id = 36;
            this.btnRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.ImageOptions.Image")));
            this.btnRefresh.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.ImageOptions.LargeImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnShowCross
            // 
            this.btnShowCross.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnShowCross.Caption = "辅助线";
            this.btnShowCross.Id = 36;
            this.btnShowCross.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnShowCross.ImageOptions.Image")));
            this.btnShowCross.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnShowCross.ImageOptions.LargeImage")));
            this.btnShowCross.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnShowCross.ImageOptions.SvgImage")));
            this.btnShowCross.Name = "btnShowCross";
            this.btnShowCross.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnShowCross.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowCross_ItemClick);
            // 
            // btnZoomBack
            // 
            this.btnZoomBack.Caption = "回放";
            this.btnZoomBack.Enabled = false;
            this.btnZoomBack.Id = 37;
            this.btnZoomBack.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomBack.ImageOptions.Image")));
            this.btnZoomBack.Name = "btnZoomBack";
            this.btnZoomBack.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnZoomBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomBack_ItemClick);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.Caption = "放大";
            this.btnZoomIn.Id = 41;
            this.btnZoomIn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomIn.ImageOptions.Image")));
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomIn_ItemClick);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.Caption = "缩小";
            this.btnZoomOut.Id = 42;
            this.btnZoomOut.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomOut.ImageOptions.Image")));
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomOut_ItemClick);
            // 
            // btnZoomPan
            // 
            this.btnZoomPan.AllowAllUp = true;
            this.btnZoomPan.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnZoomPan.Caption = "移动";
            this.btnZoomPan.GroupIndex = 1;
            this.btnZoomPan.Id = 43;
            this.btnZoomPan.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomPan.ImageOptions.Image")));
            this.btnZoomPan.Name = "btnZoomPan";
            this.btnZoomPan.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnZoomPan.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomPan_DownChanged);
            // 
            // btnZoomWindow
            // 
            this.btnZoomWindow.AllowAllUp = true;
            this.btnZoomWindow.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnZoomWindow.Caption = "窗口";
            this.btnZoomWindow.GroupIndex = 1;
            this.btnZoomWindow.Id = 44;
            this.btnZoomWindow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomWindow.ImageOptions.Image")));
            this.btnZoomWindow.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnZoomWindow.ImageOptions.SvgImage")));
            this.btnZoomWindow.Name = "btnZoomWindow";
            this.btnZoomWindow.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnZoomWindow.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomWindow_DownChanged);
            this.btnZoomWindow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomWindow_ItemClick);
            // 
            // btnHighLight
            // 
            this.btnHighLight.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnHighLight.Caption = "提示";
            this.btnHighLight.Id = 47;
            this.btnHighLight.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHighLight.ImageOptions.Image")));
            this.btnHighLight.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnHighLight.ImageOptions.LargeImage")));
            this.btnHighLight.Name = "btnHighLight";
            this.btnHighLight.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnHighLight.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHighLight_DownChanged);
            // 
            // btnToolDefault
            // 
            this.btnToolDefault.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnToolDefault.Caption = "默认";
            this.btnToolDefault.Down = true;
            this.btnToolDefault.GroupIndex = 2;
            this.btnToolDefault.Id = 48;
            this.btnToolDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnToolDefault.ImageOptions.Image")));
            this.btnToolDefault.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnToolDefault.ImageOptions.SvgImage")));
            this.btnToolDefault.Name = "btnToolDefault";
            this.btnToolDefault.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnToolDefault.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToolDefault_DownChanged);
            this.btnToolDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToolDefault_ItemClick);
            // 
            // btnToolSelect
            // 
            this.btnToolSelect.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnToolSelect.Caption = "选择";
            this.btnToolSelect.GroupIndex = 2;
            this.btnToolSelect.Id = 49;
            this.btnToolSelect.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnToolSelect.ImageOptions.Image")));
            this.btnToolSelect.Name = "btnToolSelect";
            this.btnToolSelect.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnToolSelect.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToolSelect_DownChanged);
            this.btnToolSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToolSelect_ItemClick);
            // 
            // btnDrawCurve
            // 
            this.btnDrawCurve.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnDrawCurve.Caption = "线";
            this.btnDrawCurve.GroupIndex = 2;
            this.btnDrawCurve.Id = 55;
            this.btnDrawCurve.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDrawCurve.ImageOptions.Image")));
            this.btnDrawCurve.Name = "btnDrawCurve";
            this.btnDrawCurve.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnDrawCurve.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrawCurve_ItemClick);
            // 
            // btnDrawPoint
            // 
            this.btnDrawPoint.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnDrawPoint.Caption = "点";
            this.btnDrawPoint.GroupIndex = 2;
            this.btnDrawPoint.Id = 56;
            this.btnDrawPoint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDrawPoint.ImageOptions.Image")));
            this.btnDrawPoint.Name = "btnDrawPoint";
            this.btnDrawPoint.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnDrawPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrawPoint_ItemClick);
            // 
            // btnDrawText
            // 
            this.btnDrawText.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnDrawText.Caption = "文字";
            this.btnDrawText.GroupIndex = 2;
            this.btnDrawText.Id = 57;
            this.btnDrawText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDrawText.ImageOptions.Image")));
            this.btnDrawText.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDrawText.ImageOptions.LargeImage")));
            this.btnDrawText.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDrawText.ImageOptions.SvgImage")));
            this.btnDrawText.Name = "btnDrawText";
            this.btnDrawText.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnDrawText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrawText_ItemClick);
            // 
            // btnDrawCrossPointMain
            // 
            this.btnDrawCrossPointMain.ActAsDropDown = true;
            this.btnDrawCrossPointMain.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.CheckDropDown;
            this.btnDrawCrossPointMain.Caption = "分数";
            this.btnDrawCrossPointMain.DropDownControl = this.ppmCrossPoint;
            this.btnDrawCrossPointMain.Id = 60;
            this.btnDrawCrossPointMain.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDrawCrossPointMain.ImageOptions.Image")));
            this.btnDrawCrossPointMain.Name = "btnDrawCrossPointMain";
            this.btnDrawCrossPointMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnDrawCrossPointMain.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrawCrossPointMain_DownChanged);
            // 
            // ppmCrossPoint
            // 
            this.ppmCrossPoint.ItemLinks.Add(this.btnDrawFractionPoint);
            this.ppmCrossPoint.ItemLinks.Add(this.btnDrawCrossPoint);
            this.ppmCrossPoint.Name = "ppmCrossPoint";
            this.ppmCrossPoint.Ribbon = this.ribbonMain;
            // 
            // btnDrawFractionPoint
            // 
            this.btnDrawFractionPoint.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnDrawFractionPoint.Caption = "分数点";
            this.btnDrawFractionPoint.GroupIndex = 2;
            this.btnDrawFractionPoint.Id = 189;
            this.btnDrawFractionPoint.Name = "btnDrawFractionPoint";
            this.btnDrawFractionPoint.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrawFractionPoint_DownChanged);
            // 
            // btnDrawCrossPoint
            // 
            this.btnDrawCrossPoint.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnDrawCrossPoint.Caption = "十字点";
            this.btnDrawCrossPoint.GroupIndex = 2;
            this.btnDrawCrossPoint.Id = 190;
            this.btnDrawCrossPoint.Name = "btnDrawCrossPoint";
            this.btnDrawCrossPoint.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrawCrossPoint_DownChanged);
            // 
            // btnDrawNetFrame
            // 
            this.btnDrawNetFrame.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnDrawNetFrame.Caption = "坐标网";
            this.btnDrawNetFrame.GroupIndex = 2;
            this.btnDrawNetFrame.Id = 61;
            this.btnDrawNetFrame.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDrawNetFrame.ImageOptions.Image")));
            this.btnDrawNetFrame.Name = "btnDrawNetFrame";
            this.btnDrawNetFrame.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnDrawNetFrame.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrawNetFrame_ItemClick);
            // 
            // btnDrawProportion
            // 
            this.btnDrawProportion.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnDrawProportion.Caption = "比例尺";
            this.btnDrawProportion.GroupIndex = 2;
            this.btnDrawProportion.Id = 62;
            this.btnDrawProportion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDrawProportion.ImageOptions.Image")));
            this.btnDrawProportion.Name = "btnDrawProportion";
            this.btnDrawProportion.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnDrawProportion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrawProportion_ItemClick);
            // 
            // barButtonItem48
            // 
            this.barButtonItem48.Caption = "弧";
            this.barButtonItem48.Id = 67;
            this.barButtonItem48.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem48.ImageOptions.Image")));
            this.barButtonItem48.Name = "barButtonItem48";
            // 
            // barButtonItem49
            // 
            this.barButtonItem49.Caption = "弦";
            this.barButtonItem49.Id = 68;
            this.barButtonItem49.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem49.ImageOptions.Image")));
            this.barButtonItem49.Name = "barButtonItem49";
            // 
            // barButtonItem50
            // 
            this.barButtonItem50.Caption = "饼";
            this.barButtonItem50.Id = 69;
            this.barButtonItem50.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem50.ImageOptions.Image")));
            this.barButtonItem50.Name = "barButtonItem50";
            // 
            // barButtonItem51
            // 
            this.barButtonItem51.Caption = "五边形";
            this.barButtonItem51.Id = 70;
            this.barButtonItem51.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem51.ImageOptions.Image")));
            this.barButtonItem51.Name = "barButtonItem51";
            // 
            // barButtonItem52
            // 
            this.barButtonItem52.Caption = "弧";
            this.barButtonItem52.Id = 71;
            this.barButtonItem52.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem52.ImageOptions.Image")));
            this.barButtonItem52.Name = "barButtonItem52";
            // 
            // barButtonItem53
            // 
            this.barButtonItem53.Caption = "弦";
            this.barButtonItem53.Id = 72;
            this.barButtonItem53.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem53.ImageOptions.Image")));
            this.barButtonItem53.Name = "barButtonItem53";
            // 
            // barButtonItem54
            // 
            this.barButtonItem54.Caption = "饼";
            this.barButtonItem54.Id = 73;
            this.barButtonItem54.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem54.ImageOptions.Image")));
            this.barButtonItem54.Name = "barButtonItem54";
            // 
            // barButtonItem55
            // 
            this.barButtonItem55.Caption = "五边形";
            this.barButtonItem55.Id = 74;
            this.barButtonItem55.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem55.ImageOptions.Image")));
            this.barButtonItem55.Name = "barButtonItem55";
            // 
            // btnSearchMain
            // 
            this.btnSearchMain.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnSearchMain.Caption = "查找";
            this.btnSearchMain.DropDownControl = this.ppmFind;
            this.btnSearchMain.Id = 78;
            this.btnSearchMain.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchMain.ImageOptions.Image")));
            this.btnSearchMain.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSearchMain.ImageOptions.LargeImage")));
            this.btnSearchMain.Name = "btnSearchMain";
            this.btnSearchMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnSearchMain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearchMain_ItemClick);
            // 
            // ppmFind
            // 
            this.ppmFind.ItemLinks.Add(this.btnFind);
            this.ppmFind.ItemLinks.Add(this.btnReplace);
            this.ppmFind.ItemLinks.Add(this.btnFilter);
            this.ppmFind.Name = "ppmFind";
            this.ppmFind.Ribbon = this.ribbonMain;
            // 
            // btnFind
            // 
            this.btnFind.Caption = "查找";
            this.btnFind.Id = 79;
            this.btnFind.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.ImageOptions.Image")));
            this.btnFind.Name = "btnFind";
            this.btnFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFind_ItemClick);
            // 
            // btnReplace
            // 
            this.btnReplace.Caption = "替换";
            this.btnReplace.Id = 80;
            this.btnReplace.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReplace.ImageOptions.Image")));
            this.btnReplace.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnReplace.ImageOptions.LargeImage")));
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReplace_ItemClick);
            // 
            // btnFilter
            // 
            this.btnFilter.Caption = "筛选";
            this.btnFilter.Id = 81;
            this.btnFilter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.ImageOptions.Image")));
            this.btnFilter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFilter.ImageOptions.LargeImage")));
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter_ItemClick);
            // 
            // btnCurveBreakMain
            // 
            this.btnCurveBreakMain.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.CheckDropDown;
            this.btnCurveBreakMain.Caption = "打断";
            this.btnCurveBreakMain.DropDownControl = this.ppmCutBreak;
            this.btnCurveBreakMain.Id = 84;
            this.btnCurveBreakMain.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCurveBreakMain.ImageOptions.Image")));
            this.btnCurveBreakMain.Name = "btnCurveBreakMain";
            this.btnCurveBreakMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnCurveBreakMain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCurveBreak_ItemClick);
            // 
            // ppmCutBreak
            // 
            this.ppmCutBreak.ItemLinks.Add(this.barButtonItem2);
            this.ppmCutBreak.ItemLinks.Add(this.barButtonItem3);
            this.ppmCutBreak.Name = "ppmCutBreak";
            this.ppmCutBreak.Ribbon = this.ribbonMain;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem2.Caption = "打断";
            this.barButtonItem2.GroupIndex = 2;
            this.barButtonItem2.Id = 14;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_DownChanged);
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem3.Caption = "切割";
            this.barButtonItem3.GroupIndex = 2;
            this.barButtonItem3.Id = 15;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_DownChanged);
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCurveCut_ItemClick);
            // 
            // btnCurveJoin
            // 
            this.btnCurveJoin.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCurveJoin.Caption = "连线";
            this.btnCurveJoin.GroupIndex = 2;
            this.btnCurveJoin.Id = 85;
            this.btnCurveJoin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCurveJoin.ImageOptions.Image")));
            this.btnCurveJoin.Name = "btnCurveJoin";
            this.btnCurveJoin.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnCurveJoin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCurveJoin_ItemClick);
            // 
            // btnCurveClose
            // 
            this.btnCurveClose.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCurveClose.Caption = "闭合";
            this.btnCurveClose.GroupIndex = 2;
            this.btnCurveClose.Id = 86;
            this.btnCurveClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCurveClose.ImageOptions.Image")));
            this.btnCurveClose.Name = "btnCurveClose";
            this.btnCurveClose.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnCurveClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCurveClose_ItemClick);
            // 
            // btnCurveReverse
            // 
            this.btnCurveReverse.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCurveReverse.Caption = "反转";
            this.btnCurveReverse.GroupIndex = 2;
            this.btnCurveReverse.Id = 88;
            this.btnCurveReverse.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCurveReverse.ImageOptions.Image")));
            this.btnCurveReverse.Name = "btnCurveReverse";
            this.btnCurveReverse.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnCurveReverse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCurveReverse_ItemClick);
            // 
            // btnCurveExtend
            // 
            this.btnCurveExtend.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.CheckDropDown;
            this.btnCurveExtend.Caption = "延伸";
            this.btnCurveExtend.DropDownControl = this.ppmCurveExtend;
            this.btnCurveExtend.GroupIndex = 2;
            this.btnCurveExtend.Id = 91;
            this.btnCurveExtend.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCurveExtend.ImageOptions.Image")));
            this.btnCurveExtend.Name = "btnCurveExtend";
            this.btnCurveExtend.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnCurveExtend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCurveExtend_ItemClick);
            // 
            // ppmCurveExtend
            // 
            this.ppmCurveExtend.ItemLinks.Add(this.btnCurveExtendSetting);
            this.ppmCurveExtend.Name = "ppmCurveExtend";
            this.ppmCurveExtend.Ribbon = this.ribbonMain;
            // 
            // btnCurveExtendSetting
            // 
            this.btnCurveExtendSetting.Caption = "参数";
            this.btnCurveExtendSetting.Id = 201;
            this.btnCurveExtendSetting.Name = "btnCurveExtendSetting";
            this.btnCurveExtendSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCurveExtendSetting_ItemClick);
            // 
            // btnCurveNameMove
            // 
            this.btnCurveNameMove.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCurveNameMove.Caption = "名称";
            this.btnCurveNameMove.GroupIndex = 2;
            this.btnCurveNameMove.Id = 93;
            this.btnCurveNameMove.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCurveNameMove.ImageOptions.Image")));
            this.btnCurveNameMove.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCurveNameMove.ImageOptions.SvgImage")));
            this.btnCurveNameMove.Name = "btnCurveNameMove";
            this.btnCurveNameMove.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            toolTipItem7.Text = "移动曲线名称";
            superToolTip3.Items.Add(toolTipItem7);
            this.btnCurveNameMove.SuperTip = superToolTip3;
            this.btnCurveNameMove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCurveNameMove_ItemClick);
            // 
            // btnCurveNameMain
            // 
            this.btnCurveNameMain.ActAsDropDown = true;
            this.btnCurveNameMain.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.CheckDropDown;
            this.btnCurveNameMain.Caption = "名称";
            this.btnCurveNameMain.DropDownControl = this.ppmCurveName;
            this.btnCurveNameMain.Id = 94;
            this.btnCurveNameMain.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCurveNameMain.ImageOptions.SvgImage")));
            this.btnCurveNameMain.Name = "btnCurveNameMain";
            this.btnCurveNameMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnCurveNameMain.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCurveNameMain_DownChanged);
            // 
            // ppmCurveName
            // 
            this.ppmCurveName.ItemLinks.Add(this.btnCurveNameSet);
            this.ppmCurveName.ItemLinks.Add(this.btnContourNameSet);
            this.ppmCurveName.ItemLinks.Add(this.btnCurveName2Z);
            this.ppmCurveName.ItemLinks.Add(this.btnCurveNameFromZ);
            this.ppmCurveName.ItemLinks.Add(this.btnCurveNameFindEmpty);
            this.ppmCurveName.Name = "ppmCurveName";
            this.ppmCurveName.Ribbon = this.ribbonMain;
            // 
            // btnCurveNameSet
            // 
            this.btnCurveNameSet.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCurveNameSet.Caption = "设置曲线名称";
            this.btnCurveNameSet.GroupIndex = 2;
            this.btnCurveNameSet.Id = 197;
            this.btnCurveNameSet.Name = "btnCurveNameSet";
            this.btnCurveNameSet.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCurveNameSet_DownChanged);
            // 
            // btnContourNameSet
            // 
            this.btnContourNameSet.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnContourNameSet.Caption = "设置等值线名称";
            this.btnContourNameSet.GroupIndex = 2;
            this.btnContourNameSet.Id = 3;
            this.btnContourNameSet.Name = "btnContourNameSet";
            this.btnContourNameSet.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnContourNameSet_DownChanged);
            // 
            // btnCurveName2Z
            // 
            this.btnCurveName2Z.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCurveName2Z.Caption = "复制名称到Z值";
            this.btnCurveName2Z.GroupIndex = 2;
            this.btnCurveName2Z.Id = 198;
            this.btnCurveName2Z.Name = "btnCurveName2Z";
            this.btnCurveName2Z.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCurveName2Z_DownChanged);
            // 
            // btnCurveNameFromZ
            // 
            this.btnCurveNameFromZ.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCurveNameFromZ.Caption = "复制Z值到名称";
            this.btnCurveNameFromZ.GroupIndex = 2;
            this.btnCurveNameFromZ.Id = 199;
            this.btnCurveNameFromZ.Name = "btnCurveNameFromZ";
            this.btnCurveNameFromZ.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCurveNameFromZ_DownChanged);
            // 
            // btnCurveNameFindEmpty
            // 
            this.btnCurveNameFindEmpty.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCurveNameFindEmpty.Caption = "查找无名称曲线";
            this.btnCurveNameFindEmpty.GroupIndex = 2;
            this.btnCurveNameFindEmpty.Id = 200;
            this.btnCurveNameFindEmpty.Name = "btnCurveNameFindEmpty";
            this.btnCurveNameFindEmpty.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCurveNameFindEmpty_DownChanged);
            // 
            // btnGridGenerateContour
            // 
            this.btnGridGenerateContour.Caption = "等值线";
            this.btnGridGenerateContour.Id = 95;
            this.btnGridGenerateContour.Name = "btnGridGenerateContour";
            this.btnGridGenerateContour.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnGridGenerateContour.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGridGenerateContour_ItemClick);
            // 
            // btnGridSmooth
            // 
            this.btnGridSmooth.Caption = "平滑";
            this.btnGridSmooth.Id = 96;
            this.btnGridSmooth.Name = "btnGridSmooth";
            this.btnGridSmooth.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnGridSmooth.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnGridSmooth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGridSmooth_ItemClick);
            // 
            // btnGridSetZValue
            // 
            this.btnGridSetZValue.Caption = "设置Z值";
            this.btnGridSetZValue.Id = 97;
            this.btnGridSetZValue.Name = "btnGridSetZValue";
            this.btnGridSetZValue.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnGridSetZValue.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnGridSetZValue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGridSetZValue_ItemClick);
            // 
            // btnContourGenerateGrid
            // 
            this.btnContourGenerateGrid.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.CheckDropDown;
            this.btnContourGenerateGrid.Caption = "生成网格";
            this.btnContourGenerateGrid.DropDownControl = this.ppmGenerateGrid;
            this.btnContourGenerateGrid.Id = 98;
            this.btnContourGenerateGrid.Name = "btnContourGenerateGrid";
            this.btnContourGenerateGrid.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnContourGenerateGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnContourGenerateGrid_ItemClickAsync);
            // 
            // ppmGenerateGrid
            // 
            this.ppmGenerateGrid.DrawMenuSideStrip = DevExpress.Utils.DefaultBoolean.False;
            this.ppmGenerateGrid.ItemLinks.Add(this.bbtnDataGenerateGrid);
            this.ppmGenerateGrid.ItemLinks.Add(this.bbtnImageGenerateGrid);
            this.ppmGenerateGrid.MinWidth = 80;
            this.ppmGenerateGrid.Name = "ppmGenerateGrid";
            this.ppmGenerateGrid.Ribbon = this.ribbonMain;
            // 
            // bbtnDataGenerateGrid
            // 
            this.bbtnDataGenerateGrid.Caption = "数据生成网格";
            this.bbtnDataGenerateGrid.Id = 203;
            this.bbtnDataGenerateGrid.Name = "bbtnDataGenerateGrid";
            this.bbtnDataGenerateGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnDataGenerateGrid_ItemClick);
            // 
            // bbtnImageGenerateGrid
            // 
            this.bbtnImageGenerateGrid.Caption = "图片转换网格";
            this.bbtnImageGenerateGrid.Id = 204;
            this.bbtnImageGenerateGrid.Name = "bbtnImageGenerateGrid";
            this.bbtnImageGenerateGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnImageGenerateGrid_ItemClick);
            // 
            // btnGridVolume
            // 
            this.btnGridVolume.Caption = "体积";
            this.btnGridVolume.Id = 99;
            this.btnGridVolume.Name = "btnGridVolume";
            this.btnGridVolume.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnGridVolume.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnGridVolume.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGridVolume_ItemClick);
            // 
            // btnPropertyZoomIn
            // 
            this.btnPropertyZoomIn.Caption = "放大";
            this.btnPropertyZoomIn.Id = 102;
            this.btnPropertyZoomIn.Name = "btnPropertyZoomIn";
            this.btnPropertyZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPropertyZoomIn_ItemClick);
            // 
            // btnPropertyZoomOut
            // 
            this.btnPropertyZoomOut.Caption = "缩小";
            this.btnPropertyZoomOut.Id = 103;
            this.btnPropertyZoomOut.Name = "btnPropertyZoomOut";
            this.btnPropertyZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPropertyZoomOut_ItemClick);
            // 
            // barButtonItem76
            // 
            this.barButtonItem76.ActAsDropDown = true;
            this.barButtonItem76.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.CheckDropDown;
            this.barButtonItem76.Caption = "个性";
            this.barButtonItem76.DropDownControl = this.ppmElementProperty;
            this.barButtonItem76.Id = 104;
            this.barButtonItem76.Name = "barButtonItem76";
            this.barButtonItem76.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // ppmElementProperty
            // 
            this.ppmElementProperty.ItemLinks.Add(this.btnClearPointProperty);
            this.ppmElementProperty.ItemLinks.Add(this.btnSetPointPropert);
            this.ppmElementProperty.ItemLinks.Add(this.btnClearCurveProperty, true);
            this.ppmElementProperty.ItemLinks.Add(this.btnSetCurveProperty);
            this.ppmElementProperty.ItemLinks.Add(this.btnSetXyzClore, true);
            this.ppmElementProperty.Name = "ppmElementProperty";
            this.ppmElementProperty.Ribbon = this.ribbonMain;
            // 
            // btnClearPointProperty
            // 
            this.btnClearPointProperty.Caption = "消除点类图元样式";
            this.btnClearPointProperty.Id = 151;
            this.btnClearPointProperty.Name = "btnClearPointProperty";
            this.btnClearPointProperty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClearPointProperty_ItemClick);
            // 
            // btnSetPointPropert
            // 
            this.btnSetPointPropert.Caption = "设置点类图元样式";
            this.btnSetPointPropert.Id = 152;
            this.btnSetPointPropert.Name = "btnSetPointPropert";
            this.btnSetPointPropert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetPointPropert_ItemClick);
            // 
            // btnClearCurveProperty
            // 
            this.btnClearCurveProperty.Caption = "消除线类图元样式";
            this.btnClearCurveProperty.Id = 153;
            this.btnClearCurveProperty.Name = "btnClearCurveProperty";
            this.btnClearCurveProperty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClearCurveProperty_ItemClick);
            // 
            // btnSetCurveProperty
            // 
            this.btnSetCurveProperty.Caption = "设置线类图元样式";
            this.btnSetCurveProperty.Id = 154;
            this.btnSetCurveProperty.Name = "btnSetCurveProperty";
            this.btnSetCurveProperty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetCurveProperty_ItemClick);
            // 
            // btnSetXyzClore
            // 
            this.btnSetXyzClore.Caption = "根据Z值设置颜色";
            this.btnSetXyzClore.Enabled = false;
            this.btnSetXyzClore.Id = 155;
            this.btnSetXyzClore.Name = "btnSetXyzClore";
            // 
            // btnOrderTop
            // 
            this.btnOrderTop.Caption = "置顶";
            this.btnOrderTop.Id = 106;
            this.btnOrderTop.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOrderTop.ImageOptions.Image")));
            this.btnOrderTop.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOrderTop.ImageOptions.LargeImage")));
            this.btnOrderTop.Name = "btnOrderTop";
            this.btnOrderTop.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnOrderTop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrderTop_ItemClick);
            // 
            // btnOrderBottom
            // 
            this.btnOrderBottom.Caption = "置底";
            this.btnOrderBottom.Id = 107;
            this.btnOrderBottom.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOrderBottom.ImageOptions.Image")));
            this.btnOrderBottom.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOrderBottom.ImageOptions.LargeImage")));
            this.btnOrderBottom.Name = "btnOrderBottom";
            this.btnOrderBottom.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnOrderBottom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrderBottom_ItemClick);
            // 
            // btnOrderUp
            // 
            this.btnOrderUp.Caption = "上移一层";
            this.btnOrderUp.Id = 108;
            this.btnOrderUp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOrderUp.ImageOptions.Image")));
            this.btnOrderUp.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOrderUp.ImageOptions.LargeImage")));
            this.btnOrderUp.Name = "btnOrderUp";
            this.btnOrderUp.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnOrderUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrderUp_ItemClick);
            // 
            // btnOrderDown
            // 
            this.btnOrderDown.Caption = "下移一层";
            this.btnOrderDown.Id = 109;
            this.btnOrderDown.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOrderDown.ImageOptions.Image")));
            this.btnOrderDown.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOrderDown.ImageOptions.LargeImage")));
            this.btnOrderDown.Name = "btnOrderDown";
            this.btnOrderDown.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnOrderDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrderDown_ItemClick);
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "叠放与对齐";
            this.barButtonGroup1.Id = 110;
            this.barButtonGroup1.ItemLinks.Add(this.btnOrderTop);
            this.barButtonGroup1.ItemLinks.Add(this.btnOrderBottom);
            this.barButtonGroup1.ItemLinks.Add(this.btnOrderUp);
            this.barButtonGroup1.ItemLinks.Add(this.btnOrderDown);
            this.barButtonGroup1.ItemLinks.Add(this.btnAlignMain);
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // btnAlignMain
            // 
            this.btnAlignMain.ActAsDropDown = true;
            this.btnAlignMain.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnAlignMain.Caption = "对齐";
            this.btnAlignMain.DropDownControl = this.ppmAlign;
            this.btnAlignMain.Id = 114;
            this.btnAlignMain.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlignMain.ImageOptions.Image")));
            this.btnAlignMain.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAlignMain.ImageOptions.LargeImage")));
            this.btnAlignMain.Name = "btnAlignMain";
            this.btnAlignMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // ppmAlign
            // 
            this.ppmAlign.ItemLinks.Add(this.btnAlignLeft);
            this.ppmAlign.ItemLinks.Add(this.btnAlignRight);
            this.ppmAlign.ItemLinks.Add(this.btnAlignTop);
            this.ppmAlign.ItemLinks.Add(this.btnAlignBottom);
            this.ppmAlign.ItemLinks.Add(this.btnAlignCenter);
            this.ppmAlign.ItemLinks.Add(this.btnAlignMiddle);
            this.ppmAlign.ItemLinks.Add(this.btnMirrorH);
            this.ppmAlign.ItemLinks.Add(this.btnMirrorV);
            this.ppmAlign.Name = "ppmAlign";
            this.ppmAlign.Ribbon = this.ribbonMain;
            // 
            // btnAlignLeft
            // 
            this.btnAlignLeft.Caption = "左对齐";
            this.btnAlignLeft.Id = 156;
            this.btnAlignLeft.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlignLeft.ImageOptions.Image")));
            this.btnAlignLeft.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAlignLeft.ImageOptions.LargeImage")));
            this.btnAlignLeft.Name = "btnAlignLeft";
            this.btnAlignLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlignLeft_ItemClick);
            // 
            // btnAlignRight
            // 
            this.btnAlignRight.Caption = "右对齐";
            this.btnAlignRight.Id = 157;
            this.btnAlignRight.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlignRight.ImageOptions.Image")));
            this.btnAlignRight.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAlignRight.ImageOptions.LargeImage")));
            this.btnAlignRight.Name = "btnAlignRight";
            this.btnAlignRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlignRight_ItemClick);
            // 
            // btnAlignTop
            // 
            this.btnAlignTop.Caption = "顶对齐";
            this.btnAlignTop.Id = 158;
            this.btnAlignTop.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlignTop.ImageOptions.Image")));
            this.btnAlignTop.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAlignTop.ImageOptions.LargeImage")));
            this.btnAlignTop.Name = "btnAlignTop";
            this.btnAlignTop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlignTop_ItemClick);
            // 
            // btnAlignBottom
            // 
            this.btnAlignBottom.Caption = "底对齐";
            this.btnAlignBottom.Id = 159;
            this.btnAlignBottom.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlignBottom.ImageOptions.Image")));
            this.btnAlignBottom.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAlignBottom.ImageOptions.LargeImage")));
            this.btnAlignBottom.Name = "btnAlignBottom";
            this.btnAlignBottom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlignBottom_ItemClick);
            // 
            // btnAlignCenter
            // 
            this.btnAlignCenter.Caption = "水平居中";
            this.btnAlignCenter.Id = 160;
            this.btnAlignCenter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlignCenter.ImageOptions.Image")));
            this.btnAlignCenter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAlignCenter.ImageOptions.LargeImage")));
            this.btnAlignCenter.Name = "btnAlignCenter";
            this.btnAlignCenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlignCenter_ItemClick);
            // 
            // btnAlignMiddle
            // 
            this.btnAlignMiddle.Caption = "垂直居中";
            this.btnAlignMiddle.Id = 161;
            this.btnAlignMiddle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlignMiddle.ImageOptions.Image")));
            this.btnAlignMiddle.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAlignMiddle.ImageOptions.LargeImage")));
            this.btnAlignMiddle.Name = "btnAlignMiddle";
            this.btnAlignMiddle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlignMiddle_ItemClick);
            // 
            // btnMirrorH
            // 
            this.btnMirrorH.Caption = "水平镜像";
            this.btnMirrorH.Id = 162;
            this.btnMirrorH.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMirrorH.ImageOptions.Image")));
            this.btnMirrorH.Name = "btnMirrorH";
            this.btnMirrorH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMirrorH_ItemClick);
            // 
            // btnMirrorV
            // 
            this.btnMirrorV.Caption = "垂直镜像";
            this.btnMirrorV.Id = 163;
            this.btnMirrorV.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMirrorV.ImageOptions.Image")));
            this.btnMirrorV.Name = "btnMirrorV";
            this.btnMirrorV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMirrorV_ItemClick);
            // 
            // barButtonGroup6
            // 
            this.barButtonGroup6.Caption = "图元处理";
            this.barButtonGroup6.Id = 112;
            this.barButtonGroup6.ItemLinks.Add(this.btnPropertyZoomIn);
            this.barButtonGroup6.ItemLinks.Add(this.btnPropertyZoomOut);
            this.barButtonGroup6.ItemLinks.Add(this.bbtnReverseZ);
            this.barButtonGroup6.ItemLinks.Add(this.SimplifyButton);
            this.barButtonGroup6.Name = "barButtonGroup6";
            // 
            // bbtnReverseZ
            // 
            this.bbtnReverseZ.Caption = "反转曲面Z值";
            this.bbtnReverseZ.Id = 130;
            this.bbtnReverseZ.Name = "bbtnReverseZ";
            this.bbtnReverseZ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReverseZ_ItemClick);
            // 
            // SimplifyButton
            // 
            this.SimplifyButton.Caption = "散点抽稀";
            this.SimplifyButton.Id = 11;
            this.SimplifyButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SimplifyButton.ImageOptions.SvgImage")));
            this.SimplifyButton.Name = "SimplifyButton";
            this.SimplifyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SimplifyButton_ItemClick);
            //
            // barButtonItem80
            // 
            this.barButtonItem80.ActAsDropDown = true;
            this.barButtonItem80.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem80.Caption = "坐标";
            this.barButtonItem80.DropDownControl = this.ppmCoodinate;
            this.barButtonItem80.Id = 115;
            this.barButtonItem80.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem80.ImageOptions.Image")));
            this.barButtonItem80.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem80.ImageOptions.LargeImage")));
            this.barButtonItem80.Name = "barButtonItem80";
            this.barButtonItem80.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // ppmCoodinate
            // 
            this.ppmCoodinate.ItemLinks.Add(this.btnCoordinateCalculate);
            this.ppmCoodinate.ItemLinks.Add(this.btnCoordinateExchange);
            this.ppmCoodinate.ItemLinks.Add(this.btnCoordinateAdjust4Point, true);
            this.ppmCoodinate.ItemLinks.Add(this.btnCoordinateAdjust2Point);
            this.ppmCoodinate.ItemLinks.Add(this.btnRotation, true);
            this.ppmCoodinate.Name = "ppmCoodinate";
            this.ppmCoodinate.Ribbon = this.ribbonMain;
            // 
            // btnCoordinateCalculate
            // 
            this.btnCoordinateCalculate.Caption = "坐标运算";
            this.btnCoordinateCalculate.Id = 164;
            this.btnCoordinateCalculate.Name = "btnCoordinateCalculate";
            this.btnCoordinateCalculate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCoordinateCalculate_ItemClick);
            // 
            // btnCoordinateExchange
            // 
            this.btnCoordinateExchange.Caption = "交换XY坐标";
            this.btnCoordinateExchange.Id = 165;
            this.btnCoordinateExchange.Name = "btnCoordinateExchange";
            this.btnCoordinateExchange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCoordinateExchange_ItemClick);
            // 
            // btnCoordinateAdjust4Point
            // 
            this.btnCoordinateAdjust4Point.Caption = "四点校正";
            this.btnCoordinateAdjust4Point.Id = 1;
            this.btnCoordinateAdjust4Point.Name = "btnCoordinateAdjust4Point";
            this.btnCoordinateAdjust4Point.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCoordinateAdjust4Point_ItemClick);
            // 
            // btnCoordinateAdjust2Point
            // 
            this.btnCoordinateAdjust2Point.Caption = "两点校正";
            this.btnCoordinateAdjust2Point.Id = 202;
            this.btnCoordinateAdjust2Point.Name = "btnCoordinateAdjust2Point";
            this.btnCoordinateAdjust2Point.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCoordinateAdjust2Point_ItemClick);
            // 
            // btnRotation
            // 
            this.btnRotation.Caption = "旋转";
            this.btnRotation.Id = 155;
            this.btnRotation.Name = "btnRotation";
            this.btnRotation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRotation_ItemClick);
            // 
            // btnCutInMain
            // 
            this.btnCutInMain.ActAsDropDown = true;
            this.btnCutInMain.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.CheckDropDown;
            this.btnCutInMain.Caption = "剪内";
            this.btnCutInMain.DropDownControl = this.ppmCutIn;
            this.btnCutInMain.Id = 120;
            this.btnCutInMain.Name = "btnCutInMain";
            this.btnCutInMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnCutInMain.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCutInMain_DownChanged);
            // 
            // ppmCutIn
            // 
            this.ppmCutIn.ItemLinks.Add(this.btnCutInRectangle);
            this.ppmCutIn.ItemLinks.Add(this.btnCutInPickup);
            this.ppmCutIn.Name = "ppmCutIn";
            this.ppmCutIn.Ribbon = this.ribbonMain;
            // 
            // btnCutInRectangle
            // 
            this.btnCutInRectangle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCutInRectangle.Caption = "框选范围";
            this.btnCutInRectangle.GroupIndex = 2;
            this.btnCutInRectangle.Id = 193;
            this.btnCutInRectangle.Name = "btnCutInRectangle";
            this.btnCutInRectangle.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCutInRectangle_DownChanged);
            // 
            // btnCutInPickup
            // 
            this.btnCutInPickup.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCutInPickup.Caption = "拾取范围";
            this.btnCutInPickup.GroupIndex = 2;
            this.btnCutInPickup.Id = 194;
            this.btnCutInPickup.Name = "btnCutInPickup";
            this.btnCutInPickup.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCutInPickup_DownChanged);
            // 
            // btnCutOutMain
            // 
            this.btnCutOutMain.ActAsDropDown = true;
            this.btnCutOutMain.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.CheckDropDown;
            this.btnCutOutMain.Caption = "剪外";
            this.btnCutOutMain.DropDownControl = this.ppmCutOuter;
            this.btnCutOutMain.Id = 121;
            this.btnCutOutMain.Name = "btnCutOutMain";
            this.btnCutOutMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnCutOutMain.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCutOutMain_DownChanged);
            // 
            // ppmCutOuter
            // 
            this.ppmCutOuter.ItemLinks.Add(this.btnCutOutRectangle);
            this.ppmCutOuter.ItemLinks.Add(this.btnCutOutPick);
            this.ppmCutOuter.Name = "ppmCutOuter";
            this.ppmCutOuter.Ribbon = this.ribbonMain;
            // 
            // btnCutOutRectangle
            // 
            this.btnCutOutRectangle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCutOutRectangle.Caption = "框选范围";
            this.btnCutOutRectangle.GroupIndex = 2;
            this.btnCutOutRectangle.Id = 191;
            this.btnCutOutRectangle.Name = "btnCutOutRectangle";
            this.btnCutOutRectangle.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCutOutRectangle_DownChanged);
            // 
            // btnCutOutPick
            // 
            this.btnCutOutPick.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCutOutPick.Caption = "拾取范围";
            this.btnCutOutPick.GroupIndex = 2;
            this.btnCutOutPick.Id = 192;
            this.btnCutOutPick.Name = "btnCutOutPick";
            this.btnCutOutPick.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCutOutPick_DownChanged);
            //
            // btnProjection
            // 
            this.btnProjection.ActAsDropDown = true;
            this.btnProjection.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnProjection.Caption = "投影";
            this.btnProjection.DropDownControl = this.popupProjection;
            this.btnProjection.Id = 125;
            this.btnProjection.Name = "btnProjection";
            this.btnProjection.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // popupProjection
            // 
            this.popupProjection.ItemLinks.Add(this.ProjectionSettings);
            this.popupProjection.ItemLinks.Add(this.ProjectionConvert);
            this.popupProjection.Name = "popupProjection";
            this.popupProjection.Ribbon = this.ribbonMain;
            // 
            // ProjectionSettings
            // 
            this.ProjectionSettings.Caption = "投影设置";
            this.ProjectionSettings.Id = 149;
            this.ProjectionSettings.Name = "ProjectionSettings";
            this.ProjectionSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProjection_ItemClick);
            // 
            // ProjectionConvert
            // 
            this.ProjectionConvert.Caption = "投影转换";
            this.ProjectionConvert.Id = 150;
            this.ProjectionConvert.Name = "ProjectionConvert";
            this.ProjectionConvert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProjectionChange_ItemClick);
            // 
            // btnProjectionChange
            // 
            this.btnProjectionChange.Caption = "投影转换";
            this.btnProjectionChange.Id = 126;
            this.btnProjectionChange.Name = "btnProjectionChange";
            this.btnProjectionChange.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnProjectionChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProjectionChange_ItemClick);
            // 
            // btnImport
            // 
            this.btnImport.Caption = "数据导入";
            this.btnImport.Id = 132;
            this.btnImport.MergeOrder = 4;
            this.btnImport.Name = "btnImport";
            this.btnImport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImport_ItemClick);
            // 
            // btnExport
            // 
            this.btnExport.Caption = "数据导出";
            this.btnExport.Id = 133;
            this.btnExport.MergeOrder = 5;
            this.btnExport.Name = "btnExport";
            this.btnExport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExport_ItemClick);
            // 
            // btnTakeDataMain
            // 
            this.btnTakeDataMain.ActAsDropDown = true;
            this.btnTakeDataMain.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnTakeDataMain.Caption = "选择保存";
            this.btnTakeDataMain.DropDownControl = this.ppmTakeData;
            this.btnTakeDataMain.Id = 136;
            this.btnTakeDataMain.MergeOrder = 8;
            this.btnTakeDataMain.Name = "btnTakeDataMain";
            this.btnTakeDataMain.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // ppmTakeData
            // 
            this.ppmTakeData.ItemLinks.Add(this.btnTakeDisplay);
            this.ppmTakeData.ItemLinks.Add(this.btnTakeSelected);
            this.ppmTakeData.ItemLinks.Add(this.btnTakePoints);
            this.ppmTakeData.ItemLinks.Add(this.btnTakeCurves);
            this.ppmTakeData.ItemLinks.Add(this.btnTakeFilled);
            this.ppmTakeData.ItemLinks.Add(this.btnTakeTexts);
            this.ppmTakeData.ItemLinks.Add(this.btnTakePurerCurves);
            this.ppmTakeData.ItemLinks.Add(this.btnTake2Xyz);
            this.ppmTakeData.ItemLinks.Add(this.btnTake2Symbol);
            this.ppmTakeData.Name = "ppmTakeData";
            this.ppmTakeData.Ribbon = this.ribbonMain;
            // 
            // btnTakeDisplay
            // 
            this.btnTakeDisplay.Caption = "显示";
            this.btnTakeDisplay.Id = 171;
            this.btnTakeDisplay.Name = "btnTakeDisplay";
            this.btnTakeDisplay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTakeDisplay_ItemClick);
            // 
            // btnTakeSelected
            // 
            this.btnTakeSelected.Caption = "选择";
            this.btnTakeSelected.Id = 172;
            this.btnTakeSelected.Name = "btnTakeSelected";
            this.btnTakeSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTakeSelected_ItemClick);
            // 
            // btnTakePoints
            // 
            this.btnTakePoints.Caption = "点";
            this.btnTakePoints.Id = 173;
            this.btnTakePoints.Name = "btnTakePoints";
            this.btnTakePoints.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTakePoints_ItemClick);
            // 
            // btnTakeCurves
            // 
            this.btnTakeCurves.Caption = "曲线";
            this.btnTakeCurves.Id = 174;
            this.btnTakeCurves.Name = "btnTakeCurves";
            this.btnTakeCurves.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTakeCurves_ItemClick);
            // 
            // btnTakeFilled
            // 
            this.btnTakeFilled.Caption = "充填";
            this.btnTakeFilled.Id = 175;
            this.btnTakeFilled.Name = "btnTakeFilled";
            this.btnTakeFilled.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTakeFilled_ItemClick);
            // 
            // btnTakeTexts
            // 
            this.btnTakeTexts.Caption = "文字";
            this.btnTakeTexts.Id = 176;
            this.btnTakeTexts.Name = "btnTakeTexts";
            this.btnTakeTexts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTakeTexts_ItemClick);
            // 
            // btnTakePurerCurves
            // 
            this.btnTakePurerCurves.Caption = "净曲线";
            this.btnTakePurerCurves.Id = 177;
            this.btnTakePurerCurves.Name = "btnTakePurerCurves";
            this.btnTakePurerCurves.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTakePurerCurves_ItemClick);
            // 
            // btnTake2Xyz
            // 
            this.btnTake2Xyz.Caption = "为XYZ";
            this.btnTake2Xyz.Id = 178;
            this.btnTake2Xyz.Name = "btnTake2Xyz";
            this.btnTake2Xyz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTake2Xyz_ItemClick);
            // 
            // btnTake2Symbol
            // 
            this.btnTake2Symbol.Caption = "为符号";
            this.btnTake2Symbol.Id = 179;
            this.btnTake2Symbol.Name = "btnTake2Symbol";
            this.btnTake2Symbol.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTake2Symbol_ItemClick);
            // 
            // btnMergeFile
            // 
            this.btnMergeFile.ActAsDropDown = true;
            this.btnMergeFile.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnMergeFile.Caption = "合并图";
            this.btnMergeFile.DropDownControl = this.popupMenu1;
            this.btnMergeFile.Id = 138;
            this.btnMergeFile.MergeOrder = 6;
            this.btnMergeFile.Name = "btnMergeFile";
            this.btnMergeFile.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnMergeFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMergeFile_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.DrawMenuSideStrip = DevExpress.Utils.DefaultBoolean.False;
            this.popupMenu1.ItemLinks.Add(this.bbtnPlaneFigure);
            this.popupMenu1.ItemLinks.Add(this.bbtnWellFigure);
            this.popupMenu1.ItemLinks.Add(this.bbtnSectionFigure);
            this.popupMenu1.MinWidth = 80;
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbonMain;
            // 
            // bbtnPlaneFigure
            // 
            this.bbtnPlaneFigure.Caption = "平面图";
            this.bbtnPlaneFigure.Id = 232;
            this.bbtnPlaneFigure.Name = "bbtnPlaneFigure";
            this.bbtnPlaneFigure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnPlaneFigure_ItemClick);
            // 
            // bbtnWellFigure
            // 
            this.bbtnWellFigure.Caption = "单井图";
            this.bbtnWellFigure.Id = 233;
            this.bbtnWellFigure.Name = "bbtnWellFigure";
            this.bbtnWellFigure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnWellFigure_ItemClick);
            // 
            // bbtnSectionFigure
            // 
            this.bbtnSectionFigure.Caption = "剖面图";
            this.bbtnSectionFigure.Id = 235;
            this.bbtnSectionFigure.Name = "bbtnSectionFigure";
            this.bbtnSectionFigure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSectionFigure_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "撤销";
            this.barButtonItem7.Id = 140;
            this.barButtonItem7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.Image")));
            this.barButtonItem7.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.LargeImage")));
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // btnUndo
            // 
            this.btnUndo.Caption = "回退";
            this.btnUndo.Enabled = false;
            this.btnUndo.Id = 141;
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUndo_ItemClick);
            // 
            // btnRedo
            // 
            this.btnRedo.Caption = "重做";
            this.btnRedo.Enabled = false;
            this.btnRedo.Id = 142;
            this.btnRedo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRedo.ImageOptions.Image")));
            this.btnRedo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRedo.ImageOptions.LargeImage")));
            this.btnRedo.Name = "btnRedo";
            this.btnRedo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRedo_ItemClick);
            // 
            // btnDrawShape
            // 
            this.btnDrawShape.ActAsDropDown = true;
            this.btnDrawShape.AllowAllUp = true;
            this.btnDrawShape.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.CheckDropDown;
            this.btnDrawShape.Caption = "形状";
            this.btnDrawShape.DropDownControl = this.ppmArc;
            this.btnDrawShape.Id = 143;
            this.btnDrawShape.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDrawShape.ImageOptions.Image")));
            this.btnDrawShape.Name = "btnDrawShape";
            this.btnDrawShape.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnDrawShape.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrawShape_DownChanged);
            // 
            // ppmArc
            // 
            this.ppmArc.ItemLinks.Add(this.btnDrawArc);
            this.ppmArc.ItemLinks.Add(this.btnDrawChord);
            this.ppmArc.ItemLinks.Add(this.btnDrawFan);
            this.ppmArc.ItemLinks.Add(this.btnDrawPentagon);
            this.ppmArc.ItemLinks.Add(this.btnDrawRectangle);
            this.ppmArc.ItemLinks.Add(this.btnDrawEllipse);
            this.ppmArc.Name = "ppmArc";
            this.ppmArc.Ribbon = this.ribbonMain;
            // 
            // btnDrawArc
            // 
            this.btnDrawArc.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnDrawArc.Caption = "弧形";
            this.btnDrawArc.GroupIndex = 2;
            this.btnDrawArc.Id = 185;
            this.btnDrawArc.Name = "btnDrawArc";
            this.btnDrawArc.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrawArc_DownChanged);
            // 
            // btnDrawChord
            // 
            this.btnDrawChord.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnDrawChord.Caption = "弓形";
            this.btnDrawChord.GroupIndex = 2;
            this.btnDrawChord.Id = 186;
            this.btnDrawChord.Name = "btnDrawChord";
            this.btnDrawChord.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrawChord_DownChanged);
            // 
            // btnDrawFan
            // 
            this.btnDrawFan.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnDrawFan.Caption = "扇形";
            this.btnDrawFan.GroupIndex = 2;
            this.btnDrawFan.Id = 187;
            this.btnDrawFan.Name = "btnDrawFan";
            this.btnDrawFan.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrawFan_DownChanged);
            // 
            // btnDrawPentagon
            // 
            this.btnDrawPentagon.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnDrawPentagon.Caption = "五边形";
            this.btnDrawPentagon.GroupIndex = 2;
            this.btnDrawPentagon.Id = 188;
            this.btnDrawPentagon.Name = "btnDrawPentagon";
            this.btnDrawPentagon.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrawPentagon_DownChanged);
            // 
            // btnDrawRectangle
            // 
            this.btnDrawRectangle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnDrawRectangle.Caption = "矩形";
            this.btnDrawRectangle.GroupIndex = 2;
            this.btnDrawRectangle.Id = 58;
            this.btnDrawRectangle.Name = "btnDrawRectangle";
            this.btnDrawRectangle.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnDrawRectangle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrawRectangle_ItemClick);
            // 
            // btnDrawEllipse
            // 
            this.btnDrawEllipse.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnDrawEllipse.Caption = "圆/椭圆";
            this.btnDrawEllipse.GroupIndex = 2;
            this.btnDrawEllipse.Id = 64;
            this.btnDrawEllipse.Name = "btnDrawEllipse";
            this.btnDrawEllipse.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnDrawEllipse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrawEllipse_ItemClick);
            // 
            // btnCurveTrim
            // 
            this.btnCurveTrim.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCurveTrim.Caption = "裁切曲线";
            this.btnCurveTrim.GroupIndex = 2;
            this.btnCurveTrim.Id = 144;
            this.btnCurveTrim.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCurveTrim.ImageOptions.Image")));
            this.btnCurveTrim.Name = "btnCurveTrim";
            this.btnCurveTrim.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnCurveTrim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCurveTrim_ItemClick);
            // 
            // btnImageCutMain
            // 
            this.btnImageCutMain.ActAsDropDown = true;
            this.btnImageCutMain.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnImageCutMain.Caption = "截图";
            this.btnImageCutMain.DropDownControl = this.ppmImageCut;
            this.btnImageCutMain.Id = 166;
            this.btnImageCutMain.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImageCutMain.ImageOptions.Image")));
            this.btnImageCutMain.Name = "btnImageCutMain";
            this.btnImageCutMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // ppmImageCut
            // 
            this.ppmImageCut.ItemLinks.Add(this.btnImageCutRectangle);
            this.ppmImageCut.ItemLinks.Add(this.btnImageCutAll);
            this.ppmImageCut.ItemLinks.Add(this.btnImageCutWindow);
            this.ppmImageCut.ItemLinks.Add(this.btnImageCutEx, true);
            this.ppmImageCut.ItemLinks.Add(this.btnImageCutPolygon);
            this.ppmImageCut.Name = "ppmImageCut";
            this.ppmImageCut.Ribbon = this.ribbonMain;
            // 
            // btnImageCutRectangle
            // 
            this.btnImageCutRectangle.Caption = "截取范围";
            this.btnImageCutRectangle.Id = 167;
            this.btnImageCutRectangle.Name = "btnImageCutRectangle";
            this.btnImageCutRectangle.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnImageCutRectangle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImageCutRectangle_ItemClick);
            // 
            // btnImageCutAll
            // 
            this.btnImageCutAll.Caption = "截取全图";
            this.btnImageCutAll.Id = 168;
            this.btnImageCutAll.Name = "btnImageCutAll";
            this.btnImageCutAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImageCutAll_ItemClick);
            // 
            // btnImageCutWindow
            // 
            this.btnImageCutWindow.Caption = "截取窗口";
            this.btnImageCutWindow.Id = 169;
            this.btnImageCutWindow.Name = "btnImageCutWindow";
            this.btnImageCutWindow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImageCutWindow_ItemClick);
            // 
            // btnImageCutEx
            // 
            this.btnImageCutEx.Caption = "定制截图";
            this.btnImageCutEx.Id = 5;
            this.btnImageCutEx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImageCutEx.ImageOptions.SvgImage")));
            this.btnImageCutEx.Name = "btnImageCutEx";
            this.btnImageCutEx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImageCutEx_ItemClick);
            //
            // btnImageCutPolygon
            // 
            this.btnImageCutPolygon.Caption = "多边截图";
            this.btnImageCutPolygon.Id = 12;
            this.btnImageCutPolygon.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImageCutPolygon.ImageOptions.SvgImage")));
            this.btnImageCutPolygon.Name = "btnImageCutPolygon";
            this.btnImageCutPolygon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImageCutPolygon_ItemClick);
            // 
            // btnPrintMap
            // 
            this.btnPrintMap.Caption = "打印";
            this.btnPrintMap.Id = 180;
            this.btnPrintMap.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintMap.ImageOptions.Image")));
            this.btnPrintMap.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPrintMap.ImageOptions.LargeImage")));
            this.btnPrintMap.MergeOrder = 2;
            this.btnPrintMap.Name = "btnPrintMap";
            this.btnPrintMap.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnPrintMap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // btnSaveMain
            // 
            this.btnSaveMain.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnSaveMain.Caption = "保存";
            this.btnSaveMain.DropDownControl = this.ppmSave;
            this.btnSaveMain.Id = 181;
            this.btnSaveMain.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveMain.ImageOptions.Image")));
            this.btnSaveMain.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSaveMain.ImageOptions.LargeImage")));
            this.btnSaveMain.MergeOrder = 3;
            this.btnSaveMain.Name = "btnSaveMain";
            this.btnSaveMain.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.btnSaveMain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveMain_ItemClick);
            // 
            // ppmSave
            // 
            this.ppmSave.ItemLinks.Add(this.btnSave);
            this.ppmSave.ItemLinks.Add(this.btnSaveAs);
            this.ppmSave.Name = "ppmSave";
            this.ppmSave.Ribbon = this.ribbonMain;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "保存";
            this.btnSave.Id = 182;
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
            this.btnSave.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.LargeImage")));
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveMain_ItemClick);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Caption = "另存为...";
            this.btnSaveAs.Id = 183;
            this.btnSaveAs.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAs.ImageOptions.Image")));
            this.btnSaveAs.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSaveAs.ImageOptions.LargeImage")));
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAs_ItemClick);
            // 
            // btnBkGridSize
            // 
            this.btnBkGridSize.Caption = "网格尺寸";
            this.btnBkGridSize.Id = 184;
            this.btnBkGridSize.Name = "btnBkGridSize";
            this.btnBkGridSize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBkGridSize_ItemClick);
            // 
            // bbtnMeshPack
            // 
            this.bbtnMeshPack.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.CheckDropDown;
            this.bbtnMeshPack.Caption = "消除锯齿";
            this.bbtnMeshPack.Down = true;
            this.bbtnMeshPack.DropDownControl = this.ppmMeshPack;
            this.bbtnMeshPack.Id = 2;
            this.bbtnMeshPack.Name = "bbtnMeshPack";
            this.bbtnMeshPack.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbtnMeshPack.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ckbGridAnti_CheckedChanged);
            // 
            // ppmMeshPack
            // 
            this.ppmMeshPack.DrawMenuSideStrip = DevExpress.Utils.DefaultBoolean.False;
            this.ppmMeshPack.ItemLinks.Add(this.bbtnMeshPackForce);
            this.ppmMeshPack.ItemLinks.Add(this.bdtFaultLayer, true, "", "", true);
            this.ppmMeshPack.ItemLinks.Add(this.bdtBorderLayer);
            this.ppmMeshPack.MinWidth = 160;
            this.ppmMeshPack.Name = "ppmMeshPack";
            this.ppmMeshPack.Ribbon = this.ribbonMain;
            // 
            // bbtnMeshPackForce
            // 
            this.bbtnMeshPackForce.Caption = "重新处理";
            this.bbtnMeshPackForce.Id = 3;
            this.bbtnMeshPackForce.Name = "bbtnMeshPackForce";
            this.bbtnMeshPackForce.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnMeshPackForce_ItemClick);
            // 
            // bdtFaultLayer
            // 
            this.bdtFaultLayer.Caption = "断层图层";
            toolTipItem8.Text = "\\\\断层";
            superToolTip4.Items.Add(toolTipItem8);
            superToolTip4.MaxWidth = 210;
            this.bdtFaultLayer.DropDownSuperTip = superToolTip4;
            this.bdtFaultLayer.Edit = this.ppcEditorMeshPack;
            this.bdtFaultLayer.EditValue = "断层";
            this.bdtFaultLayer.Hint = "断层层位";
            this.bdtFaultLayer.Id = 4;
            this.bdtFaultLayer.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.bdtFaultLayer.ItemAppearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.bdtFaultLayer.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.bdtFaultLayer.ItemAppearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.bdtFaultLayer.Name = "bdtFaultLayer";
            toolTipTitleItem3.Text = "aaa";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "断层";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "bbb";
            superToolTip5.Items.Add(toolTipTitleItem3);
            superToolTip5.Items.Add(toolTipItem9);
            superToolTip5.Items.Add(toolTipSeparatorItem4);
            superToolTip5.Items.Add(toolTipTitleItem4);
            this.bdtFaultLayer.SuperTip = superToolTip5;
            this.bdtFaultLayer.EditValueChanged += new System.EventHandler(this.bdtFaultLayer_EditValueChanged);
            this.bdtFaultLayer.ShowingEditor += new DevExpress.XtraBars.ItemCancelEventHandler(this.bdtFaultLayer_ShowingEditor);
            // 
            // ppcEditorMeshPack
            // 
            this.ppcEditorMeshPack.Appearance.Options.UseTextOptions = true;
            this.ppcEditorMeshPack.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            serializableAppearanceObject5.Options.UseTextOptions = true;
            serializableAppearanceObject5.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            serializableAppearanceObject5.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            serializableAppearanceObject6.Options.UseTextOptions = true;
            serializableAppearanceObject6.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            serializableAppearanceObject6.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            serializableAppearanceObject7.Options.UseTextOptions = true;
            serializableAppearanceObject7.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ppcEditorMeshPack.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "断层1", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.ppcEditorMeshPack.HideSelection = false;
            this.ppcEditorMeshPack.Name = "ppcEditorMeshPack";
            this.ppcEditorMeshPack.PopupControl = this.ppcMeshPack;
            this.ppcEditorMeshPack.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.ppcEditorMeshPack_QueryResultValue);
            this.ppcEditorMeshPack.QueryDisplayText += new DevExpress.XtraEditors.Controls.QueryDisplayTextEventHandler(this.ppcEditorMeshPack_QueryDisplayText);
            this.ppcEditorMeshPack.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.ppcEditorMeshPack_Closed);
            this.ppcEditorMeshPack.Popup += new System.EventHandler(this.ppcEditorMeshPack_Popup);
            // 
            // ppcMeshPack
            // 
            this.ppcMeshPack.AutoSize = true;
            this.ppcMeshPack.Controls.Add(this.trvLayer);
            this.ppcMeshPack.Controls.Add(this.panelControl1);
            this.ppcMeshPack.Location = new System.Drawing.Point(330, 245);
            this.ppcMeshPack.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ppcMeshPack.Name = "ppcMeshPack";
            this.ppcMeshPack.Size = new System.Drawing.Size(212, 260);
            this.ppcMeshPack.TabIndex = 2;
            this.ppcMeshPack.UseDisabledStatePainter = false;
            // 
            // trvLayer
            // 
            this.trvLayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvLayer.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trvLayer.HideSelection = false;
            this.trvLayer.Location = new System.Drawing.Point(0, 0);
            this.trvLayer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.trvLayer.Name = "trvLayer";
            treeNode2.Name = "节点2";
            treeNode2.Text = "节点2";
            treeNode3.Name = "节点8";
            treeNode3.Text = "节点8";
            treeNode4.Name = "节点9";
            treeNode4.Text = "节点9";
            treeNode5.Name = "节点3";
            treeNode5.Text = "节点3";
            treeNode6.Name = "节点4";
            treeNode6.Text = "节点4";
            treeNode7.Name = "节点0";
            treeNode7.Text = "节点0";
            treeNode8.Name = "节点6";
            treeNode8.Text = "节点6";
            treeNode9.Name = "节点7";
            treeNode9.Text = "节点7";
            treeNode10.Name = "节点1";
            treeNode10.Text = "节点1";
            treeNode11.Name = "节点5";
            treeNode11.Text = "节点5";
            this.trvLayer.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode10,
            treeNode11});
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
        }

        #endregion
    }
}
