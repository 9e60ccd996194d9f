/*
 * Ribbon and lifecycle glue for a drawing editor control. Button handlers forward to the mainView
 * drawer, and the viewer's command start and finish callbacks press or release the matching ribbon
 * buttons, so the ribbon follows the active tool. Documents are opened or created through
 * mainView; InitDrawerView then docks the view control and hooks its modify, layer, undo/redo and
 * mouse events, and saving sends new documents through SaveAs. Closing asks whether to save, then
 * unhooks the viewer events and drops mainView, so anything called afterwards must cope with a
 * null view. A custom menu loads a plug-in assembly at run time and trades DFD text with it:
 * selected elements go out, and returned data is merged into the drawing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Concurrent;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using GeoSigma.SigmaDrawerElement;
using DrawerInterface;
using SigmaDrawerUtil;
using UCDraw;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using DevExpress.XtraTreeList.StyleFormatConditions;
using GeoSigma;
using DevExpress.XtraBars.Docking;
using System.Text;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraVerticalGrid.ViewInfo;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.Utils.Svg;
using GeoSigmaDrawLib;
using DrawerPackageManager;
using KepGridEditor;
using DrawerPackageData;
using KepGridEditor.Addin;
using System.Drawing.Drawing2D;
using DrawerPackageManager.MainPackage;
using SymbolLibInterface;
using ColorPicker;
using System.Text.Json.Nodes;
using System.Security.Cryptography;
using SymbolProxy.SymbolService.Bridge;
using SymbolProxy.SymbolClient.Symbol;


namespace IxnoNia
{
    public partial class UCDrawEdit : XtraUserControl
    {
        /// <summary>
        /// Runs the plug-in named by the clicked menu item's CustomMenuItem tag. It loads the
        /// assembly from ProgramFile, creates ClassName through its parameterless constructor and
        /// casts the result to IDrawerInteract. It then wires two callbacks: one answers the
        /// plug-in's data requests with the current selection as DFD text, and one merges the
        /// plug-in's reply into the drawing. The plug-in's form opens modeless, so both callbacks
        /// keep running while the user works in it and the editor stays usable.
        /// </summary>
        private void bbtnCustom_ItemClick(object sender, ItemClickEventArgs e)
        {
            var info = e.Item.Tag as CustomMenuItem;



            // LoadFrom takes a file path, so ProgramFile must point at an assembly file on disk.
            // GetType gets a namespace-qualified type name.
            Assembly assembly = Assembly.LoadFrom(info.ProgramFile);
            Type providerType = assembly.GetType(info.ClassName);
            var drawerInteract = (DrawerInterface.IDrawerInteract)Activator.CreateInstance(providerType);
            var dlgForm = drawerInteract.UserForm;


            // Runs when the plug-in asks for data. Only a DataStatus of 0 produces an answer; for
            // any other status the handler does nothing and nothing is sent back.
            drawerInteract.DataRequestEvent += new EventHandler<DrawerInterface.RequestDataEventArgs>((senderT, ea) =>
            {
                StringBuilder sb = new StringBuilder();


                if (ea.DataStatus == 0)
                {
                    // With no view, or no selection, sel stays null. An empty StringBuilder then
                    // goes out as the response, so the plug-in still gets a reply.
                    List<DrawerElementProperty> sel = this.mainView?.GetSelectedElements();

                    if (sel is { })
                    {
                        // Tracks the layer of the previous element so a layer header line is
                        // written only when the layer changes from one element to the next.
                        String curLayer = String.Empty;

                        foreach (DrawerElementProperty ee in sel)
                        {

                            // Headers are keyed on changes between neighbours, not on distinct
                            // layers. Selected layers A, A, B, A give the lines "Layer M A", two
                            // elements, "Layer M B", one element, then "Layer M A" again before
                            // the last one.
                            if (ee.Layer != curLayer)
                            {
                                sb.AppendLine($"Layer M {ee.Layer}");
                                curLayer = ee.Layer;
                            }

                            // When DataType is 1001, each selected point first takes its Z from
                            // the grid value at its X, Y. If GetGridPointValue returns false, the
                            // point keeps its old Z. Other element types pass through unchanged.
                            if (ea.DataType == 1001)
                            {
                                if (ee.Element.ElementType == GeoSigma.GeoSigmaDrawLib.DrawElementType.Point)
                                {
                                    var pt = ee.Element as DrawerPoint;

                                    double vz = double.NaN;
                                    if (mainView.GetGridPointValue(pt.X, pt.Y, out vz))
                                    {
                                        // Writes Z onto the element object itself before it is
                                        // serialized, so the DFD text below carries the sampled
                                        // value. The change is made on the element returned by
                                        // GetSelectedElements, not on a separate copy made here.
                                        pt.Z = vz;
                                    }
                                }
                            }



                            // Each element is written as its own DFD text after any layer header,
                            // so the output alternates headers and element lines in selection
                            // order.
                            sb.AppendLine(ee.Element.ToDfdString());
                        }
                    }

                    var strDfdSelected = sb.ToString();

                    // Sends the text back through the same plug-in instance that raised the
                    // request.
                    drawerInteract.RequestDataProcess(new ResponseDataEventArgs(strDfdSelected));
                }
            });

            // Takes DFD data returned by the plug-in. It adds it to the view's buffer, redraws,
            // and reloads the layer tree so any layers the data brings in show up in the tree.
            // Each call uses ?. and is skipped once mainView has been set to null on close.
            drawerInteract.DataResponseEvent += new EventHandler<ResponseDataEventArgs>((senderT, ea) =>
            {
                var responseDataBlock = ea.DataContent;

                mainView?.AddBufferData(responseDataBlock);
                mainView?.ToolRedraw();
                mainView?.LoadLayerTree();
            });

            // Centers over the owner passed to Show. Show(this) makes this control's form the
            // owner without blocking, unlike ShowDialog.
            dlgForm.StartPosition = FormStartPosition.CenterParent;
            dlgForm.Show(this);
        }

        /// <summary>
        /// The custom group's caption button opens the custom plug-in popup menu at the current
        /// screen mouse position, using the ribbon's bar manager.
        /// </summary>
        private void rpgCustom_CaptionButtonClick(object sender, RibbonPageGroupEventArgs e)
        {
            this.ppmCustom.ShowPopup(this.ribbonMain.Manager, Control.MousePosition);
        }

        /// <summary>
        /// Makes the statistics dock panel visible before raising ShowStatisticResult, so
        /// subscribers fill a panel that is already shown.
        /// </summary>
        private void MainView_ShowStatisticResult(object sender, EventArgs e)
        {
            StatisticPanel.Visibility = DockVisibility.Visible;

            ShowStatisticResult?.Invoke(this, e);
        }

        /// <summary>
        /// Reports false when there is no view, which includes any time after UCDrawEdit_FormClosed
        /// has cleared mainView. Otherwise it returns the view's own modified flag.
        /// </summary>
        public bool IsModified()
        {
            if (this.mainView is not null)
            {
                return mainView.IsDocumentModified();
            }

            return false;
        }

        /// <summary>
        /// Asks to save only when the document is modified. Cancel keeps the form open. Yes saves,
        /// and closing is cancelled if SaveFile fails or the Save As dialog is dismissed. No closes
        /// without saving. If the close goes ahead, the view is put back to its default tool. An
        /// unmodified document closes with no prompt and no tool reset.
        /// </summary>
        public void UCDrawEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            var flagChange = false;

            if (this.mainView is not null)
            {
                if (mainView.IsDocumentModified())
                    flagChange = true;
            }

            if (flagChange)
            {
                switch (XtraMessageBox.Show("是否将修改保存到文件?", "关闭", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                    case DialogResult.Yes:
                        e.Cancel = !SaveFile();
                        break;
                }

                if (!e.Cancel)
                {
                    this.mainView.ToolDefault();
                }
            }
        }

        /// <summary>
        /// Raises FileClosedEvent first, while mainView is still set, so subscribers can still
        /// query the view. It then removes the three handlers added elsewhere and drops the view
        /// reference. After this, only members that check for null (IsModified, the plug-in
        /// response handler) are fine to call.
        /// </summary>
        private void UCDrawEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            FileClosedEvent?.Invoke(this, e);

            this.mainView.ViewerCommandStart -= OnCommandStart;
            this.mainView.ViewerCommandFinish -= OnCommandFinish;
            this.mainView.ShowStatisticResult -= MainView_ShowStatisticResult;

            this.mainView = null;
        }

        /// <summary>
        /// Viewer callback when a tool's command ends. It releases (Down = false) the ribbon button
        /// tied to that tool. Tools with an empty case keep their button state, so their buttons
        /// are released by some other path or stay pressed.
        /// </summary>
        private void OnCommandFinish(DrawToolType toolType)
        {
            bool flag = false;
            switch (toolType)
            {
                case DrawToolType.None:
                    break;
                case DrawToolType.Select:
                    break;
                case DrawToolType.AddText:
                    break;
                case DrawToolType.Curve:
                    break;
                case DrawToolType.AddPoint:
                    break;
                case DrawToolType.Proportion:
                    break;
                case DrawToolType.Rectangle:
                    break;
                case DrawToolType.Ellipse:
                    break;
                case DrawToolType.Arc:
                    // Arc, Chord, Fan and Pentagon are released here even though OnCommandStart
                    // does not press them, so their buttons are pressed by their own click
                    // handlers.
                    this.btnDrawArc.Down = flag;
                    break;
                case DrawToolType.Chord:
                    this.btnDrawChord.Down = flag;
                    break;
                case DrawToolType.Fan:
                    this.btnDrawFan.Down = flag;
                    break;
                case DrawToolType.Pentagon:
                    this.btnDrawPentagon.Down = flag;
                    break;
                case DrawToolType.CSGrid:
                    break;
                case DrawToolType.AddCross:
                    // barButtonItem3 is tied to AddCross and barButtonItem2 to CutCurve. These are
                    // the two sub-options that the barButtonItem2/3 DownChanged handlers keep
                    // grouped under btnCurveBreakMain.
                    this.barButtonItem3.Down = flag;
                    break;
                case DrawToolType.CutCurve:
                    this.barButtonItem2.Down = flag;
                    break;
                case DrawToolType.IntersectFill:
                    this.btnIntersectRegionFill.Down = flag;
                    break;
                case DrawToolType.LinkFill:
                    this.btnLinkRegionFill.Down = flag;
                    break;
                case DrawToolType.AutoFill:
                    this.btnAutoRegionFill.Down = flag;
                    break;
                case DrawToolType.DeleteElement:
                    this.btnDelete.Down = flag;
                    break;
                case DrawToolType.DeleteInsideElements:
                    this.btnDeleteInRegion.Down = flag;
                    break;
                case DrawToolType.DeleteOutsideElements:
                    this.btnDeleteOutRegion.Down = flag;
                    break;
                case DrawToolType.DeleteCurveNode:
                    break;
                case DrawToolType.CurveNodeEdit:
                    break;
                case DrawToolType.BreakToDirect:
                    break;
                case DrawToolType.ExtendCurve:
                    break;
                case DrawToolType.TrimCurve:
                    break;
                case DrawToolType.ReverseCurve:
                    break;
                case DrawToolType.MoveCurveName:
                    break;
                case DrawToolType.JoinCurve:
                    break;
                case DrawToolType.BreakCurve:
                    break;
                case DrawToolType.CloseCurve:
                    break;
                case DrawToolType.LineToCurve:
                    break;
                case DrawToolType.FractionPoint:
                    this.btnDrawFractionPoint.Down = flag;
                    // After the fraction or cross point button is released,
                    // SetCrossPointMainStatus runs so the group's main button can reflect the new
                    // sub-button state. The order matters: the Down change comes first so that
                    // method sees the released button.
                    this.SetCrossPointMainStatus();
                    break;
                case DrawToolType.CrossPoint:
                    this.btnDrawCrossPoint.Down = flag;
                    this.SetCrossPointMainStatus();
                    break;
                case DrawToolType.HandleDraw:
                case DrawToolType.HandleSmooth:
                case DrawToolType.HandleStraight:
                case DrawToolType.HandleStandard:
                    // All four Handle tool variants share one ribbon button, so finishing any of
                    // them releases it.
                    this.barButtonItem76.Down = flag;
                    break;
                case DrawToolType.CutOutRegion:
                    this.btnCutOutPick.Down = flag;
                    break;
                case DrawToolType.CutOutRectangle:
                    this.btnCutOutRectangle.Down = flag;
                    break;
                case DrawToolType.CutInSide:
                    this.btnCutInPickup.Down = flag;
                    break;
                case DrawToolType.CutInRectangle:
                    this.btnCutInRectangle.Down = flag;
                    break;
                case DrawToolType.CurveSetCurveName:
                    this.btnCurveNameSet.Down = flag;
                    break;
                case DrawToolType.SurfaceCurveZ:
                    this.bbtnSurfaceCurveZ.Down = flag;
                    break;
                case DrawToolType.SmoothCurve:
                    break;
                case DrawToolType.Pencil:
                    break;
                case DrawToolType.EditPoint:
                    break;
                case DrawToolType.Measure:
                    break;
                case DrawToolType.MeasureMulti:
                    break;
                case DrawToolType.MeasureArea:
                    break;
                case DrawToolType.MeasureSingleLine:
                    break;
                case DrawToolType.MeasureMultiLine:
                    break;
                case DrawToolType.AspectAnalyse:
                    break;
                case DrawToolType.SlopeAnalyse:
                    break;
                case DrawToolType.CurveStatistic:
                    break;
                case DrawToolType.CurveStatisticLength:
                    break;
                case DrawToolType.pageAdjust:
                    break;
                case DrawToolType.ChangeUp:
                    break;
                case DrawToolType.ChangeDown:
                    break;
                case DrawToolType.Cut:
                    break;
                case DrawToolType.Copy:
                    break;
                case DrawToolType.Paste:
                    break;
                case DrawToolType.Delete:
                    break;
                case DrawToolType.PropType:
                    break;
                case DrawToolType.Attribute:
                    break;
                case DrawToolType.MoveElement:
                    break;
                case DrawToolType.Mirror:
                    break;
                case DrawToolType.RotateMoreT:
                    break;
                case DrawToolType.CopyMoveT:
                    break;
                case DrawToolType.ChangeSize:
                    break;
                case DrawToolType.PlateMove:
                    break;
                case DrawToolType.TestZoom:
                    break;
                case DrawToolType.ChangeLayer:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Viewer callback when a tool's command begins. It first clears any zoom-window or pan
        /// mode on the view so that mode does not stay active under the new tool. It then presses
        /// the ribbon button tied to the tool. Only the tools listed here are pressed; the many
        /// empty cases leave the ribbon as it is.
        /// </summary>
        private void OnCommandStart(DrawToolType toolType)
        {
            bool flag = true;
            this.mainView.SetViewOperation(ViewOperationKind.None);

            switch (toolType)
            {
                case DrawToolType.None:
                    break;

                case DrawToolType.ZoomWindow:
                    // A window zoom started from the viewer shows as a pressed btnZoomWindow, even
                    // though the view operation was just reset to None above.
                    this.btnZoomWindow.Down = flag;
                    break;
                case DrawToolType.ViewAll:
                    break;
                case DrawToolType.ZoomIn:
                    break;
                case DrawToolType.ZoomOut:
                    break;
                case DrawToolType.ZoomBack:
                    break;
                case DrawToolType.ZoomView:
                    break;
                case DrawToolType.Redraw:
                    break;
                case DrawToolType.ChangeView:
                    break;
                case DrawToolType.ShowGridValue:
                    break;
                case DrawToolType.PointEditZ:
                    break;
                case DrawToolType.ShowCross:
                    break;
                case DrawToolType.Undo:
                    break;
                case DrawToolType.Redo:
                    break;
                case DrawToolType.ToolDefault:
                    this.btnToolDefault.Down = flag;
                    break;
                case DrawToolType.Select:
                    this.btnToolSelect.Down = flag;
                    break;
                case DrawToolType.AddText:
                    this.btnDrawText.Down = flag;
                    break;
                case DrawToolType.Curve:
                    this.btnDrawCurve.Down = flag;
                    break;
                case DrawToolType.AddPoint:
                    this.btnDrawPoint.Down = flag;
                    break;
                case DrawToolType.Proportion:
                    this.btnDrawProportion.Down = flag;
                    break;
                case DrawToolType.Rectangle:
                    this.btnDrawRectangle.Down = flag;
                    break;
                case DrawToolType.Ellipse:
                    this.btnDrawEllipse.Down = flag;
                    break;
                // These four are grouped here and left alone on start; OnCommandFinish releases
                // each of their buttons.
                case DrawToolType.Arc:
                case DrawToolType.Chord:
                case DrawToolType.Fan:
                case DrawToolType.Pentagon:
                    break;
                case DrawToolType.CSGrid:
                    this.btnDrawNetFrame.Down = flag;
                    break;
                case DrawToolType.AddCross:
                    this.barButtonItem3.Down = flag;
                    break;
                case DrawToolType.CutCurve:
                    this.barButtonItem2.Down = flag;
                    break;
                case DrawToolType.IntersectFill:
                    this.btnIntersectRegionFill.Down = flag;
                    break;
                case DrawToolType.LinkFill:
                    this.btnLinkRegionFill.Down = flag;
                    break;
                case DrawToolType.AutoFill:
                    this.btnAutoRegionFill.Down = flag;
                    break;
                case DrawToolType.DeleteElement:
                    break;
                case DrawToolType.DeleteInsideElements:
                    break;
                case DrawToolType.DeleteOutsideElements:
                    break;
                case DrawToolType.DeleteCurveNode:
                    break;
                case DrawToolType.CurveNodeEdit:
                    break;
                case DrawToolType.BreakToDirect:
                    break;
                case DrawToolType.ExtendCurve:
                    break;
                case DrawToolType.TrimCurve:
                    this.btnCurveTrim.Down = flag;
                    break;
                case DrawToolType.ReverseCurve:
                    this.btnCurveReverse.Down = flag;
                    break;
                case DrawToolType.MoveCurveName:
                    this.btnCurveNameMove.Down = flag;
                    break;
                case DrawToolType.JoinCurve:
                    this.btnCurveJoin.Down = flag;
                    break;
                case DrawToolType.BreakCurve:
                    break;
                case DrawToolType.CloseCurve:
                    this.btnCurveClose.Down = flag;
                    break;
                case DrawToolType.LineToCurve:
                    break;
                case DrawToolType.FractionPoint:
                    break;
                case DrawToolType.CrossPoint:
                    break;
                case DrawToolType.HandleDraw:
                case DrawToolType.HandleSmooth:
                case DrawToolType.HandleStraight:
                case DrawToolType.HandleStandard:
                    // Pressed for any of the four Handle variants, matching the shared release in
                    // OnCommandFinish.
                    this.barButtonItem76.Down = flag;
                    break;
                case DrawToolType.CutOutRegion:
                    break;
                case DrawToolType.CutOutRectangle:
                    break;
                case DrawToolType.CutInSide:
                    break;
                case DrawToolType.CutInRectangle:
                    break;
                case DrawToolType.CurveSetCurveName:
                    break;
                case DrawToolType.SurfaceCurveZ:
                    break;
                case DrawToolType.SmoothCurve:
                    break;
                case DrawToolType.Pencil:
                    break;
                case DrawToolType.EditPoint:
                    break;
                case DrawToolType.Measure:
                    break;
                case DrawToolType.MeasureMulti:
                    break;
                case DrawToolType.MeasureArea:
                    break;
                case DrawToolType.MeasureSingleLine:
                    break;
                case DrawToolType.MeasureMultiLine:
                    break;
                case DrawToolType.AspectAnalyse:
                    break;
                case DrawToolType.SlopeAnalyse:
                    break;
                case DrawToolType.CurveStatistic:
                    break;
                case DrawToolType.CurveStatisticLength:
                    break;
                case DrawToolType.pageAdjust:
                    break;
                case DrawToolType.ChangeUp:
                    break;
                case DrawToolType.ChangeDown:
                    break;
                case DrawToolType.Cut:
                    break;
                case DrawToolType.Copy:
                    break;
                case DrawToolType.Paste:
                    break;
                case DrawToolType.Delete:
                    break;
                case DrawToolType.PropType:
                    break;
                case DrawToolType.Attribute:
                    break;
                case DrawToolType.MoveElement:
                    break;
                case DrawToolType.Mirror:
                    break;
                case DrawToolType.RotateMoreT:
                    break;
                case DrawToolType.CopyMoveT:
                    break;
                case DrawToolType.ChangeSize:
                    break;
                case DrawToolType.PlateMove:
                    break;
                case DrawToolType.TestZoom:
                    break;
                case DrawToolType.DeleteInsideElementsBreak:
                    break;
                case DrawToolType.DeleteOutsideElementsBreak:
                    break;
                case DrawToolType.DeleteElementBreak:
                    break;
                case DrawToolType.LineFromCurve:
                    break;
                case DrawToolType.DrawReferCurve:
                    break;
                case DrawToolType.ChangeLayer:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Restores the saved layout first, then subscribes to Application.Idle. Application_Idle
        /// runs each time the message loop goes idle for as long as the subscription lasts.
        /// </summary>
        private void UCDrawEdit_Load(object sender, EventArgs e)
        {
            LoadLayout();
            Application.Idle += new EventHandler(Application_Idle);
        }

        /// <summary>
        /// Sets Enabled on every bar item in the ribbon's item collection, including ones that are
        /// not on a visible page, so the whole ribbon is locked or unlocked at once.
        /// </summary>
        public void SetRibbonStatus(bool enable)
        {
            RibbonBarItems items = this.ribbonMain.Items;
            foreach (BarItem barItem in items)
            {
                barItem.Enabled = enable;
            }
        }

        /// <summary>
        /// With setZColor true, ZColorWidth is copied to the view before opening, so the file opens
        /// with that width; InitDrawerView copies it again afterwards in every case. The document
        /// always opens as a wellPole view. On failure it returns false before InitDrawerView, so
        /// no view control is docked and no viewer events are hooked.
        /// </summary>
        public bool OpenFile(String fileFullName, bool setZColor = false)
        {
            if (setZColor)
            {
                mainView.ZColorWidth = ZColorWidth;
            }
            // Copies the global mesh anti-aliasing setting at each open, so a change to the config
            // affects files opened later, not documents already open.
            EnableMeshPack = DrawerGlobalConfig.Instance.MeshNode.AntiAliasingEnable;
            var retOpenFile = mainView.OpenFile(fileFullName, setZColor, GeoSigmaXY.eViewType.wellPole);

            if (!retOpenFile)
            {
                return false;
            }

            // Puts a fixed layer name into the fault-layer editor after each successful open.
            bdtFaultLayer.EditValue = "断层";

            InitDrawerView();
            return true;
        }

        /// <summary>
        /// Creates a new wellPole document in the view. On success it goes through the same
        /// InitDrawerView setup as OpenFile. On failure nothing is docked or hooked.
        /// </summary>
        public bool CreateNewFile(String fileName)
        {
            var retNewFile = mainView.NewFile(fileName, GeoSigmaXY.eViewType.wellPole);

            if (!retNewFile)
            {
                return false;
            }

            InitDrawerView();
            return true;
        }

        /// <summary>
        /// A document with no file yet (IsNewDocument) goes through SaveAs, which also raises
        /// NewFileSavedEvent. Otherwise it saves in place. The caption is refreshed from the view
        /// only on success, so a failed save leaves the old title.
        /// </summary>
        public bool SaveFile()
        {
            bool flag = false;

            if (this.mainView.IsNewDocument)
            {
                flag = this.SaveAs();

                return flag;
            }
            else if (this.mainView.SaveFile())
            {
                this.Text = this.mainView.Text;

                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Passes straight through to the view and returns its count unchanged.
        /// </summary>
        public int SelectByNames(string nameData)
        {
            return mainView.SelectByNames(nameData);
        }

        /// <summary>
        /// Passes straight through to the view. By default it does a partial, case-insensitive
        /// match over all element types (0) and only editable elements.
        /// </summary>
        public int FindElementByName(string content, bool matchAll = false, bool matchCase = false, int elementType = 0, bool editableOnly = true)
        {
            return mainView.FindElementByName(content, matchAll, matchCase, elementType, editableOnly);
        }

        /// <summary>
        /// Refreshes the caption only after a successful Save As. It then raises NewFileSavedEvent
        /// with the view's full file name, so listeners get the path chosen in the dialog. A
        /// cancelled or failed Save As returns false and raises nothing.
        /// </summary>
        public bool SaveAs()
        {
            if (this.mainView.SaveAs())
            {
                this.Text = this.mainView.Text;

                NewFileSavedEvent?.Invoke(this.mainView.FileFullName);

                return true;
            }
            else
                return false;
        }

        private void btnExportImg_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainView.Export2Image(string.Empty);
        }

        /// <summary>
        /// Docks the view control into this control and connects the viewer's events to the ribbon,
        /// caption, layer panel and status bar. Each call adds the handlers again with +=, so
        /// OpenFile and CreateNewFile call it once, after the view has loaded its document.
        /// </summary>
        public void InitDrawerView()
        {
            var viewer = this.mainView;
            viewer.ZColorWidth = ZColorWidth;
            this.Text = viewer.Text;
            viewer.FileModifyEvent += Viewer_FileModifyEvent;

            // Added last and brought to the front so it sits above the other docked controls. With
            // Dock set to Fill it takes up whatever client area remains.
            this.Controls.Add(viewer.ViewControl);
            viewer.ViewControl.BringToFront();
            viewer.ViewControl.Dock = DockStyle.Fill;

            if (this.LayerPanel != null)
            {
                // Shows the view's current layer with no leading space, while later changes from
                // SetCurrentLayer add one, so the two texts differ by that space.
                this.LayerPanel.Text = viewer.CurrentLayer ?? "";
            }

            viewer.LayerSelected += this.SetCurrentLayer;

            // Maps the viewer's command names to ribbon buttons: "undo" to btnUndo, "redo" to
            // btnRedo, "undoView" to btnZoomBack. Any other name is ignored. The names are
            // compared exactly, case included.
            viewer.ToolStatusChandedEvent += delegate (string cmd, bool enable)
            {
                if (cmd.Equals("undo"))
                {
                    this.btnUndo.Enabled = enable;
                }
                else if (cmd.Equals("redo"))
                {
                    this.btnRedo.Enabled = enable;
                }
                else if (cmd.Equals("undoView"))
                {
                    this.btnZoomBack.Enabled = enable;
                }
            };

            // The mouse coordinate handler is hooked only if the status bar is visible when this
            // runs. Showing the bar later does not start coordinate updates for this document.
            if (this.StatusBarVisible)
            {
                viewer.MouseMoveXYEvent += delegate (String info)
                {
                    this.statusXY.Caption = info;
                };
            }
        }

        /// <summary>
        /// Refreshes the caption from the view's Text on every change of the modified state, then
        /// forwards the sender and flag unchanged through FileModifiedEvent.
        /// </summary>
        private void Viewer_FileModifyEvent(object sender, bool isModified)
        {
            this.Text = this.mainView.Text;
            FileModifiedEvent?.Invoke(sender, isModified);
        }

        /// <summary>
        /// The viewer sends the new layer name in PropertyName rather than a property name. It is
        /// shown after a single space.
        /// </summary>
        private void SetCurrentLayer(Object send, PropertyChangedEventArgs e)
        {
            if (this.LayerPanel != null)
            {
                this.LayerPanel.Text = " " + e.PropertyName;
            }
        }

        private void btnZoomIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainView.ToolZoomIn();
        }

        private void btnZoomOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainView.ToolZoomOut();
        }

        /// <summary>
        /// Switches the view between window-zoom mode and no view operation, following the button's
        /// pressed state. Releasing the button always returns to None, which also ends a pan
        /// started by btnZoomPan.
        /// </summary>
        private void btnZoomWindow_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (this.btnZoomWindow.Down)
            {
                this.mainView.SetViewOperation(ViewOperationKind.WindowZoom);
            }
            else
            {
                this.mainView.SetViewOperation(ViewOperationKind.None);
            }
        }

        /// <summary>
        /// Same pattern as window zoom but for panning. Because both use the single
        /// SetViewOperation slot, pressing one replaces the other's mode on the view.
        /// </summary>
        private void btnZoomPan_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (this.btnZoomPan.Down)
            {
                this.mainView.SetViewOperation(ViewOperationKind.Pan);
            }
            else
            {
                this.mainView.SetViewOperation(ViewOperationKind.None);
            }
        }

        private void btnZoomAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainView.ToolViewAll();
        }

        private void btnZoomBack_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainView.ToolZoomBack();
        }

        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainView.ToolRedraw();
        }

        /// <summary>
        /// Passes the button's current pressed state, so the cross display follows the toggle after
        /// each click.
        /// </summary>
        private void btnShowCross_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainView.ToolCrossEnable(btnShowCross.Down);
        }

        private void btnUndo_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainView.ToolUndo();
        }

        private void btnRedo_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainView.ToolRedo();
        }

        /// <summary>
        /// Acts only when the click left the button pressed; clicking a pressed button to release
        /// it does not call the view. The same pattern holds for the tool buttons below, whose
        /// release is handled by OnCommandFinish or the view.
        /// </summary>
        private void btnToolDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnToolDefault.Down)
            {
                this.mainView.ToolDefault();
            }
        }

        private void btnToolDefault_DownChanged(object sender, ItemClickEventArgs e)
        {
        }

        private void btnToolSelect_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnToolSelect.Down)
            {
                this.mainView.ToolSelect();
            }
        }

        private void btnToolSelect_DownChanged(object sender, ItemClickEventArgs e)
        {
        }

        private void btnDrawCurve_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnDrawCurve.Down)
            {
                this.mainView.ToolAddCurve();
            }
        }

        private void btnDrawPoint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnDrawPoint.Down)
            {
                this.mainView.ToolAddPoint();
            }
        }

        private void btnDrawText_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnDrawText.Down)
            {
                this.mainView.ToolText();
            }
        }

        private void btnDrawRectangle_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnDrawRectangle.Down)
            {
                this.mainView.ToolRectangle();
            }
        }

        private void btnDrawEllipse_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnDrawEllipse.Down)
            {
                this.mainView.ToolEllipse();
            }
        }

        private void btnDrawNetFrame_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnDrawNetFrame.Down)
            {
                this.mainView.ToolCSGrid();
            }
        }

        private void btnDrawProportion_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnDrawProportion.Down)
            {
                this.mainView.ToolAddProportion();
            }
        }

        private void btnCurveJoin_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnCurveJoin.Down)
            {
                this.mainView.ToolJoinCurve();
            }
        }

        /// <summary>
        /// Pressing the main break button starts the break-curve tool and also presses
        /// barButtonItem2, the sub-button that OnCommandStart and OnCommandFinish tie to CutCurve.
        /// Releasing it restores the view's previous tool through ToolRestore.
        /// </summary>
        private void btnCurveBreak_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnCurveBreakMain.Down)
            {
                this.mainView.ToolBreakCurve();
                this.barButtonItem2.Down = true;
            }
            else
            {
                this.mainView.ToolRestore();
            }
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.barButtonItem2.Down)
            {
                this.mainView.ToolBreakCurve();
            }
        }

        /// <summary>
        /// Acts on barButtonItem3's state, the sub-button tied to AddCross, and starts the
        /// direct-break tool when it is pressed.
        /// </summary>
        private void btnCurveCut_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.barButtonItem3.Down)
            {
                this.mainView.ToolBreakDirect();
            }
        }

        /// <summary>
        /// Keeps the main break button pressed while either sub-button is pressed. The view's tool
        /// is restored only once both are released. barButtonItem3_DownChanged uses the same rule,
        /// so the two sub-buttons act as one group under btnCurveBreakMain.
        /// </summary>
        private void barButtonItem2_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (this.barButtonItem2.Down || this.barButtonItem3.Down)
            {
                btnCurveBreakMain.Down = true;
            }
            else
            {
                this.mainView.ToolRestore();
            }
        }

        private void barButtonItem3_DownChanged(object sender, ItemClickEventArgs e)
        {
            if (this.barButtonItem2.Down || this.barButtonItem3.Down)
            {
                btnCurveBreakMain.Down = true;
            }
            else
            {
                this.mainView.ToolRestore();
            }
        }

        private void btnCurveClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnCurveClose.Down)
            {
                this.mainView.ToolCloseCurve();
            }
        }

        /// <summary>
        /// Starts connected-curve filling and presses btnIntersectRegionFill, the button that
        /// OnCommandStart and OnCommandFinish tie to IntersectFill. Releasing the fill button
        /// restores the view's previous tool.
        /// </summary>
        private void btnCurveFill_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnCurveFill.Down)
            {
                this.mainView.ToolCurveConnectFill();
                this.btnIntersectRegionFill.Down = true;
            }
            else
            {
                this.mainView.ToolRestore();
            }
        }

        private void btnCurveExtend_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnCurveExtend.Down)
            {
                this.mainView.ToolExtendCurve();
            }
        }

        private void btnCurveTrim_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnCurveTrim.Down)
            {
                this.mainView.ToolTrimCurve();
            }
        }

        private void btnCurveReverse_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnCurveReverse.Down)
            {
                this.mainView.ToolReverseCurve();
            }
        }

        private void btnCurveNameMove_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnCurveNameMove.Down)
            {
                this.mainView.ToolMoveCurveName();
            }
        }

        /// <summary>
        /// Draw-order, property zoom and clipboard buttons below act at once on every click with no
        /// pressed-state check, since they do not start an interactive tool.
        /// </summary>
        private void btnOrderTop_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainView.ToolOrderTop();
        }

        private void btnOrderBottom_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainView.ToolOrderBottom();
        }

        private void btnOrderUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainView.ToolOrderUp();
        }

        private void btnOrderDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainView.ToolOrderDown();
        }

        private void btnPropertyZoomIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainView.PropertyZoomIn();
        }

        private void btnPropertyZoomOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainView.PropertyZoomOut();
        }

        private void btnPaste_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainView.ToolPaste();
        }

        private void btnCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainView.ToolCopy();
        }

        private void btnCut_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainView.ToolCut();
        }
    }
}
