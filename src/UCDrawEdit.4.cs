/*
 * Turns clicks and toggles on the editor's ribbon buttons into calls on mainView, which does the
 * drawing work, while keeping grouped toolbar buttons visually consistent. Each group has a main
 * button. That button is kept pressed while any of its sub-tools (delete, cross point, cut out,
 * cut in, naming, curve processing) is down, and is recomputed from the sub-buttons in their
 * DownChanged handlers. Save-to-file handlers first get a path from the shared GetSaveFileName
 * dialog and stop on cancel. Merge handlers open a file, merge it and then redraw. The layer popup
 * rebuilds its tree from LayerControl on each opening, then selects or checks the nodes named in
 * layerPopNode, and its QueryResultValue handlers always report layerPopNode back as the editor
 * value.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Win.Hook;
using GeoSigma.LogInfo;
using KEPGDSToShape;
using SigmaDrawerElement;
using SigmaDrawerUtil;
using DevExpress.XtraBars;
using System.Collections.Generic;
using SigmaProject.Presentation.Winform;
using GeoSigma.UCDraw;
using static GeoSigma.UCDraw.Tool.TreeViewHelper;
using System.Text.Json;
using static SigmaProject.KeGLB.SymbolManage;

namespace IxnoNia
{
    ///Totle 区块分割线，等同井图总图  包含一个大图
    ///Sectional Detail 剖面图    西东方向 和南北一样
    ///SingleWell Detail 单井图   地层图 + 测井图 + 垂向分类图 + 装饰图层
    ///Window Detail  单井图地层  地层图
    /// Window Logging 单井图测井  测井图
    /// Window Vertical 单井图垂向图  垂向分类图
    /// Window Decoration  单井图地层  装饰图层
    public partial class UCDrawEdit : DevExpress.XtraEditors.XtraUserControl
    {
        #region 菜单工具按钮

        #region 选择工具按钮

        private void btnDeleteMain_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The main delete button copies this button's state before the tool is switched, so
            // the toolbar shows the group as active exactly when this handler starts a delete
            // tool.
            this.btnDelete.Down = this.btnDeleteMain.Down;
            if (this.btnDeleteMain.Down)
            {
                // Pressing the main button starts the normal delete tool, the same tool as the
                // plain delete sub-button.
                mainView.ToolDeleteNormal();
            }
            else
            {
                // Releasing the main button calls RestoreToolDefault, whereas the three delete
                // sub-buttons call ToolRestore when they are released.
                mainView.RestoreToolDefault();
            }
        }

        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The plain delete button drives the main button the other way round, so both always
            // show the same pressed state after a click on either of them.
            this.btnDeleteMain.Down = this.btnDelete.Down;
            if (this.btnDelete.Down)
            {
                mainView.ToolDeleteNormal();
            }
            else
            {
                mainView.ToolRestore();
            }

        }


        private void btnDelete_DownChanged(object sender, ItemClickEventArgs e)
        {
            // The main delete button stays down while any of the three delete modes is down. For
            // example, with delete-outside-region down and plain delete just released, the main
            // button remains pressed.
            if (this.btnDelete.Down || this.btnDeleteOutRegion.Down || this.btnDeleteInRegion.Down)
            {
                this.btnDeleteMain.Down = true;
            }
            else
            {
                this.btnDeleteMain.Down = false;
            }
        }

        private void btnDeleteOutRegion_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clicking the delete-outside-region button copies its own state straight onto the
            // main button, before the DownChanged handlers recompute it from all three
            // sub-buttons.
            this.btnDeleteMain.Down = this.btnDeleteOutRegion.Down;
            if (this.btnDeleteOutRegion.Down)
            {
                mainView.ToolDeleteOut();
            }
            else
            {
                mainView.ToolRestore();
            }
        }

        private void btnDeleteOutRegion_DownChanged(object sender, ItemClickEventArgs e)
        {
            // The same three-way rule as the plain delete handler, so every delete sub-button
            // gives one consistent main-button state.
            if (this.btnDelete.Down || this.btnDeleteOutRegion.Down || this.btnDeleteInRegion.Down)
            {
                this.btnDeleteMain.Down = true;
            }
            else
            {
                this.btnDeleteMain.Down = false;
            }
        }

        private void btnDeleteInRegion_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clicking the delete-inside-region button copies its state onto the main button, as
            // the other delete sub-buttons do.
            this.btnDeleteMain.Down = this.btnDeleteInRegion.Down;
            if (this.btnDeleteInRegion.Down)
            {
                mainView.ToolDeleteIn();
            }
            else
            {
                mainView.ToolRestore();
            }

        }

        private void btnDeleteInRegion_DownChanged(object sender, ItemClickEventArgs e)
        {
            // The same rule again: the main button is down if and only if at least one delete mode
            // is down.
            if (this.btnDelete.Down || this.btnDeleteOutRegion.Down || this.btnDeleteInRegion.Down)
            {
                this.btnDeleteMain.Down = true;
            }
            else
            {
                this.btnDeleteMain.Down = false;
            }
        }

        #endregion

        #region 全局属性工具按钮

        private void btnSearchMain_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The search main button opens the same find tool as btnFind; the false argument keeps
            // replace off.
            mainView.ToolFind(false);
        }

        private void btnFind_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolFind(false);
        }

        private void btnReplace_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passing true opens the find tool with replace enabled.
            mainView.ToolFind(true);
        }

        private void btnFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolFilter();
        }

        private void btnSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolSelectAll();
        }

        private void btnSelectAllCurve_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolSelectAllCurve();
        }

        private void btnSelectAllPoint_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolSelectAllPoint();
        }

        private void btnClearPointProperty_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolClearPointProperty();
        }

        private void btnSetPointPropert_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolSetPointProperty();
        }

        private void btnClearCurveProperty_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolClearCurveProperty();
        }

        private void btnSetCurveProperty_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolSetCurveProperty();
        }

        private void btnAlignLeft_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolAlignLeft();
        }

        private void btnAlignRight_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolAlignRight();
        }

        private void btnAlignTop_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolAlignTop();
        }

        private void btnAlignBottom_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolAlignBottom();
        }

        /// <summary>
        /// Align "middle" maps to vertical centering and align "center" (below) maps to horizontal
        /// centering.
        /// </summary>
        private void btnAlignMiddle_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolAlignCenterV();
        }

        private void btnAlignCenter_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolAlignCenterH();
        }

        private void btnMirrorH_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolMirrorH();
        }

        private void btnMirrorV_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolMirrorV();
        }

        private void btnCoordinateCalculate_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolCoordinateChange();
        }

        private void btnCoordinateExchange_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolCoordinateExchange();
        }

        /// <summary>
        /// Import and export go straight to mainView, which handles choosing the file itself; these
        /// handlers pass no path.
        /// </summary>
        private void btnImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ImportDataFile();
        }

        private void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ExportDataFile();
        }

        /// <summary>
        /// The four image-cut buttons each start a different cut mode on mainView: a rectangle, an
        /// extended range, the whole drawing or the current window.
        /// </summary>
        private void btnImageCutRectangle_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolImageCutRange();
        }

        private void btnImageCutEx_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolImageCutRangeEx();
        }

        private void btnImageCutAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolImageCutAll();
        }

        private void btnImageCutWindow_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolImageCutWindow();
        }

        #endregion

        #region 参数属性工具按钮

        /// <summary>
        /// Shows a modal save dialog owned by this control, with extName as the filter string. It
        /// returns the chosen path, or an empty string when the user cancels, and every caller
        /// below stops on an empty result.
        /// </summary>
        private string GetSaveFileName(string extName)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = extName;
            // The suggested file name is "新建文件"; AddExtension appends the extension of the
            // selected filter when the user types a name without one.
            sfd.FileName = "新建文件";
            sfd.AddExtension = true;
            // RestoreDirectory puts the process's current directory back after the dialog closes,
            // so picking a folder here does not change relative paths used elsewhere.
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog(this) != DialogResult.OK)
                return string.Empty;

            return sfd.FileName.ToString();
        }

        private void btnTake2Symbol_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saving to a symbol goes straight to mainView without asking for a path here.
            mainView.FileSaveToMark();
        }

        private void btnTake2Xyz_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the XYZ filter; the chosen path is passed unchanged to FileSaveToXyz.
            var extName = "XYZ File (*.xyz)|*.xyz|All Files(*.*)|*.*||";
            var fileName = GetSaveFileName(extName);
            if (string.IsNullOrEmpty(fileName))
                return;

            mainView.FileSaveToXyz(fileName);
        }

        private void btnTakeCurves_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The .kev save handlers from here on all ask for a path with the same filter. They
            // differ only in which mainView save method receives the path: curves, the view,
            // filled areas, points, clean curves, the selection or text.
            var extName = "KE Files (*.kev)|*.kev|All file(*.*)|*.*||";
            var fileName = GetSaveFileName(extName);
            if (string.IsNullOrEmpty(fileName))
                return;

            mainView.FileSaveCurve(fileName);
        }

        private void btnTakeDisplay_ItemClick(object sender, ItemClickEventArgs e)
        {
            var extName = "KE Files (*.kev)|*.kev|All file(*.*)|*.*||";
            var fileName = GetSaveFileName(extName);
            if (string.IsNullOrEmpty(fileName))
                return;

            mainView.FileSaveView(fileName);
        }

        private void btnTakeFilled_ItemClick(object sender, ItemClickEventArgs e)
        {
            var extName = "KE Files (*.kev)|*.kev|All file(*.*)|*.*||";
            var fileName = GetSaveFileName(extName);
            if (string.IsNullOrEmpty(fileName))
                return;

            mainView.FileSaveSolid(fileName);
        }

        private void btnTakePoints_ItemClick(object sender, ItemClickEventArgs e)
        {
            var extName = "KE Files (*.kev)|*.kev|All file(*.*)|*.*||";
            var fileName = GetSaveFileName(extName);
            if (string.IsNullOrEmpty(fileName))
                return;

            mainView.FileSavePoint(fileName);
        }

        private void btnTakePurerCurves_ItemClick(object sender, ItemClickEventArgs e)
        {
            var extName = "KE Files (*.kev)|*.kev|All file(*.*)|*.*||";
            var fileName = GetSaveFileName(extName);
            if (string.IsNullOrEmpty(fileName))
                return;

            mainView.FileSaveCleanCurve(fileName);
        }

        private void btnTakeSelected_ItemClick(object sender, ItemClickEventArgs e)
        {
            var extName = "KE Files (*.kev)|*.kev|All file(*.*)|*.*||";
            var fileName = GetSaveFileName(extName);
            if (string.IsNullOrEmpty(fileName))
                return;

            mainView.FileSaveSelect(fileName);
        }

        private void btnTakeTexts_ItemClick(object sender, ItemClickEventArgs e)
        {
            var extName = "KE Files (*.kev)|*.kev|All file(*.*)|*.*||";
            var fileName = GetSaveFileName(extName);
            if (string.IsNullOrEmpty(fileName))
                return;

            mainView.FileSaveText(fileName);
        }

        private void btnMergeFile_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        //地层图
        private void bbtnPlaneFigure_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Merges a drawing file into the current one. The filter offers .kev, .dorledex and
            // all files, and only one file can be picked.
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Title = "合并文件";
            openFile.Filter = "*.kev|*.kev|*.dorledex|*.dorledex|*.*|*.*";
            openFile.FilterIndex = 0;
            openFile.Multiselect = false;
            var rst = openFile.ShowDialog();
            // Cancelling the dialog leaves the drawing untouched.
            if (rst != DialogResult.OK)//取消时返回
                return;

            mainView.FileMerge(openFile.FileName, false);
            // A redraw follows the merge so that the merged elements appear at once.
            mainView.ToolRedraw();
        }

        //单井图
        private void bbtnWellFigure_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The single-well merge accepts only .dorledex files and passes the path to
            // WellPoleFileMerge.
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Title = "合并单井图文件";
            openFile.Filter = "*.dorledex|*.dorledex";
            openFile.FilterIndex = 0;
            openFile.Multiselect = false;
            var rst = openFile.ShowDialog();
            if (rst != DialogResult.OK)//取消时返回
                return;

            // The merge call comes before the redraw, so the redraw already includes the merged
            // well data.
            mainView.WellPoleFileMerge(openFile.FileName, false);
            mainView.ToolRedraw();
        }

        //剖面图
        private void bbtnSectionFigure_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The section merge also accepts only .dorledex files; it uses
            // MultiWellSectionFileMerge, then redraws.
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Title = "合并剖面图文件";
            openFile.Filter = "*.dorledex|*.dorledex";
            openFile.FilterIndex = 0;
            openFile.Multiselect = false;
            var rst = openFile.ShowDialog();
            if (rst != DialogResult.OK)//取消时返回
                return;

            mainView.MultiWellSectionFileMerge(openFile.FileName, false);
            mainView.ToolRedraw();
        }

        private void btnProjection_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolSetProjection();
        }

        private void btnProjectionChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolProjectionChange();
        }

        private void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.PrintDraw();
        }


        private void btnSaveMain_ItemClick(object sender, ItemClickEventArgs e)
        {
            // SaveFile reports success as a bool; a false result shows the "保存文件失败" message box,
            // and the handler does nothing on success.
            if (!SaveFile())
            {
                MessageBox.Show("保存文件失败");
            }
        }

        private void btnSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            // SaveAs is called without checking a result, so this handler shows no failure message
            // of its own.
            SaveAs();
        }

        private void btnBKGrid_DownChanged(object sender, ItemClickEventArgs e)
        {

        }

        private void btnBkGridSize_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ToolSetBKGridSize();
        }

        private void btnHighLight_DownChanged(object sender, ItemClickEventArgs e)
        {
            // The highlight handler runs on both press and release and passes the current Down
            // state, so one handler turns highlighting on and off.
            mainView.ToolEnableHighLight(btnHighLight.Down);
        }
        #endregion

        #region 图源绘制工具按钮

        private void btnDrawArc_DownChanged(object sender, ItemClickEventArgs e)
        {
            // The shape-drawing tools start only when their button goes down; releasing the button
            // calls nothing on mainView here.
            if (this.btnDrawArc.Down)
            {
                mainView.ToolAcr();
            }
        }

        private void btnDrawChord_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (this.btnDrawChord.Down)
            {
                mainView.ToolChord();
            }
        }

        private void btnDrawFan_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (this.btnDrawFan.Down)
            {
                mainView.ToolPie();
            }
        }

        private void btnDrawPentagon_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (this.btnDrawPentagon.Down)
            {
                // The pentagon button starts mainView's equilateral-shape tool.
                mainView.ToolEquilateral();
            }
        }

        private void btnDrawShape_DownChanged(object sender, ItemClickEventArgs e)
        {

        }

        private void btnDrawFractionPoint_DownChanged(object sender, ItemClickEventArgs e)
        {
            // The cross-point group state is updated first, before the fraction-point tool is
            // started, so the main button follows this button's new state.
            SetCrossPointMainStatus();

            if (this.btnDrawFractionPoint.Down)
            {
                mainView.ToolDrawFractionPoint();
            }
        }

        private void btnDrawCrossPoint_DownChanged(object sender, ItemClickEventArgs e)
        {
            // Same order as the fraction-point handler: group state first, then the cross-point
            // tool only if this button is down.
            SetCrossPointMainStatus();

            if (this.btnDrawCrossPoint.Down)
            {
                mainView.ToolAddCrossPoint();
            }
        }

        private void btnDrawCrossPointMain_DownChanged(object sender, ItemClickEventArgs e)
        {
            // Changing the main button itself only re-derives its state, which pulls it back in
            // line with the two sub-buttons.
            SetCrossPointMainStatus();
        }

        /// <summary>
        /// The main cross-point button is down exactly when the cross-point or the fraction-point
        /// button is down. For example, fraction point down and cross point up gives main down, and
        /// both up gives main up.
        /// </summary>
        private void SetCrossPointMainStatus()
        {
            if (this.btnDrawCrossPoint.Down || this.btnDrawFractionPoint.Down)  //交汇点
                this.btnDrawCrossPointMain.Down = true;
            else
                this.btnDrawCrossPointMain.Down = false;
        }

        #endregion

        #region 切除线工具按钮

        private void btnCutOutRectangle_DownChanged(object sender, ItemClickEventArgs e)
        {
            // Pressing a cut-out sub-button also presses the main cut-out button and starts that
            // cut mode. Releasing it starts no tool, and the main button is then left to
            // btnCutOutMain_DownChanged.
            if (this.btnCutOutRectangle.Down)
            {
                this.btnCutOutMain.Down = true;
                mainView.ToolCutOutByRect();
            }
        }

        private void btnCutOutPick_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (this.btnCutOutPick.Down)
            {
                this.btnCutOutMain.Down = true;
                mainView.ToolCutOutByPickup();
            }
        }

        /// <summary>
        /// The main cut-out button is recomputed from the rectangle and pick sub-buttons, so a
        /// direct toggle of the main button alone is undone unless one of them is down.
        /// </summary>
        private void btnCutOutMain_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (this.btnCutOutRectangle.Down || this.btnCutOutPick.Down)
            {
                this.btnCutOutMain.Down = true;
            }
            else
            {
                this.btnCutOutMain.Down = false;
            }
        }

        private void btnCutInPickup_DownChanged(object sender, ItemClickEventArgs e)
        {
            // Cut-in mirrors cut-out: a pressed sub-button presses btnCutInMain and starts the
            // pick or rectangle cut-in tool.
            if (this.btnCutInPickup.Down)
            {
                this.btnCutInMain.Down = true;
                mainView.ToolCutInByPickup();
            }
        }

        private void btnCutInRectangle_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (this.btnCutInRectangle.Down)
            {
                this.btnCutInMain.Down = true;
                mainView.ToolCutInByRect();
            }
        }

        /// <summary>
        /// The main cut-in button is down only while the pickup or rectangle cut-in button is down.
        /// </summary>
        private void btnCutInMain_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (this.btnCutInPickup.Down || this.btnCutInRectangle.Down)
            {
                this.btnCutInMain.Down = true;
            }
            else
            {
                this.btnCutInMain.Down = false;
            }
        }

        #endregion

        #region 曲线处理工具按钮

        /// <summary>
        /// The main curve-process button is kept pressed only while one of the curve-process tools
        /// is down.
        /// </summary>
        private void btnCurveProcessMain_DownChanged(object sender, ItemClickEventArgs e)
        {
            // Down is written only when its value would change, so an unchanged state is never
            // assigned again.
            if (this.bbtnCurveSmooth.Down || this.bbtnShape2Curve.Down || this.bbtnSurfaceCurveZ.Down)
            {
                if (!this.btnCurveProcessMain.Down)
                {
                    this.btnCurveProcessMain.Down = true;
                }
            }
            else
            {
                if (this.btnCurveProcessMain.Down)
                {
                    this.btnCurveProcessMain.Down = false;
                }
            }
        }
        #endregion

        #region 命名类工具按钮

        private void btnCurveNameMain_DownChanged(object sender, ItemClickEventArgs e)
        {
            // The main naming button reflects all five naming tools: set name, name to Z, Z to
            // name, find empty names and set contour name.
            if (this.btnCurveNameSet.Down || this.btnCurveName2Z.Down || this.btnCurveNameFromZ.Down || this.btnCurveNameFindEmpty.Down || this.btnContourNameSet.Down)
            {
                this.btnCurveNameMain.Down = true;
            }
            else
            {
                this.btnCurveNameMain.Down = false;
            }
        }

        /// <summary>
        /// Each naming sub-button follows the same pattern: when it goes down it presses the main
        /// naming button and starts its own naming tool on mainView.
        /// </summary>
        private void btnCurveNameSet_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (this.btnCurveNameSet.Down)
            {
                this.btnCurveNameMain.Down = true;
                mainView.ToolCurveNameSet();
            }
        }

        private void btnContourNameSet_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (this.btnContourNameSet.Down)
            {
                this.btnCurveNameMain.Down = true;
                mainView.ToolSetContourName();
            }
        }

        private void btnCurveName2Z_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (this.btnCurveName2Z.Down)
            {
                this.btnCurveNameMain.Down = true;
                mainView.ToolCurveName2z();
            }
        }

        private void btnCurveNameFromZ_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (this.btnCurveNameFromZ.Down)
            {
                this.btnCurveNameMain.Down = true;
                mainView.ToolCurveZ2Name();
            }
        }

        private void btnCurveNameFindEmpty_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (this.btnCurveNameFindEmpty.Down)
            {
                this.btnCurveNameMain.Down = true;
                mainView.ToolCurveFindEmptyName();
            }
        }
        #endregion

        #region 网格图工具按钮
        private void btnGridGenerateContour_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The null-conditional calls in the grid section do nothing when mainView is null.
            mainView?.GridGeneraterContour();
        }

        private void btnGridSmooth_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolGridSmooth();
        }

        private void btnGridSetZValue_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolGridSetZValue();
        }

        private void btnContourGenerateGrid_ItemClickAsync(object sender, ItemClickEventArgs e)
        {
            // This handler only opens the ppmGenerateGrid popup menu at the cursor; grid
            // generation itself starts from the data or image items handled below.
            ppmGenerateGrid.ShowPopup(Control.MousePosition);
        }

        private void bbtnDataGenerateGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Starts mesh creation from data; the handler returns without waiting for a result.
            mainView?.CreateMeshByDataAsync();
        }

        private void bbtnImageGenerateGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.CreateMeshByImageAsync();
        }

        private void btnGridVolume_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolGridVolumeCalculate();
        }

        private void ckbGridAnti_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Packing is switched on or off from bbtnMeshPack's pressed state, not from the sender
            // of this event.
            mainView?.ToolGridEnablePack(bbtnMeshPack.Down);
        }
        #endregion

        #region 曲线处理工具按钮
        private void btnCurveExtendSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolCurveExtendSetting();
        }

        #endregion

        #region 坐标调整工具按钮
        private void btnCoordinateAdjust4Point_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolCalibration4();
        }

        private void btnCoordinateAdjust2Point_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolCalibration2();
        }

        #endregion

        private void bbtnMeshPackForce_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ForceMeshPack is raised only for the length of the ToolGridEnablePack call and reset
            // right after it. The pack button is pressed first, so the call always receives true.
            mainView.ForceMeshPack = true;
            bbtnMeshPack.Down = true;
            mainView?.ToolGridEnablePack(bbtnMeshPack.Down);
            mainView.ForceMeshPack = false;
        }

        private void bbtnPolygonConnect_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Connects curves into polygons; the false argument is passed as it stands.
            mainView?.ToolCurveConnect(false);
        }

        private void bbtnCurveNodeInsert_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolCurveDensity();
        }

        private void bbtnSurfaceCurveZ_DownChanged(object sender, ItemClickEventArgs e)
        {
            // Unlike the shape-drawing handlers, this DownChanged handler and the smooth and
            // shape-to-curve handlers below call their tool on every state change, on release as
            // well as press.
            mainView?.ToolCurveZFromSuface();
        }

        private void bbtnCurveNodeRedundant_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolCurveRedundancy();
        }

        private void bbtnCurveSmooth_DownChanged(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolCurveSmooth();
        }

        private void bbtnShape2Curve_DownChanged(object sender, ItemClickEventArgs e)
        {
            mainView?.ToolShape2Curve();
        }

        private void ppcEditorMeshPack_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // These popup handlers return without touching the event arguments, so the editors
            // keep their default behaviour for closing and display text.
            return;
        }
        private void ppcEditorMeshPack_QueryDisplayText(object sender, DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs e)
        {
            return;
        }

        private void ppc3dLayerEdit_QueryDisplayText(object sender, DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs e)
        {
            return;
        }

        private void ppcEditorMeshPack_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // Whatever value the popup editor proposes, the result is replaced by layerPopNode
            // when it is null or different, so the editor value always ends up as layerPopNode.
            if (e.Value == null || !e.Value.Equals(layerPopNode))
            {
                e.Value = layerPopNode;
            }
        }

        private void ppc3dLayerEdit_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // Same rule for the 3D layer editor: the reported value is always layerPopNode.
            if (e.Value == null || !e.Value.Equals(layerPopNode))
            {
                e.Value = layerPopNode;
            }
        }

        private void ppcEditorMeshPack_Popup(object sender, EventArgs e)
        {
            // The layer tree is rebuilt on every popup from LayerControl's current layers, so
            // layers added since the last opening appear.
            var rootNode = LayerControl.GetLayerNodes();
            // Checkboxes, and therefore multi-select, are turned on only for the two 3D popup
            // types; all other types select a single node.
            trvLayer.CheckBoxes = popupTreeType == "3维显示挖空图层" || popupTreeType == "3维显示边界范围";
            trvLayer.Nodes.Clear();
            trvLayer.Nodes.Add(rootNode);
            // The root is expanded and it and all its descendants are unchecked, so checks left
            // from an earlier popup do not carry over.
            trvLayer.Nodes[0].Expand();
            var subNodes = TraverseTreeNode(trvLayer.Nodes[0]);
            trvLayer.Nodes[0].Checked = false;
            subNodes.ForEach(n => n.Checked = false);
            if (popupTreeType == "网格编辑控制点图层" || popupTreeType == "网格编辑断层图层" || popupTreeType == "网格编辑等值线图层" || popupTreeType == "3维显示挖空图层" || popupTreeType == "3维显示边界范围")
            {
                // For the grid-edit and 3D popup types a "<无>" node is inserted at index 0, ahead
                // of the layer root, giving the user a "none" choice.
                trvLayer.Nodes.Insert(0, "<无>");
            }


            // Layer names in layerPopNode are relative to this root, so the root text is put in
            // front to form the FullPath used for lookup.
            var rootLayerName = "图层";
            //展开默认编辑器设置的图层
            var fulllayerNames = new List<string>();
            if (trvLayer.CheckBoxes)
            {
                //多选
                fulllayerNames = layerPopNode.Split(';').Where(n => !string.IsNullOrEmpty(n)).ToList();
            }
            // When nothing came from splitting, including every single-select case, the whole
            // layerPopNode is used as one name.
            if (fulllayerNames.Count == 0)
            {
                //来自界面的设置作为单选
                fulllayerNames.Add(layerPopNode);
            }
            foreach (var fulllayerName in fulllayerNames)
            {
                // An entry equal to the root name is skipped, since prefixing it would give a path
                // that matches no node.
                if (fulllayerName == rootLayerName)
                {
                    continue;
                }
                // For entry "B\\C" the lookup path is "图层\\B\\C". It matches only when the root
                // node's text is "图层" and the tree uses the default backslash as its path
                // separator.
                var subLayerPath = rootLayerName + "\\" + fulllayerName;
                var foundNode = FindNodeByValue(rootNode, subLayerPath);
                // Names with no matching node are ignored without any message.
                if (foundNode != null)
                {
                    // The ancestors of the found node are expanded so that it is visible, then it
                    // is checked (multi-select) or made the selected node (single-select).
                    Expand2Node(foundNode);
                    if (trvLayer.CheckBoxes)
                    {
                        //多选
                        foundNode.Checked = true;
                    }
                    else
                    {
                        //单选
                        trvLayer.SelectedNode = foundNode;
                        // In single-select mode the first match wins and the loop stops.
                        break;
                    }
                }
            }

        }
        /// <summary>
        /// Depth-first, pre-order search: a node is compared by its FullPath before its children.
        /// It returns the first match or null, and FullPath only reflects the real path once the
        /// node has been added to a tree.
        /// </summary>
        TreeNode FindNodeByValue(TreeNode tnParent, string strValues)
        {
            if (tnParent == null)
            {
                // A null start node gives null.
                return null;
            }
            else if (tnParent.FullPath == strValues)
            {
                return tnParent;
            }
            var foundNode = default(TreeNode);
            foreach (TreeNode tn in tnParent.Nodes)
            {
                // The search stops at the first child subtree that contains a match, so later
                // siblings are not visited.
                foundNode = FindNodeByValue(tn, strValues);
                if (foundNode != null)
                {
                    break;
                }
            }
            return foundNode;
        }

        /// <summary>
        /// Walks up from the node, expanding each ancestor in turn until it reaches a node with no
        /// parent. The node itself is not expanded, only the chain above it.
        /// </summary>
        private void Expand2Node(TreeNode treeNode)
        {
            var parentNode = treeNode.Parent;
            if (parentNode != null)
            {
                parentNode.Expand();
                Expand2Node(parentNode);
            }
            else
            {
                return;
            }
        }

        void InitToolTip()
        {
        }
        #endregion
    }
}
