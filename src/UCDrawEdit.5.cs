/*
 * Handles the drawing editor's ribbon, popup and dock-panel events. Ribbon buttons forward to tool
 * commands on mainView. One layer-tree popup, ppcMeshPack, is shared by several bar editors for
 * picking layer names, and dock panels host the layer, property, statistic and graph controls.
 * Each editor's ShowingEditor handler sets popupTreeType and seeds layerPopNode; a double-click or
 * OK then sends a tree path to SetPopupData, which strips it to a layer name, stores it, updates
 * layerPopNode and closes the popup. MergePanels, UnMergePanels and AddPanel2Bottom manage the
 * dock panels, and Dispose unhooks the Idle handler and the VTK back-reference.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Viewinfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.TextEditController;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraPrinting;
using GeoSigma.UCDraw.Tool;
using GeoSigma.UCDraw.UC;
using GeoSigmaDrawLib;
using KepGridEditor;
using static GeoSigma.UCDraw.UCDrawDefine;
using static GeoSigma.UCDraw.DrawerViewEvent.CurveEventArgs;
using GeoSigma.UCDraw.Symbol;

namespace IxnoNia
{
    public partial class UCDrawEdit
    {
        /// <summary>
        /// Seeds layerPopNode with the current border layer so that bdtBorderLayer_EditValueChanged
        /// can tell whether the popup produced a different one.
        /// </summary>
        private void bdtBorderLayer_ShowingEditor(object sender, ItemCancelEventArgs e)
        {
            layerPopNode = mainView.BorderLayer;
            // The mesh layers are none of the popup types, so SetPopupData stores no other layer.
            popupTreeType = string.Empty;
        }

        private void bdtBorderLayer_EditValueChanged(object sender, EventArgs e)
        {
            // Nothing happens when the popup returns the same name, so an unchanged choice does
            // not rerun the mesh-pack command.
            if (!layerPopNode.Equals(mainView.BorderLayer))
            {
                mainView.BorderLayer = layerPopNode;
                // Reruns the mesh-pack command handler with null sender and arguments so that the
                // mesh is rebuilt with the new border layer.
                bbtnMeshPackForce_ItemClick(null, null);
            }
        }

        private void bdtFaultLayer_ShowingEditor(object sender, ItemCancelEventArgs e)
        {
            // Seeds layerPopNode with the current fault layer; the empty popupTreeType keeps
            // SetPopupData from writing any grid or 3D layer property.
            layerPopNode = mainView.FaultLayer;
            popupTreeType = string.Empty;
        }

        private void bdtFaultLayer_EditValueChanged(object sender, EventArgs e)
        {
            // Mirrors the border-layer handler: only a different fault layer is assigned, and it
            // triggers a mesh-pack rerun.
            if (!layerPopNode.Equals(mainView.FaultLayer))
            {
                mainView.FaultLayer = layerPopNode;
                bbtnMeshPackForce_ItemClick(null, null);
            }
        }

        private void btiGridContourLayer_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void bdiGridFaultLayer_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the four grid-editor layer names into their bar editors before the menu opens, so
        /// each editor shows the value SetPopupData last stored.
        /// </summary>
        private void ppmGridEditorLayer_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            btiGridContourLayer.EditValue = GridContourLayer;
            bdiGridFaultLayer.EditValue = GridFaultLayer;
            btiGridControlPointLayer.EditValue = ControlPointLayer;
            btnOtherLineLayer.EditValue = OtherLineLayer;
        }

        /// <summary>
        /// Each grid-editor layer editor sets the popup type that SetPopupData branches on, seeds
        /// layerPopNode with the current value and attaches the shared tree popup ppcMeshPack to
        /// the popup container.
        /// </summary>
        private void btiGridContourLayer_ShowingEditor(object sender, ItemCancelEventArgs e)
        {
            popupTreeType = "网格编辑等值线图层";
            layerPopNode = GridContourLayer;

            ppcEditorMeshPack.PopupControl = ppcMeshPack;
        }

        private void bdiGridFaultLayer_ShowingEditor(object sender, ItemCancelEventArgs e)
        {
            popupTreeType = "网格编辑断层图层";
            layerPopNode = GridFaultLayer;

            ppcEditorMeshPack.PopupControl = ppcMeshPack;
        }

        private void btiGridControlPointLayer_ShowingEditor(object sender, ItemCancelEventArgs e)
        {
            popupTreeType = "网格编辑控制点图层";
            layerPopNode = ControlPointLayer;

            ppcEditorMeshPack.PopupControl = ppcMeshPack;
        }

        private void btnOtherLineLayer_ShowingEditor(object sender, ItemCancelEventArgs e)
        {
            popupTreeType = "网格编辑附加线图层";
            layerPopNode = OtherLineLayer;

            ppcEditorMeshPack.PopupControl = ppcMeshPack;
        }
        /// <summary>
        /// The two 3D layer editors attach the same ppcMeshPack to ppc3dLayerEdit; for these types
        /// btnPopOK_Click reads the checked nodes rather than the selected node, so several layers
        /// can be picked.
        /// </summary>
        private void btiDigEmptyLayer_ShowingEditor(object sender, ItemCancelEventArgs e)
        {
            popupTreeType = "3维显示挖空图层";
            layerPopNode = HoleLayer;

            ppc3dLayerEdit.PopupControl = ppcMeshPack;
        }

        private void btiBorderControlLayer_ShowingEditor(object sender, ItemCancelEventArgs e)
        {
            popupTreeType = "3维显示边界范围";
            layerPopNode = BorderControlLayer;

            ppc3dLayerEdit.PopupControl = ppcMeshPack;
        }

        /// <summary>
        /// ppcMeshPack is shared by several editors, so OwnerEdit is whichever editor currently
        /// shows it; it is null when no popup is open, and then nothing is closed.
        /// </summary>
        private void ClosePopupMeshPack()
        {
            if (ppcMeshPack.OwnerEdit != null)
            {
                ((PopupBaseEdit)ppcMeshPack.OwnerEdit).ClosePopup();
            }
        }

        private void trvLayer_NodeMouseDoubleClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            // A double-click always passes one node path, with no ';', even for the 3D popup
            // types.
            string strPath = e.Node.FullPath;
            SetPopupData(strPath);
        }

        private void btnPopOK_Click(object sender, EventArgs e)
        {

            // Collects the full path of every checked node in the layer tree, used only by the 3D
            // popup types.
            var ckNodes = TreeViewHelper.TraverseTreeView(trvLayer).Where(n => n.Checked).Select(n => n.FullPath).ToList();

            // With no selected node and no checked node there is nothing to store, so the popup
            // just closes.
            if (trvLayer.SelectedNode == null && ckNodes.Count == 0)
            {
                ClosePopupMeshPack();
                return;
            }

            string strPath = string.Empty;
            // The 3D types join the checked paths with ';' into one string, which SetPopupData
            // splits again; for example, checked paths P1 and P2 give "P1;P2".
            if (popupTreeType == "3维显示挖空图层" || popupTreeType == "3维显示边界范围")
            {
                strPath = string.Join(";", ckNodes);
            }
            else
            {
                // All other types use only the selected node's path.
                strPath = trvLayer.SelectedNode.FullPath;
            }

            SetPopupData(strPath);

        }

        private void btnPopCancel_Click(object sender, EventArgs e)
        {
            ClosePopupMeshPack();
        }

        /// <summary>
        /// Stores the layer name or names for the popup type set by the ShowingEditor handler, then
        /// updates layerPopNode and closes the popup. The path "&lt;无&gt;" is exactly three
        /// characters, so stripping it already gives an empty name; the explicit equality test is
        /// what clears the property to an empty string.
        /// </summary>
        private void SetPopupData(string strPath)
        {
            if (popupTreeType == "网格编辑等值线图层")
            {
                // The first three characters of the tree path are dropped before the rest is
                // stored as the layer name; a shorter path, such as the root 图层, gives an empty
                // name, which is not stored.
                string strValue1 = strPath.Substring(Math.Min(3, strPath.Length));
                if (!string.IsNullOrEmpty(strValue1) && strPath != "<无>")
                {
                    GridContourLayer = strValue1;
                }

                if (strPath == "<无>")
                {
                    GridContourLayer = string.Empty;
                }
            }
            else if (popupTreeType == "网格编辑断层图层")
            {
                // Same rule as the contour branch, for the fault layer.
                string strValue1 = strPath.Substring(Math.Min(3, strPath.Length));
                if (!string.IsNullOrEmpty(strValue1) && strPath != "<无>")
                {
                    GridFaultLayer = strValue1;
                }

                if (strPath == "<无>")
                {
                    GridFaultLayer = string.Empty;
                }
            }
            else if (popupTreeType == "网格编辑控制点图层")
            {
                // Same rule, for the control-point layer.
                string strValue1 = strPath.Substring(Math.Min(3, strPath.Length));
                if (!string.IsNullOrEmpty(strValue1) && strPath != "<无>")
                {
                    ControlPointLayer = strValue1;
                }

                if (strPath == "<无>")
                {
                    ControlPointLayer = string.Empty;
                }
            }
            else if (popupTreeType == "网格编辑附加线图层")
            {
                // Same rule, for the additional-line layer.
                string strValue1 = strPath.Substring(Math.Min(3, strPath.Length));
                if (!string.IsNullOrEmpty(strValue1) && strPath != "<无>")
                {
                    OtherLineLayer = strValue1;
                }

                if (strPath == "<无>")
                {
                    OtherLineLayer = string.Empty;
                }
            }

            else if (popupTreeType == "3维显示挖空图层")
            {
                // For the hole layer, "<无>" clears the list; otherwise each ';'-separated path is
                // stripped of its first three characters, and any that become empty are dropped.
                // For example, "abcX;abcY" gives "X;Y".
                if (strPath == "<无>")
                {
                    HoleLayer = string.Empty;
                }
                else
                {
                    string[] paths = strPath.Split(';');
                    List<string> joinPath = new List<string>();
                    foreach (string path in paths)
                    {
                        string strValue1 = path.Substring(Math.Min(3, path.Length));
                        if (!string.IsNullOrEmpty(strValue1) && strPath != "<无>")
                        {
                            joinPath.Add(strValue1);
                        }
                        
                    }
                    HoleLayer = string.Join(";", joinPath);
                }

                
            }
            else if (popupTreeType == "3维显示边界范围")
            {
                // Same handling as the hole layer, for the 3D boundary layers.
                if (strPath == "<无>")
                {
                    BorderControlLayer = string.Empty;
                }
                else
                {
                    string[] paths = strPath.Split(';');
                    List<string> joinPath = new List<string>();
                    foreach (string path in paths)
                    {
                        string strValue1 = path.Substring(Math.Min(3, path.Length));
                        if (!string.IsNullOrEmpty(strValue1) && strPath != "<无>")
                        {
                            joinPath.Add(strValue1);
                        }

                    }
                    BorderControlLayer = string.Join(";", joinPath);
                }

            }
            // When the raw path differs from layerPopNode, layerPopNode takes the stripped form,
            // which is what the EditValueChanged handlers compare against, and the popup closes.
            // For "<无>" the stripped form is empty.
            if (!strPath.Equals(layerPopNode))
            {

                // A multi-selection is stripped item by item and rejoined with ';', matching the
                // form stored in HoleLayer and BorderControlLayer.
                if (strPath.Contains(";"))
                {
                    string[] paths = strPath.Split(';');
                    List<string> joinPath = new List<string>();
                    foreach (string path in paths)
                    {
                        string strValue1 = path.Substring(Math.Min(3, path.Length));
                        if (!string.IsNullOrEmpty(strValue1) && strPath != "<无>")
                        {
                            joinPath.Add(strValue1);
                        }
                    }
                    layerPopNode = string.Join(";", joinPath);
                }
                else
                {
                    layerPopNode = strPath.Substring(Math.Min(3, strPath.Length));
                }

                ClosePopupMeshPack();
            }
        }

        private void btnAntiAlias_DownChanged(object sender, ItemClickEventArgs e)
        {
            // The item is cast to BarBaseButtonItem to read its pressed state, which is passed to
            // the anti-alias tool as on or off.
            mainView?.ToolAntiAlias(((BarBaseButtonItem)btnAntiAlias).Down);
        }

        private void btnDisplayScale_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolDisplayScale();
        }

        private void DelaunayButton_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void btnDelaunaySimple_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolDelaunay();
        }

        private void btnDelaunayConstraint_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolDelaunayConstraint();
        }

        private void bbtnVoronoi_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void bbtnVoronoi1_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolVoronoi();
        }

        private void bbtnVoronoi2_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolVoronoi2();
        }

        private void bckiPanelLayer_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Checking or unchecking the menu item shows or hides the layer panel through the
            // LayerPanelVisible property.
            LayerPanelVisible = bckiPanelLayer.Checked;
        }

        private void bckiPanelStatistic_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            StatisticPanelVisible = bckiPanelStatistic.Checked;
        }

        private void bckiPanelProperty_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Without a property panel the menu item is ignored.
            if (PropertyPanel == null)
            {
                return;
            }
            try
            {
                PropertyPanelVisible = bckiPanelProperty.Checked;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Moves the hosted controls into their dock panels, each part only when its control
        /// exists. It syncs the panel menu check items with the panels' current visibility.
        /// </summary>
        public void MergePanels()
        {
            // The status bar is first unmerged and then merged into the ribbon's status bar, so
            // calling this again does not merge twice.
            if (DrawerStatusBar != null)
            {
                StatisticPanel.ControlContainer.Controls.Clear();
                DrawerStatusBar.UnMergeStatusBar();
                drawerStatusBar.MergeStatusBar(ribbonMain.StatusBar);
            }

            if (LayerControl != null)
            {
                LayerPanel.ControlContainer.Controls.Clear();
                LayerPanel.ControlContainer.Controls.Add(LayerControl);
                // The layer panel's title shows the current layer name, or an empty title when
                // there is none.
                LayerPanel.Text = DrawerView.CurrentLayer ?? "";
                LayerControl.Dock = System.Windows.Forms.DockStyle.Fill;
                // Auto-hide and Hidden both count as not shown, so the menu item is unchecked;
                // Visible checks it.
                if (LayerPanel.Visibility == DockVisibility.AutoHide || LayerPanel.Visibility == DockVisibility.Hidden)
                    bckiPanelLayer.Checked = false;
                else
                    bckiPanelLayer.Checked = true;
                // Removing the handler before adding it keeps repeated MergePanels calls from
                // attaching it more than once.
                LayerPanel.VisibilityChanged -= LayerPanel_VisibilityChanged!;
                LayerPanel.VisibilityChanged += LayerPanel_VisibilityChanged!;
            }

            if (PropertyPanel != null && PropertyControl != null)
            {
                PropertyPanel.ControlContainer.Controls.Clear();
                PropertyPanel.ControlContainer.Controls.Add(PropertyControl);
                PropertyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            }

            if (CreateMapPanel != null && CreateMapPanel.ControlContainer != null && GraphControl != null)
            {
                CreateMapPanel.ControlContainer.Controls.Clear();
                CreateMapPanel.ControlContainer.Controls.Add(GraphControl);
                GraphControl.Dock = System.Windows.Forms.DockStyle.Fill;
            }

            // Same pattern as the layer panel: the container is emptied, the statistic control is
            // added filling it, the check item is synced, and the handler is attached once.
            if (StatisticControl != null)
            {
                statisticPanel.ControlContainer.Controls.Clear();
                StatisticPanel.ControlContainer.Controls.Add(StatisticControl);
                StatisticControl.Dock = System.Windows.Forms.DockStyle.Fill;
                if (StatisticPanel.Visibility == DockVisibility.AutoHide || StatisticPanel.Visibility == DockVisibility.Hidden)
                    bckiPanelStatistic.Checked = false;
                else
                    bckiPanelStatistic.Checked = true;
                StatisticPanel.VisibilityChanged -= StatisticPanel_VisibilityChanged!;
                StatisticPanel.VisibilityChanged += StatisticPanel_VisibilityChanged!;
            }
        }

        /// <summary>
        /// Reverses MergePanels: unmerges the status bar, empties the layer, property and statistic
        /// containers and resets the layer panel title to its fixed text. The VisibilityChanged
        /// handlers stay attached.
        /// </summary>
        public void UnMergePanels()
        {
            DrawerStatusBar?.UnMergeStatusBar();
            if (LayerPanel != null)
            {
                LayerPanel.ControlContainer.Controls.Clear();
                LayerPanel.Text = @"图层";
            }
            PropertyPanel?.ControlContainer.Controls.Clear();
            statisticPanel?.ControlContainer.Controls.Clear();
        }


        /// <summary>
        /// Wraps a form in a new UserControl. The form must stop being top-level first, because
        /// WinForms throws when a top-level form is added to another control's Controls.
        /// </summary>
        System.Windows.Forms.UserControl ConvertFormToUserControl(System.Windows.Forms.Form form)
        {
            // 创建一个新的UserControl
            System.Windows.Forms.UserControl userControl = new System.Windows.Forms.UserControl();

            // 设置Form为无边框样式
            form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            form.TopLevel = false;

            // 将Form添加到UserControl中
            userControl.Controls.Add(form);

            // 让Form在UserControl中填充整个客户区
            form.Dock = System.Windows.Forms.DockStyle.Fill;

            return userControl;
        }
        /// <summary>
        /// Adds a new tab, named panelName, beside statisticPanel and fills it with childControl.
        /// With overwrite set, an existing tab of the same name is removed first, so names stay
        /// unique. The new DockPanel is returned.
        /// </summary>
        public DevExpress.XtraBars.Docking.DockPanel AddPanel2Bottom(string panelName, string panelText, System.Windows.Forms.Control childControl, bool showCloseButton = true, bool overwrite = true)
        {
            statisticPanel.SuspendLayout();
            if (overwrite)
            {
                RemoveBottomPanel(panelName);
            }
            // The statistic panel is made visible and tabbed, so the new panel appears as a tab
            // next to it.
            statisticPanel.Visibility = DockVisibility.Visible;
            statisticPanel.Tabbed = true;
            DevExpress.XtraBars.Docking.DockPanel dockPanel = statisticPanel.AddPanel();
            dockPanel.Name = panelName;
            dockPanel.Text = panelText;
            dockPanel.Options.ShowCloseButton = showCloseButton;
            // 如果存在父容器，将 tabPanel 设置为活动标签页
            if (statisticPanel.ParentPanel != null)
            {
                statisticPanel.ParentPanel.ActiveChild = dockPanel;
                statisticPanel.ParentPanel.Tabbed = true;
            }

            statisticPanel.ResumeLayout();
            // BeginUpdate and EndUpdate sit in try/finally so the dock manager's update count
            // stays balanced even if docking throws.
            dockManager1.BeginUpdate();
            try
            {
                dockPanel.Visibility = DockVisibility.Visible;
                dockManager1.AddPanel(DockingStyle.Fill, dockPanel);
                dockPanel.DockTo(statisticPanel, DockingStyle.Fill);
            }
            finally
            {
                dockManager1.EndUpdate();
            }

            childControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // A Form is made non-top-level and borderless before it is added, and is then shown
            // inside the panel; a GridControl is added and shown as is. Other control types get
            // Fill docking here but are not added to the panel.
            if (childControl is System.Windows.Forms.Form form)
            {
                form.TopLevel = false;
                form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                dockPanel.Controls.Add(form);
                form.Show();
                form.Dock = System.Windows.Forms.DockStyle.Fill;
            }
            else if (childControl is DevExpress.XtraGrid.GridControl gridControl)
            {
                dockPanel.Controls.Add(gridControl);
                gridControl.Show();
                gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            }

            // The statistic panel's parent is refreshed, so the new tab is drawn at once.
            var controlParent = this.statisticPanel.Parent;
            if (controlParent != null)
            {
                controlParent.Refresh();
            }
            return dockPanel;
        }

        public void RemoveBottomPanel(string panelName)
        {
            // Searches only the DockPanel children of statisticPanel's parent, by Name, not Text;
            // with no parent or no match nothing is removed.
            DevExpress.XtraBars.Docking.DockPanel dockPanel = statisticPanel.ParentPanel?.Controls.OfType<DevExpress.XtraBars.Docking.DockPanel>().FirstOrDefault(p => p.Name == panelName);
            if (dockPanel != null)
            {
                statisticPanel.ParentPanel.RemovePanel(dockPanel);
            }
        }

        public void ClearBottomPanel()
        {
        }

        /// <summary>
        /// Returns the first panel managed by dockManager1 whose Text matches, or null when none
        /// does.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel FindPanelByText(string text)
        {
            return this.dockManager1.Panels.Cast<DevExpress.XtraBars.Docking.DockPanel>()
                .FirstOrDefault(x => x.Text == text);
        }
        /// <summary>
        /// Null-safe; only direct DockPanel children are checked, and they are matched by Text.
        /// </summary>
        private bool IsChildPanelExist(DevExpress.XtraBars.Docking.DockPanel dockPanel, string text)
        {
            return dockPanel != null && dockPanel.Controls.OfType<DevExpress.XtraBars.Docking.DockPanel>()
                .Any(child => child.Text == text);
        }

        private void LayerPanel_VisibilityChanged(object sender, VisibilityChangedEventArgs e)
        {
            this.SuspendLayout();
            // Auto-hide and Hidden uncheck the menu item and Visible checks it, the same rule as
            // in MergePanels.
            if (LayerPanel.Visibility == DockVisibility.AutoHide || LayerPanel.Visibility == DockVisibility.Hidden)
            {
                // Checked is written only when it differs, so this handler and
                // bckiPanelLayer_CheckedChanged, which sets LayerPanelVisible, do not drive each
                // other with redundant writes.
                if (bckiPanelLayer.Checked)
                {
                    bckiPanelLayer.Checked = false;
                }
            }
            if (LayerPanel.Visibility == DockVisibility.Visible)
            {
                if (!bckiPanelLayer.Checked)
                {
                    bckiPanelLayer.Checked = true;
                }
            }
            this.ResumeLayout();
        }
        private void StatisticPanel_VisibilityChanged(object sender, VisibilityChangedEventArgs e)
        {
            // Same syncing rule as LayerPanel_VisibilityChanged, for the statistic panel and its
            // menu item.
            if (StatisticPanel.Visibility == DockVisibility.AutoHide || StatisticPanel.Visibility == DockVisibility.Hidden)
            {
                if (bckiPanelStatistic.Checked)
                {
                    bckiPanelStatistic.Checked = false;
                }
            }
            if (StatisticPanel.Visibility == DockVisibility.Visible)
            {
                if (!bckiPanelStatistic.Checked)
                {
                    bckiPanelStatistic.Checked = true;
                }
            }
        }

        private void btnZoomWindow_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void btnDelaunay_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolDelaunay();
        }

        private void btnSetXyzClore_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolZColor();
        }


        private void SimplifyButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolSimplify();
        }

        private void btnImageCutPolygon_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolImageCutPolygon();
        }

        private void btnIntersectRegionFill_DownChanged(object sender, ItemClickEventArgs e)
        {
            // The three region-fill DownChanged handlers share one rule: while any of the three
            // fill buttons is down, btnCurveFill is shown pressed. Once all three are up, mainView
            // leaves the fill tool through ToolRestore.
            if (btnIntersectRegionFill.Down || btnLinkRegionFill.Down || btnAutoRegionFill.Down)
            {
                ((DevExpress.XtraBars.BarBaseButtonItem)btnCurveFill).Down = true;
            }
            else
            {
                mainView.ToolRestore();
            }
        }

        private void btnIntersectRegionFill_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The tool starts only when the click left the button pressed; the release is handled
            // by the DownChanged handler.
            if (btnIntersectRegionFill.Down)
            {
                mainView.ToolCurveConnectFill();
            }
        }

        private void btnLinkRegionFill_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (btnIntersectRegionFill.Down || btnLinkRegionFill.Down || btnAutoRegionFill.Down)
            {
                ((DevExpress.XtraBars.BarBaseButtonItem)btnCurveFill).Down = true;
            }
            else
            {
                mainView.ToolRestore();
            }
        }

        private void btnLinkRegionFill_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (btnLinkRegionFill.Down)
            {
                mainView.ToolSolidLink();
            }

        }

        private void btnAutoRegionFill_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (btnIntersectRegionFill.Down || btnLinkRegionFill.Down || btnAutoRegionFill.Down)
            {
                ((DevExpress.XtraBars.BarBaseButtonItem)btnCurveFill).Down = true;
            }
            else
            {
                mainView.ToolRestore();
            }
        }

        private void btnAutoRegionFill_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (btnAutoRegionFill.Down)
            {
                mainView.ToolSolidAuto();
            }

        }

        private void btiWellGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The well-group tool starts only when the button is pressed after the click.
            if (btiWellGroup.Down)
            {
                mainView.ToolWellGroup();
            }

        }

        private void bbtnGridProgress_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only one grid editor may be open; FindGridEditorProcess looks for an open form of
            // this application whose title equals the editor's ProcessName.
            if (FindGridEditorProcess(KepGridEditor.FormMain.ProcessName))
            {
                System.Windows.Forms.MessageBox.Show("编辑模块正在运行中，请结束后再启动！", "启动编辑", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            IntPtr curveObject = mainView.DrawerXY;
            // The editor receives the drawing's Geo object and the four layer names chosen earlier
            // through the grid-editor layer popups.
            KepGridEditor.FormMain geoGridEditor = new KepGridEditor.FormMain(DrawerView.ViewControl.Geo, GridContourLayer, GridFaultLayer, ControlPointLayer, OtherLineLayer);
            geoGridEditor.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            // 添加事件处理程序
            geoGridEditor.PushDataClick += (btn, ea) =>
            {
                // After the editor pushes data back, the layer tree is reloaded, the default tool
                // is restored, the view is redrawn and the document is marked modified, so the
                // change can be saved.
                this.LayerControl.LoadLayerTree();
                // 推入数据后要关闭选择集
                mainView.ToolDefault();
                mainView.ToolRedraw(); // 刷新界面以显示更改
                mainView.SetDocumentModified(true);
            };

            // 显示 FormMain 窗体
            geoGridEditor.Show();
        }

        private void bbtnOutline_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Checks only the forms open in this application, via Application.OpenForms, and compares
        /// their titles, not process names.
        /// </summary>
        private bool FindGridEditorProcess(string processName)
        {
            foreach (System.Windows.Forms.Form processFrm in System.Windows.Forms.Application.OpenForms)
            {
                if (processFrm.Text == processName)
                {                 
                    return true;
                }
            }
            return false;
        }

        private void btnSymbolManager_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditFileSymbol();
        }

        public void EditFileSymbol()
        {
            // The symbol library is expected in a "Symbol" folder beside the application's startup
            // folder, under the same parent directory.
            DirectoryInfo parentDirectory = Directory.GetParent(System.Windows.Forms.Application.StartupPath);

            string symbolPath = Path.Combine(parentDirectory.FullName, "Symbol");

            // With no DrawerView, the symbol UI opens with no view; otherwise it receives
            // mainView.
            if (DrawerView == null)
                SymbolLibInterface.SymbolHelp.ShowSymbolUI(null, symbolPath);
            else
                SymbolLibInterface.SymbolHelp.ShowSymbolUI(mainView, symbolPath);
        }

        public UCVtkEdit VtkEdit { get; set; }
        /// <summary>
        /// Closes the fault edit form together with this control's window handle, so it does not
        /// outlive the editor it works on.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            faultEditForm?.Close();
            base.OnHandleDestroyed(e);
        }

        private void bbtnFaultBroaden_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each click creates a new form owned by this control; faultEditForm keeps only the
            // latest one, which is the one OnHandleDestroyed closes.
            faultEditForm = new FaultEditForm(mainView);
            faultEditForm.Show(this);
        }

        private void bbtnFaultSimplyfy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The fault simplify tool starts only when the button stays pressed after the click.
            if (bbtnFaultSimplyfy.Down)
            {
                mainView?.ToolFaultSimply();
            }
        }

        private void bbtnCurveCaculate_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolMergeCurve();
        }

        private void bbtnJoinCurves_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolAutoJoinCurves();
        }

        private void btnReverseZ_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.ReverseCurveAndMeshZValue();
        }

        private void btnDeleteDuplicate_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.DeleteDuplicationElements();

        }

        private void barButtonItemVtk_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The VTK event carries the file path plus the ';'-separated hole and boundary layer
            // lists built by SetPopupData; LayerControl adds its data to the same args before
            // ShowVtkEvent is raised.
            DrawerViewEvent.UCDraw.ShowVtkEventArgs eventArgs = new DrawerViewEvent.UCDraw.ShowVtkEventArgs("Show Vtk Event triggered");
            eventArgs.FilePath = FileFullName;
            eventArgs.HoleLayer = HoleLayer;
            eventArgs.BoundaryLayer = BorderControlLayer;
            LayerControl.GetVtkData(eventArgs);

            ShowVtkEvent?.Invoke(this, eventArgs);  
        }
        protected override void Dispose(bool disposing)
        {
            // Application.Idle is a static event, so it is unhooked on every Dispose call, whether
            // disposing is true or false; otherwise the static event would keep this control
            // alive.
            System.Windows.Forms.Application.Idle -= Application_Idle;
            if (disposing && (components != null))
            {
                components.Dispose();
                if (DrawerView != null)
                {
                    DrawerView.Dispose();
                }
            }
            // 若 VtkEdit 中设置了字段引用，则清理
            if (VtkEdit != null)
            {
                // The VTK view's back-reference is cleared and CloseVtkEvent is raised even when
                // disposing is false.
                VtkEdit.DrawEdit = null;
                CloseVtkEvent?.Invoke(VtkEdit);
            }

            // panelGraph is disposed and then set to null, so a second Dispose does not dispose it
            // again.
            if (disposing && (panelGraph != null))
            {
                panelGraph.Dispose();
                panelGraph = null;
            }

            base.Dispose(disposing);
        }


        /// <summary>
        /// Passes the scene parameter pointer to the Geo object of mainView's drawer; with no view
        /// this does nothing.
        /// </summary>
        public void SetSceneParameter(IntPtr sceneParameter)
        {
            var geoSigmaXY = mainView?.ViewControl.Drawer.Geo;
            geoSigmaXY?.VtkSetSceneParameter(sceneParameter);
        }


        /// <summary>
        /// Returns IntPtr.Zero when there is no view; SetVtkSettings treats zero as no scene.
        /// </summary>
        public IntPtr GetSceneParameter()
        {
            var geoSigmaXY = mainView?.ViewControl.Drawer.Geo;

            if (geoSigmaXY == null)
            {
                return IntPtr.Zero;
            }
            return geoSigmaXY.VtkGetSceneParameter();

        }

        /// <summary>
        /// Fills parameter from the drawing's scene settings; returns false, leaving parameter as
        /// passed, when there is no view.
        /// </summary>
        public bool GetSceneParameterDetails(ref KevVtkSceneParameter parameter)
        {
            var geoSigmaXY = mainView?.ViewControl.Drawer.Geo;
            if (geoSigmaXY == null)
            {
                return false;  
            }
            return geoSigmaXY.VtkGetSceneParameterDetails(ref parameter);  
        }

        /// <summary>
        /// A null child throws ArgumentNullException. Only a non-zero scene pointer updates the
        /// child's property panel and is then handed to the child, in that order.
        /// </summary>
        public void SetVtkSettings(UCVtkEdit vtkChild)
        {
            if (vtkChild == null)
                throw new ArgumentNullException(nameof(vtkChild));

            IntPtr scenePtr = GetSceneParameter();
            if (scenePtr != IntPtr.Zero)
            {
                UpdatePropertyPanel(vtkChild);
                vtkChild.SetSceneParameter(scenePtr);
            }
        }



        /// <summary>
        /// Scales 0 to 1 channel values to 0 to 255 by truncation, so 0.5 gives 127 and 1.0 gives
        /// 255. A value above 1 or below 0 gives a component outside 0 to 255, which Color.FromArgb
        /// rejects with ArgumentException.
        /// </summary>
        private System.Drawing.Color ColorFromDouble(double r, double g, double b)
        {
            var red = (int)(r * 255);
            var green = (int)(g * 255);
            var blue = (int)(b * 255);
            return System.Drawing.Color.FromArgb(red, green, blue);
        }


    }
}
