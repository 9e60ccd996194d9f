using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DorledexCommon;

namespace IxnoNia
{
    partial class UCDrawEdit
    {
        #region 组件设计器生成的代码

        /// <summary>初始化设计器支持所需的方法</summary>
        private void InitializeComponentPart3()
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.repositoryItemPopupContainerEdit2).AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.repositoryItemPopupContainerEdit2).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit2.Name = "repositoryItemPopupContainerEdit2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.repositoryItemComboBox1).AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.repositoryItemComboBox1).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.repositoryItemTextEdit1).AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.ribbonStatusBar1.ItemLinks.Add(this.statusXY);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 567);
            this.ribbonStatusBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonMain;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1828, 28);
            this.ppmGridSize.ItemLinks.Add(this.btnBkGridSize);
            this.ppmGridSize.Name = "ppmGridSize";
            this.ppmGridSize.Ribbon = this.ribbonMain;
            this.ppmVoronoi.ItemLinks.Add(this.bbtnVoronoi1);
            this.ppmVoronoi.ItemLinks.Add(this.bbtnVoronoi2);
            this.ppmVoronoi.Name = "ppmVoronoi";
            this.ppmVoronoi.Ribbon = this.ribbonMain;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dcpStatistic,
            this.dcpLayer,
            this.panelContainer1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl"});
            // 
            // dcpStatistic
            // 
            this.dcpStatistic.Controls.Add(this.dockPanel2_Container);
            this.dcpStatistic.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dcpStatistic.FloatVertical = true;
            this.dcpStatistic.ID = new System.Guid("96ce41ed-ec93-4536-9932-08e13d0f2683");
            this.dcpStatistic.Location = new System.Drawing.Point(0, 351);
            this.dcpStatistic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dcpStatistic.Name = "dcpStatistic";
            this.dcpStatistic.OriginalSize = new System.Drawing.Size(200, 216);
            this.dcpStatistic.Size = new System.Drawing.Size(1828, 216);
            this.dcpStatistic.Text = "统计";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 40);
            this.dockPanel2_Container.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(1820, 172);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // dcpLayer
            // 
            this.dcpLayer.Controls.Add(this.dockPanel1_Container);
            this.dcpLayer.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dcpLayer.ID = new System.Guid("c2ee1712-4c75-4936-8e08-b44f609f4c83");
            this.dcpLayer.Location = new System.Drawing.Point(0, 97);
            this.dcpLayer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dcpLayer.Name = "dcpLayer";
            this.dcpLayer.OriginalSize = new System.Drawing.Size(393, 200);
            this.dcpLayer.Size = new System.Drawing.Size(393, 254);
            this.dcpLayer.TabText = "图层";
            this.dcpLayer.Text = "图层";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 39);
            this.dockPanel1_Container.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(384, 211);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.dcpCreate;
            this.panelContainer1.Controls.Add(this.dcpProperty);
            this.panelContainer1.Controls.Add(this.dcpCreate);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.panelContainer1.ID = new System.Guid("0f0aa236-7739-46b2-9c62-ad4bc5d5d775");
            this.panelContainer1.Location = new System.Drawing.Point(1551, 97);
            this.panelContainer1.Margin = new System.Windows.Forms.Padding(2);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(277, 200);
            this.panelContainer1.Size = new System.Drawing.Size(277, 254);
            this.panelContainer1.Tabbed = true;
            this.panelContainer1.Text = "panelContainer1";
            // 
            // dcpCreate
            // 
            this.dcpCreate.Controls.Add(this.controlContainer2);
            this.dcpCreate.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dcpCreate.ID = new System.Guid("307e3072-c668-4bd3-bafb-1e296234cfc1");
            this.dcpCreate.Location = new System.Drawing.Point(5, 39);
            this.dcpCreate.Margin = new System.Windows.Forms.Padding(2);
            this.dcpCreate.Name = "dcpCreate";
            this.dcpCreate.OriginalSize = new System.Drawing.Size(129, 281);
            this.dcpCreate.Size = new System.Drawing.Size(268, 183);
            this.dcpCreate.Text = "成图";
            // 
            // controlContainer2
            // 
            this.controlContainer2.Location = new System.Drawing.Point(0, 0);
            this.controlContainer2.Margin = new System.Windows.Forms.Padding(2);
            this.controlContainer2.Name = "controlContainer2";
            this.controlContainer2.Size = new System.Drawing.Size(268, 183);
            this.controlContainer2.TabIndex = 0;
            // 
            // dcpProperty
            // 
            this.dcpProperty.Controls.Add(this.controlContainer1);
            this.dcpProperty.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dcpProperty.ID = new System.Guid("fa9f590b-068b-4eb3-adc3-9edeedc3e275");
            this.dcpProperty.Location = new System.Drawing.Point(5, 39);
            this.dcpProperty.Margin = new System.Windows.Forms.Padding(2);
            this.dcpProperty.Name = "dcpProperty";
            this.dcpProperty.OriginalSize = new System.Drawing.Size(129, 281);
            this.dcpProperty.Size = new System.Drawing.Size(268, 183);
            this.dcpProperty.Text = "属性";
            // 
            // controlContainer1
            // 
            this.controlContainer1.Location = new System.Drawing.Point(0, 0);
            this.controlContainer1.Margin = new System.Windows.Forms.Padding(2);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(268, 183);
            this.controlContainer1.TabIndex = 0;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // ppmCustom
            // 
            this.ppmCustom.DrawMenuRightIndent = DevExpress.Utils.DefaultBoolean.False;
            this.ppmCustom.ItemLinks.Add(this.bbtnCustom);
            this.ppmCustom.MultiColumn = DevExpress.Utils.DefaultBoolean.False;
            this.ppmCustom.Name = "ppmCustom";
            this.ppmCustom.Ribbon = this.ribbonMain;
            // 
            // columnButtonRenderer1
            // 
            this.columnButtonRenderer1.ButtonPadding = new System.Drawing.Size(10, 10);
            // 
            // UCDrawEdit
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ppcMeshPack);
            this.Controls.Add(this.panelContainer1);
            this.Controls.Add(this.dcpLayer);
            this.Controls.Add(this.dcpStatistic);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonMain);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UCDrawEdit";
            this.Size = new System.Drawing.Size(1828, 595);
            this.Load += new System.EventHandler(this.UCDrawEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmCrossPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmFind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmCutBreak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmCurveExtend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmCurveName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmGenerateGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmElementProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmAlign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmCoodinate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmCutIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmCutOuter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupProjection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmTakeData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmArc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmImageCut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmMeshPack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppcEditorMeshPack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppcMeshPack)).EndInit();
            this.ppcMeshPack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupGalleryEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmCurveProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmDelaunay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmFillRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmGridEditorLayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmMergeCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppm3dShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppc3dLayerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBreadCrumbEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmGridSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppmVoronoi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dcpStatistic.ResumeLayout(false);
            this.dcpLayer.ResumeLayout(false);
            this.panelContainer1.ResumeLayout(false);
            this.dcpCreate.ResumeLayout(false);
            this.dcpProperty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ppmCustom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();


        }


        #endregion
    }
}
