/*
 * Tests that open drawings in a shown MainWindow and drive their UCDrawEdit editor the way a user
 * would, then check what each command leaves behind: the view control's Text, which the tests
 * compare with the name of the last command, the element count, the modified flag, button Down
 * states, layer tree nodes and the files written. Press turns a designer BarItem into the visible
 * ToolStrip entry whose Tag holds it, turning ribbon pages and opening drop-downs until it is
 * found. Dialogs are answered by Fill or Answer while a step runs. Tests that write
 * DrawerConfig.json, CustomMenu.json or KevEditorLayout.xml in the startup folder put the earlier
 * content back afterwards.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using GeoSigma.SigmaDrawerUtil;
using GeoSigma.UCDraw.Tool;
using GeoSigmaDrawLib;

namespace IxnoNia.Tests
{
    /// <summary>
    /// A plug-in of the custom menu: the test drives its requests and answers.
    /// </summary>
    public class EchoPlugin : DrawerInterface.IDrawerInteract
    {
        /// <summary>
        /// The newest instance, set by the constructor. The host creates the plug-in from its class
        /// name, so the test has no other way to reach it; it is static and so shared by every test
        /// that loads the plug-in.
        /// </summary>
        public static EchoPlugin Last;

        public EchoPlugin()
        {
            Last = this;
        }

        /// <summary>
        /// Created once per instance; the custom menu test disposes it with a using block.
        /// </summary>
        public Form UserForm { get; } = new Form { Text = "插件" };

        /// <summary>
        /// The text of the last RequestDataProcess call; null until the host has answered a
        /// request.
        /// </summary>
        public string Received { get; private set; }

        public event EventHandler<DrawerInterface.RequestDataEventArgs> DataRequestEvent;

        public event EventHandler<DrawerInterface.ResponseDataEventArgs> DataResponseEvent;

        /// <summary>
        /// Called by the host once Ask has raised DataRequestEvent, with the selection written as
        /// DFD text.
        /// </summary>
        public void RequestDataProcess(DrawerInterface.ResponseDataEventArgs e) => Received = e.DataContent;

        /// <summary>
        /// Status 0 asks for the current selection. With no handler attached by the host nothing
        /// happens and Received stays null.
        /// </summary>
        public void Ask() => DataRequestEvent?.Invoke(this, new DrawerInterface.RequestDataEventArgs(0, 0));

        /// <summary>
        /// Hands DFD text to the host, which adds it to the drawing; the test then looks for the
        /// new layer and counts elements.
        /// </summary>
        public void Answer(string text) => DataResponseEvent?.Invoke(this, new DrawerInterface.ResponseDataEventArgs(text));
    }

    public class DrawEditTests
    {
        /// <summary>
        /// Two layers with one polyline and one point each, so every drawing opened from it starts
        /// with 4 elements: F1 and 井1 on 地层, 断层1 and 井2 on 断层. Point lines carry x,y,z and then the
        /// name.
        /// </summary>
        const string Map = "Layer M 地层\nPline 0,0;10,10 F1\nPoint 1,2,3 井1\nLayer M 断层\nPline 5,5;6,6 断层1\nPoint 4,5,6 井2\n";

        /// <summary>
        /// Overwrites any earlier file of that name, so each run starts from the same text. A name
        /// with a subfolder only works when that folder exists, as FailedSaveSaysSo makes sure.
        /// </summary>
        static string Temp(string name, string text = Map)
        {
            var path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// A shown main window with the drawing opened as FormMain opens it, and its editor.
        /// </summary>
        static (MainWindow form, UCDrawEdit draw) Open(string name, string text = Map)
        {
            // The window is shown first: Press only searches ToolStrips that are visible.
            var form = new MainWindow();
            form.Show();
            // OpenFile must report success, or the steps after it would run on no drawing.
            Assert.True((bool)Ui.Call(form, "OpenFile", Temp(name, text), false));
            // The drawing just opened is the active document of the tabbed view, and its control
            // is the editor under test.
            return (form, (UCDrawEdit)((DrawerTabbedView)Ui.Get(form, "tabbedView1")).ActiveDocument.Control);
        }

        /// <summary>
        /// Reads the editor's designer field of that name; the name must match the field exactly.
        /// </summary>
        static BarItem Item(UCDrawEdit draw, string name) => (BarItem)Ui.Get(draw, name);

        /// <summary>
        /// Only for button items: any other BarItem makes the cast throw.
        /// </summary>
        static bool Down(UCDrawEdit draw, string name) => ((BarBaseButtonItem)Item(draw, name)).Down;

        static string Last(UCDrawEdit draw) => draw.DrawerView.ViewControl.Text;

        /// <summary>
        /// The element count of the drawing behind the view, used to see what paste, undo, delete
        /// and merge did.
        /// </summary>
        static int Count(UCDrawEdit draw) => draw.DrawerView.ViewControl.Geo.GetElementCount();

        /// <summary>
        /// Null when no node has that text; throws when two nodes share it.
        /// </summary>
        static TreeNode Layer(UCDrawEdit draw, string text) => draw.LayerControl.TreeControl.TraverseTreeView().SingleOrDefault(n => n.Text == text);

        /// <summary>
        /// Clicks the shown entry of each item in the editor's window, turning to the ribbon page
        /// and opening the drop-downs that hold it; a split button is clicked on its button part.
        /// </summary>
        static void Press(UCDrawEdit draw, params string[] names)
        {
            // Each name is pressed in turn, so one call can run a sequence such as copy then
            // paste.
            foreach (var name in names)
            {
                var item = Item(draw, name);
                var form = draw.FindForm();
                // Searches what is shown now before turning any page, so an entry already visible
                // is clicked without changing the ribbon.
                var entry = Search(form, item);
                // The page buttons are the untagged ToolStripButtons. Their texts are taken once,
                // before any click changes what is visible, and each page button is found again by
                // text from the strips shown at that moment.
                foreach (var page in Shown(form).OfType<ToolStripButton>().Where(b => b.Tag == null).Select(b => b.Text).ToList())
                {
                    if (entry != null)
                    {
                        break;
                    }
                    // Turning a page changes which strips are visible, so the search is repeated
                    // after each turn; the loop stops at the first page that shows the entry.
                    Shown(form).OfType<ToolStripButton>().First(b => b.Tag == null && b.Text == page).PerformClick();
                    entry = Search(form, item);
                }
                // Fails with the item's name when no page or drop-down shows it.
                Assert.True(entry != null, name + " is not shown");
                if (entry is ToolStripSplitButton split)
                {
                    // On a split button PerformButtonClick raises the button's own click instead
                    // of only opening the drop-down.
                    split.PerformButtonClick();
                }
                else
                {
                    entry.PerformClick();
                }
            }
        }

        /// <summary>
        /// Items of every visible ToolStrip under the form, top level only; entries inside
        /// drop-downs are reached through InMenu.
        /// </summary>
        static List<ToolStripItem> Shown(Form form) => Ui.All(form).OfType<ToolStrip>().Where(s => s.Visible).SelectMany(s => s.Items.Cast<ToolStripItem>()).ToList();

        static ToolStripItem Search(Form form, BarItem item)
        {
            var shown = Shown(form);
            // A direct Tag match wins. Otherwise each drop-down is searched in order;
            // FirstOrDefault over the lazy Select stops at the first hit, so later drop-downs are
            // not opened.
            return shown.FirstOrDefault(i => i.Tag == item) ?? shown.OfType<ToolStripDropDownItem>().Select(d => InMenu(d, item)).FirstOrDefault(i => i != null);
        }

        static ToolStripItem InMenu(ToolStripDropDownItem owner, BarItem item)
        {
            // The drop-down is opened so that its entries are the shown ones that a click reaches.
            owner.ShowDropDown();
            foreach (ToolStripItem entry in owner.DropDownItems)
            {
                // Depth first: a sub-menu is opened and searched before the next entry of this
                // menu.
                var found = entry.Tag == item ? entry : entry is ToolStripDropDownItem sub ? InMenu(sub, item) : null;
                if (found != null)
                {
                    // On a hit the chain of opened drop-downs stays open, so the entry is still
                    // shown when Press clicks it.
                    return found;
                }
            }
            // On a miss this drop-down is closed again, leaving the window as it was for the next
            // search.
            owner.HideDropDown();
            return null;
        }

        /// <summary>
        /// Calls an event handler of the editor that no shown entry reaches.
        /// </summary>
        static void Handle(UCDrawEdit draw, string handler) => Ui.Call(draw, handler, null, null);

        /// <summary>
        /// Sends Escape to the view's key handler, as a key press in the view would.
        /// </summary>
        static void Esc(UCDrawEdit draw) => Ui.Call(draw.DrawerView.ViewControl, "OnKeyDown", new KeyEventArgs(Keys.Escape));

        /// <summary>
        /// Fills the text boxes of a dialog in order and accepts it.
        /// </summary>
        static Action<Form> Fill(params string[] texts) => f =>
        {
            // The boxes are taken in the order they sit under the dialog; more texts than boxes
            // throws, fewer leave the rest unchanged.
            var boxes = Ui.All(f).OfType<TextBox>().ToList();
            for (int i = 0; i < texts.Length; i++)
            {
                boxes[i].Text = texts[i];
            }
            ((Button)f.AcceptButton).PerformClick();
        };

        /// <summary>
        /// Setting DialogResult closes a modal dialog with that result, as pressing its button
        /// would.
        /// </summary>
        static Action<Form> Answer(DialogResult result) => f => f.DialogResult = result;

        /// <summary>
        /// Takes the first button with exactly that text and raises its Click through OnClick.
        /// </summary>
        static void ClickButton(Control root, string text) => Ui.Call(Ui.All(root).OfType<Button>().First(b => b.Text == text), "OnClick", EventArgs.Empty);

        [Fact]
        public void ViewCommandsZoomPanSyncAndRotate()
        {
            Ui.Run(() =>
            {
                var (form, draw) = Open("edit_view.kev");
                using (form)
                {
                    // Zooming in records a step, so zoom back becomes available.
                    Press(draw, "btnZoomIn");
                    Assert.Equal("ToolZoomIn", Last(draw));
                    Assert.True(Item(draw, "btnZoomBack").Enabled);
                    Press(draw, "btnZoomBack");
                    // After one step back there is nothing left to go back to.
                    Assert.False(Item(draw, "btnZoomBack").Enabled);
                    Press(draw, "btnZoomPan");
                    Assert.Equal(ViewOperationKind.Pan, Ui.Get(draw.DrawerView, "ViewOperation"));
                    // Window zoom replaces pan: the pan button is released and the view's
                    // operation changes.
                    Press(draw, "btnZoomWindow");
                    Assert.False(Down(draw, "btnZoomPan"));
                    Assert.Equal(ViewOperationKind.WindowZoom, Ui.Get(draw.DrawerView, "ViewOperation"));
                    Press(draw, "btnHighLight");
                    Assert.Equal("ToolEnableHighLight True", Last(draw));
                    ((BarCheckItem)Item(draw, "barSnapItem")).Checked = true;
                    // Checking the snap item is passed straight to the drawing's snap setting.
                    Assert.True(draw.DrawerView.ViewControl.Geo.SnapEnabled);

                    // Window sync is written to the settings file at once.
                    var sync = Down(draw, "WindowSync");
                    // The settings are checked both in memory and in the JSON file, so the change
                    // must already be on disk.
                    Press(draw, "WindowSync");
                    Assert.Equal(!sync, DrawerConfig.Instance.FindConfigValue("MultiView", "OnSynchronize", sync));
                    var stored = System.Text.Json.JsonDocument.Parse(File.ReadAllText(Path.Combine(Application.StartupPath, "DrawerConfig.json")));
                    Assert.Equal(!sync, stored.RootElement.GetProperty("MultiView").GetProperty("OnSynchronize").GetBoolean());
                    // Pressed again so the stored setting ends as it began and later runs start
                    // from the same state.
                    Press(draw, "WindowSync");

                    // Cancelling the rotation dialog sends nothing: the last command is still the
                    // highlight one from before.
                    Ui.Answering(Answer(DialogResult.Cancel), () => Handle(draw, "btnRotation_ItemClick"));
                    Assert.Equal("ToolEnableHighLight True", Last(draw));
                    // The three boxes are filled in order and appear in that order in the command,
                    // 1 2 30.
                    Ui.Answering(Fill("1", "2", "30"), () => Handle(draw, "btnRotation_ItemClick"));
                    Assert.Equal("Rotation 1 2 30", Last(draw));
                }
            });
        }

        [Fact]
        public void DrawingToolsLatchUntilTheViewFinishesThem()
        {
            Ui.Run(() =>
            {
                var (form, draw) = Open("edit_tools.kev");
                using (form)
                {
                    // A drawing tool stays down while its command runs.
                    Press(draw, "btnDrawCurve");
                    Assert.Equal("ToolAddCurve", Last(draw));
                    Assert.True(Down(draw, "btnDrawCurve"));
                    Press(draw, "btnDrawPoint");
                    // Choosing another drawing tool releases the previous one, so only one stays
                    // down.
                    Assert.False(Down(draw, "btnDrawCurve"));
                    Assert.True(Down(draw, "btnDrawPoint"));

                    // Esc in the view finishes the command, which releases its button.
                    Press(draw, "btnDrawArc");
                    Assert.Equal("ToolAcr", Last(draw));
                    Assert.True(Down(draw, "btnDrawArc"));
                    // Escape ends the arc command in the view, and the editor then releases the
                    // arc button.
                    Esc(draw);
                    Assert.False(Down(draw, "btnDrawArc"));

                    Press(draw, "btnDrawFractionPoint");
                    // The fraction point tool belongs to the cross point group, whose main button
                    // goes down with it.
                    Assert.True(Down(draw, "btnDrawCrossPointMain"));
                    Esc(draw);
                    Assert.False(Down(draw, "btnDrawFractionPoint"));
                    Assert.False(Down(draw, "btnDrawCrossPointMain"));

                    Press(draw, "btnDrawPentagon");
                    // The default tool ends the running command and releases its button.
                    Press(draw, "btnToolDefault");
                    Assert.Equal("ToolDefault", Last(draw));
                    Assert.False(Down(draw, "btnDrawPentagon"));
                    Assert.True(Down(draw, "btnToolDefault"));

                    // These tools are only checked for the command they start.
                    foreach (var (button, command) in new[] { ("btnDrawText", "ToolText"), ("btnDrawRectangle", "ToolRectangle"), ("btnDrawNetFrame", "ToolCSGrid"), ("btiWellGroup", "ToolWellGroup") })
                    {
                        Press(draw, button);
                        Assert.Equal(command, Last(draw));
                    }
                }
            });
        }

        [Fact]
        public void EditingCopyPasteUndoRedoAndDelete()
        {
            Ui.Run(() =>
            {
                var (form, draw) = Open("edit_edit.kev");
                using (form)
                {
                    // With nothing copied, paste adds nothing and records no change.
                    Press(draw, "btnCopy", "btnPaste");
                    // The drawing still has the 4 elements of Map and is unchanged, since nothing
                    // was selected to copy.
                    Assert.Equal((4, false), (Count(draw), draw.IsModified()));
                    // No recorded change means nothing to undo.
                    Assert.False(Item(draw, "btnUndo").Enabled);
                    Press(draw, "btnSelectAll");
                    // The command carries the number of selected elements: all 4.
                    Assert.Equal("ToolSelectAll 4", Last(draw));
                    Press(draw, "btnCopy", "btnPaste");
                    // Copying all 4 and pasting them gives 4 + 4 = 8.
                    Assert.Equal(8, Count(draw));
                    Assert.True(draw.IsModified());
                    Assert.True(Item(draw, "btnUndo").Enabled);
                    Press(draw, "btnUndo");
                    // Undo takes away the pasted 4.
                    Assert.Equal(4, Count(draw));
                    Assert.True(Item(draw, "btnRedo").Enabled);
                    Press(draw, "btnRedo");
                    Assert.Equal(8, Count(draw));
                    Press(draw, "btnDeleteDuplicate");
                    // The pasted copies match the originals, so removing duplicates brings 8 back
                    // to 4.
                    Assert.Equal(4, Count(draw));

                    Press(draw, "btnSelectAllPoint", "btnDelete");
                    // Map has 2 points; deleting them leaves the 2 polylines.
                    Assert.Equal(2, Count(draw));
                    // The delete tool stays down and its group's main button with it, until
                    // another tool is chosen.
                    Assert.True(Down(draw, "btnDeleteMain"));
                    Press(draw, "btnToolDefault");
                    Assert.False(Down(draw, "btnDelete"));
                    Assert.False(Down(draw, "btnDeleteMain"));

                    // These commands are only checked for the name they send.
                    foreach (var (button, command) in new[] { ("btnMirrorH", "ToolMirrorH"), ("btnAlignLeft", "ToolAlignLeft"), ("btnOrderTop", "ToolOrderTop"), ("btnPropertyZoomIn", "PropertyZoomIn") })
                    {
                        Press(draw, button);
                        Assert.Equal(command, Last(draw));
                    }

                    // What one drawing copies pastes into another.
                    draw.SelectByNames("F1");
                    Press(draw, "btnCopy");
                    // The second drawing has layer 地层 and no elements, and on opening it becomes
                    // the active document.
                    Assert.True((bool)Ui.Call(form, "OpenFile", Temp("edit_edit2.kev", "Layer M 地层\n"), false));
                    var other = (UCDrawEdit)((DrawerTabbedView)Ui.Get(form, "tabbedView1")).ActiveDocument.Control;
                    Press(other, "btnPaste");
                    // F1 was copied from the first drawing and pasted into the second, so it is
                    // found there once.
                    Assert.Equal(1, other.SelectByNames("F1"));
                }
            });
        }

        [Fact]
        public void CurveCommandsAndFaultEdit()
        {
            Ui.Run(() =>
            {
                var (form, draw) = Open("edit_curves.kev");
                using (form)
                {
                    Press(draw, "btnCurveJoin");
                    Assert.Equal("ToolJoinCurve", Last(draw));
                    Assert.True(Down(draw, "btnCurveJoin"));
                    Press(draw, "btnCurveClose");
                    Assert.Equal("ToolCloseCurve", Last(draw));
                    // Starting the close command releases the join button.
                    Assert.False(Down(draw, "btnCurveJoin"));

                    // 打断 starts the break tool, 打断 ▸ 直接打断 the direct break; the main button stays down.
                    Press(draw, "btnCurveBreakMain");
                    Assert.Equal("ToolBreakCurve", Last(draw));
                    // The break tool's button inside the break menu goes down with it.
                    Assert.True(Down(draw, "barButtonItem2"));
                    Press(draw, "barButtonItem3");
                    Assert.Equal("ToolBreakDirect", Last(draw));
                    // The direct break replaces the command, but the main break button stays down.
                    Assert.True(Down(draw, "btnCurveBreakMain"));

                    // Region fill: one fill mode at a time, the fill button stays down.
                    Press(draw, "btnCurveFill");
                    // Pressing the fill button turns on the intersect fill mode first.
                    Assert.True(Down(draw, "btnIntersectRegionFill"));
                    Press(draw, "btnLinkRegionFill");
                    Assert.Equal("ToolSolidLink", Last(draw));
                    // Choosing link fill releases intersect fill: one mode at a time.
                    Assert.False(Down(draw, "btnIntersectRegionFill"));
                    Assert.True(Down(draw, "btnCurveFill"));

                    // The naming menu's button is on no toolbar: its entry is pressed as a click would.
                    ((BarBaseButtonItem)Item(draw, "btnCurveNameSet")).Down = true;
                    Assert.Equal("ToolCurveNameSet", Last(draw));
                    Assert.True(Down(draw, "btnCurveNameMain"));
                    // These commands are only checked for the name they send.
                    foreach (var (button, command) in new[] { ("bbtnCurveNodeInsert", "ToolCurveDensity"), ("bbtnCurveSmooth", "ToolCurveSmooth"), ("bbtnReverseZ", "ReverseCurveAndMeshZValue"), ("SimplifyButton", "ToolSimplify"), ("bbtnJoinCurves", "ToolAutoJoinCurves"), ("btnCurveExtendSetting", "ToolCurveExtendSetting") })
                    {
                        Press(draw, button);
                        Assert.Equal(command, Last(draw));
                    }

                    // The fault edit window (no entry shows it) applies its layer and width.
                    Handle(draw, "bbtnFaultBroaden_ItemClick");
                    using (var fault = Application.OpenForms.OfType<GeoSigma.UCDraw.UC.FaultEditForm>().Single())
                    {
                        // The one combo box lists layers; 断层 is picked as the fault layer.
                        Ui.All(fault).OfType<ComboBox>().Single().SelectedItem = "断层";
                        ((Button)fault.AcceptButton).PerformClick();
                        // The width box is left as it is, which the command shows as 10 after the
                        // layer.
                        Assert.Equal("FaultBroaden 断层 10", Last(draw));
                        // The chosen layer is also kept on the drawer view.
                        Assert.Equal("断层", draw.DrawerView.FaultLayer);
                    }
                }
            });
        }

        [Fact]
        public void FindReplaceAndSelectByNames()
        {
            Ui.Run(() =>
            {
                var (form, draw) = Open("edit_find.kev");
                using (form)
                {
                    // Names are separated by semicolons; 井1 and 断层1 are found on different layers.
                    Assert.Equal(2, draw.SelectByNames("井1;断层1"));
                    // Both 井1 and 井2 contain 井.
                    Assert.Equal(2, draw.FindElementByName("井"));

                    // A hidden layer is left out unless asked for.
                    var tree = draw.LayerControl.TreeControl;
                    tree.SelectedNode = Layer(draw, "断层");
                    // Hiding 断层 leaves its element 井2 out of the default search.
                    tree.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "隐藏").PerformClick();
                    Assert.Equal(1, draw.FindElementByName("井"));
                    // With editableOnly off, elements of the hidden layer are searched as well.
                    Assert.Equal(2, draw.FindElementByName("井", editableOnly: false));

                    // An empty find text matches nothing, so replace changes nothing.
                    Assert.Equal(0, draw.FindElementByName(""));
                    // A find text of "" matches nothing, so the replace leaves the drawing
                    // unmodified.
                    Ui.Answering(Fill("", "W"), () => Press(draw, "btnReplace"));
                    Assert.False(draw.IsModified());

                    Ui.Answering(Fill("井", "W"), () => Press(draw, "btnReplace"));
                    // After replacing 井 with W in the names, W1 exists once.
                    Assert.Equal(1, draw.SelectByNames("W1"));
                    Assert.True(draw.IsModified());
                    Press(draw, "btnFilter");
                    Assert.Equal("ToolFilter", Last(draw));
                }
            });
        }

        [Fact]
        public void CoordinatesAndProjectionCommands()
        {
            Ui.Run(() =>
            {
                var (form, draw) = Open("edit_coordinates.kev");
                using (form)
                {
                    foreach (var (button, command) in new[] { ("ProjectionSettings", "ToolSetProjection"), ("ProjectionConvert", "ToolProjectionChange") })
                    {
                        // These commands are only checked for the name they send.
                        Press(draw, button);
                        Assert.Equal(command, Last(draw));
                    }
                    // The coordinate menu's button is on no ribbon group.
                    foreach (var (handler, command) in new[] { ("btnCoordinateCalculate_ItemClick", "ToolCoordinateChange"), ("btnCoordinateExchange_ItemClick", "ToolCoordinateExchange"), ("btnCoordinateAdjust4Point_ItemClick", "ToolCalibration4"), ("btnCoordinateAdjust2Point_ItemClick", "ToolCalibration2") })
                    {
                        // These handlers have no shown entry, so they are called directly.
                        Handle(draw, handler);
                        Assert.Equal(command, Last(draw));
                    }
                }
            });
        }

        [Fact]
        public void FilesTakeDataMergeImageAndSave()
        {
            // A fresh folder: a save dialog would ask before overwriting.
            var dir = Path.Combine(Path.GetTempPath(), "edit_files");
            // Removing the folder first means each chosen file is new, so no overwrite question
            // appears.
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
            Directory.CreateDirectory(dir);
            // A second drawing with one layer and one point, merged in later.
            var other = Temp("edit_other.kev", "Layer M 构造\nPoint 9,9,9 井3\n");
            Ui.Run(() =>
            {
                var (form, draw) = Open("edit_files.kev");
                using (form)
                {
                    var points = Path.Combine(dir, "points.kev");
                    Ui.Answering(f => Ui.ChooseFile(f, points), () => Handle(draw, "btnTakePoints_ItemClick"));
                    // Only the points are written, each under its own layer line.
                    Assert.Equal(["Layer M 地层", "Point 1,2,3 井1", "Layer M 断层", "Point 4,5,6 井2"], File.ReadAllLines(points));
                    var xyz = Path.Combine(dir, "all.xyz");
                    Ui.Answering(f => Ui.ChooseFile(f, xyz), () => Handle(draw, "btnTake2Xyz_ItemClick"));
                    // The third line of the XYZ file holds point 井1 as x y z.
                    Assert.Equal("1 2 3", File.ReadAllLines(xyz)[2]);
                    var image = Path.Combine(dir, "map.png");
                    Ui.Answering(f => Ui.ChooseFile(f, image), () => Press(draw, "btnExportImg"));
                    // A PNG file begins with the byte 0x89 of its signature.
                    Assert.Equal(0x89, File.ReadAllBytes(image)[0]);

                    Ui.Answering(f => Ui.ChooseFile(f, other), () => Press(draw, "bbtnPlaneFigure"));
                    // Merging the other drawing brings in its layer 构造.
                    Assert.NotNull(Layer(draw, "构造"));
                    Assert.True(draw.IsModified());
                    Press(draw, "btnSaveMain");
                    // Saving writes the drawing to its own file and clears the modified flag.
                    Assert.False(draw.IsModified());
                    Assert.Contains("Point 9,9,9 井3", File.ReadAllLines(draw.FileFullName));

                    // Save As moves the drawing and tops the recent list.
                    var copy = Path.Combine(dir, "copy.kev");
                    Ui.Answering(f => Ui.ChooseFile(f, copy), () => Press(draw, "btnSaveAs"));
                    Assert.Equal(copy, draw.FileFullName);
                    // The 6 lines of Map plus the merged layer line and point make 8 lines.
                    Assert.Equal(8, File.ReadAllLines(copy).Length);
                    // The file saved last is the first entry of the recent list.
                    Assert.Equal(copy, ((RecentFileConfig)Ui.Get(form, "recentConfig")).Files[0]);
                }
            });
        }

        [Fact]
        public void FailedSaveSaysSo()
        {
            // The folder must exist before Open, since Temp writes the drawing into it.
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "edit_gone")).FullName;
            Ui.Run(() =>
            {
                var (form, draw) = Open(Path.Combine("edit_gone", "map.kev"));
                using (form)
                {
                    // The folder is removed after opening, so the save has nowhere to write.
                    Directory.Delete(dir, true);
                    var seen = Ui.Answering(Answer(DialogResult.OK), () => Press(draw, "btnSaveMain"));
                    // The failure must be reported to the user in a message.
                    Assert.Contains(seen, s => s.Contains("保存文件失败"));
                }
            });
        }

        [Fact]
        public void GriddingMeshAndLayerPickers()
        {
            Ui.Run(() =>
            {
                var (form, draw) = Open("edit_grid.kev");
                using (form)
                {
                    // The grid commands are on no ribbon group.
                    Handle(draw, "btnGridGenerateContour_ItemClick");
                    // These grid commands have no shown entry, so their handlers are called
                    // directly.
                    Assert.Equal("GridGeneraterContour", Last(draw));
                    // No wait window may be left showing once contour generation returns.
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is WaitForm1 && f.Visible);
                    Handle(draw, "bbtnMeshPackForce_ItemClick");
                    Assert.Equal("ToolGridEnablePack True force", Last(draw));
                    // The forced pack command also puts the mesh pack button down.
                    Assert.True(Down(draw, "bbtnMeshPack"));
                    // The view's ForceMeshPack flag stays false after the forced pack command.
                    Assert.False(draw.DrawerView.ForceMeshPack);
                    foreach (var (handler, command) in new[] { ("bbtnDataGenerateGrid_ItemClick", "CreateMeshByDataAsync"), ("btnDelaunayConstraint_ItemClick", "ToolDelaunayConstraint"), ("bbtnVoronoi2_ItemClick", "ToolVoronoi2") })
                    {
                        Handle(draw, handler);
                        Assert.Equal(command, Last(draw));
                    }

                    // The contour layer picker: its popup tree lists the layers, OK takes the pick.
                    Handle(draw, "btiGridContourLayer_ShowingEditor");
                    // The popup's opening event fills the layer tree for the picker named just
                    // before.
                    Ui.Call(draw, "ppcEditorMeshPack_Popup", null, EventArgs.Empty);
                    var picker = (TreeView)Ui.Get(draw, "trvLayer");
                    // The root nodes are the "no layer" entry and 图层, and the layers sit under 图层.
                    Assert.Equal(["<无>", "图层"], picker.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    // Finds a layer's node under the 图层 root.
                    TreeNode Picked(string layer) => picker.Nodes.Cast<TreeNode>().Single(n => n.Text == "图层").Nodes.Cast<TreeNode>().Single(n => n.Text == layer);
                    picker.SelectedNode = picker.Nodes[1].Nodes.Cast<TreeNode>().Single(n => n.Text == "断层");
                    Ui.Call(draw, "btnPopOK_Click", null, EventArgs.Empty);
                    // OK stores the selected layer as the contour layer.
                    Assert.Equal("断层", draw.GridContourLayer);
                    // The root 图层 is no layer: it leaves the pick as it is.
                    Handle(draw, "btiGridContourLayer_ShowingEditor");
                    Ui.Call(draw, "ppcEditorMeshPack_Popup", null, EventArgs.Empty);
                    picker.SelectedNode = picker.Nodes[1];
                    Ui.Call(draw, "btnPopOK_Click", null, EventArgs.Empty);
                    Assert.Equal("断层", draw.GridContourLayer);

                    // The mesh border picker after it leaves the contour layer as it is.
                    Handle(draw, "bdtBorderLayer_ShowingEditor");
                    Ui.Call(draw, "ppcEditorMeshPack_Popup", null, EventArgs.Empty);
                    picker.SelectedNode = Picked("地层");
                    Ui.Call(draw, "btnPopOK_Click", null, EventArgs.Empty);
                    // Confirming the border pick leaves the contour layer as it was.
                    Assert.Equal("断层", draw.GridContourLayer);

                    // The hole layer picker takes the checked layers: the stored one unchecked, a
                    // node selected and none checked is no layer.
                    draw.HoleLayer = "断层";
                    Handle(draw, "btiDigEmptyLayer_ShowingEditor");
                    Ui.Call(draw, "ppcEditorMeshPack_Popup", null, EventArgs.Empty);
                    var hole = Picked("断层");
                    // On opening, the stored hole layer appears checked.
                    Assert.True(hole.Checked);
                    hole.Checked = false;
                    picker.SelectedNode = hole;
                    Ui.Call(draw, "btnPopOK_Click", null, EventArgs.Empty);
                    // With no layer checked the hole layer becomes "", even though 断层 is selected.
                    Assert.Equal("", draw.HoleLayer);

                    // Batch Z colour (no entry shows it) is enabled only by the start switch.
                    Assert.False(Item(draw, "btnSetXyzClore").Enabled);
                    Handle(draw, "btnSetXyzClore_ItemClick");
                    // Calling its handler directly still sends the command, with 25 after its
                    // name.
                    Assert.Equal("ToolZColor 25", Last(draw));
                }
            });
        }

        [Fact]
        public void GridEditorIsOneAtATimeAndItsPushMarksTheDrawing()
        {
            Ui.Run(() =>
            {
                var (form, draw) = Open("edit_grideditor.kev");
                using (form)
                {
                    // The fault layer set here is passed to the grid editor when it opens.
                    draw.GridFaultLayer = "断层";
                    Handle(draw, "bbtnGridProgress_ItemClick");
                    using (var editor = Application.OpenForms.OfType<KepGridEditor.FormMain>().Single())
                    {
                        // The editor's label lists the layers it was opened with.
                        Assert.Contains("断层层: 断层", Ui.All(editor).OfType<Label>().Single().Text);
                        // A second request while the editor is open shows a message instead of a
                        // second window.
                        var seen = Ui.Answering(Answer(DialogResult.OK), () => Handle(draw, "bbtnGridProgress_ItemClick"));
                        Assert.Contains(seen, s => s.Contains("编辑模块正在运行中"));
                        Assert.Single(Application.OpenForms.OfType<KepGridEditor.FormMain>());

                        // Pushing data from the editor marks the drawing modified and redraws it.
                        ClickButton(editor, "推送数据");
                        Assert.True(draw.IsModified());
                        Assert.Equal("ToolRedraw", Last(draw));
                    }
                }
            });
        }

        [Fact]
        public void CreateMapAsksThenReplacesTheMapAndDeletesItsFile()
        {
            // Two data points, each given as x y z.
            var xyz = Temp("edit_create.xyz", "0 0 1\n10 0 2\n");
            Ui.Run(() =>
            {
                var (form, draw) = Open("edit_create.kev");
                using (form)
                {
                    string output = null;
                    // The event passes the path of the file the gridding writes; it stays null
                    // until gridding starts.
                    draw.GraphControl.GriddingStarted += (s, f) => output = f;
                    Ui.Answering(f => Ui.ChooseFile(f, xyz), () => ClickButton(draw.GraphControl, "导入数据..."));

                    // Answering No to the overwrite question stops before gridding: no output
                    // path, and all 4 elements remain.
                    var seen = Ui.Answering(Answer(DialogResult.No), () => ClickButton(draw.GraphControl, "成图"));
                    Assert.Contains(seen, s => s.Contains("该操作将覆盖当前图件，是否同意？"));
                    Assert.Null(output);
                    Assert.Equal(4, Count(draw));

                    // On Yes the map is replaced by the result.
                    Ui.Answering(Answer(DialogResult.Yes), () => ClickButton(draw.GraphControl, "成图"));
                    // Only the 2 imported data points remain.
                    Assert.Equal(2, Count(draw));
                    Assert.NotNull(Layer(draw, "数据点"));
                    // The map's old layers are gone.
                    Assert.Null(Layer(draw, "地层"));
                    // The file written for the gridding is deleted afterwards.
                    Assert.False(File.Exists(output));
                }
            });
        }

        [Fact]
        public void EditorPanelsLayerTreeStatisticsAndBottomPanels()
        {
            Ui.Run(() =>
            {
                var (form, draw) = Open("edit_panels.kev");
                using (form)
                {
                    var tree = draw.LayerControl.TreeControl;
                    tree.SelectedNode = Layer(draw, "断层");
                    tree.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "隐藏").PerformClick();
                    // Hiding a layer leaves it visible in status but not editable.
                    Assert.Equal(LayerStatus.ViewNotEdit, draw.LayerControl.GetNodeStatus(Layer(draw, "断层")));
                    // The layer panel's caption shows the layer name after a space.
                    Assert.Equal(" 断层", draw.LayerPanel.Text);

                    draw.SelectByNames("井2");
                    // Selecting 井2 shows its layer, 断层, in the property panel.
                    Assert.Equal("断层", draw.PropertyControl.ElementProperty.Layer);

                    draw.StatisticPanel.Visibility = DockVisibility.Hidden;
                    // The volume command shows the statistics panel even when it was hidden.
                    Handle(draw, "btnGridVolume_ItemClick");
                    Assert.Equal(DockVisibility.Visible, draw.StatisticPanel.Visibility);
                    // The statistics text holds each layer with its element count; 地层 has 2.
                    Assert.Contains("地层\t2", Ui.All(draw.StatisticControl).OfType<Label>().Single().Text);

                    // The editor's view group is hidden in the main window: its check items are set.
                    foreach (var (name, dock) in new[] { ("bckiPanelProperty", draw.PropertyPanel), ("bckiPanelLayer", draw.LayerPanel), ("bckiPanelStatistic", draw.StatisticPanel) })
                    {
                        var item = (BarCheckItem)Item(draw, name);
                        // Unchecking hides the panel, checking shows it again, and the item's
                        // state follows.
                        item.Checked = false;
                        Assert.Equal((DockVisibility.Hidden, false), (dock.Visibility, item.Checked));
                        item.Checked = true;
                        Assert.Equal((DockVisibility.Visible, true), (dock.Visibility, item.Checked));
                    }

                    // Bottom tabs added one after another stay beside the statistics panel; a tab
                    // added again under its name replaces the first.
                    IEnumerable<DockPanel> Tabs() => draw.StatisticPanel.ParentPanel.Controls.OfType<DockPanel>();
                    // Three tabs are added one after another under distinct names.
                    var panels = new[] { "p1", "p2", "p3" }.Select(name => draw.AddPanel2Bottom(name, "结果", new Form())).ToList();
                    // All three sit in the same container as the statistics panel, in the order
                    // they were added.
                    Assert.Equal(panels, Tabs().Intersect(panels));
                    // Adding p2 again replaces the first p2 tab with the new one.
                    var again = draw.AddPanel2Bottom("p2", "结果", new Form());
                    Assert.DoesNotContain(panels[1], Tabs());
                    Assert.Contains(again, Tabs());
                    // Removing by name takes that tab out of the container.
                    draw.RemoveBottomPanel("p1");
                    Assert.DoesNotContain(panels[0], Tabs());

                    // A host's create-map panel takes the editor's own out of its layout.
                    using (var editor = new UCDrawEdit())
                    {
                        // A separate editor with its own create-map panel, checked on its own.
                        var own = (DockPanel)Ui.Get(editor, "dcpCreate");
                        editor.CreateMapPanel = (DockPanel)Ui.Get(form, "dcpCreateMap");
                        // Once the host's panel is given, the editor's own panel is no longer
                        // among its controls.
                        Assert.DoesNotContain(own, Ui.All(editor));
                    }
                }
            });
        }

        [Fact]
        public void CustomMenuLoadsThePlugInAndExchangesTheSelection()
        {
            var menu = Path.Combine(Application.StartupPath, "CustomMenu.json");
            // The shipped menu file is kept, or null when there is none, so finally can put it
            // back as it was.
            var shipped = File.Exists(menu) ? File.ReadAllText(menu) : null;
            try
            {
                Ui.Run(() =>
                {
                    // The shipped menu has no items: the group is hidden.
                    var (plain, plainDraw) = Open("edit_plain.kev");
                    using (plain)
                    {
                        // The menu as found on disk adds no items, so the custom group stays
                        // hidden.
                        Assert.False(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)Ui.Get(plainDraw, "rpgCustom")).Visible);
                    }

                    // The menu names the test assembly and EchoPlugin's class; the path is
                    // JSON-serialised so that its backslashes and quotes are escaped.
                    File.WriteAllText(menu, $$"""
                        {"GroupName": "插件", "MenuItems": [{"Caption": "回显", "ImageTextStyles": 0, "SvgImage": "", "IsPopupItem": false,
                          "ProgramFile": {{System.Text.Json.JsonSerializer.Serialize(typeof(EchoPlugin).Assembly.Location)}}, "ClassName": "{{typeof(EchoPlugin).FullName}}"}]}
                        """);
                    // The new menu is read when this second drawing opens.
                    var (form, draw) = Open("edit_custom.kev");
                    using (form)
                    {
                        var group = (DevExpress.XtraBars.Ribbon.RibbonPageGroup)Ui.Get(draw, "rpgCustom");
                        Assert.True(group.Visible);
                        Assert.Equal("插件", group.Text);
                        var button = Shown(form).Single(i => i.Text == "回显");
                        // Clicking the item creates the plug-in from its class name and shows its
                        // form.
                        button.PerformClick();
                        var plugin = EchoPlugin.Last;
                        using (plugin.UserForm)
                        {
                            Assert.True(plugin.UserForm.Visible);
                            draw.SelectByNames("井2");
                            plugin.Ask();
                            // The host answers with the selected 井2 under its layer line; carriage
                            // returns are removed so the comparison holds with either line ending.
                            Assert.Equal("Layer M 断层\nPoint 4,5,6 井2\n", plugin.Received.Replace("\r", ""));
                            plugin.Answer("Layer M 新层\nPoint 7,8,9 新井\n");
                            Assert.NotNull(Layer(draw, "新层"));
                            // The plug-in's text adds layer 新层 and one point: 4 + 1 = 5.
                            Assert.Equal(5, Count(draw));
                        }
                    }
                });
            }
            finally
            {
                // With no shipped menu, the test's file is deleted rather than left behind.
                if (shipped == null)
                {
                    File.Delete(menu);
                }
                else
                {
                    File.WriteAllText(menu, shipped);
                }
            }
        }

        [Fact]
        public void WellPoleCommands()
        {
            Ui.Run(() =>
            {
                var (form, draw) = Open("edit_well.kev");
                using (form)
                {
                    // These commands are only checked for the name they send.
                    foreach (var (button, command) in new[] { ("extendCenter", "ViewExtendCenter"), ("extendWidth", "ViewExtendWidth"), ("LockWellHead", "SetLockWellHead"), ("AddTrackBtnItem", "AddTrack") })
                    {
                        Press(draw, button);
                        Assert.Equal(command, Last(draw));
                    }
                    draw.SelectByNames("井1");
                    Press(draw, "deleteWellTrackBtn");
                    // Deleting the selected well 井1 leaves 3 of the 4 elements.
                    Assert.Equal(3, Count(draw));
                }
            });
        }

        [Fact]
        public void ToolbarLayoutIsWrittenOnCloseAndReadOnLoad()
        {
            var layout = Path.Combine(Application.StartupPath, "KevEditorLayout.xml");
            var saved = File.Exists(layout) ? File.ReadAllText(layout) : null;
            // The file is deleted first, so its presence after closing proves the close wrote it.
            File.Delete(layout);
            try
            {
                Ui.Run(() =>
                {
                    var (form, draw) = Open("edit_layout.kev");
                    var bar = (Bar)Ui.Get(draw, "barCurveProcess");
                    // The process bar is moved to the left edge, row 1, before closing.
                    bar.DockStyle = BarDockStyle.Left;
                    bar.DockRow = 1;
                    form.Close();
                    // Closing and disposing the window writes the layout.
                    form.Dispose();
                    Assert.True(File.Exists(layout));

                    var (again, next) = Open("edit_layout2.kev");
                    using (again)
                    {
                        var loaded = (Bar)Ui.Get(next, "barCurveProcess");
                        // The next editor reads the layout on load and puts the bar back where it
                        // was left.
                        Assert.Equal(BarDockStyle.Left, loaded.DockStyle);
                        Assert.Equal(1, loaded.DockRow);
                        // A bar that was not moved keeps its place at the top.
                        Assert.Equal(BarDockStyle.Top, ((Bar)Ui.Get(next, "barDrawerBase")).DockStyle);
                    }
                });
            }
            finally
            {
                // The test's layout is removed and any earlier file is put back.
                File.Delete(layout);
                if (saved != null)
                {
                    File.WriteAllText(layout, saved);
                }
            }
        }

        [Fact]
        public void IdleHandlerIsHookedOnLoadAndReleasedOnDispose()
        {
            // Mono keeps the Application.Idle handlers in its window system driver's Idle field.
            const System.Reflection.BindingFlags hidden = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance;
            // Reflection into the library's internals: the static driver object, then its Idle
            // delegate field.
            var driver = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI").GetField("driver", hidden).GetValue(null);
            var idle = driver.GetType().GetField("Idle", hidden);
            // Counts the Idle handlers whose target is this editor; 0 when no handler is attached
            // at all.
            int Hooked(UCDrawEdit draw) => ((Delegate)idle.GetValue(driver))?.GetInvocationList().Count(d => d.Target == draw) ?? 0;
            Ui.Run(() =>
            {
                var draw = new UCDrawEdit();
                // Creating the editor attaches nothing; attaching waits for load.
                Assert.Equal(0, Hooked(draw));
                using (var form = new Form())
                {
                    form.Controls.Add(draw);
                    form.Show();
                    // Showing the form loads the editor, which attaches exactly one handler.
                    Assert.Equal(1, Hooked(draw));
                    // The idle handler runs once while the editor is live.
                    Application.RaiseIdle(EventArgs.Empty);
                }
                // Disposing the form disposes the editor it holds.
                Assert.True(draw.IsDisposed);
                // Disposal detaches the handler, so the editor is no longer kept from
                // Application.Idle.
                Assert.Equal(0, Hooked(draw));
            });
        }
    }
}
