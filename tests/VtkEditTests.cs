/*
 * Opens a two-layer drawing in a main window whose Load checks are skipped, opens a 3D view from
 * it, and drives that view through shown bar items, property-grid edits, tree checks and modal
 * dialogs, all on the single UI thread that Ui keeps. Open3D builds the window, the drawing and
 * its 3D view in that order. Scene, Parameter, Node3D and Node2D read back what reached the native
 * scene, the drawing and both layer trees. Most tests run inside one Ui.Run and dispose the window
 * through using. Tests that wait on the view's timer or on a worker thread split their work into
 * Ui.Run, Ui.Pump and Ui.Run, and dispose the window in finally.
 */
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTreeList.Nodes;
using GeoSigma.UCDraw.Tool;
using GeoSigmaDrawLib;
using UCDraw;

namespace IxnoNia.Tests
{
    public class VtkEditTests
    {
        /// <summary>
        /// Two layers, each holding one element; the tests find the layers by these two names in
        /// both the 2D and the 3D tree.
        /// </summary>
        const string Map = "Layer M 地层\nCurve c1\nLayer M 断层\nPoint p1\n";

        /// <summary>
        /// The file goes into the shared temp folder under a fixed name and overwrites any earlier
        /// file of that name, so each test gets fresh content.
        /// </summary>
        static string Temp(string name, string text)
        {
            var path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// The tabbed view is private to the form and is read by reflection; it holds one document
        /// for each open drawing or 3D view.
        /// </summary>
        static DrawerTabbedView Tabs(FormMain form) => (DrawerTabbedView)Ui.Get(form, "tabbedView1");

        static BarItem Item(object owner, string name) => (BarItem)Ui.Get(owner, name);

        /// <summary>
        /// The tests read "Command" for the last view command sent to the scene and "Points" for
        /// the number of points loaded.
        /// </summary>
        static object Scene(UCVtkEdit vtk, string key) => GeoSigmaLib.GetSceneRecord(vtk.VtkVDLNHandle)[key];

        /// <summary>
        /// PtrToStructure copies the native struct into a managed value, so each call sees the
        /// scene's current settings rather than an earlier copy.
        /// </summary>
        static KevVtkSceneParameter Parameter(UCVtkEdit vtk) => Marshal.PtrToStructure<KevVtkSceneParameter>(vtk.GetSceneParameter());

        /// <summary>
        /// Single throws if the name is missing or appears twice, so layer names must stay distinct
        /// within the 3D tree.
        /// </summary>
        static TreeListNode Node3D(UCVtkEdit vtk, string text) => UCVtkEdit.TraverseTreeView(vtk.treeListLayer).Single(n => n.GetDisplayText(0) == text);

        /// <summary>
        /// Same lookup in the drawing's layer tree, matched on the node text.
        /// </summary>
        static TreeNode Node2D(UCDrawEdit draw, string text) => draw.LayerControl.TreeControl.TraverseTreeView().Single(n => n.Text == text);

        /// <summary>
        /// Clicks the shown entry of a bar item; a split button is clicked on its button part.
        /// </summary>
        static void Press(Control root, BarItem item)
        {
            // A shown ToolStripItem carries its bar item in Tag; First throws if the item is not
            // shown on any tool strip under root, for example when its view is not the active tab.
            var shown = Ui.All(root).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Tag == item);
            if (shown is ToolStripSplitButton split)
            {
                // PerformButtonClick raises the ButtonClick event of the button part, which is
                // what a user's click on that part raises; PerformClick would raise Click instead.
                split.PerformButtonClick();
            }
            else
            {
                shown.PerformClick();
            }
        }

