/*
 * Drives the main window through its dialogs, keys, ribbon items and dock panels, with one xUnit
 * fact per job, each run inside Ui.Run. Drawing writes a small text drawing into the temp folder,
 * and the helpers reach private members and handlers by name through Ui.Get and Ui.Call, so
 * renaming a field or handler in the window breaks these tests without a compile error. Dialogs
 * opened during an action go to the callback given to Ui.Answering. The assertions read the tabbed
 * view, the dock panels and the files written to disk. Some facts share files under
 * Application.StartupPath and the global config singleton, and delete or reset them themselves.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;

namespace IxnoNia.Tests
{
    /// <summary>
    /// The main window's jobs, run behind the licence check as a user would run them.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Writes the same four-line drawing under the given name in the temp folder, overwriting
        /// any earlier copy, and returns its full path; each fact picks its own names so tabs and
        /// captions can be told apart.
        /// </summary>
        private static string Drawing(string name)
        {
            var path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllText(path, "Layer M 地层\nCurve c1\nLayer M 断层\nPoint p1\n");
            return path;
        }

        /// <summary>
        /// Casts whatever Ui.Get returns for the named member, so a member of the wrong type fails
        /// here with a cast exception inside the fact.
        /// </summary>
        private static T Field<T>(object target, string name) => (T)Ui.Get(target, name);

        private static DrawerTabbedView Tabs(FormMain form) => Field<DrawerTabbedView>(form, "tabbedView1");

        /// <summary>
        /// The ?. gives null when no document is active, and the cast of null stays null, so a
        /// caller that reads a member of the result then fails with a NullReferenceException.
        /// </summary>
        private static UCDrawEdit Active(FormMain form) => (UCDrawEdit)Tabs(form).ActiveDocument?.Control;

        /// <summary>
        /// Calls the window's OpenFile with the path and false, and unboxes its bool result; the
        /// missing-file fact expects false.
        /// </summary>
        private static bool Open(FormMain form, string file) => (bool)Ui.Call(form, "OpenFile", file, false);

        /// <summary>
        /// Control is always added to the key, so Key(form, Keys.O) stands for Ctrl+O released.
        /// </summary>
        private static void Key(FormMain form, Keys key) => Ui.Call(form, "OnKeyUp", new KeyEventArgs(Keys.Control | key));

        /// <summary>
        /// The shown view of a bar item: on the window, or in a drop-down opened for it.
        /// </summary>
        private static ToolStripItem Find(Control root, BarItem item)
        {
            // Collects every item of every ToolStrip under root and matches the bar item by
            // reference against each item's Tag.
            var shown = Ui.All(root).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).ToList();
            var view = shown.FirstOrDefault(i => i.Tag == item);
            // The Where test is checked lazily before each drop-down, so once view is found the
            // remaining drop-downs are neither opened nor searched. Only one level of drop-down
            // items is searched, and null is returned when nothing matches.
            foreach (var drop in shown.OfType<ToolStripDropDownItem>().Where(d => view == null))
            {
                // The drop-down is shown before its items are searched and hidden right after, so
                // no menu stays open for the next step.
                drop.ShowDropDown();
                view = drop.DropDownItems.Cast<ToolStripItem>().FirstOrDefault(i => i.Tag == item);
                drop.HideDropDown();
            }
            return view;
        }

        private static void Press(Control root, BarItem item)
        {
            var view = Find(root, item);
            // On a split button the main part is clicked, not the arrow, so the item's own action
            // runs instead of its menu. A null from Find ends in a NullReferenceException at
            // PerformClick.
            if (view is ToolStripSplitButton split)
            {
                split.PerformButtonClick();
            }
            else
            {
                view.PerformClick();
            }
        }

        /// <summary>
        /// The captions shown in the main ribbon's page headers.
        /// </summary>
        private static List<string> Pages(FormMain form) => Ui.All(Field<Control>(form, "ribbonControl1")).OfType<ToolStrip>()
            .SelectMany(s => s.Items.OfType<ToolStripButton>()).Where(b => b.Tag == null).Select(b => b.Text).ToList();

        /// <summary>
        /// Adds a buffer entry with the text Point added, which the save and close facts then look
        /// for in the file on disk to tell a saved drawing from a discarded one.
        /// </summary>
        private static void Modify(UCDrawEdit edit) => edit.DrawerView.AddBufferData("Point added");

        [Fact]
        public void OpenDrawingsWithCtrlOInTabsMergedIntoTheWindow()
        {
            var file = Drawing("open_ABCDEFGHIJKL.kev");
            var other = Drawing("open_other.kev");
            Ui.Run(() =>
            {
                using (var form = new MainWindow())
                {
                    form.Show();
                    // Both paths go to the file dialog as one quoted, space-separated list; the
                    // second path, file, ends up as the active tab.
                    Ui.Answering(d => Ui.ChooseFile(d, $"\"{other}\" \"{file}\""), () => Key(form, Keys.O));
                    Assert.Equal(2, Tabs(form).Documents.Count);
                    var doc = (DevExpress.XtraBars.Docking2010.Views.Tabbed.Document)Tabs(form).ActiveDocument;
                    var edit = (UCDrawEdit)doc.Control;
                    // open_ABCDEFGHIJKL.kev cut to its first ten characters gives open_ABCDE as
                    // the caption, while the tooltip keeps the full file name.
                    Assert.Equal("open_ABCDE", doc.Caption);
                    Assert.Equal("open_ABCDEFGHIJKL.kev", doc.Tooltip);
                    // The drawing's own ribbon page appears among the main ribbon's page captions,
                    // and its layer, property and graph controls each sit first in the matching
                    // dock panel.
                    Assert.Contains(edit.RibbonDraw.Text, Pages(form));
                    Assert.Same(edit.LayerControl, Field<DockPanel>(form, "dckPanelLayer").ControlContainer.Controls[0]);
                    Assert.Same(edit.PropertyControl, Field<DockPanel>(form, "dckPanelProperty").ControlContainer.Controls[0]);
                    Assert.Same(edit.GraphControl, Field<DockPanel>(form, "dcpCreateMap").ControlContainer.Controls[0]);
                    // No wait form may stay open once loading is over.
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is WaitForm1);
                }
            });
        }

        [Fact]
        public void StartSwitchZcOpensTheStartFileWithItsWidthAndBatchButton()
        {
            var file = Drawing("zc.kev");
            Ui.Run(() =>
            {
                // The start file and the /ZC:35 switch go into the constructor, and LoadStartFile
                // is then called by name to load them.
                using (var form = new MainWindow(file, "/ZC:35"))
                {
                    form.Show();
                    Ui.Call(form, "LoadStartFile");
                    var edit = Active(form);
                    // The number after the colon becomes the Z colour width, 35 here.
                    Assert.Equal(35, edit.DrawerView.ZColorWidth);
                    Assert.True(edit.BatchSetZColorFlag);
                }
            });
        }

        [Fact]
        public void RecentFilesSurviveARestartAndOpenWhenClicked()
        {
            var file = Drawing("recent.kev");
            Ui.Run(() =>
            {
                using (var form = new MainWindow())
                {
                    // The first window is disposed without being shown; opening the file in it
                    // must still put the file on the recent list that the second window offers.
                    Open(form, file);
                }
                using (var form = new MainWindow())
                {
                    form.Show();
                    // The open button shows as a drop-down item whose first entry is the most
                    // recent file, labelled with its full path; clicking that entry opens it.
                    var entry = Find(form, Field<BarItem>(form, "btnOpenFile")) as ToolStripDropDownItem;
                    entry.ShowDropDown();
                    Assert.Equal(file, entry.DropDownItems[0].Text);
                    entry.DropDownItems[0].PerformClick();
                    Assert.Equal(file, Active(form).FileFullName);
                }
            });
        }

        /// <summary>
        /// Fills the new well dialog by position, not by name: the first number box is the ratio,
        /// the first two plain text boxes are the template and well name, the second and third
        /// number boxes set welltop and wellbottom; then the accept button is pressed.
        /// </summary>
        private static void NewWellPole(Form dialog, string template, decimal ratio)
        {
            var numbers = Ui.All(dialog).OfType<NumericUpDown>().ToList();
            // Text boxes inside an up-down control are skipped, because each NumericUpDown carries
            // its own edit box, which would otherwise shift the indexes.
            var texts = Ui.All(dialog).OfType<TextBox>().Where(t => t.Parent is not UpDownBase).ToList();
            numbers[0].Value = ratio;
            texts[0].Text = template;
            texts[1].Text = "W1";
            numbers[1].Value = 100;
            numbers[2].Value = 900;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        [Fact]
        public void NewWellPoleOpensANumberedTabWithTheDialogValues()
        {
            Ui.Run(() =>
            {
                using (var form = new MainWindow())
                {
                    form.Show();
                    // Cancelling the dialog is seen exactly once and leaves no tab behind.
                    var seen = Ui.Answering(d => d.DialogResult = DialogResult.Cancel, () => Key(form, Keys.N));
                    Assert.Single(seen);
                    Assert.Empty(Tabs(form).Documents);

                    Ui.Answering(d => NewWellPole(d, "", 500), () => Key(form, Keys.N));
                    // The first new drawing gets a caption ending in the counter 1.
                    Assert.Equal("新建文件1", Tabs(form).ActiveDocument.Caption);
                    var info = Active(form).DrawerView.ViewControl.mNewWellInfo;
                    // The dialog values reach the view's new-well info unchanged; the decimals
                    // entered in the dialog are read back as doubles.
                    Assert.Equal((500.0, "W1", 100.0, 900.0), (info.ratio, info.wellName, info.welltop, info.wellbottom));
                }
            });
        }

        [Fact]
        public void SaveWritesBackAndANewDrawingGoesThroughSaveAs()
        {
            var file = Drawing("save.kev");
            // The save-as target is deleted first, so File.Exists afterwards proves this run wrote
            // it.
            var saved = Path.Combine(Path.GetTempPath(), "saved_new.kev");
            File.Delete(saved);
            Ui.Run(() =>
            {
                using (var form = new MainWindow())
                {
                    form.Show();
                    Open(form, file);
                    Modify(Active(form));
                    // The save handler is called with a null sender and null arguments; for a
                    // drawing opened from a path it writes back to that same file.
                    Ui.Call(form, "btnSaveMain_ItemClick", null, null);
                    Assert.Contains("Point added", File.ReadAllText(file));

                    Ui.Answering(d => NewWellPole(d, "", 200), () => Key(form, Keys.N));
                    // A new drawing has no file yet, so Ctrl+S brings up a file dialog, answered
                    // with the target path; that path then heads the recent list.
                    Ui.Answering(d => Ui.ChooseFile(d, saved), () => Key(form, Keys.S));
                    Assert.True(File.Exists(saved));
                    Assert.Equal(saved, Field<GeoSigma.SigmaDrawerUtil.RecentFileConfig>(form, "recentConfig").Files[0]);
                }
            });
        }

        [Fact]
        public void ClosingAModifiedTabAsksAndYesSavesNoDiscards()
        {
            var yes = Drawing("close_yes.kev");
            var no = Drawing("close_no.kev");
            Ui.Run(() =>
            {
                using (var form = new MainWindow())
                {
                    form.Show();
                    Open(form, yes);
                    Open(form, no);
                    // ToList takes a copy, because closing each document removes it from the
                    // collection being walked.
                    foreach (var doc in Tabs(form).Documents.ToList())
                    {
                        Modify((UCDrawEdit)doc.Control);
                        // The answer depends on which drawing is closing: Yes for close_yes.kev,
                        // No for the other. Each close must show exactly one prompt, with the text
                        // checked below.
                        var answer = doc.Control.Text == "close_yes.kev" ? DialogResult.Yes : DialogResult.No;
                        var seen = Ui.Answering(d => d.DialogResult = answer, () => Tabs(form).Controller.Close(doc));
                        Assert.Equal("关闭:是否将修改保存到文件?", seen.Single());
                    }
                    Assert.Empty(Tabs(form).Documents);
                    // Only the file answered with Yes holds the added entry on disk.
                    Assert.Contains("Point added", File.ReadAllText(yes));
                    Assert.DoesNotContain("Point added", File.ReadAllText(no));
                }
            });
        }

        [Fact]
        public void WindowLayoutIsWrittenAtCloseAndRestoredAtTheNextStart()
        {
            var layout = Path.Combine(Application.StartupPath, "layout.xml");
            // The layout file is deleted first, so its existence after Close proves that closing
            // wrote it.
            File.Delete(layout);
            Ui.Run(() =>
            {
                // This window is closed rather than disposed by a using block, since the layout is
                // expected to be written on Close.
                var form = new MainWindow();
                form.Show();
                Field<DockPanel>(form, "dckPanelLayer").Width = 333;
                form.Close();
                Assert.True(File.Exists(layout));

                using (form = new MainWindow())
                {
                    // As FormMain_Load does behind the licence check.
                    var manager = Field<DevExpress.Utils.WorkspaceManager>(form, "workspaceManager1");
                    // The layout is loaded and applied under the name MyLayout, and the panel
                    // width set to 333 before closing must come back.
                    Assert.True(manager.LoadWorkspace("MyLayout", layout, true));
                    manager.ApplyWorkspace("MyLayout");
                    Assert.Equal(333, Field<DockPanel>(form, "dckPanelLayer").Width);
                }
            });
        }

        [Fact]
        public void PanelTogglesShowAndHideTheMainPanelsOrTheEditors()
        {
            var file = Drawing("toggles.kev");
            Ui.Run(() =>
            {
                using (var form = new MainWindow())
                {
                    form.Show();
                    // dckPanelStatic and btnViewStatic start hidden and unchecked, and Press
                    // clicks the toggle's shown toolbar view, as a user would.
                    var panel = Field<DockPanel>(form, "dckPanelStatic");
                    var toggle = Field<BarCheckItem>(form, "btnViewStatic");
                    // With no drawing, checked shows the panel and unchecked hides it.
                    Assert.Equal((DockVisibility.Hidden, false), (panel.Visibility, toggle.Checked));
                    Press(form, toggle);
                    Assert.Equal(DockVisibility.Visible, panel.Visibility);
                    Press(form, toggle);
                    Assert.Equal(DockVisibility.Hidden, panel.Visibility);
                    // After three presses the toggle is checked and the panel shown again, which
                    // holds when the drawing is opened below.
                    Press(form, toggle);

                    Open(form, file);
                    var layers = Field<DockPanel>(form, "dckPanelLayer");
                    // Opening a drawing checks the layer toggle, and pressing it then hides the
                    // layer panel.
                    Assert.True(Field<BarCheckItem>(form, "btnViewLayer").Checked);
                    Press(form, Field<BarCheckItem>(form, "btnViewLayer"));
                    Assert.Equal(DockVisibility.Hidden, layers.Visibility);

                    // The statistics panel's own close button unchecks its toggle.
                    Assert.True(toggle.Checked);
                    // The left click lands 5 pixels in from the panel's top-right corner.
                    Ui.Call(panel, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, panel.Width - 5, 5, 0));
                    Assert.Equal(DockVisibility.Hidden, panel.Visibility);
                    Assert.False(toggle.Checked);
                }
            });
        }

        [Fact]
        public void MeshAntiAliasToggleIsStoredAndUsedByLaterDrawings()
        {
            var file = Drawing("antialias.kev");
            var config = GeoSigma.SigmaDrawerUtil.DrawerGlobalConfig.Instance;
            var stored = Path.Combine(Application.StartupPath, "DrawerGlobalConfig.json");
            Ui.Run(() =>
            {
                using (var form = new MainWindow())
                {
                    form.Show();
                    var toggle = Field<BarCheckItem>(form, "bbtnMeshAntiAlias");
                    // The wanted state is the opposite of the current one, so the fact works
                    // whatever value was stored before.
                    bool wanted = !toggle.Checked;
                    Press(form, toggle);
                    // The loop waits up to five seconds, checking every 20 ms, for the config to
                    // take the wanted value; it does not fail on timeout, the asserts below do.
                    // The extra 200 ms gives the file time to be written before it is read.
                    var until = DateTime.Now.AddSeconds(5);
                    while (config.MeshNode.AntiAliasingEnable != wanted && DateTime.Now < until)
                    {
                        System.Threading.Thread.Sleep(20);
                    }
                    System.Threading.Thread.Sleep(200);
                    // The JSON is matched as text, so the stored form must be the quoted key, a
                    // colon, one space and a lowercase true or false.
                    Assert.Contains($"\"AntiAliasingEnable\": {wanted.ToString().ToLower()}", File.ReadAllText(stored));
                    Open(form, file);
                    // A drawing opened after the change takes the new value.
                    Assert.Equal(wanted, Active(form).EnableMeshPack);
                    // The old value, which is !wanted, is put back and saved so later runs start
                    // from the same state.
                    config.MeshNode.AntiAliasingEnable = !wanted;
                    config.Save();
                }
            });
        }

        [Fact]
        public void OptionsEditTheGlobalSettingsSaveThemOnOkAndPutThemBackOnCancel()
        {
            var config = GeoSigma.SigmaDrawerUtil.DrawerGlobalConfig.Instance;
            var stored = Path.Combine(Application.StartupPath, "DrawerGlobalConfig.json");
            // Deleting the settings file first means its existence afterwards proves that OK wrote
            // it.
            File.Delete(stored);
            Ui.Run(() =>
            {
                using (var form = new MainWindow())
                {
                    form.Show();
                    object shown = null;
                    var labels = new List<string>();
                    // While answering OK, the callback records the grid's selected object and
                    // every label in its tree: it climbs from the selected item to the root, then
                    // visits each item and its children depth first.
                    Ui.Answering(d =>
                    {
                        d.DialogResult = DialogResult.OK;
                        var grid = Ui.All(d).OfType<PropertyGrid>().Single();
                        shown = grid.SelectedObject;
                        var root = grid.SelectedGridItem;
                        while (root?.Parent != null)
                        {
                            root = root.Parent;
                        }
                        void Walk(GridItem item)
                        {
                            labels.Add(item.Label);
                            foreach (GridItem child in item.GridItems)
                            {
                                Walk(child);
                            }
                        }
                        Walk(root);
                    }, () => Ui.Call(form, "btnSetting_Clicked", null, null));
                    Assert.Same(config, shown);
                    Assert.Contains("网格抗锯齿", labels);
                    Assert.True(File.Exists(stored));

                    // Cancel puts back the values the settings had when the dialog opened.
                    bool before = config.MeshNode.AntiAliasingEnable;
                    // The value is flipped on the shared instance while the dialog is open, so
                    // only a restore on Cancel can bring back the opening value.
                    Ui.Answering(d =>
                    {
                        config.MeshNode.AntiAliasingEnable = !before;
                        d.DialogResult = DialogResult.Cancel;
                    }, () => Ui.Call(form, "btnSetting_Clicked", null, null));
                    Assert.Equal(before, config.MeshNode.AntiAliasingEnable);
                }
            });
        }

        [Fact]
        public void AboutShowsTheProgramNameAndVersion()
        {
            Ui.Run(() =>
            {
                using (var form = new MainWindow())
                {
                    form.Show();
                    // About opens as a form owned by the window, with a single label holding the
                    // program name and the version.
                    Press(form, Field<BarItem>(form, "btnAbout"));
                    var about = form.OwnedForms.OfType<FrmAbout>().Single();
                    var text = Ui.All(about).OfType<Label>().Single().Text;
                    Assert.Contains("IxnoNia", text);
                    // The expected version is read from the assembly that defines FormMain.
                    Assert.Contains(typeof(FormMain).Assembly.GetName().Version.ToString(), text);
                }
            });
        }

        [Fact]
        public void SymbolManagerOpensOnTheSymbolFolderForTheActiveDrawing()
        {
            var file = Drawing("symbols.kev");
            // The expected folder is Symbol in the parent directory of the program's folder.
            var folder = Path.Combine(Directory.GetParent(Application.StartupPath).FullName, "Symbol");
            Ui.Run(() =>
            {
                using (var form = new MainWindow())
                {
                    form.Show();
                    Open(form, file);
                    Press(form, Field<BarItem>(form, "btnSymbolManager"));
                    // The symbol manager is found among all open forms by its title prefix. Its
                    // title carries the active drawing's file name, one label ends with the folder
                    // path, and it is closed by hand before the window is disposed.
                    var window = Application.OpenForms.Cast<Form>().Single(f => f.Text.StartsWith("符号管理"));
                    Assert.Equal("符号管理 - symbols.kev", window.Text);
                    Assert.Contains(Ui.All(window).OfType<Label>(), l => l.Text.EndsWith(folder));
                    window.Close();
                }
            });
        }

        [Fact]
        public void SwitchingTabsMergesTheActivatedDrawing()
        {
            var first = Drawing("first.kev");
            var second = Drawing("second.kev");
            Ui.Run(() =>
            {
                using (var form = new MainWindow())
                {
                    form.Show();
                    Open(form, first);
                    Open(form, second);
                    // The tab strip is found as the only TabControl with two tabs, and selecting
                    // its first tab makes the first drawing active.
                    var tabs = Ui.All(form).OfType<TabControl>().Single(t => t.TabCount == 2);
                    tabs.SelectedIndex = 0;
                    var edit = Active(form);
                    Assert.Equal(first, edit.FileFullName);
                    var layers = Field<DockPanel>(form, "dckPanelLayer").ControlContainer.Controls;
                    // After the switch the layer panel holds exactly one control, the first
                    // drawing's layer control, so the second drawing's control has been taken out.
                    Assert.Same(edit.LayerControl, layers.Cast<Control>().Single());
                }
            });
        }

        // The rules the jobs rest on.

        [Fact]
        public void AFileThatCannotBeOpenedGivesAMessageAndNoTab()
        {
            var missing = Path.Combine(Path.GetTempPath(), "no_such_drawing.kev");
            Ui.Run(() =>
            {
                using (var form = new MainWindow())
                {
                    form.Show();
                    // OpenFile returns false for the missing path, and its message box, answered
                    // OK, is the only dialog seen; the message text includes the full path.
                    var seen = Ui.Answering(d => d.DialogResult = DialogResult.OK, () => Assert.False(Open(form, missing)));
                    Assert.Equal($"打开:打开文件{missing}失败", seen.Single());
                    Assert.Empty(Tabs(form).Documents);
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is WaitForm1);
                }
            });
        }

        [Fact]
        public void DroppedFilesOpenFoldersAreSkippedAndAnOpenFileIsOnlyActivated()
        {
            var first = Drawing("drop1.kev");
            var second = Drawing("drop2.kev");
            Ui.Run(() =>
            {
                using (var form = new MainWindow())
                {
                    form.Show();
                    // The drop handler is only constructed here; the drop itself is then sent to
                    // the ribbon's OnDragDrop.
                    new FileDropHandler(form);
                    // The dropped list holds a file, the temp folder, a second file and the first
                    // file again. The folder is skipped and the repeat only activates the tab that
                    // is already open, so two tabs remain and the first file is active.
                    var data = new DataObject(DataFormats.FileDrop, new[] { first, Path.GetTempPath(), second, first });
                    var drop = new DragEventArgs(data, 0, 10, 10, DragDropEffects.Copy, DragDropEffects.Copy);
                    Ui.Call(Field<Control>(form, "ribbonControl1"), "OnDragDrop", drop);
                    Assert.Equal(new[] { "drop1.kev", "drop2.kev" }, Tabs(form).Documents.Select(d => d.Caption));
                    Assert.Equal(first, Active(form).FileFullName);
                }
            });
        }

        [Fact]
        public void ZcWithoutValueKeepsTheWidthAndOnlyTheFirstFileGetsTheBatchButton()
        {
            var first = Drawing("zc_first.kev");
            var second = Drawing("zc_second.kev");
            Ui.Run(() =>
            {
                // /zc in lower case and with no value still sets the batch flag, and the width
                // stays at 25.
                using (var form = new MainWindow(first, "/zc"))
                {
                    form.Show();
                    Ui.Call(form, "LoadStartFile");
                    Assert.Equal(25, Active(form).DrawerView.ZColorWidth);
                    Assert.True(Active(form).BatchSetZColorFlag);
                    // A file opened later does not get the batch flag.
                    Open(form, second);
                    Assert.False(Active(form).BatchSetZColorFlag);
                }
            });
        }

        [Fact]
        public void ACancelledCloseKeepsTheTabAndStopsClosingTheWindow()
        {
            var kept = Drawing("kept.kev");
            var closed = Drawing("closed.kev");
            Ui.Run(() =>
            {
                // The window is not in a using block because its Close is expected to be stopped;
                // it is disposed by hand at the end.
                var form = new MainWindow();
                form.Show();
                Open(form, kept);
                Open(form, closed);
                Modify(Active(form));
                // Cancel on the modified active tab keeps both tabs.
                Ui.Answering(d => d.DialogResult = DialogResult.Cancel, () => Tabs(form).Controller.Close(Tabs(form).ActiveDocument));
                Assert.Equal(2, Tabs(form).Documents.Count);

                Modify((UCDrawEdit)Tabs(form).Documents[0].Control);
                // The window closes the last tab first: No lets it go, Cancel keeps the other.
                var answers = new Queue<DialogResult>(new[] { DialogResult.No, DialogResult.Cancel });
                // The answers are taken in order: No for closed.kev, then Cancel for kept.kev. Two
                // prompts are seen, and the window stays visible with only kept.kev left.
                var seen = Ui.Answering(d => d.DialogResult = answers.Dequeue(), form.Close);
                Assert.Equal(2, seen.Count);
                Assert.True(form.Visible);
                Assert.Equal("kept.kev", Tabs(form).Documents.Single().Caption);
                // The modified drawing is dropped without a close, so the window is disposed with
                // no open document.
                Tabs(form).Documents[0].Control.Dispose();
                Tabs(form).Documents.Clear();
                form.Dispose();
            });
        }

        [Fact]
        public void OpeningADrawingMergesItsRibbonOnceAndKeepsThePanelsAsToggled()
        {
            var first = Drawing("merge1.kev");
            var second = Drawing("merge2.kev");
            Ui.Run(() =>
            {
                using (var form = new MainWindow())
                {
                    form.Show();
                    Open(form, first);
                    // Pressing the property toggle after the first drawing hides the property
                    // panel, and the second drawing must keep it hidden.
                    Press(form, Field<BarCheckItem>(form, "btnViewProperty"));
                    var merged = new List<Control>();
                    // The Merge handler records the parent of each merged child; opening the
                    // second drawing must merge exactly once, from the new active editor.
                    Field<DevExpress.XtraBars.Ribbon.RibbonControl>(form, "ribbonControl1").Merge += (s, e) => merged.Add(e.MergedChild.Parent);
                    Open(form, second);
                    Assert.Equal(new Control[] { Active(form) }, merged);
                    Assert.Equal(DockVisibility.Hidden, Field<DockPanel>(form, "dckPanelProperty").Visibility);
                    Assert.Equal(DockVisibility.Visible, Field<DockPanel>(form, "dckPanelLayer").Visibility);
                    Assert.True(Field<BarCheckItem>(form, "btnViewLayer").Checked);
                }
            });
        }

        [Fact]
        public void ReopeningTheTopRecentFileLeavesTheMenu()
        {
            var file = Drawing("top.kev");
            Ui.Run(() =>
            {
                using (var form = new MainWindow())
                {
                    form.Show();
                    Open(form, file);
                    // The Tag of the recent menu's first entry is kept, to be compared by
                    // reference after the file is reopened.
                    var entry = (ToolStripDropDownItem)Find(form, Field<BarItem>(form, "btnOpenFile"));
                    entry.ShowDropDown();
                    var before = entry.DropDownItems[0].Tag;
                    entry.HideDropDown();
                    // The unmodified tab closes without a prompt; reopening the same file must
                    // leave the same Tag object at the top of the menu.
                    Tabs(form).Controller.Close(Tabs(form).ActiveDocument);
                    Open(form, file);
                    entry = (ToolStripDropDownItem)Find(form, Field<BarItem>(form, "btnOpenFile"));
                    entry.ShowDropDown();
                    Assert.Same(before, entry.DropDownItems[0].Tag);
                    entry.HideDropDown();
                }
            });
        }
    }
}
