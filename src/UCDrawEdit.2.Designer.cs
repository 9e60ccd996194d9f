namespace IxnoNia
{
    public partial class UCDrawEdit : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCDrawEdit));
            DevExpress.XtraEditors.BreadCrumbNode breadCrumbNode1 = new DevExpress.XtraEditors.BreadCrumbNode();
            DevExpress.XtraEditors.BreadCrumbNode breadCrumbNode2 = new DevExpress.XtraEditors.BreadCrumbNode();
            DevExpress.XtraEditors.BreadCrumbNode breadCrumbNode3 = new DevExpress.XtraEditors.BreadCrumbNode();
            DevExpress.XtraEditors.BreadCrumbNode breadCrumbNode4 = new DevExpress.XtraEditors.BreadCrumbNode();
            DevExpress.XtraEditors.BreadCrumbNode breadCrumbNode5 = new DevExpress.XtraEditors.BreadCrumbNode();
            DevExpress.XtraEditors.BreadCrumbNode breadCrumbNode6 = new DevExpress.XtraEditors.BreadCrumbNode();
            DevExpress.XtraEditors.BreadCrumbNode breadCrumbNode7 = new DevExpress.XtraEditors.BreadCrumbNode();
            DevExpress.XtraEditors.BreadCrumbNode breadCrumbNode8 = new DevExpress.XtraEditors.BreadCrumbNode();
            // 
            // trvLayer
            // 
            this.trvLayer.ShowRootLines = false;
            this.trvLayer.Size = new System.Drawing.Size(212, 231);
            this.trvLayer.TabIndex = 0;
            this.trvLayer.NodeMouseDoubleClick += trvLayer_NodeMouseDoubleClick;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnPopCancel);
            this.panelControl1.Controls.Add(this.btnPopOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 231);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(212, 29);
            this.panelControl1.TabIndex = 1;
            // 
            // btnPopCancel
            // 
            this.btnPopCancel.Location = new System.Drawing.Point(145, 3);
            this.btnPopCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnPopCancel.Name = "btnPopCancel";
            this.btnPopCancel.Size = new System.Drawing.Size(54, 25);
            this.btnPopCancel.TabIndex = 0;
            this.btnPopCancel.Text = "取消";
            this.btnPopCancel.Click += new System.EventHandler(this.btnPopCancel_Click);
            // 
            // btnPopOK
            // 
            this.btnPopOK.Location = new System.Drawing.Point(76, 3);
            this.btnPopOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnPopOK.Name = "btnPopOK";
            this.btnPopOK.Size = new System.Drawing.Size(54, 25);
            this.btnPopOK.TabIndex = 0;
            this.btnPopOK.Text = "确定";
            this.btnPopOK.Click += new System.EventHandler(this.btnPopOK_Click);
            // 
            // bdtBorderLayer
            // 
            this.bdtBorderLayer.Caption = "边界图层";
            this.bdtBorderLayer.Edit = this.ppcEditorMeshPack;
            this.bdtBorderLayer.EditValue = "边界";
            this.bdtBorderLayer.Id = 2;
            this.bdtBorderLayer.Name = "bdtBorderLayer";
            this.bdtBorderLayer.EditValueChanged += new System.EventHandler(this.bdtBorderLayer_EditValueChanged);
            this.bdtBorderLayer.ShowingEditor += new DevExpress.XtraBars.ItemCancelEventHandler(this.bdtBorderLayer_ShowingEditor);
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "断层层位";
            this.barEditItem2.Edit = this.repositoryItemPopupGalleryEdit1;
            this.barEditItem2.Id = 5;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemPopupGalleryEdit1
            // 
            this.repositoryItemPopupGalleryEdit1.AutoHeight = false;
            this.repositoryItemPopupGalleryEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            this.repositoryItemPopupGalleryEdit1.Name = "repositoryItemPopupGalleryEdit1";
            // 
            // btnAntiAlias
            // 
            this.btnAntiAlias.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnAntiAlias.Caption = "反走样";
            this.btnAntiAlias.Down = true;
            this.btnAntiAlias.Id = 4;
            this.btnAntiAlias.MergeOrder = 6;
            this.btnAntiAlias.Name = "btnAntiAlias";
            this.btnAntiAlias.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnAntiAlias.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAntiAlias_DownChanged);
            // 
            // btnDisplayScale
            // 
            this.btnDisplayScale.ActAsDropDown = true;
            this.btnDisplayScale.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnDisplayScale.Caption = "显示";
            this.btnDisplayScale.DropDownControl = this.popupDisplay;
            this.btnDisplayScale.Id = 5;
            this.btnDisplayScale.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDisplayScale.ImageOptions.SvgImage")));
            this.btnDisplayScale.Name = "btnDisplayScale";
            this.btnDisplayScale.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // popupDisplay
            // 
            this.popupDisplay.DrawMenuSideStrip = DevExpress.Utils.DefaultBoolean.False;
            this.popupDisplay.ItemLinks.Add(this.DisplayScale);
            this.popupDisplay.ItemLinks.Add(this.WindowSync);
            this.popupDisplay.Name = "popupDisplay";
            this.popupDisplay.Ribbon = this.ribbonMain;
            // 
            // DisplayScale
            // 
            this.DisplayScale.Caption = "显示比例";
            this.DisplayScale.Id = 143;
            this.DisplayScale.Name = "DisplayScale";
            this.DisplayScale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDisplayScale_ItemClick);
            // 
            // WindowSync
            // 
            this.WindowSync.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.WindowSync.Caption = "窗口同步";
            this.WindowSync.Id = 148;
            this.WindowSync.Name = "WindowSync";
            this.WindowSync.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.WindowSync_DownChanged);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "barCheckItem1";
            this.barCheckItem1.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItem1.Id = 9;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // bckiPanelLayer
            // 
            this.bckiPanelLayer.BindableChecked = true;
            this.bckiPanelLayer.Caption = "图层";
            this.bckiPanelLayer.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.bckiPanelLayer.Checked = true;
            this.bckiPanelLayer.Id = 10;
            this.bckiPanelLayer.ItemAppearance.Normal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bckiPanelLayer.ItemAppearance.Normal.Options.UseFont = true;
            this.bckiPanelLayer.Name = "bckiPanelLayer";
            this.bckiPanelLayer.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bckiPanelLayer_CheckedChanged);
            // 
            // bckiPanelStatistic
            // 
            this.bckiPanelStatistic.BindableChecked = true;
            this.bckiPanelStatistic.Caption = "统计";
            this.bckiPanelStatistic.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.bckiPanelStatistic.Checked = true;
            this.bckiPanelStatistic.Id = 11;
            this.bckiPanelStatistic.ItemAppearance.Normal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bckiPanelStatistic.ItemAppearance.Normal.Options.UseFont = true;
            this.bckiPanelStatistic.Name = "bckiPanelStatistic";
            this.bckiPanelStatistic.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bckiPanelStatistic_CheckedChanged);
            // 
            // bckiPanelProperty
            // 
            this.bckiPanelProperty.BindableChecked = true;
            this.bckiPanelProperty.Caption = "属性";
            this.bckiPanelProperty.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.bckiPanelProperty.Checked = true;
            this.bckiPanelProperty.Id = 12;
            this.bckiPanelProperty.ItemAppearance.Normal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bckiPanelProperty.ItemAppearance.Normal.Options.UseFont = true;
            this.bckiPanelProperty.Name = "bckiPanelProperty";
            this.bckiPanelProperty.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bckiPanelProperty_CheckedChanged);
            // 
            // btnCurveProcessMain
            // 
            this.btnCurveProcessMain.ActAsDropDown = true;
            this.btnCurveProcessMain.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.CheckDropDown;
            this.btnCurveProcessMain.Caption = "曲线处理";
            this.btnCurveProcessMain.DropDownControl = this.ppmCurveProcess;
            this.btnCurveProcessMain.Id = 13;
            this.btnCurveProcessMain.Name = "btnCurveProcessMain";
            this.btnCurveProcessMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnCurveProcessMain.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCurveProcessMain_DownChanged);
            // 
            // ppmCurveProcess
            // 
            this.ppmCurveProcess.ItemLinks.Add(this.bbtnCurveNodeInsert);
            this.ppmCurveProcess.ItemLinks.Add(this.bbtnCurveNodeRedundant);
            this.ppmCurveProcess.ItemLinks.Add(this.bbtnCurveSmooth);
            this.ppmCurveProcess.ItemLinks.Add(this.bbtnSurfaceCurveZ);
            this.ppmCurveProcess.ItemLinks.Add(this.bbtnShape2Curve);
            this.ppmCurveProcess.Name = "ppmCurveProcess";
            this.ppmCurveProcess.Ribbon = this.ribbonMain;
            // 
            // bbtnCurveNodeInsert
            // 
            this.bbtnCurveNodeInsert.Caption = "拐点加密";
            this.bbtnCurveNodeInsert.GroupIndex = 2;
            this.bbtnCurveNodeInsert.Id = 16;
            this.bbtnCurveNodeInsert.Name = "bbtnCurveNodeInsert";
            this.bbtnCurveNodeInsert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCurveNodeInsert_ItemClick);
            // 
            // bbtnCurveNodeRedundant
            // 
            this.bbtnCurveNodeRedundant.Caption = "消除曲线拐点";
            this.bbtnCurveNodeRedundant.GroupIndex = 2;
            this.bbtnCurveNodeRedundant.Id = 17;
            this.bbtnCurveNodeRedundant.Name = "bbtnCurveNodeRedundant";
            this.bbtnCurveNodeRedundant.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCurveNodeRedundant_ItemClick);
            // 
            // bbtnCurveSmooth
            // 
            this.bbtnCurveSmooth.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbtnCurveSmooth.Caption = "平滑曲线";
            this.bbtnCurveSmooth.GroupIndex = 2;
            this.bbtnCurveSmooth.Id = 18;
            this.bbtnCurveSmooth.Name = "bbtnCurveSmooth";
            this.bbtnCurveSmooth.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCurveSmooth_DownChanged);
            // 
            // bbtnSurfaceCurveZ
            // 
            this.bbtnSurfaceCurveZ.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbtnSurfaceCurveZ.Caption = "由曲面设置Z值";
            this.bbtnSurfaceCurveZ.GroupIndex = 2;
            this.bbtnSurfaceCurveZ.Id = 4;
            this.bbtnSurfaceCurveZ.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnSurfaceCurveZ.ImageOptions.Image")));
            this.bbtnSurfaceCurveZ.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnSurfaceCurveZ.ImageOptions.LargeImage")));
            this.bbtnSurfaceCurveZ.Name = "bbtnSurfaceCurveZ";
            this.bbtnSurfaceCurveZ.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSurfaceCurveZ_DownChanged);
            // 
            // bbtnShape2Curve
            // 
            this.bbtnShape2Curve.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbtnShape2Curve.Caption = "形状转化为曲线";
            this.bbtnShape2Curve.GroupIndex = 2;
            this.bbtnShape2Curve.Id = 19;
            this.bbtnShape2Curve.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnShape2Curve.ImageOptions.SvgImage")));
            this.bbtnShape2Curve.Name = "bbtnShape2Curve";
            this.bbtnShape2Curve.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnShape2Curve_DownChanged);
            // 
            // btnExportImg
            // 
            this.btnExportImg.Caption = "导出图片";
            this.btnExportImg.Id = 21;
            this.btnExportImg.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExportImg.ImageOptions.SvgImage")));
            this.btnExportImg.MergeOrder = 7;
            this.btnExportImg.Name = "btnExportImg";
            this.btnExportImg.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnExportImg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportImg_ItemClick);
            // 
            // barCheckItem2
            // 
            this.barCheckItem2.Caption = "barCheckItem2";
            this.barCheckItem2.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItem2.Id = 1;
            this.barCheckItem2.Name = "barCheckItem2";
            // 
            // barToggleSwitchItem1
            // 
            this.barToggleSwitchItem1.Caption = "barToggleSwitchItem1";
            this.barToggleSwitchItem1.Id = 2;
            this.barToggleSwitchItem1.Name = "barToggleSwitchItem1";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barEditItem1.Edit = this.repositoryItemCheckEdit1;
            this.barEditItem1.Id = 3;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // DelaunayButton
            // 
            this.DelaunayButton.ActAsDropDown = true;
            this.DelaunayButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.DelaunayButton.Caption = "三角网";
            this.DelaunayButton.DropDownControl = this.ppmDelaunay;
            this.DelaunayButton.Id = 10;
            this.DelaunayButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DelaunayButton.ImageOptions.SvgImage")));
            this.DelaunayButton.Name = "DelaunayButton";
            this.DelaunayButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.DelaunayButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DelaunayButton_ItemClick);
            // 
            // ppmDelaunay
            // 
            this.ppmDelaunay.ItemLinks.Add(this.btnDelaunaySimple);
            this.ppmDelaunay.ItemLinks.Add(this.btnDelaunayConstraint);
            this.ppmDelaunay.Name = "ppmDelaunay";
            this.ppmDelaunay.Ribbon = this.ribbonMain;
            // 
            // btnDelaunaySimple
            // 
            this.btnDelaunaySimple.Caption = "方式1";
            this.btnDelaunaySimple.Id = 157;
            this.btnDelaunaySimple.Name = "btnDelaunaySimple";
            this.btnDelaunaySimple.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelaunaySimple_ItemClick);
            // 
            // btnDelaunayConstraint
            // 
            this.btnDelaunayConstraint.Caption = "方式2";
            this.btnDelaunayConstraint.Id = 158;
            this.btnDelaunayConstraint.Name = "btnDelaunayConstraint";
            this.btnDelaunayConstraint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelaunayConstraint_ItemClick);
            // 
            // btnCurveFill
            // 
            this.btnCurveFill.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.CheckDropDown;
            this.btnCurveFill.Caption = "充填";
            this.btnCurveFill.DropDownControl = this.ppmFillRegion;
            this.btnCurveFill.Id = 92;
            this.btnCurveFill.Name = "btnCurveFill";
            this.btnCurveFill.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnCurveFill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCurveFill_ItemClick);
            // 
            // ppmFillRegion
            // 
            this.ppmFillRegion.ItemLinks.Add(this.btnIntersectRegionFill, true);
            this.ppmFillRegion.ItemLinks.Add(this.btnLinkRegionFill);
            this.ppmFillRegion.ItemLinks.Add(this.btnAutoRegionFill);
            this.ppmFillRegion.Name = "ppmFillRegion";
            this.ppmFillRegion.Ribbon = this.ribbonMain;
            // 
            // btnIntersectRegionFill
            // 
            this.btnIntersectRegionFill.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnIntersectRegionFill.Caption = "相交充填";
            this.btnIntersectRegionFill.GroupIndex = 2;
            this.btnIntersectRegionFill.Id = 94;
            this.btnIntersectRegionFill.Name = "btnIntersectRegionFill";
            this.btnIntersectRegionFill.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIntersectRegionFill_DownChanged);
            this.btnIntersectRegionFill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIntersectRegionFill_ItemClick);
            // 
            // btnLinkRegionFill
            // 
            this.btnLinkRegionFill.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnLinkRegionFill.Caption = "连线充填";
            this.btnLinkRegionFill.GroupIndex = 2;
            this.btnLinkRegionFill.Id = 96;
            this.btnLinkRegionFill.Name = "btnLinkRegionFill";
            this.btnLinkRegionFill.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLinkRegionFill_DownChanged);
            this.btnLinkRegionFill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLinkRegionFill_ItemClick);
            // 
            // btnAutoRegionFill
            // 
            this.btnAutoRegionFill.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnAutoRegionFill.Caption = "自动充填";
            this.btnAutoRegionFill.GroupIndex = 2;
            this.btnAutoRegionFill.Id = 95;
            this.btnAutoRegionFill.Name = "btnAutoRegionFill";
            this.btnAutoRegionFill.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAutoRegionFill_DownChanged);
            this.btnAutoRegionFill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAutoRegionFill_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 93;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // bbtnCustom
            // 
            this.bbtnCustom.Caption = "barButtonItem1";
            this.bbtnCustom.Id = 97;
            this.bbtnCustom.Name = "bbtnCustom";
            this.bbtnCustom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCustom_ItemClick);
            // 
            // bbtnGridProgress
            // 
            this.bbtnGridProgress.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bbtnGridProgress.Caption = "等网编辑";
            this.bbtnGridProgress.DropDownControl = this.ppmGridEditorLayer;
            this.bbtnGridProgress.Id = 109;
            this.bbtnGridProgress.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnGridProgress.ImageOptions.SvgImage")));
            this.bbtnGridProgress.Name = "bbtnGridProgress";
            this.bbtnGridProgress.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbtnGridProgress.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnGridProgress_ItemClick);
            // 
            // ppmGridEditorLayer
            // 
            this.ppmGridEditorLayer.DrawMenuSideStrip = DevExpress.Utils.DefaultBoolean.False;
            this.ppmGridEditorLayer.ItemLinks.Add(this.btiGridContourLayer);
            this.ppmGridEditorLayer.ItemLinks.Add(this.bdiGridFaultLayer);
            this.ppmGridEditorLayer.ItemLinks.Add(this.btiGridControlPointLayer);
            this.ppmGridEditorLayer.ItemLinks.Add(this.btnOtherLineLayer);
            this.ppmGridEditorLayer.MinWidth = 280;
            this.ppmGridEditorLayer.Name = "ppmGridEditorLayer";
            this.ppmGridEditorLayer.Ribbon = this.ribbonMain;
            this.ppmGridEditorLayer.BeforePopup += new System.ComponentModel.CancelEventHandler(this.ppmGridEditorLayer_BeforePopup);
            // 
            // btiGridContourLayer
            // 
            this.btiGridContourLayer.Caption = "等值线图层";
            this.btiGridContourLayer.Edit = this.ppcEditorMeshPack;
            this.btiGridContourLayer.EditValue = "等值线";
            this.btiGridContourLayer.Id = 110;
            this.btiGridContourLayer.Name = "btiGridContourLayer";
            this.btiGridContourLayer.EditValueChanged += new System.EventHandler(this.btiGridContourLayer_EditValueChanged);
            this.btiGridContourLayer.ShowingEditor += new DevExpress.XtraBars.ItemCancelEventHandler(this.btiGridContourLayer_ShowingEditor);
            // 
            // bdiGridFaultLayer
            // 
            this.bdiGridFaultLayer.Caption = "断层图层";
            this.bdiGridFaultLayer.Edit = this.ppcEditorMeshPack;
            this.bdiGridFaultLayer.EditValue = "断层";
            this.bdiGridFaultLayer.Id = 111;
            this.bdiGridFaultLayer.Name = "bdiGridFaultLayer";
            this.bdiGridFaultLayer.EditValueChanged += new System.EventHandler(this.bdiGridFaultLayer_EditValueChanged);
            this.bdiGridFaultLayer.ShowingEditor += new DevExpress.XtraBars.ItemCancelEventHandler(this.bdiGridFaultLayer_ShowingEditor);
            // 
            // btiGridControlPointLayer
            // 
            this.btiGridControlPointLayer.Caption = "控制点图层";
            this.btiGridControlPointLayer.Edit = this.ppcEditorMeshPack;
            this.btiGridControlPointLayer.Id = 113;
            this.btiGridControlPointLayer.Name = "btiGridControlPointLayer";
            this.btiGridControlPointLayer.ShowingEditor += new DevExpress.XtraBars.ItemCancelEventHandler(this.btiGridControlPointLayer_ShowingEditor);
            // 
            // btnOtherLineLayer
            // 
            this.btnOtherLineLayer.Caption = "附加线图层";
            this.btnOtherLineLayer.Edit = this.ppcEditorMeshPack;
            this.btnOtherLineLayer.Id = 142;
            this.btnOtherLineLayer.Name = "btnOtherLineLayer";
            this.btnOtherLineLayer.ShowingEditor += new DevExpress.XtraBars.ItemCancelEventHandler(this.btnOtherLineLayer_ShowingEditor);
            // 
            // btiWellGroup
            // 
            this.btiWellGroup.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btiWellGroup.Caption = "丛井组";
            this.btiWellGroup.GroupIndex = 2;
            this.btiWellGroup.Id = 114;
            this.btiWellGroup.Name = "btiWellGroup";
            this.btiWellGroup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btiWellGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btiWellGroup_ItemClick);
            // 
            // barButtonGroup2
            // 
            this.barButtonGroup2.Caption = "barButtonGroup2";
            this.barButtonGroup2.Id = 119;
            this.barButtonGroup2.Name = "barButtonGroup2";
            // 
            // btnSymbolManager
            // 
            this.btnSymbolManager.Caption = "符号管理";
            this.btnSymbolManager.Id = 127;
            this.btnSymbolManager.MergeOrder = 5;
            this.btnSymbolManager.Name = "btnSymbolManager";
            this.btnSymbolManager.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnSymbolManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSymbolManager_ItemClick);
            // 
            // MergeCurve
            // 
            this.MergeCurve.ActAsDropDown = true;
            this.MergeCurve.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.CheckDropDown;
            this.MergeCurve.Caption = "合并曲线";
            this.MergeCurve.DropDownControl = this.ppmMergeCurve;
            this.MergeCurve.GroupIndex = 2;
            this.MergeCurve.Id = 129;
            this.MergeCurve.Name = "MergeCurve";
            // 
            // ppmMergeCurve
            // 
            this.ppmMergeCurve.ItemLinks.Add(this.bbtnCurveCaculate);
            this.ppmMergeCurve.ItemLinks.Add(this.bbtnPolygonConnect);
            this.ppmMergeCurve.Name = "ppmMergeCurve";
            this.ppmMergeCurve.Ribbon = this.ribbonMain;
            // 
            // bbtnCurveCaculate
            // 
            this.bbtnCurveCaculate.Caption = "区域运算";
            this.bbtnCurveCaculate.Id = 138;
            this.bbtnCurveCaculate.Name = "bbtnCurveCaculate";
            this.bbtnCurveCaculate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCurveCaculate_ItemClick);
            // 
            // bbtnPolygonConnect
            // 
            this.bbtnPolygonConnect.Caption = "区域连通";
            this.bbtnPolygonConnect.Id = 139;
            this.bbtnPolygonConnect.Name = "bbtnPolygonConnect";
            this.bbtnPolygonConnect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnPolygonConnect_ItemClick);
            // 
            // barButtonItemShowVtk
            // 
            this.barButtonItemShowVtk.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemShowVtk.Caption = "三维显示";
            this.barButtonItemShowVtk.DropDownControl = this.ppm3dShow;
            this.barButtonItemShowVtk.Id = 132;
            this.barButtonItemShowVtk.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemShowVtk.ImageOptions.SvgImage")));
            this.barButtonItemShowVtk.Name = "barButtonItemShowVtk";
            this.barButtonItemShowVtk.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barButtonItemShowVtk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVtk_ItemClick);
            // 
            // ppm3dShow
            // 
            this.ppm3dShow.DrawMenuSideStrip = DevExpress.Utils.DefaultBoolean.False;
            this.ppm3dShow.ItemLinks.Add(this.btiDigEmptyLayer);
            this.ppm3dShow.ItemLinks.Add(this.btiBorderControlLayer);
            this.ppm3dShow.MinWidth = 310;
            this.ppm3dShow.Name = "ppm3dShow";
            this.ppm3dShow.Ribbon = this.ribbonMain;
            // 
            // btiDigEmptyLayer
            // 
            this.btiDigEmptyLayer.Caption = "挖空图层";
            this.btiDigEmptyLayer.Edit = this.ppc3dLayerEdit;
            this.btiDigEmptyLayer.Id = 135;
            this.btiDigEmptyLayer.Name = "btiDigEmptyLayer";
            this.btiDigEmptyLayer.ShowingEditor += new DevExpress.XtraBars.ItemCancelEventHandler(this.btiDigEmptyLayer_ShowingEditor);
            // 
            // ppc3dLayerEdit
            // 
            this.ppc3dLayerEdit.AutoHeight = false;
            this.ppc3dLayerEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            this.ppc3dLayerEdit.Name = "ppc3dLayerEdit";
            this.ppc3dLayerEdit.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.ppc3dLayerEdit_QueryResultValue);
            this.ppc3dLayerEdit.QueryDisplayText += new DevExpress.XtraEditors.Controls.QueryDisplayTextEventHandler(this.ppc3dLayerEdit_QueryDisplayText);
            this.ppc3dLayerEdit.Popup += new System.EventHandler(this.ppcEditorMeshPack_Popup);
            // 
            // btiBorderControlLayer
            // 
            this.btiBorderControlLayer.Caption = "边界范围";
            this.btiBorderControlLayer.Edit = this.ppc3dLayerEdit;
            this.btiBorderControlLayer.Id = 137;
            this.btiBorderControlLayer.Name = "btiBorderControlLayer";
            this.btiBorderControlLayer.ShowingEditor += new DevExpress.XtraBars.ItemCancelEventHandler(this.btiBorderControlLayer_ShowingEditor);
            // 
            // bbtnFaultSimplyfy
            // 
            this.bbtnFaultSimplyfy.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbtnFaultSimplyfy.Caption = "断层简化";
            this.bbtnFaultSimplyfy.GroupIndex = 2;
            this.bbtnFaultSimplyfy.Id = 133;
            this.bbtnFaultSimplyfy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnFaultSimplyfy.ImageOptions.SvgImage")));
            this.bbtnFaultSimplyfy.Name = "bbtnFaultSimplyfy";
            this.bbtnFaultSimplyfy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnFaultSimplyfy_ItemClick);
            // 
            // bbtnJoinCurves
            // 
            this.bbtnJoinCurves.Caption = "曲线连接";
            this.bbtnJoinCurves.Id = 134;
            this.bbtnJoinCurves.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnJoinCurves.ImageOptions.SvgImage")));
            this.bbtnJoinCurves.Name = "bbtnJoinCurves";
            this.bbtnJoinCurves.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnJoinCurves_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 136;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // bbtnOutline
            // 
            this.bbtnOutline.Caption = "区域刻画";
            this.bbtnOutline.Id = 140;
            this.bbtnOutline.Name = "bbtnOutline";
            this.bbtnOutline.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbtnOutline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnOutline_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 141;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barSnapItem
            // 
            this.barSnapItem.Caption = "吸附";
            this.barSnapItem.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barSnapItem.Id = 153;
            this.barSnapItem.Name = "barSnapItem";
            this.barSnapItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barSnapItem_CheckedChanged);
            // 
            // barLinkContainerItem1
            // 
            this.barLinkContainerItem1.Caption = "barLinkContainerItem1";
            this.barLinkContainerItem1.Id = 154;
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            // 
            // bbtnVoronoi1
            // 
            this.bbtnVoronoi1.Caption = "方式1";
            this.bbtnVoronoi1.Id = 159;
            this.bbtnVoronoi1.Name = "bbtnVoronoi1";
            this.bbtnVoronoi1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnVoronoi1_ItemClick);
            // 
            // bbtnVoronoi2
            // 
            this.bbtnVoronoi2.Caption = "方式2";
            this.bbtnVoronoi2.Id = 160;
            this.bbtnVoronoi2.Name = "bbtnVoronoi2";
            this.bbtnVoronoi2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnVoronoi2_ItemClick);
            // 
            // barButtonGroup3
            // 
            this.barButtonGroup3.Caption = "barButtonGroup3";
            this.barButtonGroup3.Id = 163;
            this.barButtonGroup3.Name = "barButtonGroup3";
            // 
            // extendCenter
            // 
            this.extendCenter.Caption = "全屏居中显示";
            this.extendCenter.Id = 164;
            this.extendCenter.Name = "extendCenter";
            this.extendCenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.extendCenter_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Id = 171;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // LockWellHead
            // 
            this.LockWellHead.Caption = "固定井头";
            this.LockWellHead.Id = 166;
            this.LockWellHead.Name = "LockWellHead";
            this.LockWellHead.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LockWellHead_ItemClick);
            // 
            // extendWidth
            // 
            this.extendWidth.Caption = "全屏宽度显示";
            this.extendWidth.Id = 167;
            this.extendWidth.Name = "extendWidth";
            this.extendWidth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.extendWidth_ItemClick);
            // 
            // AddTrackBtnItem
            // 
            this.AddTrackBtnItem.Caption = "增加井道";
            this.AddTrackBtnItem.Id = 168;
            this.AddTrackBtnItem.Name = "AddTrackBtnItem";
            this.AddTrackBtnItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddTrackBtnItem_ItemClick);
            // 
            // deleteWellTrackBtn
            // 
            this.deleteWellTrackBtn.Caption = "删除选中井对象";
            this.deleteWellTrackBtn.Id = 169;
            this.deleteWellTrackBtn.Name = "deleteWellTrackBtn";
            this.deleteWellTrackBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteWellTrackBtn_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "barButtonItem8";
            this.barButtonItem8.Id = 170;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { this.rpgFile, this.rpgCustom, this.ribbonPageGroup1, this.rgpViews, this.ribbonPageGroup3, this.rpgDrawElement, this.rpgCurveOperate, this.rpgSetting, this.wellPolePage });
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "绘图";
            // 
            // rpgFile
            // 
            this.rpgFile.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgFile.ItemLinks.Add(this.btnPrintMap);
            this.rpgFile.ItemLinks.Add(this.btnSaveMain);
            this.rpgFile.ItemLinks.Add(this.btnImport, true);
            this.rpgFile.ItemLinks.Add(this.btnExport);
            this.rpgFile.ItemLinks.Add(this.btnMergeFile);
            this.rpgFile.ItemLinks.Add(this.btnExportImg);
            this.rpgFile.ItemLinks.Add(this.btnTakeDataMain);
            this.rpgFile.MergeOrder = 19;
            this.rpgFile.Name = "rpgFile";
            this.rpgFile.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.rpgFile.Text = "文件";
            // 
            // rpgCustom
            // 
            this.rpgCustom.MergeOrder = 20;
            this.rpgCustom.Name = "rpgCustom";
            this.rpgCustom.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.rpgCustom.Text = "钻井辅助分析";
            this.rpgCustom.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.rpgCustom_CaptionButtonClick);
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnUndo);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRedo);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCopy, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCut);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDeleteMain);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPaste);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSearchMain, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSelectMain);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnImageCutMain);
            this.ribbonPageGroup1.MergeOrder = 22;
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.ribbonPageGroup1.Text = "编辑";
            // 
            // rgpViews
            // 
            this.rgpViews.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rgpViews.ItemLinks.Add(this.bckiPanelLayer);
            this.rgpViews.ItemLinks.Add(this.bckiPanelStatistic);
            this.rgpViews.ItemLinks.Add(this.bckiPanelProperty);
            this.rgpViews.MergeOrder = 23;
            this.rgpViews.Name = "rgpViews";
            this.rgpViews.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.rgpViews.Text = "视图";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup3.ItemLinks.Add(this.btnZoomIn, true);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnZoomPan);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnZoomOut);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnZoomAll);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnShowCross);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnZoomWindow);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnZoomBack);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnHighLight);
            this.ribbonPageGroup3.MergeOrder = 24;
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.ribbonPageGroup3.Text = "导航";
            // 
            // rpgDrawElement
            // 
            this.rpgDrawElement.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgDrawElement.ItemLinks.Add(this.btnToolDefault);
            this.rpgDrawElement.ItemLinks.Add(this.btnToolSelect);
            this.rpgDrawElement.ItemLinks.Add(this.btnDrawCurve, true);
            this.rpgDrawElement.ItemLinks.Add(this.btnDrawText);
            this.rpgDrawElement.ItemLinks.Add(this.btiWellGroup);
            this.rpgDrawElement.ItemLinks.Add(this.btnDrawPoint);
            this.rpgDrawElement.ItemLinks.Add(this.btnDrawCrossPointMain);
            this.rpgDrawElement.ItemLinks.Add(this.btnDrawProportion);
            this.rpgDrawElement.ItemLinks.Add(this.btnDrawNetFrame);
            this.rpgDrawElement.ItemLinks.Add(this.btnDrawShape);
            this.rpgDrawElement.MergeOrder = 25;
            this.rpgDrawElement.Name = "rpgDrawElement";
            this.rpgDrawElement.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.rpgDrawElement.Text = "绘图";
            // 
            // rpgCurveOperate
            // 
            this.rpgCurveOperate.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgCurveOperate.ItemLinks.Add(this.btnCurveJoin);
            this.rpgCurveOperate.ItemLinks.Add(this.btnCurveClose);
            this.rpgCurveOperate.ItemLinks.Add(this.btnCurveReverse);
            this.rpgCurveOperate.ItemLinks.Add(this.btnCurveTrim);
            this.rpgCurveOperate.ItemLinks.Add(this.btnCurveNameMove);
            this.rpgCurveOperate.ItemLinks.Add(this.btnCurveProcessMain);
            this.rpgCurveOperate.ItemLinks.Add(this.btnCurveBreakMain);
            this.rpgCurveOperate.ItemLinks.Add(this.btnCurveExtend);
            this.rpgCurveOperate.ItemLinks.Add(this.btnCurveFill);
            this.rpgCurveOperate.ItemLinks.Add(this.MergeCurve);
            this.rpgCurveOperate.ItemLinks.Add(this.bbtnJoinCurves);
            this.rpgCurveOperate.ItemLinks.Add(this.bbtnFaultSimplyfy);
            this.rpgCurveOperate.MergeOrder = 26;
            this.rpgCurveOperate.Name = "rpgCurveOperate";
            this.rpgCurveOperate.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.rpgCurveOperate.Text = "曲线操作";
            // 
            // rpgSetting
            // 
            this.rpgSetting.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgSetting.ItemLinks.Add(this.btnProjection);
            this.rpgSetting.ItemLinks.Add(this.btnDisplayScale);
            this.rpgSetting.ItemLinks.Add(this.btnSymbolManager);
            this.rpgSetting.ItemLinks.Add(this.btnAntiAlias);
            this.rpgSetting.MergeOrder = 29;
            this.rpgSetting.Name = "rpgSetting";
            this.rpgSetting.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.rpgSetting.Text = "设置";
            // 
            // wellPolePage
            // 
            this.wellPolePage.ItemLinks.Add(this.barButtonGroup3);
            this.wellPolePage.ItemLinks.Add(this.extendCenter);
            this.wellPolePage.ItemLinks.Add(this.extendWidth);
            this.wellPolePage.ItemLinks.Add(this.LockWellHead);
            this.wellPolePage.ItemLinks.Add(this.barButtonItem6);
            this.wellPolePage.ItemLinks.Add(this.AddTrackBtnItem);
            this.wellPolePage.ItemLinks.Add(this.deleteWellTrackBtn);
            this.wellPolePage.Name = "wellPolePage";
            this.wellPolePage.Text = "单井操作";
            // 
            // repositoryItemBreadCrumbEdit1
            // 
            this.repositoryItemBreadCrumbEdit1.AutoHeight = false;
            this.repositoryItemBreadCrumbEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.repositoryItemBreadCrumbEdit1.Name = "repositoryItemBreadCrumbEdit1";
            breadCrumbNode1.Caption = "BreadCrumbNode1";
            breadCrumbNode3.Caption = "BreadCrumbNode3";
            breadCrumbNode4.Caption = "BreadCrumbNode4";
            breadCrumbNode4.Value = "BreadCrumbNode4";
            breadCrumbNode5.Caption = "BreadCrumbNode8";
            breadCrumbNode5.Value = "BreadCrumbNode8";
            breadCrumbNode3.ChildNodes.AddRange(new DevExpress.XtraEditors.BreadCrumbNode[] {
            breadCrumbNode4,
            breadCrumbNode5});
            breadCrumbNode3.Value = "BreadCrumbNode3";
            breadCrumbNode1.ChildNodes.AddRange(new DevExpress.XtraEditors.BreadCrumbNode[] {
            breadCrumbNode3});
            breadCrumbNode1.Value = "BreadCrumbNode1";
            breadCrumbNode2.Caption = "BreadCrumbNode2";
            breadCrumbNode6.Caption = "BreadCrumbNode5";
            breadCrumbNode6.Value = "BreadCrumbNode5";
            breadCrumbNode2.ChildNodes.AddRange(new DevExpress.XtraEditors.BreadCrumbNode[] {
            breadCrumbNode6});
            breadCrumbNode2.Value = "BreadCrumbNode2";
            breadCrumbNode7.Caption = "BreadCrumbNode6";
            breadCrumbNode7.Value = "BreadCrumbNode6";
            breadCrumbNode8.Caption = "BreadCrumbNode7";
            breadCrumbNode8.Value = "BreadCrumbNode7";
            this.repositoryItemBreadCrumbEdit1.Nodes.AddRange(new DevExpress.XtraEditors.BreadCrumbNode[] {
            breadCrumbNode1,
            breadCrumbNode2,
            breadCrumbNode7,
            breadCrumbNode8});
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
        }
    }
}