        /// <summary>
        /// Edits a property in the 3D view's grid as a user would, raising the grid's change event.
        /// </summary>
        static void Edit(UCVtkEdit vtk, string name, object value)
        {
            // The grid is a private field of the view's property control, read by reflection.
            var grid = (PropertyGrid)Ui.Get(vtk.propertyGridControl, "grid");
            var root = grid.SelectedGridItem;
            // Walking up from the selected item reaches the root, so a property in any category
            // can be found.
            while (root.Parent != null)
            {
                root = root.Parent;
            }
            // First takes the first match in pre-order and throws if no property has that name.
            var item = All(root).First(i => i.PropertyDescriptor?.Name == name);
            // The old value is kept because the change event reports it alongside the new one.
            var old = item.Value;
            // Setting through the descriptor raises no grid event, so OnPropertyValueChanged is
            // invoked by reflection to raise PropertyValueChanged as a user's edit would.
            item.PropertyDescriptor.SetValue(grid.SelectedObject, value);
            typeof(PropertyGrid).GetMethod("OnPropertyValueChanged", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, [new PropertyValueChangedEventArgs(item, old)]);
        }

        /// <summary>
        /// Pre-order: each item comes before its own descendants.
        /// </summary>
        static IEnumerable<GridItem> All(GridItem item) => item.GridItems.Cast<GridItem>().SelectMany(i => All(i).Prepend(i));

        // The editor's 3D button (barButtonItemShowVtk) is linked to no ribbon group, so its
        // click handler is called directly.
        static void ShowIn3D(UCDrawEdit draw) => Ui.Call(draw, "barButtonItemVtk_ItemClick", null, null);

        /// <summary>
        /// A shown main window with a two-layer drawing open and its 3D view opened from it.
        /// </summary>
        static (MainWindow form, UCDrawEdit draw, UCVtkEdit vtk) Open3D(string name)
        {
            // The window is shown before a file is opened so its controls have handles.
            var form = new MainWindow();
            form.Show();
            // OpenFile returns whether the file opened; a false here stops the test before the tab
            // lookups.
            Assert.True((bool)Ui.Call(form, "OpenFile", Temp(name, Map), false));
            // After OpenFile the drawing is the active tab, and after ShowIn3D its 3D view is, so
            // these two reads must keep this order.
            var draw = (UCDrawEdit)Tabs(form).ActiveDocument.Control;
            ShowIn3D(draw);
            return (form, draw, (UCVtkEdit)Tabs(form).ActiveDocument.Control);
        }

        [Fact]
        public void XyzStartFileWithVtkSwitchOpens3DTab()
        {
            // Three points, one per line.
            var xyz = Temp("vtk_start.xyz", "0 0 1\n10 0 2\n0 10 3\n");
            // A file that cannot be read gives a scene with no points; the tab opens all the same.
            foreach (var (file, points) in new[] { (xyz, 3), (Path.Combine(Path.GetTempPath(), "vtk_missing.xyz"), 0) })
            {
                // Declared outside the lambdas so that finally and the check after disposal can
                // reach them.
                MainWindow form = null;
                int scene = 0;
                Ui.Run(() =>
                {
                    form = new MainWindow(file, "/VTK");
                    form.Show();
                });
                try
                {
                    // The view's report of being shown arrives on a worker thread.
                    Ui.Pump(1500);
                    Ui.Run(() =>
                    {
                        var doc = Tabs(form).Documents.Single();
                        Assert.Equal(file + "三维", doc.Caption);
                        var vtk = (UCVtkEdit)doc.Control;
                        // The scene handle is saved so the record can still be checked after the
                        // view is gone.
                        scene = vtk.VtkVMSHandle;
                        Assert.Equal(points, GeoSigmaLib.GetSceneRecord(scene)["Points"]);
                        Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is WaitForm1 && f.Visible);
                        // The data tree and the scene properties are shown, and so are their toggles.
                        foreach (var (panel, toggle) in new[] { ("dckPanelLayer", "btnViewLayer"), ("dckPanelProperty", "btnViewProperty") })
                        {
                            Assert.Equal(DockVisibility.Visible, ((DockPanel)Ui.Get(form, panel)).Visibility);
                            Assert.True(((BarCheckItem)Ui.Get(form, toggle)).Checked);
                        }
                    });
                }
                finally
                {
                    // Disposal runs on the UI thread, which owns the form.
                    Ui.Run(() => form.Dispose());
                }
                // Closing the view ends its scene.
                Assert.Empty(GeoSigmaLib.GetSceneRecord(scene));
            }
        }

        [Fact]
        public void ShowIn3DFromDrawingIsLinkedBothWays()
        {
            // Nothing here waits on a timer or a worker thread, so the whole test runs in one
            // Ui.Run.
            Ui.Run(() =>
            {
                var (form, draw, vtk) = Open3D("vtk_show.kev");
                using (form)
                {
                    // One tab for the drawing and one for its 3D view.
                    Assert.Equal(2, Tabs(form).Documents.Count);
                    Assert.Same(draw, vtk.DrawEdit);
                    Assert.Same(vtk, draw.VtkEdit);
                    // In these tests a state image of 1 goes with a shown layer and 0 with a
                    // hidden one, as the hide step below turns 1 into 0.
                    Assert.Equal(1, Node3D(vtk, "地层").StateImageIndex);
                    Assert.Equal(1, Node3D(vtk, "断层").StateImageIndex);

                    // Hidden in 2D (the layer tree's context menu) is hidden in 3D.
                    var tree = draw.LayerControl.TreeControl;
                    // The node is selected first so that the menu's hide entry acts on it.
                    tree.SelectedNode = Node2D(draw, "地层");
                    tree.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "隐藏").PerformClick();
                    Assert.Equal(0, Node3D(vtk, "地层").StateImageIndex);
                    Assert.Equal(1, Node3D(vtk, "断层").StateImageIndex);

                    // Shown in 3D (check it, then the view button) is shown in 2D.
                    Node3D(vtk, "地层").Checked = true;
                    // The view button acts on the checked 3D node, here 地层 alone.
                    Press(form, Item(vtk, "tsbViewEdit"));
                    Assert.Equal(LayerStatus.ViewEdit, draw.LayerControl.GetNodeStatus(Node2D(draw, "地层")));
                    Assert.Equal(1, Node3D(vtk, "地层").StateImageIndex);

                    // The scene settings go back to the drawing when the 3D view closes.
                    Edit(vtk, "ZScale", 7.0);
                    // Closed through the tab controller, as a user's close of the tab would be.
                    Tabs(form).Controller.Close(Tabs(form).Documents.Single(d => d.Control == vtk));
                    var parameter = new KevVtkSceneParameter();
                    // The drawing fills the struct by reference and returns true when it holds
                    // scene settings.
                    Assert.True(draw.GetSceneParameterDetails(ref parameter));
                    Assert.Equal(7, parameter.m_zScale);
                    Assert.Null(draw.VtkEdit);

                    // A new 3D view starts from them; closing the drawing closes it.
                    ShowIn3D(draw);
                    vtk = draw.VtkEdit;
                    // Both the grid's object and the native scene start from the saved ZScale of
                    // 7.
                    Assert.Equal(7, vtk.VtkProerty.ZScale);
                    Assert.Equal(7, Parameter(vtk).m_zScale);
                    // Any dialog shown while the drawing closes is answered No, so the close
                    // doesn't stall on a modal dialog; the empty document list then shows that the
                    // 3D tab closed with it.
                    Ui.Answering(f => f.DialogResult = DialogResult.No, () => Tabs(form).Controller.Close(Tabs(form).Documents.Single(d => d.Control == draw)));
                    Assert.Empty(Tabs(form).Documents);
                }
            });
        }

        [Fact]
        public void ViewCommandsReachTheScene()
        {
            Ui.Run(() =>
            {
                var (form, draw, vtk) = Open3D("vtk_view.kev");
                using (form)
                {
                    // Each press replaces the scene's Command with that button's command.
                    Press(form, vtk.barButtonViewZoomin);
                    Assert.Equal("ViewZoomin", Scene(vtk, "Command"));
                    Press(form, vtk.barButtonViewZoomout);
                    Assert.Equal("ViewZoomout", Scene(vtk, "Command"));
                    Press(form, vtk.barButtonResetView);
                    Assert.Equal("ViewReset", Scene(vtk, "Command"));
                    Press(form, vtk.barButtonViewMove);
                    Assert.Equal("ViewPan", Scene(vtk, "Command"));
                    // Pressing Real leaves Move released, so the two act as one choice.
                    Assert.False(vtk.barButtonViewReal.Down);
                    Press(form, vtk.barButtonViewReal);
                    Assert.Equal("ViewReal", Scene(vtk, "Command"));
                    Assert.False(vtk.barButtonViewMove.Down);
                }
            });
        }

        [Fact]
        public void ScenePropertiesApplyAndCopyPasteToAnother3DView()
        {
            // Declared outside because the test spans two Ui.Run calls with a pump between them.
            MainWindow form = null;
            UCVtkEdit first = null, second = null;
            Ui.Run(() =>
            {
                (form, _, first) = Open3D("vtk_copy1.kev");
                // A second drawing opens in the same window and gets its own 3D view.
                Assert.True((bool)Ui.Call(form, "OpenFile", Temp("vtk_copy2.kev", Map), false));
                ShowIn3D((UCDrawEdit)Tabs(form).ActiveDocument.Control);
                second = (UCVtkEdit)Tabs(form).ActiveDocument.Control;
                // The first view is activated so that its buttons are the shown ones when pressed.
                Tabs(form).Controller.Activate(Tabs(form).Documents.Single(d => d.Control == first));

                // Values are kept in the ranges that SetupRowValueRange gives.
                Edit(first, "ZScale", 600.0);
                // 600 is above the allowed range and is held at its upper bound of 500, both in
                // the grid's object and in the scene.
                Assert.Equal(500, first.VtkProerty.ZScale);
                Assert.Equal(500, Parameter(first).m_zScale);
                Edit(first, "BackgroundColor", Color.FromArgb(255, 0, 0));
                // Colour channels are scaled to 0..1 in the struct: red 255 becomes 1 and green 0
                // stays 0.
                Assert.Equal(1, Parameter(first).m_background_color_r);
                Assert.Equal(0, Parameter(first).m_background_color_g);
                // Copy places the first view's scene properties on the clipboard.
                Press(form, Item(first, "barButtonItemCopy"));
                Tabs(form).Controller.Activate(Tabs(form).Documents.Single(d => d.Control == second));
                // Activation reaches AfterDocumentActived: only the active view's layer bar shows.
                Assert.False(first.barLayerOp.Visible);
                Assert.True(second.barLayerOp.Visible);
            });
            try
            {
                // Paste is enabled by the view's timer once the clipboard holds scene properties.
                Ui.Pump(700);
                Ui.Run(() =>
                {
                    // Paste applies them to the second view's grid object and to its scene.
                    Press(form, Item(second, "barButtonItemPast"));
                    Assert.Equal(500, second.VtkProerty.ZScale);
                    Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), second.VtkProerty.BackgroundColor.ToArgb());
                    Assert.Equal(500, Parameter(second).m_zScale);
                    Assert.Equal(0, Parameter(second).m_background_color_b);
                });
            }
            finally
            {
                // Disposal in finally also runs when an assertion fails after the pump.
                Ui.Run(() => form.Dispose());
            }
        }

        [Fact]
        public void LayerChecksAndViewButtonsReachTheDrawing()
        {
            Ui.Run(() =>
            {
                var (form, draw, vtk) = Open3D("vtk_layers.kev");
                using (form)
                {
                    // A user's check on a node checks the nodes below it.
                    var view = vtk.treeListLayer.Controls.OfType<TreeView>().Single();
                    // The check is set on the WinForms TreeView inside the tree list, so it takes
                    // the path of a user's check; 图层 is the node above both layers.
                    view.TraverseTreeView().Single(n => n.Text == "图层").Checked = true;
                    Assert.True(Node3D(vtk, "地层").Checked && Node3D(vtk, "断层").Checked);

                    // The button acts on every checked layer, so both layers in the drawing
                    // change.
                    Press(form, Item(vtk, "tsbNotViewNotEdit"));
                    Assert.Equal(LayerStatus.ViewNotEdit, draw.LayerControl.GetNodeStatus(Node2D(draw, "地层")));
                    Assert.Equal(LayerStatus.ViewNotEdit, draw.LayerControl.GetNodeStatus(Node2D(draw, "断层")));
                    Assert.Equal(0, Node3D(vtk, "断层").StateImageIndex);

                    // After the reverse, the layers are unchecked while 二维图层 is checked.
                    Press(form, Item(vtk, "bbtnCheckReverseAll"));
                    Assert.False(Node3D(vtk, "地层").Checked);
                    Assert.True(Node3D(vtk, "二维图层").Checked);

                    Press(form, Item(vtk, "bbtnCheckAll"));
                    // Check all leaves no node unchecked, including 二维图层.
                    Assert.All(UCVtkEdit.TraverseTreeView(vtk.treeListLayer), n => Assert.True(n.Checked));

                    Press(form, Item(vtk, "tsbViewEdit"));
                    Assert.Equal(LayerStatus.ViewEdit, draw.LayerControl.GetNodeStatus(Node2D(draw, "断层")));
                    Assert.Equal(1, Node3D(vtk, "断层").StateImageIndex);

                    // The drawing hands the buttons' root-relative paths back to the view.
                    draw.LayerSelectedNotify2dWithStatus("图层\\断层", LayerStatus.ViewNotEdit);
                    Assert.Equal(0, Node3D(vtk, "断层").StateImageIndex);
                }
            });
        }

        [Fact]
        public void ScreenshotWritesTheImageFile()
        {
            // The old image is deleted so the file read below is the one this test writes.
            var jpeg = Path.Combine(Path.GetTempPath(), "vtk_shot.jpg");
            File.Delete(jpeg);
            Ui.Run(() =>
            {
                var (form, draw, vtk) = Open3D("vtk_shot.kev");
                using (form)
                {
                    Ui.Answering(f =>
                    {
                        // The path box in the dialog's table layout gets the target file, the
                        // number box a scale of 2, and the combo box the jpeg format.
                        Ui.All(f).OfType<TextBox>().First(t => t.Parent is TableLayoutPanel).Text = jpeg;
                        Ui.All(f).OfType<NumericUpDown>().Single().Value = 2;
                        Ui.All(f).OfType<ComboBox>().Single().SelectedItem = "jpeg";
                        ((Button)f.AcceptButton).PerformClick();
                    }, () => Press(form, Item(vtk, "barButtonShot")));
                    using (var image = Image.FromFile(jpeg))
                    {
                        Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg, image.RawFormat);
                        // A scale of 2 doubles the width: a 3D panel 400 pixels wide gives an
                        // 800-pixel image.
                        Assert.Equal(2 * ((Control)Ui.Get(vtk, "vtkPanelControl")).ClientSize.Width, image.Width);
                    }
                }
            });
        }

        [Fact]
        public void LayerTreePropertyGridAndStatisticsMoveIntoMainPanels()
        {
            Ui.Run(() =>
            {
                var (form, draw, vtk) = Open3D("vtk_panels.kev");
                using (form)
                {
                    var layer = (DockPanel)Ui.Get(form, "dckPanelLayer");
                    var property = (DockPanel)Ui.Get(form, "dckPanelProperty");
                    var statistic = (DockPanel)Ui.Get(form, "dckPanelStatic");
                    // Each panel holds exactly one control, the view's own.
                    Assert.Same(vtk.treeListLayer, layer.ControlContainer.Controls.Cast<Control>().Single());
                    Assert.Equal("数据", layer.Text);
                    Assert.Same(vtk.propertyGridControl, property.ControlContainer.Controls.Cast<Control>().Single());
                    Assert.Same(vtk.StatisticControl, statistic.ControlContainer.Controls.Cast<Control>().Single());

                    // The view's check items hide and show their panels.
                    foreach (var (item, panel) in new[] { (vtk.bckiPanelLayer, layer), (vtk.bckiPanelProperty, property), (vtk.bckiPanelStatistic, statistic) })
                    {
                        // Each toggle is flipped away from its start and then back, so it ends
                        // where it began.
                        foreach (var check in new[] { !item.Checked, item.Checked })
                        {
                            item.Checked = check;
                            Assert.Equal(check ? DockVisibility.Visible : DockVisibility.Hidden, panel.Visibility);
                        }
                    }

                    // The panel closed by its own button unchecks the view's toggle, which shows it again.
                    layer.Visibility = DockVisibility.Hidden;
                    Assert.False(vtk.bckiPanelLayer.Checked);
                    // The view's visibility properties keep panel and toggle in step in both
                    // directions.
                    vtk.LayerPanelVisible = true;
                    Assert.True(vtk.bckiPanelLayer.Checked);
                    vtk.PropertyPanelVisible = false;
                    Assert.Equal(DockVisibility.Hidden, property.Visibility);
                    Assert.False(vtk.bckiPanelProperty.Checked);

                    // The drawing's tab takes the panels over, and the 3D tab takes them back.
                    Tabs(form).Controller.Activate(Tabs(form).Documents.Single(d => d.Control == draw));
                    Assert.NotEqual("数据", layer.Text);
                    Assert.DoesNotContain(vtk.treeListLayer, layer.ControlContainer.Controls.Cast<Control>());
                    Tabs(form).Controller.Activate(Tabs(form).Documents.Single(d => d.Control == vtk));
                    Assert.Same(vtk.treeListLayer, layer.ControlContainer.Controls.Cast<Control>().Single());
                    // The view's layer bar shows again once its tab is active.
                    Assert.True(vtk.barLayerOp.Visible);
                }
            });
        }

        [Fact]
        public void PasteOfBadClipboardDataSaysSoAndKeepsTheScene()
        {
            MainWindow form = null;
            UCVtkEdit vtk = null;
            Ui.Run(() =>
            {
                (form, _, vtk) = Open3D("vtk_badpaste.kev");
                // Data in the view's clipboard format that is not valid base64 text.
                Clipboard.SetData(UCVtkEdit.CLIPBOARD_FORMAT_VTK_PROPERTY, "not base64!");
            });
            try
            {
                // Pumping gives the view's timer time to enable paste once the clipboard holds its
                // format.
                Ui.Pump(700);
                Ui.Run(() =>
                {
                    // The property object is kept so the test can tell that the failed paste did
                    // not replace it.
                    var scene = vtk.VtkProerty;
                    // The error message box is closed, and its title and text are collected for
                    // the check.
                    var seen = Ui.Answering(f => f.Close(), () => Press(form, Item(vtk, "barButtonItemPast")));
                    Assert.Contains(seen, t => t.Contains("粘贴属性时发生错误"));
                    Assert.Same(scene, vtk.VtkProerty);
                });
            }
            finally
            {
                Ui.Run(() => form.Dispose());
            }
        }

        [Fact]
        public void ImageExportNeedsAPathAndCancelWritesNothing()
        {
            // The file is deleted first so that its absence afterwards means nothing was written.
            var png = Path.Combine(Path.GetTempPath(), "vtk_cancel.png");
            File.Delete(png);
            Ui.Run(() =>
            {
                var (form, draw, vtk) = Open3D("vtk_cancel.kev");
                using (form)
                {
                    Ui.Answering(f =>
                    {
                        // The accept button stays disabled while the path box is empty.
                        Assert.False(((Button)f.AcceptButton).Enabled);
                        Ui.All(f).OfType<TextBox>().First(t => t.Parent is TableLayoutPanel).Text = png;
                        Assert.True(((Button)f.AcceptButton).Enabled);
                        ((Button)f.CancelButton).PerformClick();
                    }, () => Press(form, Item(vtk, "barButtonShot")));
                    // Cancel after a path was entered writes no file.
                    Assert.False(File.Exists(png));
                }
            });
        }

        [Fact]
        public void MoveAndRealAreExactlyOneDown()
        {
            Ui.Run(() =>
            {
                var (form, draw, vtk) = Open3D("vtk_mode.kev");
                using (form)
                {
                    var move = vtk.barButtonViewMove;
                    var real = vtk.barButtonViewReal;
                    // A new view starts with Real down and Move up.
                    Assert.True(real.Down && !move.Down);
                    // Pressing the one that is down keeps it down.
                    Press(form, real);
                    Assert.True(real.Down && !move.Down);
                    // The first press puts Move down; the second leaves it down.
                    Press(form, move);
                    Press(form, move);
                    Assert.True(move.Down && !real.Down);
                    // Releasing one presses the other.
                    move.Down = false;
                    Assert.True(real.Down);
                    Assert.Equal("ViewReal", Scene(vtk, "Command"));
                }
            });
        }
    }
}
